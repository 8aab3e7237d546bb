using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

namespace CaltaTor.TorroVio.CodeGenerator.Devices.DeviceRL78G1F
{
    /// <summary>
    /// Settings panel for one timer channel that measures how long an input stays low or high. It
    /// feeds register bits, code tags and a report to the generator, and takes a clock line through
    /// IClockLineNeeder.
    /// </summary>
    public class TauLowHighMeasure : TauFun, IClockLineNeeder
    {
        /// <summary>
        /// Holds the clock lines other than "2" and "3" whose M is negative, rebuilt on every
        /// RefreshMeasureRangeItems; its first entry is claimed when the chosen M matches no used
        /// line.
        /// </summary>
        private List<ClockLine> unusedLines = new List<ClockLine>();
        /// <summary>
        /// Holds the clock lines other than "2" and "3" that already have an M of 0 or more, in the
        /// order clklines gives them.
        /// </summary>
        private List<ClockLine> usedLines = new List<ClockLine>();
        /// <summary>
        /// Created in InitilizeByChannelCore, and both register and tag building dereference it, so
        /// neither may run before that setup. Its AllocLine stays null until a valid range has been
        /// parsed.
        /// </summary>
        private ClockSelector clockselector;
        /// <summary>
        /// True only while RefreshMeasureRangeItems rebuilds cmbRange;
        /// cmbRange_SelectedIndexChanged reads it.
        /// </summary>
        private bool inrefresh;
        /// <summary>
        /// Template taken from lblRangInfo with "#u" already filled in. Its "xxx" and "yyy" are
        /// replaced on every refresh, so the changed label text is never used as the template
        /// again.
        /// </summary>
        private string ranginfo;
        /// <summary>
        /// Set from the platform descriptor only on channels 0 and 1, and compared with "24" only
        /// on channel 0.
        /// </summary>
        private string pinCount;

        #region triggers

        /// <summary>
        /// Each flag is true when the matching global variable routes that source to this channel.
        /// They are assigned only on channel 0, so on other channels they keep their default of
        /// false.
        /// </summary>
        private bool trdiob0Target;
        private bool trdioc0Target;
        private bool trdiod0Target;
        private bool trdioa1Target;
        private bool trdiob1Target;
        private bool trdioc1Target;
        private bool trdiod1Target;
        /// <summary>
        /// Read from "ELC_TAU00" and checked before the ELC notice is shown.
        /// </summary>
        private bool elcTarget;

        #endregion

        /// <summary>
        /// The Attach values passed to cmbInputSel.SetItemVisible, written with the "#n" left in,
        /// as in the items' own Attach text.
        /// </summary>
        object[] visibleitems;

        #region constructor & initial
        public TauLowHighMeasure(string mname)
        {
            // InitializeComponent runs first because every later call uses the controls it
            // creates; setup for a particular channel waits for InitilizeByChannelCore.
            this.InitializeComponent();
            this.MacroType = mname;
        }
        protected override void SetExtendInfo(IDictionary<string, string> globalvars)
        {
            // The base class handles globalvars first, and then the same dictionary supplies the
            // routing keys that RefreshTriggerInfo reads on channel 0.
            base.SetExtendInfo(globalvars);
            this.RefreshTriggerInfo(globalvars);
            // The trigger flags are refreshed before the clock change is announced, so the source
            // warning is already current when the range is recalculated.
            this.NotifyClockChanged();
        }
        /// <summary>
        /// Runs the channel setup: it creates the clock selector, fills the unit and channel
        /// placeholders in the texts, and decides which input sources channels 0 and 1 list.
        /// </summary>
        protected override void InitilizeByChannelCore(string channel, IProject project)
        {
            base.InitilizeByChannelCore(channel, project);

            // The selector is given this panel, which implements IClockLineNeeder.
            this.clockselector = new ClockSelector(this);
            // "#u" is replaced with the unit and "#n" with the channel, so the error text and the
            // range template name this timer.
            this.cmbRange.SelectedItemNoValidErrorInfo = this.cmbRange.SelectedItemNoValidErrorInfo.Replace("#u", this.TopMacro.Channel).Replace("#n", this.Channel);
            // Only "#u" is filled here. The "xxx" and "yyy" markers stay for
            // RefreshRangInformation.
            this.ranginfo = this.lblRangInfo.Text.Replace("#u", this.TopMacro.Channel);

            // The source group appears only on channels 0 and 1. On other channels its height is
            // set to 0 so that the table layout closes the gap.
            if (this.Channel.Equals("0") || this.Channel.Equals("1"))
            {
                this.grpSource.Enabled = true;
                this.grpSource.Visible = true;

                //inital cmbInputSel
                this.pinCount = PlatformService.GetPlatformDescriptor(project).PinCount;
                if (this.Channel.Equals("0"))
                {
                    // On 24-pin devices with PIOR27 set to "0", TRDIOC0 is left out of the list.
                    if (this.pinCount == "24" && PiorService.GetPiorValue(this.RelatedProject, "PIOR27") == "0")
                    {
                        this.visibleitems = new object[] {
                            "TI0#n",
                            "ELC",
                            "TRDIOB0",
                            "TRDIOD0",
                            "TRDIOA1",
                            "TRDIOB1",
                            "TRDIOC1",
                            "TRDIOD1"
                        };
                    }
                    else
                    {
                        this.visibleitems = new object[] {
                            "TI0#n",
                            "ELC",
                            "TRDIOB0",
                            "TRDIOC0",
                            "TRDIOD0",
                            "TRDIOA1",
                            "TRDIOB1",
                            "TRDIOC1",
                            "TRDIOD1"
                        };
                    }

                    // Both pin cases reach this single call, with the array picked above.
                    this.cmbInputSel.SetItemVisible(this.visibleitems);
                }
                else
                {
                    // Channel 1 can only choose between its own pin and ELC.
                    this.visibleitems = new object[] {
                            "TI0#n",
                            "ELC",
                        };

                    this.cmbInputSel.SetItemVisible(this.visibleitems);
                }
            }
            else
            {
                // Disabling the group as well as hiding it stops the source combo from being
                // changed on these channels.
                this.grpSource.Enabled = false;
                this.grpSource.Visible = false;
                this.grpSource.Height = 0;
            }
        }
        #endregion

        #region common words
        /// <summary>
        /// Names the three driver functions this channel adds. With MacroName "M" and channel "2"
        /// they are "M_Channel2_Start", "M_Channel2_Stop" and "M_Channel2_Get_PulseWidth".
        /// </summary>
        protected override FunCollection GetInuseExtendFun()
        {
            FunCollection funs = new FunCollection();
            funs.Add(string.Format("{0}_Channel{1}_Start", this.TopMacro.MacroName, this.Channel));
            funs.Add(string.Format("{0}_Channel{1}_Stop", this.TopMacro.MacroName, this.Channel));
            funs.Add(string.Format("{0}_Channel{1}_Get_PulseWidth", this.TopMacro.MacroName, this.Channel));
            return funs;
        }

