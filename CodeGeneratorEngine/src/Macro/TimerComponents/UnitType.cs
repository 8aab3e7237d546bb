/*
 * Lists the units a timer value can be in; the last four names are aliases that share the value of
 * an earlier member.
 */
namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents
{
    /// <summary>
    /// Unit of a timer value.
    /// </summary>
    public enum UnitType
    {
        Register,
        MilliSecond,
        USecond,
        NanoSecond,
        Count,
        Percentage,
        Tick,
        Second,
        Ratio,
        Ms,
        Millisecond = MilliSecond,
        Microsecond = USecond,
        Percent = Percentage,
        Clock = Count
    }
}
