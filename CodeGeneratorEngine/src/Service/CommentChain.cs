/*
 * Folds a comment … endc block on the token stack into a CommentAction whose rendering writes
 * nothing, so the enclosed tokens produce no output. InternalProcess stores the stack in a field
 * for ProcessModule to use. An opening "comment" tag is left on the stack but claimed, so later
 * links skip it; only the closing "endc" triggers the fold.
 */
using System;
using System.Collections.Generic;
using System.Text;
namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    class CommentChain : AbstractConcludeChain
    {
        TokenStack tokenStack;
        protected override bool InternalProcess(TokenStack tokenStack)
        {
            if (tokenStack.Count < 2)
            {
                return false;
            }

            this.tokenStack = tokenStack;

            return ProcessModule("comment", "endc");
        }

        private bool ProcessModule(string commentKey, string endcKey)
        {
            AbstractToken top = tokenStack.Top();
            if (top.KeyWord == commentKey)
            {
                return true;
            }
            else if (top.KeyWord == endcKey)
            {
                /* Add processer token to action token. */
                // Add<endcInner> token -> Add<end> token
                TokenStack tempTokenStack = new TokenStack();
                try
                {
                    AbstractToken endcToken = tokenStack.Pop();
                    tempTokenStack.Push(endcToken);
                    AbstractToken innerToken = tokenStack.Pop();
                    // Pops back to the nearest comment tag; meeting another endc first is treated
                    // as malformed. Any exception in this walk, including the one thrown here, is
                    // rethrown with the endc tag's offset.
                    while (innerToken.KeyWord != commentKey)
                    {
                        if (innerToken.KeyWord == endcKey)
                        {
                            throw new EngineException("");
                        }
                        tempTokenStack.Push(innerToken);
                        innerToken = tokenStack.Pop();
                    }
                    tempTokenStack.Push(innerToken);
                    tokenStack.Push(new CommentAction(tempTokenStack.ToList()));
                }
                catch
                {
                    throw new EngineException("\"endc\" tag has not related \"comment\" tag : " + top.Offset);
                }

                return true;
            }

            return false;
        }
    }

    class CommentAction : ActionToken
    {
        public CommentAction(List<AbstractToken> subTokens)
            : base(subTokens)
        {
        }

        /// <summary>
        /// Writes nothing, so a folded comment block adds no text to the result.
        /// </summary>
        public override void Action(StringBuilder resultBuffer)
        {
        }
    }
}
