/*
 * Tree node for a unit inside a file. Its label and icon come from the FileUnitItem. When
 * activated under a FileNode, it previews the parent file, moves the CodeView to the first
 * function found below the unit, and shows that view.
 */
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AbstractGui;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;
namespace CaltaTor.TorroVio.CodeGenerator.Applilet.AppliletGui
{
    public class FileUnitNode : ProjectItemNodeBase
    {
        public FileUnitNode(IProjectItem projectItem) : base(projectItem) { }

        /// <summary>
        /// Same pattern as FileNode.Refresh but with the macro icons. Any status other than Unused
        /// counts as used.
        /// </summary>
        public override void Refresh(bool iterative)
        {
            base.Refresh(iterative);
            if (ProjectItem != null)
            {
                Text = (ProjectItem as FileUnitItem).Display;
                if ((ProjectItem as FileUnitItem).Inuse != FunctionItemInuseStatus.Unused)
                {
                    SetImage("Icons_ProjectBrowserPad_Files_UsedMacro");
                }
                else
                {
                    SetImage("Icons_ProjectBrowserPad_Files_UnusedMacro");
                }
            }
        }

        public override AppliletPropertyObjectBase GetProperty()
        {
            return new FileUnitNodeProperty(this, ProjectItem as FileUnitItem);
        }

        protected override void AcitiveNode()
        {
            base.AcitiveNode();
            // Only a unit whose parent is a FileNode opens a preview. Under any other parent,
            // activation does only the base work.
            if (Parent is FileNode)
            {
                (Parent as FileNode).PreviewFile();
                JumpToFunction(GetFirstFunctionNode(this));
                //显示代码预览
                ViewDescriptor viewDescriptorToShow = WorkBenchSingleton.Singleton.GetView(typeof(CodeView), 0);
                WorkBenchSingleton.Singleton.ShowView(viewDescriptorToShow);
            }
        }

        /// <summary>
        /// Follows only the first child at each level, starting from the unit node itself, and
        /// stops at the first FileFunctionNode. For example, unit → channel → function returns that
        /// function. It returns null if a node has no children, if a first child is not an
        /// AppliletTreeNode, or if the function is under a second or later child.
        /// </summary>
        private FileFunctionNode GetFirstFunctionNode(FileUnitNode fileUnitNode)
        {
            AppliletTreeNode node = fileUnitNode;
            while (node != null)
            {
                if (node is FileFunctionNode)
                {
                    break;
                }
                if (node.Nodes.Count <= 0)
                {
                    break;
                }

                node = node.Nodes[0] as AppliletTreeNode;
            }
            return node as FileFunctionNode;
        }

        /// <summary>
        /// A null node means there is nothing to jump to, so the view is not touched. The jump
        /// happens only if the first view is a CodeView, but the view is shown either way.
        /// </summary>
        private void JumpToFunction(FileFunctionNode functionNode)
        {
            if (functionNode == null)
            {
                return;
            }
            ViewDescriptor viewDescriptor = WorkBenchSingleton.Singleton.GetView(typeof(CodeView), 0);
            CodeView codeView = viewDescriptor.View as CodeView;
            if (codeView != null)
            {
                codeView.JumpToFunction(functionNode.ProjectItem as FileFunctionItem);
            }
            WorkBenchSingleton.Singleton.ShowView(viewDescriptor);
        }

    }
}
