/*
 * Holds the numeric range settings of a Range-type TextBox, together with the last check result
 * the range checker stores in it. RangeType decides which Min and Max values are accepted: Int
 * ranges reject values whose text fails the Int64 check, while Double ranges accept any value.
 * SetInfo writes Min and Max without that check. WrapTxtBoxInfo pairs a box with its info so the
 * component can enumerate the registrations.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Design;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Utility;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro
{
    /// <summary>
    /// The expandable converter lets the property grid open Min, Max and RangeType as
    /// sub-properties, while ToString supplies the collapsed text.
    /// </summary>
    [TypeConverter(typeof(TextBoxRangeInfoConverter))]
    public class TextBoxRangeInfo
    {
        /// <summary>
        /// Set RangeType before Min and Max, since their setters validate against it.
        /// </summary>
        private RangeType rangetype = RangeType.Double;

        private double mmax;
        private double mmin;
        private string displaytext = string.Empty;

        //! error info
        private static string errinfo;

        /// <summary>
        /// Last range check result. IsTextBoxValid compares it with NoError.
        /// </summary>
        private NumberErrorType isvalid;

        private double validvalue;

        [DefaultValue(RangeType.Double)]
        [Category("CGTextBox")]
        public virtual RangeType RangeType
        {
            get
            {
                return this.rangetype;
            }
            set
            {
                this.rangetype = value;
            }
        }

        //! default value
        [DefaultValue(100)]
        [Category("CGTextBox")]
        [RefreshProperties(RefreshProperties.All)]
        public virtual double Max
        {
            get
            {
                return this.mmax;
            }
            set
            {
                // Throws for a value the current RangeType does not accept. SetInfo skips this
                // check, which lets the shared fallback be reset to -1, -1.
                if (!this.CheckValidValue(value, this.rangetype))
                {
                    throw new EngineException("Not valid max value! It should be " + this.rangetype + "!");
                }
                this.mmax = value;
            }
        }

        //! default value
        [DefaultValue(0)]
        [Category("CGTextBox")]
        [RefreshProperties(RefreshProperties.All)]
        public virtual double Min
        {
            get
            {
                return this.mmin;
            }
            set
            {
                if (!this.CheckValidValue(value, this.rangetype))
                {
                    throw new EngineException("Not valid min value! It should be " + this.rangetype + "!");
                }
                this.mmin = value;
            }
        }

        /// <summary>
        /// Converts a null field to an empty string before returning it, so readers never get null.
        /// </summary>
        public static string ErrInfo
        {
            get
            {
                if (string.IsNullOrEmpty(errinfo))
                {
                    errinfo = string.Empty;
                }
                return errinfo;
            }
        }

        #region Constructor

        public TextBoxRangeInfo()
        {
        }

        public TextBoxRangeInfo(double min, double max)
        {
            this.SetInfo(min, max);
        }

        #endregion

        public void SetInfo(double min, double max)
        {
            this.mmin = min;
            this.mmax = max;
        }

        #region Properties



        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public NumberErrorType ErrorType
        {
            get
            {
                return this.isvalid;
            }
            set
            {
                this.isvalid = value;
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double ValidValue
        {
            get
            {
                return this.validvalue;
            }
            set
            {
                this.validvalue = value;
            }
        }
        #endregion

        public override string ToString()
        {
            if (!string.IsNullOrEmpty(this.displaytext))
            {
                return this.displaytext;
            }
            // Without a display text, the collapsed grid text is built from the two bounds, for
            // example Min 0 and Max 100 give "0 ~ 100".
            return this.mmin + " ~ " + this.mmax;
        }

        /// <summary>
        /// Write-only and internal; only TextBoxComponent sets it, on its shared fallback object.
        /// </summary>
        internal string DisplayText
        {
            set
            {
                this.displaytext = value;
            }
        }

        /// <summary>
        /// For Int, the value is formatted with the application's number culture, or the invariant
        /// culture when no culture service exists, and then checked as an Int64 string. isvalid
        /// actually records a failed check, and the method returns its negation. Any other
        /// RangeType returns true.
        /// </summary>
        private bool CheckValidValue(double value, RangeType rangetype)
        {
            bool isvalid = false;
            if (rangetype == RangeType.Int)
            {
                long v = -1;
                System.Globalization.CultureInfo culture = System.Globalization.CultureInfo.InvariantCulture;
                if (CultureService.Service != null)
                {
                    culture = CultureService.Service.NumberCulture;
                }
                if (NumberStringChecker.CheckInt64Valid(value.ToString(culture), out v) != NumberErrorType.NoError)
                {
                    isvalid = true;
                }
            }
            return !isvalid;
        }
    }

    /// <summary>
    /// A box and its range info paired for the range checker's TextBoxInfos list, which EndInit
    /// walks.
    /// </summary>
    public class WrapTxtBoxInfo
    {
        private TextBox tb = null;
        private TextBoxRangeInfo tbinfo = null;

        public WrapTxtBoxInfo(TextBox tb, TextBoxRangeInfo tbinfo)
        {
            this.tb = tb;
            this.tbinfo = tbinfo;
        }

        public TextBox TextBox
        {
            get
            {
                return tb;
            }
            set
            {
                tb = value;
            }
        }

        [Category("CGTextBoxRangeInfo")]
        public TextBoxRangeInfo TextBoxInfo
        {
            get
            {
                return tbinfo;
            }
            set
            {
                tbinfo = value;
            }
        }

        /// <summary>
        /// Shown by the box's name in lists and the property grid.
        /// </summary>
        public override string ToString()
        {
            return tb.Name;
        }
    }
}
