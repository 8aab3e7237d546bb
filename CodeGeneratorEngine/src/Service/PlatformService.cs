/*
 * Keeps process-wide platform state in static fields. The category tree is built once from the
 * add-in tree path on first access, and a map links each project to its chosen platform
 * descriptor. Lookups take a SerializableData whose "name" entry is matched against descriptors by
 * chip name, or against categories by case-insensitive name, searching the tree depth-first.
 */
#region

using System;
using System.Collections.Generic;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AddinTreeCore;

#endregion

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    public static class PlatformService
    {
        private const string categoryPath = "/CaltaTor/TorroVio/CodeGenerator/Devices/Platforms";

        /// <summary>
        /// Null until PlatformCategorys is first read; after that the same list is reused for the
        /// life of the process.
        /// </summary>
        private static List<PlatformCategory> categorys;
        /// <summary>
        /// Keyed by the project object itself; an entry stays until RemoveProjectPlatformMap is
        /// called for that project.
        /// </summary>
        private static readonly Dictionary<IProject, PlatformDescriptor> projectPlatformMap = new Dictionary<IProject, PlatformDescriptor>();
        /// <summary>
        /// Fixed identifier exposed through ClassGuid; nothing in this class reads it otherwise.
        /// </summary>
        private static Guid classGuid = new Guid("3BEC8C90-E2AA-4E26-8743-33A781338DF7");

        public static List<PlatformCategory> PlatformCategorys
        {
            get
            {
                if (categorys == null)
                {
                    CreateCategorys();
                }

                return categorys;
            }
        }

        /// <summary>
        /// Replaces any existing entry, so a project maps to at most one platform.
        /// </summary>
        public static void SetProjectPlatformMap(IProject project, PlatformDescriptor platform)
        {
            if (projectPlatformMap.ContainsKey(project))
            {
                projectPlatformMap[project] = platform;
            }
            else
            {
                projectPlatformMap.Add(project, platform);
            }
        }

        /// <summary>
        /// Does nothing for a project that has no entry.
        /// </summary>
        public static void RemoveProjectPlatformMap(IProject project)
        {
            if (projectPlatformMap.ContainsKey(project))
            {
                projectPlatformMap.Remove(project);
            }
        }

        public static PlatformCategory GetPlatformCategory(SerializableData platfomCategoryInfo)
        {
            return SearchPlatformCategory(PlatformCategorys, platfomCategoryInfo);
        }

        /// <summary>
        /// Unlike GetPlatformCategory, this collects every category whose name matches, not just
        /// the first.
        /// </summary>
        public static List<PlatformCategory> GetPlatformCategorys(SerializableData platfomCategoryInfo)
        {
            List<PlatformCategory> platformCategorys = new List<PlatformCategory>();
            SearchPlatformCategorys(PlatformCategorys, platformCategorys, platfomCategoryInfo);
            return platformCategorys;
        }

        /// <summary>
        /// Returns null for a project that was never mapped or has already been removed.
        /// </summary>
        public static PlatformDescriptor GetPlatformDescriptor(IProject project)
        {
            if (projectPlatformMap.ContainsKey(project))
            {
                return projectPlatformMap[project];
            }

            return null;
        }

        public static PlatformDescriptor GetPlatformDescriptor(SerializableData platfomInfo)
        {
            return SearchPlatform(PlatformCategorys, platfomInfo);
        }

        public static Guid ClassGuid
        {
            get { return classGuid; }
        }

        private static void CreateCategorys()
        {
            categorys = AddinTree.BuildItems<PlatformCategory>(categoryPath, null, false);
        }

        /// <summary>
        /// Within each category, its own platforms are tested before its subcategories, and the
        /// first descriptor whose IsSupportDevice accepts the name wins. Returns null when none
        /// does.
        /// </summary>
        private static PlatformDescriptor SearchPlatform(List<PlatformCategory> categories, SerializableData platformInfo)
        {
            string chipName = platformInfo.GetData<string>("name");

            foreach (PlatformCategory category in categories)
            {
                foreach (PlatformDescriptor platform in category.Platforms)
                {
                    if (platform.IsSupportDevice(chipName))
                    {
                        return platform;
                    }
                }
                
                PlatformDescriptor result = SearchPlatform(category.Categorys, platformInfo);
                
                if (result != null)
                {
                    return result;
                }
            }

            return null;
        }

        /// <summary>
        /// Searches in pre-order: a category is compared before its subcategories, so a parent
        /// sharing a child's name is returned first.
        /// </summary>
        private static PlatformCategory SearchPlatformCategory(List<PlatformCategory> categories, SerializableData platfomCategoryInfo)
        {
            string platformCategoryName = platfomCategoryInfo.GetData<string>("name");

            foreach (PlatformCategory category in categories)
            {
                if (category.Name.Equals(platformCategoryName, StringComparison.OrdinalIgnoreCase))
                {
                    return category;
                }

                PlatformCategory result = SearchPlatformCategory(category.Categorys, platfomCategoryInfo);
                if (result != null)
                {
                    return result;
                }
            }

            return null;
        }

        /// <summary>
        /// A matching category is added and its subtree is not searched further. For name "A", with
        /// a top-level A containing another A plus a B containing an A, the result is the outer A
        /// and B's A.
        /// </summary>
        private static void SearchPlatformCategorys(List<PlatformCategory> sourceCategories, List<PlatformCategory> targetCategories, SerializableData platfomCategoryInfo)
        {
            string platformCategoryName = platfomCategoryInfo.GetData<string>("name");

            foreach (PlatformCategory category in sourceCategories)
            {
                if (category.Name.Equals(platformCategoryName, StringComparison.OrdinalIgnoreCase))
                {
                    targetCategories.Add(category);
                }
                else
                {
                    SearchPlatformCategorys(category.Categorys, targetCategories, platfomCategoryInfo);
                }
            }
        }
    }
}
