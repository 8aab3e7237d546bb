
/*
 * A filter hook called with one project item that returns nothing.
 */
namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    public interface IProjectItemAssistant
    {
        void Filter(IProjectItem item);
    }
}
