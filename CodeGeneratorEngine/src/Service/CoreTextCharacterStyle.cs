namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// Style of a character of a message text; an assistant may hand back another one.
    /// </summary>
    public class CoreTextCharacterStyle
    {
    }
}
