namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// A pin whose function is moved to another pin (PIOR).
    /// </summary>
    public interface IPinIORedirection
    {
        string RequestRedirectPin { get; }

        string RedirectDestinationPin { get; }
    }
}
