/*
 * Makes a Button report a macro setting change on each click by subscribing the MacroControl's
 * MacroSettingChanged handler to the button's Click event.
 */
using System;
using System.Windows.Forms;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro
{
    public class ButtonOperator : ControlOperator, IControlInitializer
    {
        public void Initilize(Control ctrl, MacroControl macro)
        {
            InitilizeSettingChangeEvent(ctrl, macro);
        }

        private void InitilizeSettingChangeEvent(Control ctrl, MacroControl macro)
        {
            Button lb = ctrl as Button;
            // Controls that are not Buttons are ignored, and each call adds another subscription,
            // so initializing the same button twice runs the handler twice per click.
            if (lb != null)
            {
                lb.Click += new EventHandler(macro.MacroSettingChanged);
            }
        }
    }
}
