using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

namespace CaltaTor.TorroVio.CodeGenerator.Compilers.CompilerCCRL
{
    public partial class CompilerCreatorARMCC : ICompilerCreator
    {
    }
}
