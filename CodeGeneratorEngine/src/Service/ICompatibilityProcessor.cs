
/*
 * Applies one compatibility data entry to a project and returns nothing.
 */
namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    public interface ICompatibilityProcessor
    {
        void Process(CompatibilityData data, IProject project);
    }
}
