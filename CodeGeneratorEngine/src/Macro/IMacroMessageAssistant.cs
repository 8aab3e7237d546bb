namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro
{
    /// <summary>
    /// Marks a macro that handles the messages it sent.
    /// </summary>
    public interface IMacroMessageAssistant
    {
    }
}
