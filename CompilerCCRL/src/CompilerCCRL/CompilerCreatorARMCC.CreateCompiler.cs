using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

namespace CaltaTor.TorroVio.CodeGenerator.Compilers.CompilerCCRL
{
    public partial class CompilerCreatorARMCC
    {
        /// <summary>
        /// Creates the CC-RL compiler the Compiler codon names with this class.
        /// </summary>
        public ICompiler CreateCompiler()
        {
            return new CCRLCompiler();
        }

        private class CCRLCompiler : ICompiler
        {
        }
    }
}
