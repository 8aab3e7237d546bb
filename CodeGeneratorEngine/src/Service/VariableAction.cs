/*
 * Copies a variable token's text span straight from the template buffer into the output. It also
 * lets the reduction step trim line breaks at either end of that token.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Resources;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    class VariableAction : ActionToken
    {
        public VariableAction(List<AbstractToken> subTokens)
            : base(subTokens)
        {
        }


        public override void Action(StringBuilder resultBuffer)
        {
            AbstractToken token = SubTokens[0];
            resultBuffer.Append(token.Template.BufferStrategy.Buffer, token.Offset, token.Length);
        }

        public override bool RemoveAppendEnter
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Both trim methods require the first sub-token to be a VariableToken, as VariableChain
        /// provides.
        /// </summary>
        public void TrimBeginEnter()
        {
            (SubTokens[0] as VariableToken).TrimBeginEnter();
        }

        public void TrimEndEnter()
        {
            (SubTokens[0] as VariableToken).TrimEndEnter();
        }
    }
}
