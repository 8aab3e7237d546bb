
/*
 * Saves the per-user preferences of a given project.
 */
namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    public interface IProjectPreferenceSaver
    {
        void SaveProjectPreference(IProject project);
    }
}
