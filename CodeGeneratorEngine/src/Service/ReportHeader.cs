/*
 * An immutable text line shown at the top of a report, with an attribute name that the HTML
 * writers attach to the header's element; the one-argument constructor sets that name to an empty
 * string.
 */
namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    class ReportHeader
    {
        #region Fields

        string attributename = string.Empty;
        string headtext = string.Empty;

        #endregion

        #region Properties

        public string AttributeName
        {
            get { return attributename; }
        }

        public string HeadText
        {
            get { return headtext; }
        }

        #endregion

        #region Constructor

        public ReportHeader(string headtext) : this(headtext, string.Empty) { }

        public ReportHeader(string headtext, string attributename)
        {
            this.headtext = headtext;
            this.attributename = attributename;
        }

        #endregion
    }
}
