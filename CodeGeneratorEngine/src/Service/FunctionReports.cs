/*
 * Groups function report rows under a module name by passing both to MacroInfoCollection; the
 * generators read the rows back through AllMacroInfos.
 */
using System.Collections.Generic;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    internal class FunctionReports : MacroInfoCollection<FunctionReportInfoItem>
    {
        #region Constructor

        public FunctionReports()
            : base()
        {

        }

        public FunctionReports(string modulename, ICollection<FunctionReportInfoItem> reportinfos)
            : base(modulename, reportinfos)
        {

        }

        #endregion
    }
}
