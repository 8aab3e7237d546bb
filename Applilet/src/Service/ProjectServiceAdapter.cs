/*
 * Stores the most recently initialized project for global reading through CurrentProject, and
 * clears it to null on close.
 */
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;
namespace CaltaTor.TorroVio.CodeGenerator.Applilet.Service
{
    public class ProjectServiceAdapter : IProjectCloser, IProjectInitializer
    {
        
        /// <summary>
        /// Static, so every adapter instance shares this one value.
        /// </summary>
        private static IProject currentProject;
        public static IProject CurrentProject {
            get
            {
                return currentProject;
            } 
        }

        #region IProjectCloser 成员

        /// <summary>
        /// The argument is ignored, so any close clears the stored project.
        /// </summary>
        public void Close(IProject project)
        {
            currentProject = null;
        }

        #endregion

        #region IProjectInitializer 成员

        public void Initialize(IProject project)
        {
            currentProject = project;
        }

        #endregion
    }
}
