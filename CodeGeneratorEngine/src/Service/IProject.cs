/*
 * Declares what a project offers: a file name, a path and a dirty flag, two stored blocks of
 * SerializableData (the project data and the per-user preference), and the list of top-level items
 * with add and remove calls. It also declares Guid-keyed data and preference access, and searches
 * for items by item type, attribute and value.
 */
using System;
using System.Collections.Generic;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// A project: its top-level items, its stored data and its per-user preferences.
    /// </summary>
    public interface IProject
    {
        string FileName { get; set; }

        string Path { get; set; }

        bool IsDirty { get; set; }

        SerializableData ProjectData { get; set; }

        SerializableData ProjectPreference { get; set; }

        IEnumerable<IProjectItem> ProjectItems { get; }

        void AddProjectItem(IProjectItem item);

        void AddProjectItemRange(IProjectItem[] items);

        bool RemoveProjectItem(IProjectItem item);

        /// <summary>
        /// Data and preferences are kept apart under their own Guid keys, and each getter takes a
        /// fallback SerializableData along with the key.
        /// </summary>
        void SetData(Guid key, SerializableData data);

        SerializableData GetData(Guid key, SerializableData defaultData);

        void SetPreference(Guid key, SerializableData preference);

        SerializableData GetPreference(Guid key, SerializableData defaultPreference);

        /// <summary>
        /// Each filter comes in a pair: a plural form that returns an IEnumerable and a singular
        /// form that returns one IProjectItem, with the same arguments.
        /// </summary>
        IEnumerable<IProjectItem> GetItemsByType(ItemType itemType, bool iterative);

        IProjectItem GetItemByType(ItemType itemType, bool iterative);

        IEnumerable<IProjectItem> GetItemsByType(ItemType itemType, string attribute, bool iterative);

        IProjectItem GetItemByType(ItemType itemType, string attribute, bool iterative);

        IEnumerable<IProjectItem> GetItemsByType(ItemType itemType, string attribute, string value, bool iterative);

        IProjectItem GetItemByType(ItemType itemType, string attribute, string value, bool iterative);

        IEnumerable<IProjectItem> GetItems(string attribute, bool iterative);

        IProjectItem GetItem(string attribute, bool iterative);

        IEnumerable<IProjectItem> GetItems(string attribute, string value, bool iterative);

        IProjectItem GetItem(string attribute, string value, bool iterative);
    }
}
