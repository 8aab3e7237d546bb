
/*
 * Saves a given project; the call returns nothing.
 */
namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    public interface IProjectSaver
    {
        void Save(IProject project);
    }
}
