namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// A macro that adjusts its own tags after the engine built them.
    /// </summary>
    public interface ITagCustomer
    {
        void CustomTag(TagDictionary macroTag);
    }
}
