namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// Gives the key a control's setting is saved under.
    /// </summary>
    public interface IKeyNameProvider
    {
        string GetKeyName(object ctrl);
    }
}
