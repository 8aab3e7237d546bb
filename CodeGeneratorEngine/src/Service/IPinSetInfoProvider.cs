namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// Gives the pin-set properties of a pin.
    /// </summary>
    public interface IPinSetInfoProvider
    {
        PinSetPropertys GetPinSetPropertys(string pinname, IProject project);
    }
}
