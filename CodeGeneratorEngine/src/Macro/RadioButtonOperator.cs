/*
 * Connects radio buttons in macro forms to resource collection and conflict handling. Only a
 * checked button that also passes the inherited CanPrivderResource test supplies pins, functions,
 * interrupts, tags and register bits as in use. The matching All methods ignore the check state.
 * Conflict setters write error text into the macro's ErrorProviderManager, and the state methods
 * then read that text. A conflicted button gets AutoCheck off and a macro mouse-down handler; with
 * a pin conflict it also loses its check, which passes to a sibling in the same parent. Initilize
 * hooks CheckedChanged and MouseDown so that a conflicted button that gets checked gives up the
 * check to a sibling whenever one can take it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Specialized;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro
{
    /// <summary>
    /// Resource control for RadioButton
    /// </summary>
    public class RadioButtonOperator : ControlOperator, IPinConflictErrorHandler, IIntConflictErrorHandler, IControlResourceCollectHandler, IPinCollectHandler, IFunctionCollectHandler, IInterruptCollectHandler, ITagCollectHandler, IRegisterSetCollectHandler, IControlInitializer, IControlStateErrorHandler, IRedirectPinConflictErrorHandler, IRedirectControlStateErrorHandler
    {
        /// <summary>
        /// to set conflict information for pin
        /// </summary>
        /// <param name="ctrl">control</param>
        /// <param name="mutexpins">pins</param>
        /// <param name="macro">MacroControl</param>
        public void SetPinConflictError(Control ctrl, string mutexpins, MacroControl macro)
        {
            // Only radio buttons get a pin error here. For any other control, the call leaves its
            // error as it was.
            if ((ctrl as RadioButton) != null)
            {
                StringCollection conflictpins = macro.GetPinConflictCollection(mutexpins);
                if (conflictpins.Count == 0)
                {
                    // An empty string clears the pin error. A non-empty conflict list is turned
                    // into one message by GetAllPinConflictString.
                    macro.ErrorProviderManager.SetError(ctrl, string.Empty, ErrorProviderType.Pin);
                }
                else
                {
                    macro.ErrorProviderManager.SetError(ctrl, macro.GetAllPinConflictString(conflictpins, false), ErrorProviderType.Pin);
                }
            }
        }
        /// <summary>
        /// is in pin conflict
        /// </summary>
        /// <param name="ctrl">control</param>
        /// <param name="macro">MacroControl</param>
        /// <returns>true: conflict</returns>
        public bool InPinConflict(Control ctrl, MacroControl macro)
        {
            // Reflects the last pin error written by SetPinConflictError or
            // SetRedirectPinConflictError, since both use the Pin slot.
            return !string.IsNullOrEmpty(macro.ErrorProviderManager.GetError(ctrl, ErrorProviderType.Pin));
        }
        /// <summary>
        /// provider resouce
        /// </summary>
        /// <param name="ctrl">control</param>
        /// <param name="macro">macroControl</param>
        /// <returns>true: provider</returns>
        private bool CanProviderResource(Control ctrl, MacroControl macro)
        {
            // In a group of three buttons, only the selected one counts as supplying resources. An
            // unchecked button or a non-radio control supplies nothing.
            return CanPrivderResource(ctrl, macro) && ctrl is RadioButton && ((RadioButton)ctrl).Checked;
        }
        /// <summary>
        /// can provider function resource
        /// </summary>
        /// <param name="ctrl">control</param>
        /// <param name="macro">macroControl</param>
        /// <returns>true: can</returns>
        public bool CanProviderFunction(Control ctrl, MacroControl macro)
        {
            // The function, interrupt, tag, pin and register-set checks all use this one rule.
            return CanProviderResource(ctrl, macro);
        }
        /// <summary>
        /// get in use function collection
        /// </summary>
        /// <param name="ctrl">control</param>
        /// <param name="functions">functions</param>
        /// <param name="macro">macroControl</param>
        /// <returns>function collection</returns>
        public FunCollection GetInuseFunctionCollection(Control ctrl, string functions, MacroControl macro)
        {
            if (CanProviderFunction(ctrl, macro))
            {
                return GetFunctionCollectionStatic(functions);
            }
            // An unchecked button yields an empty collection instead of null, so callers can merge
            // results without null checks.
            return new FunCollection();
        }
        public FunCollection GetAllFunctionCollection(Control ctrl, string functions, MacroControl macro)
        {
            // Ignores the check state and lists every function the button could claim.
            return GetFunctionCollectionStatic(functions);
        }
        /// <summary>
        /// can provider interrupt resource
        /// </summary>
        /// <param name="ctrl">control</param>
        /// <param name="macro">macroControl</param>
        /// <returns>true: can</returns>
        public bool CanProviderInterrupt(Control ctrl, MacroControl macro)
        {
            return CanProviderResource(ctrl, macro);
        }
        /// <summary>
        /// get in use interrupt collection
        /// </summary>
        /// <param name="ctrl">control</param>
        /// <param name="interupts">interrupts</param>
        /// <param name="macro">macroControl</param>
        /// <returns>interrupt collection</returns>
        public IntCollection GetInuseInterruptCollection(Control ctrl, string interupts, MacroControl macro)
        {
            if (CanProviderInterrupt(ctrl, macro))
            {
                // Same pattern as functions: interrupts count as in use only for a checked button.
                return GetInterruptCollectionStatic(interupts);
            }
            return new IntCollection();
        }
        public IntCollection GetAllInterruptCollection(Control ctrl, string interupts, MacroControl macro)
        {
            return GetInterruptCollectionStatic(interupts);
        }
        /// <summary>
        /// can provider tag resource
        /// </summary>
        /// <param name="ctrl">control</param>
        /// <param name="macro">macroControl</param>
        /// <returns>true: can</returns>
        public bool CanProviderTag(Control ctrl, MacroControl macro)
        {
            return CanProviderResource(ctrl, macro);
        }
        /// <summary>
        /// get in use tag collection
        /// </summary>
        /// <param name="ctrl">control</param>
        /// <param name="tags">tags</param>
        /// <param name="macro">macroControl</param>
        /// <returns>tag collection</returns>
        public TagCollection GetInuseTagCollection(Control ctrl, string tags, MacroControl macro)
        {
            if (CanProviderTag(ctrl, macro))
            {
                // Tags follow the same checked-only rule.
                return GetTagCollectionStatic(tags);
            }
            return new TagCollection();
        }
        public TagCollection GetAllTagCollection(Control ctrl, string tags, MacroControl macro)
        {
            return GetTagCollectionStatic(tags);
        }
        /// <summary>
        /// can provider pin resource
        /// </summary>
        /// <param name="ctrl">control</param>
        /// <param name="macro">macroControl</param>
        /// <returns>true: can</returns>
        public bool CanProviderPin(Control ctrl, MacroControl macro)
        {
            return CanProviderResource(ctrl, macro);
        }
        /// <summary>
        /// get in use pin collection
        /// </summary>
        /// <param name="ctrl">control</param>
        /// <param name="pins">pins</param>
        /// <param name="macro">macroControl</param>
        /// <returns>pin collection</returns>
        public PinCollection GetInusePinCollection(Control ctrl, string pins, MacroControl macro)
        {
            if (CanProviderPin(ctrl, macro))
            {
                // Pins follow the same checked-only rule; the All variant below returns them
                // regardless of the check.
                return GetPinCollectionStatic(pins);
            }
            return new PinCollection();
        }
        public PinCollection GetAllPinCollection(Control ctrl, string pins, MacroControl macro)
        {
            return GetPinCollectionStatic(pins);
        }
        public void Initilize(Control ctrl, MacroControl macro)
        {
            // Both handlers go on CheckedChanged. On the first call MacroSettingChanged is
            // subscribed first, so it runs before the check handling for each change.
            InitilizeSettingChangeEvent(ctrl, macro);
            InitilizeRdoCannotCheckEvent(ctrl);
        }
        private void InitilizeSettingChangeEvent(Control ctrl, MacroControl macro)
        {
            RadioButton rdo = ctrl as RadioButton;
            if (rdo != null)
            {
                // Removing before adding keeps exactly one subscription when Initilize runs more
                // than once for the same button.
                rdo.CheckedChanged -= macro.MacroSettingChanged;
                rdo.CheckedChanged += macro.MacroSettingChanged;
            }
        }

        /// <summary>
        /// 处理radiobutton不能取消Checked, 默认情况下radiobutton一旦checked，不能取消选中，呈现出来的交互：radiobutton checked后不能通过点击取消选中
        /// 修复该问题后交互：RDO选中后通过点击，会取消该RDO的选中，使RDO呈现未选中的状态
        /// </summary>
        /// <param name="ctrl"></param>
        private void InitilizeRdoCannotCheckEvent(Control ctrl)
        {
            RadioButton rdo = ctrl as RadioButton;
            if (rdo != null)
            {
                // The same remove-then-add pattern keeps one copy of each handler per button.
                rdo.CheckedChanged -= RdoCannotCheck;
                rdo.CheckedChanged += RdoCannotCheck;
                rdo.MouseDown -= RdoCannotClick;
                rdo.MouseDown += RdoCannotClick;
            }
        }

        /// <summary>
        /// A button in conflict (AutoCheck off) lets the mouse go, so no click follows; where the toolkit
        /// toggles such a button on a click (Mono), its handlers would otherwise see it checked.
        /// </summary>
        private static void RdoCannotClick(object sender, MouseEventArgs e)
        {
            RadioButton rdo = (RadioButton)sender;
            // Buttons with AutoCheck on keep normal mouse capture, so ordinary clicks still select
            // them.
            if (!rdo.AutoCheck)
            {
                rdo.Capture = false;
            }
        }
        private void RdoCannotCheck(object sender, EventArgs e)
        {
            // Runs on both checking and unchecking. It runs again when this handler, or
            // SetOtherRdoChecked, changes a button's Checked value.
            RadioButton rdo = sender as RadioButton;
            if (rdo != null)
            {
                //处理已选中的RDO checked后不能取消选中
                SetRadioCheckState(rdo);

                // Only a conflicted button that has just become checked is acted on. Its
                // stale-check cleanup of siblings has already run above.
                if (rdo.Checked && !rdo.AutoCheck)
                {
                    // A click checks a button with AutoCheck off too where the toolkit toggles it
                    // (Mono): a sibling that still holds the check keeps it.
                    if (!SiblingChecked(rdo))
                    {
                        SetOtherRdoChecked(rdo);//设置其他RDO选中,使单选按钮组里始终有RDO选中
                    }

                    // The check has moved once a sibling holds it.
                    if (SiblingChecked(rdo))
                    {
                        // When no sibling could take the check, the button stays checked so the
                        // group is not left empty. Unchecking it here raises CheckedChanged again;
                        // that pass sees an unchecked button and skips this branch.
                        rdo.Checked = false;
                    }
                }
            }
        }

        private static bool SiblingChecked(RadioButton rdo)
        {
            // Looks only at radio buttons that are direct children of the same parent. A button
            // without a parent has no siblings and returns false.
            return rdo.Parent != null && rdo.Parent.Controls.OfType<RadioButton>().Any(r => r != rdo && r.Checked);
        }

        private void SetRadioCheckState(RadioButton rdo)
        {
            Control parent = rdo.Parent;
            if (parent != null)
            {
                // Iterates a copy of the parent's controls, so handlers fired by setting Checked
                // cannot change the collection under the loop.
                List<Control> ctrls = new List<Control>(parent.Controls.Cast<Control>());
                for (int i = 0; i < ctrls.Count; i++)
                {
                    Control ctrl = ctrls[i];
                    if (ctrl != rdo && ctrl is RadioButton)
                    {
                        RadioButton r = (RadioButton)ctrl;
                        // Only checked siblings with AutoCheck off are cleared, so a conflicted
                        // button does not stay checked next to the one that changed.
                        if (r.Checked && !r.AutoCheck)
                        {
                            r.Checked = false;
                        }
                    }
                }
            }
        }

        public void SetIntConflictError(Control ctrl, string mutexints, MacroControl macro)
        {
            // Interrupt counterpart of SetPinConflictError. It writes to the Interrupt error slot
            // and also ignores non-radio controls.
            if ((ctrl as RadioButton) != null)
            {
                StringCollection conflictints = macro.GetIntConflictCollection(mutexints);
                if (conflictints.Count == 0)
                {
                    macro.ErrorProviderManager.SetError(ctrl, string.Empty, ErrorProviderType.Interrupt);
                }
                else
                {
                    macro.ErrorProviderManager.SetError(ctrl, macro.GetAllIntConflictString(conflictints, false), ErrorProviderType.Interrupt);
                }
            }
        }
        public bool InIntConflict(Control ctrl, MacroControl macro)
        {
            // True when the Interrupt slot holds any text for this control.
            return !string.IsNullOrEmpty(macro.ErrorProviderManager.GetError(ctrl, ErrorProviderType.Interrupt));
        }
        public void SetControlState(Control ctrl, MacroControl macro)
        {
            RadioButton rdo = ctrl as RadioButton;
            if (rdo != null)
            {
                // Call after the conflict errors are set, since this reads them. GetError without
                // a type covers every kind. A button with only an interrupt conflict keeps its
                // current check but can no longer be toggled by the mouse, while a pin conflict
                // also drops the check.
                if (string.IsNullOrEmpty(macro.ErrorProviderManager.GetError(rdo)))
                {
                    rdo.AutoCheck = true;
                    // Removing a handler that was never added has no effect, so a button whose
                    // conflict clears simply returns to normal clicks.
                    ctrl.MouseDown -= macro.ConflictCtrl_EventHandler;

                }
                else
                {
                    /* 处理如下交互
                             * RDO1和RDO2为互斥端口对，同一时间只能选中一个，即只有RDO1 checked为true或RDO2 checked为true两种情况
                             * RDO2引脚冲突，pin冲突处理，此时RDO2的Checked设置为false，如果RDO1为可用引脚AutoCheck为true，同时RDO1checked为false，此时把checked设置为true，使RDO1选中
                             * 但因为RDO1的AutoCheck只能用代码设置，用户通过鼠标交互是改变不了的，此时造成了RDO1为checked为true，但鼠标交互却不选中
                             * 用户手动选中RDO2，checked为true，同时RDO又变为不选中状态
                             */
                    if (!string.IsNullOrEmpty(macro.ErrorProviderManager.GetError(rdo, ErrorProviderType.Pin)) && rdo.Checked)
                    {
                        // Unchecking raises CheckedChanged, so MacroSettingChanged sees the
                        // change. SetOtherRdoChecked then passes the check to a usable sibling.
                        rdo.Checked = false;

                        //处理单选按钮组里始终有RDO选中
                        SetOtherRdoChecked(rdo);

                    }
                    // With AutoCheck off, Windows Forms no longer toggles the button on click.
                    // Mouse-downs then reach the macro's conflict handler, attached below.
                    rdo.AutoCheck = false;

                    ctrl.MouseDown -= macro.ConflictCtrl_EventHandler;
                    // Remove then add, so repeated calls leave one subscription.
                    ctrl.MouseDown += macro.ConflictCtrl_EventHandler;
                }
            }
        }

        /*通过鼠标交互的方式选中某个RDO引脚会出现单选按钮组里无RDO选中的现象, 如端口1组里设置了P12,P13,P14，它们分别对应RadioButton1，RadioButton2，RadioButton3，鼠标交互取消选中RadioButton3,RadioButton里没有RDO选中的，面试项要求端口管理器至少有一个引脚未被选中。
                   针对该问题增加了处理, 添加了对RadioButton的AutoCheck处理,鼠标交互取消选中某个RDO时自动选中本组RDO的下一个不冲突的RDO，如上述情况交互选中RadioButton1*/
        private void SetOtherRdoChecked(RadioButton rdo)
        {
            // Picks the first unchecked sibling with AutoCheck on, preferring one that is also
            // Enabled. Example in tab order: R1 has AutoCheck on but is disabled, R2 has AutoCheck
            // off, and R3 has AutoCheck on, is enabled and unchecked. R1 is remembered as a
            // fallback, R2 is skipped, and R3 is chosen. Without R3, R1 would be checked. If no
            // sibling has AutoCheck on and is unchecked, nothing changes.
            Control parent = rdo.Parent;
            if (parent != null)
            {
                List<Control> ctrls = new List<Control>(parent.Controls.Cast<Control>());

                 // Candidates are tried in the order TabIndexComparer gives.
                 ctrls.Sort(new TabIndexComparer());
                RadioButton selectedRdo = null;
                for (int i = 0; i < ctrls.Count; i++)
                {
                    Control ctrl = ctrls[i];
                    if (ctrl != rdo && ctrl is RadioButton)
                    {
                        RadioButton r = (RadioButton)ctrl;

                        if (r.AutoCheck && !r.Checked)
                        {
                            if (selectedRdo == null)
                            {
                                selectedRdo = r;  //如果没找到未冲突的RDO，默认选中一个，使单选按钮组里始终有RDO选中
                            }

                            if (r.Enabled)//更高一级的Enable，用于左右两个RadioButton，左侧用于高电平右侧用于低电平，当左侧为AutoCheck，右侧应为false，当右侧为true，左侧应为AutoCheck，此时如果左侧有引脚冲突Enable为false，右侧应为false
                            {
                                selectedRdo = r;  
                                break;
                            }
                        }
                    }
                }

                if (selectedRdo != null)
                {
                    // Setting Checked raises the chosen button's CheckedChanged, so its
                    // MacroSettingChanged and check handling run at once.
                    selectedRdo.Checked = true;
                }
            }
        }

        public void SetRedirectPinConflictError(Control ctrl, string mutexpins, MacroControl macro)
        {
            // Runs for any control type. The redirect flag is set when mutexpins is non-empty and
            // cleared when it is null or empty, before the radio-button test below.
            SetRedirectControl(ctrl, !string.IsNullOrEmpty(mutexpins), macro);

            if ((ctrl as RadioButton) != null)
            {
                // Conflicts come from GetRedirectPins rather than the macro's own collection. The
                // message still goes to the Pin slot, so InPinConflict and the state methods see
                // it.
                StringCollection conflictpins = GetRedirectPins(mutexpins, macro);
                if (conflictpins.Count == 0)
                {
                    macro.ErrorProviderManager.SetError(ctrl, string.Empty, ErrorProviderType.Pin);
                }
                else
                {
                    macro.ErrorProviderManager.SetError(ctrl, macro.GetAllPinConflictString(conflictpins, false), ErrorProviderType.Pin);
                }
            }
        }

        public bool IsRedirectControl(Control ctrl, MacroControl macro)
        {
            // The redirect flag is kept per control and per related project by
            // ControlOperatorManager.
            return ControlOperatorManager.IsRedirectControl(ctrl, macro.RelatedProject);
        }

        public void SetRedirectControl(Control ctrl, bool value, MacroControl macro)
        {
            ControlOperatorManager.SetRedirectControl(ctrl, value, macro.RelatedProject);
        }

        public void SetRedirectPinControlState(Control ctrl, MacroControl macro)
        {
            // Same flow as SetControlState, but a conflicted button gets the macro's
            // PIORConflictCtrl_EventHandler on MouseDown instead.
            RadioButton rdo = ctrl as RadioButton;
            if (rdo != null)
            {
                if (string.IsNullOrEmpty(macro.ErrorProviderManager.GetError(rdo)))
                {
                    rdo.AutoCheck = true;
                    ctrl.MouseDown -= macro.PIORConflictCtrl_EventHandler;
                }
                else
                {
                    /* 处理如下交互
                             * RDO1和RDO2为互斥端口对，同一时间只能选中一个，即只有RDO1 checked为true或RDO2 checked为true两种情况
                             * RDO2引脚冲突，pin冲突处理，此时RDO2的Checked设置为false，如果RDO1为可用引脚AutoCheck为true，同时RDO1checked为false，此时把checked设置为true，使RDO1选中
                             * 但因为RDO1的AutoCheck只能用代码设置，用户通过鼠标交互是改变不了的，此时造成了RDO1为checked为true，但鼠标交互却不选中
                             * 用户手动选中RDO2，checked为true，同时RDO又变为不选中状态
                             */
                    if (!string.IsNullOrEmpty(macro.ErrorProviderManager.GetError(rdo, ErrorProviderType.Pin)) && rdo.Checked)
                    {
                        rdo.Checked = false;
                        //处理单选按钮组里始终有RDO选中
                        SetOtherRdoChecked(rdo);

                    }
                    rdo.AutoCheck = false;
                    ctrl.MouseDown -= macro.PIORConflictCtrl_EventHandler;
                    ctrl.MouseDown += macro.PIORConflictCtrl_EventHandler;
                }
            }
        }

        /// <summary>
        /// can provider register set
        /// </summary>
        /// <param name="ctrl">control</param>
        /// <param name="macro"> macroControl</param>
        /// <returns> true: can</returns>
        public bool CanProviderRegisterSet(Control ctrl, MacroControl macro)
        {
            // Register sets follow the same checked-only rule as the other resources.
            return CanProviderResource(ctrl, macro);
        }

        /// <summary>
        /// get in use register set collection
        /// </summary>
        /// <param name="ctrl">control</param>
        /// <param name="regsetstr">register bit</param>
        /// <param name="macro"> macroControl</param>
        /// <returns></returns>
        public RegisterSetCollection GetInuseRegisterSetCollection(Control ctrl, string regsetstr, MacroControl macro)
        {
            RegisterSetCollection result = new RegisterSetCollection();
            // Collects from every radio sibling under the same parent, not only ctrl. With R1
            // checked and R2 and R3 unchecked, the result holds R1's bits whichever button was
            // passed. A control without a parent yields an empty collection.
            if (ctrl.Parent != null)
            {
                foreach (Object obj in ctrl.Parent.Controls)
                {
                    RadioButton rdo = obj as RadioButton;
                    if (rdo != null && CanProviderRegisterSet(rdo, macro))
                    {
                        result.AddRange(macro.CGResource.GetRegisterBits(rdo));
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// get all register set collection
        /// </summary>
        /// <param name="ctrl">control</param>
        /// <param name="regsetstr">register bit</param>
        /// <param name="macro">macroControl</param>
        /// <returns></returns>
        public RegisterSetCollection GetAllRegisterSetCollection(Control ctrl, string regsetstr, MacroControl macro)
        {
            // Bits of this one control, regardless of its check state.
            return macro.CGResource.GetRegisterBits(ctrl);
        }

        /// <summary>
        /// get must display register bits
        /// </summary>
        /// <param name="ctrl">control</param>
        /// <param name="regsetstr">register set</param>
        /// <param name="type">register type</param>
        ///<param name="macro"> macroControl</param>
        /// <returns> RegisterSetCollection</returns>
        public RegisterSetCollection GetMustDisplayRegisterBits(Control ctrl, string regsetstr, RegisterSetType type, MacroControl macro)
        {

            // Only a supplying button asked for the CSource type returns bits. Every other case
            // returns null rather than an empty collection.
            if (CanProviderRegisterSet(ctrl, macro) && type == RegisterSetType.CSource)
            {
                return macro.CGResource.GetRegisterBits(ctrl);
            }
            return null;
        }
    }
}
