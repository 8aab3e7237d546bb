// Stand-in for the text viewer control of an outside control library (not in the repo) that
// OutputWindow derives from: a read-only, owner-drawn line viewer with per-line tags and style callbacks.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace CaltaTor.TorroVio.CodeGenerator.Applilet.AppliletGui
{
    /// <summary>
    /// Shows the lines of its TextDocument. Line indexes passed to the style callbacks and returned
    /// by GetLineIndex/GetCharacterIndex are screen lines; add DisplayLineIndex for document lines.
    /// </summary>
    public class ControlTextViewer : UserControl
    {
        /// <summary>
        /// The lines of the viewer, each with its own tag data.
        /// </summary>
        public class TextDocument
        {
            private List<string> lines = new List<string> { string.Empty };
            private List<Dictionary<Guid, object>> tags = new List<Dictionary<Guid, object>> { null };

            internal event EventHandler Changed;

            public int LineCount
            {
                get { return lines.Count; }
            }

            public int LogicalLineCount
            {
                get { return lines.Count; }
            }

            internal string GetLineText(int line)
            {
                return lines[line];
            }

            public int GetTextLength(int line)
            {
                return lines[line].Length;
            }

            /// <summary>
            /// Inserts text at line/column; returns the position just after it (X column, Y line).
            /// </summary>
            public Point InsertText(int line, int column, string text)
            {
                string[] parts = text.Replace("\r\n", "\n").Split('\n');
                string tail = lines[line].Substring(column);
                lines[line] = lines[line].Substring(0, column) + parts[0];
                for (int i = 1; i < parts.Length; i++)
                {
                    lines.Insert(line + i, parts[i]);
                    tags.Insert(line + i, null);
                }
                int last = line + parts.Length - 1;
                Point end = new Point(lines[last].Length, last);
                lines[last] += tail;
                if (Changed != null)
                {
                    Changed(this, EventArgs.Empty);
                }
                return end;
            }

            public void SetTagData(int line, Guid key, object value)
            {
                if (tags[line] == null)
                {
                    tags[line] = new Dictionary<Guid, object>();
                }
                tags[line][key] = value;
            }

            public object GetTagData(int line, Guid key)
            {
                object value = null;
                if (tags[line] != null)
                {
                    tags[line].TryGetValue(key, out value);
                }
                return value;
            }
        }

        private TextDocument document = new TextDocument();
        private VScrollBar vScroll = new VScrollBar();
        private HScrollBar hScroll = new HScrollBar();
        private Point caret;
        private float fontZoomFactor = 1F;

        public ControlTextViewer()
        {
            this.DoubleBuffered = true;
            vScroll.Dock = DockStyle.Right;
            hScroll.Dock = DockStyle.Bottom;
            vScroll.ValueChanged += delegate { Invalidate(); };
            hScroll.ValueChanged += delegate { Invalidate(); };
            this.Controls.Add(vScroll);
            this.Controls.Add(hScroll);
            document.Changed += delegate { UpdateScrollBars(); };
        }

        public TextDocument CurrentDocumentText
        {
            get { return document; }
        }

        public Color ControlCodeBackColor { get; set; }

        public Color ControlCodeForeColor { get; set; }

        public float FontZoomFactor
        {
            get { return fontZoomFactor; }
            set { fontZoomFactor = value; UpdateScrollBars(); }
        }

        public bool OwnerHScrollVisible
        {
            set { hScroll.Visible = value; }
        }

        public bool OwnerVScrollVisible
        {
            set { vScroll.Visible = value; }
        }

        /// <summary>
        /// Document line shown at the top of the viewer.
        /// </summary>
        public int DisplayLineIndex
        {
            get { return vScroll.Value; }
        }

        /// <summary>
        /// Number of lines that fit in the viewer.
        /// </summary>
        public int LogicalLineCount
        {
            get { return Math.Max(1, (TextArea.Height - TopSpaceHeight) / ViewFont.Height); }
        }

        public int TopSpaceHeight
        {
            get { return 2; }
        }

        public int LeftSpaceWidth
        {
            get { return 4; }
        }

        private Font ViewFont
        {
            get { return fontZoomFactor == 1F ? Font : new Font(Font.FontFamily, Font.Size * fontZoomFactor, Font.Style); }
        }

        private Rectangle TextArea
        {
            get
            {
                return new Rectangle(0, 0, ClientSize.Width - (vScroll.Visible ? vScroll.Width : 0),
                                     ClientSize.Height - (hScroll.Visible ? hScroll.Height : 0));
            }
        }

        public void SetDocumentCaretIndex(Point index, bool scroll, bool select)
        {
            caret = index;
        }

        public void ScrollCaretIntoView()
        {
            if (caret.Y < DisplayLineIndex)
            {
                vScroll.Value = caret.Y;
            }
            else if (caret.Y >= DisplayLineIndex + LogicalLineCount)
            {
                vScroll.Value = Math.Min(caret.Y - LogicalLineCount + 1, Math.Max(0, vScroll.Maximum - vScroll.LargeChange + 1));
            }
        }

        public int GetTextWidth(Font font, string text)
        {
            return text.Length == 0 ? 0 : TextRenderer.MeasureText(text, font, Size.Empty, TextFormatFlags.NoPadding | TextFormatFlags.NoPrefix).Width;
        }

        /// <summary>
        /// Screen line under the point, or null when the point is outside the text area (or, with
        /// onlyText, below the last document line).
        /// </summary>
        public int? GetLineIndex(Point point, bool onlyText)
        {
            if (point.Y < TopSpaceHeight || !TextArea.Contains(point))
            {
                return null;
            }
            int line = (point.Y - TopSpaceHeight) / ViewFont.Height;
            if (onlyText && line + DisplayLineIndex >= document.LineCount)
            {
                return null;
            }
            return line;
        }

        /// <summary>
        /// Character (X) and screen line (Y) under the point, or null outside the text.
        /// </summary>
        public Point? GetCharacterIndex(Point point, bool onlyText, bool nearest)
        {
            int? line = GetLineIndex(point, onlyText);
            if (line == null || (int)line + DisplayLineIndex >= document.LineCount)
            {
                return null;
            }
            string text = document.GetLineText((int)line + DisplayLineIndex);
            int x = point.X - LeftSpaceWidth + hScroll.Value;
            int index = 0;
            while (index < text.Length && GetTextWidth(ViewFont, text.Substring(0, index + 1)) <= x)
            {
                index++;
            }
            return new Point(index, (int)line);
        }

        protected virtual TextScreenCharacterStyle NotifyCharacterStyleRequest(int logicalLineIndex, int characterIndex, char ch, TextScreenCharacterStyle currentStyle)
        {
            return currentStyle;
        }

        protected virtual TextScreenLineStyle NotifyLineStyleRequest(int logicalLineIndex, TextScreenLineStyle currentStyle)
        {
            return currentStyle;
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            UpdateScrollBars();
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            int max = Math.Max(0, vScroll.Maximum - vScroll.LargeChange + 1);
            vScroll.Value = Math.Max(0, Math.Min(max, vScroll.Value - e.Delta / 40));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Font font = ViewFont;
            int widest = 0;
            e.Graphics.SetClip(TextArea);
            for (int i = 0; i < LogicalLineCount && i + DisplayLineIndex < document.LineCount; i++)
            {
                string text = document.GetLineText(i + DisplayLineIndex);
                TextScreenLineStyle lineStyle = NotifyLineStyleRequest(i, new TextScreenLineStyle { ForeColor = ForeColor });
                int y = TopSpaceHeight + i * font.Height;
                int start = 0;
                TextScreenCharacterStyle runStyle = null;
                for (int c = 0; c <= text.Length; c++)
                {
                    TextScreenCharacterStyle style = c < text.Length
                        ? NotifyCharacterStyleRequest(i, c, text[c], new TextScreenCharacterStyle { ForeColor = lineStyle.ForeColor, BackColor = BackColor })
                        : null;
                    if (runStyle != null && (style == null || !SameStyle(style, runStyle)))
                    {
                        DrawRun(e.Graphics, font, text, start, c, y, runStyle);
                        start = c;
                    }
                    runStyle = style;
                }
                widest = Math.Max(widest, GetTextWidth(font, text));
            }
            if (widest > hScroll.Maximum)
            {
                hScroll.Maximum = widest;
            }
        }

        private void DrawRun(Graphics graphics, Font font, string text, int start, int end, int y, TextScreenCharacterStyle style)
        {
            FontStyle fontStyle = (style.IsBold ? FontStyle.Bold : 0) | (style.IsItalic ? FontStyle.Italic : 0) | (style.IsUnderline ? FontStyle.Underline : 0);
            int x = LeftSpaceWidth - hScroll.Value + GetTextWidth(font, text.Substring(0, start));
            using (Font runFont = new Font(font, fontStyle))
            {
                TextRenderer.DrawText(graphics, text.Substring(start, end - start), runFont, new Point(x, y), style.ForeColor, style.BackColor,
                                      TextFormatFlags.NoPadding | TextFormatFlags.NoPrefix | TextFormatFlags.NoClipping);
            }
        }

        private static bool SameStyle(TextScreenCharacterStyle a, TextScreenCharacterStyle b)
        {
            return a.IsUnderline == b.IsUnderline && a.IsBold == b.IsBold && a.IsItalic == b.IsItalic && a.ForeColor == b.ForeColor && a.BackColor == b.BackColor;
        }

        private void UpdateScrollBars()
        {
            vScroll.LargeChange = LogicalLineCount;
            vScroll.Maximum = Math.Max(0, document.LineCount - 1);
            hScroll.LargeChange = Math.Max(1, TextArea.Width);
            Invalidate();
        }
    }
}
