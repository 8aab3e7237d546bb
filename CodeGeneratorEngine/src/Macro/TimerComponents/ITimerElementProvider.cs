namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents
{
    /// <summary>
    /// Gives the top element and the master of an element.
    /// </summary>
    public interface ITimerElementProvider
    {
        TimerElement GetTopElement();

        TimerElement GetMasterElement(TimerElement element);
    }
}
