/*
 * Carries a module descriptor and the MacroReports built for its macros from the macro generators'
 * GenerateReport to GetAllReportInfoItem. That method reads the display name, the module control
 * and the macro list from it. The collection is stored as given and cannot be replaced after
 * construction.
 */
using System.Collections.Generic;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    internal class ModuleReports
    {
        #region Fields

        private ModuleDescriptor des;
        private ICollection<MacroReports> macroreports;

        #endregion

        #region Properties

        public ModuleDescriptor ModuleDescriptor
        {
            get { return des; }
        }

        public ICollection<MacroReports> AllMacroReports
        {
            get { return macroreports; }
        }

        #endregion

        #region Constructor

        public ModuleReports(ModuleDescriptor des, ICollection<MacroReports> macroreports)
        {
            this.des = des;
            this.macroreports = macroreports;
        }

        #endregion
    }
}
