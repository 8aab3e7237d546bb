/*
 * Inserts the output of another general template, found for the current project by the directive
 * argument, using this template's tags and old code. If no template is found, nothing is written.
 */
using System;
using System.Collections.Generic;
using System.Text;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Utility;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    class TemplateAction : ActionToken
    {

        public TemplateAction(List<AbstractToken> subTokens)
            : base(subTokens)
        {
        }

        private string attach;

        public override void Action(StringBuilder resultBuffer)
        {
            // The argument is read once and kept.
            if (attach == null)
            {
                attach = GetTokenAttach();
            }

            Template template = TemplateService.GetGeneralTemplate(this.Template.Project, attach);
            if (template != null)
            {
                // The fetched template's own tag strategy and old code are saved and put back in
                // the finally block, so it keeps its state even if GetCode throws.
                TagStrategy oldTag = template.TagStrategy;
                StringBuilder oldCode = template.OldCode;
                try
                {
                    template.TagStrategy = this.Template.TagStrategy;
                    template.OldCode = this.Template.OldCode;
                    resultBuffer.Append(template.GetCode().ToString());
                }
                finally
                {
                    template.TagStrategy = oldTag;
                    template.OldCode = oldCode;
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
