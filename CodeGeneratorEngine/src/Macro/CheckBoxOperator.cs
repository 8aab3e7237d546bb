/*
 * Adapts a WinForms CheckBox to the macro's resource handlers: it reports pins, functions,
 * interrupts, tags and register bits for the box, shows pin and interrupt conflict errors on it,
 * and locks it while an error stands. Most providers gate on the private CanProviderResource, so
 * they report only while the box is checked and the base check passes; the tag and register-set
 * providers use the base check alone and vary their output by the checked state instead. The
 * SetXxxConflictError methods write error text through macro.ErrorProviderManager, and
 * SetControlState or SetRedirectPinControlState then read that text back. So an error setter must
 * run before the state method for the box to lock or unlock on it.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Collections.Specialized;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro
{
    public class CheckBoxOperator : ControlOperator,
           IPinConflictErrorHandler,
           IIntConflictErrorHandler,
           IControlResourceCollectHandler,
           IPinCollectHandler,
           IFunctionCollectHandler,
           IInterruptCollectHandler,
           ITagCollectHandler,
           IRegisterSetCollectHandler,
           IControlInitializer,
           IControlStateErrorHandler,
           IRedirectPinConflictErrorHandler,
           IRedirectControlStateErrorHandler
    {
        #region CanProviderResource
        /// <summary>
        /// can the function control privder resource
        /// </summary>
        /// <param name="ctrl">current function control</param>
        /// <param name="macro">according macro module</param>
        /// <returns>true,can privider</returns>
        private bool CanProviderResource(Control ctrl, MacroControl macro)
        {
            // True only when the shared enabled/in-use check passes, ctrl is a CheckBox and it is
            // checked. An unchecked box therefore claims no pins, functions, interrupts or
            // register sets through the "Inuse" getters that use this test.
            return CanPrivderResource(ctrl, macro) && (ctrl is CheckBox) && ((CheckBox)ctrl).Checked;
        }
        #endregion
        #region IPinConflictErrorHandler
        public void SetPinConflictError(Control ctrl, string mutexpins, MacroControl macro)
        {
            // The plain pin check always clears the redirect flag on the control first, so a later
            // IsRedirectControl returns false until SetRedirectPinConflictError sets it again.
            SetRedirectControl(ctrl, false, macro);
            CheckBox checkbox = ctrl as CheckBox;
            if (checkbox != null)
            {
                // An empty collection writes an empty pin error string; any conflicts are joined
                // into one message by GetAllPinConflictString.
                StringCollection inUsePinCollection = macro.GetPinConflictCollection(mutexpins);
                if (inUsePinCollection.Count == 0)
                {
                    macro.ErrorProviderManager.SetError(ctrl, string.Empty, ErrorProviderType.Pin);
                }
                else
                {
                    macro.ErrorProviderManager.SetError(
                        ctrl,
                        macro.GetAllPinConflictString(inUsePinCollection, false),
                        ErrorProviderType.Pin);
                }
            }
        }

        public void SetRedirectPinConflictError(Control ctrl, string mutexpins, MacroControl macro)
        {
            // The redirect flag is raised only when the mutex pin string is non-empty; null or ""
            // marks the control as not redirected.
            SetRedirectControl(ctrl, !string.IsNullOrEmpty(mutexpins), macro);
            CheckBox checkbox = ctrl as CheckBox;
            if (checkbox != null)
            {
                // Unlike SetPinConflictError, the conflicts come from GetRedirectPins, which lists
                // conflicts on the pins each listed pin redirects to.
                StringCollection inUsePinCollection = GetRedirectPins(mutexpins, macro);
                if (inUsePinCollection.Count == 0)
                {
                    macro.ErrorProviderManager.SetError(ctrl, string.Empty, ErrorProviderType.Pin);
                }
                else
                {
                    macro.ErrorProviderManager.SetError(
                        ctrl,
                        macro.GetAllPinConflictString(inUsePinCollection, false),
                        ErrorProviderType.Pin);
                }
            }
        }

        public bool IsRedirectControl(Control ctrl, MacroControl macro)
        {
            return ControlOperatorManager.IsRedirectControl(ctrl, macro.RelatedProject);
        }

        public void SetRedirectControl(Control ctrl, bool value, MacroControl macro)
        {
            ControlOperatorManager.SetRedirectControl(ctrl, value, macro.RelatedProject);
        }

        public bool InPinConflict(Control ctrl, MacroControl macro)
        {
            CheckBox checkbox = ctrl as CheckBox;
            // SetControlState turns AutoCheck off while an error shows, so this returns true
            // while AutoCheck is off.
            return (checkbox != null) && !checkbox.AutoCheck;
        }
        #endregion
        #region IFunctionCollectHandler
        /// <summary>
         /// can the control privide function 
         /// </summary>
         /// <param name="ctrl">current fun control</param>
         /// <param name="macro">current macro module</param>
         /// <returns>true</returns>
        public bool CanProviderFunction(Control ctrl, MacroControl macro)
        {
            return CanProviderResource(ctrl, macro);
        }

        /// <summary>
         /// get inuse function collection of fun control
         /// </summary>
         /// <param name="ctrl">current fun control</param>
        /// <param name="functions">fun ctrl mutex function string</param>
         /// <param name="macro">current macro module</param>
         /// <returns>inuse function collection of fun control</returns>
        public FunCollection GetInuseFunctionCollection(Control ctrl, string functions, MacroControl macro)
        {
            // Unchecked, disabled or unused boxes yield an empty collection rather than null, so
            // callers can iterate without a null test.
            if (CanProviderFunction(ctrl, macro))
            {
                return GetFunctionCollectionStatic(functions);
            }

            return new FunCollection();
        }

        /// <summary>
         /// get fun control using fun collection
         /// </summary>
         /// <param name="ctrl">current fun control</param>
        /// <param name="functions">fun ctrl mutex function string</param>
         /// <param name="macro">current macro module</param>
         /// <returns>fun control using fun collection</returns>
        public FunCollection GetAllFunctionCollection(Control ctrl, string functions, MacroControl macro)
        {
            // Returns every declared function whatever the checked or enabled state, for callers
            // that need the full set the box could claim.
            return GetFunctionCollectionStatic(functions);
        }
        #endregion
        #region IInterruptCollectHandler
        /// <summary>
         /// can current int controll provide inuse int collection
         /// </summary>
         /// <param name="ctrl">current int control</param>
         /// <param name="macro">current macro module</param>
         /// <returns>true,privider</returns>
        public bool CanProviderInterrupt(Control ctrl, MacroControl macro)
        {
            return CanProviderResource(ctrl, macro);
        }
        /// <summary>
         /// get current ctrl using int collection
         /// </summary>
         /// <param name="ctrl">current int ctrl</param>
        /// <param name="interupts">int ctrl mutex interrupt string</param>
         /// <param name="macro">current macro module</param>
         /// <returns> current ctrl using int collection</returns>
        public IntCollection GetInuseInterruptCollection(Control ctrl, string interupts, MacroControl macro)
        {
            if (CanProviderInterrupt(ctrl, macro))
            {
                return GetInterruptCollectionStatic(interupts);
            }

            return new IntCollection();
        }
        /// <summary>
         /// get current int control using int collection
         /// </summary>
         /// <param name="ctrl">current int control</param>
        /// <param name="interupts">int ctrl mutex interrupt string</param>
         /// <param name="macro">current macro module</param>
         /// <returns> current int control using int collection</returns>
        public IntCollection GetAllInterruptCollection(Control ctrl, string interupts, MacroControl macro)
        {
            return GetInterruptCollectionStatic(interupts);
        }
        #endregion
        #region ITagCollectHandler member
        public bool CanProviderTag(Control ctrl, MacroControl macro)
        {
            // Uses the base check only, not the private one, so tags are produced for unchecked
            // boxes too; GetInuseTagCollection then marks the state in the key names.
            return CanPrivderResource(ctrl, macro);
        }

        public TagCollection GetInuseTagCollection(Control ctrl, string tags, MacroControl macro)
        {
            if (CanProviderTag(ctrl, macro))
            {
                // Worked example: tags "A=1,B" on a checked box give A_checked="", A="1",
                // B_checked="", B="". The same box unchecked gives only A_unchecked="" and
                // B_unchecked="".
                string checkedcolname = ((CheckBox)ctrl).Checked ? "_checked" : "_unchecked";
                TagCollection oldTags = GetTagCollectionStatic(tags);
                TagCollection newTags = new TagCollection();
                foreach (string tag in oldTags.Keys)
                {
                    newTags.Add(tag + checkedcolname, string.Empty);
                    // The original tag and its value are kept only while checked, so code keyed on
                    // the bare tag sees it only for a checked box.
                    if (((CheckBox)ctrl).Checked)
                    {
                        newTags.Add(tag, oldTags[tag]);
                    }
                }

                return newTags;
            }

            return new TagCollection();
        }

        public TagCollection GetAllTagCollection(Control ctrl, string tags, MacroControl macro)
        {
            return GetTagCollectionStatic(tags);
        }
        #endregion
        #region IPinCollectHandler
        public bool CanProviderPin(Control ctrl, MacroControl macro)
        {
            return CanProviderResource(ctrl, macro);
        }

        public PinCollection GetInusePinCollection(Control ctrl, string pins, MacroControl macro)
        {
            // An unchecked box claims no pins, so unchecking releases them for other controls'
            // conflict checks.
            if (CanProviderPin(ctrl, macro))
            {
                return GetPinCollectionStatic(pins);
            }

            return new PinCollection();
        }

        public PinCollection GetAllPinCollection(Control ctrl, string pins, MacroControl macro)
        {
            return GetPinCollectionStatic(pins);
        }
        #endregion
        #region IControlInitializer members
        /// <summary>
        /// inilize control
        /// </summary>
        /// <param name="ctrl">ctrl need inilized</param>
        /// <param name="macro">according macro module</param>
        public void Initilize(Control ctrl, MacroControl macro)
        {
            // Each call adds one CheckedChanged subscription, so every toggle notifies the macro
            // through MacroSettingChanged.
            InitilizeSettingChangeEvent(ctrl, macro);
        }

        /// <summary>
        /// inilize setting change event
        /// </summary>
        /// <param name="ctrl">ctrl need inilized</param>
        /// <param name="macro">according macro module</param>
        private void InitilizeSettingChangeEvent(Control ctrl, MacroControl macro)
        {
            CheckBox combox = ctrl as CheckBox;
            if (combox != null)
            {
                combox.CheckedChanged += new System.EventHandler(macro.MacroSettingChanged);
            }
        }
        #endregion
        #region IIntConflictErrorHandler member
        /// <summary>
        /// Subscribed by the state methods while the box is checked but locked. The first click
        /// then unchecks it once even though AutoCheck is off, and the handler detaches itself so
        /// later clicks do not toggle the box.
        /// </summary>
        private void MouseDown(object sender, MouseEventArgs e)
        {
            CheckBox ctrl = sender as CheckBox;
            // Acts only while locked and checked; a click on an unchecked or unlocked box does
            // nothing here.
            if ((ctrl != null) && (!ctrl.AutoCheck) && (ctrl.Checked))
            {
                ctrl.Checked = false;
                ctrl.MouseDown -= MouseDown;
            }
        }
        /// <summary>
        /// Unlike the pin setters, this does not touch the redirect flag.
        /// </summary>
        public void SetIntConflictError(Control ctrl, string mutexints, MacroControl macro)
        {
            CheckBox checkbox = ctrl as CheckBox;
            if (checkbox != null)
            {
                // Builds the interrupt error the same way as for pins; an empty conflict list
                // writes an empty interrupt error.
                StringCollection inUseIntCollection = macro.GetIntConflictCollection(mutexints);
                if (inUseIntCollection.Count == 0)
                {
                    macro.ErrorProviderManager.SetError(ctrl, string.Empty, ErrorProviderType.Interrupt);
                }
                else
                {
                    macro.ErrorProviderManager.SetError(
                       ctrl,
                       macro.GetAllIntConflictString(inUseIntCollection, false),
                        ErrorProviderType.Interrupt);
                }
            }
        }

        public bool InIntConflict(Control ctrl, MacroControl macro)
        {
            // Reads back the interrupt error string already stored by SetIntConflictError, so it
            // reflects the last call to that method rather than recomputing conflicts.
            return (!string.IsNullOrEmpty(macro.ErrorProviderManager.GetError(ctrl, ErrorProviderType.Interrupt)));
        }
        #endregion
        #region CheckBox Error Configuration
        /// <summary>
        /// Locks or unlocks the box from the combined error text. With no error it restores
        /// AutoCheck and drops the conflict click handler. With any error it turns AutoCheck off
        /// and hooks ConflictCtrl_EventHandler on mouse down.
        /// </summary>
        public void SetControlState(System.Windows.Forms.Control ctrl, MacroControl macro)
        {
            CheckBox checkbox = ctrl as CheckBox;
            if (checkbox != null)
            {
                // GetError without a type is tested for any error; only the pin error is tested
                // separately below.
                if (string.IsNullOrEmpty(macro.ErrorProviderManager.GetError(checkbox)))
                {
                    checkbox.AutoCheck = true;
                    ctrl.MouseDown -= new MouseEventHandler(macro.ConflictCtrl_EventHandler);
                }
                else
                {
                    // A pin error forces the box unchecked before it is locked, so a box in pin
                    // conflict never stays checked and holding its pins.
                    if (!string.IsNullOrEmpty(macro.ErrorProviderManager.GetError(checkbox, ErrorProviderType.Pin))
                        && checkbox.Checked)
                    {
                        checkbox.Checked = false;
                    }

                    // Set after the forced uncheck; with AutoCheck off, user clicks no longer
                    // toggle the box, which InPinConflict relies on.
                    checkbox.AutoCheck = false;

                    // Reached as checked only when the error is not a pin error (for example an
                    // interrupt error). The one-shot MouseDown then lets the user uncheck it.
                    if (checkbox.Checked)
                    {
                        // Removing before adding keeps at most one subscription when this method
                        // runs repeatedly.
                        checkbox.MouseDown -= MouseDown;
                        checkbox.MouseDown += MouseDown;
                    }
                    // Same remove-then-add pattern; delegates with the same target and method
                    // compare equal, so a fresh delegate removes the earlier one.
                    ctrl.MouseDown -= new MouseEventHandler(macro.ConflictCtrl_EventHandler);
                    ctrl.MouseDown += new MouseEventHandler(macro.ConflictCtrl_EventHandler);
                }
            }
        }

        /// <summary>
        /// Same locking logic as SetControlState, but the mouse-down hook is
        /// PIORConflictCtrl_EventHandler, used for redirect pin conflicts.
        /// </summary>
        public void SetRedirectPinControlState(System.Windows.Forms.Control ctrl, MacroControl macro)
        {
            CheckBox checkbox = ctrl as CheckBox;
            if (checkbox != null)
            {
                if (string.IsNullOrEmpty(macro.ErrorProviderManager.GetError(checkbox)))
                {
                    checkbox.AutoCheck = true;
                    ctrl.MouseDown -= new MouseEventHandler(macro.PIORConflictCtrl_EventHandler);
                }
                else
                {
                    if (!string.IsNullOrEmpty(macro.ErrorProviderManager.GetError(checkbox, ErrorProviderType.Pin))
                        && checkbox.Checked)
                    {
                        checkbox.Checked = false;
                    }

                    checkbox.AutoCheck = false;

                    if (checkbox.Checked)
                    {
                        checkbox.MouseDown -= MouseDown;
                        checkbox.MouseDown += MouseDown;
                    }
                    ctrl.MouseDown -= new MouseEventHandler(macro.PIORConflictCtrl_EventHandler);
                    ctrl.MouseDown += new MouseEventHandler(macro.PIORConflictCtrl_EventHandler);
                }
            }
        }
        #endregion
        #region IRegisterSetCollectHandler member
        /// <summary>
        /// can the function control privder resource
        /// </summary>
        /// <param name="ctrl">current function control</param>
        /// <param name="macro">according macro module</param>
        /// <returns>true,can privider</returns>
        public bool CanProviderRegisterSet(Control ctrl, MacroControl macro)
        {
            return CanProviderResource(ctrl, macro);
        }

        /// <summary>
        /// get current ctrl inuse regSet
        /// </summary>
        /// <param name="ctrl">current registerset ctrl</param>
        /// <param name="regsetstr"></param>
        /// <param name="macro">acccording macro module</param>
        /// <returns>regset collection</returns>
        public RegisterSetCollection GetInuseRegisterSetCollection(Control ctrl, string regsetstr, MacroControl macro)
        {
            RegisterSetCollection inUseRegSetCollection = new RegisterSetCollection();
            // Uses the base check plus the type test, not the checked test, so an unchecked box
            // still reports register bits, namely its unchecked set.
            if (CanPrivderResource(ctrl, macro) && (ctrl is CheckBox))
            {
                if (((CheckBox)ctrl).Checked)
                {
                    inUseRegSetCollection.AddRange(macro.CGResource.GetRegisterBits(ctrl));
                }
                else
                {
                    inUseRegSetCollection.AddRange(macro.CGResource.GetUnCheckedRegisterBits(ctrl));
                }
            }

            return inUseRegSetCollection;
        }

        public RegisterSetCollection GetAllRegisterSetCollection(Control ctrl, string regsetstr, MacroControl macro)
        {
            // Always the checked-state bits, whatever the current state or enabled flag.
            return macro.CGResource.GetRegisterBits(ctrl);
        }

        public RegisterSetCollection GetMustDisplayRegisterBits(Control ctrl, string regsetstr, RegisterSetType type, MacroControl macro)
        {
            // Returns bits only for RegisterSetType.CSource with the base check passing; otherwise
            // it returns null, not an empty collection, so callers must test for null.
            if (CanPrivderResource(ctrl, macro) && (type == RegisterSetType.CSource) && (ctrl is CheckBox))
            {
                if (((CheckBox)ctrl).Checked)
                {
                    return macro.CGResource.GetRegisterBits(ctrl);
                }
                else
                {
                    return macro.CGResource.GetUnCheckedRegisterBits(ctrl);
                }
            }
            return null;
        }
        #endregion
    }
}
