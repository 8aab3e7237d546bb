namespace CaltaTor.TorroVio.CodeGenerator.Applilet.Command
{
    using System;
    using System.IO;
    using System.Windows.Forms;
    using CaltaTor.TorroVio.CodeGenerator.Applilet.AppliletGui;
    using CaltaTor.TorroVio.CodeGenerator.Applilet.Service;
    using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AbstractGui;
    using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

    /// <summary>
    /// Load project command class
    /// </summary>
    public class LoadProjectCommand : AbstractMenuCommand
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
        /// Project stream
        /// </summary>
        private StreamReader projectStream;

        /// <summary>
        /// Project path
        /// </summary>
        private string projectPath;

        /// <summary>
        /// Project name
        /// </summary>
        private string projectName;

        /// <summary>
        /// Initializes a new instance of the LoadProjectCommand class
        /// </summary>
        /// <param name="projectFile">Project file path</param>
        public LoadProjectCommand(string projectFile)
        {
            // Second priority in Execute: used only when no IProject was given.
            this.projectFile = projectFile;
        }

        /// <summary>
        /// Initializes a new instance of the LoadProjectCommand class
        /// </summary>
        /// <param name="project">project</param>
        public LoadProjectCommand(IProject project)
        {
            // Takes precedence over a file path or stream when loading.
            this.project = project;
        }

        /// <summary>
        /// Initializes a new instance of the LoadProjectCommand class
        /// </summary>
        /// <param name="projectStream">Project data</param>
        /// <param name="projectPath">Project path</param>
        /// <param name="projectName">Project name</param>
        public LoadProjectCommand(StreamReader projectStream, string projectPath, string projectName)
        {
            // Stream source is used only when both the project and the file path are empty.
            this.projectStream = projectStream;
            this.projectPath = projectPath;
            this.projectName = projectName;
        }

        /// <summary>
        /// Execute command
        /// </summary>
        public override void Execute()
        {
            // New project will load without re-run Codeground.exe
            // Due to Loading project after WorkBenchSingleton initialized. so if we want to
            // Update user interface must process DoEvents.
            Application.DoEvents();

            // Save ambience
            AmbienceManager.SaveAmbience();

            // Any open project is closed first, because only one project is current at a time.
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
                        // The loop does not break; any one dirty view is enough to ask.
                        if (viewDescriptor.View.IsDirty)
                        {
                            isDirty = true;
                        }
                    }
                }

                // Without changes the old project closes silently before the new load.
                if (isDirty)
                {
                    // If data has been changed, ask user determine to save or not
                    CoreMessagePieceQuestion question = new CoreMessagePieceQuestion(
                        ErrorMessageService.GetErrorId("ProjectChangedSave"),
                        ResourceService.GetString("Applilet_Dialogs_Question_Title"),
                        ErrorMessageService.GetErrorMessage("ProjectChangedSave"),
                        MessageBoxButtons.YesNoCancel,
                        MessageBoxDefaultButton.Button1);

                    // Blocks until the user answers; the result is read from the question object
                    // afterwards.
                    MessageService.Service.SendMessagePiece(question);

                    if (question.MessageResult == DialogResult.Yes)
                    {
                        // Yes saves the old project before it is closed; No drops its changes.
                        new SaveProjectCommand().Execute();
                    }
                    else if (question.MessageResult == DialogResult.Cancel)
                    {
                        // Cancel keeps the old project open and loads nothing.
                        return;
                    }
                }

                // Save ambience
                AmbienceManager.SaveAmbience();

                // To avoid can't write preference right after save project
                new SaveProjectPreferenceCommand().Execute();

                // The old project is closed even if the load below then fails, leaving no project
                // open.
                ProjectService.CloseProject(ProjectServiceAdapter.CurrentProject);
            }

            // Every failure closes any partly loaded project and resets the ambience; only the
            // four listed exceptions are swallowed.
            try
            {
                // Load new project
                if (this.project != null)
                {
                    // Load order is IProject, then file path, then stream.
                    ProjectService.LoadProject(project);
                }
                else
                {
                    if (!string.IsNullOrEmpty(this.projectFile))
                    {
                        // Null and empty paths both fall through to the stream branch.
                        ProjectService.LoadProject(this.projectFile);
                    }
                    else
                    {
                        // Load from recent projects
                        ProjectService.LoadProject(this.projectStream, this.projectPath, this.projectName);
                    }
                }

                // Set ribbonMenu and ribbonToolBar
                WorkBenchSingleton.Singleton.UpdateMenuStatus();
                // Menu refresh runs only after a successful load.
                WorkBenchSingleton.Singleton.UpdateToolBarSatus();
            }
            catch (ProjectDatedestroyException)
            {
                // Project file is incorrect
                if (ProjectServiceAdapter.CurrentProject != null)
                {
                    // A half-loaded project may already be current, so it is closed before the
                    // ambience is reset.
                    ProjectService.CloseProject(ProjectServiceAdapter.CurrentProject);
                }

                // Because project already close and default is basic ambience
                AmbienceManager.ChangeAmbinece(AmbienceManager.GetActiveAmbience());
            }
            catch (PlatformNotSupportedException)
            {
                // File version is incompatible
                if (ProjectServiceAdapter.CurrentProject != null)
                {
                    // Same cleanup as a corrupt file, for an incompatible file version.
                    ProjectService.CloseProject(ProjectServiceAdapter.CurrentProject);
                }

                // Because project already close and default is basic ambience
                AmbienceManager.ChangeAmbinece(AmbienceManager.GetActiveAmbience());
            }
            catch (ProjectNotSupportedException)
            {
                // Project not support file version
                if (ProjectServiceAdapter.CurrentProject != null)
                {
                    // Same cleanup, for a project version that is not supported.
                    ProjectService.CloseProject(ProjectServiceAdapter.CurrentProject);
                }

                // Because project already close and default is basic ambience
                AmbienceManager.ChangeAmbinece(AmbienceManager.GetActiveAmbience());
            }
            catch (CompilerNotSupportedException)
            {
                // Compiler not support
                if (ProjectServiceAdapter.CurrentProject != null)
                {
                    // Same cleanup, for an unsupported compiler.
                    ProjectService.CloseProject(ProjectServiceAdapter.CurrentProject);
                }

                // Because project already close and default is basic ambience
                AmbienceManager.ChangeAmbinece(AmbienceManager.GetActiveAmbience());
            }
            catch
            {
                // Project file is incorrect
                if (ProjectServiceAdapter.CurrentProject != null)
                {
                    // Same cleanup as the handled cases, for any other exception.
                    ProjectService.CloseProject(ProjectServiceAdapter.CurrentProject);
                }

                // Because project already close and default is basic ambience
                AmbienceManager.ChangeAmbinece(AmbienceManager.GetActiveAmbience());

                // Other exceptions still reach the caller after cleanup.
                throw;
            }
        }
    }
}
