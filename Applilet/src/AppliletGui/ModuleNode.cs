/*
 * Drives a module entry in the project browser tree. Refresh sets the label and picks an icon from
 * the module's in-use and error state, using the same mapping as the channel node. Activation
 * finds the module's descriptor through the item's "moduleguid" metadata and validates and saves
 * the currently active module. If that succeeds, it makes this module active, shows it in the
 * macro view, builds its macro control, and gives the control focus. ActiveTreeNode exposes the
 * protected activation so it can be triggered from outside the tree's own events.
 */
using System.Windows.Forms;
using System.Reflection;
using System.ComponentModel;

using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.CoreComponent;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AbstractGui;

namespace CaltaTor.TorroVio.CodeGenerator.Applilet.AppliletGui
{
    /// <summary>
    /// Represents the ModuleNode object in the AppliletPadProjectBrowser
    /// </summary>
    public class ModuleNode : ProjectItemNodeBase
    {
        /// <summary>
        /// Initializes a new instance of the ModuleNode class.
        /// </summary>
        /// <param name="projectItem">Operated ProjectItem</param>
        public ModuleNode(IProjectItem projectItem)
            : base(projectItem)
        {
            // Both paths are fixed for the module node type and share their prefixes with the
            // other project browser nodes.
            this.ContextMenuPath = @"/CaltaTor/TorroVio/CodeGenerator/Applilet/WorkBench/Pads/ProjectBrowser/ContextMenu/Module";
            this.NodeRefresherPaht = @"/CaltaTor/TorroVio/CodeGenerator/Applilet/WorkBench/Pads/ProjectBrowser/NodeRefresher/Module";
        }

        /// <summary>
        /// Refresh Current Node
        /// </summary>
        /// <param name="iterative">If true iterative</param>
        public override void Refresh(bool iterative)
        {
            // The base refresh runs first, so the text and image assigned below override it.
            base.Refresh(iterative);

            if (this.ProjectItem != null)
            {
                // Each cast below needs the item to be a ModuleItem; any other type yields null
                // and the member access throws.
                this.Text = (this.ProjectItem as ModuleItem).Display;

                // In-use status picks the Used or Unused icon family, and error status picks the
                // variant. For example, an item that is not InUse and has InputError gets the
                // unused error icon.
                if ((this.ProjectItem as ModuleItem).Inuse == MacroInuseStatus.InUse)
                {
                    switch ((this.ProjectItem as ModuleItem).Error)
                    {
                        case MacroErrorStatus.NoError:
                            this.SetImage("Icons_ProjectBrowserPad_UsedMacro");
                            break;
                        case MacroErrorStatus.NeedUpdate:
                            this.SetImage("Icons_ProjectBrowserPad_UsedUpdateMacro");
                            break;
                        case MacroErrorStatus.InputError:
                            this.SetImage("Icons_ProjectBrowserPad_UsedErrorMacro");
                            break;
                        case MacroErrorStatus.PinViewConflictError:
                            this.SetImage("Icons_ProjectBrowserPad_UsedPinViewConflictMacro");
                            break;
                        // Any other error value leaves the current image unchanged.
                        default:
                            break;
                    }
                }
                else
                {
                    switch ((this.ProjectItem as ModuleItem).Error)
                    {
                        case MacroErrorStatus.NoError:
                            this.SetImage("Icons_ProjectBrowserPad_UnusedMacro");
                            break;
                        case MacroErrorStatus.NeedUpdate:
                            this.SetImage("Icons_ProjectBrowserPad_UnusedUpdateMacro");
                            break;
                        case MacroErrorStatus.InputError:
                            this.SetImage("Icons_ProjectBrowserPad_UnsedErrorMacro");
                            break;
                        case MacroErrorStatus.PinViewConflictError:
                            this.SetImage("Icons_ProjectBrowserPad_UnusedPinViewConflictMacro");
                            break;
                        default:
                            break;
                    }
                }

                // Reached only with a non-null item, after the text and image are in place.
                RefreshByRefresher();
            }
        }

        /// <summary>
        /// Get object property.
        /// </summary>
        public override AppliletPropertyObjectBase GetProperty()
        {
            // The property object reads the item live, so it stays current while the grid displays
            // it.
            return new ModuleNodeProperty(this, this.ProjectItem as ModuleItem);
        }

        /// <summary>
        /// Active TreeNode.
        /// </summary>
        public void ActiveTreeNode()
        {
            // Public entry point into the same activation steps the override below performs.
            this.AcitiveNode();
        }

