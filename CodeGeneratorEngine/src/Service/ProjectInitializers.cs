using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AddinTreeCore;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// The manager of the initializers for the projects, there are many situations under which the
    /// detail should be initialized. Such as: after the project created, after the project loaded, 
    /// before the project built, etc.
    /// Through this class we can give <see cref="IProject"/> a chance to initialize itself in those situations.
    /// </summary>
    internal class ProjectInitializers
    {
        /// <summary>
        /// the path of the initializers registered
        /// </summary>
        private const string initializesPath = "/CaltaTor/TorroVio/CodeGenerator/Service/ProjectService/ProjectInitializers";

        /// <summary>
        /// launch the initializers
        /// </summary>
        /// <param name="project">project being initialized</param>
        public static void InitializeProject(IProject project)
        {
            // Initializers run in the order the plug-in tree returns them, and their conditions
            // are evaluated with the project as caller.
            foreach (IProjectInitializer initializer in AddinTree.BuildItems<IProjectInitializer>(ProjectInitializers.initializesPath, project, false))
            {
                initializer.Initialize(project);
            }
        }
    }
}
