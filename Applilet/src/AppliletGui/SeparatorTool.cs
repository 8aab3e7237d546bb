/*
 * Toolbar separator created from an add-in extension. Its enabled and visible state follows the
 * extension's condition result for the stored caller.
 */
using System.Windows.Forms;

using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AddinTreeCore;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

namespace CaltaTor.TorroVio.CodeGenerator.Applilet.AppliletGui
{
    public class SeparatorTool : ToolStripSeparator, IStatusUpdate
    {
        /// <summary>
        /// Context object handed to CheckFailedAction; Discard sets it to null.
        /// </summary>
        private object caller;
        private Extension extension;

        public SeparatorTool(object caller, Extension extension)
        {
            this.caller = caller;
            this.extension = extension;
        }

        public override bool Enabled
        {
            get
            {
                if (extension == null)
                {
                    return base.Enabled;
                }

                // The condition is evaluated on every read of Enabled.
                FailedAction failedAction = extension.CheckFailedAction(caller);

                // Only a Disable result disables the separator.
                return failedAction != FailedAction.Disable;
            }
        }

        #region IStatusUpdate interface implementation.

        /// <summary>
        /// Returns early when there is no extension, so the current visibility is kept.
        /// </summary>
        public void UpdateStatus()
        {
            if (extension == null)
            {
                return;
            }

            // Update visible.
            this.Visible = this.CheckVisible();
        }

        /// <summary>
        /// There is no text on a separator, so this method does nothing.
        /// </summary>
        public void UpdateText()
        {
        }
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

            FailedAction action = this.extension.CheckFailedAction(caller);

            // Only Exclude hides the separator; a Hide result leaves it shown, unlike
            // SeparatorMenu.
            return (action != FailedAction.Exclude);
        }
    }
}
