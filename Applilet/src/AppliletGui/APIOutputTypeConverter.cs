/*
 * Pairs the Default and InitMode API output types with the resource keys of their captions, so the
 * project property grid can show these two options by localized name.
 */
namespace CaltaTor.TorroVio.CodeGenerator.Applilet.AppliletGui
{
    using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

    /// <summary>
    /// API output type option in the property grid.
    /// </summary>
    internal class APIOutputTypeConverter : LocalizedValueConverter
    {
        public APIOutputTypeConverter()
        {
            Add(ApiOutputType.Default, "Applilet_ProjectProperty_APIOutputType_Value_Default");
            Add(ApiOutputType.InitMode, "Applilet_ProjectProperty_APIOutputType_Value_InitMode");
        }
    }
}
