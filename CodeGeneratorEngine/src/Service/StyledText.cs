/*
 * Describes one run of the document buffer, by offset and length, together with the style it is
 * drawn in. The parser creates runs and may grow the previous run's Length when it merges equal
 * styles. Action writes the run into RTF output. The run holds no copy of the text and reads it
 * from the owning document's buffer whenever needed.
 */
using System;
using System.Linq;
using System.Text;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// 状态文本
    /// </summary>
    public class StyledText
    {
        /// <summary>
        /// 文本的风格状态
        /// </summary>
        private Style style;

        /// <summary>
        /// 文本起始位置的索引
        /// </summary>
        private int offset;

        /// <summary>
        /// 文本的长度
        /// </summary>
        private int length;

        /// <summary>
        /// 文本所属的文档
        /// </summary>
        private Document document;

        /// <summary>
        /// Stores the range and style without checking them against the buffer. An out-of-range run
        /// only fails later, in Text or in Action.
        /// </summary>
        public StyledText(int offset, int length, Style style, Document doc)
        {
            this.offset = offset;
            this.length = length;
            this.style = style;
            this.document = doc;
        }

        /// <summary>
        /// 获取文本的风格状态
        /// </summary>
        public Style Style
        {
            get
            {
                return this.style;
            }
        }

        /// <summary>
        /// 获取文本起始位置的索引
        /// </summary>
        public int Offset
        {
            get
            {
                return this.offset;
            }
        }

        /// <summary>
        /// 获取或设置文本的长度
        /// </summary>
        public int Length
        {
            get
            {
                return this.length;
            }
            set
            {
                this.length = value;
            }
        }

        /// <summary>
        /// 获得文本的内容
        /// </summary>
        public string Text
        {
            get
            {
                // Reads the slice from the current buffer each time, so it throws if the run no
                // longer fits after the content has been replaced.
                return document.BufferStrategy.GetText(this.offset, this.length);
            }
        }

        /// <summary>
        /// 将文本的内容和相应的风格放入指定的字符删中。
        /// </summary>
        /// <param name="resultBuffer">存储文本的字符缓存对象</param>
        public void Action(StringBuilder resultBuffer)
        {
            // Emits an RTF color switch with the index assigned by the document's RtfStrategy,
            // then the raw characters. Braces and line breaks are escaped later, by
            // RtfStrategy.GetContent.
            int colorIndex = document.RtfStrategy.GetColorIndex(this.style.Color);
            resultBuffer.Append("\\cf" + colorIndex + " ");
            resultBuffer.Append(document.BufferStrategy.GetBuffer(), this.offset, this.length);
        }
    }
}
