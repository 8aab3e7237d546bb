namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents
{
    /// <summary>
    /// A macro that computes the register value of a timer element.
    /// </summary>
    public interface IRegiterValueCalculator : ICustomCondition
    {
        int GetRegisterValule(TimerElementPropertys propertys);
    }
}
