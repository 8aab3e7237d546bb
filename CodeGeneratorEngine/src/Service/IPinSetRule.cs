namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// A rule class named by a pin-set rule in the device data.
    /// </summary>
    public interface IPinSetRule
    {
        bool IsMatch(string pinname, string condition, IProject project);
    }
}
