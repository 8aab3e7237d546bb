using System;
using System.Collections.Generic;
using System.Text;
using System.Collections.Specialized;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// This is the abstract class for the project item.
    /// </summary>
    public class AbstractProjectItem : IProjectItem, IMemoCapable
    {
        /// <summary>
        /// the type of the project item
        /// </summary>
        private ItemType itemType;

        /// <summary>
        /// the metadata of the project item
        /// </summary>
        private SerializableData metadata;

        /// <summary>
        /// the project this item belongs to
        /// </summary>
        private IProject project;

        /// <summary>
        /// the parent item of this item
        /// </summary>
        private IProjectItem parentItem;

        /// <summary>
        /// the sub item list of this item
        /// </summary>
        private List<IProjectItem> projectItems;

        /// <summary>
        /// the id of this item
        /// </summary>
        private String itemId;

        /// <summary>
        /// Create a new instance of <see cref="AbstractProjectItem"/>
        /// </summary>
        public AbstractProjectItem() : this(null)
        {
        }

        /// <summary>
        /// Create a new instance of <see cref="AbstractProjectItem"/>
        /// </summary>
        /// <param name="itemType">type of the item</param>
        public AbstractProjectItem(ItemType itemType)
            : this(null, itemType)
        {
        }

        /// <summary>
        /// Create a new instance of <see cref="AbstractProjectItem"/>
        /// </summary>
        /// <param name="project">the project this item belongs to</param>
        /// <param name="itemType">type of the item</param>
        public AbstractProjectItem(IProject project, ItemType itemType)
        {
            // The project may be null here; it is set later when the item is added under a parent
            // through AddProjectItem.
            this.project = project;
            this.itemType = itemType;
            this.metadata = new SerializableData();
            this.projectItems = new List<IProjectItem>();
        }

        /// <summary>
        /// Active this item
        /// </summary>
        public virtual void Active()
        {
        }

        #region IProjectItem Members

        /// <summary>
        /// The text to display
        /// </summary>
        public virtual string Display
        {
            get
            {
                // An explicit "text" entry, set through the Display setter, wins over the
                // "display" resource key. With neither present the resource lookup is given an
                // empty key.
                if (ContainsMetadata("text"))
                {
                    return GetMetadata("text", string.Empty);
                }
                return ResourceService.GetString(GetMetadata("display", string.Empty));
            }
            set
            {
                SetMetadata("text", value);
            }
        }

        /// <summary>
        /// add new sun item of this item
        /// </summary>
        /// <param name="item">new item</param>
        public void AddProjectItem(IProjectItem item)
        {
            // A child always follows its parent's project, so items moved between projects are
            // re-homed along with their whole subtree by the Project setter.
            if(item.Project != this.Project)
            {
                item.Project = this.Project;
            }
            item.ParentItem = this;
            projectItems.Add(item);
        }

        /// <summary>
        /// Unlike AddProjectItem this adds the whole array at once after re-parenting every
        /// element. A duplicate entry is added twice, and a null element throws before anything is
        /// added.
        /// </summary>
        public void AddProjectItemRange(IProjectItem [] items)
        {
            foreach(IProjectItem item in items)
            {
                if(item.Project != this.Project)
                {
                    item.Project = this.Project;
                }
                item.ParentItem = this;
            }
            projectItems.AddRange(items);
        }

        /// <summary>
        /// remove sub item of this item as well as refrences of this item
        /// </summary>
        /// <param name="item">item to be removed</param>
        /// <returns>true if remove successed</returns>
        public bool RemoveProjectItem(IProjectItem item)
        {
            // Only a direct child is detached. Its project and parent links are cleared before
            // removal so it no longer points back into this tree.
            if (projectItems.Contains(item))
            {
                item.Project = null;
                item.ParentItem = null;
                return projectItems.Remove(item);
            }
            return false;
        }

        /// <summary>
        /// find the sub items of this item by the specified item type
        /// </summary>
        /// <param name="itemType">type of the item</param>
        /// <param name="iterative">whether iterative lookup</param>
        /// <returns>all the items with the specified type</returns>
        public IEnumerable<IProjectItem> GetItemsByType(ItemType itemType, bool iterative)
        {
            // Depth-first and pre-order: a match is listed before the matches found beneath it.
            // The result is a new list, so the caller may change it without touching the tree.
            List<IProjectItem> items = new List<IProjectItem>();
            foreach (IProjectItem file in ProjectItems)
            {
                if (file.ItemType == itemType)
                {
                    items.Add(file);
                }
                if (iterative)
                {
                    items.AddRange(file.GetItemsByType(itemType, iterative));
                }
            }
            return items;
        }

        /// <summary>
        /// find the sub items of this item by the specified item type
        /// </summary>
        /// <param name="itemType">type of the item</param>
        /// <param name="iterative">whether iterative lookup</param>
        /// <returns>the first item with the specified type</returns>
        public IProjectItem GetItemByType(ItemType itemType, bool iterative)
        {
            // Returns the first match in depth-first order, checking a child before its
            // descendants and those before the next sibling. Returns null when nothing matches or
            // there are no children.
            IProjectItem item = null;
            foreach (IProjectItem file in ProjectItems)
            {
                if (file.ItemType == itemType)
                {
                    item = file;
                    break;
                }
                if (iterative)
                {
                    item = file.GetItemByType(itemType, iterative);
                    if (item != null)
                    {
                        break;
                    }
                }
            }
            return item;
        }

        /// <summary>
        /// find the sub items of this item by the specified item type and attribute
        /// </summary>
        /// <param name="itemType">type of the item</param>
        /// <param name="attribute">attribute of the item</param>
        /// <param name="iterative">whether iterative lookup</param>
        /// <returns>all the items with the specified type and attribute</returns>
        public IEnumerable<IProjectItem> GetItemsByType(ItemType itemType, string attribute, bool iterative)
        {
            List<IProjectItem> items = new List<IProjectItem>();
            foreach (IProjectItem file in ProjectItems)
            {
                // Only the presence of the attribute is tested here, not its value.
                if (file.ItemType == itemType && file.ContainsMetadata(attribute))
                {
                    items.Add(file);
                }
                if (iterative)
                {
                    items.AddRange(file.GetItemsByType(itemType, attribute, iterative));
                }
            }
            return items;
        }

        /// <summary>
        /// find the sub items of this item by the specified item type and attribute
        /// </summary>
        /// <param name="itemType">type of the item</param>
        /// <param name="attribute">attribute of the item</param>
        /// <param name="iterative">whether iterative lookup</param>
        /// <returns>the first item with the specified type and attribute</returns>
        public IProjectItem GetItemByType(ItemType itemType, string attribute, bool iterative)
        {
            IProjectItem item = null;
            foreach (IProjectItem file in ProjectItems)
            {
                if (file.ItemType == itemType && file.ContainsMetadata(attribute))
                {
                    item = file;
                    break;
                }
                if (iterative)
                {
                    item = file.GetItemByType(itemType, attribute, iterative);
                    if (item != null)
                    {
                        break;
                    }
                }
            }
            return item;
        }

        /// <summary>
        /// find the sub items of this item by the specified item type, attribute and attribute value
        /// </summary>
        /// <param name="itemType">type of the item</param>
        /// <param name="attribute">attribute of the item</param>
        /// <param name="value">the specified attribute value</param>
        /// <param name="iterative">whether iterative lookup</param>
        /// <returns>all the items with the specified type, attribute and attribute value</returns>
        public IEnumerable<IProjectItem> GetItemsByType(ItemType itemType, string attribute, string value, bool iterative)
        {
            List<IProjectItem> items = new List<IProjectItem>();
            foreach (IProjectItem file in ProjectItems)
            {
                // Presence is checked first so that an item lacking the attribute is not matched
                // when value equals the empty default. Comparison is ordinal and case-sensitive.
                if (file.ItemType == itemType && file.ContainsMetadata(attribute) && file.GetMetadata(attribute, string.Empty) == value)
                {
                    items.Add(file);
                }
                if (iterative)
                {
                    items.AddRange(file.GetItemsByType(itemType, attribute, value, iterative));
                }
            }
            return items;
        }

        /// <summary>
        /// find the sub items of this item by the specified item type, attribute and attribute value
        /// </summary>
        /// <param name="itemType">type of the item</param>
        /// <param name="attribute">attribute of the item</param>
        /// <param name="value">the specified attribute value</param>
        /// <param name="iterative">whether iterative lookup</param>
        /// <returns>the first item with the specified type, attribute and attribute value</returns>
        public IProjectItem GetItemByType(ItemType itemType, string attribute, string value, bool iterative)
        {
            IProjectItem item = null;
            foreach (IProjectItem file in ProjectItems)
            {
                if (file.ItemType == itemType && file.ContainsMetadata(attribute) && file.GetMetadata(attribute, string.Empty) == value)
                {
                    item = file;
                    break;
                }
                if (iterative)
                {
                    item = file.GetItemByType(itemType, attribute, value, iterative);
                    if (item != null)
                    {
                        break;
                    }
                }
            }
            return item;
        }

        /// <summary>
        /// find the sub items of this item by the specified attribute
        /// </summary>
        /// <param name="attribute">attribute of the item</param>
        /// <param name="iterative">whether iterative lookup</param>
        /// <returns>all the items with the specified attribute</returns>
        public IEnumerable<IProjectItem> GetItems(string attribute, bool iterative)
        {
            List<IProjectItem> items = new List<IProjectItem>();
            foreach (IProjectItem file in ProjectItems)
            {
                if (file.ContainsMetadata(attribute))
                {
                    items.Add(file);
                }
                if (iterative)
                {
                    items.AddRange(file.GetItems(attribute, iterative));
                }
            }
            return items;
        }

        /// <summary>
        /// find the sub items of this item by the specified attribute
        /// </summary>
        /// <param name="attribute">attribute of the item</param>
        /// <param name="iterative">whether iterative lookup</param>
        /// <returns>the first item with the specified attribute</returns>
        public IProjectItem GetItem(string attribute, bool iterative)
        {
            IProjectItem item = null;
            foreach (IProjectItem file in ProjectItems)
            {
                if (file.ContainsMetadata(attribute))
                {
                    item = file;
                    break;
                }
                if (iterative)
                {
                    item = file.GetItem(attribute, iterative);
                    if (item != null)
                    {
                        break;
                    }
                }
            }
            return item;
        }

        /// <summary>
        /// find the sub items of this item by the specified attribute and attribute value
        /// </summary>
        /// <param name="attribute">attribute of the item</param>
        /// <param name="value">the specified attribute value</param>
        /// <param name="iterative">whether iterative lookup</param>
        /// <returns>all the items with the specified attribute and attribute value</returns>
        public IEnumerable<IProjectItem> GetItems(string attribute, string value, bool iterative)
        {
            List<IProjectItem> items = new List<IProjectItem>();
            foreach (IProjectItem file in ProjectItems)
            {
                if (file.ContainsMetadata(attribute) && file.GetMetadata(attribute, string.Empty) == value)
                {
                    items.Add(file);
                }
                if (iterative)
                {
                    items.AddRange(file.GetItems(attribute, value, iterative));
                }
            }
            return items;
        }

        /// <summary>
        /// find the sub items of this item by the specified attribute and attribute value
        /// </summary>
        /// <param name="attribute">attribute of the item</param>
        /// <param name="value">the specified attribute value</param>
        /// <param name="iterative">whether iterative lookup</param>
        /// <returns>the first item with the specified attribute and attribute value</returns>
        public IProjectItem GetItem(string attribute, string value, bool iterative)
        {
            IProjectItem item = null;
            foreach (IProjectItem file in ProjectItems)
            {
                if (file.ContainsMetadata(attribute) && file.GetMetadata(attribute, string.Empty) == value)
                {
                    item = file;
                    break;
                }
                if (iterative)
                {
                    item = file.GetItem(attribute, value, iterative);
                    if (item != null)
                    {
                        break;
                    }
                }
            }
            return item;
        }

        /// <summary>
        /// add item metadata
        /// </summary>
        /// <param name="key">attribute</param>
        /// <param name="value">attribute value</param>
        public void SetMetadata(string key, string value)
        {
            metadata.SetData<string>(key, value);
        }

        /// <summary>
        /// add item metadata
        /// </summary>
        /// <param name="key">attribute</param>
        /// <param name="value">attribute value</param>
        public void SetMetadata<T>(string key, T value)
        {
            metadata.SetData<T>(key, value);
        }

        /// <summary>
        /// add item metadata
        /// </summary>
        /// <param name="value">all pairs of attribute and attribute value</param>
        public void CopyMetadata(StringDictionary value)
        {
            // Existing keys are overwritten and keys not in the dictionary are kept.
            // StringDictionary stores its keys in lower case, so the metadata keys arrive
            // lower-cased.
            foreach (String key in value.Keys)
            {
                metadata.SetData<string>(key, value[key]);
            }
        }

        public string GetMetadata(string key, string defaultValue)
        {
            return metadata.GetData<string>(key, defaultValue);
        }

        public T GetMetadata<T>(string key, T defaultValue)
        {
            return metadata.GetData<T>(key, defaultValue);
        }

        public T GetData<T>(string key)
        {
            return metadata.GetData<T>(key);
        }

        public void RemoveMetadata(string key)
        {
            metadata.RemoveData(key);
        }

        /// <summary>
        /// check whether item contains the specified attribute
        /// </summary>
        /// <param name="key">attribute</param>
        /// <returns>true if contains the specified attribute</returns>
        public bool ContainsMetadata(string key)
        {
            return metadata.ContainsData(key);
        }

        public IProject Project
        {
            get
            {
                return project;
            }
            set
            {
                // Setting the same project again does nothing. A change is pushed down to every
                // descendant, which keeps the whole subtree on one project.
                if(project != value)
                {
                    project = value;
                    foreach (IProjectItem item in projectItems)
                    {
                        item.Project = project;
                    }
                }
            }
        }

        public IProjectItem ParentItem
        {
            get
            {
                return parentItem;
            }
            set
            {
                parentItem = value;
            }
        }

        public ItemType ItemType
        {
            get
            {
                return itemType;
            }
            set
            {
                itemType = value;
            }
        }

        public IEnumerable<IProjectItem> ProjectItems
        {
            get
            {
                return projectItems;
            }
        }

        public String ItemId
        {
            get
            {
                // The id is read from metadata once and cached. Changing "itemid" afterwards does
                // not change ItemId, and items without "itemid" all report "Unknown".
                if (string.IsNullOrEmpty(this.itemId))
                {
                    this.itemId = this.metadata.GetData<String>("itemid", "Unknown");
                }
                return this.itemId;
            }
        }
        #endregion

        #region IMemoCapable Members

        /// <summary>
        /// Child memos are keyed by ItemId. Two children with the same id, for example two that
        /// both lack "itemid" and report "Unknown", make this throw. A child id that equals a key
        /// written by GetItemItemMemo, such as "visible", also throws.
        /// </summary>
        public SerializableData GetMemo()
        {
            SerializableData data = GetItemMemo();
            foreach (IProjectItem item in projectItems)
            {
                if (! data.ContainsData(item.ItemId))
                {
                    data.SetData<SerializableData>(item.ItemId, item.GetMemo());
                }
                else
                {
                    throw new ArgumentOutOfRangeException("ProjectItem guid is already exist: " + item.ItemId);
                }
            }
            return data;
        }

        public void SetMemo(SerializableData memo)
        {
            // This item's own state is restored first. Children are then restored only when the
            // memo holds an entry for their id; children without one keep their current state.
            this.SetItemMemo(memo);
            foreach (IProjectItem item in projectItems)
            {
                if (memo.ContainsData(item.ItemId))
                {
                    item.SetMemo(memo.GetData<SerializableData>(item.ItemId, new SerializableData()));
                }
            }
        }
        #endregion

        #region protected virtual method
        /// <summary>
        /// The base memo stores only visibility, defaulting to true. Subclasses override this to
        /// save more, and should keep it in step with SetItemMemo.
        /// </summary>
        protected virtual SerializableData GetItemMemo()
        {
            SerializableData memo = new SerializableData();
            memo.SetData<bool>("visible", this.GetMetadata<bool>("visible", true));
            return memo;
        }

        protected virtual void SetItemMemo(SerializableData memo)
        {
            // A memo without "visible" leaves the current value alone instead of resetting it.
            if (memo.ContainsData("visible"))
            {
                this.SetMetadata<bool>("visible", memo.GetData<bool>("visible", true));
            }
        }
        #endregion
    }
}
