/*
 * Wraps one MacroControl in an internal module message with the SetMacroSetting function code; the
 * MacroControl property returns the instance passed in, with no null check.
 */
namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro
{
    /// <summary>
    /// Set Macro Message for hand code macro selected.
    /// </summary>
    public class SetMacroSettingMessage : InternalModuleMessage
    {
        private MacroControl macro;
        public SetMacroSettingMessage(MacroControl macro)
            : base(InternalModuleMessageFunction.SetMacroSetting)
        {
            this.macro = macro;
        }
        public MacroControl MacroControl
        {
            get
            {
                return macro;
            }
        }
    }
}
