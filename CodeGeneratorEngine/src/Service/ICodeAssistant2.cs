
/*
 * One method that takes only the project and returns nothing.
 */
namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    public interface ICodeAssistant2
    {
        void GenerateClick(IProject project);
    }
}
