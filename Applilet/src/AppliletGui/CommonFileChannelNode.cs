/*
 * Channel node for a common file that keeps FileChannelNode's display and activation and only sets
 * its own context menu and node refresher extension paths.
 */
using System.Windows.Forms;

using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

namespace CaltaTor.TorroVio.CodeGenerator.Applilet.AppliletGui
{
	public class CommonFileChannelNode : FileChannelNode
	{
		public CommonFileChannelNode(IProjectItem projectItem)
			: base(projectItem)
		{
			ContextMenuPath = "/CaltaTor/TorroVio/CodeGenerator/Applilet/WorkBench/Pads/ProjectBrowser/ContextMenu/CommonFileChannel";
			NodeRefresherPaht = "/CaltaTor/TorroVio/CodeGenerator/Applilet/WorkBench/Pads/ProjectBrowser/NodeRefresher/CommonFileChannel";
		}
	}
}
