/*
 * Declares function collection for a control and MacroControl. CanProviderFunction says whether it
 * applies, and two getters return in-use and all entries as a FunCollection from a functions
 * string.
 */
using System.Windows.Forms;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro
{
    public interface IFunctionCollectHandler
    {
        bool CanProviderFunction(System.Windows.Forms.Control ctrl, MacroControl macro);
        FunCollection GetInuseFunctionCollection(System.Windows.Forms.Control ctrl, string functions, MacroControl macro);
        FunCollection GetAllFunctionCollection(System.Windows.Forms.Control ctrl, string functions, MacroControl macro);
    }
}
