/*
 * Two tree-walking operations act on a tree of project and item nodes. ItemAccessOperation
 * searches depth-first for the node whose ProjectItem is the given item. ItemAddedOperation finds
 * the node for the new item's parent, or the project node when there is no parent. It creates,
 * attaches and refreshes a node for the item there. Each operation passes itself to a child's
 * AcceptOperation to continue the walk. A result field set deep in the walk then ends every loop
 * above it.
 */
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;
using System.Windows.Forms;

namespace CaltaTor.TorroVio.CodeGenerator.Applilet.AppliletGui
{
    public class ItemAccessOperation : IProjectItemOperatiron
    {
        private IProjectItem item;
        /// <summary>
        /// Stays null until a match is found, and stays null if the item is not anywhere in the
        /// walked tree.
        /// </summary>
        private ProjectItemNodeBase node;

        public ItemAccessOperation(IProjectItem item)
        {
            this.item = item;
        }
        public void Operation(ProjectItemNodeBase itemNode)
        {
            // Matching is by reference equality against the node's ProjectItem.
            if (this.item == itemNode.ProjectItem)
            {
                node = itemNode;
                return;
            }
            // The node is initialized before its AppliletNodes are read, so the walk can reach
            // children of nodes not yet initialized.
            if (!itemNode.Initialized)
            {
                itemNode.InitializeNode();
            }
            foreach (TreeNode child in itemNode.AppliletNodes)
            {
                if (child is ProjectItemNodeBase)
                {
                    (child as ProjectItemNodeBase).AcceptOperation(this);
                }
                // Checked after each child, so the loop ends as soon as any descendant has
                // matched.
                if (node != null)
                {
                    return;
                }
            }
        }
        /// <summary>
        /// The project node itself is never compared or initialized; the search starts at its
        /// children.
        /// </summary>
        public void Operation(ProjectNodeBase projectNode)
        {
            foreach (TreeNode child in projectNode.AppliletNodes)
            {
                if (child is ProjectItemNodeBase)
                {
                    (child as ProjectItemNodeBase).AcceptOperation(this);
                }
                if (node != null)
                {
                    return;
                }
            }
        }
        public IProjectItem ProjectItem
        {
            get
            {
                return item;
            }
        }

        public IProject Project
        {
            get
            {
                return item.Project;
            }
        }

        public ProjectItemNodeBase Node
        {
            get
            {
                return node;
            }
        }
    }

    public class ItemAddedOperation : IProjectItemOperatiron
    {
        private IProjectItem item;
        /// <summary>
        /// Set once the item's node has been attached; later loops use it to stop walking.
        /// </summary>
        private bool success;

        public ItemAddedOperation(IProjectItem item)
        {
            this.item = item;
        }

        public void Operation(ProjectItemNodeBase itemNode)
        {
            if (item.ParentItem == itemNode.ProjectItem)
            {
                AppliletTreeNode node = TreeNodeCreators.CreateNode(this.item);
                node.AddTo(itemNode);
                node.Refresh(true);
                itemNode.Refresh(false);
                this.success = true;
                return;
            }

            // Iterates over a copy because attaching the new node during the walk changes the
            // collection being enumerated.
            foreach (TreeNode child in new System.Collections.Generic.List<AppliletTreeNode>(itemNode.AppliletNodes))
            {
                if (child is ProjectItemNodeBase)
                {
                    (child as ProjectItemNodeBase).AcceptOperation(this);

                    if (this.success)
                    {
                        return;
                    }
                }


            }
        }

        public void Operation(ProjectNodeBase projectNode)
        {
            // A null ParentItem marks a top-level item, which is attached directly under the
            // project node.
            if (item.ParentItem == null)
            {
                AppliletTreeNode node = TreeNodeCreators.CreateNode(this.item);
                node.AddTo(projectNode);
                node.Refresh(true);
                projectNode.Refresh( false);
                this.success = true;
                return;
            }

            foreach (TreeNode child in new System.Collections.Generic.List<AppliletTreeNode>(projectNode.AppliletNodes))
            {
                if (child is ProjectItemNodeBase)
                {
                    (child as ProjectItemNodeBase).AcceptOperation(this);

                    if (this.success)
                    {
                        break;
                    }
                }
            }
        }

        public IProjectItem ProjectItem
        {
            get
            {
                return item;
            }
        }

        public IProject Project
        {
            get
            {
                return item.Project;
            }
        }
    }
}
