/*
 * Defines three clock sources, Inner 0, Outside 1 and Auto 2; the remaining members are aliases
 * and add no values.
 */
using System.Windows.Forms;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents
{
    /// <summary>
    /// Auto lets the clock be chosen automatically.
    /// </summary>
    public enum ClockType
    {
        Inner,
        Outside,
        Auto,
        /// <summary>
        /// Radio equals Inner, so Enum.ToString cannot tell which name was used and may return
        /// either.
        /// </summary>
        Radio = Inner,
        External = Outside,
        EXTERNAL = Outside,
        ExternalClock = Outside,
        ExtClock = Outside,
        OutOfDevice = Outside,
        AUTO = Auto,
        AutoCount = Auto,
        AutoMode = Auto,
        InternalClockDivide = Auto,
        MainOscillaton = Auto,
        OscillationNoClock = Auto
    }

}
