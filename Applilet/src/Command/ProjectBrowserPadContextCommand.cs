/*
 * Context-menu commands for the project browser tree, each acting on one tree node and its project
 * item. Most handlers read the node currently selected in ProjectBrowserPad.Instance, while
 * AfterRenameContextCommand works on a node and name passed to its constructor. Handlers that
 * change an item then push the change with ProjectService.UpdateProjectItem, asking CodeService
 * which file is previewed and redrawing it through FileNode.PreviewFile when the change can affect
 * it. Every Execute starts by calling Application.DoEvents, so pending window messages are handled
 * before the command's work begins.
 */
using CaltaTor.TorroVio.CodeGenerator.Applilet.AppliletGui;
using System.Windows.Forms;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

namespace CaltaTor.TorroVio.CodeGenerator.Applilet.Command
{
    /// <summary>
    /// Base class for command handler of ProjectBrowserPad context menu
    /// </summary>
    public class ProjectBrowserPadContextCommand : AbstractMenuCommand
    {
    }

    /// <summary>
    /// Command handler for Show default context menu item
    /// </summary>
    public class ShowDefaultContextCommand : ProjectBrowserPadContextCommand
    {
        /// <summary>
        /// Display the Macro view and active module of this item
        /// </summary>
        public override void Execute()
        {
            // Handles pending window messages first, so the UI catches up before the views are
            // switched.
            Application.DoEvents();

            // Looks up the MacroView descriptor from the workbench singleton and shows it before
            // the selected item is handled.
            CodeGeneratorEngine.AbstractGui.ViewDescriptor descriptor = CodeGeneratorEngine.AbstractGui.WorkBenchSingleton.Singleton.GetView(typeof(MacroView), 0);
            CodeGeneratorEngine.AbstractGui.WorkBenchSingleton.Singleton.ShowView(descriptor);

            // The command always acts on the node currently selected in the browser pad.
            ProjectItemNodeBase treeNode = ProjectBrowserPad.Instance.SelectedTreeNode as ProjectItemNodeBase;
            IProjectItem projectItem = treeNode.ProjectItem;

            // Finds the module that owns the selection, which is null when no ModuleNode lies on
            // the path to the root.
            ModuleNode moduleNode = GetModuleNode(treeNode);
            // Activates the owning module only when its item is not already the project's active
            // module, so an already active module is not activated again.
            if (moduleNode != null && moduleNode.ProjectItem != ModuleDescriptorService.GetModules(projectItem.Project).ActiveModule.ProjectItem)
            {
                moduleNode.ActiveTreeNode();
            }


            // Only module, module unit and module channel items have a default display; any other
            // item type just gets the macro view and module activation above.
            if (projectItem.ItemType == ItemType.Module)
            {
                ((ModuleItem)projectItem).ShowDefault();
            }
            else if (projectItem.ItemType == ItemType.ModuleUnit)
            {
                ((ModuleUnitItem)projectItem).ShowDefault();
            }
            else if (projectItem.ItemType == ItemType.ModuleChannel)
            {
                ((ModuleChannelItem)projectItem).ShowDefault();
            }
        }

        /// <summary>
        /// Returns the node itself when it is a ModuleNode, otherwise the nearest ModuleNode
        /// ancestor, or null. For a node two levels below a ModuleNode, the loop tests the parent
        /// first, then the grandparent, and stops there.
        /// </summary>
        private ModuleNode GetModuleNode(ProjectItemNodeBase treeNode)
        {
            ModuleNode moduleNode = treeNode as ModuleNode;
            TreeNode tempNode = treeNode.Parent;
            while (moduleNode == null && tempNode != null)
            {
                moduleNode = tempNode as ModuleNode;
                tempNode = tempNode.Parent;
            }
            return moduleNode;
        }

    }

    /// <summary>
    /// Command handler for property context menu item
    /// </summary>
    public class ShowProptertyContextCommand : ProjectBrowserPadContextCommand
    {
        /// <summary>
        /// Display the Property view and active module of this item
        /// </summary>
        public override void Execute()
        {
            // Handles pending window messages before the base command runs and the property view
            // is shown.
            Application.DoEvents();

            base.Execute();

            // Shows the PropertyView through the same workbench lookup the default command uses
            // for MacroView.
            CodeGeneratorEngine.AbstractGui.ViewDescriptor descriptor = CodeGeneratorEngine.AbstractGui.WorkBenchSingleton.Singleton.GetView(typeof(PropertyView), 0);
            CodeGeneratorEngine.AbstractGui.WorkBenchSingleton.Singleton.ShowView(descriptor);
        }
    }

