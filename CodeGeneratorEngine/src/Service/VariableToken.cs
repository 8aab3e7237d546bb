/*
 * VariableToken is the plain-text token between verbs. Its two trim methods narrow its own segment
 * to drop a leading or trailing "\r\n" pair, changing only Offset and Length and leaving the
 * buffer unchanged.
 */
namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// 包含数据的Token
    /// </summary>
    internal class VariableToken : AbstractToken
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="template">Token对应的模板</param>
        /// <param name="segment">Token在模板中的位置</param>
        public VariableToken(Template template, ISegment segment)
            : base(template, segment, TokenType.Variable)
        {
        }

        /// <summary>
        /// 返回VariableToken
        /// </summary>
        public override string KeyWord
        {
            get { return "VariableToken"; }
        }

        /// <summary>
        /// 去掉Token开头的换行符
        /// </summary>
        public void TrimBeginEnter()
        {
            int length = 2;
            // At least two characters are needed. With Offset 10, Length 5 and "\r\n" at 10, the
            // token becomes Offset 12, Length 3.
            if (Length >= length)
            {
                char ch = this.Template.BufferStrategy.GetCharAt(Offset);
                char ch2 = this.Template.BufferStrategy.GetCharAt(Offset + 1);

                //去掉头部的Enter
                if (ch == '\r' && ch2 == '\n')
                {
                    Offset = Offset + length;
                    Length = Length - length;
                }
            }
        }

        /// <summary>
        /// 去掉Token结尾的换行符
        /// </summary>
        public void TrimEndEnter()
        {
            int length = 2;
            if (Length >= length)
            {
                char ch = this.Template.BufferStrategy.GetCharAt(Offset + Length - 1);
                char ch2 = this.Template.BufferStrategy.GetCharAt(Offset + Length - 2);

                //去掉尾部的Enter
                if (ch == '\n' && ch2 == '\r')
                {
                    Length = Length - length;
                }
            }
        }
    }
}
