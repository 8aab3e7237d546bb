namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents
{
    /// <summary>
    /// Change that makes a timer element refresh.
    /// </summary>
    public enum RefreshEvent
    {
        ClockChanged,
        EnableChanged,
        InputChanged,
        InuseChanged,
        UnitChanged
    }
}
