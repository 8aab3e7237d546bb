namespace CaltaTor.TorroVio.CodeGenerator.Applilet.Command
{
    using System.Windows.Forms;
    using CaltaTor.TorroVio.CodeGenerator.Applilet.AppliletGui;
    using CaltaTor.TorroVio.CodeGenerator.Applilet.Service;
    using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AbstractGui;
    using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

    /// <summary>
    /// Close project command class
    /// </summary>
    public class CloseProjectCommand : AbstractMenuCommand
    {
        /// <summary>
        /// Execute command
        /// </summary>
        public override void Execute()
        {
            // Update user interface to avoid can't close project when data has been changed
            Application.DoEvents();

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
                        // The loop does not break; any one dirty view is enough to ask.
                        if (viewDescriptor.View.IsDirty)
                        {
                            isDirty = true;
                        }
                    }
                }

                // With no changes the project closes without any prompt.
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
                        // Yes saves, No discards changes and still closes.
                        new SaveProjectCommand().Execute();
                    }
                    else if (question.MessageResult == DialogResult.Cancel)
                    {
                        // Cancel leaves the project open and skips the ambience and preference
                        // saving.
                        return;
                    }
                }

                // Save ambience
                AmbienceManager.SaveAmbience();

                // To avoid can't write preference right after save project
                new SaveProjectPreferenceCommand().Execute();

                // Ambience and preferences are saved before this, because they need the open
                // project.
                ProjectService.CloseProject(ProjectServiceAdapter.CurrentProject);

                // Set ribbonMenu and ribbonToolBar
                WorkBenchSingleton.Singleton.UpdateMenuStatus();
                // Menus and toolbar are refreshed after closing so project-only items are
                // disabled.
                WorkBenchSingleton.Singleton.UpdateToolBarSatus();

                // Because project already close and default is basic ambience
                AmbienceManager.ChangeAmbinece(AmbienceManager.GetActiveAmbience());
            }
        }
    }
}
