namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// What a link in a message piece points to.
    /// </summary>
    public enum SymbolTextType
    {
        FilePath,
        DirectoryPath,
        Link
    }
}
