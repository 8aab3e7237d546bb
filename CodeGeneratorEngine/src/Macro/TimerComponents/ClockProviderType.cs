/*
 * GlobalKey is 0, RadioGlobalKey 1 and Fix 2; None is another name for GlobalKey.
 */
using System.ComponentModel;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents
{
    /// <summary>
    /// Description of ClockProviderType.
    /// </summary>    
    public enum ClockProviderType
    {
        GlobalKey,
        RadioGlobalKey,
        Fix,
        None = GlobalKey
    }

}
