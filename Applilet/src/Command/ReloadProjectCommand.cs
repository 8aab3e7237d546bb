namespace CaltaTor.TorroVio.CodeGenerator.Applilet.Command
{
    using System.Windows.Forms;
    using CaltaTor.TorroVio.CodeGenerator.Applilet.AppliletGui;
    using CaltaTor.TorroVio.CodeGenerator.Applilet.Service;
    using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AbstractGui;
    using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

    /// <summary>
    /// Reload project command class
    /// </summary>
    public class ReloadProjectCommand : AbstractMenuCommand
    {
        /// <summary>
        /// Project file
        /// </summary>
        private string projectFile;

        /// <summary>
        /// Project
        /// </summary>
        private IProject project;

        /// <summary>
        /// Initializes a new instance of the ReloadProjectCommand class
        /// </summary>
        /// <param name="projectFile">Project file path</param>
        public ReloadProjectCommand(string projectFile)
        {
            // Used only when no IProject was given.
            this.projectFile = projectFile;
        }

        /// <summary>
        /// Initializes a new instance of the ReloadProjectCommand class
        /// </summary>
        /// <param name="project">Project file path</param>
        public ReloadProjectCommand(IProject project)
        {
            // Takes precedence over the file path in Execute.
            this.project = project;
        }

        /// <summary>
        /// Execute command
        /// </summary>
        public override void Execute()
        {
            // Currently, the IP component has been produce files.
            if (ProjectServiceAdapter.CurrentProject != null)
            {
                // Determine whether save data changed
                bool isDirty = false;

                // Determine project dirty flag
                if (ProjectServiceAdapter.CurrentProject.IsDirty)
                {
                    // The project flag alone settles the question, so the view scan is skipped.
                    isDirty = true;
                }
                else
                {
                    // Determine view dirty flag
                    foreach (ViewDescriptor viewDescriptor in WorkBenchSingleton.Singleton.ViewCollection)
                    {
                        // The loop does not break; any one dirty view is enough to save.
                        if (viewDescriptor.View.IsDirty)
                        {
                            isDirty = true;
                        }
                    }
                }

                // Reload never asks; changes are saved unconditionally so the reload does not
                // discard them.
                if (isDirty)
                {
                    // If data has been changed, just save
                    // Note: reload will lost all data.
                    new SaveProjectCommand().Execute();
                }

                // Save ambience
                AmbienceManager.SaveAmbience();

                // To avoid can't write preference right after save project
                new SaveProjectPreferenceCommand().Execute();

                // Closed before reloading so the same project is not opened twice.
                ProjectService.CloseProject(ProjectServiceAdapter.CurrentProject);
            }

            // With no IProject the file path is loaded; exceptions are not caught here and leave
            // no project open.
            if (this.project == null)
            {
                // Loads from the file path given to the constructor.
                ProjectService.LoadProject(this.projectFile);
            }
            else
            {
                // Reuses the IProject instance given to the constructor.
                ProjectService.LoadProject(this.project);
            }
        }
    }
}
