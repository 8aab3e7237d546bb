/*
 * VerbToken is a command token of the form "[!...]". Its keyword is the name after "[!", ending at
 * the first space or ']', and is worked out once from the buffer and then cached.
 */
namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// 包含方法的Token
    /// </summary>
    internal class VerbToken : AbstractToken
    {
        /// <summary>
        /// 这个Token对应的关键字
        /// </summary>
        private string keyWord;

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="template">Verb Token对应的模板</param>
        /// <param name="segment">Verb Token在模板中对应的位置</param>
        public VerbToken(Template template, ISegment segment)
            : base(template, segment, TokenType.Verb)
        {
        }

        /// <summary>
        /// 获取关键字
        /// </summary>
        public override string KeyWord
        {
            get 
            {
                if (keyWord == null)
                {
                    // The keyword is cached on first read, so a segment change made afterwards
                    // does not change it.
                    keyWord = GetVerbName();
                }                
                return keyWord;
            }
        }

        /// <summary>
        /// 获取Verb Token的名字
        /// </summary>
        /// <returns></returns>
        private string GetVerbName()
        {
            // 例如[!module.templatename Button.pct]，从!的后一位开始匹配
            // 获取module.templatename，匹配到空格或]退出
            int start = Offset + 2;
            // The scan starts at Offset + 2, past "[!", and skips spaces, so "[!  if x]" starts at
            // 'i'.
            while (start < Offset + Length)
            {
                // 跳过开头的空格，遇到非空格退出
                if (this.Template.BufferStrategy.GetCharAt(start) != ' ')
                {
                    break;
                }
                start++;
            }

            int end = start;
            while (end < Offset + Length)
            {
                char ch = this.Template.BufferStrategy.GetCharAt(end);
                // 例如[!module.templatename Button.pct], 为module.templatename
                // 这里将[!pds.isincluded]的该情况也考虑进去了
                if (ch == ' ' || ch == ']')
                {
                    break;
                }

                end++;
            }           

            // For "[!pds.isincluded]" at offset 0 and length 17, start is 2 and end stops at the
            // ']' at 16, giving "pds.isincluded". "[!]" gives an empty string.
            return this.Template.BufferStrategy.GetText(start, end - start);
        }
    }
}
