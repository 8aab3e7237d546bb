/*
 * Wraps one add-in tree extension that describes a platform category, exposing its name and its
 * display text resolved through resources. On first access its child objects are split into
 * platform descriptors and subcategories, and each child gets a back-link to this category.
 * Descriptors and GetMemo use these back-links to walk upward. GetMemo copies the extension
 * properties and nests the parent's memo under "category", repeating up to the root.
 */
#region

using System;
using System.Collections;
using System.Collections.Generic;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AddinTreeCore;

#endregion

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    public class PlatformCategory : IMemoCapable
    {
        private readonly Extension extension;
        /// <summary>
        /// Raw children as supplied by the extension builder; CreateCategory ignores entries that
        /// are neither PlatformDescriptor nor PlatformCategory.
        /// </summary>
        private readonly ArrayList subItems;
        private List<PlatformCategory> categorys;
        private List<PlatformDescriptor> platforms;
        private PlatformCategory parentCategory;

        public PlatformCategory(Extension extension, ArrayList subItems)
        {
            this.extension = extension;
            this.subItems = subItems;
        }

        /// <summary>
        /// Fills both lists in one pass; a null subItems leaves them empty rather than null.
        /// Children's ParentCategory is set here, so back-links do not exist until Platforms or
        /// Categorys is first read.
        /// </summary>
        private void CreateCategory()
        {
            platforms = new List<PlatformDescriptor>();
            categorys = new List<PlatformCategory>();

            if (subItems != null)
            {
                foreach (object o in subItems)
                {
                    if (o is PlatformDescriptor)
                    {
                        ((PlatformDescriptor)o).ParentCategory = this;
                        platforms.Add((PlatformDescriptor)o);
                    }
                    else if (o is PlatformCategory)
                    {
                        ((PlatformCategory)o).ParentCategory = this;
                        categorys.Add((PlatformCategory)o);
                    }
                }
            }
        }

        public string Name
        {
            get { return extension.Property.GetProperty("name"); }
        }

        public List<PlatformDescriptor> Platforms
        {
            get
            {
                if (platforms == null)
                {
                    CreateCategory();
                }

                return platforms;
            }
        }

        public List<PlatformCategory> Categorys
        {
            get
            {
                // Tests platforms because CreateCategory fills both lists in the same call.
                if (platforms == null)
                {
                    CreateCategory();
                }

                return categorys;
            }
        }

        public string Display
        {
            get { return ResourceService.GetString(extension.Property.GetProperty("display")); }
        }

        public PlatformCategory ParentCategory
        {
            get { return parentCategory; }
            set { parentCategory = value; }
        }

        /// <summary>
        /// For a category C under root R, the memo holds C's properties plus a "category" entry
        /// with R's properties, and R's memo has no "category" entry.
        /// </summary>
        public SerializableData GetMemo()
        {
            SerializableData st = new SerializableData();
            foreach (string key in extension.Property.Keys)
            {
                st.SetData(key, extension.Property.GetProperty(key));
            }

            if (parentCategory != null)
            {
                st.SetData("category", parentCategory.GetMemo());
            }

            return st;
        }

        public void SetMemo(SerializableData memo)
        {
            throw new NotSupportedException();
        }
    }
}
