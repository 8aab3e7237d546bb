/*
 * Subscribes a table layout panel's Click to the macro's focus-change handler when the control is
 * initialized. Other control types are ignored.
 */
using System.Windows.Forms;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro
{
    public class TableLayoutPanelOperator : ControlOperator, IControlInitializer
    {
        public void Initilize(Control ctrl, MacroControl macro)
        {
            InitilizeFocusChangeEvent(ctrl, macro);
        }

        public void InitilizeFocusChangeEvent(Control ctrl, MacroControl macro)
        {
            System.Windows.Forms.TableLayoutPanel tb = ctrl as System.Windows.Forms.TableLayoutPanel;
            if (tb != null)
            {
                // Added without a prior removal, so each Initilize call adds another subscription.
                tb.Click += macro.MacroFocusChanged;
            }
        }
    }
}
