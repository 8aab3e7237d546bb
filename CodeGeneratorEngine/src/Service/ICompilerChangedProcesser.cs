
/*
 * Takes a project and a compiler descriptor and returns nothing.
 */
namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    public interface ICompilerChangedProcesser
    {
        void Processer(IProject project, CompilerDescriptor compiler);
    }
}
