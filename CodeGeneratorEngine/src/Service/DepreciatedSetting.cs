/*
 * Wraps a control's saved serialized settings so compatibility processors can rewrite stored
 * property values, either on the top-level data or on its numbered content items.
 */
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;
using System.Windows.Forms;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
	/// <summary>
	/// Description of DepreciatedSetting.
	/// </summary>
	public class DepreciatedSetting:CompatibilityData
	{
		private Control ctrl;
		public Control Control
		{
			get
			{
				return ctrl;
			}
			set
			{
				ctrl = value;
			}
		}
		
		private SerializableData data;
		public SerializableData Data
		{
			get
			{
				return data;
			}
			set
			{
				data = value;
			}
		}
		
		private MacroControl macro;
		
		public DepreciatedSetting(Control ctrl,MacroControl macro,SerializableData data)
		{
			this.ctrl = ctrl;
			this.data = data;
			this.macro = macro;
		}
		
		public void ChangeProperty(string propertyname,string value)
		{
			ChangeProperty(data, propertyname, value);
		}
		
		public void ChangeProperty(SerializableData data,string propertyname,string value)
		{
			// Only an existing key is overwritten and new keys are never created; a null value is
			// ignored, while an empty string is written.
			if (!string.IsNullOrEmpty(propertyname) && value != null && data != null && data.ContainsData(propertyname)) {
				data.SetData(propertyname, value);
			}
		}
		
		public void ChangeProperyCheched(string value)
		{
			ChangeProperty("Checked",value);
		}
		
		public void ChangeProperyText(string value)
		{
			ChangeProperty("Text",value);
		}
		
		public void ChangeProperyEnable(string value)
		{
			ChangeProperty("Enable",value);
		}
		
		/// <summary>
		/// Content items are stored as "ContentItem1" to "ContentItemN", with N under
		/// "ContentItemCount". Every item whose Attach equals the given attach is updated, not just
		/// the first. With a count of 2, the keys ContentItem1 and ContentItem2 are checked.
		/// </summary>
		public void ChangeContentItemPropery(string attach,string properyname,string value)
		{
			if (data != null) {
				int count = data.GetData<int>("ContentItemCount");
				// A count of zero or less changes nothing.
				if (count > 0) {
					for (int i = 0;i < count;i++) {
						int pos= i + 1;
						SerializableData item = data.GetData<SerializableData>("ContentItem" + pos);
						if (item != null && item.GetData("Attach", string.Empty) == attach) {
							ChangeProperty(item, properyname, value);
						}
					}
				}
			}
		}
		
		public void ChangeContentItemPinPropery(string attach,string value)
		{
			ChangeContentItemPropery(attach, "Pin", value);
		}
		
		public void ChangeContentItemIntPropery(string attach,string value)
		{
			ChangeContentItemPropery(attach, "Int", value);
		}
		
		public void ChangeContentItemFunPropery(string attach,string value)
		{
			ChangeContentItemPropery(attach, "Fun", value);
		}
		
		public void ChangeContentItemTagPropery(string attach,string value)
		{
			ChangeContentItemPropery(attach, "Tag", value);
		}
	}
}