    /// <summary>
    /// Command handler for generate context menu item
    /// </summary>
    public class GenerateCodeContextCommand : ProjectBrowserPadContextCommand
    {
        /// <summary>
        /// Generate code for this item and surroud items
        /// </summary>
        public override void Execute()
        {
            Application.DoEvents();

            // Only common-file and module-file functions are handled; any other item type falls
            // through and nothing happens.
            ProjectItemNodeBase treeNode = ProjectBrowserPad.Instance.SelectedTreeNode as ProjectItemNodeBase;
            IProjectItem projectItem = treeNode.ProjectItem;

            if (projectItem.ItemType == ItemType.CommonFileFunction)
            {
                CommonFileFunctionItem commonFileFunctionItem = (CommonFileFunctionItem)treeNode.ProjectItem;
                // Marks the function for generation before the owning container item is updated.
                commonFileFunctionItem.GenerateCode();

                // Climbs the tree to the first CommonFilesNode and updates that container's item
                // rather than the function's own item. If a parent is not a ProjectItemNodeBase,
                // the cast yields null, the loop ends, and nothing is updated.
                while (treeNode != null)
                {
                    if (treeNode is CommonFilesNode)
                    {
                        ProjectService.UpdateProjectItem(treeNode.Project, treeNode.ProjectItem);
                        break;
                    }
                    treeNode = treeNode.Parent as ProjectItemNodeBase;
                }

                // Redraws the previewed file, if any, so it reflects the new generation setting.
                IProjectItem item = CodeService.GetPreviewedFile(commonFileFunctionItem.Project);
                if (item is FileItem)
                {
                    FileNode.PreviewFile((FileItem)item);
                }
            }
            else if (projectItem.ItemType == ItemType.ModuleFileFunction)
            {
                // Same sequence as the common branch, but the climb stops at ModuleFilesNode.
                ModuleFileFunctionItem commonFileFunctionItem = (ModuleFileFunctionItem)treeNode.ProjectItem;
                commonFileFunctionItem.GenerateCode();

                while (treeNode != null)
                {
                    if (treeNode is ModuleFilesNode)
                    {
                        ProjectService.UpdateProjectItem(treeNode.Project, treeNode.ProjectItem);
                        break;
                    }
                    treeNode = treeNode.Parent as ProjectItemNodeBase;
                }

                // In this branch only a previewed common file is redrawn; a previewed module file
                // is left as it is.
                IProjectItem item = CodeService.GetPreviewedFile(commonFileFunctionItem.Project);
                if (item is CommonFileItem)
                {
                    FileNode.PreviewFile((FileItem)item);
                }
            }
        }


    }

    /// <summary>
    /// Command handler for not generate context menu item
    /// </summary>
    public class NotGenerateCodeContextCommand : ProjectBrowserPadContextCommand
    {
        /// <summary>
        /// Not generate code for this item
        /// </summary>
        public override void Execute()
        {
            Application.DoEvents();

            // Mirrors GenerateCodeContextCommand step for step, calling NotGenerateCode instead of
            // GenerateCode.
            ProjectItemNodeBase treeNode = ProjectBrowserPad.Instance.SelectedTreeNode as ProjectItemNodeBase;
            IProjectItem projectItem = treeNode.ProjectItem;

            if (projectItem.ItemType == ItemType.CommonFileFunction)
            {
                CommonFileFunctionItem commonFileFunctionItem = (CommonFileFunctionItem)treeNode.ProjectItem;
                commonFileFunctionItem.NotGenerateCode();

                // Updates the nearest CommonFilesNode ancestor's item, as the generate command
                // does.
                while (treeNode != null)
                {
                    if (treeNode is CommonFilesNode)
                    {
                        ProjectService.UpdateProjectItem(treeNode.Project, treeNode.ProjectItem);
                        break;
                    }
                    treeNode = treeNode.Parent as ProjectItemNodeBase;
                }

                // Any previewed file is redrawn after the change.
                IProjectItem item = CodeService.GetPreviewedFile(commonFileFunctionItem.Project);
                if (item is FileItem)
                {
                    FileNode.PreviewFile((FileItem)item);
                }
            }
            else if (projectItem.ItemType == ItemType.ModuleFileFunction)
            {
                ModuleFileFunctionItem commonFileFunctionItem = (ModuleFileFunctionItem)treeNode.ProjectItem;
                commonFileFunctionItem.NotGenerateCode();

                // Climbs to the nearest ModuleFilesNode ancestor and updates its item.
                while (treeNode != null)
                {
                    if (treeNode is ModuleFilesNode)
                    {
                        ProjectService.UpdateProjectItem(treeNode.Project, treeNode.ProjectItem);
                        break;
                    }
                    treeNode = treeNode.Parent as ProjectItemNodeBase;
                }

                // As in the generate command, only a previewed common file is redrawn here.
                IProjectItem item = CodeService.GetPreviewedFile(commonFileFunctionItem.Project);
                if (item is CommonFileItem)
                {
                    FileNode.PreviewFile((FileItem)item);
                }
            }
        }
    }

