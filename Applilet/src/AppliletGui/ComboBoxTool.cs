using System;
using System.Drawing;
using System.Windows.Forms;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AddinTreeCore;
using CaltaTor.TorroVio.CodeGenerator.Applilet.Command;

namespace CaltaTor.TorroVio.CodeGenerator.Applilet.AppliletGui
{
	/// <summary>
	/// Description of ComboBoxTool.
	/// </summary>
	public class ComboBoxTool : ToolStripComboBox, IStatusUpdate
	{
		private object caller;
		private Extension extension;
		private IMenuCommand command;

		/// <summary>
		/// constructor.
		/// </summary>
		/// <param name="caller">caller : null</param>
		/// <param name="extension">extension</param>
		public ComboBoxTool(object caller, Extension extension)
		{
			this.caller = caller;
			this.extension = extension;
			// Reading Command here creates the command during construction, so extension must not
			// be null at this point.
			this.Command.Owner = this;

			// SelectionChangeCommitted is raised for selections the user commits, not for
			// SelectedIndex changes made in code, so filling the list from code does not run the
			// command.
			ComboBox.SelectionChangeCommitted += new EventHandler(SelectionChanged);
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
				// Disable greys the combo box out, while Exclude hides it in CheckVisible. The
				// non-short-circuit & always evaluates Command.Enabled.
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
					command = (IMenuCommand)extension.Addin.CreateInstance(extension.Property.GetProperty("class"));
				}
				return command;
			}
		}


		/// <summary>
		/// Executing Command
		/// </summary>
		void SelectionChanged(object sender, EventArgs e)
		{
			
			this.Command.Execute();
		}

		/// <summary>
		/// update status of combo box.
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
		/// update text of combo box.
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
			// Only the caller reference is dropped; the extension, the command and the selection
			// handler are kept.
			caller = null;
		}

		/// <summary>
		/// check whether to show this combo box.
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
