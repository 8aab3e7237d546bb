namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents
{
    /// <summary>
    /// A macro that gives the clock of its timer components.
    /// </summary>
    public interface IMacroClockProvider
    {
        bool CanProviderClock { get; }

        IClockProvider ClockProvider { get; }
    }
}
