/*
 * Declares a single parameterless call, CreateAllMacroControls, that returns nothing.
 */
using System.Windows.Forms;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro
{
    public interface IAllMacrosDelayCreator
    {
        void CreateAllMacroControls();
    }
}
