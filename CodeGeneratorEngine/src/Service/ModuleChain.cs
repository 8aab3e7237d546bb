/*
 * Conclude-chain step that reduces a complete module…endm span on the token stack into a single
 * ModuleAction. A "module" token on top is accepted as it is and left in place until its "endm"
 * arrives. When "endm" is on top, tokens are popped down to the nearest "module" keyword and
 * collected, endm first and module last, into a new TokenStack, and the list from that stack
 * becomes the ModuleAction's sub-tokens. Any exception while unwinding is rethrown as
 * EngineException with the endm token's offset.
 */
using System;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// ModuleChain class
    /// </summary>
    internal class ModuleChain : AbstractConcludeChain
    {
        /// <summary>
        /// Item chain verb: Conculd  Module
        /// </summary>
        /// <param name="tokenStack">TokenStack</param>
        /// <returns>True : process OK</returns>
        protected override bool InternalProcess(TokenStack tokenStack)
        {
            // A lone token is never handled here, even if it is "module".
            if (tokenStack.Count < 2)
            {
                return false;
            }

            return this.ProcessModule(tokenStack, "module", "endm");
        }
            
        /// <summary>
        /// Process module
        /// </summary>
        /// <param name="tokenStack">Token stack.</param>
        /// <param name="moduleKey">Mudule key word.</param>
        /// <param name="endmKey">ENDM key word</param>
        /// <returns>True : Process OK</returns>
        private bool ProcessModule(TokenStack tokenStack, string moduleKey, string endmKey)
        {
            AbstractToken token = tokenStack.Top();

            // Condition not match
            if (token.KeyWord == moduleKey)
            {
                // Returning true stops the chain for this token without changing the stack.
                return true;
            }

            // Condition not match
            if (token.KeyWord != endmKey)
            {
                return false;
            }

            TokenStack resultTokenStack = new TokenStack();
            try
            {
                AbstractToken endmToken = tokenStack.Pop();
                resultTokenStack.Push(endmToken);

                AbstractToken contentToken = tokenStack.Pop();
                while (contentToken.KeyWord != moduleKey)
                {
                    if (contentToken.KeyWord == endmKey)
                    {
                        // A second "endm" reached before any "module" means the blocks are
                        // unbalanced; the catch below turns this into a descriptive error.
                        throw new EngineException();
                    }

                    resultTokenStack.Push(contentToken);
                    contentToken = tokenStack.Pop();
                }

                // The "module" token itself is kept in the result, together with the endm and the
                // content.
                resultTokenStack.Push(contentToken);
                tokenStack.Push(new ModuleAction(resultTokenStack.ToList()));
            }
            catch
            {
                throw new EngineException("\"endm\" tag has not related \"module\" tag : " + token.Offset);
            }

            return true;
        }
    }
}
