/*
 * Subscribes an UltraGroupBox's Click to the macro's focus-change handler during control
 * initialization. Other control types are ignored.
 */
using Infragistics.Win.Misc;
using System.Windows.Forms;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro
{
    public class UltraGroupBoxOperator : ControlOperator, IControlInitializer
    {
        public void Initilize(Control ctrl, MacroControl macro)
        {
            InitilizeFocusChangeEvent(ctrl, macro);
        }

        private void InitilizeFocusChangeEvent(Control ctrl, MacroControl macro)
        {
            UltraGroupBox rdo = ctrl as UltraGroupBox;
            if (rdo != null)
            {
                // Added without a prior removal, so each call adds another subscription.
                rdo.Click += macro.MacroFocusChanged;
            }
        }
    }
}
