/*
 * Declares FormatInfo, which takes a string and returns a string.
 */
using System.ComponentModel;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents
{
    /// <summary>
    /// Description of IFormatInfoProvider.
    /// </summary>

    public interface IFormatInfoProvider
    {
        string FormatInfo(string str);
    }
}
