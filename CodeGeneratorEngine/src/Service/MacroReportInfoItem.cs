/*
 * Holds one row of the macro report. Rows built by MacroReoportGenerator fill one name column
 * (module, macro or sub-macro) together with ReportValue, or ReportKey together with ReportValue,
 * and leave the other columns as empty strings.
 */
namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    public class MacroReportInfoItem
    {
        #region Fields

        string modulename = string.Empty;
        string macroname = string.Empty;
        string submacroname = string.Empty;
        string reportkey = string.Empty;
        string reportvalue = string.Empty;

        #endregion

        #region Properties

        public string ModuleName
        {
            get { return modulename; }
            set { modulename = value; }
        }

        public string MacroName
        {
            get { return macroname; }
            set { macroname = value; }
        }

        public string SubMacroName
        {
            get { return submacroname; }
            set { submacroname = value; }
        }

        public string ReportKey
        {
            get { return reportkey; }
            set { reportkey = value; }
        }

        /// <summary>
        /// Holds the used or unused text on name rows and the reported value on key rows.
        /// </summary>
        public string ReportValue
        {
            get { return reportvalue; }
            set { reportvalue = value; }
        }

        #endregion
    }
}
