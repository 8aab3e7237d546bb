/*
 * Runs every child action token into a private buffer, replaces bracketed sublevel markers with
 * channel values from the active tag chain, and passes the text to the first add-in processor that
 * accepts this action. The result is then appended to the caller's buffer. The attach text is read
 * lazily on the first Action call and exposed through Attach, so processors can test it in
 * CanProcess. At most one processor runs per call.
 */
namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AddinTreeCore;

    /// <summary>
    /// 代码格式化Action
    /// </summary>
    public class CodeFormatAction : ActionToken
    {
        /// <summary>
        /// 规则树路径
        /// </summary>
        private const string path = "/CaltaTor/TorroVio/CodeGenerator/Service/TeplateService/CodeFormatChainProcesser";

        #region fields

        /// <summary>
        /// 链的附属文本，一般为配置文字。
        /// </summary>
        private string attach = null;

        #endregion

        #region Constructor
        /// <summary>
        /// 构造函数，传入Token。
        /// </summary>
        /// <param name="subTokens"></param>
        public CodeFormatAction(List<AbstractToken> subTokens)
            : base(subTokens)
        {
            ((this.SubTokens[1] as VariableAction)).TrimBeginEnter();
        }
        #endregion

        #region ActionToken override

        /// <summary>
        /// Action行为，对于实体文本输出token，此Action为输出自身。
        /// </summary>
        /// <param name="resultBuffer"></param>
        public override void Action(StringBuilder resultBuffer)
        {
            // Cached after the first call, so every later Action call and every processor's
            // CanProcess see the same attach text.
            if (this.attach == null)
            {
                attach = GetTokenAttach();
            }
            StringBuilder resultBuffernew = new StringBuilder();
            foreach (AbstractToken sub in this.SubTokens)
            {
                if (sub is ActionToken)
                {
                    ((ActionToken)sub).Action(resultBuffernew);
                }
            }
            // Channel substitution runs before formatting, so processors work on final text; e.g.
            // with sublevel "n" and channel "2", "[n]" becomes "2".
            ReplaceChannel(resultBuffernew);
            var processers = AddinTree.BuildItems<ICodeFormatChainProcesser>(CodeFormatAction.path, this.Template.Project, false);

            foreach (ICodeFormatChainProcesser processer in processers)
            {
                if (processer.CanProcess(this))
                {
                    processer.CodeFormatProcess(this.Template.Project, this, resultBuffernew);
                    // Stops at the first processor that accepts the action; later processors are
                    // not consulted.
                    break;
                }
            }
            resultBuffer.Append(resultBuffernew.ToString());
        }
        #endregion
    
        public string Attach 
        {
            get 
            {
                return attach;
            }
        }

        private void ReplaceChannel(StringBuilder resultBuffer)
        {
            TagDictionary dictionary = this.Template.TagStrategy.InuseTag;

            // Walks from the innermost in-use tag dictionary up through its parents, applying the
            // channel substitution of every level that defines one.
            while (dictionary != null)
            {

                if (dictionary.ContainsTag("channel", false))
                {
                    string channel = dictionary.GetTagValue("channel", false);
                    string subLevel = dictionary.GetTagValue("sublevel", false);
                    resultBuffer.Replace("[" + subLevel + "]", channel);

                }
                dictionary = dictionary.Parent;
            }
        }
    }
}
