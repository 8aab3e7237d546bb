/*
 * Makes a toolbar text box whose behavior comes from an add-in tree Extension. The command is
 * created on first use from the extension's "class" property and runs when Enter is pressed.
 * Enabled, Visible and the tooltip are derived from the extension's condition check and its
 * properties whenever the update methods or the getter run.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AddinTreeCore;
using CaltaTor.TorroVio.CodeGenerator.Applilet.Command;

namespace CaltaTor.TorroVio.CodeGenerator.Applilet.AppliletGui
{
    /// <summary>
    /// A toolbar text box whose command runs when Enter is pressed in it.
    /// </summary>
    public class TextBoxTool : ToolStripTextBox, IStatusUpdate
    {
        private object caller;
        private Extension extension;
        private IMenuCommand command;

        public TextBoxTool(object caller, Extension extension)
        {
            this.caller = caller;
            this.extension = extension;
            // Reading Command here creates the command instance and makes this box its Owner.
            this.Command.Owner = this;
            this.KeyDown += new KeyEventHandler(TextBoxTool_KeyDown);
        }

        public override bool Enabled
        {
            get
            {
                if (extension == null)
                {
                    return base.Enabled;
                }
                // True only when the condition does not ask for Disable and the command reports
                // Enabled; the non-short-circuit & evaluates Command.Enabled in both cases.
                return !(extension.CheckFailedAction(caller) == FailedAction.Disable) & this.Command.Enabled;
            }
        }

        private IMenuCommand Command
        {
            get
            {
                if (command == null && extension != null)
                {
                    // Created once from the type name in the "class" property; later reads reuse
                    // the same instance.
                    command = (IMenuCommand)extension.Addin.CreateInstance(extension.Property.GetProperty("class"));
                }
                return command;
            }
        }

        private void TextBoxTool_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.Command.Execute();
            }
        }

        public void UpdateStatus()
        {
            if (extension == null)
            {
                return;
            }
            // Hidden only for Exclude; a Disable result keeps the box visible and is handled by
            // Enabled.
            this.Visible = !(extension.CheckFailedAction(caller) == FailedAction.Exclude);
        }

        public void UpdateText()
        {
            if (extension == null)
            {
                return;
            }
            // Without a "tooltip" property the existing tooltip text is left unchanged.
            if (extension.Property.ContainsKey("tooltip"))
            {
                this.ToolTipText = ResourceService.GetString(extension.Property.GetProperty("tooltip"));
            }
        }

        public virtual void Discard()
        {
            // Only the caller reference is dropped; extension and command stay.
            caller = null;
        }
    }
}
