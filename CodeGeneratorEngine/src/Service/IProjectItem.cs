/*
 * Declares a node of the project tree. It has a display text, a kind and an id, settable links to
 * its project and parent, a list of sub items with add and remove calls, the same item searches as
 * IProject, and string-keyed metadata read and written as text or as a typed value.
 */
using System.Collections.Generic;
using System.Collections.Specialized;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// An item of a project tree: its kind, metadata and sub items.
    /// </summary>
    public interface IProjectItem : IMemoCapable
    {
        string Display { get; set; }

        IProject Project { get; set; }

        /// <summary>
        /// Project and ParentItem are settable, so whatever adds an item to the tree can set its
        /// place there.
        /// </summary>
        IProjectItem ParentItem { get; set; }

        ItemType ItemType { get; }

        string ItemId { get; }

        IEnumerable<IProjectItem> ProjectItems { get; }

        void AddProjectItem(IProjectItem item);

        void AddProjectItemRange(IProjectItem[] items);

        bool RemoveProjectItem(IProjectItem item);

        /// <summary>
        /// These are the same searches IProject offers, so a search can start at the project or at
        /// any item.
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

        /// <summary>
        /// Metadata is keyed by string and has a string and a generic overload for both set and
        /// get, while CopyMetadata takes a whole StringDictionary at once.
        /// </summary>
        void SetMetadata(string key, string value);

        void SetMetadata<T>(string key, T value);

        void CopyMetadata(StringDictionary value);

        string GetMetadata(string key, string defaultValue);

        T GetMetadata<T>(string key, T defaultValue);

        T GetData<T>(string key);

        bool ContainsMetadata(string key);

        void RemoveMetadata(string key);
    }
}
