/*
 * Keeps the list of available compilers and records which compiler each open project uses, and it
 * announces compiler switches. The descriptor list is built from the add-in tree on the first read
 * of CompilerDescriptors and then cached. The project map is static state shared by all callers.
 * SetCompilerDescriptor runs in a fixed order: CompilerChanging, the map update, every registered
 * ICompilerChangedProcesser, then CompilerChanged. CompilerChangedProcesserBase is one such
 * processor: it rebuilds a project's common files for the new compiler and reapplies their earlier
 * memo.
 */
using System;
using System.Collections.Generic;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AddinTreeCore;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    public static class CompilerService
    {
        /// <summary>
        /// The path of the compilers item
        /// </summary>
        private const string compilersPath = "/CaltaTor/TorroVio/CodeGenerator/Service/CompilerService/CompilerDescriptors";
        
        /// <summary>
        /// The path of the compiler changed processer
        /// </summary>
        private const string compilerChangedProcesserPath = "/CaltaTor/TorroVio/CodeGenerator/Service/CompilerService/CompilerChangedProcesser";

        /// <summary>
        /// List of compilers
        /// </summary>
        private static List<CompilerDescriptor> compilers;

        /// <summary>
        /// Map of project and compiler describer
        /// </summary>
        private static Dictionary<IProject, CompilerDescriptor> projectCompilerMap;

        /// <summary>
        /// Raised before the map changes, so handlers still get the old compiler from
        /// GetCompilerDescriptor.
        /// </summary>
        public static event EventHandler<CompilerEventArgs> CompilerChanging;
        /// <summary>
        /// Raised only after the map and all processors have been updated.
        /// </summary>
        public static event EventHandler<CompilerEventArgs> CompilerChanged;

        /// <summary>
        /// save compiler guid and name
        /// </summary>
        private static Guid classGuid;

        #region static constructor
        /// <summary>
        /// static constructor
        /// </summary>
        static CompilerService()
        {
            projectCompilerMap = new Dictionary<IProject, CompilerDescriptor>();
            // Fixed key under which compiler information is kept in project data.
            classGuid = new Guid("9c804212-9f3e-4926-8eef-132c7518dc34");
        }
        #endregion

        #region public static method
        /// <summary>
        /// get all compilers
        /// </summary>
        public static List<CompilerDescriptor> CompilerDescriptors
        {
            get
            {
                // Built once; after that the cached list is returned as is.
                if (compilers == null)
                {
                    CompilerService.CreateCompilers();
                }
                return CompilerService.compilers;
            }
        }

        /// <summary>
        /// register which compiler describer is corresponding to the project.
        /// </summary>
        /// <param name="project">project</param>
        /// <param name="compiler">compiler describer</param>
        public static void SetProjectCompilerMap(IProject project, CompilerDescriptor compiler)
        {
            // Overwrites an existing entry, so a project maps to at most one compiler.
            if (projectCompilerMap.ContainsKey(project))
            {
                projectCompilerMap[project] = compiler;
            }
            else
            {
                projectCompilerMap.Add(project, compiler);
            }
        }

        public static void RemoveProjectCompilerMap(IProject project)
        {
            if (projectCompilerMap.ContainsKey(project))
            {
                projectCompilerMap.Remove(project);
            }
        }

        /// <summary>
        /// get the compiler describer by project
        /// </summary>
        /// <param name="project">project</param>
        /// <returns>compiler describer</returns>
        public static CompilerDescriptor GetCompilerDescriptor(IProject project)
        {
            // Returns null for a project that was never registered or has been removed.
            if (projectCompilerMap.ContainsKey(project))
            {
                return projectCompilerMap[project];
            }
            return null;
        }

        public static void SetCompilerDescriptor(IProject project, CompilerDescriptor compiler)
        {
            OnCompilerChanging(project, new CompilerEventArgs(project, compiler));
            SetProjectCompilerMap(project, compiler);
            // Processors are built with the project as caller after the map update, so conditions
            // such as UsingCompilerExtensionPoint already see the new compiler.
            foreach (ICompilerChangedProcesser processer in AddinTree.BuildItems<ICompilerChangedProcesser>(CompilerService.compilerChangedProcesserPath, project, false))
            {
                processer.Processer(project, compiler);
            }
            OnCompilerChanged(project, new CompilerEventArgs(project, compiler));
        }

        /// <summary>
        /// Compares the saved guid entry with each descriptor's guid property and returns the first
        /// match, or null when no registered compiler has that guid.
        /// </summary>
        public static CompilerDescriptor GetCompilerDescriptor(SerializableData compilerInfo)
        {
            foreach (CompilerDescriptor compiler in CompilerDescriptors)
            {
                if (compiler.Guid == compilerInfo.GetData<string>("guid"))
                {
                    return compiler;
                }
            }
            return null;
        }

        public static Guid ClassGuid
        {
            get
            {
                return classGuid;
            }
        }
        #endregion

        #region private method
        /// <summary>
        /// create compilers
        /// </summary>
        private static void CreateCompilers()
        {
            // Built with no caller project, because the list is shared by all projects.
            CompilerService.compilers = AddinTree.BuildItems<CompilerDescriptor>(CompilerService.compilersPath, null, false);
        }

        private static void OnCompilerChanging(object sender, CompilerEventArgs args)
        {
            if (CompilerService.CompilerChanging != null)
            {
                CompilerService.CompilerChanging(sender, args);
            }
        }

        private static void OnCompilerChanged(object sender, CompilerEventArgs args)
        {

            if (CompilerService.CompilerChanged != null)
            {
                CompilerService.CompilerChanged(sender, args);
            }
        }
        #endregion
    }

    public abstract class CompilerChangedProcesserBase : ICompilerChangedProcesser
    {
        /// <summary>
        /// Add-in tree path of the common file items to create for the newly chosen compiler.
        /// </summary>
        protected abstract string CommonItemsPath { get; }

        #region ICompilerChangedProcesser Members

        public void Processer(IProject project, CompilerDescriptor compiler)
        {
            // Looks for CommonFiles only directly under ModulesFiles; if it is absent, the method
            // changes nothing.
            IProjectItem commonFileItem = project.GetItemByType(ItemType.ModulesFiles, false).GetItemByType(ItemType.CommonFiles, false);
            if (commonFileItem != null)
            {
                // The memo is taken before removal so that settings such as visibility can be
                // reapplied to replacement items that share an ItemId.
                SerializableData memo = commonFileItem.GetMemo();
                // Children are copied to a separate list first, because removing them while
                // enumerating ProjectItems would modify the collection during the loop.
                List<IProjectItem> removeItems = new List<IProjectItem>();
                foreach (IProjectItem common in commonFileItem.ProjectItems)
                {
                    removeItems.Add(common);
                }
                foreach (IProjectItem removeItem in removeItems)
                {
                    commonFileItem.RemoveProjectItem(removeItem);
                    ProjectService.RemoveProjectItem(project, removeItem);
                }
                foreach (IProjectItem item in AddinTree.BuildItems<IProjectItem>(this.CommonItemsPath, project, false))
                {
                    // Attaching first gives the item its project before ProjectItemAssistants and
                    // ProjectService receive it.
                    commonFileItem.AddProjectItem(item);
                    this.FilterProjectItem(item);
                    ProjectService.AddProjectItem(project, item);
                }

                // Restores the earlier memo; new children whose ItemId is not in it keep their
                // defaults.
                commonFileItem.SetMemo(memo);
            }
        }
        #endregion


        /// <summary>
        /// Clears the assistant state before each single item, whereas the initializer clears it
        /// once per batch.
        /// </summary>
        private void FilterProjectItem(IProjectItem item)
        {
            ProjectItemAssistants.ClearAssistant();
            ProjectItemAssistants.AssistantProjectItem(item);
        }
    }
}
