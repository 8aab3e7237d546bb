/*
 * Drives one module-channel entry in the project browser tree. Refresh sets the label and picks an
 * icon from the item's in-use and error state, and GetProperty wraps the item in a read-only
 * object for the property grid. Activating the node walks up the item tree to the enclosing module
 * and looks up that module's descriptor. It validates and saves whichever module is active at that
 * moment. Only if that check passes does it make the owning module active and build and show the
 * macro for this channel. The macro view is brought forward in every case.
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
    /// Represents the ModuleChannelNode object in the AppliletPadProjectBrowser
    /// </summary>
    public class ModuleChannelNode : ProjectItemNodeBase
    {
        /// <summary>
        /// Initializes a new instance of the ModuleChannelNode class.
        /// </summary>
        /// <param name="projectItem">Operated ProjectItem</param>
        public ModuleChannelNode(IProjectItem projectItem)
            : base(projectItem)
        {
            // Both paths are fixed for the node type; the sibling module node classes use the same
            // prefixes and differ only in the final segment.
            this.ContextMenuPath = @"/CaltaTor/TorroVio/CodeGenerator/Applilet/WorkBench/Pads/ProjectBrowser/ContextMenu/ModuleChannel";
            this.NodeRefresherPaht = @"/CaltaTor/TorroVio/CodeGenerator/Applilet/WorkBench/Pads/ProjectBrowser/NodeRefresher/ModuleChannel";
        }

        /// <summary>
        /// Refresh Current Node
        /// </summary>
        /// <param name="iterative">If true iterative</param>
        public override void Refresh(bool iterative)
        {
            // The base refresh runs first, so anything it assigns to the text or image is
            // overwritten by the values set below.
            base.Refresh(iterative);
            if (this.ProjectItem != null)
            {
                // Every cast in this block needs the item to be a ModuleChannelItem; for any other
                // type `as` yields null and the member access throws NullReferenceException.
                this.Text = (this.ProjectItem as ModuleChannelItem).Display;

                // The icon is chosen on two axes: in-use status picks the Used or Unused family,
                // and error status picks the variant. For example, InUse with NeedUpdate gives
                // UsedUpdateMacro, and any in-use value other than InUse falls to the Unused
                // family.
                if ((this.ProjectItem as ModuleChannelItem).Inuse == MacroInuseStatus.InUse)
                {
                    switch ((this.ProjectItem as ModuleChannelItem).Error)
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
                        // An error value outside the four listed leaves the image as it was before
                        // this refresh.
                        default:
                            break;
                    }
                }
                else
                {
                    switch ((this.ProjectItem as ModuleChannelItem).Error)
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

                // Reached only when an item is present, after the text and image are already set.
                RefreshByRefresher();
            }
        }

        /// <summary>
        /// Get object property.
        /// </summary>
        public override AppliletPropertyObjectBase GetProperty()
        {
            // The property object reads the item on every get, so the grid shows current values
            // without the object being rebuilt.
            return new ModuleChannelNodeProperty(this, this.ProjectItem as ModuleChannelItem);
        }

        /// <summary>
        /// Active TreeNode.
        /// </summary>
        protected override void AcitiveNode()
        {
            base.AcitiveNode();

            // The descriptor is fetched before any checks because the view is shown at the end
            // even when no module is found or the switch is refused.
            ViewDescriptor macroViewDescriptor = WorkBenchSingleton.Singleton.GetView(typeof(MacroView), 0);
            MacroView macroView = macroViewDescriptor.View as MacroView;
            ModuleItem moduleItem = this.GetModuleItem();
            if (moduleItem != null)
            {
                // An unknown guid returns no descriptor, which skips the whole switch and leaves
                // the current active module in place.
                ModuleDescriptor moduleDescriptor = ModuleDescriptorService.GetModules(this.Project).GetModule(moduleItem.ModuleGuid);
                if (moduleDescriptor != null)
                {                    
                    // Starts true, so the switch proceeds without validation when there is no
                    // active module or its control is not a ModuleControl.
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
                                // Validates the module that is active now, then saves it whatever
                                // the outcome. A false result blocks the switch. For example, if
                                // module A holds invalid input and a channel of module B is
                                // clicked, A is saved, B is not made active, and the macro view is
                                // still shown.
                                result = checkInput.CheckInput(true);
                                activeModuleControl.SaveModule();
                            }
                        }
                    }

                    if (result)
                    {
                        // The new module becomes active before its control builds the macro for
                        // this channel. ShowMacro and ShowTab only follow once that macro exists.
                        ModuleDescriptorService.SetActiveModule(this.Project, moduleDescriptor);
                        ModuleControl moduleControl = moduleDescriptor.ModuleControl as ModuleControl;

                        if (moduleControl != null)
                        {
                            // Passes the channel item rather than the module item, so the control
                            // builds the macro for this specific channel.
                            moduleControl.CreateMacroControl(this.ProjectItem);
                        }

                        // ShowMacro and ShowTab run only when the module control implements
                        // ISupportShowTab; otherwise the module is still made active but the view
                        // is not switched here.
                        ISupportShowTab iSupportShowTab = (moduleDescriptor.ModuleControl) as ISupportShowTab;
                        if (iSupportShowTab != null)
                        {
                            macroView.ShowMacro(moduleDescriptor);
                            iSupportShowTab.ShowTab(this.ProjectItem);
                        }

                        //Macroのプロパティをセットする。
                        if(moduleControl != null && moduleControl.ActiveMacro != null)
                        {
                            // Runs last, once the macro control for this channel has been created.
                            moduleControl.ActiveMacro.MacroEnter();
                        }
                    }
                }
            }

            // Runs on every activation, including when the module lookup fails or validation
            // refuses the switch.
            WorkBenchSingleton.Singleton.ShowView(macroViewDescriptor);
        }

        /// <summary>
        /// Get ModuleItem.
        /// </summary>
        private ModuleItem GetModuleItem()
        {
            // Walks from this channel item up the ParentItem chain until a ModuleItem is found.
            // Given channel → group → module, it stops at the module. If the chain ends without
            // one, projectItem becomes null and the method returns null.
            IProjectItem projectItem = this.ProjectItem;
            while (projectItem != null)
            {
                if (projectItem is ModuleItem)
                {
                    break;
                }
                projectItem = projectItem.ParentItem;
            }

            return projectItem as ModuleItem;
        }
    }

    /// <summary>
    /// Represents the ModuleChannelNodeProperty in the ModuleChannelNode
    /// </summary>
    class ModuleChannelNodeProperty : AppliletPropertyObjectBase
    {
        /// <summary>
        /// The item is the source of every value this object exposes; each getter reads it on
        /// demand.
        /// </summary>
        private ModuleChannelItem moduleChannelItem;
        private ModuleChannelNode moduleChannelNode;

        /// <summary>
        /// Initializes a new instance of the ModuleChannelNodeProperty class.
        /// </summary>
        /// <param name="moduleChannelNode">ModuleChannelNode</param>
        /// <param name="moduleChannelItem">Operated ModuleChannelItem</param>
        public ModuleChannelNodeProperty(ModuleChannelNode moduleChannelNode, ModuleChannelItem moduleChannelItem)
        {
            this.moduleChannelItem = moduleChannelItem;
            this.moduleChannelNode = moduleChannelNode;
        }

        /// <summary>
        /// Display Name.
        /// </summary>
        [ReadOnly(true)]
        [LocalizedProperty("Applilet_ItemProperty_ModuleChannel_Name",
                            Description = "Applilet_ItemProperty_ModuleChannel_Name_Description",
                            Category = "Applilet_ItemProperty_ModuleChannel_Name_Category",
                            Order = 3)]
        public string Display
        {
            // The Order values place Error at 1, Inuse at 2 and Display at 3.
            get { return this.moduleChannelItem.Display; }
        }

        /// <summary>
        /// Error Status.
        /// </summary>
        [ReadOnly(true)]
        [TypeConverter(typeof(MacroErrorConverter))]
        [LocalizedProperty("Applilet_ItemProperty_ModuleChannel_Error",
                            Description = "Applilet_ItemProperty_ModuleChannel_Error_Description",
                            Category = "Applilet_ItemProperty_ModuleChannel_Error_Category",
                            Order = 1)]
        public MacroErrorStatus Error
        {
            // The TypeConverter attribute makes the grid format this enum through
            // MacroErrorConverter. ReadOnly(true) together with the missing setter keeps it from
            // being edited.
            get { return this.moduleChannelItem.Error; }
        }

        /// <summary>
        /// Inuse Status.
        /// </summary>
        [ReadOnly(true)]
        [TypeConverter(typeof(MacroInuseConverter))]
        [LocalizedProperty("Applilet_ItemProperty_ModuleChannel_Inuse",
                            Description = "Applilet_ItemProperty_ModuleChannel_Inuse_Description",
                            Category = "Applilet_ItemProperty_ModuleChannel_Inuse_Category",
                            Order = 2)]
        public MacroInuseStatus Inuse
        {
            get { return this.moduleChannelItem.Inuse; }
        }
    }
}
