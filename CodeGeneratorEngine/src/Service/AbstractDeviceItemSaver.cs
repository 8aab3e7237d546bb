/*
 * Collects the saved state of device-created project items so that a later initialization can
 * restore it. Save visits the direct children of the Modules and ModulesFiles items. For each
 * child flagged DeviceCreated, it stores the child's memo under its ItemId, in the block keyed by
 * ClassGuid and the group's data key, which are the same keys AbstractDeviceItemInitializer reads.
 */
using System;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AddinTreeCore;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    public abstract class AbstractDeviceItemSaver : IProjectSaver
    {
        #region abstract member variables
        protected abstract Guid ClassGuid { get; }
        #endregion

        #region public method
        public void Save(IProject project)
        {
            IProjectItem parentItem = project.GetItemByType(ItemType.Modules, false);
            this.saveItem(parentItem, "DeviceCreadedMacros");
            parentItem = project.GetItemByType(ItemType.ModulesFiles, false);
            this.saveItem(parentItem, "DeviceCreadedFiles");
        }
        #endregion
        
        #region private method
        private void saveItem(IProjectItem parent, string dataKey)
        {
            SerializableData savedItemData = parent.Project.GetData(this.ClassGuid, new SerializableData()).GetData<SerializableData>(dataKey, new SerializableData());
            foreach (IProjectItem item in parent.ProjectItems)
            {
                // Children without the flag read as false and are skipped.
                if (item.GetMetadata<bool>("DeviceCreated", false))
                {
                    savedItemData.SetData<SerializableData>(item.ItemId, item.GetMemo());
                }
            }
        }
        #endregion
    }
}
