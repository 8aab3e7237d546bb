namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// Writes the pin-set code of one register symbol.
    /// </summary>
    public interface IPinSetTextProvider
    {
        string Symbol { get; }

        bool IsValid(string[] pinnames, CodePropertys cp, PinSetPropertys[] props);

        PinSetTextResult GetPinSetText(string[] pinnames, CodePropertys cp, PinSetPropertys[] props);
    }
}
