/*
 * Looks up the module descriptor whose GUID matches the project's module item when a project is
 * initialized. It then shows that module in a MacroView and records it as the project's active
 * module.
 */
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;
using CaltaTor.TorroVio.CodeGenerator.Applilet.AppliletGui;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AbstractGui;

namespace CaltaTor.TorroVio.CodeGenerator.Applilet.Service
{
    class ActiveModuleInitializer : IProjectInitializer
    {
        public void Initialize(IProject project)
        {
            InternalInitialize(project);
        }

        void InternalInitialize(IProject project)
        {
            // The hard cast throws InvalidCastException if the returned item is not a ModuleItem.
            ModuleItem item = (ModuleItem)project.GetItemByType(ItemType.Module, true);
            ModuleDescriptor module = ModuleDescriptorService.GetModules(project).GetModule(item.ModuleGuid);
            (WorkBenchSingleton.Singleton.GetView(typeof(MacroView), 0).View as MacroView).ShowMacro(module);
            ModuleDescriptorService.SetActiveModule(project, module);
        }
    }
}
