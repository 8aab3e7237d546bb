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
        Percentage = Label,
        Count = Label,
        msec = Label,
        INVERSE = Label
    }
}
