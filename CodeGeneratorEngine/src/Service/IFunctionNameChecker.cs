
/*
 * Checks a proposed new name for a function item; true accepts it.
 */
namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    public interface IFunctionNameChecker
    {
        bool IsValidFunctionName(FileFunctionItem functionItem, string newName);
    }
}