        /// <summary>
        /// Lists every register bit this mode writes as register, bit and set or clear. The
        /// per-unit register names end in the parsed unit number, so unit "0" gives TOM0, TOL0, TO0
        /// and so on. The mode register is "TMR" plus the unit and channel strings, so unit 0
        /// channel 2 gives TMR02.
        /// </summary>
        protected override RegisterSetCollection GetInuseExtendReigsterSet()
        {
            RegisterSetCollection result = new RegisterSetCollection();
            // Unlike the register names below, tmrname uses the unit and channel strings as they
            // stand.
            string tmrname = "TMR" + this.TopMacro.Channel + this.Channel;

            // Both Channel and TopMacro.Channel must be decimal strings, or int.Parse throws. The
            // bit index used is the channel number.
            result.Add("TOM" + int.Parse(this.TopMacro.Channel), int.Parse(this.Channel), RegisterBitValue.UNCHECKED);
            result.Add("TOL" + int.Parse(this.TopMacro.Channel), int.Parse(this.Channel), RegisterBitValue.UNCHECKED);
            result.Add("TO" + int.Parse(this.TopMacro.Channel), int.Parse(this.Channel), RegisterBitValue.UNCHECKED);
            result.Add("TOE" + int.Parse(this.TopMacro.Channel), int.Parse(this.Channel), RegisterBitValue.UNCHECKED);
            // TOM, TOL, TO and TOE get this channel's bit cleared, and TS and TT get it set;
            // channel 2, for example, writes bit 2 of each.
            result.Add("TS" + int.Parse(this.TopMacro.Channel), int.Parse(this.Channel), RegisterBitValue.CHECKED);
            result.Add("TT" + int.Parse(this.TopMacro.Channel), int.Parse(this.Channel), RegisterBitValue.CHECKED);

            if (this.Channel.Equals("1"))
            {
                // On channel 1, TIOS0 bit 0 chooses between the pin input ("TI") and the other
                // source, and bits 2 and 1 stay cleared. The "TRDIO" names do not contain "TI", so
                // only the pin item takes this branch.
                if (this.cmbInputSel.SelectedAttach.ToString().Contains("TI") == true)
                {
                    // All three low bits are cleared for the pin input.
                    result.Add("TIOS0", 2, RegisterBitValue.UNCHECKED);
                    result.Add("TIOS0", 1, RegisterBitValue.UNCHECKED);
                    result.Add("TIOS0", 0, RegisterBitValue.UNCHECKED);
                }
                else
                {
                    result.Add("TIOS0", 2, RegisterBitValue.UNCHECKED);
                    result.Add("TIOS0", 1, RegisterBitValue.UNCHECKED);
                    result.Add("TIOS0", 0, RegisterBitValue.CHECKED);
                }
            }
            else if (this.Channel.Equals("0"))
            {
                // On channel 0, selecting ELC sets only bit 4 and leaves bits 7 to 5 unwritten.
                if (this.cmbInputSel.SelectedAttach.ToString().Contains("ELC") == true)
                {
                    result.Add("TIOS0", 4, RegisterBitValue.CHECKED);
                }
                else
                {
                    // For the other sources, bits 7..5 are coded as follows: TI 000, TRDIOB0 001,
                    // TRDIOD0 010, TRDIOA1 011, TRDIOC1 100, TRDIOB1 101, TRDIOD1 110, TRDIOC0
                    // 111. No source name contains another, so at most one of the blocks below
                    // matches.
                    result.Add("TIOS0", 4, RegisterBitValue.UNCHECKED);

                    //Tau00
                    if (this.cmbInputSel.SelectedAttach.ToString().Contains("TI") == true)
                    {
                        result.Add("TIOS0", 7, RegisterBitValue.UNCHECKED);
                        result.Add("TIOS0", 6, RegisterBitValue.UNCHECKED);
                        result.Add("TIOS0", 5, RegisterBitValue.UNCHECKED);
                    }

                    if (this.cmbInputSel.SelectedAttach.ToString().Contains("TRDIOB0") == true)
                    {
                        result.Add("TIOS0", 7, RegisterBitValue.UNCHECKED);
                        result.Add("TIOS0", 6, RegisterBitValue.UNCHECKED);
                        result.Add("TIOS0", 5, RegisterBitValue.CHECKED);
                    }

                    if (this.cmbInputSel.SelectedAttach.ToString().Contains("TRDIOD0") == true)
                    {
                        result.Add("TIOS0", 7, RegisterBitValue.UNCHECKED);
                        result.Add("TIOS0", 6, RegisterBitValue.CHECKED);
                        result.Add("TIOS0", 5, RegisterBitValue.UNCHECKED);
                    }

                    if (this.cmbInputSel.SelectedAttach.ToString().Contains("TRDIOA1") == true)
                    {
                        result.Add("TIOS0", 7, RegisterBitValue.UNCHECKED);
                        result.Add("TIOS0", 6, RegisterBitValue.CHECKED);
                        result.Add("TIOS0", 5, RegisterBitValue.CHECKED);
                    }

                    if (this.cmbInputSel.SelectedAttach.ToString().Contains("TRDIOC1") == true)
                    {
                        result.Add("TIOS0", 7, RegisterBitValue.CHECKED);
                        result.Add("TIOS0", 6, RegisterBitValue.UNCHECKED);
                        result.Add("TIOS0", 5, RegisterBitValue.UNCHECKED);
                    }

                    if (this.cmbInputSel.SelectedAttach.ToString().Contains("TRDIOB1") == true)
                    {
                        result.Add("TIOS0", 7, RegisterBitValue.CHECKED);
                        result.Add("TIOS0", 6, RegisterBitValue.UNCHECKED);
                        result.Add("TIOS0", 5, RegisterBitValue.CHECKED);
                    }

                    if (this.cmbInputSel.SelectedAttach.ToString().Contains("TRDIOD1") == true)
                    {
                        result.Add("TIOS0", 7, RegisterBitValue.CHECKED);
                        result.Add("TIOS0", 6, RegisterBitValue.CHECKED);
                        result.Add("TIOS0", 5, RegisterBitValue.UNCHECKED);
                    }

                    if (this.cmbInputSel.SelectedAttach.ToString().Contains("TRDIOC0") == true)
                    {
                        result.Add("TIOS0", 7, RegisterBitValue.CHECKED);
                        result.Add("TIOS0", 6, RegisterBitValue.CHECKED);
                        result.Add("TIOS0", 5, RegisterBitValue.CHECKED);
                    }
                }
            }
            // Bits 15 and 14 pick the operation clock: line 0 gives 00 and line 1 gives 10. When
            // no line is allocated, both bits are written as for line 0.
            if (this.clockselector.AllocLine != null)
            {
                if (this.clockselector.AllocLine.LineName == "0")
                {
                    result.Add(tmrname, 15, RegisterBitValue.UNCHECKED);
                    result.Add(tmrname, 14, RegisterBitValue.UNCHECKED);
                }
                // A line name other than "0" or "1" writes neither bit 15 nor bit 14.
                if (this.clockselector.AllocLine.LineName == "1")
                {
                    result.Add(tmrname, 15, RegisterBitValue.CHECKED);
                    result.Add(tmrname, 14, RegisterBitValue.UNCHECKED);
                }
            }
            else
            {
                result.Add(tmrname, 15, RegisterBitValue.UNCHECKED);
                result.Add(tmrname, 14, RegisterBitValue.UNCHECKED);
            }

            // Bits 12 and 10 are cleared on every channel.
            result.Add(tmrname, 12, RegisterBitValue.UNCHECKED);
            if (this.Channel != "1" && this.Channel != "3")
            {
                result.Add(tmrname, 11, RegisterBitValue.UNCHECKED);
            }
            else
            {
                result.Add(tmrname, 11, RegisterBitValue.UNCHECKED);
            }
            result.Add(tmrname, 10, RegisterBitValue.UNCHECKED);
            // These are the fixed mode bits for low/high width measurement. They do not depend on
            // any UI choice.
            result.Add(tmrname, 9, RegisterBitValue.CHECKED);
            result.Add(tmrname, 8, RegisterBitValue.UNCHECKED);
            result.Add(tmrname, 3, RegisterBitValue.CHECKED);
            result.Add(tmrname, 2, RegisterBitValue.CHECKED);
            result.Add(tmrname, 1, RegisterBitValue.UNCHECKED);

            return result;
        }
        /// <summary>
        /// Builds the tags the code templates read: clock select, divisor and its text form, mode
        /// and flag tags. It reads clockselector.AllocLine, so the result follows the last
        /// RefreshMeasureRangeItems.
        /// </summary>
        protected override TagCollection GetInuseExtendTag()
        {
            TagCollection result = new TagCollection();

            if (this.clockselector.AllocLine != null)
            {
                if (this.clockselector.AllocLine.LineName == "0")
                {
                    result.Add("TAU_CHANNEL_CLOCK", "_0000_TAU_CLOCK_SELECT_CKM0");
                }
                else if (this.clockselector.AllocLine.LineName == "1")
                {
                    result.Add("TAU_CHANNEL_CLOCK", "_8000_TAU_CLOCK_SELECT_CKM1");
                }
                if (this.clockselector.AllocLine.NowMValue >= 0)
                {
                    // The divisor tag holds 2^M as an integer string, so M = 5 gives "32". A
                    // negative M marks a line with no setting and is written as divisor 1.
                    result.Add("TAU_CHANNEL_DIVISOR", ((int)Math.Pow(2, this.clockselector.AllocLine.NowMValue)).ToString(CultureService.Service.InvariantCulture));
                    // GetDivisorTag gives the text form of the same M.
                    result.Add("TAU_CHANNEL_DIVISOR_DES", TauFun.GetDivisorTag(this.clockselector.AllocLine.NowMValue));
                }
                else
                {
                    result.Add("TAU_CHANNEL_DIVISOR", ((int)Math.Pow(2, 0)).ToString(CultureService.Service.InvariantCulture));
                    result.Add("TAU_CHANNEL_DIVISOR_DES", TauFun.GetDivisorTag(0));
                }
            }
            else
            {
                // With no line allocated, the tags fall back to CKM0 and use the M of the first
                // line in TopMacro's list, or 0 when that list is empty or its M is negative.
                result.Add("TAU_CHANNEL_CLOCK", "_0000_TAU_CLOCK_SELECT_CKM0");
                int divisor = 0;
                // TopMacro is cast to Tau here. NowLinelist[0] is used whatever its line name, so
                // an M of 4 there gives divisor "16".
                if (((Tau)this.TopMacro).NowLinelist.Count > 0)
                {
                    divisor = ((Tau)this.TopMacro).NowLinelist[0].NowMValue >= 0 ? ((Tau)this.TopMacro).NowLinelist[0].NowMValue : 0;
                }
                result.Add("TAU_CHANNEL_DIVISOR", ((int)Math.Pow(2, divisor)).ToString(CultureService.Service.InvariantCulture));
                result.Add("TAU_CHANNEL_DIVISOR_DES", TauFun.GetDivisorTag(divisor));
            }
            // TI_PIN_USED and INPUT_SOURCE_CAN_SELECT are tags used only as flags, with a null
            // value.
            result.Add("TI_PIN_USED", null);
            // Channels 1 and 3 are tagged for 16-bit mode, and every other channel is tagged as a
            // combination slave.
            if (this.Channel != "1" && this.Channel != "3")
            {
                result.Add("TAU_MODE_SELECTION", "_0000_TAU_COMBINATION_SLAVE");
            }
            else
            {
                result.Add("TAU_MODE_SELECTION", "_0000_TAU_16BITS_MODE");
            }

            // Only channels 0 and 1 have a selectable input source, which matches the source group
            // they alone show.
            if (this.Channel.Equals("0") || this.Channel.Equals("1"))
            {
                result.Add("INPUT_SOURCE_CAN_SELECT", null);
            }

            return result;
        }
        /// <summary>
        /// Builds the report lines in a fixed order: noise filter, edge, interrupt enable, then
        /// source or range, then priority. On channel 0 the noise filter line is added a second
        /// time after the source line.
        /// </summary>
        protected override ReportInfoCollection GetReportCore()
        {
            ReportInfoCollection result = new ReportInfoCollection();
            GenerateReport(result, this.chkNoiseFilter);
            GenerateReport(result, this.lblEdgeSel.Text, string.Empty, this.cmbEdgeSel, string.Empty, string.Empty);
            GenerateReport(result, this.chkINTEn);

            // Only channel 0 reports the source group and the input selection. All other channels
            // report the range instead.
            if (this.Channel.Equals("0"))
            {
                GenerateReport(result, this.grpSource);
            }
            if (this.Channel.Equals("0"))
            {
                // The range is reported only for the pin source, because the range group is
                // disabled for every other source.
                if (this.cmbInputSel.SelectedAttach.ToString() == "TI0#n")
                {
                    // label1 holds the routing notice copied in RefreshTriggerInfo, so a source
                    // with no route shows its notice beside the selection.
                    GenerateReport(result, this.lblInputSel.Text, string.Empty, this.cmbInputSel, ",", this.label1.Text);
                    GenerateReport(result, this.lblrange.Text, string.Empty, this.cmbRange, ", ", this.lblRangInfo.Text);
                    GenerateReport(result, this.chkNoiseFilter);
                }
                else
                {
                    GenerateReport(result, this.lblInputSel.Text, string.Empty, this.cmbInputSel, ",", this.label1.Text);
                    GenerateReport(result, this.chkNoiseFilter);
                }
            }
            else
            {
                // Channel 1 reaches this branch as well, so its source choice is not reported.
                GenerateReport(result, this.lblrange.Text, string.Empty, this.cmbRange, ", ", this.lblRangInfo.Text);
            }
            // The priority is reported only while the interrupt is enabled.
            if (this.chkINTEn.Checked == true)
            {
                // Uses the Attach of the selected priority item, such as "low" or "Level1".
                GenerateReport(result, this.lblINTCR00Priority.Text, string.Empty, this.cmbINTCR00Priority, string.Empty, string.Empty);
            }

            return result;
        }
        /// <summary>
        /// Sets the defaults: M of 0, noise filter off, low-level measurement, and the interrupt
        /// enabled at priority "low".
        /// </summary>
        protected override void ShowDefaultCore()
        {
            this.cmbRange.SelectedAttach = "fCLK/2^0";
            this.chkNoiseFilter.Checked = false;
            this.cmbEdgeSel.SelectedAttach = "Lowlevel";
            this.chkINTEn.Checked = true;
            this.cmbINTCR00Priority.SelectedAttach = "low";

            // The default source is the TI pin when that pin has no mutex, or when its only mutex
            // is the TO pin of the same channel. Otherwise the default is ELC.
            if (string.IsNullOrEmpty(PinService.GetMutexPin("TI#n", this.RelatedProject)) || (PinService.GetMutexPin("TI#n", this.RelatedProject).Equals("TO#n", StringComparison.InvariantCulture)))
            {
                this.cmbInputSel.SelectedAttach = "TI0#n";
            }
            else
            {
                // ShowDefaultCore also runs on channels above 1, but there the register builder
                // never reads this choice into TIOS0.
                this.cmbInputSel.SelectedAttach = "ELC";
            }
        }
        #endregion

