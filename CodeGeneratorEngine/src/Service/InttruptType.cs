namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// Kind of an interrupt, parsed ignoring case from the "interrupttype" attribute.
    /// </summary>
    public enum InttruptType
    {
        Software,
        Maskable,
        Reset
    }
}
