/*
 * Fetches the project's common-file item when a project is initialized, fills its document with
 * the preview text from CodeService and shows that document in a CodeView. Initialize only
 * delegates to InternalInitialize, which runs these steps in order.
 */
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;
using CaltaTor.TorroVio.CodeGenerator.Applilet.AppliletGui;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AbstractGui;
using System.Windows.Forms;

namespace CaltaTor.TorroVio.CodeGenerator.Applilet.Service
{
    class ActiveFileInitializer : IProjectInitializer
    {
        public void Initialize(IProject project)
        {
            InternalInitialize(project);
        }

        void InternalInitialize(IProject project)
        {
            // The hard cast throws InvalidCastException if the returned item is not a
            // CommonFileItem.
            CommonFileItem item = (CommonFileItem)project.GetItemByType(ItemType.CommonFile, true);
            Document document = item.GetDocument();
            document.SetContent(CodeService.PreivewFile(item));
            ViewDescriptor view = WorkBenchSingleton.Singleton.GetView(typeof(CodeView), 0);
            (view.View as CodeView).ShowDocument(document);
        }
    }
}
