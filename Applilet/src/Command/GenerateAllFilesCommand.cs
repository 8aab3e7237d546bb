using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using CaltaTor.TorroVio.CodeGenerator.Applilet.AppliletGui;
using CaltaTor.TorroVio.CodeGenerator.Applilet.Service;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

namespace CaltaTor.TorroVio.CodeGenerator.Applilet.Command
{
    /// <summary>
    /// this command will generate a whole project
    /// </summary>
    public class GenerateAllFilesCommand : AbstractMenuCommand
    {
        /// <summary>
        /// execute code generator command
        /// </summary>
        public override void Execute()
        {
            // Flush pending window messages first, so focus changes and edits already queued reach
            // their handlers before the project state is read.
            Application.DoEvents();

            if (ProjectServiceAdapter.CurrentProject != null)
            {
                Cursor.Current = Cursors.WaitCursor;
                try
                {
                    // BeginUpdate is paired with EndUpdate in the finally block, so the browser is
                    // released on every exit, including the two early returns below.
                    ProjectBrowserPad.Instance.BeginUpdate();

                    //・Checks if there is a need to save the data of the currently
                    //　selected module.
                    //・Get the focus to the LostFocus event handler of the text
                    //　box. Since the active object at this time is Text box even
                    //　if a mouse click is done and the focus of the text box is
                    //　moved by the function that processes each type of screen
                    //  contents from within the screen LostFocus, the data is
                    //　lost. 
                    SaveActiveModule();
                    // Runs after SaveActiveModule so the pin view is rebuilt from the data just
                    // saved; the error check below then sees the refreshed conflict state.
                    refreshPinAssignment();

                    // If Generate Code when error
                    // Check if there is an error in model, jump to this error model
                    if (JumpToErrorModule())
                    {
                        //Check if there is a module error in the project, prohibit to generate code
                        // Output the error message to the Message window
                        string errMsg = ErrorMessageService.GetErrorMessage("GenereateCodeWithError", true);
                        // Code generation is refused while any module has a check error or is
                        // still modified; JumpToErrorModule has already selected that module.
                        MessageService.Service.SendMessagePiece(new CoreMessagePieceProcess(
                                ResourceService.GetString("CodeGenerator_ProductionName"),
                                errMsg,
                                CoreMessageLevel.Error));

                        return;
                    }

                    //check if there is conflict among CG-not-supporting pins between other modules
                    if (CheckCGUnsupportPinsConflict(ProjectServiceAdapter.CurrentProject))
                    {
                        // Output the error message to the Message window
                        string errMsg = ErrorMessageService.GetErrorMessage("GenereateCodeWithError", true);
                        // A conflict between CG-unsupported pins also stops generation, with the
                        // same message as a module error.
                        MessageService.Service.SendMessagePiece(new CoreMessagePieceProcess(
                                ResourceService.GetString("CodeGenerator_ProductionName"),
                                errMsg,
                                CoreMessageLevel.Error));

                        return;
                    }

                    // Generate code
                    CodeService.Generate(ProjectServiceAdapter.CurrentProject);
                }
                finally
                {
                    // Always restored, even when a check returns early or an exception leaves
                    // Execute.
                    Cursor.Current = Cursors.Default;
                    ProjectBrowserPad.Instance.EndUpdate();
                }
            }
        }

        /// <summary>
        /// check if there is conflict among CG-not-supporting pins between other modules
        /// </summary>
        /// <param name="project"></param>
        /// <returns>true:exist conflict  false:no</returns>
        private bool CheckCGUnsupportPinsConflict(IProject project)
        {
            // Stays false on a null pin list or when no pin conflicts; the loop stops at the first
            // conflict found.
            bool bret = false;

            //get all CG_unsupported pin names
            PinCollection cgUnsupportedPins = PinService.GetAllCGUnsupportedPinName(project);
            if (cgUnsupportedPins == null)
            {
                return bret;
            }

            //check if there is conflict for each CG_unsupported pin
            //pay attention about multiply pin name.
            foreach (string pinName in cgUnsupportedPins)
            {
                if (CheckPinConflict(pinName, project))
                {
                    bret = true;
                    break;
                }
            }

            return bret;
        }

        /// <summary>
        /// pay attention about multi-pin name
        /// </summary>
        /// <param name="pinName"></param>
        /// <param name="project"></param>
        /// <returns>true:conflict false:not</returns>
        private bool CheckPinConflict(string pinName, IProject project)
        {
            bool isConflict = false;

            // An empty name, a pin that is not in use or a pin with no information never counts as
            // a conflict.
            if (string.IsNullOrEmpty(pinName))
            {
                return (isConflict);
            }

            //check if it is inusing
            if (false == PinServiceEx.GetPinInuse(PinUseCategory.CodeGenerator, pinName, project))
            {
                return (isConflict);
            }

            //whether pinName is multi-pin or not。
            PinInformation portBasicInfo = PinService.GetPinInformation(pinName, project);
            if (portBasicInfo == null)
            {
                return (isConflict);
            }
            // A multi-pin name holds several names joined by '/', and each of them is checked
            // against the others. For example, "P10/A0" gives the parts "P10" and "A0".
            string[] allPortEachPortInfo = portBasicInfo.PinName.Split('/');

            //mutil-pin processing
            PinCollection cgUnsupportedPins = PinService.GetAllCGUnsupportedPinName(project);
            for (int i = 0; i < allPortEachPortInfo.Length; i++)
            {
                string eachPortName = allPortEachPortInfo[i];
                // The pin is never compared with itself; only the other names that share its
                // physical pin matter.
                if (eachPortName.Equals(pinName))  // reject itself
                    continue;

                if (false == cgUnsupportedPins.Contains(eachPortName))  // reject non-CG_unsupporting pin
                    continue;

                // A conflict exists only when a second CG-unsupported name for the same physical
                // pin is also in use.
                if (PinServiceEx.GetPinInuse(PinUseCategory.CodeGenerator, eachPortName, project))
                {
                    isConflict = true;  // multi-pin-name with conflict
                    break;
                }
            }

            return isConflict;
        }

