using System.Windows.Forms;

using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.CoreComponent;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

namespace CaltaTor.TorroVio.CodeGenerator.Applilet.AppliletGui
{
    /// <summary>
    /// Represents the ModuleFileChannelNode object in the AppliletPadProjectBrowser
    /// </summary>
    public class ModuleFileChannelNode : FileChannelNode
    {
        /// <summary>
        /// Initializes a new instance of the ModuleFileChannelNode class.
        /// </summary>
        /// <param name="projectItem">Operated ProjectItem</param>
        public ModuleFileChannelNode(IProjectItem projectItem)
            : base(projectItem)
        {
            // The paths differ from the inherited FileChannelNode ones only in the last segment,
            // which selects module-specific menus and refreshers.
            this.ContextMenuPath = @"/CaltaTor/TorroVio/CodeGenerator/Applilet/WorkBench/Pads/ProjectBrowser/ContextMenu/ModuleFileChannel";
            this.NodeRefresherPaht = @"/CaltaTor/TorroVio/CodeGenerator/Applilet/WorkBench/Pads/ProjectBrowser/NodeRefresher/ModuleFileChannel";
        }
    }
}
