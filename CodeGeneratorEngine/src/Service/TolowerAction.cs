/*
 * Writes a lower-cased value for a tolower directive, using the current UI culture from
 * CultureService.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Resources;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    class TolowerAction : ActionToken
    {
        public TolowerAction(List<AbstractToken> subTokens) : base(subTokens)
        {
        }

        private string attach;

        public override void Action(StringBuilder resultBuffer)
        {
            if (attach == null)
            {
                attach = GetTokenAttach();
            }

            // If the argument names a defined tag, that tag's value is lowered. Otherwise the
            // argument text itself is lowered, so an undefined "ABC" yields "abc".
            if (this.Template.TagStrategy.ContainsTag(attach))
            {
                resultBuffer.Append(this.Template.TagStrategy[attach].ToLower(CultureService.Service.CurrentUICulture));
            }
            else
            {
                resultBuffer.Append(attach.ToLower(CultureService.Service.CurrentUICulture));
            }
        }

    }
}
