/*
 * Toolbar button that runs an IMenuCommand built from an add-in extension. The command is created
 * from the extension's "class" property on first use and kept in a field. Enabled combines the
 * extension's condition result for the stored caller with the command's own Enabled flag.
 * UpdateStatus loads the icon and sets visibility, and UpdateText loads the label and tooltip
 * through ResourceService.
 */
using System;
using System.Windows.Forms;

using CaltaTor.TorroVio.CodeGenerator.Applilet.Command;
using CaltaTor.TorroVio.CodeGenerator.Applilet.Service;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AddinTreeCore;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;


namespace CaltaTor.TorroVio.CodeGenerator.Applilet.AppliletGui
{
    /// <summary>
    /// Command tool which execute IMenuCommand when clicked. 
    /// </summary>
    public class CommandTool : ToolStripButton, IStatusUpdate
    {
        /// <summary>
        /// Context object handed to CheckFailedAction; it is cleared by Discard.
        /// </summary>
        private object caller;
        private Extension extension;

        /// <summary>
        /// Cached command, created lazily by the Command property.
        /// </summary>
        private IMenuCommand command;

        /// <summary>
        /// Leaves extension and caller null. Enabled then falls back to the base value, Command
        /// stays null so a click runs nothing, and both Update methods return without changing
        /// anything.
        /// </summary>
        public CommandTool()
        {
        }

        public CommandTool(object caller, Extension extension)
        {
            this.caller = caller;
            this.extension = extension;
        }

        /// <summary>
        /// The command runs only after base.OnClick has raised Click, and only when Enabled is true
        /// and a command could be obtained.
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (this.Enabled && this.Command != null)
            {
                this.Command.Execute();
            }
        }

        public override bool Enabled
        {
            get
            {
                if (extension == null)
                {
                    return base.Enabled;
                }

                FailedAction failedAction = extension.CheckFailedAction(caller);

                // & evaluates both sides, so the command is created even when the condition yields
                // Disable. The button is enabled only when the result is not Disable and the
                // command reports itself enabled.
                return failedAction != FailedAction.Disable & this.Command.Enabled;
            }
        }

        private IMenuCommand Command
        {
            get
            {
                if (command == null && extension != null)
                {
                    // The cast requires the type named by "class" to implement IMenuCommand.
                    command = (IMenuCommand)this.extension.Addin.CreateInstance(this.extension.Property.GetProperty("class"));
                }
                return command;
            }
        }

        #region IStatusUpdate interface implementation.

        public void UpdateStatus()
        {
            if (extension == null)
            {
                return;
            }
            // Update image, if not specified, take from addin.
            if (this.Image == null && extension.Property.ContainsKey("icon"))
            {
                try
                {
                    // If the icon resource does not exist, the exception is ignored and Image
                    // stays null, so the next UpdateStatus tries again.
                    this.Image = ResourceService.GetBitmap(extension.Property.GetProperty("icon"));
                }
                catch (ResourceNotExistException)
                {
                }
            }

            // Update visible.
            this.Visible = this.CheckVisible();
        }

        /// <summary>
        /// Label and tooltip properties hold resource keys, not display text; a missing key leaves
        /// the existing value.
        /// </summary>
        public void UpdateText()
        {
            if (extension == null)
            {
                return;
            }
            if (extension.Property.ContainsKey("label"))
            {
                this.Text = ResourceService.GetString(extension.Property.GetProperty("label"));
            }

            if (extension.Property.ContainsKey("tooltip"))
            {
                this.ToolTipText = ResourceService.GetString(extension.Property.GetProperty("tooltip"));
            }
        }
        /// <summary>
        /// Only the caller is released; the extension and the cached command remain.
        /// </summary>
        public virtual void Discard()
        {
            caller = null;
        }

        #endregion

        private bool CheckVisible()
        {
            if (extension == null)
            {
                return true;
            }

            FailedAction action = extension.CheckFailedAction(caller);

            // Exclude is the only result that hides the button.
            return (action != FailedAction.Exclude);
        }
    }
}
