namespace CaltaTor.TorroVio.CodeGenerator.Applilet.AppliletGui
{
    using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

    /// <summary>
    /// Whether a function is generated, in the property grid.
    /// </summary>
    internal class FunctionGeneratedConverter : LocalizedValueConverter
    {
        public FunctionGeneratedConverter()
        {
            Add(FunctionItemInuseStatus.Checked, "Applilet_ItemProperty_Function_Generate_Value_True");
            Add(FunctionItemInuseStatus.Unused, "Applilet_ItemProperty_Function_Generate_Value_False");
        }
    }
}
