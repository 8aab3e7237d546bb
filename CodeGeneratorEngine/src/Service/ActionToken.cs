/*
 * ActionToken is the base for command tokens. It holds the sub-tokens that make up one command and
 * takes its template from the first of them. GetTokenAttach reads text from that template's
 * buffer: it returns the last space-separated word inside the first sub-token, without the closing
 * character. Action writes nothing here; subclasses can override it to write into the result
 * buffer.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// 负责处理方法的Token，比如：$module, !if, !import 等，这些方法都继承自这个类
    /// </summary>
    public class ActionToken : AbstractToken
    {
        #region Member Variables
        /// <summary>
        /// 用于创建自己的Token列表
        /// </summary>
        private List<AbstractToken> tokens;
        #endregion

        #region Constractor

        /// <summary>
        /// 构造函数，初始化Token列表
        /// </summary>
        /// <param name="tokens">Token列表</param>
        public ActionToken(List<AbstractToken> tokens)
            : base(TokenType.Action)
        {
            // The list is stored by reference, not copied, so later changes to it show up in
            // SubTokens. It must hold at least one token, because Template and GetTokenAttach both
            // read element 0.
            this.tokens = tokens;
        }
        #endregion

        #region Member Methods
        

        /// <summary>
        /// 执行方法，基类中不做任何处理
        /// </summary>
        /// <param name="resultBuffer"></param>        
        public virtual void Action(StringBuilder resultBuffer)
        {
        }

        /// <summary>
        /// 获取Token头部到尾部之间的数据
        /// </summary>
        /// <returns>返回头部到尾部之间的数据</returns>
        protected string GetTokenAttach()
        {
            // Only the first sub-token is scanned, which is normally the opening "[!...]" verb.
            AbstractToken firstToken = this.SubTokens[0];
            // start begins on the last character of the first token, normally its closing ']'.
            int start = firstToken.Offset + firstToken.Length - 1;

            // Trailing spaces are skipped backward, but never past the token's first character.
            while (start > firstToken.Offset)
            {
                if (this.Template.BufferStrategy.GetCharAt(start) != ' ')
                {
                    break;
                }
                start--;
            }

            int end = start;


            // This scans backward to the last space before start, or to the '!'. For example, with
            // "[!if abc]" at offset 0 and length 9, start is 8 and end stops on the space at 4 and
            // then moves to 5. The result is GetText(5, 3), which is "abc".
            while (end > firstToken.Offset)
            {
                char ch = this.Template.BufferStrategy.GetCharAt(end);
                if (ch == ' ')
                {
                    end++;
                    break;
                }
                else if (ch == '!')
                {
                    break;
                }

                end--;
            }

            // The length is start - end, so the character at start, usually ']', is left out of
            // the result.
            return this.Template.BufferStrategy.GetText(end, start - end);
        }
        #endregion

        #region Properties
        /// <summary>
        /// 用于判断是否在行末尾添加换行符，包括对Action Token和VariableToken的操作
        /// </summary>
        public virtual bool RemoveAppendEnter
        {
            get { return true; }
        }

        /// <summary>
        /// 返回该实例中的Token列表
        /// </summary>
        public List<AbstractToken> SubTokens
        {
            get { return this.tokens; }
        }

        /// <summary>
        /// 返回ActionToken
        /// </summary>
        public override string KeyWord
        {
            get { return "ActionToken"; }
        }

        /// <summary>
        /// 返回第一个Token对应的模板
        /// </summary>
        public override Template Template
        {
            get { return tokens[0].Template; }
        }
        #endregion
    }
}
