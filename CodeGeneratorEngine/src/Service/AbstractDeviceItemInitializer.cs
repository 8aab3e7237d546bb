/*
 * Loads device-specific project items from the add-in tree into a project and restores their saved
 * state. Initialize fills the Modules item from MacrosItemsPath and the ModulesFiles item from
 * FilesItemsPath, each through InitializeItem. InitializeItem expands builder entries, applies
 * memos saved under ClassGuid and a per-group data key, flags each item with DeviceCreated
 * metadata, attaches the items to the parent and passes them to ProjectItemAssistants. The data
 * keys and the DeviceCreated flag are the same ones AbstractDeviceItemSaver reads.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AddinTreeCore;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    public abstract class AbstractDeviceItemInitializer : IProjectInitializer
    {
        #region abstract member variables
        /// <summary>
        /// Key of the project data block holding saved memos for both item groups; the matching
        /// saver must use the same value for the state to round-trip.
        /// </summary>
        protected abstract Guid ClassGuid { get; }

        protected abstract string MacrosItemsPath { get; }

        protected abstract string FilesItemsPath { get; }
        #endregion

        #region public virtual method
        public virtual void Initialize(IProject project)
        {
            IProjectItem parentItem = project.GetItemByType(ItemType.Modules, false);
            this.InitializeItem(parentItem, this.MacrosItemsPath, "DeviceCreadedMacros");
            parentItem = project.GetItemByType(ItemType.ModulesFiles, false);
            this.InitializeItem(parentItem, this.FilesItemsPath, "DeviceCreadedFiles");
        }
        #endregion

        #region private method
        private void InitializeItem(IProjectItem parentItem, string subItemPath, string dataKey)
        {
            // Built with the parent's project as caller; the result can mix builder objects and
            // finished project items.
            ArrayList itemsList = AddinTree.BuildItems(subItemPath, parentItem.Project, false);
            List<IProjectItem> items = new List<IProjectItem>();
            if (itemsList.Count > 0)
            {
                foreach (object item in itemsList)
                {
                    // A BuilderProjectItem can expand into several items, so its output is added
                    // as a range; entries of any other type are skipped.
                    if (item is BuilderProjectItem)
                    {
                        items.AddRange((item as BuilderProjectItem).CreateProjectItems(parentItem.Project));
                    }
                    else if (item is IProjectItem)
                    {
                        items.Add(item as IProjectItem);
                    }
                }
            }

            // Reads two levels deep, first the block under ClassGuid and then the sub-block under
            // dataKey; each lookup falls back to an empty SerializableData, so a project with
            // nothing saved leaves every item at its defaults.
            SerializableData savedItemData = parentItem.Project.GetData(this.ClassGuid, new SerializableData()).GetData<SerializableData>(dataKey, new SerializableData());
            foreach (IProjectItem item in items)
            {
                if (savedItemData.ContainsData(item.ItemId))
                {
                    item.SetMemo(savedItemData.GetData<SerializableData>(item.ItemId, new SerializableData()));
                }
                // This flag is what AbstractDeviceItemSaver checks to decide which children to
                // save.
                item.SetMetadata<bool>("DeviceCreated", true);
            }

            // Memos and flags are set before attaching; AddProjectItemRange then gives each item
            // the parent's Project and ParentItem.
            parentItem.AddProjectItemRange(items.ToArray());
            FilterProjectItem(items);
        }

        /// <summary>
        /// Clears the assistant state once for the whole batch, then hands each new item over in
        /// list order.
        /// </summary>
        private void FilterProjectItem(List<IProjectItem> items)
        {
            ProjectItemAssistants.ClearAssistant();
            foreach (IProjectItem item in items)
            {
                ProjectItemAssistants.AssistantProjectItem(item);
            }
        }
        #endregion
    }
}
