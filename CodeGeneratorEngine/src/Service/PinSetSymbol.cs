namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// Pin-set register symbols; the lower-case name is the pin-set attribute key.
    /// </summary>
    public enum PinSetSymbol
    {
        Pxx,
        PUxx,
        PMxx,
        PMCxx,
        PIMxx,
        POMxx,
        PFSEGxx
    }
}
