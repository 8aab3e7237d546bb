/*
 * Declares SetRedirectPinControlState for a control and its MacroControl; it returns nothing.
 */
using System.Windows.Forms;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro
{
    public interface IRedirectControlStateErrorHandler
    {
        void SetRedirectPinControlState(Control ctrl, MacroControl macro);
    }
}
