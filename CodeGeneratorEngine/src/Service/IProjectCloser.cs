
/*
 * Closes a given project; the call returns nothing.
 */
namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    public interface IProjectCloser
    {
        void Close(IProject project);
    }
}
