/*
 * A chain-of-responsibility link for template tokens: Process stops at the first link whose
 * InternalProcess returns true and otherwise passes the same stack on, and the base
 * InternalProcess always returns true.
 */
namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    public class AbstractConcludeChain
    {
        private AbstractConcludeChain nextChain;

        public void AddChain(AbstractConcludeChain chain)
        {
            nextChain = chain;
        }

        public bool Process(TokenStack tokenStack)
        {
            return InternalProcess(tokenStack) || (nextChain != null && nextChain.Process(tokenStack));
        }

        protected virtual bool InternalProcess(TokenStack tokenStack)
        {
            return true;
        }
    }
}
