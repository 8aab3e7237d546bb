namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents
{
    /// <summary>
    /// Gives the unit chosen for a timer element.
    /// </summary>
    public interface IUnitTypeProvider
    {
        UnitType UnitType { get; }
    }
}
