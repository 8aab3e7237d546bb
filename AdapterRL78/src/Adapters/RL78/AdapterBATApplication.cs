/*
 * Defines a project adapter that only sets the inherited guid field when constructed.
 */
namespace CaltaTor.TorroVio.CodeGenerator.Applilet.Adapters.RL78
{
    class AdapterBATApplication : ProjectAdapterBase
    {
        public AdapterBATApplication()
        {
            guid = "{FAE04EC0-301F-11D3-BF4B-00C04F79EFBC}";
        }
    }
}
