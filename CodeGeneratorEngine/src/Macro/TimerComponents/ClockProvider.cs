/*
 * Declares ClockGetter, a delegate that returns a double for a given object. It also declares
 * IClockProvider, which reports a clock value as a double, its ClockType, and whether it can be
 * selected.
 */
using System.ComponentModel;
using System.Windows.Forms;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents
{
    /// <summary>
    /// Description of ClockProvider.
    /// </summary>
    public delegate double ClockGetter(object ctrl);

    /// <summary>
    /// Description of IClockProvider.
    /// </summary>
    public interface IClockProvider
    {
        double Clock {
            get;
        }
        
        ClockType ClockType {
            get;
        }
        
        bool CanSelect {
            get;
        }
    }
}
