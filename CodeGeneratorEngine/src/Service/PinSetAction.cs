/*
 * Emits the text for a pinset directive. When the directive's argument ends in "auto", a property
 * bag is built from the directive text, the channel-substituted argument and the project. That bag
 * goes to PinSetService and its text is appended, or trailing padding spaces are removed when the
 * service returns nothing. Otherwise the argument, after channel substitution, selects a
 * sub-module of the template's "pinset" module to run. The argument and the module are each looked
 * up once and kept in fields.
 */
using System;
using System.Collections.Generic;
using System.Text;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Utility;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;
namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    class PinSetAction : ActionToken
    {
        /// <summary>
        /// "pinset" 后文本中包含该字段表示可不允许替换 '#n' 字符。
        /// </summary>
        string attach_noreplacechannel = "PinSetAttach_NoReplaceChannel";

        public PinSetAction(List<AbstractToken> subTokens)
            : base(subTokens)
        {
        }

        private string attach;
        private ModuleAction pinSetModule;

        /// <summary>
        /// Only an argument containing "#n" is changed. The in-use tag and each of its parents that
        /// has a channel tag replace "[sublevel]" with that channel, so with sublevel 1 and channel
        /// 3, "P#n[1]" becomes "P#n3".
        /// </summary>
        private string ReplaceChannel(string attach)
        {
            string result = attach;
            if (attach.Contains("#n"))
            {
                TagDictionary uid = this.Template.TagStrategy.InuseTag;

                while (uid != null)
                {
                    if (uid.ContainsTag("channel", false))
                    {
                        string channel = uid.GetTagValue("channel", false);
                        string sublevel = uid.GetTagValue("sublevel", false);
                        result = result.Replace("[" + sublevel + "]", channel);
                    }
                    uid = uid.Parent;
                }
            }
            return result;
        }

        /// <summary>
        /// Pinset auto 填充指定长度空字符串
        /// </summary>
        private string GetEmptyString()
        {
            return StringOperation.GetEmptyString(4);
        }

        private int GetCommentAlignCount(string alltext)
        {
            int codealign = 20;
            for (int i = 1; i < 1000; i++)
            {
                if (alltext.Length <= codealign * i)
                {
                    break;
                }
                string beginstring = alltext.Substring(alltext.Length - codealign * i);
                int firstenter = beginstring.LastIndexOf("\r\n");
                if (firstenter >= 0)
                {
                    int secondenter = beginstring.Substring(0, firstenter).LastIndexOf("\r\n");
                    if (secondenter >= 0)
                    {
                        int comment_begin = beginstring.Substring(secondenter, firstenter - secondenter).IndexOf("/*") - 1;
                        if (comment_begin > 10)
                        {
                            return (comment_begin <= codealign) ? codealign : comment_begin;
                        }
                        else
                        {
                            return codealign;
                        }
                    }
                }
            }
            return -1;
        }

        private void AdjustCodePropertys(CodePropertys newcodeproperty, StringBuilder resultBuffer)
        {
            // The inner text drops two leading characters and one trailing character of the token
            // span. The argument is whatever follows the keyword, trimmed.
            string text = this.Template.BufferStrategy.GetText(SubTokens[0].Offset + 2, SubTokens[0].Length - 3);
            string attach = text.Substring(SubTokens[0].KeyWord.Length).Trim();

            newcodeproperty.Add(attach_noreplacechannel, attach);
            newcodeproperty.Add("FullText", text.Trim());
            if (newcodeproperty.ContainsKey(attach_noreplacechannel))
            {
                // PinSetAttach holds the argument after channel substitution, alongside the raw
                // argument and the full trimmed text.
                newcodeproperty.Add("PinSetAttach", ReplaceChannel(newcodeproperty.GetProperty(attach_noreplacechannel)));
            }

            newcodeproperty.SetData<object>("Project", this.Template.Project);
            newcodeproperty.Add("emptystring", GetEmptyString());
            newcodeproperty.SetData<object>("Project", this.Template.Project);
            newcodeproperty.SetData<int>("CommentAlignCount", 20);
        }

        public override void Action(StringBuilder resultBuffer)
        {
            if (attach == null)
            {
                attach = GetTokenAttach();
            }
            // The ending is matched case-insensitively, so "AUTO" also selects the service path.
            if (attach.EndsWith("auto", StringComparison.OrdinalIgnoreCase))
            {
                CodePropertys newcodeproperty = new CodePropertys();
                AdjustCodePropertys(newcodeproperty, resultBuffer);
                string text = PinSetService.GetPinSetText(newcodeproperty, this.Template.Project);
                if (!string.IsNullOrEmpty(text))
                {
                    resultBuffer.Append(text);
                }
                else
                {
                    if (!string.IsNullOrEmpty(newcodeproperty.EmptyString))
                    {
                        // A buffer no longer than the padding is left untouched.
                        if ((resultBuffer.Length > newcodeproperty.EmptyString.Length))
                        {
                            for (int i = 0; i < newcodeproperty.EmptyString.Length; i++)
                            {
                                if (resultBuffer[resultBuffer.Length - newcodeproperty.EmptyString.Length + i] != ' ')
                                {
                                    break;
                                }
                            }

                            // Removes every space inside the last padding-length characters of the
                            // buffer. StringBuilder.Replace edits the caller's builder in place,
                            // so with a four-character padding, a buffer ending "x    " loses
                            // those four spaces.
                            resultBuffer = resultBuffer.Replace(" ", "", resultBuffer.Length - newcodeproperty.EmptyString.Length, newcodeproperty.EmptyString.Length);
                        }
                    }
                }
            }
            else
            {
                // Channel substitution runs on every call because the in-use tag can change
                // between calls, as SubCodeAction switches it; only the module lookup is cached.
                string templateAttach = ReplaceChannel(attach);
                if (pinSetModule == null)
                {
                    pinSetModule = this.Template.ParserStrategy.GetModule("pinset");
                }

                ModuleAction subModule = pinSetModule.GetSubModule(templateAttach);
                if (subModule != null)
                {
                    subModule.ActionWithoutCheckName(resultBuffer);
                }
                else
                {
                    // With no sub-module for the argument, the literal word pinset and a line
                    // break are written instead.
                    resultBuffer.Append("pinset" + "\r\n");
                }
            }
        }
    }
}
