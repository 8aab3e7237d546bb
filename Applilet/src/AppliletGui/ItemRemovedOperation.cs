/*
 * Finds the tree node that displays a removed project item and takes it out of the tree. The
 * search is depth-first and starts from a project node or an item node. Each child that is a
 * ProjectItemNodeBase is handed to AcceptOperation with this object. A shared success flag ends
 * the walk after the first match.
 */
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;
using System.Collections.Generic;
namespace CaltaTor.TorroVio.CodeGenerator.Applilet.AppliletGui
{
    public class ItemRemovedOperation : IProjectItemOperatiron
    {
        /// <summary>
        /// Compared with each node's ProjectItem using ==. On an interface type this is a reference
        /// comparison, so only the same object matches.
        /// </summary>
        private IProjectItem item;
        private IProject project;

        public ItemRemovedOperation(IProject project, IProjectItem item)
        {
            this.project = project;
            this.item = item;
        }


        /// <summary>
        /// Shared by every level of the walk and never reset, so each instance serves one removal.
        /// Once it is set, later walks stop after their first child.
        /// </summary>
        private bool success = false;
        public void Operation(ProjectItemNodeBase itemNode)
        {
            // On a match, the node removes itself, and its children go with it without being
            // visited.
            if (item == itemNode.ProjectItem)
            {
                itemNode.RemoveFrom();
                success = true;
            }
            else
            {
                // Iterates over a copy, so a node that removes itself does not change the
                // collection being enumerated.
                foreach (AppliletTreeNode node in new List<AppliletTreeNode>(itemNode.AppliletNodes))
                {
                    if (node is ProjectItemNodeBase)
                    {
                        (node as ProjectItemNodeBase).AcceptOperation(this);
                        if (success)
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Starting point at project level. It does not test the project itself and only searches
        /// its item nodes.
        /// </summary>
        public void Operation(ProjectNodeBase projectNode)
        {
            foreach (AppliletTreeNode node in new List<AppliletTreeNode>(projectNode.AppliletNodes))
            {
                if (node is ProjectItemNodeBase)
                {
                    (node as ProjectItemNodeBase).AcceptOperation(this);
                    if (success)
                        break;
                }
            }
        }

        public IProjectItem ProjectItem
        {
            get { return item; }
        }

        public IProject Project
        {
            get { return project; }
        }
    }
}
