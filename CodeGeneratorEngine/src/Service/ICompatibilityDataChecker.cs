
/*
 * Decides whether one compatibility data entry holds for a project.
 */
namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    public interface ICompatibilityDataChecker
    {
        bool IsValid(CompatibilityData data, IProject project);
    }
}
