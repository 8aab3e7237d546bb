/*
 * Declares GetSuitableClock, which returns an IClockProvider given a collection of providers.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents
{
    /// <summary>
    /// Description of AutoClockChooser.
    /// </summary>
    public interface IAutoClockChooser
    {
        
        IClockProvider GetSuitableClock(ICollection<IClockProvider> clockproviders);
    }
}
