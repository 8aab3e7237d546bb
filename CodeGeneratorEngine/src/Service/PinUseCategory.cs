namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// Category under which PinServiceEx stores pin use; the name is a memo key.
    /// </summary>
    public enum PinUseCategory
    {
        CodeGenerator,
        PinView,
        Fit
    }
}
