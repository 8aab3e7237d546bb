
/*
 * Factory with one method that returns an ICompiler.
 */
namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    public interface ICompilerCreator
    {
        ICompiler CreateCompiler();
    }
}
