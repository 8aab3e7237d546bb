// Stand-in for Infragistics.Win.Appearance and Infragistics.Win.FontData, written for this
// project from the way its code uses them; it is not the vendor's code.
using System;

namespace Infragistics.Win
{
    /// <summary>
    /// Display settings handed to a control (UltraGroupBox.Appearance,
    /// UltraTabControlBase.ActiveTabAppearance). Only the font underline is kept; the control that
    /// owns the appearance reads it when it paints.
    /// </summary>
    public class Appearance
    {
        private readonly FontData fontData = new FontData();

        public FontData FontData
        {
            get
            {
                return this.fontData;
            }
        }
    }

    /// <summary>
    /// Font settings of an Appearance.
    /// </summary>
    public class FontData
    {
        private DefaultableBoolean underline = DefaultableBoolean.Default;

        public DefaultableBoolean Underline
        {
            get
            {
                return this.underline;
            }

            set
            {
                this.underline = value;
            }
        }

        /// <summary>
        /// Underline as text, the form the designer code reads from resources. A null, empty or
        /// unknown string means Default, so a missing resource leaves the font as it is.
        /// </summary>
        public string UnderlineAsString
        {
            get
            {
                return this.underline.ToString();
            }

            set
            {
                DefaultableBoolean parsed;
                if (string.IsNullOrEmpty(value)
                    || !Enum.TryParse(value.Trim(), true, out parsed)
                    || !Enum.IsDefined(typeof(DefaultableBoolean), parsed))
                {
                    parsed = DefaultableBoolean.Default;
                }
                this.underline = parsed;
            }
        }
    }
}
