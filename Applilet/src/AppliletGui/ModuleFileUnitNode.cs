using System.Windows.Forms;

using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.CoreComponent;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

namespace CaltaTor.TorroVio.CodeGenerator.Applilet.AppliletGui
{
    /// <summary>
    /// Represents the ModuleFileUnitNode object in the AppliletPadProjectBrowser
    /// </summary>
    public class ModuleFileUnitNode : FileUnitNode
    {
        /// <summary>
        /// Initializes a new instance of the ModuleFileUnitNode class.
        /// </summary>
        /// <param name="projectItem">Operated ProjectItem</param>
        public ModuleFileUnitNode(IProjectItem projectItem)
            : base(projectItem)
        {
            // These replace the FileUnitNode base paths so module units get their own menu and
            // refresher entries.
            this.ContextMenuPath = @"/CaltaTor/TorroVio/CodeGenerator/Applilet/WorkBench/Pads/ProjectBrowser/ContextMenu/ModuleFileUnit";
            this.NodeRefresherPaht = @"/CaltaTor/TorroVio/CodeGenerator/Applilet/WorkBench/Pads/ProjectBrowser/NodeRefresher/ModuleFileUnit";
        }
    }
}
