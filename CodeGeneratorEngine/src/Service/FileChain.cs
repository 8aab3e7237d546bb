/*
 * Conclude-chain step that replaces a "file" token on top of the token stack with a FileAction
 * holding that token as its only sub-token. When FileAction runs, it appends the module code of
 * each sub-template.
 */
using System.Collections.Generic;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// FileChain class
    /// </summary>
    internal class FileChain : AbstractConcludeChain
    {
        /// <summary>
        /// Import chain element FileAction
        /// </summary>
        /// <param name="tokenStack">TokenStack</param>
        /// <returns>True : Process OK</returns>
        protected override bool InternalProcess(TokenStack tokenStack)
        {
            if (tokenStack.Count < 1)
            {
                return false;
            }

            // A non-matching top, or an empty stack, returns false so that later links can try.
            if (tokenStack.Top().KeyWord != "file")
            {
                return false;
            }

            var subTokenList = new List<AbstractToken>();
            subTokenList.Add(tokenStack.Pop());

            tokenStack.Push(new FileAction(subTokenList));
            return true;
        }
    }
}
