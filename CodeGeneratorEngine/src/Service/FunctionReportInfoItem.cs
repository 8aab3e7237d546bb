/*
 * Holds one row of the function report: module, file, macro, function, default function and state,
 * all as text. Each field starts as an empty string, so a row whose field was never set writes an
 * empty column or element.
 */
namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    public class FunctionReportInfoItem
    {
        #region Fields

        string modulename = string.Empty;
        string filename = string.Empty;
        string macroname = string.Empty;
        string functionname = string.Empty;
        string defaultfunctionname = string.Empty;
        string functionstate = string.Empty;

        #endregion

        #region Properties

        public string ModuleName
        {
            get { return modulename; }
            set { modulename = value; }
        }

        public string FileName
        {
            get { return filename; }
            set { filename = value; }
        }

        public string MacroName
        {
            get { return macroname; }
            set { macroname = value; }
        }

        public string FunctionName
        {
            get { return functionname; }
            set { functionname = value; }
        }

        /// <summary>
        /// Written to the Default column in the CSV and to the Default element in the HTML source.
        /// </summary>
        public string DefaultFunctionName
        {
            get { return defaultfunctionname; }
            set { defaultfunctionname = value; }
        }

        /// <summary>
        /// Written to the Status column in the CSV and to the Status element in the HTML source.
        /// </summary>
        public string FunctionState
        {
            get { return functionstate; }
            set { functionstate = value; }
        }

        #endregion
    }
}
