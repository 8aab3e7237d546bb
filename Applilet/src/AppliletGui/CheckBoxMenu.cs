/*
 * A checkable menu item whose behaviour comes from an add-in extension. The extension's "class"
 * property names the command, created on first use; "icon" and "label" name resources;
 * CheckFailedAction of the caller decides visibility and enablement. After each click, and on each
 * UpdateStatus, the check mark is copied from the command.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Drawing;


using CaltaTor.TorroVio.CodeGenerator.Applilet.Command;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AddinTreeCore;

namespace CaltaTor.TorroVio.CodeGenerator.Applilet.AppliletGui
{
    public class CheckBoxMenu : ToolStripMenuItem, IStatusUpdate
    {
        private ICheckableMenuCommand command;
        private object caller;
        private Extension extension;

        public CheckBoxMenu(object caller, Extension extension)
        {
            this.caller = caller;
            this.extension = extension;
        }

        protected override void OnClick(EventArgs args)
        {
            base.OnClick(args);
            if (this.Enabled)
            {
                if (this.Command != null)
                {
                    this.Command.Execute();
                    // The command owns the checked state; the item only mirrors it after Execute.
                    this.Checked = this.Command.Checked;
                }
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
                // Disabled when the extension's check gives Disable or the command reports
                // disabled. The non-short-circuit & also creates the command here, even when the
                // check already disables the item.
                return this.extension.CheckFailedAction(caller) != FailedAction.Disable & this.Command.Enabled;
            }
        }

        private ICheckableMenuCommand Command
        {
            get
            {
                if (this.command == null && this.extension != null)
                {
                    // The command is created once, from the add-in type named by the "class"
                    // property. A type that is not an ICheckableMenuCommand fails the cast with
                    // InvalidCastException.
                    this.command = (ICheckableMenuCommand)this.extension.Addin.CreateInstance(this.extension.Property.GetProperty("class"));
                }
                return this.command;
            } 
        }

        #region IStatusUpdate 成员

        public void UpdateStatus()
        {
            if (this.extension == null)
            {
                return;
            }

            // The icon is looaded only while no image is set. A missing resource is ignored and
            // the item has no image.
            if (this.Image == null)
            {
                if (this.extension.Property.ContainsKey("icon"))
                {
                    try
                    {
                        this.Image = ResourceService.GetBitmap(this.extension.Property.GetProperty("icon"));
                    }
                    catch (ResourceNotExistException e)
                    {
                        
                    }
                }
            }

            // Both Exclude and Collapse hide the item.
            this.Visible = this.CheckVisible();
            this.Checked = this.Command.Checked;
        }

        public void UpdateText()
        {
            if (this.extension == null)
            {
                return;
            }
            if (this.extension.Property.ContainsKey("label"))
            {
                this.Text = ResourceService.GetString(this.extension.Property.GetProperty("label"));
            }
        }

        /// <summary>
        /// Only the caller reference is dropped. The extension and the created command stay.
        /// </summary>
        public virtual void Discard()
        {
            this.caller = null;

        }

        #endregion

        private bool CheckVisible()
        {
            if (this.extension == null)
            {
                return true;
            }

            FailedAction action = this.extension.CheckFailedAction(caller);
            return action != FailedAction.Exclude && action != FailedAction.Collapse;
        }
    }
}
