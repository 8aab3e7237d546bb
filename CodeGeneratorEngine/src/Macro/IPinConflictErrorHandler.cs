/*
 * Declares SetPinConflictError, which takes a mutexpins string, and InPinConflict, a bool test,
 * both for a control and MacroControl.
 */
using System.Windows.Forms;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro
{
    public interface IPinConflictErrorHandler
    {
        void SetPinConflictError(System.Windows.Forms.Control ctrl, string mutexpins, MacroControl macro);
        bool InPinConflict(System.Windows.Forms.Control ctrl, MacroControl macro);
    }
}
