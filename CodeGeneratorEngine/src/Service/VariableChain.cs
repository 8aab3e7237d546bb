/*
 * Reduction step that wraps a variable-type token in a VariableAction. It trims the token's
 * leading line break when the token just before it on the stack asks for that.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    class VariableChain : AbstractConcludeChain
    {
        protected override bool InternalProcess(TokenStack tokenStack)
        {
            if (tokenStack.Count < 1)
            {
                return false;
            }
            else
            {
                if (tokenStack.Top().TokenType != TokenType.Variable)
                {
                    return false;
                }
                else
                {
                    VariableToken token = (VariableToken)tokenStack.Pop();
                    List<AbstractToken> lst = new List<AbstractToken>();
                    lst.Add(token);
                    // After the pop, the stack top is the preceding token. Only an ActionToken
                    // whose RemoveAppendEnter is true causes the trim, so text after an inline
                    // action such as a tag value or regor keeps its line break.
                    ActionToken at = tokenStack.Top() as ActionToken;
                    if (at != null)
                    {
                        if (at.RemoveAppendEnter)
                        {
                            token.TrimBeginEnter();
                        }
                    }

                    tokenStack.Push(new VariableAction(lst));
                    return true;
                }
            }
        }
    }
}
