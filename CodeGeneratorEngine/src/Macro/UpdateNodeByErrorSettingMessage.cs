/*
 * Carries a macro control, its error status and a refresh flag in an internal module message with
 * the UpdateNodeByErrorSetting function code.
 */
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro
{
    /// <summary>
    /// Normal Message format for CodeGenerator use.
    /// </summary>
    internal class UpdateNodeByErrorSettingMessage : InternalModuleMessage
    {
        //Fields
        private MacroControl macro;
        private MacroErrorStatus errorstatus;
        /// <summary>
        /// Stays false unless the three-argument constructor is used.
        /// </summary>
        private bool refreshrightnow;

        internal MacroControl Macro
        {
            get { return this.macro; }
        }

        internal MacroErrorStatus ErrorStatus
        {
            get { return this.errorstatus; }
        }

        internal bool RefreshRightNow
        {
            get { return this.refreshrightnow; }
        }
        
        internal UpdateNodeByErrorSettingMessage(MacroControl macro, MacroErrorStatus errorstatus)
            : base(InternalModuleMessageFunction.UpdateNodeByErrorSetting)
        {
            this.macro = macro;
            this.errorstatus = errorstatus;
        }

        /// <summary>
        /// Reuses the two-argument constructor to store the macro and the status, then stores the
        /// refresh flag.
        /// </summary>
        internal UpdateNodeByErrorSettingMessage(MacroControl macro, MacroErrorStatus errorstatus, bool refreshrightnow)
            : this(macro, errorstatus)
        {
            this.refreshrightnow = refreshrightnow;
        }
    }
}
