/*
 * Declares register set collection for a control and MacroControl. CanProviderRegisterSet says
 * whether it applies, and two getters return in-use and all sets from a regsetstr string.
 * GetMustDisplayRegisterBits also takes a RegisterSetType, Head or CSource.
 */
using System.Windows.Forms;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro
{
    public interface IRegisterSetCollectHandler
    {
        bool CanProviderRegisterSet(System.Windows.Forms.Control ctrl, MacroControl macro);
        RegisterSetCollection GetInuseRegisterSetCollection(System.Windows.Forms.Control ctrl, string regsetstr, MacroControl macro);
        RegisterSetCollection GetAllRegisterSetCollection(System.Windows.Forms.Control ctrl, string regsetstr, MacroControl macro);
        RegisterSetCollection GetMustDisplayRegisterBits(System.Windows.Forms.Control ctrl, string regsetstr, RegisterSetType type, MacroControl macro);
    }
}
