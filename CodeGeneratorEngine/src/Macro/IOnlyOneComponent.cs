namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro
{
    /// <summary>
    /// A component of which a macro holds one at most.
    /// </summary>
    public interface IOnlyOneComponent
    {
    }
}
