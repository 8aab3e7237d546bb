namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// Resolves a message key to its error number and text for <see cref="ErrorMessageService"/>.
    /// </summary>
    public interface IErrorMessageProvider
    {
        string GetErrorMessage(string messageKey, bool withErrorId);

        string GetErrorMessage(string messageKey, string[] replace, bool withErrorId);

        string GetErrorId(string messageKey);
    }
}
