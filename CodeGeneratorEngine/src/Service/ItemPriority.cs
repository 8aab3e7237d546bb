namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// Priority of an accelerator item; parsed by name from the "itempriority" metadata.
    /// </summary>
    public enum ItemPriority
    {
        Low,
        Normal,
        High,
        Super
    }
}
