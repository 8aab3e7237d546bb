namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro
{
    /// <summary>
    /// Marks a control operator that decides itself whether its control gives resources.
    /// </summary>
    public interface IControlResourceCollectHandler
    {
    }
}