        /// <summary>
        /// Active TreeNode.
        /// </summary>
        protected override void AcitiveNode()
        {
            base.AcitiveNode();

            // Fetched before any checks because the view is shown at the end regardless of the
            // outcome.
            ViewDescriptor macroViewDescriptor = WorkBenchSingleton.Singleton.GetView(typeof(MacroView), 0);
            // The descriptor comes from item metadata, not from walking parent items. A missing
            // "moduleguid" entry is looked up as an empty string.
            ModuleDescriptor moduleDescriptor = this.GetDescriptor(this.ProjectItem);
            if (moduleDescriptor != null)
            {
                // Stays true when nothing is active or the active descriptor's control is not a
                // ModuleControl, so the switch then proceeds without validation.
                bool result = true;

                ModuleDescriptor activeModuleDescriptor = ModuleDescriptorService.GetModules(this.Project).ActiveModule;
                if (activeModuleDescriptor != null)
                {
                    ModuleControl activeModuleControl = activeModuleDescriptor.ModuleControl as ModuleControl;
                    if (activeModuleControl != null)
                    {
                        ISupportCheckInput checkInput = activeModuleControl;
                        if (checkInput != null)
                        {
                            // The active module is saved whether or not its input passes. Only a
                            // passing result lets this module take its place. For example, with
                            // invalid input in the current module, selecting this node saves that
                            // module, keeps it active, and still shows the macro view.
                            result = checkInput.CheckInput(true);
                            activeModuleControl.SaveModule();
                        }
                    }
                }

                if (result)
                {
                    // The module is made active before the view is updated, so ShowMacro and
                    // CreateMacroControl operate on the newly active module.
                    ModuleDescriptorService.SetActiveModule(this.Project, moduleDescriptor);
                    MacroView macroView = macroViewDescriptor.View as MacroView;

                    // When the view is not a MacroView, the module is still made active but
                    // nothing is shown, built or focused.
                    if (macroView != null)
                    {
                        macroView.ShowMacro(moduleDescriptor);
                        ModuleControl moduleControl = moduleDescriptor.ModuleControl as ModuleControl;
                        if (moduleControl != null)
                        {
                            // Passes this module item, so the control builds the macro for the
                            // module itself rather than for one of its channels.
                            moduleControl.CreateMacroControl(this.ProjectItem);
                            //Macroのプロパティをセットする。
                            if (moduleControl.ActiveMacro != null)
                            {
                                moduleControl.ActiveMacro.MacroEnter();
                            }
                            
                            // Focus moves to the control only after the macro is built and
                            // entered.
                            moduleControl.Focus();
                        }
                    }
                }
            }

            // Runs on every activation, including when the descriptor lookup fails or validation
            // refuses the switch.
            WorkBenchSingleton.Singleton.ShowView(macroViewDescriptor);
        }

        /// <summary>
        /// Get ModuleDescriptor.
        /// </summary>
        private ModuleDescriptor GetDescriptor(IProjectItem item)
        {
            // The lookup uses the item's own project, so it works for whatever item is passed in
            // and not only this node's item.
            return ModuleDescriptorService.GetModules(item.Project).GetModule(item.GetMetadata<string>("moduleguid", string.Empty));
        }
    }

    /// <summary>
    /// Represents the ModuleNodeProperty in the ModuleNode
    /// </summary>
    class ModuleNodeProperty : AppliletPropertyObjectBase
    {
        /// <summary>
        /// The item backs every value exposed below; each getter reads it when called.
        /// </summary>
        private ModuleItem moduleItem;
        private ModuleNode moduleNode;

        /// <summary>
        /// Initializes a new instance of the ModuleNodeProperty class.
        /// </summary>
        /// <param name="moduleNode">ModuleNode</param>
        /// <param name="moduleItem">Operated ModuleItem</param>
        public ModuleNodeProperty(ModuleNode moduleNode, ModuleItem moduleItem)
        {
            this.moduleItem = moduleItem;
            this.moduleNode = moduleNode;
        }

        /// <summary>
        /// Display Name.
        /// </summary>
        [ReadOnly(true)]
        [LocalizedProperty("Applilet_ItemProperty_Module_Name",
                            Description = "Applilet_ItemProperty_Module_Name_Description",
                            Category = "Applilet_ItemProperty_Module_Name_Category",
                            Order = 3)]
        public string Display
        {
            // The Order values place Error at 1, Inuse at 2 and Display at 3.
            get { return this.moduleItem.Display; }
        }

        /// <summary>
        /// Error Status.
        /// </summary>
        [ReadOnly(true)]
        [TypeConverter(typeof(MacroErrorConverter))]
        [LocalizedProperty("Applilet_ItemProperty_Module_Error",
                            Description = "Applilet_ItemProperty_Module_Error_Description",
                            Category = "Applilet_ItemProperty_Module_Error_Category",
                            Order = 1)]
        public MacroErrorStatus Error
        {
            // MacroErrorConverter formats this enum for the grid, and there is no setter.
            get { return this.moduleItem.Error; }
        }

        /// <summary>
        /// Inuse Status.
        /// </summary>
        [ReadOnly(true)]
        [TypeConverter(typeof(MacroInuseConverter))]
        [LocalizedProperty("Applilet_ItemProperty_Module_Inuse",
                            Description = "Applilet_ItemProperty_Module_Inuse_Description",
                            Category = "Applilet_ItemProperty_Module_Inuse_Category",
                            Order = 2)]
        public MacroInuseStatus Inuse
        {
            // MacroInuseConverter formats this status, and the property stays read-only.
            get { return this.moduleItem.Inuse; }
        }
    }
}
