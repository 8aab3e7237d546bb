/*
 * Drives the module-files group node in the project browser tree. It carries a fixed icon and
 * reapplies its expanded state from saved memo data, expanding by default. It then passes its own
 * slice of that data to each child node. Its property object is built from the project rather than
 * the item, and activating it brings the code view forward.
 */
using System.Windows.Forms;

using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.CoreComponent;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AbstractGui;

namespace CaltaTor.TorroVio.CodeGenerator.Applilet.AppliletGui
{
    /// <summary>
    /// Represents the ModulesFilesNode object in the AppliletPadProjectBrowser
    /// </summary>
    public class ModulesFilesNode : ProjectItemNodeBase
    {
        /// <summary>
        /// Initializes a new instance of the ModulesFilesNode class.
        /// </summary>
        /// <param name="projectItem">Operated ProjectItem</param>
        public ModulesFilesNode(IProjectItem projectItem)
            : base(projectItem)
        {
            // Both paths are fixed for this node type.
            this.ContextMenuPath = @"/CaltaTor/TorroVio/CodeGenerator/Applilet/WorkBench/Pads/ProjectBrowser/ContextMenu/ModulesFiles";
            this.NodeRefresherPaht = @"/CaltaTor/TorroVio/CodeGenerator/Applilet/WorkBench/Pads/ProjectBrowser/NodeRefresher/ModulesFiles";
        }

        /// <summary>
        /// Refresh Current Node
        /// </summary>
        /// <param name="iterative">If true iterative</param>
        public override void Refresh(bool iterative)
        {
            // The base refresh runs first, so the text and fixed image set here take precedence.
            base.Refresh(iterative);

            if (this.ProjectItem != null)
            {
                this.Text = (this.ProjectItem as IProjectItem).Display;
            }
            // The icon does not depend on any item state, so it is set even when there is no item.
            this.SetImage("Icons_ProjectBrowserPad_MacrosFiles");
        }

        /// <summary>
        /// Set memo.
        /// </summary>
        public override void SetMemo(SerializableData memo)
        {
            // Saved state is keyed by this item's ItemId. A missing entry yields an empty
            // container, which falls to the default branch and expands the node.
            SerializableData nodeMemo = memo.GetData<SerializableData>(ProjectItem.ItemId, new SerializableData());

            // Only an explicitly saved flag can collapse the node; without one the group always
            // opens.
            if (nodeMemo.ContainsData("IsExpanded"))
            {
                if (nodeMemo.GetData<bool>("IsExpanded", this.IsExpanded))
                {
                    this.Expand();
                }
                else
                {
                    this.Collapse();
                }
            }
            else
            {
                this.Expand();
            }
            // Children receive this node's nested memo, not the full memo passed in, so each child
            // reads its own entry from within this node's data.
            foreach (AppliletTreeNode node in this.Nodes)
            {
                node.SetMemo(nodeMemo);
            }
        }

        /// <summary>
        /// Get object property.
        /// </summary>
        public override AppliletPropertyObjectBase GetProperty()
        {
            // Built from the project rather than the item, so the grid shows project-level values
            // for this node.
            return new ModulesFilesNodeProperty(this.Project);
        }

        /// <summary>
        /// Active TreeNode.
        /// </summary>
        protected override void AcitiveNode()
        {
            base.AcitiveNode();

            // Unlike the module nodes, this activation does no validation or module switching; it
            // only shows the code view.
            ViewDescriptor codeViewDescriptor = WorkBenchSingleton.Singleton.GetView(typeof(CodeView), 0);

            WorkBenchSingleton.Singleton.ShowView(codeViewDescriptor);
        }
    }
}
