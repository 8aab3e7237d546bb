/*
 * Holds a project's top-level items, two keyed SerializableData stores, its file name and path,
 * and a dirty flag. One store is set through SetData/GetData and the other through
 * SetPreference/GetPreference. Adding an item ties it to this project and clears its parent link,
 * and removing it clears both links. The lookup methods walk the item tree depth-first: each
 * top-level item is tested, then, when iterative is true, the same query is passed to that item
 * before moving to its next sibling. Changing IsDirty raises DirtyChanged only when the value
 * actually flips.
 */
#region

using System;
using System.Collections.Generic;
using System.Linq;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AbstractGui;

#endregion

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    public class AbstractProject : IProject, IDirtyCapable
    {
        /// <summary>
        /// Backing flag for IsDirty; it starts false, so a new project begins clean.
        /// </summary>
        private bool isDirty;

        private string fileName;

        private string path;

        /// <summary>
        /// Holds top-level items only; nested items sit under their parents and are reached through
        /// the recursive lookups.
        /// </summary>
        private List<IProjectItem> projectItems;

        private SerializableData projectPreference;

        private SerializableData projectDate;

        /// <summary>
        /// Both stores are created here, so SetData and SetPreference work on a fresh project
        /// without further setup.
        /// </summary>
        public AbstractProject()
        {
            projectItems = new List<IProjectItem>();
            projectPreference = new SerializableData();
            projectDate = new SerializableData();
        }

        /// <summary>
        /// Top-level items get a null ParentItem. The list is not checked for duplicates, so adding
        /// the same item twice lists it twice.
        /// </summary>
        public void AddProjectItem(IProjectItem item)
        {
            // Project is assigned only on a mismatch, so an item already owned by this project
            // keeps its link untouched.
            if (item.Project != this)
            {
                item.Project = this;
            }

            item.ParentItem = null;
            projectItems.Add(item);
        }

        /// <summary>
        /// Links every item first, then appends the whole array in one AddRange, keeping the
        /// array's order. A null array throws NullReferenceException in the foreach before anything
        /// is added.
        /// </summary>
        public void AddProjectItemRange(IProjectItem[] items)
        {
            foreach (IProjectItem item in items)
            {
                if (item.Project != this)
                {
                    item.Project = this;
                }

                item.ParentItem = null;
            }

            projectItems.AddRange(items);
        }

        /// <summary>
        /// Returns false and leaves the item's links alone when it is not a top-level member; links
        /// are cleared only for an item actually in the list.
        /// </summary>
        public bool RemoveProjectItem(IProjectItem item)
        {
            if (projectItems.Contains(item))
            {
                item.Project = null;
                item.ParentItem = null;
                return projectItems.Remove(item);
            }

            return false;
        }

        /// <summary>
        /// Stores under a Guid key in the data store, which is separate from the preference store
        /// used by SetPreference.
        /// </summary>
        public void SetData(Guid key, SerializableData data)
        {
            projectDate.SetData(key, data);
        }
        
        public SerializableData GetData(Guid key, SerializableData defaultData)
        {
            return projectDate.GetData(key, defaultData);
        }

        public void SetPreference(Guid key, SerializableData preference)
        {
            projectPreference.SetData(key, preference);
        }

        public SerializableData GetPreference(Guid key, SerializableData defaultPreference)
        {
            return projectPreference.GetData(key, defaultPreference);
        }


        /// <summary>
        /// Results come in pre-order. If top-level A matches, its child B matches and sibling C
        /// matches, the list is A, B, C. With iterative false, only top-level items are tested.
        /// When nothing matches, the result is an empty list, never null.
        /// </summary>
        public IEnumerable<IProjectItem> GetItemsByType(ItemType itemType, bool iterative)
        {
            // This local list shadows the field of the same name; the loop reads the field through
            // the ProjectItems property, and the field is not modified.
            List<IProjectItem> projectItems = new List<IProjectItem>();

            foreach (IProjectItem item in ProjectItems)
            {
                if (item.ItemType == itemType)
                {
                    projectItems.Add(item);
                }

                if (iterative)
                {
                    projectItems.AddRange(item.GetItemsByType(itemType, true));
                }
            }

            return projectItems;
        }

        /// <summary>
        /// Returns the first match in the same depth-first order as GetItemsByType, or null. A
        /// top-level item that matches is returned before its own descendants are searched.
        /// </summary>
        public IProjectItem GetItemByType(ItemType itemType, bool iterative)
        {
            IProjectItem projectItem = null;

            foreach (IProjectItem item in ProjectItems)
            {
                if (item.ItemType == itemType)
                {
                    projectItem = item;
                    break;
                }

                if (iterative)
                {
                    // A null result here simply overwrites projectItem with null, and the loop
                    // goes on to the next sibling.
                    projectItem = item.GetItemByType(itemType, true);

                    if (projectItem != null)
                    {
                        break;
                    }
                }
            }

            return projectItem;
        }

        /// <summary>
        /// Adds a metadata condition: the item must be of itemType and carry the attribute key, but
        /// the attribute's value is not checked.
        /// </summary>
        public IEnumerable<IProjectItem> GetItemsByType(ItemType itemType, string attribute, bool iterative)
        {
            List<IProjectItem> items = new List<IProjectItem>();

            foreach (IProjectItem item in ProjectItems)
            {
                if (item.ItemType == itemType && item.ContainsMetadata(attribute))
                {
                    items.Add(item);
                }

                if (iterative)
                {
                    items.AddRange(item.GetItemsByType(itemType, attribute, true));
                }
            }

            return items;
        }

        public IProjectItem GetItemByType(ItemType itemType, string attribute, bool iterative)
        {
            IProjectItem projectItem = null;

            foreach (IProjectItem item in ProjectItems)
            {
                if (item.ItemType == itemType && item.ContainsMetadata(attribute))
                {
                    projectItem = item;
                    break;
                }

                if (iterative)
                {
                    projectItem = item.GetItemByType(itemType, attribute, true);

                    if (projectItem != null)
                    {
                        break;
                    }
                }
            }

            return projectItem;
        }

        /// <summary>
        /// Matches on type, on the presence of the attribute, and on an exact, case-sensitive
        /// string comparison of the attribute's value with value.
        /// </summary>
        public IEnumerable<IProjectItem> GetItemsByType(ItemType itemType, string attribute, string value, bool iterative)
        {
            List<IProjectItem> items = new List<IProjectItem>();

            foreach (IProjectItem item in ProjectItems)
            {
                // The ContainsMetadata test runs first, so an item lacking the attribute cannot
                // match through the default that GetMetadata would return.
                if (item.ItemType == itemType && item.ContainsMetadata(attribute) &&
                    item.GetMetadata(attribute, string.Empty) == value)
                {
                    items.Add(item);
                }

                if (iterative)
                {
                    items.AddRange(item.GetItemsByType(itemType, attribute, value, true));
                }
            }

            return items;
        }

        public IProjectItem GetItemByType(ItemType itemType, string attribute, string value, bool iterative)
        {
            IProjectItem projectItem = null;

            foreach (IProjectItem item in ProjectItems)
            {
                if (item.ItemType == itemType && item.ContainsMetadata(attribute) &&
                    item.GetMetadata(attribute, string.Empty) == value)
                {
                    projectItem = item;
                    break;
                }

                if (iterative)
                {
                    projectItem = item.GetItemByType(itemType, attribute, value, true);

                    if (projectItem != null)
                    {
                        break;
                    }
                }
            }

            return projectItem;
        }

        /// <summary>
        /// Ignores item type and collects every item that carries the attribute key, at any depth
        /// when iterative is true.
        /// </summary>
        public IEnumerable<IProjectItem> GetItems(string attribute, bool iterative)
        {
            List<IProjectItem> items = new List<IProjectItem>();

            foreach (IProjectItem item in ProjectItems)
            {
                if (item.ContainsMetadata(attribute))
                {
                    items.Add(item);
                }

                if (iterative)
                {
                    items.AddRange(item.GetItems(attribute, true));
                }
            }

            return items;
        }

        public IProjectItem GetItem(string attribute, bool iterative)
        {
            IProjectItem projectItem = null;

            foreach (IProjectItem item in ProjectItems)
            {
                if (item.ContainsMetadata(attribute))
                {
                    projectItem = item;
                    break;
                }

                if (iterative)
                {
                    projectItem = item.GetItem(attribute, true);

                    if (projectItem != null)
                    {
                        break;
                    }
                }
            }

            return projectItem;
        }

        /// <summary>
        /// Works like GetItems(attribute, iterative) but also requires GetMetadata(attribute) to
        /// equal value exactly.
        /// </summary>
        public IEnumerable<IProjectItem> GetItems(string attribute, string value, bool iterative)
        {
            List<IProjectItem> items = new List<IProjectItem>();

            foreach (IProjectItem item in ProjectItems)
            {
                if (item.ContainsMetadata(attribute) && item.GetMetadata(attribute, string.Empty) == value)
                {
                    items.Add(item);
                }

                if (iterative)
                {
                    items.AddRange(item.GetItems(attribute, value, true));
                }
            }

            return items;
        }

        public IProjectItem GetItem(string attribute, string value, bool iterative)
        {
            IProjectItem projectItem = null;

            foreach (IProjectItem item in ProjectItems)
            {
                if (item.ContainsMetadata(attribute) && item.GetMetadata(attribute, string.Empty) == value)
                {
                    projectItem = item;
                    break;
                }

                if (iterative)
                {
                    projectItem = item.GetItem(attribute, value, true);

                    if (projectItem != null)
                    {
                        break;
                    }
                }
            }

            return projectItem;
        }

        /// <summary>
        /// The setter swaps in a whole store, so later SetData and GetData calls go to the new
        /// object.
        /// </summary>
        public SerializableData ProjectData
        {
            get { return projectDate; }
            set { projectDate = value; }
        }

        public SerializableData ProjectPreference
        {
            get { return projectPreference; }
            set { projectPreference = value; }
        }

        /// <summary>
        /// Exposes the live list typed as IEnumerable, so callers see later additions and removals.
        /// Adding or removing items while enumerating it throws InvalidOperationException.
        /// </summary>
        public IEnumerable<IProjectItem> ProjectItems
        {
            get { return projectItems; }
        }

        public string FileName
        {
            get { return fileName; }
            set { fileName = value; }
        }

        public string Path
        {
            get { return path; }
            set { path = value; }
        }

        /// <summary>
        /// Always true here; subclasses can override it.
        /// </summary>
        public virtual bool CanDirty
        {
            get { return true; }
        }

        /// <summary>
        /// The setter ignores assignments that leave the value unchanged, so repeated IsDirty =
        /// true raises DirtyChanged only once. A derived class that overrides the setter skips this
        /// check unless it calls base.
        /// </summary>
        public virtual bool IsDirty
        {
            get { return isDirty; }
            set
            {
                if (isDirty != value)
                {
                    isDirty = value;
                    OnDirtyChanged(this, new EventArgs());
                }
            }
        }

        /// <summary>
        /// The null check keeps a change with no subscribers from throwing.
        /// </summary>
        private void OnDirtyChanged(object sender, EventArgs args)
        {
            if (DirtyChanged != null)
            {
                DirtyChanged(sender, args);
            }
        }

        public event EventHandler DirtyChanged;
    }
}
