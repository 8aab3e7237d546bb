/*
 * Declares CurrentGlobalValueInfo, a method that returns a string-to-string Dictionary.
 */
using System.Collections.Generic;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents
{
    public interface ICurrentGlobalValueInfoProvider
    {
        Dictionary<string, string> CurrentGlobalValueInfo();
    }
}
