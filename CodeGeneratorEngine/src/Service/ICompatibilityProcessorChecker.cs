
/*
 * Decides whether a compatibility processor is valid for a given project.
 */
namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    public interface ICompatibilityProcessorChecker
    {
        bool IsValid(CompatibilityProcessor processor, IProject project);
    }
}
