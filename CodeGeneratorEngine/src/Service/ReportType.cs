
/*
 * Chooses the report format, HTML or CSV, or no report.
 */
namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    public enum ReportType
    {
        Html,
        Csv,
        DoNotGenerateAReport
    }
}
