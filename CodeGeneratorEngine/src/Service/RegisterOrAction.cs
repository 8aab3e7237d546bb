/*
 * Writes the values of the tag names listed in a regor directive, joined by " | ". Names that are
 * not defined as tags are skipped.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Resources;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    class RegisterOrAction : ActionToken
    {
        private List<OrToken> orTokens;
        public RegisterOrAction(List<AbstractToken> subTokens)
            : base(subTokens)
        {
        }


        public override void Action(StringBuilder resultBuffer)
        {
            // The name list is parsed from the directive token on first use and reused afterwards.
            if (orTokens == null)
            {
                orTokens = OrToken.ReadFromToken(SubTokens[0] as VerbToken);
            }

            bool first = true;
            foreach (OrToken orToken in orTokens)
            {
                // The separator goes before every valid value except the first. With tags A and B
                // defined and C not, the output is A's value, " | ", B's value; with none defined
                // nothing is written.
                if (orToken.IsValid())
                {
                    if (!first)
                    {
                        resultBuffer.Append(" | ");
                    }
                    else
                    {
                        first = false;
                    }
                    resultBuffer.Append(orToken.Value);
                }
            }
        }

        public override bool RemoveAppendEnter
        {
            get
            {
                return false;
            }
        }
    }
}
