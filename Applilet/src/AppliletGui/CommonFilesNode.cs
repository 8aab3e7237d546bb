/*
 * Node for the common-files group, paired with a read-only property object shown for it. On each
 * refresh the node takes its label from a localized resource string and picks a used or unused
 * icon from the item's Inuse status.
 */
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;

using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.CoreComponent;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

namespace CaltaTor.TorroVio.CodeGenerator.Applilet.AppliletGui
{
	public class CommonFilesNode : ProjectItemNodeBase
	{
		public CommonFilesNode(IProjectItem projectItem)
			: base(projectItem)
		{
			ContextMenuPath = "/CaltaTor/TorroVio/CodeGenerator/Applilet/WorkBench/Pads/ProjectBrowser/ContextMenu/CommonFiles";
			NodeRefresherPaht = "/CaltaTor/TorroVio/CodeGenerator/Applilet/WorkBench/Pads/ProjectBrowser/NodeRefresher/CommonFiles";
		}
		/// <summary>
		/// The base refresh runs first, so visibility and children are updated before this node's
		/// label and icon.
		/// </summary>
		public override void Refresh(bool iterative)
		{
			base.Refresh(iterative);
			if (ProjectItem != null)
			{
				// The resource key comes from the item's "display" metadata, looked up with
				// "CommonFiles" as the second argument.
				this.Text = ResourceService.GetString(ProjectItem.GetMetadata("display", "CommonFiles"));
			}
			// Only Unused gives the unused icon; every other status shows the used one.
			if (((CommonFilesItem)ProjectItem).Inuse == FunctionItemInuseStatus.Unused)
			{
				SetImage("Icons_ProjectBrowserPad_Files_UnusedMacro");
			}
			else
			{
				SetImage("Icons_ProjectBrowserPad_Files_UsedMacro");
			}
		}

		public override AppliletPropertyObjectBase GetProperty()
		{
			return new CommonFilesNodeProperty(this, ProjectItem as CommonFilesItem);
		}
	}

	/// <summary>
	/// Read-only view of the item for a property grid; both values are read from the item on each
	/// access.
	/// </summary>
	class CommonFilesNodeProperty : AppliletPropertyObjectBase
	{
		private CommonFilesItem commonFilesItem;
		private CommonFilesNode commonFilesNode;

		public CommonFilesNodeProperty(CommonFilesNode commonFilesNode, CommonFilesItem commonFilesItem)
		{
			this.commonFilesItem = commonFilesItem;
			this.commonFilesNode = commonFilesNode;
		}

		[ReadOnly(true)]
		[LocalizedProperty("Applilet_ItemProperty_Module_Name", Description = "Applilet_ItemProperty_Module_Name_Description", Category = "Applilet_ItemProperty_Module_Name_Category")]
		public string Display
		{
			get
			{
				return commonFilesItem.Display;
			}
		}

		[ReadOnly(true)]
		[LocalizedProperty("Applilet_ItemProperty_Module_Inuse", Description = "Applilet_ItemProperty_Module_Inuse_Description", Category = "Applilet_ItemProperty_Module_Inuse_Category", Order = 2)]
		[TypeConverter(typeof(InuseConverter))]
		[DefaultValue(FunctionItemInuseStatus.Unused)]
		public FunctionItemInuseStatus Inuse
		{
			get
			{
				return commonFilesItem.Inuse;
			}
		}
	}
}