    /// <summary>
    /// Command handler for rename context menu item
    /// </summary>
    public class RenameContextCommand : ProjectBrowserPadContextCommand
    {
        /// <summary>
        /// Begion label edit of this item
        /// </summary>
        public override void Execute()
        {
            Application.DoEvents();

            // Only opens the label editor on the AppliletTreeView holding the node; applying a new
            // name is done by AfterRenameContextCommand.Execute with the node and name given to
            // its constructor.
            ProjectItemNodeBase treeNode = ProjectBrowserPad.Instance.SelectedTreeNode as ProjectItemNodeBase;
            ((AppliletTreeView)treeNode.TreeView).BegionLabelEdit(treeNode);
        }
    }

    /// <summary>
    /// Command handler for to do after rename
    /// </summary>
    public class AfterRenameContextCommand : ProjectBrowserPadContextCommand
    {
        /// <summary>
        /// Node captured at construction, so Execute acts on this node even if the selection has
        /// changed since.
        /// </summary>
        private ProjectItemNodeBase treeNode;
        /// <summary>
        /// Name to apply; null or empty makes Execute do nothing.
        /// </summary>
        private string newName;

        /// <summary>
        /// Constructor of AfterRenameContextCommand class
        /// </summary>
        /// <param name="treeNode">File or function node after rename</param>
        /// <param name="newName">New name of file or function</param>
        public AfterRenameContextCommand(ProjectItemNodeBase treeNode, string newName)
        {
            this.treeNode = treeNode;
            this.newName = newName;
        }

        /// <summary>
        /// To do after rename and generate code
        /// </summary>
        public override void Execute()
        {
            Application.DoEvents();

            // A null or empty name leaves the item, the project and the preview untouched.
            if (string.IsNullOrEmpty(newName))
            {
                return;
            }

            // Branches on the node type rather than the item type; a node matching none of the
            // four types is ignored.
            if (treeNode is CommonFileNode)
            {
                CommonFileItem common = (CommonFileItem)treeNode.ProjectItem;
                // Renames the item first, then updates the project with the same node's item.
                common.Rename(newName);
                ProjectService.UpdateProjectItem(treeNode.Project, treeNode.ProjectItem);

                // A rename of a common file can affect any previewed file, so every previewed
                // FileItem is redrawn.
                IProjectItem item = CodeService.GetPreviewedFile(common.Project);
                if (item is FileItem)
                {
                    FileNode.PreviewFile((FileItem)item);
                }
            }
            else if (treeNode is CommonFileFunctionNode)
            {
                // A common function uses the same rule as a common file, so any previewed FileItem
                // is redrawn.
                CommonFileFunctionItem commonFunction = (CommonFileFunctionItem)treeNode.ProjectItem;
                commonFunction.Rename(newName);
                ProjectService.UpdateProjectItem(treeNode.Project, treeNode.ProjectItem);

                IProjectItem item = CodeService.GetPreviewedFile(commonFunction.Project);
                if (item is FileItem)
                {
                    FileNode.PreviewFile((FileItem)item);
                }
            }
            else if (treeNode is ModuleFileNode)
            {
                ModuleFileItem moduleFile = (ModuleFileItem)treeNode.ProjectItem;
                moduleFile.Rename(newName);
                ProjectService.UpdateProjectItem(treeNode.Project, treeNode.ProjectItem);

                IProjectItem item = CodeService.GetPreviewedFile(moduleFile.Project);
                // A common file is always re-previewed. A module file is re-previewed only when it
                // shares this file's parent, which means it belongs to the same module. If nothing
                // is previewed, item is null and nothing is redrawn.
                if (item is CommonFileItem)
                {
                    FileNode.PreviewFile((FileItem)item);
                }
                else if (item != null && item.ParentItem == moduleFile.ParentItem)
                {
                    FileNode.PreviewFile((FileItem)item);
                }


            }
            else if (treeNode is ModuleFileFunctionNode)
            {
                // A module function follows the module-file rule, with the comparison made against
                // the module file that contains the function.
                ModuleFileFunctionItem moduleFileFunction = (ModuleFileFunctionItem)treeNode.ProjectItem;
                moduleFileFunction.Rename(newName);
                ProjectService.UpdateProjectItem(treeNode.Project, treeNode.ProjectItem);

                IProjectItem item = CodeService.GetPreviewedFile(moduleFileFunction.Project);
                if (item is CommonFileItem)
                {
                    FileNode.PreviewFile((FileItem)item);
                }
                else
                {
                    // Walks up from the function's parent to the nearest ModuleFileItem ancestor.
                    // For a function directly inside a module file, the loop stops at once on that
                    // file.
                    IProjectItem parent = moduleFileFunction.ParentItem;
                    while (parent != null)
                    {
                        if (parent is ModuleFileItem)
                        {
                            break;
                        }
                        parent = parent.ParentItem;
                    }
                    // Redraws the previewed file only if it has the same parent as the enclosing
                    // module file, which is the test the module-file branch uses.
                    if(item != null && item.ParentItem == parent.ParentItem)
                    {
                        FileNode.PreviewFile((FileItem)item);
                    }
                    
                }
            }
        }
    }

