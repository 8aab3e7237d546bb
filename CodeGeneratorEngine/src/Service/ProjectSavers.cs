using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AddinTreeCore;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    internal class ProjectSavers
    {
        /// <summary>
        /// the path of the savers registered
        /// </summary>
        private const string initializesPath = "/CaltaTor/TorroVio/CodeGenerator/Service/ProjectService/ProjectSavers";

        /// <summary>
        /// save project
        /// </summary>
        /// <param name="project">project to be saved</param>
        public static void SaveProject(IProject project)
        {
            // All savers registered under the path run, each with the project as the condition
            // caller.
            foreach (IProjectSaver initializer in AddinTree.BuildItems<IProjectSaver>(ProjectSavers.initializesPath, project, false))
            {
                initializer.Save(project);
            }
        }
    }
}
