using System;


namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// This is the args that will be used for the event relative to <see cref="IProject"/>
    /// </summary>
    public class ProjectEventArgs : EventArgs
    {
        private IProject project;

        /// <summary>
        /// Carries the project an event concerns; it may be null if the raiser passes null.
        /// </summary>
        public ProjectEventArgs(IProject project)
        {
            this.project = project;
        }

        public IProject Project
        {
            get
            {
                return project;
            }
        }
    }

    /// <summary>
    /// This is the args that will be used for the event relative to <see cref="IProjectItem"/>
    /// </summary>
    public class ProjectItemEventArgs : ProjectEventArgs
    {
        private IProjectItem projectItem;

        /// <summary>
        /// Adds the item involved to the project the event concerns.
        /// </summary>
        public ProjectItemEventArgs(IProject project, IProjectItem projectItem)
            : base(project)
        {
            this.projectItem = projectItem;
        }

        public IProjectItem ProjectItem
        {
            get
            {
                return projectItem;
            }
        }
    }

}
