/*
 * Declares interrupt collection for a control and MacroControl. CanProviderInterrupt says whether
 * it applies, and two getters return in-use and all entries as an IntCollection from an interupts
 * string.
 */
using System.Windows.Forms;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro
{
    public interface IInterruptCollectHandler
    {
        bool CanProviderInterrupt(System.Windows.Forms.Control ctrl, MacroControl macro);
        IntCollection GetInuseInterruptCollection(System.Windows.Forms.Control ctrl, string interupts, MacroControl macro);
        IntCollection GetAllInterruptCollection(System.Windows.Forms.Control ctrl, string interupts, MacroControl macro);
    }
}
