/*
 * Tree node for a single generated file. Its label and icon follow the FileItem's Display and
 * Inuse values. Activating the node fills the item's document with preview code from CodeService
 * and shows it in the workbench CodeView. A label edit or a property edit both lead to a rename,
 * and FileNodeProperty supplies the grid object.
 */
using CaltaTor.TorroVio.CodeGenerator.Applilet.Command;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AbstractGui;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;
using System.Windows.Forms;
namespace CaltaTor.TorroVio.CodeGenerator.Applilet.AppliletGui
{

    public class FileNode : ProjectItemNodeBase
    {
        public FileNode(IProjectItem projectItem) : base(projectItem) { }

        /// <summary>
        /// Static, so child nodes can preview the parent file they belong to. The document content
        /// is replaced with a fresh preview on every call, then shown in the first CodeView.
        /// </summary>
        public static void PreviewFile(FileItem fileItem)
        {
            Document document = fileItem.GetDocument();
            document.SetContent(CodeService.PreivewFile(fileItem));
            CodeView codeView = WorkBenchSingleton.Singleton.GetView(typeof(CodeView), 0).View as CodeView;
            codeView.ShowDocument(document);
        }

        /// <summary>
        /// The base refresh runs first, then the label and icon are set from the item.
        /// </summary>
        public override void Refresh(bool iterative)
        {
            base.Refresh(iterative);
            if (ProjectItem != null)
            {
                Text = (ProjectItem as FileItem).Display;
                // Every status except Unused, GeneratedButModDisabled included, gets the used-file
                // icon.
                if ((ProjectItem as FileItem).Inuse != FunctionItemInuseStatus.Unused)
                {
                    SetImage("Icons_ProjectBrowserPad_Files_UsedFile");
                }
                else
                {
                    SetImage("Icons_ProjectBrowserPad_Files_UnusedFile");
                }
            }
        }

        /// <summary>
        /// The base class applies the label edit first. AfterRenameContextCommand then runs with
        /// the new label text.
        /// </summary>
        public override void AfterLabelEdit(NodeLabelEditEventArgs e)
        {
            //修改项名称
            base.AfterLabelEdit(e);
            //更新属性
            (new AfterRenameContextCommand(this, e.Label)).Execute();
        }

        /// <summary>
        /// Virtual entry point used by FileUnitNode to preview its parent file.
        /// </summary>
        public virtual void PreviewFile()
        {
            PreviewFile(ProjectItem as FileItem);
        }

        public override AppliletPropertyObjectBase GetProperty()
        {
            return new FileNodeProperty(this, ProjectItem as FileItem);
        }

        /// <summary>
        /// Files with FixedName cannot be renamed in the tree, which matches the read-only rule
        /// FileNodeProperty puts on Display.
        /// </summary>
        public override bool CanLabelEdit
        {
            get
            {
                if ((ProjectItem as FileItem).FixedName)
                {
                    return false;
                }
                return true;
            }
        }

        /// <summary>
        /// The preview is filled before the view is brought to the front, so the view does not show
        /// stale content.
        /// </summary>
        protected override void AcitiveNode()
        {
            base.AcitiveNode();
            this.PreviewFile();
            //显示代码预览
            ViewDescriptor viewDescriptorToShow = WorkBenchSingleton.Singleton.GetView(typeof(CodeView), 0);
            WorkBenchSingleton.Singleton.ShowView(viewDescriptorToShow);

        }

    }
}
