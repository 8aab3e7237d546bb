/*
 * Folds a matched '<?style' … '<?ends' tag pair on the token stack into one CodeFormatAction
 * token. Each call looks only at the top token. A style keyword is left in place for a later ends
 * tag. An ends keyword makes the method pop back to the nearest style keyword and push the
 * combined action, and any other keyword is reported as not handled. Any exception raised while
 * unwinding, including the one thrown when a second ends tag turns up first, surfaces as an
 * EngineException carrying the offset of the ends tag.
 */
using System;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine
{
    class CodeFormatChain : AbstractConcludeChain
    {
        #region Overrides AbstractConcludeChain

        protected override bool InternalProcess(TokenStack tokenStack)
        {
            // A pair needs at least two tokens, so with fewer the method returns false and other
            // chain links get the stack.
            if (tokenStack.Count < 2)
            {
                return false;
            }

            return ProcessFormat(tokenStack, "style", "ends");
        }

        #endregion

        #region Methods

        /// <summary>
        /// Returns true when the top token is a style tag (kept for a later ends tag) or an ends
        /// tag that was folded with its style tag, and false for any other keyword.
        /// </summary>
        private bool ProcessFormat(TokenStack tokenStack, string styleKey, string endsKey)
        {
            AbstractToken styleToken = tokenStack.Top();

            if (styleToken.KeyWord == styleKey)
            {
                // if current is '<?style'
                return true;
            }

            if (styleToken.KeyWord != endsKey)
            {
                return false;
            }

            // Collects the ends tag, the body tokens and the style tag in the order they are
            // popped, so the whole pair leaves tokenStack before the action replaces it.
            TokenStack actionStack = new TokenStack();

            // if current is '<?ends'
            try
            {
                AbstractToken token = tokenStack.Pop();

                // first push the '<?ends'
                actionStack.Push(token);

                // The ends tag was the top token, so this pop starts the body of the pair.
                token = tokenStack.Pop();

                // pop until the '<?style'
                while (token.KeyWord != styleKey)
                {
                    // Meeting another ends tag before a style tag means the pairs are interleaved,
                    // so folding stops here.
                    if (token.KeyWord == endsKey)
                    {
                        throw new EngineException("Condition tag error: " + token.Offset.ToString());
                    }

                    actionStack.Push(token);

                    token = tokenStack.Pop();
                }

             
                //move '<?style'  
                actionStack.Push(token);


                // ok, now the action stack contains all the tokens the made by a '<?style' and '<?ends' tag pair.
                tokenStack.Push(new CodeFormatAction(actionStack.ToList()));
            }
            catch
            {
                // styleToken was read from the top at entry, so it is the ends tag, and the
                // message points at that tag's offset.
                throw new EngineException("\"ends\" tag has not related \"style\" tag : " + styleToken.Offset);
            }

            return true;
        }

        #endregion
    }
}
