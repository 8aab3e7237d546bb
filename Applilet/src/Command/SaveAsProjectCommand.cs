/*
 * Saves the current project under a file name the user picks in a save dialog. After the user
 * confirms, the project is pointed at the chosen file and dirty views are saved. The project and
 * its preference are each saved through the project service and then written to disk by
 * FileUtility with the reversion policy. A current project must exist, because its FileName is
 * read before the dialog opens. Cancelling leaves everything untouched.
 */
namespace CaltaTor.TorroVio.CodeGenerator.Applilet.Command
{
    using System.IO;
    using System.Windows.Forms;
    using CaltaTor.TorroVio.CodeGenerator.Applilet.Service;
    using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AbstractGui;
    using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;
    using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Utility;

    /// <summary>
    /// SaveAs project command class
    /// </summary>
    public class SaveAsProjectCommand : AbstractMenuCommand
    {
        /// <summary>
        /// Execute command
        /// </summary>
        public override void Execute()
        {
            // Pending UI messages are processed before the modal dialog opens.
            Application.DoEvents();

            // Create save dialog to choose save file path
            using (SaveFileDialog saveFileDialog = new SaveFileDialog())
            {
                // The dialog confirms before replacing a file, appends the filter's extension when
                // it is missing, and rejects invalid names.
                saveFileDialog.OverwritePrompt = true;
                saveFileDialog.AddExtension = true;
                saveFileDialog.ValidateNames = true;

                // Using current project name as default name
                saveFileDialog.FileName = ProjectServiceAdapter.CurrentProject.FileName;

                // Get project file extension
                saveFileDialog.Filter = FileService.GetFileFilters(this);

                // Show dialog
                if (saveFileDialog.ShowDialog((Form)WorkBenchSingleton.Singleton) == DialogResult.OK)
                {
                    // Change project file name
                    string selectedFileName = saveFileDialog.FileName;
                    // This runs before any save, so every later step reads the project after the
                    // file change.
                    ProjectService.ChangeProjectFile(ProjectServiceAdapter.CurrentProject, selectedFileName);

                    // Save view if it's dirty
                    foreach (ViewDescriptor viewDescriptor in WorkBenchSingleton.Singleton.ViewCollection)
                    {
                        if (viewDescriptor.View.IsDirty)
                        {
                            viewDescriptor.View.Save();
                        }
                    }

                    // Save project
                    ProjectService.SaveProject(ProjectServiceAdapter.CurrentProject);

                    // Save projecct file
                    ProjectDescriptor projectDesc = ProjectDescriptorService.GetProjectDescriptor(ProjectServiceAdapter.CurrentProject);
                    // The folder is joined with the file name plus the descriptor's extension; for
                    // example, folder C:\p, name Demo and extension .x give C:\p\Demo.x.
                    string projectFile = Path.Combine(ProjectServiceAdapter.CurrentProject.Path, ProjectServiceAdapter.CurrentProject.FileName + projectDesc.FileExtension);
                    // The dirty flag is cleared only after this write returns.
                    FileUtility.SaveFile(this.SaveProjectDataToFile, projectFile, FileOperationErrorPolicy.Reversion);
                    ProjectServiceAdapter.CurrentProject.IsDirty = false;

                    // Save project preference
                    ProjectService.SaveProjectPreference(ProjectServiceAdapter.CurrentProject);

                    // Saving project preference
                    string preferenceFile = ProjectService.GetPreferenceFile(ProjectServiceAdapter.CurrentProject.Path, ProjectServiceAdapter.CurrentProject.FileName);
                    // The preference path comes from the project service and is written the same
                    // way as the data file.
                    FileUtility.SaveFile(this.SaveProjectPreferenceToFile, preferenceFile, FileOperationErrorPolicy.Reversion);
                }
            }
        }
		
		/// <summary>
        /// Save project data
        /// </summary>
        private void SaveProjectDataToFile(string fileName)
        {
            // This is the SaveFile callback, and it writes to the path it is given.
            ProjectServiceAdapter.CurrentProject.ProjectData.Save(fileName);
        }

        /// <summary>
        /// Save project preference
        /// </summary>
        private void SaveProjectPreferenceToFile(string fileName)
        {
            // The current project is read when this runs, not when the delegate is created.
            ProjectServiceAdapter.CurrentProject.ProjectPreference.Save(fileName);
        }
    }
}
