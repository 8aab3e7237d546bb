namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// A module that builds its tags itself.
    /// </summary>
    public interface IModuleTagCustomer
    {
        TagDictionary CustomTag();
    }
}
