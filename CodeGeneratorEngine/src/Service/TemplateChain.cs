/*
 * Reduction step that replaces a template directive on top of the token stack with a
 * TemplateAction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    class TemplateChain : AbstractConcludeChain
    {
        protected override bool InternalProcess(TokenStack tokenStack)
        {
            if (tokenStack.Count < 1)
            {
                return false;
            }
            else
            {
                // Matches only the exact, case-sensitive keyword "template". The token is popped
                // and pushed back as the action's single sub-token, returning true.
                if (!tokenStack.Top().KeyWord.Equals("template"))
                {
                    return false;
                }
                else
                {
                    List<AbstractToken> lst = new List<AbstractToken>();
                    lst.Add(tokenStack.Pop());
                    tokenStack.Push(new TemplateAction(lst));
                    return true;
                }
            }
        }
    }
}
