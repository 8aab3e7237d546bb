/*
 * Makes a CheckedListBox report a macro setting change by subscribing the MacroControl's
 * MacroSettingChanged handler to SelectedValueChanged.
 */
using System;
using System.Windows.Forms;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro
{
    public class CheckedListBoxOperator : ControlOperator, IControlInitializer
    {
        public void Initilize(Control ctrl, MacroControl macro)
        {
            InitilizeSettingChangeEvent(ctrl, macro);
        }

        private void InitilizeSettingChangeEvent(Control ctrl, MacroControl macro)
        {
            CheckedListBox clb = ctrl as CheckedListBox;
            // Other control types are ignored, and repeated calls add duplicate subscriptions.
            if (clb != null)
            {
                 clb.SelectedValueChanged += new EventHandler(macro.MacroSettingChanged);
            }
        }
    }
}