        /// <summary>
        /// save the currently selected module’s data
        /// </summary>
        /// 
        private void SaveActiveModule()
        {
            ModuleDescriptor activeModule = ModuleDescriptorService.GetModules(ProjectServiceAdapter.CurrentProject).ActiveModule;
            // CheckInput runs before SaveModule so the current input is validated before it is
            // stored. Without it, a value typed into a text box that still has focus would be
            // lost.
            if (activeModule != null && activeModule.ModuleControl is ModuleControl)
            {
                ((ModuleControl)activeModule.ModuleControl).CheckInput(false);
                ((ModuleControl)activeModule.ModuleControl).SaveModule();
            }
        }

        /// <summary>
        /// refresh pin assignment
        /// </summary>
        private void refreshPinAssignment()
        {
            if (ProjectServiceAdapter.CurrentProject == null)
            {
                return;
            }

            // check if any GUI pin conflicts with CG macros including module and function macro
            foreach (ModuleDescriptor module in ModuleDescriptorService.GetModules(ProjectServiceAdapter.CurrentProject).Values)
            {
                if (module != null)
                {
                    IProjectItem item = ((ModuleControl)module.ModuleControl).RelatedProjectItem;
                    // The cast assumes every module's control is a ModuleControl and every related
                    // item is a ModuleItem; anything else throws InvalidCastException.
                    if (((ModuleItem)item).Error == MacroErrorStatus.InputError) // only modules with a check error are refreshed
                    {
                        ModuleControl control = (ModuleControl)module.ModuleControl;

                        // refresh pin assignment
                        ProjectService.UpdateProjectPinView(ProjectServiceAdapter.CurrentProject, item);

                        // check and mark pin assignment conflict
                        control.CheckPinViewConflict();

                        // save data back to project item
                        ProjectService.UpdateProjectItem(ProjectServiceAdapter.CurrentProject, item);
                    }
                }
            }
        }

        /// <summary>
        /// function to Generate Code when error
        /// Check if there is modlue error in the project, jump to the error module panel
        /// </summary>
        /// <returns>true: there is error false: there isn't error</returns>
        private bool JumpToErrorModule()
        {
            //Load all modules
            foreach (ModuleDescriptor module in ModuleDescriptorService.GetModules(ProjectServiceAdapter.CurrentProject).Values)
            {
                // Macro controls are created for modules not yet (or only partly, by the idle
                // creator) built, so their error status and pins are set before the items are checked.
                ((ModuleControl)module.ModuleControl).CreateAllMacroControls();
            }

            //Get all moudle item
            var modules = ProjectServiceAdapter.CurrentProject.GetItemByType(ItemType.Modules, false).GetItemsByType(ItemType.Module, false);
            foreach (ModuleItem module in modules)
            {
                //Check if there is error in moudle
                MacroErrorStatus status = module.Error;
                if (status == MacroErrorStatus.InputError || status == MacroErrorStatus.NeedUpdate)
                {
                    //Jump to error node
                    ProjectItemNodeBase projectNode = ProjectBrowserPad.Instance.GetNode(module);
                    // The node can be a MacroNode, so the jump and recheck happen only for a
                    // ModuleNode; the method still returns true in either case.
                    if (projectNode is ModuleNode)  // sometimes it may be MacroNode
                    {
                        bool defValue = ErrorMessageService.OutputEnable; // save original setting
                        // Message output is muted while the module is activated and rechecked. The
                        // finally block restores the saved setting even if activation throws.
                        ErrorMessageService.OutputEnable = false;
                        try
                        {
                            ((ModuleNode)projectNode).ActiveTreeNode();

                            // check current input for module with check error, to try to update the check error status
                            ModuleDescriptor activeModule = ModuleDescriptorService.GetModules(ProjectServiceAdapter.CurrentProject).ActiveModule;
                            if (activeModule != null && activeModule.ModuleControl is ModuleControl)
                            {
                                // Activating the node can change the status, so it is read again.
                                // Only a still-modified module is rechecked.
                                status = module.Error; // re-retrieve
                                if (status == MacroErrorStatus.NeedUpdate)
                                {
                                    ((ModuleControl)activeModule.ModuleControl).CheckInput(false);
                                }
                            }
                        }
                        finally
                        {
                            ErrorMessageService.OutputEnable = defValue; // restore original setting
                        }
                    }
                    // Stops at the first module with an error, so at most one module is jumped to
                    // per run.
                    return true;
                }
            }
            return false;
        }
    }
}
