/*
 * Reduction step that wraps the top token in a TagValueReplaceAction when it is a keyword-type
 * token.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    class TagValueReplaceChain : AbstractConcludeChain
    {
        protected override bool InternalProcess(TokenStack tokenStack)
        {
            if (tokenStack.Count < 1)
            {
                return false;
            }
            else
            {
                // No keyword text is checked here: any token of TokenType.Keyword is popped and
                // pushed back as the action's only sub-token.
                if (tokenStack.Top().TokenType != TokenType.Keyword)
                {
                    return false;
                }
                else
                {
                    List<AbstractToken> lst = new List<AbstractToken>();
                    lst.Add(tokenStack.Pop());
                    tokenStack.Push(new TagValueReplaceAction(lst));
                    return true;
                }
            }
        }
    }
}