    /// <summary>
    /// Command handler for default name file context menu item
    /// </summary>
    public class DefaultNameContextCommand : ProjectBrowserPadContextCommand
    {
        /// <summary>
        /// Change name to default name of file or function
        /// </summary>
        public override void Execute()
        {
            Application.DoEvents();

            // Acts on the selected node and handles the same four node types as the rename
            // command, with the same preview rules.
            ProjectItemNodeBase treeNode = ProjectBrowserPad.Instance.SelectedTreeNode as ProjectItemNodeBase;

            if (treeNode is CommonFileNode)
            {
                CommonFileItem file = (CommonFileItem)treeNode.ProjectItem;
                // Restores the default name, then updates the project with this node's item.
                file.ResetName();
                ProjectService.UpdateProjectItem(treeNode.Project, treeNode.ProjectItem);

                // Any previewed FileItem is redrawn after a common file's name is reset.
                IProjectItem item = CodeService.GetPreviewedFile(file.Project);
                if (item is FileItem)
                {
                    FileNode.PreviewFile((FileItem)item);
                }
            }
            else if (treeNode is CommonFileFunctionNode)
            {
                CommonFileFunctionItem commonFunction = (CommonFileFunctionItem)treeNode.ProjectItem;
                commonFunction.ResetName();
                ProjectService.UpdateProjectItem(treeNode.Project, treeNode.ProjectItem);

                // Common functions redraw any previewed FileItem, as common files do.
                IProjectItem item = CodeService.GetPreviewedFile(commonFunction.Project);
                if (item is FileItem)
                {
                    FileNode.PreviewFile((FileItem)item);
                }
            }
            else if (treeNode is ModuleFileNode)
            {
                ModuleFileItem moduleFile = (ModuleFileItem)treeNode.ProjectItem;
                moduleFile.ResetName();
                ProjectService.UpdateProjectItem(treeNode.Project, treeNode.ProjectItem);

                IProjectItem item = CodeService.GetPreviewedFile(moduleFile.Project);
                // A common file preview is always redrawn; a module file preview is redrawn only
                // if it has the same parent as the reset file.
                if (item is CommonFileItem)
                {
                    FileNode.PreviewFile((FileItem)item);
                }
                else if (item != null && item.ParentItem == moduleFile.ParentItem)
                {
                    FileNode.PreviewFile((FileItem)item);
                }


            }
            else if (treeNode is ModuleFileFunctionNode)
            {
                ModuleFileFunctionItem moduleFileFunction = (ModuleFileFunctionItem)treeNode.ProjectItem;
                moduleFileFunction.ResetName();
                ProjectService.UpdateProjectItem(treeNode.Project, treeNode.ProjectItem);

                // Common file previews are always redrawn; otherwise the enclosing module file
                // decides, as in the rename command.
                IProjectItem item = CodeService.GetPreviewedFile(moduleFileFunction.Project);
                if (item is CommonFileItem)
                {
                    FileNode.PreviewFile((FileItem)item);
                }
                else
                {
                    // Finds the nearest ModuleFileItem ancestor of the function.
                    IProjectItem parent = moduleFileFunction.ParentItem;
                    while (parent != null)
                    {
                        if (parent is ModuleFileItem)
                        {
                            break;
                        }
                        parent = parent.ParentItem;
                    }
                    // Redraws only when the previewed file has the same parent as that enclosing
                    // module file.
                    if (item != null && item.ParentItem == parent.ParentItem)
                    {
                        FileNode.PreviewFile((FileItem)item);
                    }

                }
            }
        }
    }
}
