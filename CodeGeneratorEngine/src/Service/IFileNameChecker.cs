
/*
 * Checks a proposed new name for a file item; true accepts it.
 */
namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    public interface IFileNameChecker
    {
        bool IsValidFileName(FileItem fileItem, string newName);
    }
}
