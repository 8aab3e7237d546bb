/*
 * Base panel for a device macro: it keeps the clock frequency read from the global variables and
 * substitutes channel and macro placeholders into info text. It also clamps, rounds and formats
 * values by unit scale, writes report entries from its child controls, and picks register
 * bit-define units for its own channel. SetExtendInfo stores fCLK before it calls the virtual
 * RefreshTxtRange, so a subclass that overrides RefreshTxtRange already sees the new clock. The
 * virtual methods near the end return false or do nothing until a subclass overrides them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using Infragistics.Win.Misc;
using System.Windows.Forms;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

namespace CaltaTor.TorroVio.CodeGenerator.Devices.DeviceRL78G1F
{
    public class TauFun : MacroControl, IRegisterBitDefineSelector
    {
        /// <summary>
        /// Set by SetExtendInfo or the Fclk setter; the range and display logic in subclasses is
        /// expected to read it through Fclk.
        /// </summary>
        private double fclk;

        /// <summary>
        /// Protected so that subclasses can set it directly as well as through To02.
        /// </summary>
        protected bool to02enable;

        private IContainer components;

        public TauFun()
        {
            this.InitializeComponent();
        }

        public double Fclk
        {
            get
            {
                return this.fclk;
            }
            set
            {
                this.fclk = value;
            }
        }

        public bool To02
        {
            get
            {
                return this.to02enable;
            }
            set
            {
                this.to02enable = value;
            }
        }

        protected override void SetExtendInfo(IDictionary<string, string> globalvars)
        {
            base.SetExtendInfo(globalvars);
            // Parsing with the invariant culture makes "32" or "32.5" read the same under any UI
            // locale; a missing "fCLK" key or a non-numeric value throws here, and then
            // RefreshTxtRange is not reached.
            this.fclk = double.Parse(globalvars["fCLK"], (IFormatProvider)CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service.CultureService.Service.InvariantCulture);
            this.RefreshTxtRange();
        }

        protected override string FormatInfo(string info)
        {
            // A null or empty info gives an empty string; otherwise the text is trimmed first, so
            // surrounding whitespace never survives.
            string result = string.Empty;
            if (!string.IsNullOrEmpty(info))
            {
                result = info.Trim();
                // The replacements run in the order #n, #m, #u, so "TM0#n" with Channel "2"
                // becomes "TM02"; text inserted by an earlier step that contains a later token is
                // replaced again.
                if (result.Contains("#n"))
                {
                    result = result.Replace("#n", this.Channel);
                }
                if (result.Contains("#m"))
                {
                    result = result.Replace("#m", base.MacroName);
                }
                if (result.Contains("#u"))
                {
                    result = result.Replace("#u", base.TopMacro.Channel);
                }
            }
            return result;
        }

        protected virtual void RefreshTxtRange()
        {
        }

        protected string DisplayCurrentValue(TextBox txt, double value, double scale)
        {
            TextBoxRangeInfo textBoxInfo = TextBoxManager.GetTextBoxInfo(txt);
            // The valid value is compared with the box's bounds: when it equals Min the value is
            // raised to at least it, and when it equals Max the value is lowered to at most it.
            // For example, with ValidValue = Min = 0.5, a value of 0.2 is shown as 0.5.
            double min = textBoxInfo.ValidValue;
            if (min == TextBoxManager.GetTextBoxInfo(txt).Min)
            {
                value = ((value < min) ? min : value);
            }
            if (min == TextBoxManager.GetTextBoxInfo(txt).Max)
            {
                value = ((value > min) ? min : value);
            }
            string result;
            // The scale picks the precision: 1000 keeps up to six decimals, 1000000 up to three,
            // and any other scale rounds to a whole number. For example, 1.23456789 at scale
            // 1000000 is shown as "1.235".
            if (scale == 1000.0)
            {
                result = value.ToString("0.######", (IFormatProvider)CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service.CultureService.Service.InvariantCulture);
            }
            else if (scale == 1000000.0)
            {
                result = value.ToString("0.###", (IFormatProvider)CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service.CultureService.Service.InvariantCulture);
            }
            else
            {
                result = value.ToString("0", (IFormatProvider)CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service.CultureService.Service.InvariantCulture);
            }
            return result;
        }

        protected void NotifyClockChanged()
        {
            base.TopMacro.ReceiveMessage((MacroMessage)null);
        }

        /// <summary>
        /// Only direct children of the group are scanned, so radio buttons nested in an inner panel
        /// are missed; if several are checked the last one wins, and nothing is added when none is
        /// checked.
        /// </summary>
        protected static void GenerateReport(ReportInfoCollection report, UltraGroupBox grp)
        {
            RadioButton radioChecked = null;
            List<Control> radioList = new List<Control>();
            foreach (Control ctr in grp.Controls)
            {
                if (ctr is RadioButton)
                {
                    radioList.Add(ctr);
                }
            }
            if (radioList.Count > 0)
            {
                foreach (RadioButton radio in radioList)
                {
                    if (radio != null && radio.Checked)
                    {
                        radioChecked = radio;
                    }
                }
                if (radioChecked != null)
                {
                    report.Add(grp.Text, radioChecked.Text);
                }
            }
        }

        protected static void GenerateReport(ReportInfoCollection report, CheckBox chk)
        {
            report.Add(chk.Text, (!chk.Checked) ? CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service.GeneralMessageService.GetGeneralMessage("StrUnused") : CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service.GeneralMessageService.GetGeneralMessage("StrUsed"));
        }

        /// <summary>
        /// A combo box reports its selected item and a text box its text, each followed by lbltext2
        /// and addinfo2. Any other control adds nothing. A combo box with no selection throws on
        /// SelectedItem.ToString().
        /// </summary>
        protected static void GenerateReport(ReportInfoCollection report, string lbltext1, string addinfo1, Control cmbortxt, string lbltext2, string addinfo2)
        {
            ComboBox cmb = cmbortxt as ComboBox;
            if (cmb != null)
            {
                report.Add(lbltext1 + addinfo1, cmb.SelectedItem.ToString() + lbltext2 + addinfo2);
            }
            TextBox txt = cmbortxt as TextBox;
            if (txt != null)
            {
                report.Add(lbltext1 + addinfo1, txt.Text + lbltext2 + addinfo2);
            }
        }

        /// <summary>
        /// Rounds a limit to the scale's display precision so that the limit stays inside the true
        /// range. A minimum rounds up and a maximum rounds down. For example, at scale 1000000 the
        /// minimum 1.2341 becomes 1.234 plus 0.001, which is 1.235, and the maximum 1.2346 rounds
        /// to 1.235 and then drops to 1.234. Scale 1E+09 works in whole units, and every other
        /// scale uses six decimals.
        /// </summary>
        public static double SetValueWithScale(double input, double scale, bool ismin)
        {
            string tempformat;
            double range = 0.001;
            if (scale == 1E+09)
            {
                tempformat = "0";
                range = 1.0;
            }
            else if (scale == 1000000.0)
            {
                tempformat = "0.###";
                range = 0.001;
            }
            else
            {
                tempformat = "0.######";
                range = 1E-06;
            }
            if (ismin)
            {
                double temp = double.Parse(input.ToString(tempformat, (IFormatProvider)CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service.CultureService.Service.InvariantCulture), (IFormatProvider)CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service.CultureService.Service.InvariantCulture);
                if (input - temp > 0.0)
                {
                    // The sum is formatted and parsed again so that binary error, such as
                    // 1.2349999, does not leak into the result.
                    input = double.Parse((double.Parse(input.ToString(tempformat, (IFormatProvider)CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service.CultureService.Service.InvariantCulture), (IFormatProvider)CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service.CultureService.Service.InvariantCulture) + range).ToString(tempformat, (IFormatProvider)CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service.CultureService.Service.InvariantCulture), (IFormatProvider)CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service.CultureService.Service.InvariantCulture);
                }
                else
                {
                    input = double.Parse(input.ToString(tempformat, (IFormatProvider)CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service.CultureService.Service.InvariantCulture), (IFormatProvider)CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service.CultureService.Service.InvariantCulture);
                }
            }
            else
            {
                double temp = double.Parse(input.ToString(tempformat, (IFormatProvider)CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service.CultureService.Service.InvariantCulture), (IFormatProvider)CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service.CultureService.Service.InvariantCulture);
                if (input - temp < 0.0)
                {
                    input = double.Parse((double.Parse(input.ToString(tempformat, (IFormatProvider)CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service.CultureService.Service.InvariantCulture), (IFormatProvider)CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service.CultureService.Service.InvariantCulture) - range).ToString(tempformat, (IFormatProvider)CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service.CultureService.Service.InvariantCulture), (IFormatProvider)CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service.CultureService.Service.InvariantCulture);
                }
                else
                {
                    input = double.Parse(input.ToString(tempformat, (IFormatProvider)CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service.CultureService.Service.InvariantCulture), (IFormatProvider)CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service.CultureService.Service.InvariantCulture);
                }
            }
            return input;
        }

        public static string GetDivisorTag(int m)
        {
            if (m >= 0)
            {
                string mtag = Math.Pow(2.0, (double)m).ToString((IFormatProvider)CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service.CultureService.Service.InvariantCulture);
                string strBlankTag = string.Empty;
                for (int i = 0; i < 7 - mtag.Length; i++)
                {
                    strBlankTag += " ";
                }
                string strPowerTag = string.Empty;
                if (m == 1)
                {
                    strPowerTag = "/2";
                }
                else if (m != 0)
                {
                    strPowerTag = "/2^" + m.ToString(
                        (IFormatProvider)CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service.CultureService.Service.InvariantCulture);
                }
                return strBlankTag + "/* fCLK" + strPowerTag + " */";
            }
            return string.Empty;
        }

        /// <summary>
        /// Only the last character of the register name is compared with Channel, so the match
        /// works for one-character channel names; a macro that is not in use never selects.
        /// </summary>
        public bool CanSelect(int bitnum, RegisterInformation reginfo)
        {
            if (this.InUse)
            {
                if (((RegisterOperationUnit)reginfo).Name.Substring(((RegisterOperationUnit)reginfo).Name.Length - 1) == base.Channel)
                {
                    return true;
                }
                return false;
            }
            return false;
        }

        /// <summary>
        /// For bit 11, channels "1" and "3" take the first unit and every other channel takes the
        /// second, so the collection needs at least two units there; all other bits take the first
        /// unit.
        /// </summary>
        public virtual RegisterOperationUnit Select(int bitnum, ICollection<RegisterOperationUnit> units, RegisterInformation reginfo)
        {
            if (bitnum == 11)
            {
                if (base.Channel == "1" || base.Channel == "3")
                {
                    return units.ElementAt(0);
                }
                return units.ElementAt(1);
            }
            if (bitnum != 3 && bitnum != 2 && bitnum != 1)
            {
            }
            return units.ElementAt(0);
        }

        /// <summary>
        /// Defaults for subclasses that have no pin or output to report: both queries answer false
        /// and refreshTI01State does nothing.
        /// </summary>
        public virtual bool GetCh0PinUseInfo()
        {
            return false;
        }

        public virtual bool GetCh2OutputEnable()
        {
            return false;
        }

        public virtual void refreshTI01State(bool TI01visible, string conflictedPin, string usedPin, bool hasPin)
        {
        }

        /// <summary>
        /// The component container is released only on an explicit dispose and not during
        /// finalization.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-style setup: registers this control as the container of its TextBoxManager and
        /// of CGResource between BeginInit and EndInit, with layout suspended until the size and
        /// scrolling are set.
        /// </summary>
        private void InitializeComponent()
        {
            ((ISupportInitialize)this.TextBoxManager).BeginInit();
            base.SuspendLayout();
            base.TextBoxManager.ContainerMacro = this;
            CGResource.ContainerMacro = this;
            base.AutoScroll = true;
            base.Name = "TauFun";
            base.Size = new System.Drawing.Size(730, 711);
            ((ISupportInitialize)this.TextBoxManager).EndInit();
            base.ResumeLayout(false);
        }
    }
}
