/*
 * Resolves the ControlOperator that handles a WinForms control type, and keeps per-project
 * redirect flags for controls. Operators sit in a static registry filled by the static constructor
 * and replaceable through RegisterControlOperator. Lookup climbs a control's base classes to the
 * nearest registered type and gives up at direct subclasses of Control. The operators here hook
 * control events to a macro's change or focus handlers. For PiorContentCombox they also mark each
 * item's pin conflict state, pick a usable selection, post or clear the Pin error and report the
 * combo box's related pin.
 */
using System;
using System.Collections.Generic;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;
using System.Windows.Forms;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro
{
    public static class ControlOperatorManager
    {
        /// <summary>
        /// Maps a control type to its operator by exact type; GetControlOperator walks base classes
        /// to find a match.
        /// </summary>
        private static Dictionary<Type, ControlOperator> operators = new Dictionary<Type, ControlOperator>();

        /// <summary>
        /// Holds redirect flags for controls, per project; because this map is static, entries stay
        /// until RemoveOperatorInfo is called for that project.
        /// </summary>
        private static Dictionary<IProject, Dictionary<Control, bool>> directcontrols = new Dictionary<IProject, Dictionary<Control, bool>>();

        static ControlOperatorManager()
        {
            // The most-derived registered type wins: a TableLayoutPanel resolves to
            // TableLayoutPanelOperator, not PanelOperator, because the walk stops at the first
            // match.
            RegisterControlOperator(typeof(RadioButton), new RadioButtonOperator());
            RegisterControlOperator(typeof(CheckBox), new CheckBoxOperator());
            RegisterControlOperator(typeof(TextBox), new TextBoxOperator());
            RegisterControlOperator(typeof(ContentCombox), new ContentComboxOperator());
            RegisterControlOperator(typeof(PiorContentCombox), new PiorContentComboxOperator());
            RegisterControlOperator(typeof(CheckedListBox), new CheckedListBoxOperator());
            RegisterControlOperator(typeof(DateTimePicker), new DateTimePickerOperator());
            RegisterControlOperator(typeof(TableLayoutPanel), new TableLayoutPanelOperator());
            RegisterControlOperator(typeof(Panel), new PanelOperator());
            RegisterControlOperator(typeof(Infragistics.Win.Misc.UltraGroupBox), new UltraGroupBoxOperator());
            RegisterControlOperator(typeof(DataGridView), new DataGridViewOperator());
            RegisterControlOperator(typeof(Button), new ButtonOperator());
        }

        public static void RegisterControlOperator(Type type, ControlOperator controloperator)
        {
            // Null types, non-Control types and null operators are ignored with no error;
            // registering a type again replaces its operator.
            if (type != null && typeof(Control).IsAssignableFrom(type) && controloperator != null)
            {
                if (!operators.ContainsKey(type))
                {
                    operators.Add(type, controloperator);
                }
                else
                {
                    operators[type] = controloperator;
                }
            }
        }

        public static ControlOperator GetControlOperator(Type type)
        {
            // Stops the climb at direct subclasses of Control, returning null; registered types
            // such as DataGridView are exempt so that their operators can still be found.
            if (type.BaseType == typeof(Control) && type != typeof(DataGridView) && !operators.ContainsKey(type))
            {
                return null;
            }
            // Example: a subclass of TextBox is not registered, so the walk moves to TextBox and
            // returns TextBoxOperator. A UserControl subclass climbs to ScrollableControl, a
            // direct subclass of Control, and gets null.
            if (operators.ContainsKey(type))
            {
                return operators[type];
            }
            else
            {
                return ControlOperatorManager.GetControlOperator(type.BaseType);
            }
        }

        public static ControlOperator GetControlOperator(Control ctrl)
        {
            return ControlOperatorManager.GetControlOperator(ctrl.GetType());
        }

        internal static bool IsRedirectControl(Control ctrl, IProject project)
        {
            // Unknown projects and unknown controls both read as not redirected.
            if (!directcontrols.ContainsKey(project))
            {
                return false;
            }
            Dictionary<Control, bool> directcontrolstemp = directcontrols[project];
            if(!directcontrolstemp.ContainsKey(ctrl))
            {
                return false;
            }
            return directcontrolstemp[ctrl];
        }

        internal static void SetRedirectControl(Control ctrl,bool value,IProject project)
        {
            // Creates the project's map on the first write for that project.
            if (!directcontrols.ContainsKey(project))
            {
                directcontrols[project] = new Dictionary<Control, bool>();
            }
            Dictionary<Control, bool> directcontrolstemp = directcontrols[project];
            if (directcontrolstemp.ContainsKey(ctrl))
            {
                directcontrolstemp[ctrl] = value;
            }
            else
            {
                directcontrolstemp.Add(ctrl,value);
            }
        }

        internal static void RemoveOperatorInfo(IProject project)
        {
            // Drops every redirect flag of the project at once.
            directcontrols.Remove(project);
        }
    }


    //DataGridView
    public class DataGridViewOperator : ControlOperator,IControlInitializer
    {
        public void Initilize(Control ctrl,MacroControl macro)
        {
            InitilizeSettingChangeEvent(ctrl,macro);
        }

        private void InitilizeSettingChangeEvent(Control ctrl, MacroControl macro)
        {
            DataGridView view = ctrl as DataGridView;
            if (view != null)
            {

                // Only combo box cells report setting changes; the handler is attached to the
                // editing control the grid shows, not to the grid itself.
                view.EditingControlShowing += (sender, e) =>
                {
                    DataGridViewComboBoxEditingControl comboBox = e.Control as DataGridViewComboBoxEditingControl;

                    if (comboBox != null)
                    {
                        comboBox.TextChanged += macro.MacroSettingChanged;
                    }
                };
            }
        }
    }

    public class DateTimePickerOperator : ControlOperator,IControlInitializer
    {
        public void Initilize(Control ctrl, MacroControl macro)
        {
            InitilizeSettingChangeEvent(ctrl,macro);
        }

        private void InitilizeSettingChangeEvent(Control ctrl,MacroControl macro)
        {
            DateTimePicker pick = ctrl as DateTimePicker;
            if (pick != null)
            {
                pick.TextChanged += macro.MacroSettingChanged;
            }
        }
    }

    public class PanelOperator : ControlOperator,IControlInitializer
    {
        public void Initilize(Control ctrl, MacroControl macro)
        {
            InitilizeFocusChangeEvent(ctrl,macro);
        }

        private void InitilizeFocusChangeEvent(Control ctrl,MacroControl macro)
        {
            Panel panel = ctrl as Panel;
            if (panel != null)
            {
                // A click on the panel is reported as a focus change, not a setting change.
                panel.Click += macro.MacroFocusChanged;
            }
        }
    }

    public class PiorContentComboxOperator : ContentComboxOperator
    {
        /// <summary>
        /// Sets or clears only the PinMutex bit of the item and keeps its other MutexType bits; a
        /// null item or an empty mutex pin list leaves the item unchanged.
        /// </summary>
        protected void SetControlPinConflict(PiorContentCombox cmb, ContentItem contentitem, string mutexpins, MacroControl macro)
        {
            if (contentitem != null && !string.IsNullOrEmpty(mutexpins))
            {
                if (!string.IsNullOrEmpty(macro.GetPiorPinConflictString(mutexpins, macro.FormatInfo(cmb.RelatedPinName), true)))
                {
                    contentitem.MutexType |= MutexType.PinMutex;
                }
                else
                {
                    contentitem.MutexType &= (~MutexType.PinMutex);
                }
            }
        }

        public override void SetPinConflictError(Control ctrl, string mutexpins, MacroControl macro)
        {
            PiorContentCombox cmb = ctrl as PiorContentCombox;
            if (cmb != null)
            {
                bool isSingleError = false;
                System.Collections.Specialized.StringCollection strcol = new System.Collections.Specialized.StringCollection();
                bool alluseable = true;
                //永久冲突引脚被使用的时候就要显示引脚冲突
                if (PiorContentCombox.IsInuseOfAllwaysConflictPins(cmb.RelatedPinName,macro))
                {
                    // In this branch every item is marked as pin-conflicting and the conflict list
                    // comes from the related pin; alluseable stays true, so the error path below
                    // is always taken.
                    foreach (ContentItem item in cmb.AllContentItems)
                    {
                        item.MutexType |= MutexType.PinMutex;
                    }
                    strcol = macro.GetPinConflictCollection(macro.FormatInfo(cmb.RelatedPinName));
                }
                else
                {
                    // Otherwise each item's flag is recomputed from its own pins and its conflict
                    // text is collected; alluseable turns false once any item's MutexType is
                    // exactly NoMutex.
                    foreach (ContentItem item in cmb.AllContentItems)
                    {
                        SetControlPinConflict(cmb, item, item.Pin, macro);
                        if ((item.MutexType & MutexType.PinMutex) == MutexType.PinMutex)
                        {
                            if (!isSingleError) isSingleError = true;
                            strcol.Add(macro.GetPiorPinConflictString(item.Pin, macro.FormatInfo(cmb.RelatedPinName), true));                            
                        }
                        if (MutexType.NoMutex == item.MutexType)
                        {
                            alluseable = false;
                        }
                    }
                }
                // This path is reached when no item is free or when the combo box has no items: a
                // blank selection is set to the first item, and the collected conflicts are shown
                // in the Pin slot.
                if (alluseable)
                {
                    if (cmb.SelectedIndex == -1 && cmb.Items.Count > 0) cmb.SelectedIndex = 0;
                    macro.ErrorProviderManager.SetError(cmb, macro.GetAllPinConflictString(strcol, false), ErrorProviderType.Pin);
                    return;
                }

                // With at least one free item, a selection carrying any flag outside NoMutex is
                // moved to GetCanSelectedIndex, and the Pin message is then cleared.
                if (cmb.SelectedContentItem != null && (cmb.SelectedContentItem.MutexType | MutexType.NoMutex) != MutexType.NoMutex)
                {
                    cmb.SelectedIndex = cmb.GetCanSelectedIndex();
                }
                macro.ErrorProviderManager.SetError(cmb, string.Empty, ErrorProviderType.Pin);              
            }
        }

        public override PinCollection GetInusePinCollection(Control ctrl, string pins, MacroControl macro)
        {
            PinCollection rtnpins = new PinCollection();
            if (CanProviderPin(ctrl, macro))
            {
                PiorContentCombox cmb = ctrl as PiorContentCombox;
                // The related pin counts as in use only when the selected item is exactly NoMutex
                // and passes IsContentItemValid; otherwise the collection is empty.
                if (cmb != null && cmb.SelectedContentItem != null && cmb.SelectedContentItem.MutexType == MutexType.NoMutex && cmb.IsContentItemValid(cmb.SelectedContentItem))
                {
                    rtnpins.Add(macro.FormatInfo(cmb.RelatedPinName));
                }
            }
            return rtnpins;
        }

        public override PinCollection GetAllPinCollection(Control ctrl, string pins, MacroControl macro)
        {
            PinCollection rtnpins = new PinCollection();
            PiorContentCombox cmb = ctrl as PiorContentCombox;
            if (cmb != null)
            {
                // Unlike the in-use list, this ignores the selection and the conflict state.
                rtnpins.Add(macro.FormatInfo(cmb.RelatedPinName));
            }
            return rtnpins;
        }
    }
}
