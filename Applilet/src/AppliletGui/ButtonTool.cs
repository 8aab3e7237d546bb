using System;
using System.Drawing;
using System.Windows.Forms;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AddinTreeCore;
using CaltaTor.TorroVio.CodeGenerator.Applilet.Command;

namespace CaltaTor.TorroVio.CodeGenerator.Applilet.AppliletGui
{
	/// <summary>
	/// Description of ButtonTool.
	/// </summary>
	public class ButtonTool : ToolStripButton, IStatusUpdate
	{
		/// <summary>
		/// Passed to CheckFailedAction to evaluate the extension's conditions. Discard clears it.
		/// </summary>
		private object caller;
		private CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AddinTreeCore.Extension extension;
		private IMenuCommand command;

		/// <summary>
		/// constructor.
		/// </summary>
		/// <param name="caller">caller : null</param>
		/// <param name="extension">extension</param>
		public ButtonTool(object caller, Extension extension)
		{
			this.caller = caller;
			this.extension = extension;
		}

		/// <summary>
		/// When Clicked, command is called.
		/// </summary>
		/// <param name="args">args : null</param>
		protected override void OnClick(EventArgs args)
		{
			base.OnClick(args);
			// Enabled is checked again at click time because conditions may have changed since the
			// last status update. Command is null when there is no extension.
			if (Enabled && this.Command != null) {
				this.Command.Execute();
			}
		}

		// ************************** IStatusUpdate implementation ************************

		/// <summary>
		/// get Enabled state.
		/// </summary>
		public override bool Enabled
		{
			get {
				if (extension == null) {
					return base.Enabled;
				}
				// Disable greys the button out, while Exclude hides it in CheckVisible. The
				// non-short-circuit & always evaluates Command.Enabled, which also creates the
				// command.
				return !(extension.CheckFailedAction(caller) == FailedAction.Disable) & this.Command.Enabled;
			}
		}

		/// <summary>
		/// Command.
		/// </summary>
		private IMenuCommand Command
		{
			get {
				if (command == null && extension != null) {
					// The command is created on first use from the extension's "class" property
					// and then reused for the button's lifetime.
					command = (IMenuCommand)extension.Addin.CreateInstance(extension.Property.GetProperty("class"));
				}
				return command;
			}
		}

		/// <summary>
		/// update status of button.
		/// </summary>
		public void UpdateStatus()
		{
			if (extension == null) {
				return;
			}
			// try to get icon
			if (this.Image == null && extension.Property.ContainsKey("icon")) {
				try {
					// A missing icon resource is ignored. Image stays null, so the next
					// UpdateStatus tries again.
					this.Image = (Image)ResourceService.GetBitmap(extension.Property.GetProperty("icon"));
				} catch (ResourceNotExistException) {
					// no icon or cannot find.
				}
			}
			this.Visible = CheckVisible();
		}

		/// <summary>
		/// update text of button.
		/// </summary>
		public void UpdateText()
		{
			if (extension == null) {
				return;
			}
			if (extension.Property.ContainsKey("label")) {
				this.Text = ResourceService.GetString(extension.Property.GetProperty("label"));
			}
			if (extension.Property.ContainsKey("tooltip")) {
				this.ToolTipText = ResourceService.GetString(extension.Property.GetProperty("tooltip"));
			}
		}

		/// <summary>
		/// dispose.
		/// please use this function instead of Dispose.
		/// </summary>
		public virtual void Discard()
		{
			// Only the caller reference is dropped; the extension and the command are kept.
			caller = null;
		}

		/// <summary>
		/// check whether to show this button.
		/// </summary>
		/// <returns></returns>
		bool CheckVisible()
		{
			if (extension == null) {
				return true;
			}
			return !(extension.CheckFailedAction(caller) == FailedAction.Exclude);
		}
	}
}
