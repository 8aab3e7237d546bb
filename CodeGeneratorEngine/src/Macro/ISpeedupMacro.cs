/*
 * Declares InitializeBySpeedItemResults, which takes a SpeedupItemsCreator and returns nothing.
 */
using System.Windows.Forms;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro
{
    public interface ISpeedupMacro
    {
        void InitializeBySpeedItemResults(SpeedupItemsCreator creator);
    }
}
