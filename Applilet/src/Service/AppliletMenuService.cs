/*
 * Forwards menu refresh requests to the workbench singleton, which must implement IWorkBenchMenu
 * or the cast throws InvalidCastException.
 */
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AbstractGui;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

namespace CaltaTor.TorroVio.CodeGenerator.Applilet.Service
{
    internal class AppliletMenuService : IMenuService
    {
        public void UpdateMenuSatus()
        {
            ((IWorkBenchMenu) WorkBenchSingleton.Singleton).UpdateMenuStatus();
        }

        public void UpdateMenuText()
        {
            ((IWorkBenchMenu) WorkBenchSingleton.Singleton).UpdateMenuText();
        }
    }
}
