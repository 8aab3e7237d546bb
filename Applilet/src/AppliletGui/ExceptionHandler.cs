/*
 * Shows an exception in a modal error window with its full text and blocks until the user answers.
 * The buttons depend on terminating: either one OK button, or Exit and Ignore. Only Exit returns
 * Abort, and that answer alone calls Application.Exit. AddButton places each button on the bottom
 * row and sets its result.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

namespace CaltaTor.TorroVio.CodeGenerator.Applilet.AppliletGui
{
    /// <summary>
    /// Shows an exception to the user. A terminating exception offers only OK; any other lets the
    /// user ignore it or exit the program.
    /// </summary>
    public static class ExceptionHandler
    {
        public static void ShowExceptionHandler(Exception exception, bool terminating)
        {
            // The using block disposes the form and its controls once the modal call returns.
            using (Form dialog = new Form())
            {
                dialog.Text = ResourceService.GetString("Applilet_Dialogs_Error_Title");
                dialog.FormBorderStyle = FormBorderStyle.FixedDialog;
                dialog.StartPosition = FormStartPosition.CenterScreen;
                dialog.ClientSize = new Size(520, 300);
                dialog.MinimizeBox = false;
                dialog.MaximizeBox = false;

                PictureBox picture = new PictureBox();
                picture.SetBounds(10, 10, 32, 32);
                picture.Image = ResourceService.GetBitmap("Images_Applilet_Exception");
                Label label = new Label();
                label.SetBounds(50, 10, 460, 50);
                label.Text = ResourceService.GetString("Applilet_Dialogs_ExceptionHandler_LabelException");
                TextBox details = new TextBox();
                details.SetBounds(10, 65, 500, 190);
                details.Multiline = true;
                details.ReadOnly = true;
                details.ScrollBars = ScrollBars.Both;
                // ToString gives the type, message, inner exceptions and stack trace, not just the
                // message.
                details.Text = exception.ToString();
                dialog.Controls.AddRange(new Control[] { picture, label, details });

                if (terminating)
                {
                    dialog.AcceptButton = AddButton(dialog, "Applilet_Dialogs_ExceptionHandler_Ok", DialogResult.OK, 430);
                }
                else
                {
                    AddButton(dialog, "Applilet_Dialogs_ExceptionHandler_Exit", DialogResult.Abort, 250);
                    dialog.AcceptButton = AddButton(dialog, "Applilet_Dialogs_ExceptionHandler_Ignore", DialogResult.Ignore, 430);
                }

                // Closing the window from its title bar gives Cancel, which, like OK and Ignore,
                // just returns.
                if (dialog.ShowDialog() == DialogResult.Abort)
                {
                    Application.Exit();
                }
            }
        }

        private static Button AddButton(Form dialog, string textKey, DialogResult result, int left)
        {
            Button button = new Button();
            // Left 250 marks the Exit button, made 170 wide so that it ends 10 pixels before the
            // 80-wide button at 430: 250 + 170 = 420.
            button.SetBounds(left, 265, left == 250 ? 170 : 80, 25);
            button.Text = ResourceService.GetString(textKey);
            button.DialogResult = result;
            dialog.Controls.Add(button);
            return button;
        }
    }
}
