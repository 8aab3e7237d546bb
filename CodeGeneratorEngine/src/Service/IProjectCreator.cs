
/*
 * Creates a new IProject from a ProjectCreateSetting.
 */
namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    public interface IProjectCreator
    {
        IProject CreateProject(ProjectCreateSetting projectSetting);
    }
}
