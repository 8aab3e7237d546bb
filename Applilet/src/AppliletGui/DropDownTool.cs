/*
 * Toolbar button with a drop-down list whose entries come from the extension's child items. The
 * list is rebuilt each time the drop-down is about to open. Fixed ToolStripItem children are
 * reused and refreshed, while IMenuItemsBuilder children produce new items on every rebuild. The
 * button's own enabled and visible state follows the extension's condition result for the stored
 * caller.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AddinTreeCore;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

namespace CaltaTor.TorroVio.CodeGenerator.Applilet.AppliletGui
{
    public class DropDownTool : ToolStripDropDownButton, IStatusUpdate
    {
        /// <summary>
        /// Context object given to CheckFailedAction; Discard clears it.
        /// </summary>
        private object caller;
        private Extension extension;
        /// <summary>
        /// Child entries supplied at construction. Each entry is either a ToolStripItem, which is
        /// reused on every opening, or an IMenuItemsBuilder, which is asked for new items each
        /// time.
        /// </summary>
        private ArrayList subItems;

        public DropDownTool(object caller, Extension extension, ArrayList subItems)
        {
            this.caller = caller;
            this.extension = extension;
            this.subItems = subItems;
        }

        protected override void OnDropDownShow(EventArgs e)
        {
            // The list is rebuilt only when an extension is present and the drop-down is not
            // already showing, so each new opening refreshes the dynamic entries.
            if (extension != null && !this.DropDown.Visible)
            {
                this.ShowItems();
            }
            base.OnDropDownShow(e);
        }

        /// <summary>
        /// The list is cleared and refilled in subItems order, so builder output appears at the
        /// position of its builder.
        /// </summary>
        private void ShowItems()
        {
            // Remove all subitems then re-create.
            this.DropDownItems.Clear();

            foreach (object item in subItems)
            {
                // Fixed items get UpdateStatus and UpdateText before they are shown, so their
                // visibility, state and text match the current caller.
                if (item is ToolStripItem)
                {
                    this.DropDownItems.Add(item as ToolStripItem);
                    if (item is IStatusUpdate)
                    {
                        ((IStatusUpdate)item).UpdateStatus();
                        ((IStatusUpdate)item).UpdateText();
                    }
                }
                else
                {
                    // Any entry that is not a ToolStripItem must be an IMenuItemsBuilder; anything
                    // else makes this cast throw InvalidCastException.
                    IMenuItemsBuilder builder = (IMenuItemsBuilder)item;
                    this.DropDownItems.AddRange(builder.CreateMenuItems());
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

                FailedAction failedAction = extension.CheckFailedAction(caller);

                // There is no command here, so only a Disable result turns the button off.
                return failedAction != FailedAction.Disable;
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
                    // A missing icon resource is ignored and the button keeps no image until a
                    // later call finds one.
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
        /// The label and tooltip properties are resource keys resolved through ResourceService.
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
        /// Releases only the caller; subItems and the extension stay referenced.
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

            // Only Exclude hides the button; Hide leaves it shown.
            return (action != FailedAction.Exclude);
        }
    }
}
