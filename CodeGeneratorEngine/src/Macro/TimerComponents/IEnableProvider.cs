/*
 * Exposes IsEnable, a read-only bool, as its only member.
 */
using System.ComponentModel;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents
{
    /// <summary>
    /// Description of IEnableProvider.
    /// </summary>
    public interface IEnableProvider
    {
        bool IsEnable {
            get;
        }
    }
}
