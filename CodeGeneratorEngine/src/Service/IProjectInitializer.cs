
/*
 * Initializes a given project; the call returns nothing.
 */
namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    public interface IProjectInitializer
    {
        void Initialize(IProject project);
    }
}
