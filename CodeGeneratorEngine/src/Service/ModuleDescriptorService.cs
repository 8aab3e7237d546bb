using System;
using System.Collections.Generic;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AddinTreeCore;
using System.Resources;
using System.Windows.Forms;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// Serivce to manage moduel description.
    /// </summary>
    public static class ModuleDescriptorService
    {
        /// <summary>
        /// Map of project and module collection.
        /// </summary>
        private static Dictionary<IProject, ModuleCollection> projectModulesMap = new Dictionary<IProject, ModuleCollection>();

        /// <summary>
        /// Class serialize guid
        /// </summary>
        private static Guid classGuid = new Guid("0a7cf122-09d3-44f2-8021-07ff8491b861");

        /// <summary>
        /// Get module collection of the specified project.
        /// </summary>
        /// <param name="project"></param>
        /// <returns></returns>
        public static ModuleCollection GetModules(IProject project)
        {
            // Collections are cached per project until RemoveProjectModules runs, so items added
            // to the project later are not picked up.
            if (projectModulesMap.ContainsKey(project))
            {
                return projectModulesMap[project];
            }
            var modules = CreateModules(project);
            projectModulesMap.Add(project, modules);
            return modules;
        }

        /// <summary>
        /// Set the active ModuleDescriptor.
        /// </summary>
        /// <param name="project"></param>
        /// <param name="macro"></param>
        public static void SetActiveModule(IProject project, ModuleDescriptor macro)
        {
            ModuleCollection modules = GetModules(project);
            if (modules != null)
            {
                modules.ActiveModule = macro;
            }
        }

        /// <summary>
        /// Remove module which belongs to the specified project.
        /// </summary>
        /// <param name="project"></param>
        public static void RemoveProjectModules(IProject project)
        {
            if (projectModulesMap.ContainsKey(project))
            {
                foreach (var macro in projectModulesMap[project].Values)
                {
                    if (macro.IsModuleCreated)
                    {
                        // Controls are disposed before the map entry is removed; controls never
                        // created are skipped.
                        macro.ModuleControl.Dispose();
                    }
                }
                projectModulesMap.Remove(project);
            }
        }

        /// <summary>
        /// Create moduel collection for specified project.
        /// </summary>
        /// <param name="project"></param>
        /// <returns></returns>
        private static ModuleCollection CreateModules(IProject project)
        {
            List<ModuleDescriptor> list = new List<ModuleDescriptor>();
            // Only Module items directly under the Modules item are taken, because the lookups
            // pass false.
            IEnumerable<IProjectItem> items = project.GetItemByType(ItemType.Modules, false).GetItemsByType(ItemType.Module, false);
            foreach (IProjectItem item in items)
            {
                list.Add(new ModuleDescriptor(item));
            }
            return new ModuleCollection(project, list);
        }

        /// <summary>
        /// Class guid.
        /// </summary>
        public static Guid ClassGuid
        {
            get { return classGuid; }
        }
    }
}
