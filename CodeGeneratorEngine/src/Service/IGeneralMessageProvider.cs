namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// Resolves a message key to its text for <see cref="GeneralMessageService"/>.
    /// </summary>
    public interface IGeneralMessageProvider
    {
        string GetGeneralMessage(string messageKey);

        string GetGeneralMessage(string messageKey, string[] replace);
    }
}
