/*
 * Two register set kinds, Head 0 and CSource 1, which are passed to GetMustDisplayRegisterBits.
 */
using System.Windows.Forms;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro
{
    public enum RegisterSetType
    {
        Head,
        CSource
    }
}
