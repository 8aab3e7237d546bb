/*
 * Handles a deprecated setting bound to a ContentCombox whose saved selected item no longer exists
 * in the box. Unless the saved data already has a NewLastItem entry, it inserts a hidden
 * placeholder item at the front that carries an invalid-item error message. When the owning macro
 * is in use, it also marks that macro and one ancestor with an input error.
 */
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;
using System.Windows.Forms;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
	/// <summary>
	/// Description of DepreciatedComboxSettingProcessor.
	/// </summary>
	public class DepreciatedComboxSettingProcessor : DepreciatedSettingProcessor
	{

		protected override bool IsValidControl(Control ctrl)
		{
			// Narrows the base check so that only ContentCombox controls are processed.
			return base.IsValidControl(ctrl) && ctrl as ContentCombox != null;
		}
		
		protected override void ProcessCore(DepreciatedSetting setting, IProject project)
		{
			ContentCombox box = setting.Control as ContentCombox;
			if (box != null) {
				string v = setting.Data.GetData<string>("SelectedContentItem");
				if (!string.IsNullOrEmpty(v) && box.GetItem(v) == null) {
					if (setting.Data.GetData<SerializableData>("NewLastItem",null) == null) {
						ContentItem item = new ContentItem();
						item.Attach = "newlastitem";
						item.Text = string.Empty;
						item.Visible = false;
						box.LastItem = item;
						box.Items.Insert(0, box.LastItem);
						item.CustomInValidMessage = ErrorMessageService.GetErrorMessage("InvalidCmbItem", false);;
					}
					// After the container macro itself, the error goes to its father macro, or to
					// the top macro when there is no father or the father is the top macro.
					if (box.ContainerMacro.InUse) {
						box.ContainerMacro.SendMessage(new UpdateNodeByErrorSettingMessage(box.ContainerMacro, MacroErrorStatus.InputError));
						if (box.ContainerMacro.FatherMacro != null && box.ContainerMacro.FatherMacro != box.ContainerMacro.TopMacro) {
							box.ContainerMacro.SendMessage(new UpdateNodeByErrorSettingMessage(box.ContainerMacro.FatherMacro, MacroErrorStatus.InputError));
						} else {
							box.ContainerMacro.SendMessage(new UpdateNodeByErrorSettingMessage(box.ContainerMacro.TopMacro, MacroErrorStatus.InputError));
						}
					}
				}
			}
		}
	}
}
