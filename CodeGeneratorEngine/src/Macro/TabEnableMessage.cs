/*
 * Internal module message with the SetMacroTabEnable function code, carrying a tab key and whether
 * that tab should be enabled; both values are fixed at construction.
 */
namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro
{
    public class TabEnableMessage : InternalModuleMessage
    {
        private string tabkey = string.Empty;
        private bool enable;
        public TabEnableMessage(string tabkey, bool enable)
            : base(InternalModuleMessageFunction.SetMacroTabEnable)
        {
            this.tabkey = tabkey;
            this.enable = enable;
        }

        public string TabKey
        {
            get
            {
                return this.tabkey;
            }
        }

        public bool TabEnable
        {
            get
            {
                return this.enable;
            }
        }
    }
}
