/*
 * Writes the value of the tag named by the token's keyword, read through the tag strategy's
 * indexer.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Resources;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    class TagValueReplaceAction : ActionToken
    {
        public TagValueReplaceAction(List<AbstractToken> subTokens)
            : base(subTokens)
        {}

        public override void Action(StringBuilder resultBuffer)
        {
            resultBuffer.Append(this.Template.TagStrategy[SubTokens[0].KeyWord]);
        }


        /// <summary>
        /// False here means a variable token that follows keeps its leading line break; see
        /// VariableChain.
        /// </summary>
        public override bool RemoveAppendEnter
        {
            get
            {
                return false;
            }
        }
    }
}
