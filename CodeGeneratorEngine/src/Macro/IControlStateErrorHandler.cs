/*
 * Declares SetControlState for a control and its MacroControl.
 */
using System.Windows.Forms;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro
{
    public interface IControlStateErrorHandler
    {
        void SetControlState(System.Windows.Forms.Control ctrl, MacroControl macro);
    }
}
