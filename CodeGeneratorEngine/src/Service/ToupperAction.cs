/*
 * Writes an upper-cased value for a toupper directive, using the invariant culture from
 * CultureService.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Resources;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    class ToupperAction : ActionToken
    {
        public ToupperAction(List<AbstractToken> subTokens) : base(subTokens)
        {
        }

        private string attach;

        public override void Action(StringBuilder resultBuffer)
        {
            if (attach == null)
            {
                attach = GetTokenAttach();
            }

            // If the argument names a defined tag, that tag's value is raised. Otherwise the
            // argument text itself is, so an undefined "ab" yields "AB".
            if (this.Template.TagStrategy.ContainsTag(attach))
            {
                resultBuffer.Append(this.Template.TagStrategy[attach].ToUpper(CultureService.Service.InvariantCulture));
            }
            else
            {
                resultBuffer.Append(attach.ToUpper(CultureService.Service.InvariantCulture));
            }
        }

    }
}
