/*
 * Internal module message with the SetMacroTabSelected function code that names, by key, the tab
 * to select.
 */
namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro
{
    public class TabSelectedMessage : InternalModuleMessage
    {
        private string tabkey = string.Empty;

        public TabSelectedMessage(string tabkey)
            : base(InternalModuleMessageFunction.SetMacroTabSelected)
        {
            this.tabkey = tabkey;
        }

        public string TabKey
        {
            get
            {
                return this.tabkey;
            }
        }
    }
}
