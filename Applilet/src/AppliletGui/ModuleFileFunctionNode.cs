using System.Windows.Forms;

using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.CoreComponent;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AbstractGui;

namespace CaltaTor.TorroVio.CodeGenerator.Applilet.AppliletGui
{
    /// <summary>
    /// Represents the ModuleFileFunctionNode object in the AppliletPadProjectBrowser
    /// </summary>
    public class ModuleFileFunctionNode : FileFunctionNode
    {
        /// <summary>
        /// Initializes a new instance of the ModuleFileFunctionNode class.
        /// </summary>
        /// <param name="projectItem">Operated ProjectItem</param>
        public ModuleFileFunctionNode(IProjectItem projectItem)
            : base(projectItem)
        {
            // These paths replace the ones set by the FileFunctionNode base constructor, which
            // runs first.
            this.ContextMenuPath = @"/CaltaTor/TorroVio/CodeGenerator/Applilet/WorkBench/Pads/ProjectBrowser/ContextMenu/ModuleFileFunction";
            this.NodeRefresherPaht = @"/CaltaTor/TorroVio/CodeGenerator/Applilet/WorkBench/Pads/ProjectBrowser/NodeRefresher/ModuleFileFunction";
        }

        /// <summary>
        /// Get object property.
        /// </summary>
        public override AppliletPropertyObjectBase GetProperty()
        {
            // A hard cast is used here, so an item that is not a FileFunctionItem throws instead
            // of passing null.
            return new ModlueFileFunctionNodeProperty(this, (FileFunctionItem)this.ProjectItem);
        }
    }
}
