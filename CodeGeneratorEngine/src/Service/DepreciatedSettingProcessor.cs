/*
 * Base for processors of DepreciatedSetting data: IsValid checks the data type and two overridable
 * hooks, one for the control and one for the data, and Process hands the setting to the subclass's
 * ProcessCore.
 */
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;
using System.Windows.Forms;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
	/// <summary>
	/// Description of DepreciatedSettingProcessor.
	/// </summary>
	public abstract class DepreciatedSettingProcessor : CompatibilityProcessor
	{
		protected abstract void ProcessCore(DepreciatedSetting setting, IProject project);

		public override bool IsValid(CompatibilityData data, IProject project)
		{
			DepreciatedSetting setting = data as DepreciatedSetting;
			return setting != null && IsValidControl(setting.Control) && IsValidData(setting.Data);
		}

		protected virtual bool IsValidControl(Control ctrl)
		{
			return true;
		}

		protected virtual bool IsValidData(SerializableData ctrl)
		{
			return true;
		}
		public override void Process(CompatibilityData data, IProject project)
		{
			// Data that is not a DepreciatedSetting reaches ProcessCore as null, so callers check
			// IsValid first.
			DepreciatedSetting setting = data as DepreciatedSetting;
			ProcessCore(setting,project);
		}
	}
}
