/*
 * Finds the tree node holding the item given at construction and refreshes it, then refreshes its
 * parent or, at the top level, the tree view. Like the activation operation, it walks depth first
 * through ProjectItemNodeBase children via AcceptOperation, with one success flag that stops every
 * level once it is set. Unlike that operation, it does not call InitializeNode, so only the
 * children already present on each node are searched.
 */
using System.Windows.Forms;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

namespace CaltaTor.TorroVio.CodeGenerator.Applilet.AppliletGui
{
    /// <summary>
    /// 更新操作
    /// </summary>
    public class ItemUpdatedOperation : IProjectItemOperatiron
    {
        private IProjectItem item;
        private bool success;

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="item">项目项</param>
        public ItemUpdatedOperation(IProjectItem item)
        {
            this.item = item;
        }

        /// <summary>
        /// 更新操作
        /// </summary>
        /// <param name="itemNode">项目项节点</param>
        public void Operation(ProjectItemNodeBase itemNode)
        {
            if (item == itemNode.ProjectItem)
            {
                //刷新结点
                itemNode.Refresh(true);
                // The node is refreshed with true and its container with false; a node with
                // neither a parent nor a tree view gets only its own refresh.
                if (itemNode.AppliletParent != null)
                {
                    itemNode.AppliletParent.Refresh(false);
                }
                else if (itemNode.AppliletTreeView != null)
                {
                    itemNode.AppliletTreeView.Refresh(false);
                }

                success = true;
            }
            else
            {
                // If the item's node is not under this node, success stays false, and the caller's
                // loop goes on to its next child.
                foreach (var childNode in itemNode.AppliletNodes)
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
        }

        /// <summary>
        /// 更新操作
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

                // Ends the project-level loop as soon as any branch below it has found and
                // refreshed the item.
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
