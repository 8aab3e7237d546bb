namespace CaltaTor.TorroVio.CodeGenerator.Applilet.AppliletGui
{
    using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

    /// <summary>
    /// Use state of a code file in the property grid: Used or Unused.
    /// </summary>
    internal class InuseConverter : LocalizedValueConverter
    {
        public InuseConverter()
        {
            Add(FunctionItemInuseStatus.Checked, "Applilet_ItemProperty_Function_Inuse_Value_Used");
            Add(FunctionItemInuseStatus.Unused, "Applilet_ItemProperty_Function_Inuse_Value_Unused");
        }
    }
}