        #region clockline needed
        /// <summary>
        /// Sets the routing flags from globalvars, then shows lblinfo when the selected source has
        /// no route to this channel.
        /// </summary>
        private void RefreshTriggerInfo(IDictionary<string, string> globalvars)
        {
            if (this.Channel == "0")
            {
                // These keys must be present in globalvars. The null checks only cover keys that
                // map to null.
                this.elcTarget = globalvars["ELC_TAU00"] == "true";
                this.trdiob0Target = globalvars["TRDIOB0_TMRD0"] == "true";
                this.trdioc0Target = globalvars["TRDIOC0_TMRD0"] == "true";
                this.trdiod0Target = globalvars["TRDIOD0_TMRD0"] == "true";
                // TRDIOA1 to TRDIOD1 count as targets when either TMRD0 or TMRD1 routes to this
                // channel.
                trdioa1Target = (globalvars["TRDIOA1_TMRD0"] != null && globalvars["TRDIOA1_TMRD0"] == "true")
                    || (globalvars["TRDIOA1_TMRD1"] != null && globalvars["TRDIOA1_TMRD1"] == "true");
                trdiob1Target = (globalvars["TRDIOB1_TMRD0"] != null && globalvars["TRDIOB1_TMRD0"] == "true")
                    || (globalvars["TRDIOB1_TMRD1"] != null && globalvars["TRDIOB1_TMRD1"] == "true");
                trdioc1Target = (globalvars["TRDIOC1_TMRD0"] != null && globalvars["TRDIOC1_TMRD0"] == "true")
                    || (globalvars["TRDIOC1_TMRD1"] != null && globalvars["TRDIOC1_TMRD1"] == "true");
                trdiod1Target = (globalvars["TRDIOD1_TMRD0"] != null && globalvars["TRDIOD1_TMRD0"] == "true")
                    || (globalvars["TRDIOD1_TMRD1"] != null && globalvars["TRDIOD1_TMRD1"] == "true");
            }

            // The first selected source that nothing routes to gets a notice, and label1 holds a
            // copy of it so the report shows it. When no notice applies, the label is cleared and
            // label1 is emptied.
            if (this.cmbInputSel.SelectedAttach != null)
            {
                // Only the first matching branch runs. Each branch compares the whole Attach
                // string, so "TI0#n" always falls through to the else and hides the notice.
                if (!this.elcTarget && this.cmbInputSel.SelectedAttach.ToString() == "ELC")
                {
                    // The "xxx" in the general message is replaced with the source name, for
                    // example "TRDIOB0".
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
                    // Hiding the label and clearing label1 together keeps the report from showing
                    // an outdated notice.
                    this.lblinfo.Visible = false;
                    this.label1.Text = string.Empty;
                }
            }
  
        }
        /// <summary>
        /// IClockLineNeeder entry point; clklines is the clock line list after recalculation.
        /// </summary>
        public void DoAfterClockCalculate(List<ClockLine> clklines)
        {
            // Nothing is refreshed during UI initialisation or while the channel is not in use, so
            // an idle channel never takes a clock line.
            if (this.MacroState != MacroState.UIINITPROC && this.InUse == true)
            {
                this.RefreshMeasureRangeItems(clklines);
            }
        }
        private void RefreshMeasureRangeItems(List<ClockLine> clklines)
        {
            // While this flag is set, cmbRange_SelectedIndexChanged does not send ReceiveMessage
            // to TopMacro. Clock recalculation calls back into this method, so without the flag
            // changing the item list would start another recalculation from inside this one.
            this.inrefresh = true;

            // Both lists are cleared first so they hold only the lines from this call's clklines.
            this.usedLines.Clear();
            this.unusedLines.Clear();
            foreach (ClockLine line in clklines)
            {
                // Lines 2 and 3 are never offered here. Only lines 0 and 1 map to the CKM0 and
                // CKM1 selections written to bits 15 and 14.
                if (line.LineName != "2" && line.LineName != "3")
                {
                    // Lines with an M of 0 or more go to usedLines and lines with a negative M go
                    // to unusedLines.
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
            // While line 0 or line 1 is still free, any M can be taken, so only the empty
            // placeholder is hidden. Once both lines are in use, only the two M values they
            // already run at can be picked.
            if (this.unusedLines.Count > 0)
            {
                this.cmbRange.SetItemInVisible(new object[] { string.Empty });
            }
            else
            {
                // Two slots receive the M values of the used lines. A slot that gets no line stays
                // string.Empty.
                object[] visibleitems = new object[] { string.Empty, string.Empty };
                int j = 0;
                foreach (ClockLine line in this.usedLines)
                {
                    // An M of 4 gives "fCLK/2^4", which matches the Attach of a range item
                    // exactly.
                    visibleitems[j] = "fCLK/2^" + line.NowMValue.ToString(CultureService.Service.InvariantCulture);
                    j++;
                }

                this.cmbRange.SetItemVisible(visibleitems);
            }

            // The range text is refreshed before allocation, so it shows either the current
            // selection or the invalid-item message.
            this.RefreshRangInformation();

            // The range is parsed and a clock line allocated only while cmbRange shows no error,
            // so an invalid item never reaches int.Parse.
            if (string.IsNullOrEmpty(this.ErrorProviderManager.GetError(this.cmbRange)))
            {
                // The item text is "fCLK/2^" followed by M, and that prefix is 7 characters long,
                // so Substring(7) leaves M ("fCLK/2^12" gives 12). Any new range item must keep
                // this exact prefix, or int.Parse throws here.
                int intselectedvalue = int.Parse(this.cmbRange.SelectedAttach.ToString().Substring(7), CultureService.Service.InvariantCulture);
                bool bOccupy = false;
                // A used line that already runs at the chosen M is reused, so this channel shares
                // it instead of claiming a free line.
                foreach (ClockLine line in this.usedLines)
                {
                    if (line.NowMValue == intselectedvalue)
                    {
                        this.clockselector.AllocLine = line;
                        bOccupy = true;
                        break;
                    }
                }
                // No line already in use runs at the chosen M, so the first unused line among
                // lines 0 and 1 takes it.
                if (!bOccupy)
                {
                    // NowMValue is set on the ClockLine object taken from clklines, so the next
                    // recalculation sees this line as used.
                    this.clockselector.AllocLine = this.unusedLines[0];
                    this.clockselector.AllocLine.NowMValue = intselectedvalue;
                    // This claims a free line and programs it with the chosen M. The divided clock
                    // is worked out as Fclk * 1000 / 2^M, so Fclk = 32 and M = 3 gives 4000.
                    this.clockselector.AllocLine.NowDividedClock = Fclk * 1000 / Math.Pow(2, this.clockselector.AllocLine.NowMValue);
                }
            }
            // Cleared only at the end, so every selection change made during the rebuild is
            // ignored by the handler.
            this.inrefresh = false;
        }
        /// <summary>
        /// Writes the measurable range into lblRangInfo, or a red error text when cmbRange holds an
        /// invalid item.
        /// </summary>
        private void RefreshRangInformation()
        {
            if (string.IsNullOrEmpty(this.ErrorProviderManager.GetError(this.cmbRange)))
            {
                string drawdivisor = this.cmbRange.SelectedAttach.ToString().Substring(7);
                // The range runs from 2 counts to 65536 * 2 counts of the divided clock, where the
                // divided clock is Fclk / 2^M. With Fclk = 32 and M = 0, min = 2000 / 32 = 62.5
                // and max = 131072 / 32 = 4096. With M = 3 these are 500 and 32768. Results are
                // shown with up to three decimals.
                string mintime = ((1000 * 2) / (Fclk / Math.Pow(2, double.Parse(drawdivisor, CultureService.Service.InvariantCulture)))).ToString("0.###", CultureService.Service.InvariantCulture);
                string maxtime = ((65536 * 2) / (Fclk / Math.Pow(2, double.Parse(drawdivisor, CultureService.Service.InvariantCulture)))).ToString("0.###", CultureService.Service.InvariantCulture);

                // The color is set again here because the error branch turns the label red.
                this.lblRangInfo.ForeColor = SystemColors.HotTrack;
                this.lblRangInfo.Text = this.ranginfo.Replace("xxx", mintime).Replace("yyy", maxtime);
            }
            else
            {
                this.lblRangInfo.ForeColor = Color.Red;
                // The text is wrapped in parentheses so it looks like the normal range text.
                this.lblRangInfo.Text = "(" + ErrorMessageService.GetErrorMessage("InvalidCmbItem", false) + ")";
            }
        }
        #endregion

        #region event handlers
        private void cmbRange_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A change made while the items are being rebuilt is ignored, because that rebuild
            // already runs inside a recalculation.
            if (this.inrefresh == false)
            {
                // Passing null makes TopMacro recalculate the clocks. That recalculation arrives
                // back through DoAfterClockCalculate.
                this.TopMacro.ReceiveMessage(null);
            }
        }
        private void chkINTEn_CheckedChanged(object sender, EventArgs e)
        {
            // The priority controls follow the interrupt checkbox, so a priority can be changed
            // only while the interrupt is enabled.
            this.lblINTCR00Priority.Enabled = this.cmbINTCR00Priority.Enabled = this.chkINTEn.Checked;
        }
        /// <summary>
        /// Only channel 0 reacts here. On channel 1 a source change leaves the noise filter, the
        /// notice and the range group as they are.
        /// </summary>
        private void cmbInputSel_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.Channel == "0")
            {
                // The noise filter cannot be used with ELC, so the checkbox is disabled when ELC
                // is the source. A measurement range applies only to the TI pin.
                if (this.cmbInputSel.SelectedAttach.ToString() == "ELC")
                {
                    this.chkNoiseFilter.Enabled = false;
                }
                else
                {
                    this.chkNoiseFilter.Enabled = true;
                }

                // The trigger warning is recomputed with every change of source, so the notice
                // follows the current choice.
                this.RefreshTriggerInfo(this.CurrentGlobalValueInfo);
                if (this.cmbInputSel.SelectedAttach != null)
                {
                    if (this.cmbInputSel.SelectedAttach.ToString() != "TI0#n")
                    {
                        // Disabling grpInputRange here does not change cmbRange's selection, so
                        // the clock line stays allocated.
                        this.grpInputRange.Enabled = false;
                    }
                    else
                    {
                        this.grpInputRange.Enabled = true;
                    }
                }
            }
        }
        #endregion

