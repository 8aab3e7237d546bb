namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents
{
    /// <summary>
    /// How the limits of an input range are rounded.
    /// </summary>
    public enum RangeParseType
    {
        MinDown_MaxUp,
        AllDown,
        AllUp
    }
}
