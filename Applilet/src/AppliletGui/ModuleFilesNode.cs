/*
 * Drives the module-files entry in the project browser tree. Refresh labels the node with the
 * item's Display text and shows one of two file icons, depending on whether the item is marked
 * Unused. GetProperty wraps the item in a read-only object that the property grid queries on each
 * read.
 */
using System.Windows.Forms;
using System.ComponentModel;

using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.CoreComponent;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

namespace CaltaTor.TorroVio.CodeGenerator.Applilet.AppliletGui
{
    /// <summary>
    /// Represents the ModuleFilesNode object in the AppliletPadProjectBrowser
    /// </summary>
    public class ModuleFilesNode : ProjectItemNodeBase
    {
        /// <summary>
        /// Initializes a new instance of the ModuleFilesNode class.
        /// </summary>
        /// <param name="projectItem">Operated ProjectItem</param>
        public ModuleFilesNode(IProjectItem projectItem)
            : base(projectItem)
        {
            this.ContextMenuPath = @"/CaltaTor/TorroVio/CodeGenerator/Applilet/WorkBench/Pads/ProjectBrowser/ContextMenu/ModuleFiles";
            this.NodeRefresherPaht = @"/CaltaTor/TorroVio/CodeGenerator/Applilet/WorkBench/Pads/ProjectBrowser/NodeRefresher/ModuleFiles";
        }

        /// <summary>
        /// Refresh Current Node
        /// </summary>
        /// <param name="iterative">If true iterative</param>
        public override void Refresh(bool iterative)
        {
            // The base refresh runs first, so the text and image set below take precedence.
            base.Refresh(iterative);

            // Only the label is guarded by this null check.
            if (this.ProjectItem != null)
            {
                this.Text = (this.ProjectItem as IProjectItem).Display;
            }

            // The icon choice sits outside the null check and needs the item to be a
            // ModuleFilesItem. Unused gets the unused icon, and every other status gets the used
            // icon.
            if ((this.ProjectItem as ModuleFilesItem).Inuse == FunctionItemInuseStatus.Unused)
            {
                this.SetImage("Icons_ProjectBrowserPad_Files_UnusedMacro");
            }
            else
            {
                this.SetImage("Icons_ProjectBrowserPad_Files_UsedMacro");
            }

        }

        /// <summary>
        /// Get object property.
        /// </summary>
        public override AppliletPropertyObjectBase GetProperty()
        {
            // The item is passed by reference, so later changes to it appear in the grid without
            // rebuilding this object.
            return new ModuleFilesNodeProperty(this, this.ProjectItem as ModuleFilesItem);
        }
    }

    /// <summary>
    /// Represents the ModuleFilesNodeProperty in the ModuleFilesNode
    /// </summary>
    class ModuleFilesNodeProperty : AppliletPropertyObjectBase
    {
        /// <summary>
        /// Every getter reads this item directly, so the values shown track the item's current
        /// state.
        /// </summary>
        private ModuleFilesItem moduleFilesItem;
        private ModuleFilesNode moduleFilesNode;

        /// <summary>
        /// Initializes a new instance of the ModuleFilesNodeProperty class.
        /// </summary>
        /// <param name="moduleFilesNode">ModuleFilesNode</param>
        /// <param name="moduleFilesItem">Operated ModuleFilesItem</param>
        public ModuleFilesNodeProperty(ModuleFilesNode moduleFilesNode, ModuleFilesItem moduleFilesItem)
        {
            this.moduleFilesItem = moduleFilesItem;
            this.moduleFilesNode = moduleFilesNode;
        }

        /// <summary>
        /// Display Name.
        /// </summary>
        [ReadOnly(true)]
        [LocalizedProperty("Applilet_ItemProperty_Module_Name",
                            Description = "Applilet_ItemProperty_Module_Name_Description",
                            Category = "Applilet_ItemProperty_Module_Name_Category")]
        public string Display
        {
            // Display carries no Order value, unlike Inuse, which sets Order = 2.
            get { return this.moduleFilesItem.Display; }
        }

        /// <summary>
        /// Inuse Status.
        /// </summary>
        [ReadOnly(true)]
        [LocalizedProperty("Applilet_ItemProperty_Module_Inuse",
                            Description = "Applilet_ItemProperty_Module_Inuse_Description",
                            Category = "Applilet_ItemProperty_Module_Inuse_Category",
                            Order = 2)]
        [TypeConverter(typeof(InuseConverter))]
        [DefaultValue(FunctionItemInuseStatus.Unused)]
        public FunctionItemInuseStatus Inuse
        {
            // Because DefaultValue is Unused, a PropertyGrid shows any other status in bold as a
            // non-default value. InuseConverter formats the enum for display.
            get { return this.moduleFilesItem.Inuse; }            
        }
    }
}
