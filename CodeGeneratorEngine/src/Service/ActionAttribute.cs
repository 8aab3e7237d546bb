/*
 * Action attributes post-process a buffer of generated code, reading tag values through the owning
 * verb token's template tag strategy. The base Action does nothing. One subclass passes the
 * buffer's text to another template as its ModuleResult tag and replaces the buffer with that
 * template's output. The other two replace placeholders in the buffer with the channel or
 * macroname tag values, and only when those tags exist.
 */
using System;
using System.Text;


namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// actionトークン実装クラス
    /// 属性トークンがactionの場合の指定に対応した属性トークンの動作を行う
    /// </summary>
    /// <remarks>0.2.5.8</remarks>
    internal class ActionAttribute : KeyValuePairToken
    {
        /// <summary>
        /// initialize a new instance of <see cref="ActionAttribute"/>
        /// </summary>
        /// <param name="key">key</param>
        /// <param name="value">value</param>
        public ActionAttribute(AttributeToken key, AttributeToken value)
            : base(key, value)
        {
        }

        /// <summary>
        /// 動作実行
        /// </summary>
        /// <param name="resultBuffer">動作対象生成コード文字列バッファ</param>
        public virtual void Action(StringBuilder resultBuffer)
        {
        }
    }

    /// <summary>
    /// テンプレート属性時の動作クラス
    /// 他テンプレートの呼び出しのために、テンプレートのタグをそのままにし、生成コードとして得られた文字列を他テンプレート内のModuleResultタグに置換する
    /// ただし、変数のやり取りは不可
    /// </summary>
    /// <remarks>0.2.5.8</remarks>
    internal class TemplateAttributeAction : ActionAttribute
    {
        /// <summary>
        /// initialize a new instance of <see cref="TemplateAttributeAction"/>
        /// </summary>
        /// <param name="key">key</param>
        /// <param name="value">value</param>
        public TemplateAttributeAction(AttributeToken key, AttributeToken value)
            : base(key, value)
        {
        }

        /// <summary>
        /// 動作実行
        /// </summary>
        /// <param name="resultBuffer">動作対象生成コード文字列バッファ</param>
        public override void Action(StringBuilder resultBuffer)
        {
            // The called template is found by the caller's project and this attribute's value;
            // when none is found the buffer is left as it is.
            Template template = TemplateService.GetGeneralTemplate(this.VerbToken.Template.Project, this.Value);

            if (template != null)
            {
                // The called template's own strategy is kept here and put back at the end, while
                // it borrows the caller's strategy so it can see the caller's tags.
                TagStrategy currentTemplateStrategy = template.TagStrategy;

                template.TagStrategy = this.VerbToken.Template.TagStrategy;

                // The caller's in-use tags are set aside and an empty dictionary is put in their
                // place, so ModuleResult and any tags added during the call stay out of them; they
                // are restored after GetCode.
                TagDictionary tagStore = template.TagStrategy.InuseTag;
                template.TagStrategy.InuseTag = new TagDictionary();

                string moduleResult = resultBuffer.ToString();
                // Only one trailing line break is removed: "abc\r\n" and "abc\n" both become
                // "abc", but "abc\n\n" becomes "abc\n".
                if (moduleResult.EndsWith("\r\n", StringComparison.Ordinal))
                {
                    moduleResult = moduleResult.Substring(0, moduleResult.Length - 2);
                }
                else if (moduleResult.EndsWith("\n", StringComparison.Ordinal) || moduleResult.EndsWith("\r", StringComparison.Ordinal))
                {
                    moduleResult = moduleResult.Substring(0, moduleResult.Length - 1);
                }

                template.TagStrategy.InuseTag.AddTag("ModuleResult", moduleResult);

                // The other template's output replaces the whole buffer rather than being added to
                // it.
                resultBuffer.Length = 0;
                resultBuffer.Append(template.GetCode().ToString());

                // Tags go back first, while template.TagStrategy still points to the caller's
                // strategy, and only then is the template's own strategy restored.
                template.TagStrategy.InuseTag = tagStore;
                template.TagStrategy = currentTemplateStrategy;
            }
        }
    }

    /// <summary>
    /// 呼び出し元からの要求周辺機能部IDを使用して用語定義ファイル（周辺機能部を参照)
    /// </summary>
    /// <remarks>0.2.5.8</remarks>
    internal class ChannelAttributeAction : ActionAttribute
    {
        /// <summary>
        /// initialize a new instance of <see cref="ChannelAttributeAction"/>
        /// </summary>
        /// <param name="key">key</param>
        public ChannelAttributeAction(AttributeToken key)
            : base(key, null)
        {
        }

        /// <summary>
        /// 動作実行
        /// </summary>
        /// <param name="resultBuffer">動作対象生成コード文字列バッファ</param>
        public override void Action(StringBuilder resultBuffer)
        {
            // When the channel tag exists, every "[sublevel]" in the buffer becomes the channel
            // value; for example, with sublevel "2" and channel "A", each "[2]" becomes "A".
            if (this.VerbToken.Template.TagStrategy.ContainsTag("channel"))
            {
                string channel = this.VerbToken.Template.TagStrategy["channel"];
                string index = this.VerbToken.Template.TagStrategy["sublevel"];
                resultBuffer.Replace("[" + index + "]", channel);
            }
        }
    }

    /// <summary>
    /// 呼び出し元からの要求マクロ名に置換するためのActionAttribute
    /// </summary>
    /// <remarks>0.2.5.9</remarks>
    internal class MacroAttributeAction : ActionAttribute
    {
        /// <summary>
        /// initialize a new instance of <see cref="MacroAttributeAction"/>
        /// </summary>
        /// <param name="key">key</param>
        public MacroAttributeAction(AttributeToken key)
            : base(key, null)
        {
        }

        /// <summary>
        /// 動作実行
        /// </summary>
        /// <param name="resultBuffer">動作対象生成コード文字列バッファ</param>
        public override void Action(StringBuilder resultBuffer)
        {
            // Every "[#m]" placeholder in the buffer is replaced with the macroname tag value.
            if (this.VerbToken.Template.TagStrategy.ContainsTag("macroname"))
            {
                string macroname = this.VerbToken.Template.TagStrategy["macroname"];
                resultBuffer.Replace("[#m]", macroname);
            }
        }
    }
}
