/*
 * Builds the highlighting rules from XML. A TextStyleRuleSet reads its name, case flag, delimiter
 * characters, keyword styles and list of segments from a RuleSet element. A TextStyleSegment
 * describes a delimited region, with its Begin and optional End text, its escape character and its
 * style. Segments name the rule set that applies inside them, but TextStyleStrategy fills in the
 * link to that object afterward. TextStyleStrategy also sets each segment's IgnoreCase when the
 * segment is entered.
 */
using System;
using System.Collections.Generic;
using System.Xml;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// 文本样式规则
    /// </summary>
    public class TextStyleRuleSet
    {
        /// <summary>
        /// 字符Table
        /// </summary>
        private TextStyleTable keyWords;

        /// <summary>
        /// 规则名称
        /// </summary>
        private string name;

        /// <summary>
        /// 是否忽略大小写
        /// </summary>
        private bool ignoreCase;

        /// <summary>
        /// 段落列表
        /// </summary>
        private List<TextStyleSegment> segments;

        /// <summary>
        /// 分割符
        /// </summary>
        private bool[] delimiters = new bool[256];

        /// <summary>
        /// 通过xml节点构造文本样式规则
        /// </summary>
        /// <param name="xmlRule">文本样式规则xml节点</param>
        public TextStyleRuleSet(XmlElement xmlRule)
        {
            // A rule set without a name attribute keeps a null Name, which TextStyleStrategy
            // treats as marking the default rule set.
            if (xmlRule.Attributes["name"] != null)
            {
                this.name = xmlRule.Attributes["name"].InnerText;
            }
            if (xmlRule.Attributes["ignorecase"] != null)
            {
                this.ignoreCase = Boolean.Parse(xmlRule.Attributes["ignorecase"].InnerText);
            }
            for (int i = 0; i < this.Delimiters.Length; ++i)
            {
                this.delimiters[i] = false;
            }
            // Each character of the Delimiters text marks one slot in the 256-entry table, so
            // every delimiter must have a code below 256 or the index throws. Characters not
            // listed stay false.
            if (xmlRule["Delimiters"] != null)
            {
                string del = xmlRule["Delimiters"].InnerText;
                for (int i = 0; i < del.Length; ++i)
                {
                    char c = del[i];
                    this.delimiters[(int)c] = true;
                }
            }

            // The keyword table takes the case flag parsed above, so ignorecase must be read
            // before any key is added.
            this.keyWords = new TextStyleTable(IgnoreCase);
            // GetElementsByTagName searches all descendants, not only direct children. The style
            // attributes of each KeyWords element apply to every Key inside it, and a word listed
            // twice keeps the style set last.
            foreach (XmlElement xmlKeyWords in xmlRule.GetElementsByTagName("KeyWords"))
            {
                Style style = new Style(xmlKeyWords);
                foreach (XmlElement xmlKey in xmlKeyWords.GetElementsByTagName("Key"))
                {
                    // A Key element without a word attribute throws here.
                    this.keyWords[xmlKey.Attributes["word"].InnerText] = style;
                }
            }

            // Segments keep document order, and the parser tries them in that order, so the first
            // segment whose Begin matches is the one entered.
            XmlNodeList xmlSegments = xmlRule.GetElementsByTagName("Segment");
            this.segments = new List<TextStyleSegment>();
            foreach (XmlElement styleSegment in xmlSegments)
            {
                this.Segments.Add(new TextStyleSegment(styleSegment));
            }
        }

        /// <summary>
        /// 样式规则名
        /// </summary>
        public string Name
        {
            get
            {
                return name;
            }
        }

        /// <summary>
        /// 保留字段样式
        /// </summary>
        public TextStyleTable KeyWords
        {
            get
            {
                return this.keyWords;
            }
        }

        /// <summary>
        /// 段落样式
        /// </summary>
        public List<TextStyleSegment> Segments
        {
            get
            {
                return this.segments;
            }
        }

        /// <summary>
        /// 分割符.
        /// </summary>
        public bool[] Delimiters
        {
            get
            {
                return this.delimiters;
            }
        }

        /// <summary>
        /// 是否忽略大小写
        /// </summary>
        public bool IgnoreCase
        {
            get
            {
                return this.ignoreCase;
            }
        }
    }

    /// <summary>
    /// 文本样式段落
    /// </summary>
    public class TextStyleSegment
    {
        /// <summary>
        /// 段落的开始部分
        /// </summary>
        private char[] begin = null;

        /// <summary>
        /// 段落的结束部分
        /// </summary>
        private char[] end = null;

        /// <summary>
        /// 段落的逃逸字符
        /// </summary>
        private char escape;

        /// <summary>
        /// 段落的风格状态
        /// </summary>
        private Style style;

        /// <summary>
        /// 遇到行尾停止
        /// </summary>
        private bool stopAtEol;

        /// <summary>
        /// 字符比较是否忽略大小写
        /// </summary>
        private bool ignoreCase;

        /// <summary>
        /// 规则集的名字
        /// </summary>
        private string rule;

        /// <summary>
        /// 规则集
        /// </summary>
        private TextStyleRuleSet ruleSet;

        /// <summary>
        /// 开始是一个单词
        /// </summary>
        private bool isBeginSingleWord;

        /// <summary>
        /// 开始在行的开始
        /// </summary>
        private bool isBeginStartOfLine;

        /// <summary>
        /// 通过段落xml节点构造文本样式段落
        /// </summary>
        /// <param name="xmlSegment">文本样式段落xml节点</param>
        public TextStyleSegment(System.Xml.XmlElement xmlSegment)
        {
            // The segment's own attributes give the style for its Begin text, its body and its End
            // text.
            this.style = new Style(xmlSegment);
            if (xmlSegment.HasAttribute("rule"))
            {
                this.rule = xmlSegment.GetAttribute("rule");
            }
            if (xmlSegment.HasAttribute("escape"))
            {
                // Only the first character of escape is kept. Without the attribute, escape stays
                // '\0', which the parser reads as no escape character; an empty attribute throws.
                this.escape = xmlSegment.GetAttribute("escape")[0];
            }
            if (xmlSegment.HasAttribute("stopateol"))
            {
                this.stopAtEol = Boolean.Parse(xmlSegment.GetAttribute("stopateol"));
            }
            // Begin is required; a segment element without one throws here.
            this.begin = xmlSegment["Begin"].InnerText.ToCharArray();
            if (xmlSegment["Begin"].HasAttribute("singleword"))
            {
                this.isBeginSingleWord = Boolean.Parse(xmlSegment["Begin"].GetAttribute("singleword"));
            }
            if (xmlSegment["Begin"].HasAttribute("startofline"))
            {
                this.isBeginStartOfLine = Boolean.Parse(xmlSegment["Begin"].GetAttribute("startofline"));
            }
            // End is optional. With End left null, the segment closes only at a line end, and only
            // when stopateol is true; otherwise it lasts to the end of the text.
            if (xmlSegment["End"] != null)
            {
                this.end = xmlSegment["End"].InnerText.ToCharArray();
            }
        }

        /// <summary>
        /// 获取段落开始索引部分
        /// </summary>
        public char[] Begin
        {
            get
            {
                return this.begin;
            }
        }

        /// <summary>
        /// 获取段落结束部分
        /// </summary>
        public char[] End
        {
            get
            {
                return this.end;
            }
        }

        /// <summary>
        /// 获取段落风格状态
        /// </summary>
        public Style Style
        {
            get
            {
                return this.style;
            }
        }

        /// <summary>
        /// 获取段落的逃逸字符
        /// </summary>
        public char Escape
        {
            get
            {
                return this.escape;
            }
        }

        /// <summary>
        /// 获取或设置字符比较是否忽略大小写
        /// </summary>
        public bool IgnoreCase
        {
            get
            {
                return this.ignoreCase;
            }
            set
            {
                // This flag is not read from XML. The parser sets it from the enclosing rule set
                // when the segment is entered, and End matching then uses it.
                this.ignoreCase = value;
            }
        }

        /// <summary>
        /// 获得段落遇到行尾是否停止
        /// </summary>
        public bool StopAtEol
        {
            get
            {
                return this.stopAtEol;
            }
        }

        /// <summary>
        /// 获得规则集的名字
        /// </summary>
        public string Rule
        {
            get
            {
                return this.rule;
            }
        }

        /// <summary>
        /// 获得或设置规则集
        /// </summary>
        public TextStyleRuleSet RuleSet
        {
            get
            {
                return this.ruleSet; 
            }
            // Filled in by TextStyleStrategy.RefreshDependency from the rule attribute. Null means
            // that no keywords, nested segments or delimiters are recognized inside the segment.
            set
            {
                this.ruleSet = value; 
            }
        }

        /// <summary>
        /// 获得段落开始是否在行的开始
        /// </summary>
        public bool IsBeginStartOfLine
        {
            get
            {
                return this.isBeginStartOfLine;
            }
        }

        /// <summary>
        /// 获得段落开始是否是一个单词
        /// </summary>
        public bool IsBeginSingleWord
        {
            get
            {
                return this.isBeginSingleWord;
            }
        }
    }
}
