namespace CaltaTor.TorroVio.CodeGenerator.Applilet.AppliletGui
{
    using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

    /// <summary>
    /// Use state of a peripheral in the property grid: Used or Unused.
    /// </summary>
    internal class MacroInuseConverter : LocalizedValueConverter
    {
        public MacroInuseConverter()
        {
            Add(MacroInuseStatus.InUse, "Applilet_ItemProperty_Macro_Inuse_Value_Used");
            Add(MacroInuseStatus.Unused, "Applilet_ItemProperty_Macro_Inuse_Value_Unused");
        }
    }
}
