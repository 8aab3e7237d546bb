using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

namespace CaltaTor.TorroVio.CodeGenerator.Applilet.AppliletGui
{
	/// <summary>
	/// Description of UnknownProjectNode.
	/// </summary>
	public class UnknownProjectNode : ProjectNodeBase
	{
		/// <summary>
		/// constructor.
		/// </summary>
		/// <param name="project">Project.</param>
		public UnknownProjectNode(IProject project) : base (project)
		{
		}

		/// <summary>
		/// Refresh DisplayName and Icon.
		/// </summary>
		/// <param name="iterative">If true then children in Tree are updated recursively.</param>
		public override void Refresh(bool iterative)
		{
			// get project display name
			base.Refresh(iterative);
			// set display name
			this.Text = ResourceService.GetString ("Applilet_Pads_ProjectBrowser_TreeView_UnknownProjectNode");
			// set icon
			SetImage("Icons_ProjectBrowserPad_UnknownProject");
		}
	}
}
