namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// Marks a pin-set strategy.
    /// </summary>
    public interface IPinSetStrategy
    {
    }
}