        #region Component Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">if true, dispose managed resources; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on an explicit Dispose, not when the call comes from
            // a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        // NOTE: The following procedure is required by Component Designer
        // It can be modified using Component Designer.
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TauLowHighMeasure));
            this.contentItem2 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.cmbEdgeSel = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox(this.components);
            this.contentItem3 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem4 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.cmbINTCR00Priority = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox(this.components);
            this.contentItem5 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem6 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem7 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem1 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.cmbRange = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox(this.components);
            this.contentItem8 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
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
            this.contentItem21 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem22 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.grpInterrupt = new Infragistics.Win.Misc.UltraGroupBox();
            this.chkINTEn = new System.Windows.Forms.CheckBox();
            this.lblINTCR00Priority = new System.Windows.Forms.Label();
            this.grpInPulse = new Infragistics.Win.Misc.UltraGroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.chkNoiseFilter = new System.Windows.Forms.CheckBox();
            this.lblEdgeSel = new System.Windows.Forms.Label();
            this.grpInputRange = new Infragistics.Win.Misc.UltraGroupBox();
            this.lblRangInfo = new System.Windows.Forms.Label();
            this.lblrange = new System.Windows.Forms.Label();
            this.tlpLowHighMeasure = new System.Windows.Forms.TableLayoutPanel();
            this.grpSource = new Infragistics.Win.Misc.UltraGroupBox();
            this.cmbInputSel = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox(this.components);
            this.contentItem23 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem31 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem24 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem25 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem26 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem27 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem28 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem29 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem30 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.lblInputSel = new System.Windows.Forms.Label();
            this.lblinfo = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEdgeSel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbINTCR00Priority)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpInterrupt)).BeginInit();
            this.grpInterrupt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpInPulse)).BeginInit();
            this.grpInPulse.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpInputRange)).BeginInit();
            this.grpInputRange.SuspendLayout();
            this.tlpLowHighMeasure.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpSource)).BeginInit();
            this.grpSource.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbInputSel)).BeginInit();
            this.SuspendLayout();
            // 
            // contentItem2
            // 
            this.contentItem2.Attach = "Lowlevel";
            this.contentItem2.AttachData = null;
            this.contentItem2.OnwerContentCombox = this.cmbEdgeSel;
            this.contentItem2.RegisterBitsString = "Name=CIS#u#n1,bitvalue=1 | Name=CIS#u#n0,bitvalue=0";
            this.contentItem2.Tag = "TAU_TI0N_INPUT_EDGE=_0080_TAU_TIMN_EDGE_BOTH_LOW,TAU_TI0N_INPUT_EDGE_L=_80_TAU" +
                "_TIMN_EDGE_BOTH_LOW,TAU_TI0N_INPUT_EDGE_H=_00_TAU_TIMN_EDGE_BOTH_LOW";
            resources.ApplyResources(this.contentItem2, "contentItem2");
            // 
            // cmbEdgeSel
            // 
            this.cmbEdgeSel.ContainerMacro = this;
            this.cmbEdgeSel.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbEdgeSel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEdgeSel.ErrorDisplayControl = null;
            this.cmbEdgeSel.Items.AddRange(new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem[] {
            this.contentItem2,
            this.contentItem3});
            this.cmbEdgeSel.LastItem = null;
            resources.ApplyResources(this.cmbEdgeSel, "cmbEdgeSel");
            this.cmbEdgeSel.Name = "cmbEdgeSel";
            this.cmbEdgeSel.SelectedAttach = null;
            CGResource.SetSettingName(this.cmbEdgeSel, "");
            CGResource.SetUnCheckedRegisterBitsString(this.cmbEdgeSel, "Name=CIS#u#n1,bitvalue=1 | Name=CIS#u#n0,bitvalue=0 | Name=CIS#u#n1,bitvalue=1 | N" +
        "ame=CIS#u#n0,bitvalue=1");
            // 
            // contentItem3
            // 
            this.contentItem3.Attach = "Highlevel";
            this.contentItem3.AttachData = null;
            this.contentItem3.OnwerContentCombox = this.cmbEdgeSel;
            this.contentItem3.RegisterBitsString = "Name=CIS#u#n1,bitvalue=1 | Name=CIS#u#n0,bitvalue=1";
            this.contentItem3.Tag = "TAU_TI0N_INPUT_EDGE=_00C0_TAU_TIMN_EDGE_BOTH_HIGH,TAU_TI0N_INPUT_EDGE_L=_C0_TA" +
                "U_TIMN_EDGE_BOTH_HIGH,TAU_TI0N_INPUT_EDGE_H=_00_TAU_TIMN_EDGE_BOTH_HIGH";
            resources.ApplyResources(this.contentItem3, "contentItem3");
            // 
            // contentItem4
            // 
            this.contentItem4.Attach = "High";
            this.contentItem4.AttachData = null;
            this.contentItem4.OnwerContentCombox = this.cmbINTCR00Priority;
            this.contentItem4.RegisterBitsString = "Name=TMPR1#u#n,bitvalue=0 | Name=TMPR0#u#n,bitvalue=0";
            this.contentItem4.Tag = "TAU_INTTM0_PRIORITY=High,PRIORITYKEY=TAU_INTTM0_PRIORITY";
            resources.ApplyResources(this.contentItem4, "contentItem4");
            // 
            // cmbINTCR00Priority
            // 
            this.cmbINTCR00Priority.ContainerMacro = this;
            this.cmbINTCR00Priority.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbINTCR00Priority.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbINTCR00Priority.ErrorDisplayControl = null;
            this.cmbINTCR00Priority.Items.AddRange(new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem[] {
            this.contentItem4,
            this.contentItem5,
            this.contentItem6,
            this.contentItem7});
            this.cmbINTCR00Priority.LastItem = null;
            resources.ApplyResources(this.cmbINTCR00Priority, "cmbINTCR00Priority");
            this.cmbINTCR00Priority.Name = "cmbINTCR00Priority";
            this.cmbINTCR00Priority.SelectedAttach = null;
            CGResource.SetSettingName(this.cmbINTCR00Priority, "");
            CGResource.SetUnCheckedRegisterBitsString(this.cmbINTCR00Priority, resources.GetString("cmbINTCR00Priority.UnCheckedRegisterBitsString"));
            // 
            // contentItem5
            // 
            this.contentItem5.Attach = "Level1";
            this.contentItem5.AttachData = null;
            this.contentItem5.OnwerContentCombox = this.cmbINTCR00Priority;
            this.contentItem5.RegisterBitsString = "Name=TMPR1#u#n,bitvalue=0 | Name=TMPR0#u#n,bitvalue=1";
            this.contentItem5.Tag = "TAU_INTTM0_PRIORITY=Level1,PRIORITYKEY=TAU_INTTM0_PRIORITY";
            resources.ApplyResources(this.contentItem5, "contentItem5");
            // 
            // contentItem6
            // 
            this.contentItem6.Attach = "level2";
            this.contentItem6.AttachData = null;
            this.contentItem6.OnwerContentCombox = this.cmbINTCR00Priority;
            this.contentItem6.RegisterBitsString = "Name=TMPR1#u#n,bitvalue=1 | Name=TMPR0#u#n,bitvalue=0";
            this.contentItem6.Tag = "TAU_INTTM0_PRIORITY=Level2,PRIORITYKEY=TAU_INTTM0_PRIORITY";
            resources.ApplyResources(this.contentItem6, "contentItem6");
            // 
            // contentItem7
            // 
            this.contentItem7.Attach = "low";
            this.contentItem7.AttachData = null;
            this.contentItem7.OnwerContentCombox = this.cmbINTCR00Priority;
            this.contentItem7.RegisterBitsString = "Name=TMPR1#u#n,bitvalue=1 | Name=TMPR0#u#n,bitvalue=1";
            this.contentItem7.Tag = "TAU_INTTM0_PRIORITY=Low,PRIORITYKEY=TAU_INTTM0_PRIORITY";
            resources.ApplyResources(this.contentItem7, "contentItem7");
            // 
            // contentItem1
            // 
            this.contentItem1.Attach = "fCLK/2^0";
            this.contentItem1.AttachData = null;
            this.contentItem1.OnwerContentCombox = this.cmbRange;
            resources.ApplyResources(this.contentItem1, "contentItem1");
            // 
            // cmbRange
            // 
            this.cmbRange.ContainerMacro = this;
            this.cmbRange.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbRange.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRange.ErrorDisplayControl = null;
            this.cmbRange.Items.AddRange(new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem[] {
            this.contentItem1,
            this.contentItem8,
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
            this.contentItem20,
            this.contentItem21,
            this.contentItem22});
            this.cmbRange.LastItem = null;
            resources.ApplyResources(this.cmbRange, "cmbRange");
            this.cmbRange.Name = "cmbRange";
            this.cmbRange.SelectedAttach = null;
            CGResource.SetSettingName(this.cmbRange, "");
            CGResource.SetUnCheckedRegisterBitsString(this.cmbRange, "Empty | Empty | Empty | Empty | Empty | Empty | Empty | Empty | Empty | Empty | E" +
        "mpty | Empty | Empty | Empty | Empty | Empty");
            this.cmbRange.SelectedIndexChanged += new System.EventHandler(this.cmbRange_SelectedIndexChanged);
            // 
            // contentItem8
            // 
            this.contentItem8.Attach = "fCLK/2^1";
            this.contentItem8.AttachData = null;
            this.contentItem8.OnwerContentCombox = this.cmbRange;
            resources.ApplyResources(this.contentItem8, "contentItem8");
            // 
            // contentItem9
            // 
            this.contentItem9.Attach = "fCLK/2^2";
            this.contentItem9.AttachData = null;
            this.contentItem9.OnwerContentCombox = this.cmbRange;
            resources.ApplyResources(this.contentItem9, "contentItem9");
            // 
            // contentItem10
            // 
            this.contentItem10.Attach = "fCLK/2^3";
            this.contentItem10.AttachData = null;
            this.contentItem10.OnwerContentCombox = this.cmbRange;
            resources.ApplyResources(this.contentItem10, "contentItem10");
            // 
            // contentItem11
            // 
            this.contentItem11.Attach = "fCLK/2^4";
            this.contentItem11.AttachData = null;
            this.contentItem11.OnwerContentCombox = this.cmbRange;
            resources.ApplyResources(this.contentItem11, "contentItem11");
            // 
            // contentItem12
            // 
            this.contentItem12.Attach = "fCLK/2^5";
            this.contentItem12.AttachData = null;
            this.contentItem12.OnwerContentCombox = this.cmbRange;
            resources.ApplyResources(this.contentItem12, "contentItem12");
            // 
            // contentItem13
            // 
            this.contentItem13.Attach = "fCLK/2^6";
            this.contentItem13.AttachData = null;
            this.contentItem13.OnwerContentCombox = this.cmbRange;
            resources.ApplyResources(this.contentItem13, "contentItem13");
            // 
            // contentItem14
            // 
            this.contentItem14.Attach = "fCLK/2^7";
            this.contentItem14.AttachData = null;
            this.contentItem14.OnwerContentCombox = this.cmbRange;
            resources.ApplyResources(this.contentItem14, "contentItem14");
            // 
            // contentItem15
            // 
            this.contentItem15.Attach = "fCLK/2^8";
            this.contentItem15.AttachData = null;
            this.contentItem15.OnwerContentCombox = this.cmbRange;
            resources.ApplyResources(this.contentItem15, "contentItem15");
            // 
            // contentItem16
            // 
            this.contentItem16.Attach = "fCLK/2^9";
            this.contentItem16.AttachData = null;
            this.contentItem16.OnwerContentCombox = this.cmbRange;
            resources.ApplyResources(this.contentItem16, "contentItem16");
            // 
            // contentItem17
            // 
            this.contentItem17.Attach = "fCLK/2^10";
            this.contentItem17.AttachData = null;
            this.contentItem17.OnwerContentCombox = this.cmbRange;
            resources.ApplyResources(this.contentItem17, "contentItem17");
            // 
            // contentItem18
            // 
            this.contentItem18.Attach = "fCLK/2^11";
            this.contentItem18.AttachData = null;
            this.contentItem18.OnwerContentCombox = this.cmbRange;
            resources.ApplyResources(this.contentItem18, "contentItem18");
            // 
            // contentItem19
            // 
            this.contentItem19.Attach = "fCLK/2^12";
            this.contentItem19.AttachData = null;
            this.contentItem19.OnwerContentCombox = this.cmbRange;
            resources.ApplyResources(this.contentItem19, "contentItem19");
            // 
            // contentItem20
            // 
            this.contentItem20.Attach = "fCLK/2^13";
            this.contentItem20.AttachData = null;
            this.contentItem20.OnwerContentCombox = this.cmbRange;
            resources.ApplyResources(this.contentItem20, "contentItem20");
            // 
            // contentItem21
            // 
            this.contentItem21.Attach = "fCLK/2^14";
            this.contentItem21.AttachData = null;
            this.contentItem21.OnwerContentCombox = this.cmbRange;
            resources.ApplyResources(this.contentItem21, "contentItem21");
            // 
            // contentItem22
            // 
            this.contentItem22.Attach = "fCLK/2^15";
            this.contentItem22.AttachData = null;
            this.contentItem22.OnwerContentCombox = this.cmbRange;
            resources.ApplyResources(this.contentItem22, "contentItem22");
            // 
            // grpInterrupt
            // 
            this.grpInterrupt.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Etched;
            this.grpInterrupt.Controls.Add(this.cmbINTCR00Priority);
            this.grpInterrupt.Controls.Add(this.chkINTEn);
            this.grpInterrupt.Controls.Add(this.lblINTCR00Priority);
            resources.ApplyResources(this.grpInterrupt, "grpInterrupt");
            this.grpInterrupt.Name = "grpInterrupt";
            CGResource.SetRegisterBitsString(this.grpInterrupt, "");
            CGResource.SetSettingName(this.grpInterrupt, "");
            CGResource.SetUnCheckedRegisterBitsString(this.grpInterrupt, "");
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
            // grpInPulse
            // 
            this.grpInPulse.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Etched;
            this.grpInPulse.Controls.Add(this.label1);
            this.grpInPulse.Controls.Add(this.cmbEdgeSel);
            this.grpInPulse.Controls.Add(this.chkNoiseFilter);
            this.grpInPulse.Controls.Add(this.lblEdgeSel);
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
            // chkNoiseFilter
            // 
            resources.ApplyResources(this.chkNoiseFilter, "chkNoiseFilter");
            this.chkNoiseFilter.Name = "chkNoiseFilter";
            CGResource.SetRegisterBitsString(this.chkNoiseFilter, "Name=TNFEN#u#n,bitvalue=1");
            CGResource.SetSettingName(this.chkNoiseFilter, "");
            CGResource.SetTag(this.chkNoiseFilter, "TAU_NOISE_FILTER_USE");
            CGResource.SetUnCheckedRegisterBitsString(this.chkNoiseFilter, "Name=TNFEN#u#n,bitvalue=0");
            this.chkNoiseFilter.UseVisualStyleBackColor = true;
            // 
            // lblEdgeSel
            // 
            resources.ApplyResources(this.lblEdgeSel, "lblEdgeSel");
            this.lblEdgeSel.Name = "lblEdgeSel";
            CGResource.SetRegisterBitsString(this.lblEdgeSel, "");
            CGResource.SetSettingName(this.lblEdgeSel, "");
            CGResource.SetUnCheckedRegisterBitsString(this.lblEdgeSel, "");
            // 
            // grpInputRange
            // 
            this.grpInputRange.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Etched;
            this.grpInputRange.Controls.Add(this.lblRangInfo);
            this.grpInputRange.Controls.Add(this.cmbRange);
            this.grpInputRange.Controls.Add(this.lblrange);
            resources.ApplyResources(this.grpInputRange, "grpInputRange");
            this.grpInputRange.Name = "grpInputRange";
            CGResource.SetRegisterBitsString(this.grpInputRange, "");
            CGResource.SetSettingName(this.grpInputRange, "");
            CGResource.SetUnCheckedRegisterBitsString(this.grpInputRange, "");
            // 
            // lblRangInfo
            // 
            resources.ApplyResources(this.lblRangInfo, "lblRangInfo");
            this.lblRangInfo.Name = "lblRangInfo";
            CGResource.SetRegisterBitsString(this.lblRangInfo, "");
            CGResource.SetSettingName(this.lblRangInfo, "");
            CGResource.SetUnCheckedRegisterBitsString(this.lblRangInfo, "");
            // 
            // lblrange
            // 
            resources.ApplyResources(this.lblrange, "lblrange");
            this.lblrange.Name = "lblrange";
            CGResource.SetRegisterBitsString(this.lblrange, "");
            CGResource.SetSettingName(this.lblrange, "");
            CGResource.SetUnCheckedRegisterBitsString(this.lblrange, "");
            // 
            // tlpLowHighMeasure
            // 
            resources.ApplyResources(this.tlpLowHighMeasure, "tlpLowHighMeasure");
            this.tlpLowHighMeasure.Controls.Add(this.grpSource, 0, 0);
            this.tlpLowHighMeasure.Controls.Add(this.grpInputRange, 0, 1);
            this.tlpLowHighMeasure.Controls.Add(this.grpInPulse, 0, 2);
            this.tlpLowHighMeasure.Controls.Add(this.grpInterrupt, 0, 3);
            this.tlpLowHighMeasure.Name = "tlpLowHighMeasure";
            CGResource.SetRegisterBitsString(this.tlpLowHighMeasure, "");
            CGResource.SetSettingName(this.tlpLowHighMeasure, "");
            CGResource.SetUnCheckedRegisterBitsString(this.tlpLowHighMeasure, "");
            // 
            // grpSource
            // 
            this.grpSource.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Etched;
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
            this.cmbInputSel.Items.AddRange(new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem[] {
            this.contentItem23,
            this.contentItem31,
            this.contentItem24,
            this.contentItem25,
            this.contentItem26,
            this.contentItem27,
            this.contentItem28,
            this.contentItem29,
            this.contentItem30});
            this.cmbInputSel.LastItem = null;
            resources.ApplyResources(this.cmbInputSel, "cmbInputSel");
            this.cmbInputSel.Name = "cmbInputSel";
            this.cmbInputSel.SelectedAttach = null;
            CGResource.SetSettingName(this.cmbInputSel, "");
            CGResource.SetUnCheckedRegisterBitsString(this.cmbInputSel, resources.GetString("cmbInputSel.UnCheckedRegisterBitsString"));
            this.cmbInputSel.SelectedIndexChanged += new System.EventHandler(this.cmbInputSel_SelectedIndexChanged);
            // 
            // contentItem23
            // 
            this.contentItem23.Attach = "TI0#n";
            this.contentItem23.AttachData = null;
            this.contentItem23.OnwerContentCombox = this.cmbInputSel;
            this.contentItem23.Pin = "TI#u#n";
            this.contentItem23.RegisterBitsString = "Name=TIS04,bitvalue=0 | Name=TIS05,bitvalue=0 | Name=TIS06,bitvalue=0 | Name=T" +
                "IS07,bitvalue=0";
            resources.ApplyResources(this.contentItem23, "contentItem23");
            // 
            // contentItem31
            // 
            this.contentItem31.Attach = "ELC";
            this.contentItem31.AttachData = null;
            this.contentItem31.OnwerContentCombox = this.cmbInputSel;
            this.contentItem31.RegisterBitsString = "Name=TIS04,bitvalue=1";
            resources.ApplyResources(this.contentItem31, "contentItem31");
            // 
            // contentItem24
            // 
            this.contentItem24.Attach = "TRDIOB0";
            this.contentItem24.AttachData = null;
            this.contentItem24.OnwerContentCombox = this.cmbInputSel;
            this.contentItem24.RegisterBitsString = "Name=TIS04,bitvalue=0 | Name=TIS05,bitvalue=1 | Name=TIS06,bitvalue=0 | Name=T" +
                "IS07,bitvalue=0";
            resources.ApplyResources(this.contentItem24, "contentItem24");
            // 
            // contentItem25
            // 
            this.contentItem25.Attach = "TRDIOC0";
            this.contentItem25.AttachData = null;
            this.contentItem25.OnwerContentCombox = this.cmbInputSel;
            this.contentItem25.RegisterBitsString = "Name=TIS04,bitvalue=0 | Name=TIS05,bitvalue=1 | Name=TIS06,bitvalue=1 | Name=T" +
                "IS07,bitvalue=1";
            resources.ApplyResources(this.contentItem25, "contentItem25");
            // 
            // contentItem26
            // 
            this.contentItem26.Attach = "TRDIOD0";
            this.contentItem26.AttachData = null;
            this.contentItem26.OnwerContentCombox = this.cmbInputSel;
            this.contentItem26.RegisterBitsString = "Name=TIS04,bitvalue=0 | Name=TIS05,bitvalue=0 | Name=TIS06,bitvalue=1 | Name=T" +
                "IS07,bitvalue=0";
            resources.ApplyResources(this.contentItem26, "contentItem26");
            // 
            // contentItem27
            // 
            this.contentItem27.Attach = "TRDIOA1";
            this.contentItem27.AttachData = null;
            this.contentItem27.OnwerContentCombox = this.cmbInputSel;
            this.contentItem27.RegisterBitsString = "Name=TIS04,bitvalue=0 | Name=TIS05,bitvalue=1 | Name=TIS06,bitvalue=1 | Name=T" +
                "IS07,bitvalue=0";
            resources.ApplyResources(this.contentItem27, "contentItem27");
            // 
            // contentItem28
            // 
            this.contentItem28.Attach = "TRDIOB1";
            this.contentItem28.AttachData = null;
            this.contentItem28.OnwerContentCombox = this.cmbInputSel;
            this.contentItem28.RegisterBitsString = "Name=TIS04,bitvalue=0 | Name=TIS05,bitvalue=1 | Name=TIS06,bitvalue=0 | Name=T" +
                "IS07,bitvalue=1";
            resources.ApplyResources(this.contentItem28, "contentItem28");
            // 
            // contentItem29
            // 
            this.contentItem29.Attach = "TRDIOC1";
            this.contentItem29.AttachData = null;
            this.contentItem29.OnwerContentCombox = this.cmbInputSel;
            this.contentItem29.RegisterBitsString = "Name=TIS04,bitvalue=0 | Name=TIS05,bitvalue=0 | Name=TIS06,bitvalue=0 | Name=T" +
                "IS07,bitvalue=1";
            resources.ApplyResources(this.contentItem29, "contentItem29");
            // 
            // contentItem30
            // 
            this.contentItem30.Attach = "TRDIOD1";
            this.contentItem30.AttachData = null;
            this.contentItem30.OnwerContentCombox = this.cmbInputSel;
            this.contentItem30.RegisterBitsString = "Name=TIS04,bitvalue=0 | Name=TIS05,bitvalue=0 | Name=TIS06,bitvalue=1 | Name=T" +
                "IS07,bitvalue=1";
            resources.ApplyResources(this.contentItem30, "contentItem30");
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
            // TauLowHighMeasure
            // 
            this.Controls.Add(this.tlpLowHighMeasure);
            this.Name = "TauLowHighMeasure";
            resources.ApplyResources(this, "$this");
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEdgeSel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbINTCR00Priority)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpInterrupt)).EndInit();
            this.grpInterrupt.ResumeLayout(false);
            this.grpInterrupt.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpInPulse)).EndInit();
            this.grpInPulse.ResumeLayout(false);
            this.grpInPulse.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpInputRange)).EndInit();
            this.grpInputRange.ResumeLayout(false);
            this.grpInputRange.PerformLayout();
            this.tlpLowHighMeasure.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpSource)).EndInit();
            this.grpSource.ResumeLayout(false);
            this.grpSource.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbInputSel)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #region Generated controls
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// contentItem2 and contentItem3 are the low-level and high-level items of cmbEdgeSel, and
        /// each writes the CIS bit pair 1 and 0 for this channel.
        /// </summary>
        private ContentItem contentItem2;
        private ContentItem contentItem3;
        /// <summary>
        /// contentItem4 to contentItem7 are the four priority items, and each writes its own TMPR1
        /// and TMPR0 bit pair.
        /// </summary>
        private ContentItem contentItem4;
        private ContentItem contentItem5;
        private ContentItem contentItem6;
        private ContentItem contentItem7;
        /// <summary>
        /// contentItem1 and contentItem8 to contentItem22 are the sixteen range items fCLK/2^0 to
        /// fCLK/2^15. They carry no register bits, so their M reaches the registers only through
        /// the clock line.
        /// </summary>
        private ContentItem contentItem1;
        private ContentItem contentItem8;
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
        private ContentCombox cmbEdgeSel;
        private System.Windows.Forms.TableLayoutPanel tlpLowHighMeasure;
        private ContentCombox cmbINTCR00Priority;
        private Infragistics.Win.Misc.UltraGroupBox grpInputRange;
        private System.Windows.Forms.Label lblRangInfo;
        /// <summary>
        /// Its Attach text must keep the "fCLK/2^" form, because two methods cut off seven
        /// characters to read M.
        /// </summary>
        private ContentCombox cmbRange;
        private System.Windows.Forms.Label lblrange;
        private Infragistics.Win.Misc.UltraGroupBox grpInPulse;
        private System.Windows.Forms.CheckBox chkNoiseFilter;
        private System.Windows.Forms.Label lblEdgeSel;
        private Infragistics.Win.Misc.UltraGroupBox grpInterrupt;
        private System.Windows.Forms.CheckBox chkINTEn;
        private System.Windows.Forms.Label lblINTCR00Priority;
        private Infragistics.Win.Misc.UltraGroupBox grpSource;
        private ContentCombox cmbInputSel;
        private System.Windows.Forms.Label lblInputSel;
        /// <summary>
        /// The visible routing notice inside grpSource.
        /// </summary>
        private System.Windows.Forms.Label lblinfo;
        /// <summary>
        /// contentItem23 to contentItem31 are the nine source items of cmbInputSel. Only
        /// contentItem23, the TI item, names a pin.
        /// </summary>
        private ContentItem contentItem23;
        private System.Windows.Forms.Label label1;
        private ContentItem contentItem24;
        private ContentItem contentItem25;
        private ContentItem contentItem26;
        private ContentItem contentItem27;
        private ContentItem contentItem28;
        private ContentItem contentItem29;
        private ContentItem contentItem30;
        private ContentItem contentItem31;
        #endregion
    }
}
