/*
 * For each child of the in-use tag, runs the part of the template's "subcode" module that matches
 * both the child's name and the directive argument. During that run the child is temporarily the
 * in-use tag. The argument and the module are fetched once and kept.
 */
using System;
using System.Collections.Generic;
using System.Text;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Utility;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;


namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    class SubCodeAction : ActionToken
    {
        public SubCodeAction(List<AbstractToken> subTokens)
            : base(subTokens)
        {
        }
        private string attach;
        private ModuleAction subCodeModule;
        
        public override void Action(StringBuilder resultBuffer)
        {
            if (attach == null)
            {
                attach = GetTokenAttach();
            }
            if (subCodeModule == null)
            {
                subCodeModule = this.Template.ParserStrategy.GetModule("subcode");
            }
            TagDictionary parent = this.Template.TagStrategy.InuseTag;
            try
            {
                // A child whose name has no sub-module aborts generation with EngineException. A
                // child whose sub-module lacks the argument section is passed over.
                foreach (KeyValuePair<string, TagDictionary> subTaguicdStringPair in parent.SubTagDictionary)
                {
                    ModuleAction subC = subCodeModule.GetSubModule(subTaguicdStringPair.Value.Name);
                    if (subC != null)
                    {
                        ModuleAction subModule = subC.GetSubModule(attach);
                        if (subModule != null)
                        {
                            // Switching the in-use tag lets the child's module resolve tags
                            // against that child.
                            this.Template.TagStrategy.InuseTag = subTaguicdStringPair.Value;
                            subModule.ActionWithoutCheckName(resultBuffer);
                        }
                    }
                    else
                    {
                        throw new EngineException("Module not exist: " + subTaguicdStringPair.Value.Name);
                    }
                }
            }
            finally
            {
                // The original in-use tag is restored even when a child's module throws.
                this.Template.TagStrategy.InuseTag = parent;
            }
        }
    }
}
