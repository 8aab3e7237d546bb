/*
 * Declares SetIntConflictError, which takes a mutexints string, and InIntConflict, a bool test,
 * both for a control and MacroControl.
 */
using System.Windows.Forms;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro
{
    public interface IIntConflictErrorHandler
    {
        void SetIntConflictError(System.Windows.Forms.Control ctrl, string mutexints, MacroControl macro);
        bool InIntConflict(System.Windows.Forms.Control ctrl, MacroControl macro);
    }
}
