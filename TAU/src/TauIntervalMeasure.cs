/*
 * Configures one timer channel for interval measurement in a Windows Forms control and turns the
 * settings into register bits, tags, function names and report rows for code generation.
 * InitilizeByChannelCore creates the clock selector and narrows the input-source list by channel
 * and pin count. SetExtendInfo later feeds in global values such as fIL, fSUB and trigger links,
 * then refreshes the source list and notice labels. Through the IClockLineNeeder members,
 * GetClockList reports whether the selected source needs a clock line, and DoAfterClockCalculate
 * rebuilds the range list and binds clockselector to a line. The GetInuse* overrides and
 * GetReportCore then read the controls and the allocated line, and the methods share
 * clockselector, usedLines, unusedLines and the inrefresh flag.
 */
namespace CaltaTor.TorroVio.CodeGenerator.Devices.DeviceRL78G1F
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Text;
    using System.Windows.Forms;
    using Infragistics.Win;
    using Infragistics.Win.Misc;
    using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine;
    using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;
    using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;
    using System.Linq;

    /// <summary>
    /// Only channels "0" and "1" offer a choice of input source. Every other channel always
    /// measures its TI pin, so most branches below compare Channel against these two string values.
    /// </summary>
    public class TauIntervalMeasure : TauFun, IClockLineNeeder, IClockProvider
    {
        #region IClockLineNeeder Members
        /// <summary>
        /// container the used clock for Clock Channel
        /// </summary>
        private ClockSelector clockselector;

        /// <summary>
        /// Tag for temp calculation
        /// </summary>
        private bool inrefresh = false;

        /// <summary>
        /// Filled by RefreshMeasureRangeItems with those of lines "0" and "1" whose NowMValue is
        /// negative, meaning no divisor is assigned yet. It is cleared at the start of each
        /// refresh.
        /// </summary>
        private List<ClockLine> unusedLines = new List<ClockLine>();

        /// <summary>
        /// Filled by RefreshMeasureRangeItems with those of lines "0" and "1" that already have a
        /// divisor (NowMValue &gt;= 0). A chosen range reuses one of these lines when its m
        /// matches.
        /// </summary>
        private List<ClockLine> usedLines = new List<ClockLine>();

        /// <summary>
        /// Holds the lblRangInfo text as first loaded, with its "xxx" and "yyy" placeholders, so
        /// that RefreshRangInformation can fill it again on every refresh.
        /// </summary>
        private string ranginfo;

        /// <summary>
        /// Parsed from the global "fIL" value in SetExtendInfo, but only on channel "1". On other
        /// channels it stays 0.
        /// </summary>
        private double fIL;

        /// <summary>
        /// Parsed from the global "fSUB" value on channel "1" only. RefreshInputSource treats a
        /// value of 0 as no fSUB clock being available.
        /// </summary>
        private double fSUB;

        /// <summary>
        /// Pin count of the target part, taken from the platform descriptor. It is compared as a
        /// string against "24" and "32" to decide which sources are offered.
        /// </summary>
        private string pinCount;

        /// <summary>
        /// Set by RefreshTriggerInfo from "ELC_TAU00" on channel "0" or "ELC_TAU01" on channel "1".
        /// While it is false and ELC is selected, the unlinked-source notice is shown.
        /// </summary>
        private bool elcTarget;

        /// <summary>
        /// This flag and the TRDIO flags below are set only on channel "0". Each one tells whether
        /// the matching TRDIO source is linked, and a false flag shows the notice when that source
        /// is selected.
        /// </summary>
        private bool trdiob0Target;

        private bool trdioc0Target;

        private bool trdiod0Target;

        /// <summary>
        /// For the TRDIO*1 flags, a "true" from either the TMRD0 key or the TMRD1 key counts as
        /// linked.
        /// </summary>
        private bool trdioa1Target;

        private bool trdiob1Target;

        private bool trdioc1Target;

        private bool trdiod1Target;

        //storage pin conflict information
        private string pinConflictUsed1 = GeneralMessageService.GetGeneralMessage("PinConflictUsed1");

        /// <summary>
        /// The conflict text is assembled as conflicted pin, this message, the using pin, then this
        /// second message.
        /// </summary>
        private string pinConflictUsed2 = GeneralMessageService.GetGeneralMessage("PinConflictUsed2");

        /// <summary>
        /// Fetched with the true flag and used for the output text built in refreshTI01State. The
        /// field below, fetched without the flag, feeds the display text.
        /// </summary>
        private string pinConflict = ErrorMessageService.GetErrorMessage("PinConflictDetected", true);

        private string pinConflictInfo = ErrorMessageService.GetErrorMessage("PinConflictDetected");

        /// <summary>
        /// The item list most recently passed to cmbInputSel.SetItemVisible. It is rebuilt by
        /// InitilizeByChannelCore and by each branch of RefreshInputSource.
        /// </summary>
        private object[] visibleitems;

        /// <summary>
        /// Initializes a new instance of the TauIntervalMeasure class.
        /// </summary>
        /// <param name="mname">The Macro Name.</param>
        public TauIntervalMeasure(string mname) :
            base()
        {
            // Builds the controls only. Channel-dependent setup waits for InitilizeByChannelCore,
            // because the channel is not known yet.
            this.InitializeComponent();
            this.MacroType = mname;
        }

        /// <summary>
        /// Get the Extended Fun Information.
        /// </summary>
        /// <returns>the Extended Fun Information</returns>
        protected override FunCollection GetInuseExtendFun()
        {
            // Function names are built from the top macro's name and this channel. For a macro
            // named M and channel "2", the first entry is "M_Channel2_Start".
            FunCollection funs = new FunCollection();

            funs.Add(string.Format("{0}_Channel{1}_Start", this.TopMacro.MacroName, this.Channel));
            funs.Add(string.Format("{0}_Channel{1}_Stop", this.TopMacro.MacroName, this.Channel));
            funs.Add(string.Format("{0}_Channel{1}_Get_PulseWidth", this.TopMacro.MacroName, this.Channel));

            return funs;
        }

        /// <summary>
        /// Get the Extended Register Information.
        /// </summary>
        /// <returns>the Extended Register Information</returns>
        protected override RegisterSetCollection GetInuseExtendReigsterSet()
        {
            // Each entry names a register, a bit index and a value. The register names below get
            // the unit number from TopMacro.Channel appended.
            RegisterSetCollection regset = new RegisterSetCollection();

            //the common used register
            regset.Add("TOM" + int.Parse(this.TopMacro.Channel), int.Parse(this.Channel), RegisterBitValue.BIT0);
            // The bit index is this channel's number. With unit "0" and channel "3", bit 3 of TOL0
            // is set to BIT0. int.Parse throws if either string is not a number.
            regset.Add("TOL" + int.Parse(this.TopMacro.Channel), int.Parse(this.Channel), RegisterBitValue.BIT0);
            regset.Add("TO" + int.Parse(this.TopMacro.Channel), int.Parse(this.Channel), RegisterBitValue.BIT0);
            regset.Add("TOE" + int.Parse(this.TopMacro.Channel), int.Parse(this.Channel), RegisterBitValue.BIT0);
            // TS and TT are the two registers in this group whose channel bit gets BIT1. The four
            // above get BIT0.
            regset.Add("TS" + int.Parse(this.TopMacro.Channel), int.Parse(this.Channel), RegisterBitValue.BIT1);
            regset.Add("TT" + int.Parse(this.TopMacro.Channel), int.Parse(this.Channel), RegisterBitValue.BIT1);

            //channel1 about TIOS0x  
            if (this.Channel.Equals("1"))
            {
                // On channel "1", only TIOS0 bits 2 to 0 carry the source choice. The string is
                // read once and tested in order.
                string s = this.cmbInputSel.SelectedAttach.ToString();
                // The TIOS0 bits are chosen by substring match on the selected attach. The
                // branches are ordered, so the first source name found wins.
                if (s.Contains("fIL"))
                {
                    regset.Add("TIOS0", 2, RegisterBitValue.BIT1);
                    regset.Add("TIOS0", 1, RegisterBitValue.BIT0);
                    regset.Add("TIOS0", 0, RegisterBitValue.BIT0);
                }
                else if (s.Contains("ELC"))
                {
                    regset.Add("TIOS0", 2, RegisterBitValue.BIT0);
                    regset.Add("TIOS0", 1, RegisterBitValue.BIT0);
                    regset.Add("TIOS0", 0, RegisterBitValue.BIT1);
                }
                else if (s.Contains("fSUB"))
                {
                    regset.Add("TIOS0", 2, RegisterBitValue.BIT1);
                    regset.Add("TIOS0", 1, RegisterBitValue.BIT0);
                    regset.Add("TIOS0", 0, RegisterBitValue.BIT1);
                }
                else
                {
                    regset.Add("TIOS0", 2, RegisterBitValue.BIT0);
                    regset.Add("TIOS0", 1, RegisterBitValue.BIT0);
                    regset.Add("TIOS0", 0, RegisterBitValue.BIT0);
                }
            }
            else if (this.Channel.Equals("0"))
            {
                // On channel "0", bit 4 separates ELC from the other sources. Bits 7 to 5 are
                // added only for non-ELC sources, so an ELC selection leaves them without an entry
                // here.
                if ((this.cmbInputSel.SelectedAttach.ToString()).Contains("ELC"))
                {
                    regset.Add("TIOS0", 4, RegisterBitValue.BIT1);
                }
                else
                {
                    regset.Add("TIOS0", 4, RegisterBitValue.BIT0);

                    // These are independent ifs, not else-ifs. If one attach contained several of
                    // these names, the last matching block would add the final bits. The shown
                    // attach names each match only one block.
                    if ((this.cmbInputSel.SelectedAttach.ToString()).Contains("TI"))
                    {
                        regset.Add("TIOS0", 7, RegisterBitValue.BIT0);
                        regset.Add("TIOS0", 6, RegisterBitValue.BIT0);
                        regset.Add("TIOS0", 5, RegisterBitValue.BIT0);
                    }

                    if ((this.cmbInputSel.SelectedAttach.ToString()).Contains("TRDIOB0"))
                    {
                        regset.Add("TIOS0", 7, RegisterBitValue.BIT0);
                        regset.Add("TIOS0", 6, RegisterBitValue.BIT0);
                        regset.Add("TIOS0", 5, RegisterBitValue.BIT1);
                    }

                    if ((this.cmbInputSel.SelectedAttach.ToString()).Contains("TRDIOD0"))
                    {
                        regset.Add("TIOS0", 7, RegisterBitValue.BIT0);
                        regset.Add("TIOS0", 6, RegisterBitValue.BIT1);
                        regset.Add("TIOS0", 5, RegisterBitValue.BIT0);
                    }

                    if ((this.cmbInputSel.SelectedAttach.ToString()).Contains("TRDIOA1"))
                    {
                        regset.Add("TIOS0", 7, RegisterBitValue.BIT0);
                        regset.Add("TIOS0", 6, RegisterBitValue.BIT1);
                        regset.Add("TIOS0", 5, RegisterBitValue.BIT1);
                    }

                    if ((this.cmbInputSel.SelectedAttach.ToString()).Contains("TRDIOC1"))
                    {
                        regset.Add("TIOS0", 7, RegisterBitValue.BIT1);
                        regset.Add("TIOS0", 6, RegisterBitValue.BIT0);
                        regset.Add("TIOS0", 5, RegisterBitValue.BIT0);
                    }

                    if ((this.cmbInputSel.SelectedAttach.ToString()).Contains("TRDIOB1"))
                    {
                        regset.Add("TIOS0", 7, RegisterBitValue.BIT1);
                        regset.Add("TIOS0", 6, RegisterBitValue.BIT0);
                        regset.Add("TIOS0", 5, RegisterBitValue.BIT1);
                    }

                    if ((this.cmbInputSel.SelectedAttach.ToString()).Contains("TRDIOD1"))
                    {
                        regset.Add("TIOS0", 7, RegisterBitValue.BIT1);
                        regset.Add("TIOS0", 6, RegisterBitValue.BIT1);
                        regset.Add("TIOS0", 5, RegisterBitValue.BIT0);
                    }

                    if ((this.cmbInputSel.SelectedAttach.ToString()).Contains("TRDIOC0"))
                    {
                        regset.Add("TIOS0", 7, RegisterBitValue.BIT1);
                        regset.Add("TIOS0", 6, RegisterBitValue.BIT1);
                        regset.Add("TIOS0", 5, RegisterBitValue.BIT1);
                    }
                }
            }

            //the special about TMR and TMRxx
            string tmrname = "TMR" + this.TopMacro.Channel + this.Channel;

            //for MD15 and MD14
            if (this.clockselector.AllocLine != null)
            {
                // Only line names "0" and "1" give bits 15 and 14. A line with any other name adds
                // no entry for these two bits.
                if (this.clockselector.AllocLine.LineName == "0")
                {
                    regset.Add(tmrname, 15, RegisterBitValue.BIT0);
                    regset.Add(tmrname, 14, RegisterBitValue.BIT0);
                }
                else if (this.clockselector.AllocLine.LineName == "1")
                {
                    regset.Add(tmrname, 15, RegisterBitValue.BIT1);
                    regset.Add(tmrname, 14, RegisterBitValue.BIT0);
                }
            }
            else
            {
                // With no line allocated, bits 15 and 14 take the same values as line "0".
                regset.Add(tmrname, 15, RegisterBitValue.BIT0);
                regset.Add(tmrname, 14, RegisterBitValue.BIT0);
            }

            //for CKS1
            if (this.Channel != "1" && this.Channel != "3")
            {
                regset.Add(tmrname, 11, RegisterBitValue.BIT0);
            }
            else
            {
                regset.Add(tmrname, 11, RegisterBitValue.BIT0);
            }

            //for MD13
            regset.Add(tmrname, 12, RegisterBitValue.BIT0);

            //for MD12
            regset.Add(tmrname, 10, RegisterBitValue.BIT0);

            //for MD11~MD10
            regset.Add(tmrname, 9, RegisterBitValue.BIT0);
            regset.Add(tmrname, 8, RegisterBitValue.BIT1);

            //for OLS
            regset.Add(tmrname, 3, RegisterBitValue.BIT0);

            //for MD02
            regset.Add(tmrname, 2, RegisterBitValue.BIT1);

            //for MD0
            regset.Add(tmrname, 1, RegisterBitValue.BIT0);

            // Of the TMR register, this method gives entries for bits 15, 14, 12, 11, 10, 9, 8, 3,
            // 2 and 1 only. Every other bit gets no entry from here.
            return regset;
        }

        /// <summary>
        /// Get the Extended Tag Information.
        /// </summary> 
        /// <returns>the Extended Tag Information</returns>
        protected override TagCollection GetInuseExtendTag()
        {
            // Tags are grouped as input source, clock line and divisor, start interrupt, and mode.
            // Several carry a null value, so only their presence matters.
            TagCollection tags = new TagCollection();

            if (this.Channel.Equals("1"))
            {
                // Matching here is exact, while the register code above matches substrings. A new
                // attach must satisfy both.
                if (this.cmbInputSel.SelectedAttach.ToString() == "fIL")
                {
                    tags.Add("TAU_INPUT_SOURCE", "_04_TAU_CH1_INPUT_fIL");
                }
                else if (this.cmbInputSel.SelectedAttach.ToString() == "fSUB")
                {
                    tags.Add("TAU_INPUT_SOURCE", "_05_TAU_CH1_INPUT_fSUB");
                }
                else if (this.cmbInputSel.SelectedAttach.ToString() == "ELC")
                {
                    tags.Add("TAU_INPUT_SOURCE", "_01_TAU_CH1_INPUT_fELC");
                }
                else
                {
                    tags.Add("TAU_INPUT_SOURCE", "_00_TAU_CH1_INPUT_TI01");
                    // The TI pin tag is added only when the channel takes its input from the pin.
                    // Channels other than 0 and 1 always use the pin.
                    tags.Add("TI_PIN_USED", null);
                }
            }
            else if (this.Channel.Equals("0"))
            {
                // Channel "0" has no fIL or fSUB tag. Every non-ELC source, the TRDIO sources
                // included, takes the else branch and gets the TI00 tag and TI_PIN_USED.
                if (this.cmbInputSel.SelectedAttach.ToString() == "ELC")
                {
                    tags.Add("TAU_INPUT_SOURCE", "_10_TAU_CH0_INPUT_ELC");
                }
                else
                {
                    tags.Add("TAU_INPUT_SOURCE", "_00_TAU_CH0_INPUT_TI00");
                    tags.Add("TI_PIN_USED", null);
                }
            }
            else
            {
                tags.Add("TI_PIN_USED", null);
            }

            if (this.Channel.Equals("1") || this.Channel.Equals("0"))
            {
                // Marks channels whose source combo is shown. It matches the grpSource visibility
                // set in InitilizeByChannelCore.
                tags.Add("INPUT_SOURCE_CAN_SELECT", null);
            }

            if (this.clockselector.AllocLine != null)
            {
                // Lines other than "0" and "1" add no TAU_CHANNEL_CLOCK tag, yet they still get
                // the divisor tags below.
                if (this.clockselector.AllocLine.LineName == "0")
                {
                    tags.Add("TAU_CHANNEL_CLOCK", "_0000_TAU_CLOCK_SELECT_CKM0");
                }
                else if (this.clockselector.AllocLine.LineName == "1")
                {
                    tags.Add("TAU_CHANNEL_CLOCK", "_8000_TAU_CLOCK_SELECT_CKM1");
                }

                // A negative NowMValue means the line has no divisor yet, so it is emitted as 2^0
                // = 1.
                if (this.clockselector.AllocLine.NowMValue >= 0)
                {
                    // The divisor is emitted as the integer 2^m. For example, m = 4 gives "16".
                    tags.Add("TAU_CHANNEL_DIVISOR", ((int)(Math.Pow(2, (double)this.clockselector.AllocLine.NowMValue))).ToString(CultureService.Service.InvariantCulture));
                    // The description tag takes the raw m, while the divisor tag above takes 2^m.
                    // Both must be given the same m.
                    tags.Add("TAU_CHANNEL_DIVISOR_DES", GetDivisorTag(this.clockselector.AllocLine.NowMValue));
                }
                else
                {
                    tags.Add("TAU_CHANNEL_DIVISOR", ((int)(Math.Pow(2, (double)0))).ToString(CultureService.Service.InvariantCulture));
                    tags.Add("TAU_CHANNEL_DIVISOR_DES", GetDivisorTag(0));
                }
            }
            else
            {
                // Without an allocated line, the clock tag falls back to the line "0" value,
                // matching the register fallback in GetInuseExtendReigsterSet.
                tags.Add("TAU_CHANNEL_CLOCK", "_0000_TAU_CLOCK_SELECT_CKM0");
                // When no line is allocated, the divisor falls back to the m of the first line the
                // top macro lists. It becomes 0 when that list is empty or the m is negative
                // (unset), giving a divisor of 2^0 = 1.
                int divisor = ((Tau)this.TopMacro).NowLinelist.Count > 0 ? (((Tau)this.TopMacro).NowLinelist[0].NowMValue >= 0 ? ((Tau)this.TopMacro).NowLinelist[0].NowMValue : 0) : 0;
                tags.Add("TAU_CHANNEL_DIVISOR", ((int)(Math.Pow(2, (double)divisor))).ToString(CultureService.Service.InvariantCulture));
                tags.Add("TAU_CHANNEL_DIVISOR_DES", GetDivisorTag(divisor));
            }

            // The start interrupt choice is emitted only as a tag here. The designer gives
            // chkStartINT no register bits.
            if (chkStartINT.Checked)
            {
                tags.Add("TAU_START_INT_USE", "_0001_TAU_START_INT_USED");
            }
            else
            {
                tags.Add("TAU_START_INT_USE", "_0000_TAU_START_INT_UNUSED");
            }

            // Channels 1 and 3 get the 16-bit mode tag. All other channels get the
            // combination-slave tag.
            if (this.Channel != "1" && this.Channel != "3")
            {
                tags.Add("TAU_MODE_SELECTION", "_0000_TAU_COMBINATION_SLAVE");
            }
            else
            {
                tags.Add("TAU_MODE_SELECTION", "_0000_TAU_16BITS_MODE");
            }

            return tags;
        }

        /// <summary>
        /// Get the Current Values of Properties that Have Effect to Code Generation. 
        /// </summary>
        /// <returns>the Information needed to generate report</returns>
        protected override ReportInfoCollection GetReportCore()
        {
            // Rows are added in screen order: source, range, noise filter, start interrupt, edge,
            // interrupt enable, then priority.
            ReportInfoCollection list = new ReportInfoCollection();         

            // The source group is reported only where it is visible, on channels "0" and "1".
            if (this.Channel.Equals("1") || this.Channel.Equals("0"))
            {
                GenerateReport(list, this.grpSource);
            }

            if (this.Channel.Equals("0"))
            {
                // "TI0#n" is the only source with an interval range, so the range and its info
                // text are reported only for it.
                if (this.cmbInputSel.SelectedAttach.ToString() == "TI0#n")
                {
                    // label1 holds the trigger notice that RefreshTriggerInfo copies from lblinfo.
                    // It is empty when no notice applies.
                    GenerateReport(list, this.lblInputSel.Text, string.Empty, this.cmbInputSel, ",", this.label1.Text);
                    GenerateReport(list, this.lblIntervalRange.Text, string.Empty, this.cmbRange, ", ", this.lblRangInfo.Text);
                    GenerateReport(list, this.chkNoiseFilter);
                }
                else if (this.cmbInputSel.SelectedAttach.ToString() == "ELC")
                {
                    // ELC gets no noise filter row, matching the disabled checkbox that
                    // cmbInputSel_SelectedIndexChanged sets for ELC.
                    GenerateReport(list, this.lblInputSel.Text, string.Empty, this.cmbInputSel, ",", this.label1.Text);
                }
                else
                {
                    // The TRDIO sources report the noise filter but no range, because the range
                    // group is disabled for any source other than "TI0#n".
                    GenerateReport(list, this.lblInputSel.Text, string.Empty, this.cmbInputSel, ",", this.label1.Text);
                    GenerateReport(list, this.chkNoiseFilter);
                }
            }

            if (this.Channel.Equals("1"))
            {
                if (this.cmbInputSel.SelectedAttach.ToString() == "TI0#n")
                {
                    GenerateReport(list, this.lblInputSel.Text, string.Empty, this.cmbInputSel, ",", this.label1.Text);
                    GenerateReport(list, this.lblIntervalRange.Text, string.Empty, this.cmbRange, ", ", this.lblRangInfo.Text);
                    GenerateReport(list, this.chkNoiseFilter);
                }
                else
                {
                    // On channel "1", fIL, fSUB and ELC report only the source row. The noise
                    // filter is disabled for all three.
                    GenerateReport(list, this.lblInputSel.Text, string.Empty, this.cmbInputSel, ",", this.label1.Text);
                }
            }

            // Channels other than "0" and "1" get no source, range or noise filter row, so their
            // report begins here.
            GenerateReport(list, this.chkStartINT);

            GenerateReport(list, this.grpInputEdge);

            GenerateReport(list, chkINTEn);

            // The priority row appears only while the interrupt is enabled, the same condition
            // chkINTEn_CheckedChanged uses to enable the priority combo.
            if (chkINTEn.Checked)
            {
                GenerateReport(list, this.lblINTCR00Priority.Text, string.Empty, this.cmbINTCR00Priority, string.Empty, string.Empty);
            }

            return list;
        }

        /// <summary>
        ///  Show the Default Values to the User Control.
        /// </summary>
        protected override void ShowDefaultCore()
        {
            // The first visible range item becomes the default, which depends on the lines already
            // allocated.
            foreach (ContentItem item in cmbRange.AllContentItems)
            {
                // Visibility comes from RefreshMeasureRangeItems. When both selectable lines are
                // already taken, only the divisors they run at remain, so one of those becomes the
                // default.
                if (item.Visible)
                {
                    cmbRange.SelectedAttach = item.Attach;
                    break;
                }
            }

            if (this.Channel.Equals("1") || this.Channel.Equals("0"))
            {
                // Only channels with a source combo get a default source. The pin source is the
                // one that enables the range group and noise filter.
                this.cmbInputSel.SelectedAttach = "TI0#n";
            }

            this.chkNoiseFilter.Checked = false;
            this.chkStartINT.Checked = false;
            this.rdoFallEdge.Checked = true;
            // With the interrupt enabled by default, the priority combo defaults to "Low", and its
            // item sets both TMPR bits to 1.
            chkINTEn.Checked = true;
            this.cmbINTCR00Priority.SelectedAttach = "Low";
        }

        /// <summary>
        /// function called when user control initialized in a new channel
        /// </summary>
        /// <param name="channel">the current channel</param>
        /// <param name="project">the Project infomation</param>
        protected override void InitilizeByChannelCore(string channel, IProject project)
        {
            // The base call runs before the channel-specific setup below.
            base.InitilizeByChannelCore(channel, project);

            // A new selector is made per channel, with CheckValid as its validity test.
            // GetClockList and the register and tag code dereference clockselector, so none of
            // them may run before this method.
            this.clockselector = new ClockSelector(this);
            this.clockselector.ValidCheck = CheckValid;

            // Captures the template text before RefreshRangInformation first overwrites the label.
            this.ranginfo = this.lblRangInfo.Text;

            // The pin count decides which sources are offered here and later in
            // RefreshInputSource.
            this.pinCount = PlatformService.GetPlatformDescriptor(project).PinCount;

            if (!this.Channel.Equals("1") && !this.Channel.Equals("0"))
            {
                this.grpSource.Enabled = false;
                this.grpSource.Visible = false;
                // Setting the height to 0 collapses the hidden group so the remaining groups move
                // up.
                this.grpSource.Height = 0;
            }
            else
            {
                this.grpSource.Enabled = true;
                this.grpSource.Visible = true;

                // On 24-pin parts, when PIOR27 reads "0", TRDIOC0 is left out of channel 0's
                // source list.
                if (this.Channel.Equals("0"))
                {
                    if (this.pinCount == "24" && PiorService.GetPiorValue(this.RelatedProject, "PIOR27") == "0")
                    {
                        // On 24-pin parts with PIOR27 at "0", channel "0" gets the full TRDIO list
                        // except TRDIOC0.
                        this.visibleitems = new object[] { "TI0#n", "ELC", "TRDIOB0", "TRDIOD0", "TRDIOA1", "TRDIOB1", "TRDIOC1", "TRDIOD1" };
                    }
                    else
                    {
                        this.visibleitems = new object[] { "TI0#n", "ELC", "TRDIOB0", "TRDIOC0", "TRDIOD0", "TRDIOA1", "TRDIOB1", "TRDIOC1", "TRDIOD1" };
                    }

                    // Channel "0" never lists fIL or fSUB, which only channel "1" can use.
                    this.cmbInputSel.SetItemVisible(this.visibleitems);
                }
                else
                {
                    // On 24- and 32-pin parts, fSUB is never offered on channel 1.
                    if (this.pinCount == "24" || this.pinCount == "32")
                    {
                        // This list is only the starting point. RefreshInputSource narrows it
                        // again once fIL, fSUB and Fclk are known.
                        this.visibleitems = new object[] { "TI0#n", "fIL", "ELC" };
                    }
                    else
                    {
                        this.visibleitems = new object[] { "TI0#n", "fIL", "fSUB", "ELC" };
                    }

                    this.cmbInputSel.SetItemVisible(this.visibleitems);
                }
            }

            // Row 0 of the layout is collapsed to zero height on every channel. grpSource is only
            // shown or hidden on top of that.
            this.tlpIntervalMeasure.RowStyles[0].Height = 0;

            // The "#u" and "#n" placeholders in the range error text become the unit and channel
            // numbers.
            this.cmbRange.SelectedItemNoValidErrorInfo = this.cmbRange.SelectedItemNoValidErrorInfo.Replace("#u", this.TopMacro.Channel).Replace("#n", this.Channel);
        }

        /// <summary>
        /// Get information from Global Tag to Macro.
        /// </summary>
        /// <param name="globalvars">Global Tags</param>
        protected override void SetExtendInfo(IDictionary<string, string> globalvars)
        {
            // The base call runs first, so Fclk and the other inherited values read below are
            // updated before use.
            base.SetExtendInfo(globalvars);

            // fIL and fSUB are read only on channel "1", the only channel that offers them as
            // sources.
            if (this.Channel == "1")
            {
                // These lines require globalvars to hold "fIL" and "fSUB" as invariant-culture
                // numbers. A missing key throws.
                this.fIL = double.Parse(globalvars["fIL"], CultureService.Service.InvariantCulture);
                this.fSUB = double.Parse(globalvars["fSUB"], CultureService.Service.InvariantCulture);
                // This must run after fIL and fSUB are parsed, because RefreshInputSource compares
                // Fclk against them.
                this.RefreshInputSource();
            }

            // This runs on every channel. On channels other than "0" and "1" it sets no trigger
            // flags, so it only updates lblinfo and label1 from the current selection.
            this.RefreshTriggerInfo(globalvars);

            // This runs last so that clock recalculation sees the refreshed input source and
            // trigger state.
            this.NotifyClockChanged();
        }

        /// <summary>
        /// To judge if the Pin is used used in current macro.
        /// </summary>
        /// <returns> if the Pin is used used in current macro</returns>
        public override bool GetCh0PinUseInfo()
        {
            // A channel that is not in use never claims its pin, whatever its source.
            if (this.InUse)
            {
                // The channel claims its pin only while in use with the pin source selected.
                if (this.cmbInputSel.SelectedAttach.ToString() == "TI0#n")
                {
                    return true;
                }
            }

            // This is reached when the channel is not in use or a non-pin source is selected.
            return false;
        }

        /// <summary>
        /// Refresh the state of the content item which is dependent on the pin allocation.
        /// </summary>
        /// <param name="TI01visible">whether the input pin item can be used</param>
        /// <param name="conflictedPin">the conflicted pin</param>
        /// <param name="usedPin">the pin which uses it</param>
        /// <param name="hasPin">whether the pin exists</param>
        public override void refreshTI01State(bool TI01visible, string conflictedPin, string usedPin, bool hasPin)
        {
            // Nothing changes while the channel is not in use, so its item keeps whatever state it
            // had before.
            if (this.InUse)
            {
                // The output text adds the spacing from GetSpaceStringFormErrorId after the first
                // line. The display text below leaves it out but is otherwise the same.
                string outPutInfo = this.pinConflict + Environment.NewLine + this.GetSpaceStringFormErrorId() + conflictedPin + pinConflictUsed1 + usedPin + pinConflictUsed2;
                string displayInfo = this.pinConflictInfo + Environment.NewLine + conflictedPin + pinConflictUsed1 + usedPin + pinConflictUsed2;

                // Index 0 is the "TI0#n" item, the first entry in cmbInputSel.
                this.RefreshContentItemState(0, TI01visible, outPutInfo, displayInfo, hasPin);
            }
        }

        /// <summary>
        /// Maps the pin state onto ChangeCmbItemImageIndex. A hidden item is blocked with
        /// outPutInfo, and a visible item with a pin is unblocked with an empty message.
        /// </summary>
        public void RefreshContentItemState(int itemIndex, bool visible, string outPutInfo, string displayInfo, bool hasPin)
        {
            if (visible)
            {
                // A visible item that has no pin is left unchanged, so an earlier block stays in
                // place.
                if (hasPin)
                {
                    this.ChangeCmbItemImageIndex(itemIndex, true, string.Empty);
                }
            }
            else
            {
                this.ChangeCmbItemImageIndex(itemIndex, false, outPutInfo);
            }
        }

        /// <summary>
        /// Looks up the item by position in AllContentItems, so an index outside the item list
        /// throws. It toggles the item's CustomerMutex flag and replaces its message.
        /// </summary>
        public void ChangeCmbItemImageIndex(int index, bool isenable, string err)
        {
            ContentItem item = this.cmbInputSel.AllContentItems[index];
            if (!isenable)
            {
                // The CustomerMutex bit marks the item as blocked by a pin conflict. Clearing the
                // bit re-enables it without touching other mutex flags.
                item.MutexType |= MutexType.CustomerMutex;
            }
            else
            {
                item.MutexType &= ~MutexType.CustomerMutex;
            }
            
            // Called after the flag changes so the combo's state refresh sees the updated
            // MutexType.
            this.SetControlState(this.cmbInputSel);

            // The message is replaced on every call. An enable call passes an empty string, which
            // clears the old conflict text.
            item.MessageData = new CustomerMutexMessage(err);
        }

        /// <summary>
        /// Get all Clocklines which is needed to do the clock calculation and allocation.
        /// </summary>
        /// <param name="linelist">the line list information</param>
        /// <returns>all Clocklines which is needed to do the clock calculation and allocation</returns>    
        public List<ClockSelector> GetClockList(List<ClockLine> linelist)
        {
            // The returned list holds clockselector when the source needs a clock line, and is
            // empty otherwise.
            List<ClockSelector> cl = new List<ClockSelector>();

            // The selector is cleared on every call so that an allocation from a previous source
            // does not carry over.
            this.clockselector.Clear();
            // fIL and fSUB are the only sources that need a clock line from the allocator.
            if (this.cmbInputSel.SelectedAttach.ToString() == "fIL" || this.cmbInputSel.SelectedAttach.ToString() == "fSUB")
            {
                this.clockselector.Tag = "mustalloc";
                cl.Add(this.clockselector);
            }
            else
            {
                // An empty Tag lets RefreshMeasureRangeItems pick the line from the chosen range
                // instead.
                this.clockselector.Tag = string.Empty;
            }

            return cl;
        }

        /// <summary>
        /// Do Sth.after the allocation of clock
        /// </summary>
        /// <param name="clklinelist">a clock line list allocated</param>
        /// <param name="clklist">a clock selector list still not allocated</param>
        public void DoAfterAllocClock(List<ClockLine> clklinelist, List<ClockSelector> clklist)
        {
        }

        /// <summary>
        /// Do sth. After the a new clocklist calculation ok
        /// </summary>
        /// <param name="clklines">the clocklines which is calculated now.</param>
        public void DoAfterClockCalculate(List<ClockLine> clklines)
        {
            // While the channel is disabled or not in use, the range list, range text and line
            // binding keep their previous state.
            if (this.MacroState != MacroState.DisableState && this.InUse)
            {
                this.RefreshMeasureRangeItems(clklines);
            }
        }

        /// <summary>
        /// check if the result of "clock / divisor"  is equal to the menber
        /// </summary>
        /// <param name="cs">the clock selector</param>
        /// <param name="dividedclock">the divided clock</param>
        /// <returns>valid or not</returns>
        private bool CheckValid(ClockSelector cs, double dividedclock)
        {
            // The divided clock must equal Fclk * 1000 exactly. This is a direct double comparison
            // with no tolerance.
            return dividedclock == this.Fclk * 1000;
        }

        /// <summary>
        /// Sorts lines "0" and "1" by whether they already have a divisor, limits cmbRange to the
        /// divisors still possible, and refreshes the range text. Unless the source is fIL or fSUB,
        /// it also binds clockselector to a line at the chosen divisor. For example, with line "0"
        /// at m = 3 and line "1" unset, all range items stay available. Choosing "fCLK/2^5" then
        /// finds no line at 5, so line "1" is claimed and set to m = 5.
        /// </summary>
        private void RefreshMeasureRangeItems(List<ClockLine> clklines)
        {
            // inrefresh suppresses cmbRange_SelectedIndexChanged while the items are rebuilt.
            // Without it, changing the visible items would send a message to TopMacro from inside
            // a clock calculation.
            this.inrefresh = true;

            // Both lists are rebuilt from scratch, so lines from an earlier calculation do not
            // remain.
            this.usedLines.Clear();
            this.unusedLines.Clear();

            foreach (ClockLine line in clklines)
            {
                // Lines "2" and "3" are never offered for the range selection, so only lines "0"
                // and "1" are sorted into used and unused.
                if (line.LineName != "2" && line.LineName != "3")
                {
                    if (line.NowMValue >= 0)
                    {
                        this.usedLines.Add(line);
                    }
                    else
                    {
                        this.unusedLines.Add(line);
                    }
                }
            }

            // If any selectable line is still free, every range item stays available, and only the
            // empty placeholder is hidden. Once both lines are taken, the range list shrinks to
            // the divisors those lines already run at.
            if (this.unusedLines.Count > 0)
            {
                this.cmbRange.SetItemInVisible(new object[] { string.Empty });
            }
            else
            {
                // There are exactly two slots, one for each of lines "0" and "1". This relies on
                // usedLines never holding more than two lines, because lines "2" and "3" are
                // filtered out above. A third line would overflow the array.
                object[] visibleItems = new object[] { string.Empty, string.Empty };
                int totalcount = 0;
                foreach (ClockLine line in this.usedLines)
                {
                    // A line at m = 3 becomes "fCLK/2^3", the Attach text of the matching range
                    // item. If clklines holds only one of lines "0" and "1", the second slot stays
                    // string.Empty.
                    visibleItems[totalcount] = "fCLK/2^" + line.NowMValue.ToString(CultureService.Service.InvariantCulture);
                    totalcount++;
                }

                this.cmbRange.SetItemVisible(visibleItems);
            }

            // RefreshRangInformation reads the error on cmbRange, so it runs after the item list
            // has changed.
            this.RefreshRangInformation();

            // For fIL or fSUB the selector is marked "mustalloc" and the clock allocator picks its
            // line. Only for other sources does the chosen range decide the line here.
            if ((this.clockselector.Tag as string) != "mustalloc")
            {
                if (string.IsNullOrEmpty(this.ErrorProviderManager.GetError(this.cmbRange)))
                {
                    // Substring(7) drops the "fCLK/2^" prefix, so "fCLK/2^5" yields m = 5. This
                    // runs only when cmbRange shows no error, and that check is what keeps
                    // SelectedAttach non-null here.
                    int newm = int.Parse(this.cmbRange.SelectedAttach.ToString().Substring(7), CultureService.Service.InvariantCulture);

                    bool isuse = false;
                    foreach (ClockLine line in this.usedLines)
                    {
                        if (line.NowMValue == newm)
                        {
                            // The line is shared with any other user already at this divisor, so
                            // its NowMValue is left unchanged.
                            this.clockselector.AllocLine = line;
                            isuse = true;
                            break;
                        }
                    }

                    if (!isuse)
                    {
                        // No used line already runs at the chosen divisor, so the first free line
                        // is claimed and set to it. This is reached only when the list of free
                        // lines is non-empty. If usedLines is empty and unusedLines is empty too,
                        // indexing [0] throws.
                        this.clockselector.AllocLine = this.unusedLines[0];
                        this.clockselector.AllocLine.NowMValue = newm;
                        // The divided clock is stored in the same unit that CheckValid compares
                        // against, Fclk * 1000. For example, Fclk = 32 and m = 5 give 32000 / 32 =
                        // 1000.
                        this.clockselector.AllocLine.NowDividedClock = this.Fclk * 1000 / Math.Pow(2, this.clockselector.AllocLine.NowMValue);
                    }
                }
            }

            // The flag is cleared only when the method reaches this line. Range changes after that
            // are forwarded again.
            this.inrefresh = false;
        }

        /// <summary>
        /// Fills the range label from the selected divisor. When cmbRange has an error, it shows a
        /// red invalid-item message instead.
        /// </summary>
        private void RefreshRangInformation()
        {
            if (string.IsNullOrEmpty(this.ErrorProviderManager.GetError(this.cmbRange)))
            {
                // Like the parse in RefreshMeasureRangeItems, this assumes the "fCLK/2^m" form of
                // the range Attach values.
                string nows = this.cmbRange.SelectedAttach.ToString().Substring(7);
                // This is the label's lower bound, computed as 2000 divided by (Fclk / 2^m), Fclk
                // in kHz. For example, Fclk = 32000 and m = 5 give 2000 / 1000 = 2. The result is
                // printed with at most three decimals and replaces "xxx".
                string rangfor03 = (2000 / (this.Fclk / (Math.Pow(2, double.Parse(nows, CultureService.Service.InvariantCulture))))).ToString("0.###", CultureService.Service.InvariantCulture);
                // This is the upper bound, 0x20000 (131072) counts of the divided clock. For
                // example, Fclk = 32000 and m = 5 give 131072 / 1000 = 131.072. The result replaces
                // "yyy".
                string rangfor10k = (0x20000 / (this.Fclk / (Math.Pow(2, double.Parse(nows, CultureService.Service.InvariantCulture))))).ToString("0.###", CultureService.Service.InvariantCulture);

                // The normal colour matches the designer setting, and the error branch below
                // changes it to red.
                this.lblRangInfo.ForeColor = SystemColors.HotTrack;
                // ranginfo keeps the template captured at initialization. Reading lblRangInfo.Text
                // again would find the placeholders already replaced.
                this.lblRangInfo.Text = this.ranginfo.Replace("xxx", rangfor03).Replace("yyy", rangfor10k);
            }
            else
            {
                this.lblRangInfo.ForeColor = Color.Red;
                // The template is not used in the error case, so ranginfo stays intact for the
                // next valid selection.
                this.lblRangInfo.Text = "(" + ErrorMessageService.GetErrorMessage("InvalidCmbItem", false) + ")";
            }
        }

        /// <summary>
        /// Fires for user changes and for changes caused by a refresh. The inrefresh flag tells the
        /// two apart.
        /// </summary>
        private void cmbRange_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!this.inrefresh)
            {
                // A user-made range change is forwarded so that the top macro can reallocate the
                // clock. Changes made during a refresh are ignored.
                this.TopMacro.ReceiveMessage(null);
            }
        }

        private void chkINTEn_CheckedChanged(object sender, EventArgs e)
        {
            // The priority label and combo are enabled together, following the interrupt checkbox.
            this.lblINTCR00Priority.Enabled = this.cmbINTCR00Priority.Enabled = chkINTEn.Checked;
        }

        /// <summary>
        /// Sets the trigger-link flags from global values on channels "0" and "1", then shows or
        /// hides the notice for the selected source.
        /// </summary>
        private void RefreshTriggerInfo(IDictionary<string, string> globalvars)
        {
            if (this.Channel == "0")
            {
                // These keys must be present in globalvars, since the indexer throws when one is
                // missing. The TRDIO*1 lines below accept a match from either TMRD0 or TMRD1.
                this.elcTarget = globalvars["ELC_TAU00"] == "true";
                // Only the exact string "true" counts as linked. Any other value leaves the flag
                // false.
                this.trdiob0Target = (globalvars["TRDIOB0_TMRD0"] == "true");
                this.trdioc0Target = (globalvars["TRDIOC0_TMRD0"] == "true");
                this.trdiod0Target = (globalvars["TRDIOD0_TMRD0"] == "true");

                this.trdioa1Target = (globalvars["TRDIOA1_TMRD0"] != null && globalvars["TRDIOA1_TMRD0"] == "true") || (globalvars["TRDIOA1_TMRD1"] != null && globalvars["TRDIOA1_TMRD1"] == "true");
                this.trdiob1Target = (globalvars["TRDIOB1_TMRD0"] != null && globalvars["TRDIOB1_TMRD0"] == "true") || (globalvars["TRDIOB1_TMRD1"] != null && globalvars["TRDIOB1_TMRD1"] == "true");
                this.trdioc1Target = (globalvars["TRDIOC1_TMRD0"] != null && globalvars["TRDIOC1_TMRD0"] == "true") || (globalvars["TRDIOC1_TMRD1"] != null && globalvars["TRDIOC1_TMRD1"] == "true");
                this.trdiod1Target = (globalvars["TRDIOD1_TMRD0"] != null && globalvars["TRDIOD1_TMRD0"] == "true") || (globalvars["TRDIOD1_TMRD1"] != null && globalvars["TRDIOD1_TMRD1"] == "true");
            }

            if (this.Channel == "1")
            {
                // On channel "1", ELC is the only source with a link flag.
                this.elcTarget = globalvars["ELC_TAU01"] == "true";
            }

            // The source combo has no selection until one is made, for example on channels where
            // ShowDefaultCore does not set one.
            if (this.cmbInputSel.SelectedAttach != null)
            {
                // Only the first matching unlinked trigger source is reported. label1 mirrors the
                // message so the report can include it.
                if (!this.elcTarget && this.cmbInputSel.SelectedAttach.ToString() == "ELC")
                {
                    // The "xxx" placeholder in the shared message becomes the source name.
                    this.lblinfo.Text = GeneralMessageService.GetGeneralMessage("INT_Unused_Info").Replace("xxx", "ELC");
                    this.lblinfo.Visible = true;
                    this.label1.Text = this.lblinfo.Text;
                }
                else if (!this.trdiob0Target && this.cmbInputSel.SelectedAttach.ToString() == "TRDIOB0")
                {
                    this.lblinfo.Text = GeneralMessageService.GetGeneralMessage("INT_Unused_Info").Replace("xxx", "TRDIOB0");
                    this.lblinfo.Visible = true;
                    this.label1.Text = this.lblinfo.Text;
                }
                else if (!this.trdioc0Target && this.cmbInputSel.SelectedAttach.ToString() == "TRDIOC0")
                {
                    this.lblinfo.Text = GeneralMessageService.GetGeneralMessage("INT_Unused_Info").Replace("xxx", "TRDIOC0");
                    this.lblinfo.Visible = true;
                    this.label1.Text = this.lblinfo.Text;
                }
                else if (!this.trdiod0Target && this.cmbInputSel.SelectedAttach.ToString() == "TRDIOD0")
                {
                    this.lblinfo.Text = GeneralMessageService.GetGeneralMessage("INT_Unused_Info").Replace("xxx", "TRDIOD0");
                    this.lblinfo.Visible = true;
                    this.label1.Text = this.lblinfo.Text;
                }
                else if (!this.trdioa1Target && this.cmbInputSel.SelectedAttach.ToString() == "TRDIOA1")
                {
                    this.lblinfo.Text = GeneralMessageService.GetGeneralMessage("INT_Unused_Info").Replace("xxx", "TRDIOA1");
                    this.lblinfo.Visible = true;
                    this.label1.Text = this.lblinfo.Text;
                }
                else if (!this.trdiob1Target && this.cmbInputSel.SelectedAttach.ToString() == "TRDIOB1")
                {
                    this.lblinfo.Text = GeneralMessageService.GetGeneralMessage("INT_Unused_Info").Replace("xxx", "TRDIOB1");
                    this.lblinfo.Visible = true;
                    this.label1.Text = this.lblinfo.Text;
                }
                else if (!this.trdioc1Target && this.cmbInputSel.SelectedAttach.ToString() == "TRDIOC1")
                {
                    this.lblinfo.Text = GeneralMessageService.GetGeneralMessage("INT_Unused_Info").Replace("xxx", "TRDIOC1");
                    this.lblinfo.Visible = true;
                    this.label1.Text = this.lblinfo.Text;
                }
                else if (!this.trdiod1Target && this.cmbInputSel.SelectedAttach.ToString() == "TRDIOD1")
                {
                    this.lblinfo.Text = GeneralMessageService.GetGeneralMessage("INT_Unused_Info").Replace("xxx", "TRDIOD1");
                    this.lblinfo.Visible = true;
                    this.label1.Text = this.lblinfo.Text;
                }
                else
                {
                    // This covers linked sources and the sources without a link flag, "TI0#n", fIL
                    // and fSUB.
                    this.lblinfo.Visible = false;
                    this.label1.Text = string.Empty;
                }
            }
        }

        /// <summary>
        /// Recomputes which sources channel "1" offers from pin count, fSUB and Fclk. A source that
        /// is selected but no longer usable is flagged with an error instead of being hidden.
        /// </summary>
        private void RefreshInputSource()
        {
            // Other channels are left untouched, because only channel "1" offers fIL or fSUB.
            if (this.Channel == "1")
            {
                // On parts other than 24- and 32-pin, fSUB can be offered, so this branch decides
                // between fIL, fSUB, both or neither.
                if (this.pinCount != "24" && this.pinCount != "32")                  
                {
                    // fSUB = 0 is treated as no subsystem clock. If fSUB is currently selected,
                    // the error is kept rather than the item being hidden.
                    if (this.fSUB == 0)
                    {
                        if (this.cmbInputSel.SelectedAttach.ToString() == "fSUB")
                        {
                            this.ErrorProviderManager.SetError(this.cmbInputSel, ErrorMessageService.GetErrorMessage("ClockNotUse").Replace("xxx", "fSUB"));
                        }
                        else
                        {
                            // fSUB is dropped because its clock is 0, and fIL stays available.
                            this.visibleitems = new object[] { "TI0#n", "fIL", "ELC" };
                            this.ErrorProviderManager.SetError(this.cmbInputSel, string.Empty);
                            this.cmbInputSel.SetItemVisible(this.visibleitems);
                        }
                    }
                    else
                    {
                        // When fCLK equals 32.768 (the fSUB value), fSUB cannot also be the count
                        // source. The check is an exact double comparison.
                        if (this.Fclk == 32.768)
                        {
                            if (this.cmbInputSel.SelectedAttach.ToString() == "fSUB")
                            {
                                this.ErrorProviderManager.SetError(this.cmbInputSel, ErrorMessageService.GetErrorMessage("NoClock"));
                            }
                            else
                            {
                                // When fSUB is non-zero and this Fclk test matches, fIL and fSUB
                                // are both hidden.
                                this.visibleitems = new object[] { "TI0#n", "ELC" };
                                this.ErrorProviderManager.SetError(this.cmbInputSel, string.Empty);
                                this.cmbInputSel.SetItemVisible(this.visibleitems);
                            }
                        }
                        else
                        {
                            // The full list is restored and any earlier error on the source combo
                            // is cleared.
                            this.visibleitems = new object[] { "TI0#n", "fIL", "fSUB", "ELC" };
                            this.cmbInputSel.SetItemVisible(this.visibleitems);

                            this.ErrorProviderManager.SetError(this.cmbInputSel, string.Empty);
                        }
                    }
                }
                else
                {
                    // On small parts, fIL is allowed only while fCLK is not fIL itself.
                    if (this.Fclk != this.fIL)
                    {
                        // On 24- and 32-pin parts, fSUB is never listed, and fIL stays available
                        // while Fclk differs from fIL.
                        this.ErrorProviderManager.SetError(this.cmbInputSel, string.Empty);
                        this.visibleitems = new object[] { "TI0#n", "fIL", "ELC" };
                        this.cmbInputSel.SetItemVisible(this.visibleitems);
                    }
                    else
                    {
                        if (this.cmbInputSel.SelectedAttach.ToString() == "fIL")
                        {
                            this.ErrorProviderManager.SetError(this.cmbInputSel, ErrorMessageService.GetErrorMessage("NoClock"));
                        }
                        else
                        {
                            // fIL is hidden because Fclk equals fIL and fIL is not selected.
                            this.visibleitems = new object[] { "TI0#n", "ELC" };
                            this.ErrorProviderManager.SetError(this.cmbInputSel, string.Empty);
                            this.cmbInputSel.SetItemVisible(this.visibleitems);
                        }
                    }
                }
            }
        }

        private bool InputSourceSlowEnough(double fX)
        {
            // This is true when half a period of fX exceeds one fCLK period by more than 0.01. For
            // example, fX = 10 and Fclk = 32 give 0.05 - 0.03125 - 0.01 > 0.
            return ((1 / (2 * fX)) - (1 / this.Fclk) - 0.01) > 0;
        }
        #endregion

        /// <summary>
        /// Adds a channel "1" check on top of the base check. An error left on the source combo by
        /// RefreshInputSource blocks generation when fSUB or fIL is selected.
        /// </summary>
        protected override bool CheckInputCore(bool canoutput)
        {
            // A failed base check returns false at once, before any channel "1" check.
            bool isok = base.CheckInputCore(canoutput);

            if (isok)
            {
                if (this.Channel == "1")
                {
                    // On channel 1, an error still shown on the source combo blocks generation
                    // only for fSUB and fIL. Other sources pass.
                    if (!string.IsNullOrEmpty(this.ErrorProviderManager.GetError(this.cmbInputSel)))
                    {
                        if (this.cmbInputSel.SelectedAttach.ToString() == "fSUB")
                        {
                            if (canoutput)
                            {
                                MessageAttachData attachdata = new MessageAttachData();
                                // The message carries cmbInputSel under the key "errorcontrol".
                                attachdata.Add("errorcontrol", this.cmbInputSel);

                                this.SendMessage(ErrorMessageService.GetErrorMessage("ClockNotUse", true).Replace("xxx", "fSUB"), attachdata);
                            }
                            // The result is false whether or not a message is sent. canoutput
                            // controls only the message.
                            return false;
                        }
                        else if (this.cmbInputSel.SelectedAttach.ToString() == "fIL")
                        {
                            if (canoutput)
                            {
                                MessageAttachData attachdata = new MessageAttachData();
                                attachdata.Add("errorcontrol", this.cmbInputSel);
                                this.SendMessage(ErrorMessageService.GetErrorMessage("NoClock", true), attachdata);
                            }

                            return false;
                        }
                    }

                    // On channel "1" this returns true whenever the base check passed and no
                    // blocking source error was found.
                    return true;
                }
                else
                {
                    // For other channels the base result is returned unchanged, which is true at
                    // this point.
                    return isok;
                }
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Reacts to a new source by refreshing the trigger notice, edge and range controls, the
        /// channel "1" source list and the noise filter. It then asks for a clock recalculation.
        /// </summary>
        private void cmbInputSel_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.Channel == "0" || this.Channel == "1")
            {
                // The trigger flags are re-read so the notice matches the newly selected source.
                this.RefreshTriggerInfo(this.CurrentGlobalValueInfo);

                if (this.cmbInputSel.SelectedAttach != null)
                {
                    if (this.cmbInputSel.SelectedAttach.ToString() == "ELC")
                    {
                        // ELC input forces a falling edge and disables the edge and range choices.
                        this.rdoFallEdge.Checked = true;

                        // Only the falling edge stays selectable for ELC.
                        this.rdoRisEdge.Enabled = false;
                        this.rdoBothEdge.Enabled = false;
                        this.grpInputRange.Enabled = false;
                    }
                    else
                    {
                        // Leaving ELC re-enables the edge choices. The range group set here is
                        // overridden below.
                        this.rdoRisEdge.Enabled = true;
                        this.rdoBothEdge.Enabled = true;
                        this.grpInputRange.Enabled = true;
                    }
                }
            }

            // RefreshInputSource runs before the enable states below, so its visibility changes
            // take effect first.
            if (this.Channel == "1")
            {
                this.RefreshInputSource();
            }

            // This sets the final state of the range group for every channel. For example,
            // selecting TRDIOB0 on channel "0" enables the group above, and this line disables it
            // again.
            if (this.cmbInputSel.SelectedAttach.ToString() == "TI0#n")
            {
                this.grpInputRange.Enabled = true;
                this.lblRangInfo.Visible = true;
            }
            else
            {
                this.grpInputRange.Enabled = false;
                this.lblRangInfo.Visible = false;
            }

            // The noise filter applies only to pin inputs, so it is disabled for ELC, fSUB and
            // fIL.
            if (this.cmbInputSel.SelectedAttach.ToString() == "ELC" || this.cmbInputSel.SelectedAttach.ToString() == "fSUB" || this.cmbInputSel.SelectedAttach.ToString() == "fIL")
            {
                this.chkNoiseFilter.Enabled = false;
            }
            else
            {
                this.chkNoiseFilter.Enabled = true;
            }

            // Changing the source can add or drop the "mustalloc" request in GetClockList, so the
            // clock lines must be recalculated.
            this.NotifyClockChanged();
        }

        #region Component Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private TableLayoutPanel tlpIntervalMeasure;
        /// <summary>
        /// Its four items carry the TMPR bit pairs for the priorities "High", "Level1", "Level2"
        /// and "Low".
        /// </summary>
        private CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox cmbINTCR00Priority;
        private ContentItem contentItem5;
        private ContentItem contentItem6;
        private ContentItem contentItem7;
        private ContentItem contentItem8;
        private UltraGroupBox grpInputRange;
        private Label lblRangInfo;
        /// <summary>
        /// Its 16 items have Attach values "fCLK/2^0" to "fCLK/2^15". RefreshMeasureRangeItems
        /// shows or hides them and parses m from the selected one.
        /// </summary>
        private CodeGeneratorEngine.Macro.ContentCombox cmbRange;
        private ContentItem contentItem1;
        private ContentItem contentItem2;
        private ContentItem contentItem3;
        private ContentItem contentItem4;
        private ContentItem contentItem9;
        private ContentItem contentItem10;
        private ContentItem contentItem11;
        private ContentItem contentItem12;
        private ContentItem contentItem13;
        private ContentItem contentItem14;
        private ContentItem contentItem15;
        private ContentItem contentItem16;
        private ContentItem contentItem17;
        private ContentItem contentItem18;
        private ContentItem contentItem19;
        private ContentItem contentItem20;
        private ContentItem contentItem21;
        private ContentItem contentItem22;
        private ContentItem contentItem23;
        private ContentItem contentItem24;
        private ContentItem contentItem25;
        private ContentItem contentItem26;
        private ContentItem contentItem27;
        private ContentItem contentItem28;
        private ContentItem contentItem29;
        private Label lblIntervalRange;
        private UltraGroupBox grpInPulse;
        /// <summary>
        /// Mirrors the lblinfo notice so that GetReportCore can include it in the report.
        /// </summary>
        private Label label1;
        private Label lbInoutSource;
        private UltraGroupBox grpInputEdge;
        private RadioButton rdoFallEdge;
        private RadioButton rdoRisEdge;
        private RadioButton rdoBothEdge;
        private UltraGroupBox grpInterrupt;
        private CheckBox chkNoiseFilter;
        private CheckBox chkINTEn;
        private Label lblINTCR00Priority;
        private PictureBox pictureBox1;
        private PictureBox pictureBox2;
        private PictureBox pictureBox3;
        private CheckBox chkStartINT;
        private UltraGroupBox grpSource;
        /// <summary>
        /// Items in order: "TI0#n", "fIL", "fSUB", "ELC", then seven TRDIO sources.
        /// refreshTI01State depends on "TI0#n" staying at index 0.
        /// </summary>
        private CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox cmbInputSel;
        private ContentItem contentItem39;
        private ContentItem contentItem40;
        private ContentItem contentItem41;
        private ContentItem contentItem42;
        private ContentItem contentItem43;
        private ContentItem contentItem44;
        private ContentItem contentItem30;
        private ContentItem contentItem31;
        private ContentItem contentItem32;
        private ContentItem contentItem33;
        private ContentItem contentItem34;
        private Label lblInputSel;
        /// <summary>
        /// Shows the unlinked trigger notice set by RefreshTriggerInfo, and stays hidden otherwise.
        /// </summary>
        private Label lblinfo;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // Disposes the components that the designer registered in the container.
                components.Dispose();
            }

            // The base class is disposed on both paths, after the container.
            base.Dispose(disposing);
        }
 			
        /// <summary>
        /// Sets the register bit strings, tags, function names and Attach values as designer
        /// properties. The Attach strings set here are the exact values the methods above compare
        /// against, so renaming an item means updating those comparisons too.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TauIntervalMeasure));
            this.contentItem5 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.cmbINTCR00Priority = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox(this.components);
            this.contentItem6 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem7 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem8 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.rdoFallEdge = new System.Windows.Forms.RadioButton();
            this.rdoRisEdge = new System.Windows.Forms.RadioButton();
            this.rdoBothEdge = new System.Windows.Forms.RadioButton();
            this.chkNoiseFilter = new System.Windows.Forms.CheckBox();
            this.chkStartINT = new System.Windows.Forms.CheckBox();
            this.chkINTEn = new System.Windows.Forms.CheckBox();
            this.lblINTCR00Priority = new System.Windows.Forms.Label();
            this.tlpIntervalMeasure = new System.Windows.Forms.TableLayoutPanel();
            this.grpInputRange = new Infragistics.Win.Misc.UltraGroupBox();
            this.lblRangInfo = new System.Windows.Forms.Label();
            this.cmbRange = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox(this.components);
            this.contentItem1 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem2 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem3 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem4 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem9 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem10 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem11 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem12 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem13 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem14 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem15 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem16 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem17 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem18 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem19 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem20 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.lblIntervalRange = new System.Windows.Forms.Label();
            this.grpInPulse = new Infragistics.Win.Misc.UltraGroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lbInoutSource = new System.Windows.Forms.Label();
            this.grpInputEdge = new Infragistics.Win.Misc.UltraGroupBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.grpInterrupt = new Infragistics.Win.Misc.UltraGroupBox();
            this.grpSource = new Infragistics.Win.Misc.UltraGroupBox();
            this.cmbInputSel = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox(this.components);
            this.contentItem39 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem40 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem30 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem41 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem42 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem43 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem44 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem31 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem32 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem33 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem34 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.lblInputSel = new System.Windows.Forms.Label();
            this.lblinfo = new System.Windows.Forms.Label();
            this.contentItem21 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem22 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem23 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem24 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem25 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem26 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem27 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem28 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem29 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbINTCR00Priority)).BeginInit();
            this.tlpIntervalMeasure.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpInputRange)).BeginInit();
            this.grpInputRange.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpInPulse)).BeginInit();
            this.grpInPulse.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpInputEdge)).BeginInit();
            this.grpInputEdge.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpInterrupt)).BeginInit();
            this.grpInterrupt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpSource)).BeginInit();
            this.grpSource.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbInputSel)).BeginInit();
            this.SuspendLayout();
            // 
            // contentItem5
            // 
            this.contentItem5.Attach = "High";
            this.contentItem5.AttachData = null;
            this.contentItem5.OnwerContentCombox = this.cmbINTCR00Priority;
            this.contentItem5.RegisterBitsString = "Name=TMPR1#u#n,bitvalue=0 | Name=TMPR0#u#n,bitvalue=0";
            this.contentItem5.Tag = "INTCR_PRIORITY=High,PRIORITYKEY=INTCR_PRIORITY";
            resources.ApplyResources(this.contentItem5, "contentItem5");
            // 
            // cmbINTCR00Priority
            // 
            this.cmbINTCR00Priority.ContainerMacro = this;
            this.cmbINTCR00Priority.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbINTCR00Priority.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbINTCR00Priority.ErrorDisplayControl = null;
            this.cmbINTCR00Priority.Items.AddRange(new object[] {
            this.contentItem5,
            this.contentItem6,
            this.contentItem7,
            this.contentItem8});
            this.cmbINTCR00Priority.LastItem = null;
            resources.ApplyResources(this.cmbINTCR00Priority, "cmbINTCR00Priority");
            this.cmbINTCR00Priority.Name = "cmbINTCR00Priority";
            this.cmbINTCR00Priority.SelectedAttach = null;
            CGResource.SetSettingName(this.cmbINTCR00Priority, "");
            CGResource.SetUnCheckedRegisterBitsString(this.cmbINTCR00Priority, resources.GetString("cmbINTCR00Priority.UnCheckedRegisterBitsString"));
            // 
            // contentItem6
            // 
            this.contentItem6.Attach = "Level1";
            this.contentItem6.AttachData = null;
            this.contentItem6.OnwerContentCombox = this.cmbINTCR00Priority;
            this.contentItem6.RegisterBitsString = "Name=TMPR1#u#n,bitvalue=0 | Name=TMPR0#u#n,bitvalue=1";
            this.contentItem6.Tag = "INTCR_PRIORITY=Level1,PRIORITYKEY=INTCR_PRIORITY";
            resources.ApplyResources(this.contentItem6, "contentItem6");
            // 
            // contentItem7
            // 
            this.contentItem7.Attach = "Level2";
            this.contentItem7.AttachData = null;
            this.contentItem7.OnwerContentCombox = this.cmbINTCR00Priority;
            this.contentItem7.RegisterBitsString = "Name=TMPR1#u#n,bitvalue=1 | Name=TMPR0#u#n,bitvalue=0";
            this.contentItem7.Tag = "INTCR_PRIORITY=Level2,PRIORITYKEY=INTCR_PRIORITY";
            resources.ApplyResources(this.contentItem7, "contentItem7");
            // 
            // contentItem8
            // 
            this.contentItem8.Attach = "Low";
            this.contentItem8.AttachData = null;
            this.contentItem8.OnwerContentCombox = this.cmbINTCR00Priority;
            this.contentItem8.RegisterBitsString = "Name=TMPR1#u#n,bitvalue=1 | Name=TMPR0#u#n,bitvalue=1";
            this.contentItem8.Tag = "INTCR_PRIORITY=Low,PRIORITYKEY=INTCR_PRIORITY";
            resources.ApplyResources(this.contentItem8, "contentItem8");
            // 
            // rdoFallEdge
            // 
            resources.ApplyResources(this.rdoFallEdge, "rdoFallEdge");
            this.rdoFallEdge.Checked = true;
            this.rdoFallEdge.Name = "rdoFallEdge";
            CGResource.SetRegisterBitsString(this.rdoFallEdge, "");
            CGResource.SetSettingName(this.rdoFallEdge, "");
            this.rdoFallEdge.TabStop = true;
            CGResource.SetUnCheckedRegisterBitsString(this.rdoFallEdge, "");
            this.rdoFallEdge.UseVisualStyleBackColor = true;
            // 
            // rdoRisEdge
            // 
            resources.ApplyResources(this.rdoRisEdge, "rdoRisEdge");
            this.rdoRisEdge.Name = "rdoRisEdge";
            CGResource.SetRegisterBitsString(this.rdoRisEdge, "");
            CGResource.SetSettingName(this.rdoRisEdge, "");
            CGResource.SetUnCheckedRegisterBitsString(this.rdoRisEdge, "");
            this.rdoRisEdge.UseVisualStyleBackColor = true;
            // 
            // rdoBothEdge
            // 
            resources.ApplyResources(this.rdoBothEdge, "rdoBothEdge");
            this.rdoBothEdge.Name = "rdoBothEdge";
            CGResource.SetRegisterBitsString(this.rdoBothEdge, "");
            CGResource.SetSettingName(this.rdoBothEdge, "");
            CGResource.SetUnCheckedRegisterBitsString(this.rdoBothEdge, "");
            this.rdoBothEdge.UseVisualStyleBackColor = true;
            // 
            // chkNoiseFilter
            // 
            resources.ApplyResources(this.chkNoiseFilter, "chkNoiseFilter");
            this.chkNoiseFilter.Name = "chkNoiseFilter";
            CGResource.SetRegisterBitsString(this.chkNoiseFilter, "Name=TNFEN#u#n,bitvalue=1");
            CGResource.SetSettingName(this.chkNoiseFilter, "inputfilter");
            CGResource.SetTag(this.chkNoiseFilter, "TAU_INPUT_FILTER");
            CGResource.SetUnCheckedRegisterBitsString(this.chkNoiseFilter, "Name=TNFEN#u#n,bitvalue=0");
            this.chkNoiseFilter.UseVisualStyleBackColor = true;
            // 
            // chkStartINT
            // 
            resources.ApplyResources(this.chkStartINT, "chkStartINT");
            this.chkStartINT.Name = "chkStartINT";
            CGResource.SetRegisterBitsString(this.chkStartINT, "");
            CGResource.SetSettingName(this.chkStartINT, "");
            CGResource.SetUnCheckedRegisterBitsString(this.chkStartINT, "");
            // 
            // chkINTEn
            // 
            resources.ApplyResources(this.chkINTEn, "chkINTEn");
            this.chkINTEn.Checked = true;
            this.chkINTEn.CheckState = System.Windows.Forms.CheckState.Checked;
            CGResource.SetFun(this.chkINTEn, "tm40_channel#n_interrupt");
            CGResource.SetInt(this.chkINTEn, "INTTM0#n");
            this.chkINTEn.Name = "chkINTEn";
            CGResource.SetRegisterBitsString(this.chkINTEn, "");
            CGResource.SetSettingName(this.chkINTEn, "");
            CGResource.SetTag(this.chkINTEn, "TAU_INTTM0_USE");
            CGResource.SetUnCheckedRegisterBitsString(this.chkINTEn, "");
            this.chkINTEn.CheckedChanged += new System.EventHandler(this.chkINTEn_CheckedChanged);
            // 
            // lblINTCR00Priority
            // 
            resources.ApplyResources(this.lblINTCR00Priority, "lblINTCR00Priority");
            this.lblINTCR00Priority.Name = "lblINTCR00Priority";
            CGResource.SetRegisterBitsString(this.lblINTCR00Priority, "");
            CGResource.SetSettingName(this.lblINTCR00Priority, "");
            CGResource.SetUnCheckedRegisterBitsString(this.lblINTCR00Priority, "");
            // 
            // tlpIntervalMeasure
            // 
            resources.ApplyResources(this.tlpIntervalMeasure, "tlpIntervalMeasure");
            this.tlpIntervalMeasure.Controls.Add(this.grpInputRange, 0, 1);
            this.tlpIntervalMeasure.Controls.Add(this.grpInPulse, 0, 2);
            this.tlpIntervalMeasure.Controls.Add(this.grpInputEdge, 0, 3);
            this.tlpIntervalMeasure.Controls.Add(this.grpInterrupt, 0, 4);
            this.tlpIntervalMeasure.Controls.Add(this.grpSource, 0, 0);
            this.tlpIntervalMeasure.Name = "tlpIntervalMeasure";
            CGResource.SetRegisterBitsString(this.tlpIntervalMeasure, "");
            CGResource.SetSettingName(this.tlpIntervalMeasure, "");
            CGResource.SetUnCheckedRegisterBitsString(this.tlpIntervalMeasure, "");
            // 
            // grpInputRange
            // 
            this.grpInputRange.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSoft;
            this.grpInputRange.Controls.Add(this.lblRangInfo);
            this.grpInputRange.Controls.Add(this.cmbRange);
            this.grpInputRange.Controls.Add(this.lblIntervalRange);
            resources.ApplyResources(this.grpInputRange, "grpInputRange");
            this.grpInputRange.Name = "grpInputRange";
            CGResource.SetRegisterBitsString(this.grpInputRange, "");
            CGResource.SetSettingName(this.grpInputRange, "");
            CGResource.SetUnCheckedRegisterBitsString(this.grpInputRange, "");
            // 
            // lblRangInfo
            // 
            resources.ApplyResources(this.lblRangInfo, "lblRangInfo");
            this.lblRangInfo.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblRangInfo.Name = "lblRangInfo";
            CGResource.SetRegisterBitsString(this.lblRangInfo, "");
            CGResource.SetSettingName(this.lblRangInfo, "");
            CGResource.SetUnCheckedRegisterBitsString(this.lblRangInfo, "");
            // 
            // cmbRange
            // 
            this.cmbRange.ContainerMacro = this;
            this.cmbRange.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbRange.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRange.ErrorDisplayControl = null;
            this.cmbRange.Items.AddRange(new object[] {
            this.contentItem1,
            this.contentItem2,
            this.contentItem3,
            this.contentItem4,
            this.contentItem9,
            this.contentItem10,
            this.contentItem11,
            this.contentItem12,
            this.contentItem13,
            this.contentItem14,
            this.contentItem15,
            this.contentItem16,
            this.contentItem17,
            this.contentItem18,
            this.contentItem19,
            this.contentItem20});
            this.cmbRange.LastItem = null;
            resources.ApplyResources(this.cmbRange, "cmbRange");
            this.cmbRange.Name = "cmbRange";
            this.cmbRange.SelectedAttach = null;
            CGResource.SetSettingName(this.cmbRange, "");
            CGResource.SetUnCheckedRegisterBitsString(this.cmbRange, "Empty | Empty | Empty | Empty | Empty | Empty | Empty | Empty | Empty | Empty | Empty" +
    " | Empty | Empty | Empty | Empty | Empty");
            this.cmbRange.SelectedIndexChanged += new System.EventHandler(this.cmbRange_SelectedIndexChanged);
            // 
            // contentItem1
            // 
            this.contentItem1.Attach = "fCLK/2^0";
            this.contentItem1.AttachData = null;
            this.contentItem1.OnwerContentCombox = this.cmbRange;
            resources.ApplyResources(this.contentItem1, "contentItem1");
            // 
            // contentItem2
            // 
            this.contentItem2.Attach = "fCLK/2^1";
            this.contentItem2.AttachData = null;
            this.contentItem2.OnwerContentCombox = this.cmbRange;
            resources.ApplyResources(this.contentItem2, "contentItem2");
            // 
            // contentItem3
            // 
            this.contentItem3.Attach = "fCLK/2^2";
            this.contentItem3.AttachData = null;
            this.contentItem3.OnwerContentCombox = this.cmbRange;
            resources.ApplyResources(this.contentItem3, "contentItem3");
            // 
            // contentItem4
            // 
            this.contentItem4.Attach = "fCLK/2^3";
            this.contentItem4.AttachData = null;
            this.contentItem4.OnwerContentCombox = this.cmbRange;
            resources.ApplyResources(this.contentItem4, "contentItem4");
            // 
            // contentItem9
            // 
            this.contentItem9.Attach = "fCLK/2^4";
            this.contentItem9.AttachData = null;
            this.contentItem9.OnwerContentCombox = this.cmbRange;
            resources.ApplyResources(this.contentItem9, "contentItem9");
            // 
            // contentItem10
            // 
            this.contentItem10.Attach = "fCLK/2^5";
            this.contentItem10.AttachData = null;
            this.contentItem10.OnwerContentCombox = this.cmbRange;
            resources.ApplyResources(this.contentItem10, "contentItem10");
            // 
            // contentItem11
            // 
            this.contentItem11.Attach = "fCLK/2^6";
            this.contentItem11.AttachData = null;
            this.contentItem11.OnwerContentCombox = this.cmbRange;
            resources.ApplyResources(this.contentItem11, "contentItem11");
            // 
            // contentItem12
            // 
            this.contentItem12.Attach = "fCLK/2^7";
            this.contentItem12.AttachData = null;
            this.contentItem12.OnwerContentCombox = this.cmbRange;
            resources.ApplyResources(this.contentItem12, "contentItem12");
            // 
            // contentItem13
            // 
            this.contentItem13.Attach = "fCLK/2^8";
            this.contentItem13.AttachData = null;
            this.contentItem13.OnwerContentCombox = this.cmbRange;
            resources.ApplyResources(this.contentItem13, "contentItem13");
            // 
            // contentItem14
            // 
            this.contentItem14.Attach = "fCLK/2^9";
            this.contentItem14.AttachData = null;
            this.contentItem14.OnwerContentCombox = this.cmbRange;
            resources.ApplyResources(this.contentItem14, "contentItem14");
            // 
            // contentItem15
            // 
            this.contentItem15.Attach = "fCLK/2^10";
            this.contentItem15.AttachData = null;
            this.contentItem15.OnwerContentCombox = this.cmbRange;
            resources.ApplyResources(this.contentItem15, "contentItem15");
            // 
            // contentItem16
            // 
            this.contentItem16.Attach = "fCLK/2^11";
            this.contentItem16.AttachData = null;
            this.contentItem16.OnwerContentCombox = this.cmbRange;
            resources.ApplyResources(this.contentItem16, "contentItem16");
            // 
            // contentItem17
            // 
            this.contentItem17.Attach = "fCLK/2^12";
            this.contentItem17.AttachData = null;
            this.contentItem17.OnwerContentCombox = this.cmbRange;
            resources.ApplyResources(this.contentItem17, "contentItem17");
            // 
            // contentItem18
            // 
            this.contentItem18.Attach = "fCLK/2^13";
            this.contentItem18.AttachData = null;
            this.contentItem18.OnwerContentCombox = this.cmbRange;
            resources.ApplyResources(this.contentItem18, "contentItem18");
            // 
            // contentItem19
            // 
            this.contentItem19.Attach = "fCLK/2^14";
            this.contentItem19.AttachData = null;
            this.contentItem19.OnwerContentCombox = this.cmbRange;
            resources.ApplyResources(this.contentItem19, "contentItem19");
            // 
            // contentItem20
            // 
            this.contentItem20.Attach = "fCLK/2^15";
            this.contentItem20.AttachData = null;
            this.contentItem20.OnwerContentCombox = this.cmbRange;
            resources.ApplyResources(this.contentItem20, "contentItem20");
            // 
            // lblIntervalRange
            // 
            resources.ApplyResources(this.lblIntervalRange, "lblIntervalRange");
            this.lblIntervalRange.Name = "lblIntervalRange";
            CGResource.SetRegisterBitsString(this.lblIntervalRange, "");
            CGResource.SetSettingName(this.lblIntervalRange, "");
            CGResource.SetUnCheckedRegisterBitsString(this.lblIntervalRange, "");
            // 
            // grpInPulse
            // 
            this.grpInPulse.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSoft;
            this.grpInPulse.Controls.Add(this.label1);
            this.grpInPulse.Controls.Add(this.lbInoutSource);
            this.grpInPulse.Controls.Add(this.chkStartINT);
            this.grpInPulse.Controls.Add(this.chkNoiseFilter);
            resources.ApplyResources(this.grpInPulse, "grpInPulse");
            this.grpInPulse.Name = "grpInPulse";
            CGResource.SetRegisterBitsString(this.grpInPulse, "");
            CGResource.SetSettingName(this.grpInPulse, "");
            CGResource.SetUnCheckedRegisterBitsString(this.grpInPulse, "");
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            CGResource.SetRegisterBitsString(this.label1, "");
            CGResource.SetSettingName(this.label1, "");
            CGResource.SetUnCheckedRegisterBitsString(this.label1, "");
            // 
            // lbInoutSource
            // 
            resources.ApplyResources(this.lbInoutSource, "lbInoutSource");
            this.lbInoutSource.Name = "lbInoutSource";
            CGResource.SetRegisterBitsString(this.lbInoutSource, "");
            CGResource.SetSettingName(this.lbInoutSource, "");
            CGResource.SetUnCheckedRegisterBitsString(this.lbInoutSource, "");
            // 
            // grpInputEdge
            // 
            this.grpInputEdge.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSoft;
            this.grpInputEdge.Controls.Add(this.rdoFallEdge);
            this.grpInputEdge.Controls.Add(this.rdoRisEdge);
            this.grpInputEdge.Controls.Add(this.rdoBothEdge);
            this.grpInputEdge.Controls.Add(this.pictureBox1);
            this.grpInputEdge.Controls.Add(this.pictureBox2);
            this.grpInputEdge.Controls.Add(this.pictureBox3);
            resources.ApplyResources(this.grpInputEdge, "grpInputEdge");
            this.grpInputEdge.Name = "grpInputEdge";
            CGResource.SetRegisterBitsString(this.grpInputEdge, "");
            CGResource.SetSettingName(this.grpInputEdge, "");
            CGResource.SetUnCheckedRegisterBitsString(this.grpInputEdge, "");
            // 
            // pictureBox1
            // 
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            CGResource.SetRegisterBitsString(this.pictureBox1, "");
            CGResource.SetSettingName(this.pictureBox1, "");
            this.pictureBox1.TabStop = false;
            CGResource.SetUnCheckedRegisterBitsString(this.pictureBox1, "");
            // 
            // pictureBox2
            // 
            resources.ApplyResources(this.pictureBox2, "pictureBox2");
            this.pictureBox2.Name = "pictureBox2";
            CGResource.SetRegisterBitsString(this.pictureBox2, "");
            CGResource.SetSettingName(this.pictureBox2, "");
            this.pictureBox2.TabStop = false;
            CGResource.SetUnCheckedRegisterBitsString(this.pictureBox2, "");
            // 
            // pictureBox3
            // 
            resources.ApplyResources(this.pictureBox3, "pictureBox3");
            this.pictureBox3.Name = "pictureBox3";
            CGResource.SetRegisterBitsString(this.pictureBox3, "");
            CGResource.SetSettingName(this.pictureBox3, "");
            this.pictureBox3.TabStop = false;
            CGResource.SetUnCheckedRegisterBitsString(this.pictureBox3, "");
            // 
            // grpInterrupt
            // 
            this.grpInterrupt.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSoft;
            this.grpInterrupt.Controls.Add(this.cmbINTCR00Priority);
            this.grpInterrupt.Controls.Add(this.lblINTCR00Priority);
            this.grpInterrupt.Controls.Add(this.chkINTEn);
            resources.ApplyResources(this.grpInterrupt, "grpInterrupt");
            this.grpInterrupt.Name = "grpInterrupt";
            CGResource.SetRegisterBitsString(this.grpInterrupt, "");
            CGResource.SetSettingName(this.grpInterrupt, "");
            CGResource.SetUnCheckedRegisterBitsString(this.grpInterrupt, "");
            // 
            // grpSource
            // 
            this.grpSource.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSoft;
            this.grpSource.Controls.Add(this.cmbInputSel);
            this.grpSource.Controls.Add(this.lblInputSel);
            this.grpSource.Controls.Add(this.lblinfo);
            resources.ApplyResources(this.grpSource, "grpSource");
            this.grpSource.Name = "grpSource";
            CGResource.SetRegisterBitsString(this.grpSource, "");
            CGResource.SetSettingName(this.grpSource, "");
            CGResource.SetUnCheckedRegisterBitsString(this.grpSource, "");
            // 
            // cmbInputSel
            // 
            this.cmbInputSel.ContainerMacro = this;
            this.cmbInputSel.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbInputSel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInputSel.ErrorDisplayControl = null;
            this.cmbInputSel.Items.AddRange(new object[] {
            this.contentItem39,
            this.contentItem40,
            this.contentItem30,
            this.contentItem41,
            this.contentItem42,
            this.contentItem43,
            this.contentItem44,
            this.contentItem31,
            this.contentItem32,
            this.contentItem33,
            this.contentItem34});
            this.cmbInputSel.LastItem = null;
            resources.ApplyResources(this.cmbInputSel, "cmbInputSel");
            this.cmbInputSel.Name = "cmbInputSel";
            this.cmbInputSel.SelectedAttach = null;
            CGResource.SetSettingName(this.cmbInputSel, "");
            CGResource.SetUnCheckedRegisterBitsString(this.cmbInputSel, resources.GetString("cmbInputSel.UnCheckedRegisterBitsString"));
            this.cmbInputSel.SelectedIndexChanged += new System.EventHandler(this.cmbInputSel_SelectedIndexChanged);
            // 
            // contentItem39
            // 
            this.contentItem39.Attach = "TI0#n";
            this.contentItem39.AttachData = null;
            this.contentItem39.OnwerContentCombox = this.cmbInputSel;
            this.contentItem39.Pin = "TI#u#n";
            resources.ApplyResources(this.contentItem39, "contentItem39");
            // 
            // contentItem40
            // 
            this.contentItem40.Attach = "fIL";
            this.contentItem40.AttachData = null;
            this.contentItem40.OnwerContentCombox = this.cmbInputSel;
            resources.ApplyResources(this.contentItem40, "contentItem40");
            // 
            // contentItem30
            // 
            this.contentItem30.Attach = "fSUB";
            this.contentItem30.AttachData = null;
            this.contentItem30.OnwerContentCombox = this.cmbInputSel;
            resources.ApplyResources(this.contentItem30, "contentItem30");
            // 
            // contentItem41
            // 
            this.contentItem41.Attach = "ELC";
            this.contentItem41.AttachData = null;
            this.contentItem41.OnwerContentCombox = this.cmbInputSel;
            resources.ApplyResources(this.contentItem41, "contentItem41");
            // 
            // contentItem42
            // 
            this.contentItem42.Attach = "TRDIOB0";
            this.contentItem42.AttachData = null;
            this.contentItem42.OnwerContentCombox = this.cmbInputSel;
            this.contentItem42.RegisterBitsString = "Name=TIS04,bitvalue=0 | Name=TIS05,bitvalue=1 | Name=TIS06,bitvalue=0 | Name=TIS" +
    "07,bitvalue=0";
            resources.ApplyResources(this.contentItem42, "contentItem42");
            // 
            // contentItem43
            // 
            this.contentItem43.Attach = "TRDIOC0";
            this.contentItem43.AttachData = null;
            this.contentItem43.OnwerContentCombox = this.cmbInputSel;
            this.contentItem43.RegisterBitsString = "Name=TIS04,bitvalue=0 | Name=TIS05,bitvalue=1 | Name=TIS06,bitvalue=1 | Name=TIS" +
    "07,bitvalue=1";
            resources.ApplyResources(this.contentItem43, "contentItem43");
            // 
            // contentItem44
            // 
            this.contentItem44.Attach = "TRDIOD0";
            this.contentItem44.AttachData = null;
            this.contentItem44.OnwerContentCombox = this.cmbInputSel;
            this.contentItem44.RegisterBitsString = "Name=TIS04,bitvalue=0 | Name=TIS05,bitvalue=0 | Name=TIS06,bitvalue=1 | Name=TIS" +
    "07,bitvalue=0";
            resources.ApplyResources(this.contentItem44, "contentItem44");
            // 
            // contentItem31
            // 
            this.contentItem31.Attach = "TRDIOA1";
            this.contentItem31.AttachData = null;
            this.contentItem31.OnwerContentCombox = this.cmbInputSel;
            this.contentItem31.RegisterBitsString = "Name=TIS04,bitvalue=0 | Name=TIS05,bitvalue=1 | Name=TIS06,bitvalue=1 | Name=TIS" +
    "07,bitvalue=0";
            resources.ApplyResources(this.contentItem31, "contentItem31");
            // 
            // contentItem32
            // 
            this.contentItem32.Attach = "TRDIOB1";
            this.contentItem32.AttachData = null;
            this.contentItem32.OnwerContentCombox = this.cmbInputSel;
            this.contentItem32.RegisterBitsString = "Name=TIS04,bitvalue=0 | Name=TIS05,bitvalue=1 | Name=TIS06,bitvalue=0 | Name=TIS" +
    "07,bitvalue=1";
            resources.ApplyResources(this.contentItem32, "contentItem32");
            // 
            // contentItem33
            // 
            this.contentItem33.Attach = "TRDIOC1";
            this.contentItem33.AttachData = null;
            this.contentItem33.OnwerContentCombox = this.cmbInputSel;
            this.contentItem33.RegisterBitsString = "Name=TIS04,bitvalue=0 | Name=TIS05,bitvalue=0 | Name=TIS06,bitvalue=0 | Name=TIS" +
    "07,bitvalue=1";
            resources.ApplyResources(this.contentItem33, "contentItem33");
            // 
            // contentItem34
            // 
            this.contentItem34.Attach = "TRDIOD1";
            this.contentItem34.AttachData = null;
            this.contentItem34.OnwerContentCombox = this.cmbInputSel;
            this.contentItem34.RegisterBitsString = "Name=TIS04,bitvalue=0 | Name=TIS05,bitvalue=0 | Name=TIS06,bitvalue=1 | Name=TIS" +
    "07,bitvalue=1";
            resources.ApplyResources(this.contentItem34, "contentItem34");
            // 
            // lblInputSel
            // 
            resources.ApplyResources(this.lblInputSel, "lblInputSel");
            this.lblInputSel.Name = "lblInputSel";
            CGResource.SetRegisterBitsString(this.lblInputSel, "");
            CGResource.SetSettingName(this.lblInputSel, "");
            CGResource.SetUnCheckedRegisterBitsString(this.lblInputSel, "");
            // 
            // lblinfo
            // 
            resources.ApplyResources(this.lblinfo, "lblinfo");
            this.lblinfo.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblinfo.Name = "lblinfo";
            CGResource.SetRegisterBitsString(this.lblinfo, "");
            CGResource.SetSettingName(this.lblinfo, "");
            CGResource.SetUnCheckedRegisterBitsString(this.lblinfo, "");
            // 
            // contentItem21
            // 
            this.contentItem21.Attach = "Low";
            this.contentItem21.AttachData = null;
            this.contentItem21.OnwerContentCombox = null;
            resources.ApplyResources(this.contentItem21, "contentItem21");
            // 
            // contentItem22
            // 
            this.contentItem22.Attach = "fCLK/2^4";
            this.contentItem22.AttachData = null;
            this.contentItem22.OnwerContentCombox = null;
            resources.ApplyResources(this.contentItem22, "contentItem22");
            // 
            // contentItem23
            // 
            this.contentItem23.Attach = "fCLK/2^5";
            this.contentItem23.AttachData = null;
            this.contentItem23.OnwerContentCombox = null;
            resources.ApplyResources(this.contentItem23, "contentItem23");
            // 
            // contentItem24
            // 
            this.contentItem24.Attach = "fCLK/2^6";
            this.contentItem24.AttachData = null;
            this.contentItem24.OnwerContentCombox = null;
            resources.ApplyResources(this.contentItem24, "contentItem24");
            // 
            // contentItem25
            // 
            this.contentItem25.Attach = "fCLK/2^7";
            this.contentItem25.AttachData = null;
            this.contentItem25.OnwerContentCombox = null;
            resources.ApplyResources(this.contentItem25, "contentItem25");
            // 
            // contentItem26
            // 
            this.contentItem26.Attach = "fCLK/2^8";
            this.contentItem26.AttachData = null;
            this.contentItem26.OnwerContentCombox = null;
            resources.ApplyResources(this.contentItem26, "contentItem26");
            // 
            // contentItem27
            // 
            this.contentItem27.Attach = "fCLK/2^9";
            this.contentItem27.AttachData = null;
            this.contentItem27.OnwerContentCombox = null;
            resources.ApplyResources(this.contentItem27, "contentItem27");
            // 
            // contentItem28
            // 
            this.contentItem28.Attach = "fCLK/2^10";
            this.contentItem28.AttachData = null;
            this.contentItem28.OnwerContentCombox = null;
            resources.ApplyResources(this.contentItem28, "contentItem28");
            // 
            // contentItem29
            // 
            this.contentItem29.Attach = "fCLK/2^11";
            this.contentItem29.AttachData = null;
            this.contentItem29.OnwerContentCombox = null;
            resources.ApplyResources(this.contentItem29, "contentItem29");
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.tlpIntervalMeasure);
            this.Name = "TauIntervalMeasure";
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbINTCR00Priority)).EndInit();
            this.tlpIntervalMeasure.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpInputRange)).EndInit();
            this.grpInputRange.ResumeLayout(false);
            this.grpInputRange.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpInPulse)).EndInit();
            this.grpInPulse.ResumeLayout(false);
            this.grpInPulse.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpInputEdge)).EndInit();
            this.grpInputEdge.ResumeLayout(false);
            this.grpInputEdge.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpInterrupt)).EndInit();
            this.grpInterrupt.ResumeLayout(false);
            this.grpInterrupt.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpSource)).EndInit();
            this.grpSource.ResumeLayout(false);
            this.grpSource.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbInputSel)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
