/*
 * Maps the two creation-date choices to localized texts, so the property grid offers exactly
 * OutputDate and NoDate by the texts of their resource keys.
 */
namespace CaltaTor.TorroVio.CodeGenerator.Applilet.AppliletGui
{
    using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

    /// <summary>
    /// Creation date type option in the property grid.
    /// </summary>
    internal class CreationDateTypeConverter : LocalizedValueConverter
    {
        public CreationDateTypeConverter()
        {
            Add(CreationDateType.OutputDate, "Applilet_ProjectProperty_CreationDate_Value_Output");
            Add(CreationDateType.NoDate, "Applilet_ProjectProperty_CreationDate_Value_Nodate");
        }
    }
}
