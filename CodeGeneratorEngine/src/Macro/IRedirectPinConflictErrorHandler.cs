/*
 * Declares redirect handling for a control and MacroControl: setting a conflict error from a
 * mutexpins string, and reading or setting a redirect flag.
 */
using System.Windows.Forms;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro
{
    public interface IRedirectPinConflictErrorHandler
    {
        void SetRedirectPinConflictError(Control ctrl, string mutexpins, MacroControl macro);
        bool IsRedirectControl(System.Windows.Forms.Control ctrl, MacroControl macro);
        void SetRedirectControl(System.Windows.Forms.Control ctrl, bool value, MacroControl macro);
    }
}
