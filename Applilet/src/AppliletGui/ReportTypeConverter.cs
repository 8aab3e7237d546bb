/*
 * Registers the Html and Csv report types through the inherited Add, each paired with the resource
 * key of its caption in the property grid.
 */
namespace CaltaTor.TorroVio.CodeGenerator.Applilet.AppliletGui
{
    using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

    /// <summary>
    /// Report type option in the property grid.
    /// </summary>
    internal class ReportTypeConverter : LocalizedValueConverter
    {
        public ReportTypeConverter()
        {
            Add(ReportType.Html, "Applilet_ProjectProperty_ReportType_Value_Html");
            Add(ReportType.Csv, "Applilet_ProjectProperty_ReportType_Value_Csv");
        }
    }
}
