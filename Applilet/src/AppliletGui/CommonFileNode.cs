/*
 * File node for a common file that sets its own context menu and refresher paths and takes Visible
 * from the CommonFileItem, so the next Refresh shows or hides the node.
 */
using System.Windows.Forms;

using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

namespace CaltaTor.TorroVio.CodeGenerator.Applilet.AppliletGui
{
	public class CommonFileNode : FileNode
	{
		public CommonFileNode(IProjectItem projectItem) : base(projectItem)
		{
			ContextMenuPath = "/CaltaTor/TorroVio/CodeGenerator/Applilet/WorkBench/Pads/ProjectBrowser/ContextMenu/CommonFile";
			NodeRefresherPaht = "/CaltaTor/TorroVio/CodeGenerator/Applilet/WorkBench/Pads/ProjectBrowser/NodeRefresher/CommonFile";
		}

		public override bool Visible
		{
			get
			{
				return ((CommonFileItem)ProjectItem).Visible;
			}
		}
	}
}
