/*
 * Finds the tree node whose project item is the item given at construction and raises the tree
 * view's double-click for that node. The search goes depth first, from a project node or an item
 * node, through each child that is a ProjectItemNodeBase, handing this same instance to it with
 * AcceptOperation. The success field is shared across that whole walk and is only ever set to
 * true, so once a match fires, every level stops at the child it is on.
 */
using System.Windows.Forms;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

namespace CaltaTor.TorroVio.CodeGenerator.Applilet.AppliletGui
{
    /// <summary>
    /// 项目项激活操作（双击）
    /// </summary>
    public class ItemActivedOperation : IProjectItemOperatiron
    {
        private IProjectItem item;
        private bool success;

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="item">项目项</param>
        public ItemActivedOperation(IProjectItem item)
        {
            this.item = item;
        }

        /// <summary>
        /// 激活项目项
        /// </summary>
        /// <param name="itemNode">项目项结点</param>
        public void Operation(ProjectItemNodeBase itemNode)
        {
            // This is a reference comparison, because == on an interface type cannot use an
            // overloaded operator.
            if (item == itemNode.ProjectItem)
            {
                itemNode.AppliletTreeView.OnMouseDoubleClick(itemNode);
                success = true;
            }
            else
            {
                // Builds the node's children on demand, so that items that have not been expanded
                // yet can still be reached.
                if (!itemNode.Initialized)
                {
                    itemNode.InitializeNode();
                }

                foreach (var childNode in itemNode.AppliletNodes)
                {
                    if (childNode is ProjectItemNodeBase)
                    {
                        ((ProjectItemNodeBase)childNode).AcceptOperation(this);
                    }

                    // Checked after each child, so the siblings after the branch holding the match
                    // are not visited.
                    if (success)
                    {
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// 双击项目
        /// </summary>
        /// <param name="projectNode">项目节点</param>
        public void Operation(ProjectNodeBase projectNode)
        {
            foreach (var childNode in projectNode.AppliletNodes)
            {
                if (childNode is ProjectItemNodeBase)
                {
                    ((ProjectItemNodeBase)childNode).AcceptOperation(this);
                }

                if (success)
                {
                    return;
                }
            }
        }

        /// <summary>
        /// 项目项
        /// </summary>
        public IProjectItem ProjectItem 
        {
            get { return item; } 
        }

        /// <summary>
        /// 项目
        /// </summary>
        public IProject Project 
        {
            get { return item.Project; } 
        }
    }
}
