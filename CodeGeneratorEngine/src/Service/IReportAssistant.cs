
/*
 * Hooks around report generation: a pre call and a post call for the macro report and for the
 * function report, each given the project.
 */
namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    public interface IReportAssistant
    {
        void PreGenerateMacroReport(IProject project);

        void PostGenerateMacroReport(IProject project);

        void PreGenerateFunctionReport(IProject project);

        void PostGenerateFunctionReport(IProject project);
    }
}
