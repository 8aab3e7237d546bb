/*
 * Turns the owning document's styled runs into one RTF string with a single Courier New font and a
 * color table. GetContent first renders every run into a temporary builder. Each run calls
 * GetColorIndex, which assigns color-table slots in first-seen order, so the color table can only
 * be written after that loop. Document creates this object, and StyledText reaches it through
 * Document.RtfStrategy.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Drawing;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// 文档Rtf文件转化类
    /// </summary>
    internal class RtfStrategy
    {
        /// <summary>
        /// 文档类
        /// </summary>
        private Document document;
        /// <summary>
        /// 最后转化的结果
        /// </summary>
        private StringBuilder result;
        /// <summary>
        /// 颜色列表
        /// </summary>
        private List<Color> colorList;
        /// <summary>
        /// 颜色索引字典
        /// </summary>
        private Dictionary<Color, int> colorIndexDictionary;

        /// <summary>
        /// Rft策略的构造函数
        /// </summary>
        /// <param name="doc">文档类</param>
        public RtfStrategy(Document doc)
        {
            this.document = doc;
            this.colorList = new List<Color>();
            this.colorIndexDictionary = new Dictionary<Color, int>();
            this.result = new StringBuilder();
        }

        /// <summary>
        /// 得到转化的Rft文档结果
        /// </summary>
        /// <returns></returns>
        public StringBuilder GetContent()
        {
            this.result.Append("{\\rtf1\\ansi\\ansicpg1252\\deff0{\\fonttbl{\\f0\\fnil\\fcharset0 Courier New;}}\r\n{\\colortbl ");
            StringBuilder temp = new StringBuilder();
            foreach (StyledText text in this.document.StyleStartegy.StyledTexts)
            {
                // Each run appends a color switch followed by its raw characters, and registers
                // its color in colorList as a side effect.
                text.Action(temp);
            }
            //替换换行符
            temp.Replace("\r\n", "\\par\r\n");
            //替换符号{}
            temp.Replace("{", "\\{");
            // Escaping happens after the runs are written. The color switches inserted by the runs
            // contain no braces, so only braces from the document text get escaped. Only \r\n
            // pairs gain a paragraph mark.
            temp.Replace("}", "\\}");
            //加入颜色设置
            foreach (Color color in this.colorList)
            {
                // Entries are written in colorList order, so the entry at position N is the color
                // for which GetColorIndex returned N.
                this.result.Append("\\red" + color.R + "\\green" + color.G + "\\blue" + color.B + ";");
            }
            this.result.Append("}\r\n\\viewkind4\\uc1\\pard\\cf1\\lang2052\\f0\\fs20 ");
            this.result.Append(temp.ToString());
            this.result.Append("}");
            return this.result;
        }

        /// <summary>
        /// 得到颜色索引
        /// </summary>
        /// <param name="color">得到计算颜色索引的颜色</param>
        /// <returns></returns>
        public int GetColorIndex(Color color)
        {
            // Example: Red, then Blue, then Red again yields 0, 1 and 0. The dictionary ensures a
            // repeated color does not get a second table entry.
            if (!this.colorIndexDictionary.ContainsKey(color))
            {
                this.colorList.Add(color);
                this.colorIndexDictionary.Add(color, this.colorList.Count - 1);
            }
            return this.colorIndexDictionary[color];
        }
    }
}
