/*
 * Turns a lone "chipfile" tag on the token stack into an action that, when rendered, inlines the
 * project's chip-file template chosen by the tag's attach text. ChipFileChain runs as one link of
 * the conclude chain and swaps the tag token for a ChipFileAction in place. ChipFileAction later
 * renders the looked-up template with the current template's tag strategy and old code, then puts
 * the originals back.
 */
using System.Collections.Generic;
using System.Text;
namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    class ChipFileChain : AbstractConcludeChain
    {
        protected override bool InternalProcess(TokenStack tokenStack)
        {
            if (tokenStack.Count < 1)
            {
                return false;
            }
            if (tokenStack.Top().KeyWord != "chipfile")
            {
                return false;
            }
            List<AbstractToken> subTokens = new List<AbstractToken>();
            // Add "chipfile" tag to action token.
            subTokens.Add(tokenStack.Pop());

            tokenStack.Push(new ChipFileAction( subTokens));

            return true;
        }
    }

    class ChipFileAction : ActionToken
    {
        /// <summary>
        /// Value from GetTokenAttach, fetched on the first Action call and reused afterwards.
        /// </summary>
        string attach;

        public ChipFileAction(List<AbstractToken> subTokens)
            :base(subTokens)
        {
        }

        public override void Action(StringBuilder resultBuffer)
        {
            if (attach == null)
            {
                attach = GetTokenAttach();
            }

            Template chipFileTemplate = TemplateService.GetChipFileTemplate(this.Template.Project, attach);

            if (null != chipFileTemplate)
            {
                TagStrategy preTagStrategy = chipFileTemplate.TagStrategy;
                StringBuilder preOldCode = chipFileTemplate.OldCode;

                // Swapping in the caller's settings lets the chip-file code render against the
                // current template; the finally block restores the looked-up template's own
                // settings even when GetCode throws.
                try
                {
                    chipFileTemplate.TagStrategy = this.Template.TagStrategy;
                    chipFileTemplate.OldCode = this.Template.OldCode;
                    resultBuffer.Append(chipFileTemplate.GetCode().ToString());
                }
                finally
                {
                    chipFileTemplate.TagStrategy = preTagStrategy;
                    chipFileTemplate.OldCode = preOldCode;
                }
            }
        }
    }
}
