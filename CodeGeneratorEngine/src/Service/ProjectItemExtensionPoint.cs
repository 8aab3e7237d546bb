/*
 * Turns an add-in tree node into a project item and attaches the items built from the node's
 * children.
 */
#region

using System.Collections;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AddinTreeCore;

#endregion

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    internal class ProjectItemExtensionPoint : IExtensionPoint
    {
        #region IExtensionPoint メンバ

        public bool CheckCondition
        {
            get { return true; }
        }

        public object BuildItem(object caller, Extension extension, ArrayList subItems)
        {
            // A node without "type" becomes type "Unknown"; the value "ItemBuilder" selects a
            // builder item instead of a regular one.
            string itemType = extension.Property.GetProperty("type", "Unknown");
            // Null when the caller is not a project; that null is what builder children receive in
            // CreateProjectItems.
            IProject project = caller as IProject;
            IProjectItem projectItem = null;

            if (itemType == "ItemBuilder")
            {
                projectItem = new BuilderProjectItem(extension);
            }
            else
            {
                projectItem = ProjectItemCreators.CreateProjectItem(new ItemType(itemType));
            }

            // Copies every extension property into the item's metadata, which the attribute
            // lookups on projects then search.
            projectItem.CopyMetadata(extension.Property);

            if (subItems != null && subItems.Count > 0)
            {
                foreach (object o in subItems)
                {
                    // Builder children are expanded into the items they create; any other child
                    // must be an IProjectItem, or the cast throws InvalidCastException.
                    if (o is BuilderProjectItem)
                    {
                        projectItem.AddProjectItemRange(((BuilderProjectItem)o).CreateProjectItems(project));
                    }
                    else
                    {
                        projectItem.AddProjectItem((IProjectItem)o);
                    }
                }
            }

            return projectItem;
        }

        #endregion
    }
}
