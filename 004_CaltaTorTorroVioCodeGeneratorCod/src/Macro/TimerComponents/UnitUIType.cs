namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents
{
    /// <summary>
    /// How the unit of a timer element is shown.
    /// </summary>
    public enum UnitUIType
    {
        Combox,
        Label,
        Empty,
        Count,
        msec,
        INVERSE,
        Percentage = Label
    }
}
