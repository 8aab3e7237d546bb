namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Utility
{
    /// <summary>
    /// Result of checking a function name typed into a text box.
    /// </summary>
    public enum FunctionErrorType
    {
        NoError,
        NotValidFormation
    }
}
