using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

namespace CaltaTor.TorroVio.CodeGenerator.Applilet.AppliletGui
{
	/// <summary>
	/// Description of UnknownProjectItemNode.
	/// </summary>
	public class UnknownProjectItemNode : ProjectItemNodeBase
	{
		/// <summary>
		/// constructor.
		/// </summary>
		/// <param name="projectItem">ProjectItem.</param>
		public UnknownProjectItemNode(IProjectItem projectItem) : base (projectItem)
		{
		}

		/// <summary>
		/// Refresh DisplayName and Icon.
		/// </summary>
		/// <param name="iterative">If true then children in Tree are updated recursively.</param>
		public override void Refresh(bool iterative)
		{
			// get projectItem display name
			base.Refresh(iterative);
			// set display name
			this.Text = ResourceService.GetString ("Applilet_Pads_ProjectBrowser_TreeView_UnknownProjectItemNode");
			// set icon
			SetImage("Icons_ProjectBrowserPad_UnknownProjectItem");
		}
	}
}
