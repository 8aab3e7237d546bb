namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Utility
{
    /// <summary>
    /// Outcome of a file operation run through <see cref="FileUtility"/>.
    /// </summary>
    public enum FileOperationResult
    {
        Ok,
        Failed
    }
}
