namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// Access of a register.
    /// </summary>
    public enum RegisterAccess
    {
        ReadAndWrite,
        Read,
        Write
    }
}
