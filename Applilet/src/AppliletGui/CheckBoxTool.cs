/*
 * Toolbar button that runs a checkable command described by an add-in extension and mirrors that
 * command's checked state. The command is created from the extension's "class" property the first
 * time it is needed and then cached. A click executes the command and copies its Checked value
 * back onto the button. Enabled and Visible are recomputed from the extension's condition result
 * for the stored caller. UpdateStatus and UpdateText fill in the icon, check mark, label and
 * tooltip from the extension's properties through ResourceService.
 */
using System;
using System.Windows.Forms;

using CaltaTor.TorroVio.CodeGenerator.Applilet.Command;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AddinTreeCore;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;


namespace CaltaTor.TorroVio.CodeGenerator.Applilet.AppliletGui
{
    public class CheckBoxTool : ToolStripButton, IStatusUpdate
    {
        /// <summary>
        /// Context object passed to CheckFailedAction on every condition check; Discard sets it to
        /// null.
        /// </summary>
        private object caller;
        private Extension extension;

        /// <summary>
        /// Cached command instance, filled on the first read of Command and reused afterwards.
        /// </summary>
        private ICheckableMenuCommand command;

        public CheckBoxTool(object caller, Extension extension)
        {
            this.caller = caller;
            this.extension = extension;
        }

        /// <summary>
        /// base.OnClick raises the Click event before the command runs. Checked is then read back
        /// from the command rather than flipped locally, so the button shows whatever state Execute
        /// left.
        /// </summary>
        protected override void OnClick(EventArgs args)
        {
            base.OnClick(args);
            if (this.Enabled && this.Command != null)
            {
                this.Command.Execute();
                this.Checked = this.Command.Checked;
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

                // The non-short-circuit & reads Command.Enabled even when the condition gives
                // Disable, so reading Enabled creates the command. Example: Disable with an
                // enabled command gives false & true = false.
                return failedAction != FailedAction.Disable & this.Command.Enabled;
            }
        }

        private ICheckableMenuCommand Command
        {
            get
            {
                if (command == null && extension != null)
                {
                    // The "class" property names a type that the extension's add-in creates; the
                    // cast requires that type to implement ICheckableMenuCommand.
                    command = (ICheckableMenuCommand)this.extension.Addin.CreateInstance(this.extension.Property.GetProperty("class"));
                }
                return command;
            }
        }

        #region IStatusUpdate interface implementation

        public void UpdateStatus()
        {
            if (extension == null)
            {
                return;
            }

            // Update image, if not specified, take from addin.
            if (this.Image == null && extension.Property.ContainsKey("icon"))
            {
                // A missing icon resource is swallowed, which leaves Image null, so the lookup is
                // tried again on the next UpdateStatus.
                try
                {
                    this.Image = ResourceService.GetBitmap(extension.Property.GetProperty("icon"));
                }
                catch (ResourceNotExistException)
                {
                }
            }

            // Only an Exclude result hides this tool; Hide and Disable leave it visible.
            this.Visible = this.CheckVisible();

            // Keeps the check mark in step with the command's state each time status is refreshed.
            this.Checked = this.Command.Checked;
        }

        public void UpdateText()
        {
            if (extension == null)
            {
                return;
            }

            // Label and tooltip values are resource keys resolved through ResourceService; if a
            // property is absent, the current text stays as it is.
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
        /// Only the caller reference is dropped; the cached command and the extension are kept.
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

            return (action != FailedAction.Exclude);
        }
    }
}
