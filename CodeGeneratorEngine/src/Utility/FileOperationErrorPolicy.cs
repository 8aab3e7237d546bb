namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Utility
{
    /// <summary>
    /// What <see cref="FileUtility"/> does when a file operation fails: show the error, ask to
    /// retry, or (Abort, Reversion) report nothing and return Failed.
    /// </summary>
    public enum FileOperationErrorPolicy
    {
        Information,
        Alternative,
        Abort,
        Reversion
    }
}
