/*
 * Main-menu entry with a submenu built from the extension's child items. The submenu is rebuilt
 * whenever it is about to open and again in UpdateStatus. Items left over from a previous build
 * that are not fixed children get Discard before the list is cleared. Fixed ToolStripItem children
 * are reused and refreshed, while IMenuItemsBuilder children produce new items each time. The
 * entry's own enabled and visible state follows the extension's condition result for the stored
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
    public class PopupMenu : ToolStripMenuItem, IStatusUpdate
    {
        /// <summary>
        /// Context object given to CheckFailedAction; Discard clears it.
        /// </summary>
        private object caller;
        private Extension extension;
        /// <summary>
        /// Fixed children and builders supplied at construction; each rebuild keeps their order.
        /// </summary>
        private ArrayList subItems;

        /// <summary>
        /// The placeholder child makes the item act as a submenu from the start, so the drop-down
        /// can open and OnDropDownShow gets the chance to build the real items.
        /// </summary>
        public PopupMenu(object caller, Extension extension, ArrayList subItems)
        {
            this.caller = caller;
            this.extension = extension;
            this.subItems = subItems;

            // Add one empty item before DropDown opened.
            this.DropDownItems.Add(new ToolStripMenuItem());
        }

        /// <summary>
        /// Rebuilding is skipped when the extension is null, which leaves the placeholder in place,
        /// and skipped when the drop-down is already visible.
        /// </summary>
        protected override void OnDropDownShow(EventArgs e)
        {
            if (extension != null && !this.DropDown.Visible)
            {
                this.ShowItems();
            }
            base.OnDropDownShow(e);
        }

        private void ShowItems()
        {
            // Discard built items to release unused handlers.
            foreach (ToolStripItem item in this.DropDownItems)
            {
                // An item that is absent from subItems came from a builder on the previous
                // rebuild, so it is discarded. Fixed children are kept for reuse and are not
                // discarded.
                if (!subItems.Contains(item) && item is IStatusUpdate)
                {
                    ((IStatusUpdate)item).Discard();
                }
            }
            // Remove all subitems then re-create.
            this.DropDownItems.Clear();

            // Fixed children get UpdateStatus and UpdateText before they are shown; builder output
            // is added as it is returned.
            foreach (object item in subItems)
            {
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
                    // Any entry that is not a ToolStripItem must be an IMenuItemsBuilder, or this
                    // cast throws InvalidCastException.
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

                // There is no command, so only a Disable result turns the entry off.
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
                    // A missing icon resource is ignored, and Image stays null so that a later
                    // call can retry.
                    this.Image = ResourceService.GetBitmap(extension.Property.GetProperty("icon"));
                }
                catch (ResourceNotExistException)
                {
                }
            }

            // Discard built items and remove all subitems before re-creating them.
            foreach (ToolStripItem item in this.DropDownItems)
            {
                // This is the same discard rule as in ShowItems: only items that did not come from
                // subItems are discarded.
                if (!subItems.Contains(item) && item is IStatusUpdate)
                {
                    ((IStatusUpdate)item).Discard();
                }
            }
            this.DropDownItems.Clear();

            foreach (object item in subItems)
            {
                if (item is ToolStripItem)
                {
                    this.DropDownItems.Add(item as ToolStripItem);
                    // Here fixed children get UpdateStatus only; their text is refreshed by
                    // ShowItems when the submenu opens.
                    if (item is IStatusUpdate)
                    {
                        ((IStatusUpdate)item).UpdateStatus();
                    }
                }
                else
                {
                    IMenuItemsBuilder builder = (IMenuItemsBuilder)item;
                    this.DropDownItems.AddRange(builder.CreateMenuItems());
                }
            }
            // Update visible.
            this.Visible = this.CheckVisible();
        }

        public void UpdateText()
        {
            if (extension == null)
            {
                return;
            }

            // Only the label is applied; this menu entry reads no tooltip property.
            if (extension.Property.ContainsKey("label"))
            {
                this.Text = ResourceService.GetString(extension.Property.GetProperty("label"));
            }
        }
        /// <summary>
        /// Only the caller is released; subItems and the current drop-down items are left as they
        /// are.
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

            // Both Exclude and Hide hide the entry. Because neither side has side effects, &
            // behaves like && here.
            return (action != FailedAction.Exclude) & (action != FailedAction.Hide);
        }
    }
}
