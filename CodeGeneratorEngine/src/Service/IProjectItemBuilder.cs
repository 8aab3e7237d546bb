
/*
 * Builds the array of project items for a given project.
 */
namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    public interface IProjectItemBuilder
    {
        IProjectItem[] CreateProjectItems(IProject project);
    }
}
