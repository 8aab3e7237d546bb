/*
 * One node of the tree that GetMacroReportInfos builds: a macro control and its report infos,
 * filed under the macro's name. Sub-macro nodes are added through the base class.
 */
using System.Collections.Generic;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    public class MacroReports : MacroInfoCollection<ReportInfo>
    {
        #region Private Fields

        private MacroControl macro;

        #endregion

        #region Public Properties

        public MacroControl MacroControl
        {
            get { return macro; }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// The parameterless form leaves MacroControl null.
        /// </summary>
        public MacroReports() : base() { }

        /// <summary>
        /// The macro must not be null, because its name is read for the base call before the field
        /// is set.
        /// </summary>
        public MacroReports(MacroControl macro, ICollection<ReportInfo> reportinfos)
            : base(macro.MacroName, reportinfos)
        {
            this.macro = macro;
        }

        #endregion
    }
}
