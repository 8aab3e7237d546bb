/*
 * A menu item that runs an add-in command, or, when built from a label alone, acts as a plain menu
 * item. With an extension, the "class" property names the command, created on first click or first
 * check of Enabled; "shortcut" is parsed once in the constructor; "icon" and "label" name
 * resources. CheckFailedAction of the caller decides whether the item is shown and enabled.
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
    public class CommandMenu : ToolStripMenuItem, IStatusUpdate
    {
        private IMenuCommand command;
        private object caller;
        private Extension extension;

        public CommandMenu(object caller, Extension extension)
        {
            this.caller = caller;
            this.extension = extension;

            // Shortcuts are read only when the extension has one. This constructor requires a
            // non-null extension.
            if (extension.Property.ContainsKey("shortcut"))
            {
                this.ShortcutKeys = ParseShortcut(extension.Property.GetProperty("shortcut"));
            }
        }

        /// <summary>
        /// The label-only constructors leave extension null, so Enabled falls back to the base
        /// value, Command stays null and clicking only raises Click handlers.
        /// </summary>
        public CommandMenu(string label, EventHandler handler)
            : this(label)
        {
            this.Click += handler;
        }

        public CommandMenu(string label)
        {
            this.Text = label;
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (this.Enabled)
            {
                if (this.Command != null)
                {
                    this.Command.Execute();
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
                // The non-short-circuit & creates the command even when the extension's check
                // already gives Disable.
                return this.extension.CheckFailedAction(caller) != FailedAction.Disable & this.Command.Enabled;
            }
        }

        private IMenuCommand Command
        {
            get
            {
                if (this.command == null && this.extension != null)
                {
                    this.command = (IMenuCommand)this.extension.Addin.CreateInstance(this.extension.Property.GetProperty("class"));
                }
                return this.command;
            } 
        }

        /// <summary>
        /// Joins key names separated by '|'. For example, "Control|S" gives Keys.Control | Keys.S.
        /// An empty string gives Keys.None.
        /// </summary>
        private Keys ParseShortcut(string shortcutKey)
        {
            Keys key = Keys.None;
            if (shortcutKey.Length > 0)
            {
                try
                {
                    foreach (string keyValue in shortcutKey.Split(new char[] { '|' }))
                    {
                        // Enum.Parse matches names case-sensitively. Any unknown name throws,
                        // which is reported below as a LoadAddinException carrying the whole
                        // shortcut text.
                        key |= (Keys)Enum.Parse(typeof(Keys), keyValue);
                    }
                }
                catch (Exception e)
                {
                    throw new LoadAddinException("Shortcut key is invalid:" + shortcutKey);  
                }
            }
            return key;
        }

        #region IStatusUpdate 成员

        public void UpdateStatus()
        {
            if (this.extension == null)
            {
                return;
            }

            if (this.Image == null)
            {
                if (this.extension.Property.ContainsKey("icon"))
                {
                    try
                    {
                        // The icon resource is converted to a bitmap because a menu item's Image
                        // is a bitmap image. A missing resource leaves the item without an image.
                        Icon icon = ResourceService.GetIcon(this.extension.Property.GetProperty("icon"));

                        this.Image = icon.ToBitmap();
                    }
                    catch (ResourceNotExistException e)
                    {

                    }
                }
            }

            this.Visible = this.CheckVisible();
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
