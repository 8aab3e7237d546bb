/*
 * Loads add-in files, merges their extensions into one shared tree of nodes, and registers their
 * resources and extension point handlers; callers then build objects from a path in that tree.
 * LoadAddins is the entry point: it loads each listed file through Addin.Load, then passes every
 * loaded add-in through InsertToAddinTree, which stores resources, extension paths and runtimes,
 * and finally sorts the whole tree once. The BuildItems and BuildItem methods resolve a path with
 * SearchAddinTreeNode and hand the node's own build to AddinTreeNode. All state is static and
 * shared by every caller; rootNode and both handler dictionaries keep their contents across
 * LoadAddins calls, and only the add-in list is replaced.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AddinTreeCore
{
    /// <summary>
    /// Global registry: the tree of extensions keyed by '/'-separated paths, plus extension point
    /// handlers keyed case-insensitively by name. The built-in handlers are registered in the
    /// static constructor, before any add-in can add its own.
    /// </summary>
    public static class AddinTree
    {
        /// <summary>
        /// Every path starts here, and a null or empty path resolves to this node in both the
        /// create and the search walk.
        /// </summary>
        private static AddinTreeNode rootNode = new AddinTreeNode();
        /// <summary>
        /// Stays null until LoadAddins runs, so Addins returns null before the first load.
        /// </summary>
        private static List<Addin> addinList;
        private static Dictionary<String, IExtensionPoint> extensionPoints = new Dictionary<String, IExtensionPoint>(StringComparer.OrdinalIgnoreCase);
        /// <summary>
        /// Kept apart from extensionPoints, so the same name may appear in both dictionaries
        /// without a clash.
        /// </summary>
        private static Dictionary<String, IConditionExtensionPoint> conditionExtensionPoints = new Dictionary<String, IConditionExtensionPoint>(StringComparer.OrdinalIgnoreCase);

        static AddinTree() {
            AddDefaultExtensionPoint();
            AddDefaultConditionExtensionPoint();
        }
        /// <summary>
        /// Add-in files that fail to load are skipped silently. All successful loads finish before
        /// any insertion, and sorting runs once, after every add-in has contributed, so
        /// before/after rules can refer to extensions from other add-ins.
        /// </summary>
        public static void LoadAddins(List<string> addins,List<string>disabledAddins)
        {
            // Only the list is recreated here; nodes and extension points from an earlier call are
            // kept, so a second call adds to the existing tree.
            addinList = new List<Addin>();
            foreach (String addin in addins)
            {
                // List.Contains uses ordinal string equality, so a disabled entry must match the
                // add-in path text exactly, including case.
                if (disabledAddins != null && disabledAddins.Contains(addin))
                {
                    continue;
                }
                Addin info = null;
                try
                {
                    info = Addin.Load(addin);
                }
                catch (Exception)
                {
                    continue;
                }
                // An add-in whose Enable flag is false still lands in Addins, though
                // InsertToAddinTree adds nothing for it.
                addinList.Add(info);
            }

            foreach (Addin addin in addinList)
            {
                // A LoadAddinException from a duplicate extension point name leaves this loop:
                // add-ins inserted before it stay in the tree, and the sort below does not run.
                InsertToAddinTree(addin);
            }
            // Passing true makes SortExtension recurse into every child, so every node in the tree
            // gets ordered.
            rootNode.SortExtension(true);
        }

        /// <summary>
        /// Disabled add-ins contribute nothing: no resources, extensions or extension points.
        /// </summary>
        public static void InsertToAddinTree(Addin addin)
        {
            if (addin.Enable)
            {
                // Extensions are only stored during insertion and nothing is built, so an
                // extension may use a handler that a later add-in registers.
                foreach (AddinResource resource in addin.AddinResources)
                {
                    InsertResource(resource);
                }

                foreach (ExtensionPath path in addin.AddinExtensionPaths.Values)
                {
                    InsertExtensionPath(path);
                }

                foreach (Runtime runtime in addin.AddinRuntimes)
                {
                    InsertRuntime(runtime);
                }
            }
        }

        /// <summary>
        /// When the path is missing and the flag is false, returns an empty list instead of
        /// throwing.
        /// </summary>
        public static List<T> BuildItems<T>(String path, Object caller, Boolean throwExceptionWhenNotExist)
        {
            // With the flag set, a missing segment throws LoadAddinException rather than returning
            // null.
            AddinTreeNode node = SearchAddinTreeNode(path, throwExceptionWhenNotExist);
            if (node == null)
            {
                return new List<T>();
            }
            // The node build throws RunCoreException when an extension yields something that is
            // neither T nor an IBuildFilter.
            return node.BuildItems<T>(caller);
        }
        
        /// <summary>
        /// Untyped counterpart: there is no type check, so every non-null result that is not a
        /// filter is kept.
        /// </summary>
        public static ArrayList BuildItems(String path, Object caller, Boolean throwExceptionWhenNotExist)
        {
            AddinTreeNode node = SearchAddinTreeNode(path, throwExceptionWhenNotExist);
            if (node == null)
            {
                return new ArrayList();
            }
            return node.BuildItems(caller);
        }

        /// <summary>
        /// Builds every item at the node and returns only the first, or default(T) if none.
        /// </summary>
        public static T BuildItem<T>(String path, Object caller, Boolean throwExceptionWhenNotExist)
        {
            AddinTreeNode node = SearchAddinTreeNode(path, throwExceptionWhenNotExist);
            if (node == null)
            {
                return default(T);
            }
            // Every extension at the node is built, so every builder runs even though only the
            // first result is returned.
            List<T> items = node.BuildItems<T>(caller);
            if (items.Count > 0)
            {
                return items[0];
            }
            return default(T);
        }

        public static Object BuildItem(String path, Object caller, Boolean throwExceptionWhenNotExist)
        {
            AddinTreeNode node = SearchAddinTreeNode(path, throwExceptionWhenNotExist);
            if (node == null)
            {
                return null;
            }
            // As in the generic form, all items are built before the first one is taken.
            ArrayList items = node.BuildItems(caller);
            if (items.Count > 0)
            {
                return items[0];
            }
            return null;
        }

        /// <summary>
        /// Throws LoadAddinException when any segment is missing.
        /// </summary>
        public static AddinTreeNode SearchAddinTreeNode(String path)
        {
            return SearchAddinTreeNode(path, true);
        }

        private static void InsertExtensionPath(ExtensionPath extPath)
        {
            // Extensions are appended in insertion order, so at a shared path a later add-in's
            // extensions follow an earlier one's until SortExtension reorders them.
            CreateAddinTreeNode(extPath.Path).Extensions.AddRange(extPath.Extensions);
        }

        /// <summary>
        /// A name that duplicates a built-in or earlier extension point aborts the insert with
        /// LoadAddinException. Names compare case-insensitively, so "class" collides with "Class".
        /// </summary>
        private static void InsertRuntime(Runtime runtime)
        {
            // Names registered before a duplicate stay in the dictionary after the exception.
            foreach (ExtensionPoint extensionPoint in runtime.ExtensionPoints)
            {
                if (ExtensionPoints.ContainsKey(extensionPoint.Name))
                {
                    throw new LoadAddinException("Extension point is already exist: " + extensionPoint.Name);
                }
                ExtensionPoints.Add(extensionPoint.Name, extensionPoint as IExtensionPoint);
            }

            foreach (ConditionExtensionPoint conditionExtensionPoint in runtime.ConditionExtensionPoints)
            {
                if (ConditionExtensionPoints.ContainsKey(conditionExtensionPoint.Name))
                {
                    throw new LoadAddinException("Condition extension point is already exist:" + conditionExtensionPoint.Name);
                }
                ConditionExtensionPoints.Add(conditionExtensionPoint.Name, conditionExtensionPoint as IConditionExtensionPoint);
            }
        }

        private static void InsertResource(AddinResource resource)
        {
            // Resources go to the resource service rather than into the tree.
            Service.ResourceService.RegisterResource(resource);
        }

        /// <summary>
        /// Walks the path, creating missing nodes; an empty path means the root. Example: "A/B"
        /// creates child "A" of the root, then "B" under it. Segment names are case-sensitive.
        /// </summary>
        private static AddinTreeNode CreateAddinTreeNode(String path)
        {
            if (String.IsNullOrEmpty(path))
            {
                return rootNode;
            }

            // Segments are not trimmed or filtered: "A/" splits into "A" and "", so a child named
            // "" is created under A.
            String[] namesList = path.Split('/');
            AddinTreeNode currentTreeNode = rootNode;
            for (int i = 0; i < namesList.Length; i++)
            {
                if (currentTreeNode.Childs.ContainsKey(namesList[i]))
                {
                    currentTreeNode = currentTreeNode.Childs[namesList[i]];
                }
                else
                {
                    // The new node is stored under the exact segment text, so "a" and "A" become
                    // separate siblings.
                    currentTreeNode.Childs[namesList[i]] = new AddinTreeNode();
                    currentTreeNode = currentTreeNode.Childs[namesList[i]];
                }
            }
            return currentTreeNode;
        }

        /// <summary>
        /// Same walk as CreateAddinTreeNode, but a missing segment either throws or returns null,
        /// depending on the flag.
        /// </summary>
        private static AddinTreeNode SearchAddinTreeNode(String path, Boolean throwExceptionWhenNotExist)
        {
            if (String.IsNullOrEmpty(path))
            {
                return rootNode;
            }

            // Split the same way as CreateAddinTreeNode, so a lookup must spell the path as it was
            // inserted; "A/B/" looks for a child named "" under B.
            String[] namesList = path.Split('/');
            AddinTreeNode currentTreeNode = rootNode;
            for (int i = 0; i < namesList.Length; i++)
            {
                if (!currentTreeNode.Childs.ContainsKey(namesList[i]))
                {
                    if (throwExceptionWhenNotExist)
                    {
                        // The message names the first segment not found together with the full
                        // path.
                        throw new LoadAddinException(namesList[i] + "addin tree node of " + path + " is not exist");
                    }
                    else
                    {
                        return null;
                    }
                }
                else
                {
                    currentTreeNode = currentTreeNode.Childs[namesList[i]];
                }
            }
            return currentTreeNode;
        }

        /// <summary>
        /// Exposes the live list built by the last LoadAddins call, with no copy.
        /// </summary>
        public static List<Addin> Addins{
            get{
                return addinList;
            }
        }

        /// <summary>
        /// Returns the live dictionary, so a caller can add handlers directly and skip the
        /// duplicate check in InsertRuntime.
        /// </summary>
        public static Dictionary<String, IConditionExtensionPoint> ConditionExtensionPoints {
            get {
                return conditionExtensionPoints;
            }
        }

        /// <summary>
        /// Same live dictionary that InsertRuntime fills; changes made through it affect every
        /// later lookup.
        /// </summary>
        public static Dictionary<String, IExtensionPoint> ExtensionPoints {
            get {
                return extensionPoints;
            }
        }

        /// <summary>
        /// These names are reserved in any letter case: an add-in runtime that declares one of them
        /// makes InsertRuntime throw.
        /// </summary>
        private static void AddDefaultExtensionPoint()
        {
            extensionPoints.Add("Class", new ClassExtensionPoint());
            extensionPoints.Add("String", new StringExtensionPoint());
            extensionPoints.Add("Regex", new RegexExtensionPoint());

            extensionPoints.Add("Include", new IncludeExtensionPoint());
            extensionPoints.Add("Filter", new CommonFilterExtensionPoint());
            
            extensionPoints.Add("Icon", new IconExtensionPoint());

            extensionPoints.Add("Pad", new AbstractGui.PadExtensionPoint());
            extensionPoints.Add("View", new AbstractGui.ViewExtensionPoint());

            extensionPoints.Add("Service", new Service.ServiceExtensionPoint());
            extensionPoints.Add("Platform", new Service.PlatformExtensionPoint());
            extensionPoints.Add("PlatformCategory", new Service.PlatformCategoryExtensionPoint());
            extensionPoints.Add("ProjectSupporter", new Service.ProjectSupporterExtensionPoint());
            extensionPoints.Add("CompilerSupporter", new Service.CompilerSupporterExtensionPoint());
            extensionPoints.Add("Compiler", new Service.CompilerExtensionPoint());
            extensionPoints.Add("Project", new Service.ProjectExtensionPoint());
            extensionPoints.Add("ProjectItem", new Service.ProjectItemExtensionPoint());

            extensionPoints.Add("APIStyle", new Service.ApiStyleExtensionPoint());
        }

        /// <summary>
        /// Built-in condition handlers; like the extension points, an add-in condition point with
        /// one of these names is rejected.
        /// </summary>
        private static void AddDefaultConditionExtensionPoint()
        {
            conditionExtensionPoints.Add("UsingCompiler", new Service.UsingCompilerExtensionPoint());
            conditionExtensionPoints.Add("UsingPlatform", new Service.UsingPlatformExtensionPoint());
            conditionExtensionPoints.Add("UsingProject", new Service.UsingProjectExtensionPoint());
            conditionExtensionPoints.Add("UsingPior", new Service.UsingPiorExtensionPoint());
            conditionExtensionPoints.Add("UsingEnvironment", new Service.UsingEnvironmentExtensionPoint());
            conditionExtensionPoints.Add("UsingResourceRegister", new Service.UsingResourceRegisterExtensionPoint());
            conditionExtensionPoints.Add("UsingResourcePin", new Service.UsingResourcePinExtensionPoint());
            conditionExtensionPoints.Add("UsingResourceIntp", new Service.UsingResourceIntpExtensionPoint());
        }
    }
}
