/*
 * Runs the settings panel for one timer channel used as a frequency divider, and turns the user's
 * choices into register bits, code-generation tags, report lines and a live waveform preview.
 * InitilizeByChannelCore runs first: it binds the clock selector, sets the count limits and
 * chooses which input sources are shown. DoAfterClockCalculate then lets RefreshMaxFrequency pick
 * the fastest usable clock line into clockselector.AllocLine. The count-value and edge handlers
 * call RefreshActualValue, which derives the divider register value into
 * clockselector.AllockKValue. GetInuseExtendReigsterSet and GetInuseExtendTag read both values
 * back, so their output depends on those refreshes having run with valid input.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.DynamicPicture;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Utility;

namespace CaltaTor.TorroVio.CodeGenerator.Devices.DeviceRL78G1F
{
    public partial class TauFreDivider : TauFun, IClockLineNeeder
    {
        #region Field

        /// <summary>
        /// Shared state between the clock pass and the count pass. AllocLine holds the chosen clock
        /// line and AllockKValue holds the divider register value. The parameterless instance is
        /// used only until InitilizeByChannelCore replaces it with one bound to this control.
        /// </summary>
        private ClockSelector clockselector = new ClockSelector();
        /// <summary>
        /// Template text of lblTdr, captured once. Every refresh overwrites lblTdr.Text, so the
        /// "xx" placeholder survives only in this copy.
        /// </summary>
        private string tdrLabel;

        /// <summary>
        /// Trigger-source flags filled by RefreshTriggerInfo from global variables. A source whose
        /// flag is false but is still selected in cmbInputSel makes the panel show a notice.
        /// </summary>
        private bool elcTarget;
        private bool trdiob0Target;
        private bool trdioc0Target;
        private bool trdiod0Target;
        private bool trdioa1Target;
        private bool trdiob1Target;
        private bool trdioc1Target;
        private bool trdiod1Target;

        /// <summary>
        /// Scratch array passed to SetItemVisible for both cmbInputSel and cmbExtEdgeSel. Its
        /// contents reflect whichever of those calls ran last.
        /// </summary>
        private object[] visibleitems;

        /// <summary>
        /// Pin count from the platform descriptor, kept as a string and compared against "24".
        /// </summary>
        private string pinCount;

        #endregion Field

        #region Constructor
        public TauFreDivider(string mname)
        {
            // Builds the designer controls before MacroType and any handler changes are applied.
            InitializeComponent();
            this.MacroType = mname;

            
            // Removes the range checker's own TextChanged handler, if it is attached.
            // txtCountValue_TextChanged calls that check itself as its first step, so the check
            // runs once and before the actual-value refresh that reads its result.
            this.txtCountValue.TextChanged -= new System.EventHandler(TextBoxManager.RangeChecker.RangeTextBox_TextChanged);
            

        }
        #endregion Constructor

        #region Override

        /// <summary>
        /// Per-channel setup; the base initialisation runs first so that Channel and RelatedProject
        /// are available to the steps below.
        /// </summary>
        protected override void InitilizeByChannelCore(string channel,IProject project)
        {
            base.InitilizeByChannelCore(channel,project);
            clockselector = new ClockSelector(this);
            // Replaces the designer's 0..100 range with 4..131072. This matches the non-BothEdges
            // branch of RefreshtxtCountRange, which is the case for the default FallingEdge edge.
            TextBoxManager.SetTextBoxInfo(txtCountValue, 4, 131072d);
            // Taken before RefreshActualValue can rewrite lblTdr.Text.
            tdrLabel = lblTdr.Text;
            pinCount = PlatformService.GetPlatformDescriptor(project).PinCount;
            // On a 24-pin device with PIOR27 read as "0", TRDIOC0 is left out of the visible input
            // sources; otherwise all nine combo items stay visible.
            if (pinCount == "24" && PiorService.GetPiorValue(RelatedProject, "PIOR27") == "0")
            {
                visibleitems = new object[] { "TI0#n", "ELC", "TRDIOB0", "TRDIOD0", "TRDIOA1", "TRDIOB1", "TRDIOC1", "TRDIOD1" };
            }
            else
            {
                visibleitems = new object[] { "TI0#n", "ELC", "TRDIOB0", "TRDIOC0", "TRDIOD0", "TRDIOA1", "TRDIOB1", "TRDIOC1", "TRDIOD1" };
            }
            cmbInputSel.SetItemVisible(visibleitems);
        }

        /// <summary>
        /// When global values change, the base handler runs first. The trigger notice is then
        /// recomputed from the new values, and a clock recalculation is requested.
        /// </summary>
        protected override void SetExtendInfo(IDictionary<string, string> globalvars)
        {
            base.SetExtendInfo(globalvars);
            RefreshTriggerInfo(globalvars);
            NotifyClockChanged();
        }

        protected override FunCollection GetInuseExtendFun()
        {
            FunCollection funs = new FunCollection();
            // Names are built from the top macro name and the channel; for example, MacroName
            // "TAU0" with Channel "2" gives "TAU0_Channel2_Start".
            funs.Add(string.Format("{0}_Channel{1}_Start", this.TopMacro.MacroName, this.Channel));
            funs.Add(string.Format("{0}_Channel{1}_Stop", this.TopMacro.MacroName, this.Channel));
            return funs;
        }

        /// <summary>
        /// Collects the fixed register bits for this mode. The register suffix is the unit, taken
        /// from TopMacro.Channel, and the bit index is this channel. For example, unit "0" with
        /// channel "2" gives TOM0 bit 2 = 0, TOL0 bit 2 = 0, and TOE0, TS0 and TT0 bit 2 = 1.
        /// </summary>
        protected override RegisterSetCollection GetInuseExtendReigsterSet()
        {
            RegisterSetCollection registers = new RegisterSetCollection();

            registers.Add("TOM" + int.Parse(this.TopMacro.Channel), int.Parse(this.Channel), RegisterBitValue.Value_0);

            registers.Add("TOL" + int.Parse(this.TopMacro.Channel), int.Parse(this.Channel), RegisterBitValue.Value_0);

            registers.Add("TOE" + int.Parse(this.TopMacro.Channel), int.Parse(this.Channel), RegisterBitValue.Value_1);

            registers.Add("TS" + int.Parse(this.TopMacro.Channel), int.Parse(this.Channel), RegisterBitValue.Value_1);

            registers.Add("TT" + int.Parse(this.TopMacro.Channel), int.Parse(this.Channel), RegisterBitValue.Value_1);

            // Unlike the int.Parse names above, these concatenate the raw strings, so unit "0"
            // with channel "2" gives "TMR02" and "TDR02".
            string tmr = "TMR" + this.TopMacro.Channel + this.Channel;

            string tdr = "TDR" + this.TopMacro.Channel + this.Channel;

            // Only channel 0 writes the input-source selection into TIOS0. Bit 4 selects ELC; when
            // bit 4 is 0, bits 7..5 select the pin source.
            if (this.Channel.Equals("0"))
            {
                // Requires a selected input source. ShowDefaultCore sets one for channel 0.
                if (cmbInputSel.SelectedAttach.ToString().Contains("ELC"))
                {
                    registers.Add("TIOS0", 4, RegisterBitValue.Value_1);
                }
                else
                {
                    registers.Add("TIOS0", 4, RegisterBitValue.Value_0);
                    // Contains is a substring test, so "TI" matches "TI0#n" and also every
                    // "TRDIO…" attach. For a TRDIO source, one of the blocks below then adds the
                    // same three bits again after these.
                    if (cmbInputSel.SelectedAttach.ToString().Contains("TI"))
                    {
                        registers.Add("TIOS0", 7, RegisterBitValue.Value_0);
                        registers.Add("TIOS0", 6, RegisterBitValue.Value_0);
                        registers.Add("TIOS0", 5, RegisterBitValue.Value_0);
                    }
                    // Bits 7..5 per source are: TRDIOB0 001, TRDIOD0 010, TRDIOA1 011, TRDIOC1
                    // 100, TRDIOB1 101, TRDIOD1 110, TRDIOC0 111. These agree with the
                    // TIS05..TIS07 patterns of the input combo items.
                    if (cmbInputSel.SelectedAttach.ToString().Contains("TRDIOB0"))
                    {
                        registers.Add("TIOS0", 7, RegisterBitValue.Value_0);
                        registers.Add("TIOS0", 6, RegisterBitValue.Value_0);
                        registers.Add("TIOS0", 5, RegisterBitValue.Value_1);
                    }
                    if (cmbInputSel.SelectedAttach.ToString().Contains("TRDIOD0"))
                    {
                        registers.Add("TIOS0", 7, RegisterBitValue.Value_0);
                        registers.Add("TIOS0", 6, RegisterBitValue.Value_1);
                        registers.Add("TIOS0", 5, RegisterBitValue.Value_0);
                    }
                    if (cmbInputSel.SelectedAttach.ToString().Contains("TRDIOA1"))
                    {
                        registers.Add("TIOS0", 7, RegisterBitValue.Value_0);
                        registers.Add("TIOS0", 6, RegisterBitValue.Value_1);
                        registers.Add("TIOS0", 5, RegisterBitValue.Value_1);
                    }
                    if (cmbInputSel.SelectedAttach.ToString().Contains("TRDIOC1"))
                    {
                        registers.Add("TIOS0", 7, RegisterBitValue.Value_1);
                        registers.Add("TIOS0", 6, RegisterBitValue.Value_0);
                        registers.Add("TIOS0", 5, RegisterBitValue.Value_0);
                    }
                    if (cmbInputSel.SelectedAttach.ToString().Contains("TRDIOB1"))
                    {
                        registers.Add("TIOS0", 7, RegisterBitValue.Value_1);
                        registers.Add("TIOS0", 6, RegisterBitValue.Value_0);
                        registers.Add("TIOS0", 5, RegisterBitValue.Value_1);
                    }
                    if (cmbInputSel.SelectedAttach.ToString().Contains("TRDIOD1"))
                    {
                        registers.Add("TIOS0", 7, RegisterBitValue.Value_1);
                        registers.Add("TIOS0", 6, RegisterBitValue.Value_1);
                        registers.Add("TIOS0", 5, RegisterBitValue.Value_0);
                    }
                    if (cmbInputSel.SelectedAttach.ToString().Contains("TRDIOC0"))
                    {
                        registers.Add("TIOS0", 7, RegisterBitValue.Value_1);
                        registers.Add("TIOS0", 6, RegisterBitValue.Value_1);
                        registers.Add("TIOS0", 5, RegisterBitValue.Value_1);
                    }
                }
            }
            // Clock line "0" sets TMR bits 15..14 to 00 and line "1" sets them to 10; any other
            // line name adds neither bit. TDR receives the divider value worked out in
            // RefreshActualValue.
            if (clockselector.AllocLine != null)
            {
                if (clockselector.AllocLine.LineName == "0")
                {
                    registers.Add(tmr, 15, RegisterBitValue.Value_0);
                    registers.Add(tmr, 14, RegisterBitValue.Value_0);
                }
                else if (clockselector.AllocLine.LineName == "1")
                {
                    registers.Add(tmr, 15, RegisterBitValue.Value_1);
                    registers.Add(tmr, 14, RegisterBitValue.Value_0);
                }
                registers.Add(tdr, clockselector.AllockKValue, RelatedProject);
            }
            else
            {
                // With no allocated line, for example after Clear on an invalid count, TDR is 0
                // and the clock bits take the line-"0" pattern.
                registers.Add(tdr, 0, RelatedProject);
                registers.Add(tmr, 15, RegisterBitValue.Value_0);
                registers.Add(tmr, 14, RegisterBitValue.Value_0);
            }
            if (this.Channel != "1" && this.Channel != "3")
            {
                registers.Add(tmr, 11, RegisterBitValue.Value_0);
            }
            else
            {
                registers.Add(tmr, 11, RegisterBitValue.Value_0);
            }
            // TMR bit 0 is not set here; the chkStartINT register strings supply it.
            registers.Add(tmr, 12, RegisterBitValue.Value_1);
            registers.Add(tmr, 10, RegisterBitValue.Value_0);
            registers.Add(tmr, 9, RegisterBitValue.Value_0);
            registers.Add(tmr, 8, RegisterBitValue.Value_0);
            registers.Add(tmr, 3, RegisterBitValue.Value_0);
            registers.Add(tmr, 2, RegisterBitValue.Value_0);
            registers.Add(tmr, 1, RegisterBitValue.Value_0);
            return registers;
        }

        /// <summary>
        /// Produces the tags that mirror the register choice. For example, line "1" with NowMValue
        /// 3 and AllockKValue 49 gives clock "_8000_TAU_CLOCK_SELECT_CKM1", divisor "8" (2^3) and
        /// TDR value "0031" (four hex digits).
        /// </summary>
        protected override TagCollection GetInuseExtendTag()
        {
            TagCollection tag = new TagCollection();
            if (clockselector.AllocLine != null)
            {
                if (clockselector.AllocLine.LineName == "0")
                {
                    tag.Add("TAU_CHANNEL_CLOCK", "_0000_TAU_CLOCK_SELECT_CKM0");
                }
                else if (clockselector.AllocLine.LineName == "1")
                {
                    tag.Add("TAU_CHANNEL_CLOCK", "_8000_TAU_CLOCK_SELECT_CKM1");
                }
                string channelclkvalue = clockselector.AllockKValue.ToString("X4", CultureService.Service.InvariantCulture);
                tag.Add("TAU_CHANNEL_DIVISOR", ((int)Math.Pow(2.0, clockselector.AllocLine.NowMValue)).ToString(CultureService.Service.InvariantCulture));
                tag.Add("TAU_TDR_VALUE", channelclkvalue);
                tag.Add("TAU_CHANNEL_DIVISOR_DES", GetDivisorTag(clockselector.AllocLine.NowMValue));
            }
            else
            {
                int mvalue;
                // Without an allocation, the divisor comes from the first line of the top macro's
                // NowLinelist. A negative M, or an empty list, is treated as 0, which gives
                // divisor 1.
                if (((Tau)this.TopMacro).NowLinelist.Count > 0)
                {
                    mvalue = (((Tau) TopMacro).NowLinelist[0].NowMValue >= 0 ? ((Tau) TopMacro).NowLinelist[0].NowMValue : 0);
                }
                else
                {
                   mvalue = 0;
                }

                tag.Add("TAU_CHANNEL_DIVISOR", ((int)Math.Pow(2.0, mvalue)).ToString(CultureService.Service.InvariantCulture));
                tag.Add("TAU_CHANNEL_CLOCK", "_0000_TAU_CLOCK_SELECT_CKM0");
                tag.Add("TAU_TDR_VALUE", "0000");
                tag.Add("TAU_CHANNEL_DIVISOR_DES", GetDivisorTag(mvalue));
            }
            if (chkStartINT.Checked)
            {
                tag.Add("TAU_START_INT_USE", "_0001_TAU_START_INT_USED");
            }
            else
            {
                tag.Add("TAU_START_INT_USE", "_0000_TAU_START_INT_UNUSED");
            }
            // Channels 1 and 3 get the 16-bit mode tag; every other channel gets the
            // combination-slave tag.
            if (this.Channel != "1" && this.Channel != "3")
            {
                tag.Add("TAU_MODE_SELECTION", "_0000_TAU_COMBINATION_SLAVE");
            }
            else
            {
                tag.Add("TAU_MODE_SELECTION", "_0000_TAU_16BITS_MODE");
            }
            tag.Add("TI_PIN_USED", null);
            // Only channel 0 is tagged as having a selectable input source, which matches the
            // TIOS0 bits written only for channel 0.
            if (this.Channel.Equals("0"))
            {
                tag.Add("INPUT_SOURCE_CAN_SELECT", null);
            }
            
            return tag;
        }

        /// <summary>
        /// Builds the report lines in panel order. The count line appends the actual value from
        /// lblCurValue after ", ".
        /// </summary>
        protected override ReportInfoCollection GetReportCore()
        {
            ReportInfoCollection reports = new ReportInfoCollection();
            reports.Add(grpInputRange.Text, lblInputRange.Text);
            TauFun.GenerateReport(reports, chkNoiseFilter);
            TauFun.GenerateReport(reports, lblCountValue.Text, string.Empty, txtCountValue, ", ", lblCurValue.Text);
            TauFun.GenerateReport(reports, chkStartINT);
            TauFun.GenerateReport(reports, lblOutputLevel.Text, string.Empty, cmbOutputLevel, string.Empty, string.Empty);
            TauFun.GenerateReport(reports, chkINTEn);
            // Reports the input source under the edge label, followed by the selected edge text
            // and the label1 notice, which is empty when there is no notice. Both combo boxes must
            // have a selection here.
            TauFun.GenerateReport(reports, lblExtEdgeSel.Text, string.Empty, cmbInputSel, ",",
                " " + cmbExtEdgeSel.SelectedItem.ToString() + label1.Text);
            // Interrupt priority is reported only while the interrupt is enabled, matching the
            // enabled state set in chkINTEn_CheckedChanged.
            if (chkINTEn.Checked)
            {
                TauFun.GenerateReport(reports, lblINTCR00Priority.Text, string.Empty, cmbINTCR00Priority, string.Empty, string.Empty);
            }
            return reports;
        }

        protected override void ShowDefaultCore()
        {
            // For channel 0, the default source is TI0#n when the TI pin has no mutex pin or its
            // mutex is TO#n; otherwise it is ELC. Other channels leave the input source unset.
            if (this.Channel == "0")
            {
                if (string.IsNullOrEmpty(PinService.GetMutexPin("TI#n", RelatedProject)) || PinService.GetMutexPin("TI#n", RelatedProject).Equals("TO#n", StringComparison.InvariantCulture))
                {
                    cmbInputSel.SelectedAttach = "TI0#n";
                }
                else
                {
                    cmbInputSel.SelectedAttach = "ELC";
                }
            }
            chkNoiseFilter.Checked = false;
            cmbExtEdgeSel.SelectedAttach = "FallingEdge";
            // Default count 100 is inside 4..131072 and even, so with FallingEdge the actual value
            // stays 100 and TDR becomes 49 (0x0031).
            txtCountValue.Text = "100";
            chkStartINT.Checked = false;
            cmbOutputLevel.SelectedAttach = "OutputLevel_0";
            
            chkINTEn.Checked = true;
            cmbINTCR00Priority.SelectedAttach = "Priority_Low";
            
        }

        #region IClockLineNeeder

        public void DoAfterClockCalculate(List<ClockLine> clklines)
        {
            // The clock pass is skipped only when the macro is invisible and not in use.
            if (MacroState != MacroState.INVISIBLY || this.InUse)
            {
                RefreshMaxFrequency(clklines);
            }
        }

        #endregion IClockLineNeeder

        #endregion Override

        #region Methond
        /// <summary>
        /// Chooses the fastest clock line and shows the input range. Lines "2" and "3" are ignored.
        /// Lines with NowMValue &gt;= 0 compete on NowDividedClock. Lines with a negative M try
        /// every exponent in MDivideList as Fclk*1000/2^i. Strict "&gt;" keeps the first of equal
        /// candidates.
        /// </summary>
        private void RefreshMaxFrequency(List<ClockLine> clklines)
        {
            List<ClockLine> hasdivisor8bit = new List<ClockLine>();
            List<ClockLine> hasdivisor = new List<ClockLine>();
            List<ClockLine> nowlines = new List<ClockLine>();
            foreach (ClockLine cl in clklines)
            {
                if (cl.LineName != "2" && cl.LineName != "3")
                {
                    nowlines.Add(cl);
                }
            }
            foreach (ClockLine cl1 in nowlines)
            {
                if (cl1.NowMValue >= 0)
                {
                    hasdivisor.Add(cl1);
                }
                else
                {
                    hasdivisor8bit.Add(cl1);
                }
            }
            double maxClock = 0;
            ClockLine clocksecs = null;
            if (hasdivisor.Count > 0)
            {
                foreach (ClockLine cl2 in hasdivisor)
                {
                    if (cl2.NowDividedClock > maxClock)
                    {
                        maxClock = cl2.NowDividedClock;
                        clocksecs = cl2;
                    }
                }
            }

            double maxClock8BitTemp = 0;
            ClockLine clocksec8BitTemp = null;
            int nowmvalue = 0;
            if (hasdivisor8bit.Count > 0)
            {
                foreach (ClockLine cl1 in hasdivisor8bit)
                {
                    foreach (int i in cl1.MDivideList)
                    {
                        // For example, Fclk 24 with MDivideList {0,1,2} gives 24000, 12000 and
                        // 6000, so i = 0 and 24000 win.
                        double currentMax8BitTemp = Fclk * 1000 / Math.Pow(2.0, i);
                        if (currentMax8BitTemp > maxClock8BitTemp)
                        {
                            maxClock8BitTemp = currentMax8BitTemp;
                            nowmvalue = i;
                            clocksec8BitTemp = cl1;
                        }
                    }
                }
            }

            double maxear = 0;
            // On a tie, the fixed-M line is preferred over a line whose M is chosen here.
            if (maxClock >= maxClock8BitTemp)
            {
                // A line is allocated only while the count text is valid. Otherwise Clear makes
                // the register and tag code fall back to their no-allocation branches.
                if(TextBoxManager.GetTextBoxInfo(this.txtCountValue).ErrorType == NumberErrorType.NoError)
                    clockselector.AllocLine = clocksecs;
                else
                {
                    clockselector.Clear();
                }
                maxear = (double) maxClock;
            }
            else
            {
                maxear = maxClock8BitTemp;
                if (TextBoxManager.GetTextBoxInfo(this.txtCountValue).ErrorType == NumberErrorType.NoError)
                {
                    clockselector.AllocLine = clocksec8BitTemp;
                    
                    // Writes the chosen exponent and clock into the ClockLine object from the list
                    // itself. GetInuseExtendTag later reads NowMValue from this object to build
                    // the divisor tag.
                    clockselector.AllocLine.NowMValue = nowmvalue;

                    clockselector.AllocLine.NowDividedClock = maxClock8BitTemp;
                }
                else
                {
                    clockselector.Clear();
                }
            }
            // Shows half of the chosen clock; for example, 24000 is shown as "12000 (Hz)", and
            // with no candidate lines it shows "0 (Hz)". Up to three decimals are kept.
            lblInputRange.Text = ((maxear / 2).ToString("0.###", CultureService.Service.CurrentUICulture)) + " (Hz)";
        }

        /// <summary>
        /// Derives the divider register value from the count. For a single edge it is count/2 - 1
        /// with integer division; for example, 101 gives 50 - 1 = 49, shown as actual value
        /// (49+1)*2 = 100. For BothEdges it is count - 1, and the actual value equals the count.
        /// </summary>
        private void RefreshActualValue(bool validinput)
        {
            if (MacroState != MacroState.INVISIBLY || this.InUse)
            {
                if (validinput)
                {
                    this.lblCurValue.ForeColor = SystemColors.HotTrack;
                    this.ErrorProviderManager.SetError(this.txtCountValue, string.Empty);
                    // ValidValue is truncated to int. Both count ranges map to TDR 1..65535:
                    // 4..131072 for a single edge, and 2..65536 for both edges.
                    int validvalue = (int)TextBoxManager.GetTextBoxInfo(this.txtCountValue).ValidValue;

                    if (!cmbExtEdgeSel.SelectedAttach.ToString().Equals("BothEdges"))
                    {
                        clockselector.AllockKValue = validvalue / 2 - 1;
                        int actualvalue = (clockselector.AllockKValue + 1) * 2;
                        lblCurValue.Text =
                            GeneralMessageService.GetGeneralMessage("Actual_Value").Replace("xxx",
                                actualvalue.ToString(CultureService.Service.CurrentUICulture));
                        validvalue = actualvalue;
                    }
                    else
                    {
                        clockselector.AllockKValue = validvalue - 1;
                        lblCurValue.Text =
                            GeneralMessageService.GetGeneralMessage("Actual_Value").Replace("xxx",
                                validvalue.ToString(CultureService.Service.CurrentUICulture));
                    }
                    // The preview and the TDR label are updated only while no error text is set on
                    // the box. For example, "xx" in the template becomes "0x0031".
                    if (string.IsNullOrEmpty(ErrorProviderManager.GetError(txtCountValue)))
                    {
                        PicFreDivider.TDRmn = clockselector.AllockKValue;
                        lblTdr.Text = tdrLabel.Replace("xx",
                            "0x" +
                            clockselector.AllockKValue.ToString("X4",
                                CultureService.Service.CurrentUICulture));
                        PicFreDivider.Refresh();
                    }
                }
                else
                {
                    // An invalid count resets the divider value to 0 and shows a red prompt. The
                    // preview keeps its last drawing.
                    clockselector.AllockKValue = 0;
                    this.lblCurValue.ForeColor = Color.Red;
                    this.lblCurValue.Text = GeneralMessageService.GetGeneralMessage("InputValidNumber");
                }
            }
        }

        #region Event
        /// <summary>
        /// Swaps the allowed count range by edge mode, then re-validates the existing text against
        /// the new limits. For example, 100000 is valid for a single edge but above the BothEdges
        /// maximum of 65536.
        /// </summary>
        private void RefreshtxtCountRange()
        {
            if (this.cmbExtEdgeSel.SelectedAttach.ToString() == "BothEdges")
            {
                TextBoxManager.SetTextBoxInfo(this.txtCountValue, 2, 65536d);
            }
            else
            {
                TextBoxManager.SetTextBoxInfo(this.txtCountValue, 4, 131072d);
            }
            TextBoxManager.RangeChecker.RefreshTextValue(this.txtCountValue, false);
        }

        private void txtCountValue_TextChanged(object sender, EventArgs e)
        {
            // The range check must run first so that the ErrorType read below reflects the new
            // text.
            TextBoxManager.RangeChecker.RangeTextBox_TextChanged(sender, e);
            TopMacro.ReceiveMessage(null);
            RefreshActualValue(TextBoxManager.GetTextBoxInfo(this.txtCountValue).ErrorType == NumberErrorType.NoError);
        }

        private void cmbExtEdgeSel_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The range must change before the actual value is recomputed, because the TDR formula
            // and the limits both depend on the edge mode.
            RefreshtxtCountRange();
            TextBoxManager.RangeChecker.RefreshTextValue(this.txtCountValue, false);
            TopMacro.ReceiveMessage(null);
            RefreshActualValue(TextBoxManager.GetTextBoxInfo(this.txtCountValue).ErrorType == NumberErrorType.NoError);
            if (this.cmbExtEdgeSel.SelectedAttach.Equals("RisingEdge"))
            {
                this.PicFreDivider.EventEdge = WaveEdge.Rising;
            }
            else if (this.cmbExtEdgeSel.SelectedAttach.Equals("FallingEdge"))
            {
                this.PicFreDivider.EventEdge = WaveEdge.Falling;
            }
            else if (this.cmbExtEdgeSel.SelectedAttach.Equals("BothEdges"))
            {
                this.PicFreDivider.EventEdge = WaveEdge.Both;
            }
            // Redraws only when the count box has no error text, as in the other preview handlers.
            if (string.IsNullOrEmpty(ErrorProviderManager.GetError(txtCountValue)))
                this.PicFreDivider.Refresh();
        }

        private void chkINTEn_CheckedChanged(object sender, EventArgs e)
        {
            // The priority label and combo box are enabled only while the interrupt checkbox is
            // checked.
            this.lblINTCR00Priority.Enabled = this.cmbINTCR00Priority.Enabled = this.chkINTEn.Checked;
        }

        private void cmbOutputLevel_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any selection other than OutputLevel_0 draws a high initial level.
            if (cmbOutputLevel.SelectedAttach.ToString() == "OutputLevel_0")
            {
                PicFreDivider.InitialOutputLevel = OutputLevel.Low;
            }
            else
            {
                PicFreDivider.InitialOutputLevel = OutputLevel.High;
            }
            if (string.IsNullOrEmpty(ErrorProviderManager.GetError(txtCountValue)))
                this.PicFreDivider.Refresh();
        }
        
        private void chkStartINT_CheckedChanged(object sender, EventArgs e)
        {
            // The flag is reset first and then set only when the box is checked, so it always
            // follows the checkbox.
            this.PicFreDivider.GenerateInterrputWhenStart = false;
            if (this.chkStartINT.Checked)
            {
                this.PicFreDivider.GenerateInterrputWhenStart = true;
            }
            if (string.IsNullOrEmpty(ErrorProviderManager.GetError(txtCountValue)))
                this.PicFreDivider.Refresh();
        }


        /// <summary>
        /// Reads the trigger flags from global values. On channel 0 all eight source flags are
        /// read, and each TRDIO…1 source counts as a trigger when either its TMRD0 or its TMRD1
        /// entry is "true". Channel 1 reads only its ELC flag; other channels keep the earlier flag
        /// values.
        /// </summary>
        private void RefreshTriggerInfo(IDictionary<string, string> globalvars)
        {
            if (this.Channel == "0")
            {
                elcTarget = globalvars["ELC_TAU00"] == "true";
                trdiob0Target = globalvars["TRDIOB0_TMRD0"] == "true";

                trdioc0Target = globalvars["TRDIOC0_TMRD0"] == "true";

                trdiod0Target = globalvars["TRDIOD0_TMRD0"] == "true";

                trdioa1Target = (globalvars["TRDIOA1_TMRD0"] != null && globalvars["TRDIOA1_TMRD0"] == "true") ||
                                (globalvars["TRDIOA1_TMRD1"] != null && globalvars["TRDIOA1_TMRD1"] == "true"); 

                trdiob1Target = (globalvars["TRDIOB1_TMRD0"] != null && globalvars["TRDIOB1_TMRD0"] == "true") ||
                                (globalvars["TRDIOB1_TMRD1"] != null && globalvars["TRDIOB1_TMRD1"] == "true"); 

                trdioc1Target = (globalvars["TRDIOC1_TMRD0"] != null && globalvars["TRDIOC1_TMRD0"] == "true") ||
                                (globalvars["TRDIOC1_TMRD1"] != null && globalvars["TRDIOC1_TMRD1"] == "true"); 

                trdiod1Target = (globalvars["TRDIOD1_TMRD0"] != null && globalvars["TRDIOD1_TMRD0"] == "true") ||
                                (globalvars["TRDIOD1_TMRD1"] != null && globalvars["TRDIOD1_TMRD1"] == "true"); 
            }
            if (this.Channel == "1")
            {
                elcTarget = globalvars["ELC_TAU01"] == "true";
            }
            // The first selected source whose flag is false shows the notice text, with "xxx"
            // replaced by the source name. The text is copied into label1 so the output group and
            // the report show it too; otherwise the notice is hidden and label1 is cleared.
            if (cmbInputSel.SelectedAttach != null)
            {
                if (!elcTarget && cmbInputSel.SelectedAttach.ToString() == "ELC")
                {
                    lblinfo.Text = GeneralMessageService.GetGeneralMessage("INT_Unused_Info").Replace("xxx",
                        "ELC");
                    lblinfo.Visible = true;
                    label1.Text = lblinfo.Text;
                }
                else if (!trdiob0Target && cmbInputSel.SelectedAttach.ToString() == "TRDIOB0")
                {
                    lblinfo.Text = GeneralMessageService.GetGeneralMessage("INT_Unused_Info").Replace("xxx",
                        "TRDIOB0");
                    lblinfo.Visible = true;
                    label1.Text = lblinfo.Text;
                }
                else if (!trdioc0Target && cmbInputSel.SelectedAttach.ToString() == "TRDIOC0")
                {
                    lblinfo.Text = GeneralMessageService.GetGeneralMessage("INT_Unused_Info").Replace("xxx",
                        "TRDIOC0");
                    lblinfo.Visible = true;
                    label1.Text = lblinfo.Text;
                }
                else if (!trdiod0Target && cmbInputSel.SelectedAttach.ToString() == "TRDIOD0")
                {
                    lblinfo.Text = GeneralMessageService.GetGeneralMessage("INT_Unused_Info").Replace("xxx",
                        "TRDIOD0");
                    lblinfo.Visible = true;
                    label1.Text = lblinfo.Text;
                }
                else if (!trdioa1Target && cmbInputSel.SelectedAttach.ToString() == "TRDIOA1")
                {
                    lblinfo.Text = GeneralMessageService.GetGeneralMessage("INT_Unused_Info").Replace("xxx",
                        "TRDIOA1");
                    lblinfo.Visible = true;
                    label1.Text = lblinfo.Text;
                }
                else if (!trdiob1Target && cmbInputSel.SelectedAttach.ToString() == "TRDIOB1")
                {
                    lblinfo.Text = GeneralMessageService.GetGeneralMessage("INT_Unused_Info").Replace("xxx",
                        "TRDIOB1");
                    lblinfo.Visible = true;
                    label1.Text = lblinfo.Text;
                }
                else if (!trdioc1Target && cmbInputSel.SelectedAttach.ToString() == "TRDIOC1")
                {
                    lblinfo.Text = GeneralMessageService.GetGeneralMessage("INT_Unused_Info").Replace("xxx",
                        "TRDIOC1");
                    lblinfo.Visible = true;
                    label1.Text = lblinfo.Text;
                }
                else if (!trdiod1Target && cmbInputSel.SelectedAttach.ToString() == "TRDIOD1")
                {
                    lblinfo.Text = GeneralMessageService.GetGeneralMessage("INT_Unused_Info").Replace("xxx",
                        "TRDIOD1");
                    lblinfo.Visible = true;
                    label1.Text = lblinfo.Text;
                }
                else
                {
                    lblinfo.Visible = false;
                    label1.Text = string.Empty;
                }
            }
        }

        private void cmbInputSel_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbInputSel.SelectedAttach != null)
            {
                // With ELC as the source, the noise filter is disabled and only FallingEdge stays
                // selectable. The other sources offer all three edges.
                this.chkNoiseFilter.Enabled = cmbInputSel.SelectedAttach.ToString() != "ELC";
                if (cmbInputSel.SelectedAttach.ToString() == "ELC")
                {
                    visibleitems = new object[] { "FallingEdge" };
                }
                else
                {
                    visibleitems = new object[] { "RisingEdge", "FallingEdge", "BothEdges" };
                }
                // The message names the input-source label and is passed along when the edge list
                // is narrowed.
                cmbExtEdgeSel.SetItemVisible(visibleitems, ErrorMessageService.GetErrorMessage("ADCSomeChanged").Replace("xxx", this.lbInoutSource.Text));
                // A source change re-checks the trigger notice against the current global values,
                // refreshes the text range and then requests a clock recalculation.
                RefreshTriggerInfo(this.CurrentGlobalValueInfo);
                RefreshTxtRange();
                NotifyClockChanged();
            }
        }
        #endregion Event

        #endregion Methond
    }
}
