using System;
using System.Collections.Generic;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AddinTreeCore;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// This is the service for look-up the <see cref="ProjectDescriptor"/>
    /// </summary>
    public static class ProjectDescriptorService
    {
        ///<summary>
        ///The path of the descriptors item
        ///</summary>
        private const string descriptorPath = "/CaltaTor/TorroVio/CodeGenerator/Service/ProjectService/ProjectDescriptors";

        ///<summary>
        ///List of descriptors
        ///</summary>
        private static List<ProjectDescriptor> descriptors;

        /// <summary>
        /// Map of project and descriptor
        /// </summary>
        private static Dictionary<IProject, ProjectDescriptor> projectDescriptorMap;

        /// <summary>
        /// the key under which the project descriptor is saved
        /// </summary>
        private static Guid classGuid;

        #region static constructor
        /// <summary>
        /// static constructor
        /// </summary>
        static ProjectDescriptorService()
        {
            // The map keys on the project object itself, so an entry stays until
            // RemoveProjectDescriptorMap is called for that project.
            projectDescriptorMap = new Dictionary<IProject, ProjectDescriptor>();
            classGuid = new Guid("fd9225c4-f97d-4baa-a04b-c69949a0f486");
        }
        #endregion

        #region public static method
        /// <summary>
        /// get all project descriptors
        /// </summary>
        public static List<ProjectDescriptor> ProjectDescriptors
        {
            get
            {
                // The descriptors are built from the plug-in tree on first use and cached for the
                // lifetime of the process; plug-ins added later are not seen.
                if (descriptors == null)
                {
                    CreateProjectDescriptors();
                }
                return ProjectDescriptorService.descriptors;
            }
        }

        /// <summary>
        /// register which project descriptor is corresponding to the project.
        /// </summary>
        /// <param name="project">project</param>
        /// <param name="platform">project descriptor</param>
        public static void SetProjectDescriptorMap(IProject project, ProjectDescriptor platform)
        {
            // Registering a project again replaces its descriptor rather than throwing.
            if (projectDescriptorMap.ContainsKey(project))
            {
                projectDescriptorMap[project] = platform;
            }
            else
            {
                projectDescriptorMap.Add(project, platform);
            }
        }

        /// <summary>
        /// get the project descriptor by project
        /// </summary>
        /// <param name="project">project</param>
        /// <returns>project descriptor</returns>
        public static ProjectDescriptor GetProjectDescriptor(IProject project)
        {
            // Returns null for a project that was never registered or has been removed.
            if (projectDescriptorMap.ContainsKey(project))
            {
                return projectDescriptorMap[project];
            }
            return null;
        }

        /// <summary>
        /// Finds the descriptor whose guid equals the saved "guid" entry. Returns null when none
        /// matches, for example when the plug-in that supplied the type is no longer installed.
        /// </summary>
        public static ProjectDescriptor GetProjectDescriptor(SerializableData projectInfo)
        {
            foreach (ProjectDescriptor project in ProjectDescriptors)
            {
                if (project.Guid == projectInfo.GetData<string>("guid"))
                {
                    return project;
                }
            }
            return null;
        }


        /// <summary>
        /// remove the assaciation from project to its project descriptor.
        /// </summary>
        /// <param name="project">project</param>
        public static void RemoveProjectDescriptorMap(IProject project)
        {
            if (projectDescriptorMap.ContainsKey(project))
            {
                projectDescriptorMap.Remove(project);
            }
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
        /// create all project descriptors
        /// </summary>
        private static void CreateProjectDescriptors()
        {
            // A null caller is passed, so the conditions in the tree are evaluated without a
            // project.
            ProjectDescriptorService.descriptors = AddinTree.BuildItems<ProjectDescriptor>(ProjectDescriptorService.descriptorPath, null, false);
        }
        #endregion
    }
}
