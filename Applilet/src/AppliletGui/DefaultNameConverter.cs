namespace CaltaTor.TorroVio.CodeGenerator.Applilet.AppliletGui
{
    using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

    /// <summary>
    /// Whether a file or function keeps its default name, in the property grid.
    /// </summary>
    internal class DefaultNameConverter : LocalizedValueConverter
    {
        public DefaultNameConverter()
        {
            Add(true, "Applilet_ItemProperty_DefaultName_Value_True");
            Add(false, "Applilet_ItemProperty_DefaultName_Value_False");
        }
    }
}
