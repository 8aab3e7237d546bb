/*
 * Base class for register-related template actions. The constructor stores the token's raw attach
 * as "RegisterSetSourceAttach". On each Action call, a new property set is copied from that store
 * and filled with the channel- and tag-substituted attach, channel and macro names from the tag
 * chain, the text preceding the token on its line, project and file references, and a
 * "DynamicDefine" marker for macro modules. Subclasses override GetResultText to turn this into
 * text, usually through the project's register-set provider. Exceptions from GetResultText are
 * caught and discarded, so a failing token adds nothing.
 */
namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    using System;
    using System.Collections.Generic;
    using System.Text;

    /// <summary>
    /// regset类型Action
    /// </summary>
    public class RegisterAction : ActionToken
    {
        #region Auto Assemble
        /// <summary>
        /// 是否在调试中插入注释
        /// </summary>
        public static bool AddCommentInDebug = true;
        #endregion

        #region fields
        /// <summary>
        /// Per-token store filled once by Initilize; each Action call starts from a new property
        /// set filled from it by CopyFrom.
        /// </summary>
        private RegisterCodePropertys codeproperty = new RegisterCodePropertys();

        private string subLevel = string.Empty;

        private string channel = string.Empty;

        private string macroname = string.Empty;

        private string topmacroname = string.Empty;

        private string attach = string.Empty;//tag中的value

        private string fulltext = string.Empty;
        #endregion

        #region Constructor
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="subTokens"></param>
        public RegisterAction(List<AbstractToken> subTokens)
            : base(subTokens)
        {
            // Initilize is virtual and runs from the base constructor, so an override executes
            // before the derived class's constructor body.
            Initilize();
        }
        #endregion



        #region private function
        /// <summary>
        /// 初始化
        /// </summary>
        protected virtual void Initilize()
        {
            // Same span trimming as ModuleFunctionAction: two characters off the front, one off
            // the end, then the keyword is removed.
            fulltext = this.Template.BufferStrategy.GetText(this.SubTokens[0].Offset + 2, this.SubTokens[0].Length - 3);
            attach = fulltext.Substring(this.SubTokens[0].KeyWord.Length).Trim();
            codeproperty.SetData<string>("RegisterSetSourceAttach", attach);
        }

        /// <summary>
        /// 替换通道。
        /// </summary>
        /// <param name="attach"></param>
        /// <returns></returns>
        protected string ReplaceChannel(string attach)
        {
            string skeep = attach;
            // Channel substitution is attempted only when the attach contains "#n"; tag
            // substitution always follows.
            if (attach.Contains("#n"))
            {
                TagDictionary dictionary = this.Template.TagStrategy.InuseTag;

                while (dictionary != null)
                {

                    if (dictionary.ContainsTag("channel", false))
                    {
                        string channel = dictionary.GetTagValue("channel", false);
                        string subLevel = dictionary.GetTagValue("sublevel", false);
                        // Applied for every level that defines a channel, innermost first; e.g.
                        // sublevel "n" with channel "1" turns "[n]" into "1".
                        skeep = skeep.Replace("[" + subLevel + "]", channel);

                    }
                    dictionary = dictionary.Parent;
                }
            }
            return ReplaceTag(skeep);
        }

        /// <summary>
        /// 进行tag替换。
        /// </summary>
        /// <param name="attach"></param>
        /// <returns></returns>
        protected string ReplaceTag(string attach)
        {
            // Replaces each "[!name]" marker with the value of tag name from the in-use
            // dictionary; markers whose tag is not found are left as they are.
            string skeep = attach;
            int index = 0;
            while (index >= 0 && index < attach.Length)
            {
                int idbegin = attach.IndexOf("[!", index);
                // idbegin and idend are searched independently from index. A ']' before the next
                // "[!" just moves index past it, and "[!]" is rejected because the name must be
                // non-empty. The loop ends once no ']' remains.
                int idend = attach.IndexOf("]", index);
                if (idend > idbegin + 2 && idbegin >= 0)
                {
                    string full = attach.Substring(idbegin, idend - idbegin + 1);
                    string tag = full.Substring(2, full.Length - 3).Trim();

                    TagDictionary dictionary = this.Template.TagStrategy.InuseTag;


                    if (dictionary.ContainsTag(tag, true))
                    {
                        // Replaces every occurrence of the marker in the working copy, while the
                        // search continues over the unmodified attach.
                        skeep = skeep.Replace(full, dictionary.GetTagValue(tag, true));
                    }
                }
                if (idend == -1)
                {
                    index = -1;
                }
                else
                {
                    index = idend + 1;
                }
            }
            return skeep;
        }

        /// <summary>
        /// 调整当前通道
        /// </summary>
        private void AdjustCurrentChannel()
        {
            // Walks from the innermost tag dictionary to the root. channel, subLevel and macroname
            // keep the innermost value found. topmacroname is overwritten at each level and so
            // ends with the outermost one; it is not cleared first, so it keeps its earlier value
            // if no level defines macroname.
            TagDictionary dictionary = this.Template.TagStrategy.InuseTag;
            channel = string.Empty;
            subLevel = string.Empty;
            macroname = string.Empty;
            while (dictionary != null)
            {
                if (dictionary.ContainsTag("channel", false) && string.IsNullOrEmpty(channel))
                {
                    channel = dictionary.GetTagValue("channel", false);
                }
                if (dictionary.ContainsTag("sublevel", false) && string.IsNullOrEmpty(subLevel))
                {
                    subLevel = dictionary.GetTagValue("sublevel", false);
                }
                if (dictionary.ContainsTag("macroname", false) && string.IsNullOrEmpty(macroname))
                {
                    macroname = dictionary.GetTagValue("macroname", false);
                }
                if (dictionary.ContainsTag("macroname", false))
                {
                    topmacroname = dictionary.GetTagValue("macroname", false);
                }
                dictionary = dictionary.Parent;
            }
        }

        /// <summary>
        /// Returns the text between the last "\r\n" before the token and the token itself, normally
        /// its indentation. Windows of 20, 40, 60... characters ending at the token are read until
        /// one contains a line break; e.g. four spaces before the token give emptyCount 4. Returns
        /// empty if no break appears within 999 windows.
        /// </summary>
        private string GetEmptyString()
        {
            int ready = 20;
            int step = 1;
            while (step < 1000)
            {

                string search = this.Template.BufferStrategy.GetText(this.SubTokens[0].Offset - step * ready, step * ready);

                int feedIndex = search.LastIndexOf("\r\n");
                if (feedIndex >= 0)
                {
                    int emptyCount = search.Length - feedIndex - 2;
                    return this.Template.BufferStrategy.GetText(this.SubTokens[0].Offset - emptyCount, emptyCount);
                }
                step++;
            }

            return string.Empty;
        }

        /// <summary>
        /// 调整字典属性。
        /// </summary>
        /// <param name="resultBuffer"></param>
        /// <returns></returns>
        protected virtual RegisterCodePropertys AdjustCodePropertys(StringBuilder resultBuffer)
        {
            RegisterCodePropertys newcodeproperty = new RegisterCodePropertys();
            newcodeproperty.CopyFrom(this.codeproperty);
            AdjustCurrentChannel();
            // RegisterSetAttach holds the processed attach, while RegisterSetSourceAttach keeps
            // the raw text.
            if (codeproperty.ContainsKey("RegisterSetSourceAttach"))
            {
                newcodeproperty.Add("RegisterSetAttach", ReplaceChannel(codeproperty.GetProperty("RegisterSetSourceAttach")));
            }

            newcodeproperty.SetData<object>("Project", this.Template.Project);
            newcodeproperty.SetData<object>("FileItem", this.Template.ProjectItem as FileItem);
            newcodeproperty.Add("emptystring",GetEmptyString());
            newcodeproperty.Add("CurrentChannel",channel);
            newcodeproperty.Add("CurrentMacroName", macroname);
            newcodeproperty.Add("TopMacroName", topmacroname);
 
            //查询是否为module macro 函数，需要提添加注释
            int index = this.Template.TokenizerStrategy.Tokens.IndexOf(this.SubTokens[0]);
            // Searches the tokens before this one, nearest first, for "module" tokens. One whose
            // text contains " macro" adds DynamicDefine. One containing both " register" and "
            // moduleonce" ends the search without it. Other module tokens are passed over, and a
            // token at index 0 or not found skips the search.
            if(index > 0)
            {
                for (int cur = index - 1; cur >= 0; cur--)
                {
                    var token = this.Template.TokenizerStrategy.Tokens[cur];
                    if(token.KeyWord == "module")
                    {
                        int offset = token.Offset;
                        int length = token.Length;
                        string text = this.Template.BufferStrategy.GetText(offset, length);
                        if (text.Contains(" macro"))
                        {
                            newcodeproperty.Add("DynamicDefine", string.Empty);
                            break;
                        }
                        if (text.Contains(" register") && text.Contains(" moduleonce"))
                        {
                            break;
                        }
                    }
                }
                
            }
  
            return newcodeproperty;
        }
        #endregion

        #region ActionToken override
        /// <summary>
        /// Action行为，对于实体文本输出token，此Action为输出自身。
        /// </summary>
        /// <param name="resultBuffer"></param>
        public override void Action(StringBuilder resultBuffer)
        {
            // An empty attach produces no output and skips property preparation.
            if (!string.IsNullOrEmpty(this.attach))
            {
                RegisterCodePropertys newcodeproperty = AdjustCodePropertys(resultBuffer);

                try
                {
                    // Any exception from the provider or subclass code is discarded here, so a
                    // failing token leaves resultBuffer unchanged.
                    StringBuilder result = GetResultText(resultBuffer, newcodeproperty);
                    if (result.Length > 0)
                    {
                        resultBuffer.Append(result);
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// 生成文本。
        /// </summary>
        /// <param name="resultBuffer"></param>
        /// <param name="newcodeproperty"></param>
        /// <returns></returns>
        protected virtual StringBuilder GetResultText(StringBuilder resultBuffer, RegisterCodePropertys newcodeproperty)
        {
            // The default empty builder makes Action append nothing.
            StringBuilder result = new StringBuilder();
            return result;
        }
        #endregion
    }
}
