using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AddinTreeCore;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// The manager of the project pref savers, which give the permission to control what and how information 
    /// should be save into preference.
    /// </summary>
    internal static class ProjectPreferenceSavers
    {
        /// <summary>
        /// the path of the savers registered
        /// </summary>
        private const string saversPath = "/CaltaTor/TorroVio/CodeGenerator/Service/ProjectService/ProjectPreferenceSavers";

        /// <summary>
        /// to save project preference
        /// </summary>
        /// <param name="project">project to be saved</param>
        public static void SaveProjectPreference(IProject project)
        {
            // Every registered saver runs, in plug-in tree order.
            foreach (IProjectPreferenceSaver saver in AddinTree.BuildItems<IProjectPreferenceSaver>(ProjectPreferenceSavers.saversPath, project, false))
            {
                saver.SaveProjectPreference(project);
            }
        }
    }
}
