
/*
 * Items arrive as plain object, so implementers must cast them themselves.
 */
namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    public interface ICustomReport
    {
        void CustomReport(object items, ReportContent content, ReportType type);
    }
}
