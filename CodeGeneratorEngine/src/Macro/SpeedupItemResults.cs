/*
 * A string-keyed dictionary of result objects produced by speedup creators.
 */
using System.Collections.Generic;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro
{
    public class SpeedupItemResults : Dictionary<string, object>
    {
    }
}
