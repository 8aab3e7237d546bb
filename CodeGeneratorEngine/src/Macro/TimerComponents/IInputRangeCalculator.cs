namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents
{
    /// <summary>
    /// A macro that computes the input range of a timer element.
    /// </summary>
    public interface IInputRangeCalculator : ICustomCondition
    {
        double GetMinInput(TimerElementPropertys propertys);

        double GetMaxInput(TimerElementPropertys propertys);
    }
}
