/*
 * TokenizerStrategy splits the template buffer into alternating plain-text Variable tokens and
 * Verb tokens. A verb starts at "[!" and ends at the ']' that matches it, with nested '[' counted
 * inside. The token list is built on the first read of Tokens and cached, so later buffer changes
 * are not picked up. Each token gets a Segment into the buffer rather than a copy of the text.
 */
using System.Collections.Generic;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// 分词器Strategy
    /// </summary>
    internal class TokenizerStrategy
    {
        /// <summary>
        /// Tokenizer对应的模板
        /// </summary>
        private Template template;

        /// <summary>
        /// 用于存储Token列表
        /// </summary>
        private List<AbstractToken> tokens;

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="template">该Tokenizer对应的模板</param>
        public TokenizerStrategy(Template template)
        {
            this.template = template;
        }

        /// <summary>
        /// 进行分词操作
        /// </summary>
        private void Tokenizer()
        {
            // i is declared outside the loop because the final PushToken uses its end value.
            int i = 0;
            int startOffset = 0;

            bool isBracket = false;
            BufferStrategy bufferStrategy = this.template.BufferStrategy;

            Stack<char> subBracket = new Stack<char>();

            for (; i < bufferStrategy.Length; i++)
            {
                char charAt = bufferStrategy.GetCharAt(i);

                switch (charAt)
                {
                    case '[':
                        
                        // Inside a verb, every '[' raises the nesting count, whether or not '!'
                        // follows it.
                        if (isBracket)
                        {
                            // 如果含有子括号的情况
                            subBracket.Push('[');
                            continue;
                        }
                        
                        // A '[' as the last character stays part of the plain text.
                        if (i + 1 >= bufferStrategy.Length)
                        {
                            continue;
                        }


                        charAt = bufferStrategy.GetCharAt(i + 1);

                        // A '[' not followed by '!' stays part of the plain text.
                        if (charAt != '!')
                        {
                            continue;
                        }

                        if (!isBracket)
                        {
                            // The pending text is closed as a Variable even when it is empty.
                            // Input starting with "[!" first produces a Variable at offset 0 with
                            // length 0.
                            PushToken(startOffset, i - startOffset, TokenType.Variable);
                            startOffset = i;
                            isBracket = true;
                        }
                        else
                        {
                            throw new EngineException("] is missing at :" + startOffset);
                        }

                        break;
                    case ']':

                        // A ']' outside a verb is ordinary text.
                        if (isBracket)
                        {
                            if (subBracket.Count > 0)
                            {
                                // A nested ']' closes an inner '[' instead of ending the verb.
                                subBracket.Pop();
                            }
                            else
                            {
                                // The verb's length includes its closing ']'.
                                PushToken(startOffset, i - startOffset + 1, TokenType.Verb);
                                startOffset = i + 1;
                                isBracket = false;
                            }
                        }

                        break;
                    default:
                        break;
                }
            }
            // For "ab[!x]cd", the tokens are Variable(0,2) "ab", Verb(2,4) "[!x]" and
            // Variable(6,2) "cd". If a verb is never closed, everything from its "[!" to the end
            // becomes this last Variable.
            PushToken(startOffset, i - startOffset, TokenType.Variable);
        }

        /// <summary>
        /// 将Token添加到Token列表中去
        /// </summary>
        /// <param name="startOffset"></param>
        /// <param name="length"></param>
        /// <param name="type"></param>
        private void PushToken(int startOffset, int length, TokenType type)
        {
            // Any type other than Variable is stored as a VerbToken.
            if (type == TokenType.Variable)
            {
                tokens.Add(new VariableToken(this.template, new Segment(startOffset, length)));
            }
            else
            {
                tokens.Add(new VerbToken(this.template, new Segment(startOffset, length)));
            }
        }

        /// <summary>
        /// chip文件对应的token列表
        /// </summary>
        public List<AbstractToken> Tokens
        {
            get
            {
                // Tokenizing runs only once, on the first read.
                if (this.tokens == null)
                {
                    this.tokens = new List<AbstractToken>();
                    this.Tokenizer();
                }
                return this.tokens;
            }
        }
    }
}
