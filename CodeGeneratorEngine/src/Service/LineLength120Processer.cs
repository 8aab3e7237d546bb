/*
 * Rewraps generated code so that simple assignment statements fit within a line limit, 120 columns
 * with a 4-space indent by default. The buffer is split into lines. Each line matching an
 * assignment pattern is cut into word, operator, bracket, '~' and ';' segments, which are
 * re-emitted in order; a segment breaks to a new line, indented past the target and operator, when
 * the running width would reach the limit. Non-matching lines are copied unchanged. All segments
 * of a line share width state through their owning Line, so LineLengthLimited and TabLength must
 * be set before GetCode runs.
 */
namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    using System;
    using System.Text;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text.RegularExpressions;

    /// <summary>
    /// 规整代码为120个字符截断。
    /// </summary>
    public class LineLength120Processer : ICodeFormatChainProcesser
    {

        /// <summary>
        /// Defaults passed on by CodeFormatProcess; tabLength is both the indent written before
        /// each rewrapped statement and part of its continuation indent.
        /// </summary>
        private int lineLength = 120;
        //宽度间隔为4
        private int tabLength = 4;

        #region ICodeFormatChainProcesser 成员

        /// <summary>
        /// 判断是否可以操作。
        /// </summary>
        /// <param name="action"></param>
        /// <returns></returns>
        public bool CanProcess(CodeFormatAction action)
        {
            string attach = action.Attach;
            
            // Exact, case-sensitive match; any other attach, including null, leaves the text to
            // other processors.
            if (attach == "linelength120")
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// 执行规整。
        /// </summary>
        /// <param name="project"></param>
        /// <param name="action"></param>
        /// <param name="resultBuffer"></param>
        public void CodeFormatProcess(IProject project, CodeFormatAction action, StringBuilder resultBuffer)
        {
            LineLength120Processe(lineLength, tabLength, resultBuffer);
        }
        #endregion

        /// <summary>
        /// 进行120截断操作。
        /// </summary>
        /// <param name="resultBuffer"></param>
        public static void LineLength120Processe(int lineLengthLimited, int tabLengthDefine, StringBuilder resultBuffer)
        {
            // Buffers no longer than the limit plus two (e.g. 122 characters for 120) are left
            // untouched, keeping their original line endings.
            if (resultBuffer.Length <= (lineLengthLimited + 2))
            {
                return;
            }

            // Every rebuilt line ends with "\r\n", so blank lines disappear and a final line gains
            // a line break even if it had none.
            List<Line> lines = LineAnalyse(resultBuffer);

            StringBuilder newBuffer = new StringBuilder();
            foreach (Line line in lines)
            {
                // Set here because Line reads these values during emission, not at construction.
                line.LineLengthLimited = lineLengthLimited;
                line.TabLength = tabLengthDefine;
                line.GetCode(newBuffer);
            }

            // Rewritten in place, so the caller's StringBuilder holds the wrapped text.
            resultBuffer.Length = 0;
            resultBuffer.Append(newBuffer.ToString());
        }

        /// <summary>
        /// 进行行分析。
        /// </summary>
        /// <param name="buffer"></param>
        /// <returns></returns>
        private static List<Line> LineAnalyse(StringBuilder buffer)
        {

            // Splits on each '\r' or '\n'; the empty span inside a "\r\n" pair is skipped, e.g.
            // "a\r\nb" gives lines "a" and "b".
            int readerIndex = 0;
            int segementBegin = 0;
            List<Line> lines = new List<Line>();
            for (; readerIndex < buffer.Length; readerIndex++)
            {
                char c = buffer[readerIndex];
                if (c == '\n' || c == '\r')
                {
                    if (readerIndex - segementBegin > 0)
                    {
                        lines.Add(new Line(segementBegin, readerIndex - segementBegin, buffer));
                    }
                    segementBegin = readerIndex + 1;
                }
            }

            // Catches a last line that has no trailing line break.
            if (readerIndex - segementBegin > 0)
            {
                lines.Add(new Line(segementBegin, readerIndex - segementBegin, buffer));
            }

            return lines;
        }

        #region class Line
        /// <summary>
        /// Offset and Length address the shared buffer; segment offsets are relative to the line
        /// start, which is why segments copy from Offset + line.Offset.
        /// </summary>
        private class Line : CodeSegment
        {
            private List<CodeSegment> segments;
            private int lineLengthLimited;
            private int tabLength;
            /// <summary>
            /// Accepts lines such as "  REG.BIT = x | y;". Such a line has optional leading
            /// whitespace, a target made of word characters, dots, brackets, parentheses or '*',
            /// then '=', '|=' or '&amp;=', further text, and ';' as its last character.
            /// </summary>
            Regex matchRegex = new Regex(@"^\s*[\w\.\[\]\(\)\*]+\s*(=|\|=|&=).+;$");
            private int alginLength;
            private int currentLineLength;
            private bool macth;
            private string content;
            public Line(int startOffset, int length, StringBuilder buffer)
                : base(startOffset, length, buffer)
            {

                // The line text is copied out once so a non-matching line can be emitted verbatim.
                char[] newChar = new char[length];
                buffer.CopyTo(startOffset, newChar, 0, length);
                content = new string(newChar);
                if (!matchRegex.IsMatch(content))
                {
                    macth = false;
                    return;
                }
                macth = true;
                // Segments are built only for matching lines; for others the list stays null and
                // GetCode takes the verbatim branch.
                segments = SegmentAnalyse(buffer);
            }


            public override void GetCode(StringBuilder resultBuffer)
            {
                if (!macth)
                {
                    resultBuffer.Append(content);
                    resultBuffer.Append("\r\n");
                    return;
                }
                // Continuation indent is tabLength plus the widths of the first two segments,
                // normally the target and the assignment operator; e.g. "PM0" (3) and " = " (3)
                // with tab 4 give 10.
                alginLength = tabLength + this.segments[0].CodeLength + this.segments[1].CodeLength;
                currentLineLength = tabLength;
                // Original leading whitespace is dropped during segmentation; every rewrapped
                // statement starts with exactly tabLength spaces.
                resultBuffer.Append(new string(' ', tabLength));
                foreach (CodeSegment segment in this.segments)
                {
                    segment.GetCode(resultBuffer);
                }
                resultBuffer.Append("\r\n");
            }

            public List<CodeSegment> Segments
            {
                get
                {
                    return this.segments;
                }
            }


            public int LineLengthLimited
            {
                get
                {
                    return this.lineLengthLimited;
                }

                set
                {
                    this.lineLengthLimited = value;
                }
            }

            public int TabLength
            {
                get
                {
                    return this.tabLength;
                }

                set
                {
                    this.tabLength = value;
                }
            }

            public int AlignLength
            {
                get
                {
                    return this.alginLength;
                }
            }

            public int CurrentLineLength
            {
                get
                {
                    return this.currentLineLength;
                }

                set
                {
                    this.currentLineLength = value;
                }
            }

            /// <summary>
            /// Scans the line's characters and cuts them into segments. Spaces and tabs end a word
            /// and are discarded; '&amp;', '|', '=', '(', ')', '~' and ';' each end the current
            /// word and become a segment of their own. Stored offsets are relative to the line
            /// start.
            /// </summary>
            private List<CodeSegment> SegmentAnalyse(StringBuilder buffer)
            {
                int readerIndex = 0;
                int segementBegin = 0;
                int bufferLength = Length;
                List<CodeSegment> segments = new List<CodeSegment>();
                for (; readerIndex < bufferLength; readerIndex++)
                {
                    switch (buffer[readerIndex + Offset])
                    {
                        case '\t':
                        case ' ':
                            if (readerIndex - segementBegin > 0)
                            {
                                segments.Add(new WordToken(segementBegin, readerIndex - segementBegin, buffer, this));
                            }
                            segementBegin = readerIndex + 1;
                            break;
                        case '&':
                        case '|':
                            if (readerIndex - segementBegin > 0)
                            {
                                segments.Add(new WordToken(segementBegin, readerIndex - segementBegin, buffer, this));
                                segementBegin = readerIndex;
                            }
                            // A '&' or '|' followed by '=' or by the same symbol forms one
                            // two-character operator, e.g. "|=" or "&&"; otherwise it is a
                            // one-character operator.
                            if (buffer[readerIndex + Offset + 1] == '=' || buffer[readerIndex + Offset + 1] == buffer[readerIndex + Offset])
                            {
                                segments.Add(new OperatorToken(segementBegin, 2, buffer, this));
                                // Skips the second character of "&=", "|=", "&&" or "||" so it is not
                                // read again as its own operator.
                                readerIndex++;
                                segementBegin = readerIndex + 1;
                            }
                            else
                            {
                                segments.Add(new OperatorToken(segementBegin, 1, buffer, this));
                                segementBegin = readerIndex + 1;
                            }
                            break;
                        case '=':
                            int operatorBegin = readerIndex;
                            // A '<', '>' or '!' directly before '=' is pulled into the operator,
                            // so "<=", ">=" and "!=" stay one segment. The non-empty-word check
                            // keeps this from looking before the current word.
                            if (readerIndex - segementBegin > 0 && "<>!".IndexOf(buffer[readerIndex + Offset - 1]) >= 0)
                            {
                                operatorBegin = readerIndex - 1;
                            }
                            if (operatorBegin - segementBegin > 0)
                            {
                                segments.Add(new WordToken(segementBegin, operatorBegin - segementBegin, buffer, this));
                            }
                            segementBegin = operatorBegin;
                            int operatorLength = readerIndex - operatorBegin + 1;
                            // A lone '=' followed by another '=' becomes "=="; e.g. "a==b" yields
                            // word "a", operator "==", word "b".
                            if (operatorLength == 1 && buffer[readerIndex + Offset + 1] == '=')
                            {
                                operatorLength = 2;
                                readerIndex++;
                            }
                            segments.Add(new OperatorToken(segementBegin, operatorLength, buffer, this));
                            segementBegin = readerIndex + 1;
                            break;
                        case '(':
                        case ')':
                            if (readerIndex - segementBegin > 0)
                            {
                                segments.Add(new WordToken(segementBegin, readerIndex - segementBegin, buffer, this));
                                segementBegin = readerIndex;
                            }
                            segments.Add(new BracketToken(segementBegin, 1, buffer, this));
                            segementBegin = readerIndex + 1;
                            break;
                        case '~':
                            if (readerIndex - segementBegin > 0)
                            {
                                segments.Add(new WordToken(segementBegin, readerIndex - segementBegin, buffer, this));
                                segementBegin = readerIndex;
                            }
                            segments.Add(new ConvertToken(segementBegin, 1, buffer, this));
                            segementBegin = readerIndex + 1;
                            break;
                        case ';':
                            if (readerIndex - segementBegin > 0)
                            {
                                segments.Add(new WordToken(segementBegin, readerIndex - segementBegin, buffer, this));
                                segementBegin = readerIndex;
                            }
                            segments.Add(new EndToken(segementBegin, 1, buffer, this));
                            segementBegin = readerIndex + 1;
                            // Text after the first ';' (e.g. a second statement on the same line)
                            // becomes a single word and is never split internally.
                            if (segementBegin < bufferLength)
                            {
                                segments.Add(new WordToken(segementBegin, bufferLength - segementBegin, buffer, this));
                                readerIndex = bufferLength;
                            }
                            break;
                    }
                }
                return segments;
            }

        }
        #endregion

        #region class CodeSegment
        /// <summary>
        /// Base span of offset and length into the shared buffer. Its GetCode writes nothing.
        /// CodeLength is the width a segment occupies when written, including any spaces it adds.
        /// </summary>
        private class CodeSegment : ISegment
        {

            private StringBuilder buffer;
            private int offset;
            private int length;
            public CodeSegment(int startOffset, int length, StringBuilder buffer)
            {
                offset = startOffset;
                this.length = length;
                this.buffer = buffer;
            }

            public virtual void GetCode(StringBuilder resultBuffer)
            {
            }

            public StringBuilder Buffer
            {
                get
                {
                    return buffer;
                }
            }

            public virtual int CodeLength
            {
                get
                {
                    return Length;
                }
            }
            public int Offset
            {
                get
                {
                    return offset;
                }

                set
                {
                    offset = value;
                }
            }

            public int Length
            {
                get
                {
                    return length;
                }

                set
                {
                    length = value;
                }
            }
        }
        #endregion

        #region segment Word
        private class WordToken : CodeSegment
        {
            private Line line;

            public WordToken(int startOffset, int length, StringBuilder buffer, Line line) :
                base(startOffset, length, buffer)
            {
                this.line = line;
            }

            public override void GetCode(StringBuilder resultBuffer)
            {
                // Breaks before this word if the word alone, or the word plus the next segment,
                // would reach the limit, keeping a word with a following operator or bracket. E.g.
                // at width 115 with limit 120, a 3-wide word followed by " = " breaks, since
                // 115+3+3=121. Using >= keeps every emitted line strictly under the limit where
                // possible.
                if (line.CurrentLineLength + CodeLength >= line.LineLengthLimited)
                {
                    resultBuffer.Append("\r\n");
                    resultBuffer.Append(new string(' ', line.AlignLength));
                    line.CurrentLineLength = line.AlignLength;
                }
                else
                {
                    CodeSegment nextSegment = null;
                    int currentIndex = line.Segments.IndexOf(this);
                    if (currentIndex < line.Segments.Count - 1)
                    {
                        nextSegment = line.Segments.ElementAt(currentIndex + 1);
                    }

                    if (nextSegment != null && (line.CurrentLineLength + CodeLength + nextSegment.CodeLength >= line.LineLengthLimited))
                    {
                        resultBuffer.Append("\r\n");
                        resultBuffer.Append(new string(' ', line.AlignLength));
                        line.CurrentLineLength = line.AlignLength;
                    }

                }

                // Advances by CodeLength, which already counts the separating space when the
                // previous segment is a word.
                line.CurrentLineLength += CodeLength;
                char[] code = new char[Length];
                Buffer.CopyTo(Offset + line.Offset, code, 0, Length);
                int wordIndex = line.Segments.IndexOf(this);
                // A space is written only between two adjacent words; operators supply their own
                // surrounding spaces.
                if (wordIndex > 0 && line.Segments.ElementAt(wordIndex - 1) is WordToken)
                {
                    resultBuffer.Append(" ");
                }
                resultBuffer.Append(code);
            }

            /// <summary>
            /// Length + 1 when preceded by another word, matching the space GetCode inserts.
            /// </summary>
            public override int CodeLength
            {
                get
                {
                    int wordIndex = line.Segments.IndexOf(this);
                    if (wordIndex > 0 && line.Segments.ElementAt(wordIndex - 1) is WordToken)
                    {
                        return Length + 1;
                    }

                    return Length;
                }
            }
        }
        #endregion
        #region segment End

        /// <summary>
        /// Writes ';' with no spacing, breaking first only if it alone would reach the limit.
        /// </summary>
        private class EndToken : CodeSegment
        {
            private Line line;

            public EndToken(int startOffset, int length, StringBuilder buffer, Line line) :
                base(startOffset, length, buffer)
            {
                this.line = line;
            }


            public override void GetCode(StringBuilder resultBuffer)
            {
                if (line.CurrentLineLength + CodeLength >= line.LineLengthLimited)
                {
                    resultBuffer.Append("\r\n");
                    resultBuffer.Append(new string(' ', line.AlignLength));
                    line.CurrentLineLength = line.AlignLength;
                }

                line.CurrentLineLength += CodeLength;
                char[] code = new char[Length];
                Buffer.CopyTo(Offset + line.Offset, code, 0, Length);
                resultBuffer.Append(code);
            }
        }

        #endregion

        #region segment operator
        private class OperatorToken : CodeSegment
        {
            private Line line;

            public OperatorToken(int startOffset, int length, StringBuilder buffer, Line line) :
                base(startOffset, length, buffer)
            {
                this.line = line;
            }

            public override void GetCode(StringBuilder resultBuffer)
            {

                if (line.CurrentLineLength + CodeLength >= line.LineLengthLimited)
                {
                    resultBuffer.Append("\r\n");
                    resultBuffer.Append(new string(' ', line.AlignLength));
                    line.CurrentLineLength = line.AlignLength;
                }
                line.CurrentLineLength += CodeLength;
                char[] code = new char[Length];
                Buffer.CopyTo(Offset + line.Offset, code, 0, Length);
                // Operators are always written with one space on each side, so CodeLength is
                // Length + 2; e.g. "|=" takes 4 columns.
                resultBuffer.Append(" ");
                resultBuffer.Append(code);
                resultBuffer.Append(" ");
            }


            public override int CodeLength
            {
                get
                {
                    return Length + 2;
                }
            }

        }
        #endregion

        #region segment bracket
        /// <summary>
        /// Parentheses are written with no surrounding spaces and count only their own width.
        /// </summary>
        private class BracketToken : CodeSegment
        {
            private Line line;

            public BracketToken(int startOffset, int length, StringBuilder buffer, Line line) :
                base(startOffset, length, buffer)
            {
                this.line = line;
            }

            public override void GetCode(StringBuilder resultBuffer)
            {
                if (line.CurrentLineLength + CodeLength >= line.LineLengthLimited)
                {
                    resultBuffer.Append("\r\n");
                    resultBuffer.Append(new string(' ', line.AlignLength));
                    line.CurrentLineLength = line.AlignLength;
                }

                line.CurrentLineLength += CodeLength;
                char[] code = new char[Length];
                Buffer.CopyTo(Offset + line.Offset, code, 0, Length);
                resultBuffer.Append(code);
            }

            public override int CodeLength
            {
                get
                {
                    return Length;
                }
            }
        }
        #endregion

        #region segment operator
        /// <summary>
        /// '~' gets a leading space only when it directly follows a bracket, e.g. ")~" becomes ")
        /// ~"; CodeLength counts that space.
        /// </summary>
        private class ConvertToken : CodeSegment
        {
            private Line line;
            public ConvertToken(int startOffset, int length, StringBuilder buffer, Line line) :
                base(startOffset, length, buffer)
            {
                this.line = line;
            }

            public override void GetCode(StringBuilder resultBuffer)
            {
                if (line.CurrentLineLength + CodeLength >= line.LineLengthLimited)
                {
                    resultBuffer.Append("\r\n");
                    resultBuffer.Append(new string(' ', line.AlignLength));
                    line.CurrentLineLength = line.AlignLength;
                }

                line.CurrentLineLength += CodeLength;
                char[] code = new char[Length];
                Buffer.CopyTo(Offset + line.Offset, code, 0, Length);
                int currentIndex = line.Segments.IndexOf(this);
                if (currentIndex > 0)
                {
                    CodeSegment preToken = line.Segments.ElementAt(currentIndex - 1);
                    if (preToken is BracketToken)
                    {
                        resultBuffer.Append(" ");
                    }
                }
                resultBuffer.Append(code);
            }

            public override int CodeLength
            {
                get
                {
                    int currentIndex = line.Segments.IndexOf(this);
                    if (currentIndex > 0)
                    {
                        CodeSegment preToken = line.Segments.ElementAt(currentIndex - 1);
                        if (preToken is BracketToken)
                        {
                            return Length + 1;
                        }
                    }

                    return Length;
                }
            }
        }
        #endregion
    }
}
