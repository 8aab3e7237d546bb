/*
 * Status refresh goes through the workbench's IWorkBenchMenu.UpdateMenuStatus and text refresh
 * through IWorkBenchToolBar, so the singleton must implement both interfaces.
 */
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AbstractGui;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

namespace CaltaTor.TorroVio.CodeGenerator.Applilet.Service
{
    internal class ApplliletToolBarService : IToolBarService
    {
        public void UpdateToolBarSatus()
        {
            ((IWorkBenchMenu) WorkBenchSingleton.Singleton).UpdateMenuStatus();
        }

        public void UpdateToolBarText()
        {
            ((IWorkBenchToolBar) WorkBenchSingleton.Singleton).UpdateToolBarText();
        }
    }
}
