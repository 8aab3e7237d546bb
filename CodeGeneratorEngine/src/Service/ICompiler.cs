
/*
 * Has no members, so it only marks a type as a compiler.
 */
namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    public interface ICompiler
    {
    }
}
