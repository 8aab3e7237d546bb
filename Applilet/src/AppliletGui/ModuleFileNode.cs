using System.Windows.Forms;

using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.CoreComponent;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AbstractGui;

namespace CaltaTor.TorroVio.CodeGenerator.Applilet.AppliletGui
{
    /// <summary>
    /// Represents the ModuleFileNode object in the AppliletPadProjectBrowser
    /// </summary>
    public class ModuleFileNode : FileNode
    {
        /// <summary>
        /// Initializes a new instance of the ModuleFileNode class.
        /// </summary>
        /// <param name="projectItem">Operated ProjectItem</param>
        public ModuleFileNode(IProjectItem projectItem)
            : base(projectItem)
        {
            // This overrides the base FileNode paths, so module files get their own menus and
            // refreshers.
            this.ContextMenuPath = @"/CaltaTor/TorroVio/CodeGenerator/Applilet/WorkBench/Pads/ProjectBrowser/ContextMenu/ModuleFile";
            this.NodeRefresherPaht = @"/CaltaTor/TorroVio/CodeGenerator/Applilet/WorkBench/Pads/ProjectBrowser/NodeRefresher/ModuleFile";
        }
    }
}
