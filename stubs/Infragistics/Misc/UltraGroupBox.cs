// Stand-in for Infragistics.Win.Misc.UltraGroupBox, written for this project: a WinForms
// GroupBox that groups its children and adds the BorderStyle and Appearance settings the
// designer code sets.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    public class UltraGroupBox : GroupBox, ISupportInitialize
    {
        private const int CaptionIndent = 8;

        private GroupBoxBorderStyle borderStyle = GroupBoxBorderStyle.Default;
        private Appearance appearance;
        private Font underlineFont;

        public UltraGroupBox()
        {
            this.SetStyle(ControlStyles.ResizeRedraw, true);
        }

        public GroupBoxBorderStyle BorderStyle
        {
            get
            {
                return this.borderStyle;
            }

            set
            {
                if (this.borderStyle != value)
                {
                    this.borderStyle = value;
                    this.Invalidate();
                }
            }
        }

        /// <summary>
        /// Caption settings: FontData.Underline True draws the caption underlined.
        /// </summary>
        public Appearance Appearance
        {
            get
            {
                if (this.appearance == null)
                {
                    this.appearance = new Appearance();
                }
                return this.appearance;
            }

            set
            {
                this.appearance = value;
                this.Invalidate();
            }
        }

        void ISupportInitialize.BeginInit()
        {
        }

        /// <summary>
        /// Repaints once the designer code has set everything.
        /// </summary>
        void ISupportInitialize.EndInit()
        {
            this.Invalidate();
        }

        private bool UnderlineCaption
        {
            get
            {
                return this.appearance != null && this.appearance.FontData.Underline == DefaultableBoolean.True;
            }
        }

        /// <summary>
        /// The etched GroupBox frame is left to the base class; None, Header and an underlined
        /// caption are drawn here.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            bool underline = this.UnderlineCaption;
            // This stub draws only None, Header and an underlined caption itself; Rounded, Office
            // and the other styles all get the plain etched WinForms GroupBox frame, whereas
            // Infragistics paints each style its own way.
            if (!underline && this.borderStyle != GroupBoxBorderStyle.None && this.borderStyle != GroupBoxBorderStyle.Header)
            {
                base.OnPaint(e);
                return;
            }

            Graphics g = e.Graphics;
            Font font = underline ? this.GetUnderlineFont() : this.Font;
            Color textColor = this.Enabled ? this.ForeColor : SystemColors.GrayText;
            Size textSize = string.IsNullOrEmpty(this.Text) ? Size.Empty : TextRenderer.MeasureText(g, this.Text, font);
            Rectangle bounds = this.ClientRectangle;

            if (this.borderStyle == GroupBoxBorderStyle.None)
            {
                TextRenderer.DrawText(g, this.Text, font, Point.Empty, textColor);
            }
            else if (this.borderStyle == GroupBoxBorderStyle.Header)
            {
                int bandHeight = Math.Max(textSize.Height, font.Height) + 2;
                g.FillRectangle(SystemBrushes.ControlLight, 0, 0, bounds.Width, bandHeight);
                g.DrawRectangle(SystemPens.ControlDark, 0, 0, bounds.Width - 1, bounds.Height - 1);
                TextRenderer.DrawText(g, this.Text, font, new Point(CaptionIndent / 2, 1), textColor);
            }
            else
            {
                int top = font.Height / 2;
                Rectangle frame = new Rectangle(0, top, bounds.Width, bounds.Height - top);
                ControlPaint.DrawBorder3D(g, frame, Border3DStyle.Etched);
                if (textSize.Width > 0)
                {
                    using (SolidBrush back = new SolidBrush(this.BackColor))
                    {
                        g.FillRectangle(back, CaptionIndent - 2, 0, textSize.Width + 2, textSize.Height);
                    }
                    TextRenderer.DrawText(g, this.Text, font, new Point(CaptionIndent - 1, 0), textColor);
                }
            }
        }

        protected override void OnFontChanged(EventArgs e)
        {
            this.DisposeUnderlineFont();
            base.OnFontChanged(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                this.DisposeUnderlineFont();
            }
            base.Dispose(disposing);
        }

        private Font GetUnderlineFont()
        {
            if (this.underlineFont == null)
            {
                this.underlineFont = new Font(this.Font, this.Font.Style | FontStyle.Underline);
            }
            return this.underlineFont;
        }

        private void DisposeUnderlineFont()
        {
            if (this.underlineFont != null)
            {
                this.underlineFont.Dispose();
                this.underlineFont = null;
            }
        }
    }
}
