/*
 * Splits the document buffer into styled runs, following rule sets loaded from an XML style
 * definition. Loading builds the rule sets, an optional number rule and a default style, then
 * resolves each segment's named rule set. After AddTo binds a document, the first read of
 * StyledTexts runs ParseStyle once. ParseStyle is a single pass over the buffer that keeps a stack
 * of open segments and flushes pending text as runs at whitespace, line ends, delimiters and
 * segment boundaries. Each flushed word takes its style from the active rule set's keyword table,
 * and neighboring runs with equal styles merge as they are added.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Collections;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// 文本样式策略
    /// </summary>
    public class TextStyleStrategy
    {
        /// <summary>
        /// 是否已经进行了样式转化
        /// </summary>
        private bool parsed;

        /// <summary>
        /// 字符串
        /// </summary>
        private const string hexString = "0123456789ABCDEF";

        /// <summary>
        /// 数字规则
        /// </summary>
        private DigitalRule digitalRule;

        /// <summary>
        /// 预置样式
        /// </summary>
        private Style defaultStyle;

        /// <summary>
        /// 样式规则集列表
        /// </summary>
        private List<TextStyleRuleSet> ruleSets;

        /// <summary>
        /// 所属的文档对象
        /// </summary>
        private Document document;

        /// <summary>
        /// 处理后的文本列表
        /// </summary>
        private System.Collections.ArrayList styledTexts;

        /// <summary>
        /// 默认样式规则
        /// </summary>
        private TextStyleRuleSet defaultRuleSet;

        /// <summary>
        /// 当前样式规则段
        /// </summary>
        private TextStyleSegment activeSegment;

        /// <summary>
        /// 当前样式规则
        /// </summary>
        private TextStyleRuleSet activeRuleSet;


        /// <summary>
        /// 从xml文件中构造样式策略类
        /// </summary>
        /// <param name="fileName">xml文件名</param>
        /// <returns>构造的文本样式策略类</returns>
        public static TextStyleStrategy LoadFromFile(string fileName)
        {
            XmlDocument xmlDocument = new XmlDocument();
            xmlDocument.Load(fileName);
           
            return TextStyleStrategy.LoadFromXmlDocument(xmlDocument);
        }

        /// <summary>
        /// 从流中构造样式策略类
        /// </summary>
        /// <param name="stream">流</param>
        /// <returns>构造的文本样式策略类</returns>
        public static TextStyleStrategy LoadFromStream(System.IO.Stream stream)
        {
            XmlDocument xmlDocument = new XmlDocument();
            xmlDocument.Load(stream);

            return TextStyleStrategy.LoadFromXmlDocument(xmlDocument);
        }

        /// <summary>
        /// 从xml文档中构造样式策略类
        /// </summary>
        /// <param name="xmlDocument">xml文档</param>
        /// <returns>构造的文本样式策略类</returns>
        public static TextStyleStrategy LoadFromXmlDocument(XmlDocument xmlDocument)
        {
            // Any failure while building or resolving the rules, including the specific
            // EngineException messages from RefreshDependency, is replaced by one generic
            // EngineException.
            try
            {
                TextStyleStrategy textStyeleStrategy = new TextStyleStrategy();

                // Digital styles numbers outside segments; without it they are read as other
                // text. Default supplies the style for text that is not a keyword.
                if (xmlDocument.DocumentElement["Digital"] != null)
                {
                    textStyeleStrategy.digitalRule = new DigitalRule(xmlDocument.DocumentElement["Digital"]);
                }
                if (xmlDocument.DocumentElement["Default"] != null)
                {
                    textStyeleStrategy.defaultStyle = new Style(xmlDocument.DocumentElement["Default"]);
                }
                
                // Collects every RuleSet element anywhere under the root, in document order.
                foreach (XmlElement xmlRuleSet
                    in xmlDocument.DocumentElement.GetElementsByTagName("RuleSet"))
                {
                    textStyeleStrategy.ruleSets.Add(new TextStyleRuleSet(xmlRuleSet));
                }
                // Must run after all rule sets exist, since a segment may name a rule set that
                // appears later in the file.
                textStyeleStrategy.RefreshDependency();

                return textStyeleStrategy;
            }
            catch
            {
                throw new EngineException("StyleDocument Error!");
            }
        }

        /// <summary>
        /// 段落状态堆栈
        /// </summary>
        Stack<TextStyleSegment> segmentStack = new Stack<TextStyleSegment>();

        /// <summary>
        /// 初始化 TextStyleStrategy 类的新实例。
        /// </summary>
        public TextStyleStrategy()
        {
            this.ruleSets = new List<TextStyleRuleSet>();
            this.styledTexts = new System.Collections.ArrayList();
        }

        /// <summary>
        /// 将样式策略类附加到指定的文档类
        /// </summary>
        /// <param name="document">指定的文档类</param>
        public void AddTo(Document document)
        {
            // Clearing parsed makes the next StyledTexts read parse this document. Otherwise the
            // runs are computed once and reused.
            this.document = document;
            this.parsed = false;
        }

        /// <summary>
        /// 得到处理后的样式文本列表
        /// </summary>
        public System.Collections.ArrayList StyledTexts
        {
            get
            {
                // The flag is set before parsing, so the list is built at most once per AddTo,
                // however often it is read, for example by repeated GetRtfContent calls.
                if (!this.parsed)
                {
                    this.parsed = true;
                    this.ParseStyle();
                }

                return this.styledTexts;
            }
        }

        /// <summary>
        /// 进行样式转化
        /// </summary>
        protected virtual void ParseStyle()
        {
            // offset marks the start of the pending run and length its size. At the top of every
            // pass, offset + length equals index, so a flush through PushStyledText leaves offset
            // at index.
            int offset = 0;
            int length = 0;
            int index = 0;

            this.styledTexts.Clear();
            this.segmentStack.Clear();
            DocumentBufferStrategy buffer = this.document.BufferStrategy;
            // With the stack cleared, this selects the default rule set and no active segment.
            this.UpdateSegmentStack();

            while (index < buffer.Length)
            {
                char c = buffer.GetCharAt(index);
                switch (c)
                {
                    // A line end first flushes the pending word. Leaving a stopateol segment here
                    // gives the line-end characters the outer style, and a \r\n pair is then taken
                    // as one two-character run. Example: for "ab\r\n" inside such a segment, "ab"
                    // is flushed in the segment style, the segment is popped, and [2, 4) is pushed
                    // in the outer style.
                    case '\n':
                    case '\r':
                        this.PushStyledText(ref offset, ref length);
                        if (this.activeSegment != null && this.activeSegment.StopAtEol)
                        {
                            this.segmentStack.Pop();
                            this.UpdateSegmentStack();
                            if (buffer.RegionMatches(index, 2, new char[] { '\r', '\n' }))
                            {
                                ++length;
                                ++index;
                            }
                        }
                        ++length;
                        this.PushStyledText(ref offset, ref length);
                        break;
                    // A space or tab ends the pending word and becomes its own one-character run,
                    // which merges with a neighbor of the same style.
                    case '\t':
                    case ' ':
                        this.PushStyledText(ref offset, ref length);
                        ++length;
                        this.PushStyledText(ref offset, ref length);
                        break;
                    default:
                        // An escape character followed directly by the first character of the
                        // active End is absorbed into the pending text together with it, so the
                        // pair cannot close the segment. With escape '\\' and End '"', a \" stays
                        // inside a string. index moves by 2 and the bottom increment is skipped.
                        if (this.activeSegment != null
                            && this.activeSegment.Escape == c
                            && this.activeSegment.Escape != 0
                            && this.activeSegment.End != null
                            && index + 1 < buffer.Length
                            && buffer.GetCharAt(index + 1) == this.activeSegment.End[0])
                        {
                            length += 2;
                            index += 2;
                            continue;
                        }

                        //0. parse digital
                        if (length == 0 && Char.IsDigit(c) && this.segmentStack.Count == 0 && this.digitalRule != null)
                        {
                            // A number starts only at a token boundary (length == 0), outside
                            // every segment and only when a Digital rule was loaded, so the 1 in
                            // abc1 stays part of the word. A leading 0x or 0X takes both
                            // characters. The run then grows over the following characters found
                            // in hexString, which holds only digits and uppercase A-F, even
                            // without the prefix. For example, "0x1F" gives length 4 and "123"
                            // gives length 3.
                            if (c == '0' && index + 1 < buffer.Length &&
                                Char.ToUpper(buffer.GetCharAt(index + 1), CultureService.Service.InvariantCulture) == 'X')
                            {
                                ++length;
                                ++index;
                                ++length;
                            }
                            else
                            {
                                ++length;
                            }
                            while (index + 1 < buffer.Length
                                && hexString.IndexOf(buffer.GetCharAt(index + 1)) != -1)
                            {
                                ++index;
                                ++length;
                            }
                            // Suffixes are tried in list order and matched case-sensitively right
                            // after the number. Each match extends the run, so several suffixes
                            // can follow one another.
                            foreach (char[] suffix in this.digitalRule.DigitalSuffixs)
                            {
                                if (buffer.RegionMatches(false, index + 1, suffix.Length, suffix))
                                {
                                    index += suffix.Length;
                                    length += suffix.Length;
                                }
                            }

                            // The number is added as its own run without calling MergeStyledText.
                            // index is moved past its last character here because the loop
                            // continues.
                            StyledText digitalText = new StyledText(offset, length, this.digitalRule.DigitalStyle, this.document);
                            this.styledTexts.Add(digitalText);
                            offset += length;
                            length = 0;
                            ++index;
                            continue;
                        }

                        //1. parse active end sequence
                        if (this.segmentStack.Count > 0
                            && this.activeSegment != null
                            && this.activeSegment.End != null
                            && this.activeSegment.End.Length != 0
                            && buffer.RegionMatches(this.activeSegment.IgnoreCase, index, this.activeSegment.End.Length, this.activeSegment.End))
                        {
                            // Closing requires an open segment with a non-empty End, matched using
                            // the segment's IgnoreCase. The pending text is flushed in the segment
                            // style, and the End text is added in that same style before the
                            // segment is popped.
                            this.PushStyledText(ref offset, ref length);
                            this.styledTexts.Add(new StyledText(
                                offset,
                                this.activeSegment.End.Length,
                                this.activeSegment.Style,
                                this.document));
                            offset += this.activeSegment.End.Length;
                            length = 0;
                            this.MergeStyledText();
                            index += this.activeSegment.End.Length;
                            this.segmentStack.Pop();
                            this.UpdateSegmentStack();
                            continue;
                        }

                        //2. parse begin sequence
                        if (this.activeRuleSet != null)
                        {
                            // Only the first segment of the active rule set whose Begin matches is
                            // entered. Text before it is flushed in the current style, and the
                            // Begin text takes the new segment's style. The segment's IgnoreCase
                            // is copied from the rule set it was entered from, and
                            // UpdateSegmentStack then switches to the segment's own rule set.
                            bool isBeginFound = false;
                            foreach (TextStyleSegment segment in this.activeRuleSet.Segments)
                            {
                                if (buffer.RegionMatches(segment.IgnoreCase, index, segment.Begin.Length, segment.Begin))
                                {
                                    this.PushStyledText(ref offset, ref length);
                                    this.styledTexts.Add(new StyledText(offset, segment.Begin.Length, segment.Style, this.document));
                                    offset += segment.Begin.Length;
                                    length = 0;
                                    this.MergeStyledText();
                                    index += segment.Begin.Length;
                                    this.segmentStack.Push(segment);
                                    segment.IgnoreCase = this.activeRuleSet.IgnoreCase;
                                    this.UpdateSegmentStack();
                                    isBeginFound = true;
                                    break;
                                }
                            }
                            if (isBeginFound)
                            {
                                continue;
                            }
                        }

                        //3. check Delimiters
                        if (this.activeRuleSet != null
                            && c < 256
                            && this.activeRuleSet.Delimiters[c])
                        {
                            // A delimiter of the active rule set, checked only for codes below
                            // 256, ends the pending word and becomes a one-character run of its
                            // own.
                            this.PushStyledText(ref offset, ref length);
                            length = 1;
                            this.PushStyledText(ref offset, ref length);
                            ++index;
                            continue;
                        }

                        //4. append to length.
                        ++length;
                        break;
                }

                //iterate end.
                ++index;
            }

            // Flushes the trailing word. By the offset + length invariant, this condition holds
            // only while text is still pending.
            if (offset < index)
            {
                this.PushStyledText(ref offset, ref length);
            }

        }

        /// <summary>
        /// 刷新规则集之间的依赖关系
        /// </summary>
        private void RefreshDependency()
        {
            // An unnamed rule set becomes the default; if several are unnamed, the last one wins.
            foreach (TextStyleRuleSet ruleSet in this.ruleSets)
            {
                if (ruleSet.Name == null)
                {
                    this.defaultRuleSet = ruleSet;
                }
                foreach (TextStyleSegment segment in ruleSet.Segments)
                {
                    // Each segment's rule name is resolved to the first rule set with that exact
                    // name. An unknown name throws, and so does a definition with no unnamed rule
                    // set.
                    if (segment.Rule != null)
                    {
                        bool isFind = false;
                        foreach (TextStyleRuleSet searchSet in this.ruleSets)
                        {
                            if (searchSet.Name == segment.Rule)
                            {
                                isFind = true;
                                segment.RuleSet = searchSet;
                                break;
                            }
                        }

                        if (!isFind)
                        {
                            throw new EngineException("The RuleSet " + segment.Rule + " could not be found in mode definition ");
                        }
                    }
                }
            }

            if (this.defaultRuleSet == null)
            {
                throw new EngineException("No default RuleSet is defined for mode definition ");
            }
        }

        /// <summary>
        /// 添加处理后的文本
        /// </summary>
        /// <param name="offset">偏移量</param>
        /// <param name="length">长度</param>
        private void PushStyledText(ref int offset,ref int length)
        {
            // Empty runs are dropped, which lets callers flush without checking first.
            if (length < 1)
            {
                return;
            }

            // Inside a segment with a rule set, the word is looked up in that rule set's keywords
            // and falls back to the segment style. Inside a segment without one, the segment style
            // is used. Outside all segments, the default rule set's keywords apply, then
            // defaultStyle, which is null when no Default element was loaded.
            if (this.activeSegment != null)
            {
                if (this.activeSegment.RuleSet != null)
                {
                    Style tokenStyle = this.activeSegment.RuleSet.KeyWords[this.document.BufferStrategy, offset, length];
                    if (tokenStyle != null)
                    {
                        this.styledTexts.Add(new StyledText(offset, length, tokenStyle, this.document));
                    }
                    else
                    {
                        this.styledTexts.Add(new StyledText(offset, length, activeSegment.Style, this.document));
                    }
                }
                else
                {
                    this.styledTexts.Add(new StyledText(offset,length, this.activeSegment.Style, this.document));
                }
            }
            else
            {
                Style tokenStyle = defaultRuleSet.KeyWords[this.document.BufferStrategy, offset, length];
                if (tokenStyle != null)
                {
                    this.styledTexts.Add(new StyledText(offset, length, tokenStyle, this.document));
                }
                else
                {
                    this.styledTexts.Add(new StyledText(offset, length, this.defaultStyle, this.document));
                }
            }

            // The new run is merged before offset moves. The offset and length passed by reference
            // are then advanced, so the caller's pending run starts empty at the next character.
            this.MergeStyledText();
            offset = offset + length;
            length = 0;
        }

        /// <summary>
        /// 合并相同样式的文本
        /// </summary>
        private void MergeStyledText()
        {
            // Only the last two runs are compared, and equality is Style.Equals, so only the color
            // decides. For example, two default-styled runs "a" and " " become one run of length
            // 2.
            if (this.styledTexts.Count < 2)
            {
                return;
            }

            int stCount = this.styledTexts.Count - 1;

            StyledText curText = this.styledTexts[stCount] as StyledText;
            StyledText preText = this.styledTexts[stCount - 1] as StyledText;
            if (curText.Style.Equals(preText.Style))
            {
                preText.Length += curText.Length;
                this.styledTexts.RemoveAt(this.styledTexts.Count - 1);
            }
        }

        /// <summary>
        /// Keeps activeSegment and activeRuleSet in step with the top of the stack, so it must be
        /// called after every push or pop. An open segment without a rule set leaves activeRuleSet
        /// null, which disables the Begin and delimiter checks. An empty stack restores the default
        /// rule set.
        /// </summary>
        private void UpdateSegmentStack()
        {
            this.activeSegment = null;
            if (this.segmentStack.Count > 0)
            {
                this.activeSegment = this.segmentStack.Peek();
            }

            if (this.activeSegment != null)
            {
                this.activeRuleSet = this.activeSegment.RuleSet;
            }
            else
            {
                this.activeRuleSet = this.defaultRuleSet;
            }
        }
    }
}
