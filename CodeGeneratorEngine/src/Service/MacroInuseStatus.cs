namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// Use state of a macro item, saved as text in its "inuse" metadata.
    /// </summary>
    public enum MacroInuseStatus
    {
        Unused = 0,
        InUse = 1,
        NotInUse = 2
    }
}
