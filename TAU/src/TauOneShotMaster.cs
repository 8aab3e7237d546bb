/*
 * Turns a one-shot delay entered by the user into a timer clock choice and count value, then emits
 * the register bits, code tags and report lines for one master channel. SetExtendInfo reads fCLK,
 * refreshes the valid delay range and notifies the clock logic, and the delay text and unit
 * handlers repeat the last two steps. CheckValid is installed as the selector's ValidCheck and
 * records in the shared ClockSelector the best k for each divided clock it is offered.
 * GetInuseExtendReigsterSet, GetInuseExtendTag and RefreshGUI then read the allocated line and k
 * back from that selector. InitilizeByChannelCore must run before any of these, since it creates
 * the selector.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Utility;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;


namespace CaltaTor.TorroVio.CodeGenerator.Devices.DeviceRL78G1F
{
    /// <summary>
    /// Joins the TauFun channel base with IClockProvider so that a clock line can be allocated for
    /// the delay this panel holds.
    /// </summary>
    public class TauOneShotMaster : TauFun,IClockProvider
    {
        /// <summary>
        /// Number of the chosen delay units in one second. It starts at 1000000 to match the "us"
        /// unit that ShowDefaultCore selects.
        /// </summary>
        private double scaledelay;          //倍数
        /// <summary>
        /// Created in InitilizeByChannelCore and null until then. It keeps the allocated line and
        /// the k of the last allocation for the register, tag and GUI code.
        /// </summary>
        ClockSelector clockselector;
        /// <summary>
        /// Set to false for a software-started master. GetReportCore then leaves out every input
        /// line.
        /// </summary>
        bool externaltrigger;               //TAU0 external start
        /// <summary>
        /// These TRD flags are written only by RefreshTriggerInfo on channel 0 and stay false on
        /// other channels. A false flag for the selected source shows the notice.
        /// </summary>
        bool trdiob0Target;                 //PWMINOUTS
        bool trdioc0Target;                 //PWMINOUTS
        bool trdiod0Target;                 //PWMINOUTS
        bool trdioa1Target;                 //PWMINOUTS
        bool trdiob1Target;                 //PWMINOUTS
        bool trdioc1Target;                 //PWMINOUTS
        bool trdiod1Target;                 //PWMINOUTS
        bool elcTarget;                     //ELC event is used for starting TAU00
        /// <summary>
        /// Attach names that cmbInputSel shows on channel 0, chosen once in InitilizeByChannelCore.
        /// </summary>
        object[] visibleitems;
        /// <summary>
        /// Pin count string of the platform, compared with "24" to choose the source list.
        /// </summary>
        string pinCount;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TableLayoutPanel tlpPWMMaster;
        private Infragistics.Win.Misc.UltraGroupBox grpInput;
        private ContentCombox cmbInputEdge;
        private System.Windows.Forms.Label lblInputEdge;
        private Infragistics.Win.Misc.UltraGroupBox grpDelay;
        private ContentCombox cmbDelayScale;
        private System.Windows.Forms.Label lblDelayCurValue;
        private System.Windows.Forms.Label lblDelay;
        private System.Windows.Forms.TextBox txtDelay;
        private Infragistics.Win.Misc.UltraGroupBox grpInterrupt;
        private ContentCombox cmbMstPriority;
        private System.Windows.Forms.CheckBox chkMstINTEn;
        private System.Windows.Forms.Label lblMstPriority;
        private ContentItem contentItem3;
        private ContentItem contentItem1;
        private ContentItem contentItem2;
        private ContentItem contentItem4;
        private ContentItem contentItem5;
        private ContentItem contentItem6;
        private ContentItem contentItem7;
        private ContentItem contentItem8;
        private ContentItem contentItem9;
        private ContentItem contentItem10;
        private System.Windows.Forms.Label lblInputSel;
        private ContentCombox cmbInputSel;
        private System.Windows.Forms.Label lblinfo;
        private System.Windows.Forms.Label label1;
        private ContentItem contentItem11;
        private ContentItem contentItem12;
        private ContentItem contentItem13;
        private ContentItem contentItem14;
        private ContentItem contentItem15;
        private ContentItem contentItem16;
        private ContentItem contentItem17;
        private ContentItem contentItem18;
        private System.Windows.Forms.CheckBox chkFilter;
        private System.Windows.Forms.Label lbInoutSource;

        /// <summary>
        /// mstNum becomes the channel number. softorexternal is tested with a case-sensitive
        /// Contains("Soft"), so any other text keeps the external trigger.
        /// </summary>
        public TauOneShotMaster(string mstNum,string softorexternal)
        {
            scaledelay = 1000000;
            externaltrigger = true;
            // The controls must exist before the input group is hidden and the text handlers are
            // swapped below.
            this.InitializeComponent();
            MacroType = "OneshotMaster";
            SubCodeName = "OneShotMaster";
            Channel = mstNum;
            // A software-started master has no external input, so the input group is hidden and no
            // trigger lines are reported.
            if (softorexternal.Contains("Soft"))
            {
                // The group is disabled as well as hidden, so none of its controls can be changed.
                grpInput.Enabled = false;
                grpInput.Visible = false;
                externaltrigger = false;
            }
            //为了解决编辑后，ComboBox数据项变化及时限范围不刷新的问题，解绑原来的函数，注册新的函数
            this.txtDelay.TextChanged -= new System.EventHandler(TextBoxManager.RangeChecker.RangeTextBox_TextChanged);
            // The range check still runs, now from inside txtDelay_TextChanged, and it runs before
            // the clock is notified.
            this.txtDelay.TextChanged += new System.EventHandler(this.txtDelay_TextChanged);
        }

        /// <summary>
        /// The base call runs first. The selector is then given this macro's name, and its
        /// ValidCheck is bound to CheckValid so that candidate clocks are judged against this
        /// panel's delay.
        /// </summary>
        protected override void InitilizeByChannelCore(string channel, IProject project)
        {
            base.InitilizeByChannelCore(channel, project);
            clockselector = new ClockSelector(this);
            clockselector.ValidCheck = new ClockValidCheck(this.CheckValid);
            clockselector.Name = this.MacroName;
            pinCount = PlatformService.GetPlatformDescriptor(project).PinCount;
            // Channel 0 shows a source selector instead of the edge label. On the 24-pin package,
            // when PIOR27 is "0", TRDIOC0 is left out of the visible sources.
            if (this.Channel == "0")
            {
                this.lblInputEdge.Visible = false;
                this.lblInputSel.Visible = true;
                this.cmbInputSel.Visible = true;
                if (pinCount == "24" && PiorService.GetPiorValue(RelatedProject, "PIOR27") == "0")
                {
                    visibleitems = new object[] {"TI0#n", "ELC", "TRDIOB0", "TRDIOD0", "TRDIOA1", "TRDIOB1", "TRDIOC1", "TRDIOD1" };
                }
                else
                {
                    visibleitems = new object[] { "TI0#n", "ELC", "TRDIOB0","TRDIOC0", "TRDIOD0", "TRDIOA1", "TRDIOB1", "TRDIOC1", "TRDIOD1" };
                }
                // Items missing from the array are hidden. On the 24-pin package with PIOR27 set
                // to "0", the list holds eight names and TRDIOC0 cannot be picked.
                cmbInputSel.SetItemVisible(visibleitems);
            }
            else
            {
                // The edge combo is not toggled here. Only the labels and the source selector
                // change with the channel.
                this.lblInputEdge.Visible = true;
                this.lblInputSel.Visible = false;
                this.cmbInputSel.Visible = false;
            }
        }

        /// <summary>
        /// Fclk must be set before the range and clock are refreshed, because both calculations
        /// divide by it.
        /// </summary>
        protected override void SetExtendInfo(IDictionary<string, string> globalvars)
        {
            // fCLK is parsed with the invariant culture so that the decimal point is read the same
            // way whatever the system locale is.
            Fclk = double.Parse(globalvars["fCLK"], CultureService.Service.InvariantCulture);
            // The trigger flags and notice are refreshed from the same globals before the range
            // and clock steps use Fclk.
            RefreshTriggerInfo(globalvars);
            this.RefreshTxtRange();
            // The clock is notified last, after Fclk and the new range are in place, so that
            // allocation sees current values.
            NotifyClockChanged();
        }

        protected override RegisterSetCollection GetInuseExtendReigsterSet()
        {
            // The collection is built fresh on each call from the current selection and clock
            // allocation.
            var regdic = new RegisterSetCollection();
            // The output bits for this channel are cleared, and TS and TT are marked in use. The
            // unit number comes from the parent macro's channel, and the bit number comes from
            // this channel.
            regdic.Add("TOM" + (int.Parse(this.TopMacro.Channel)), int.Parse(this.Channel), RegisterBitValue.Zero);
            // The register name joins the prefix and the unit number. For example, unit "0" and
            // channel "2" give TOL0 bit 2. int.Parse throws if either channel is not a number.
            regdic.Add("TOL" + (int.Parse(this.TopMacro.Channel)), int.Parse(this.Channel), RegisterBitValue.Zero);
            regdic.Add("TO" + (int.Parse(this.TopMacro.Channel)), int.Parse(this.Channel), RegisterBitValue.Zero);
            regdic.Add("TOE" + (int.Parse(this.TopMacro.Channel)), int.Parse(this.Channel), RegisterBitValue.Zero);
            // TS and TT are set to One for this channel, unlike the four output registers above,
            // which are set to Zero.
            regdic.Add("TS" + (int.Parse(this.TopMacro.Channel)), int.Parse(this.Channel), RegisterBitValue.One);
            regdic.Add("TT" + (int.Parse(this.TopMacro.Channel)), int.Parse(this.Channel), RegisterBitValue.One);

            // For example, unit "0" and channel "2" give "TMR02", and "TDR02" on the next line.
            string tmrname = "TMR" + this.TopMacro.Channel + this.Channel;
            string tdrname = "TDR" + this.TopMacro.Channel + this.Channel;
            // Only channel 0 has a selectable trigger source. Bit 4 of TIOS0 is always 0, and bits
            // 7..5 encode the chosen source. The attach names do not overlap as substrings, so at
            // most one of these branches applies.
            if (this.Channel.Equals("0"))
            {
                regdic.Add("TIOS0", 4, RegisterBitValue.Zero);
                // A source must be selected when this runs on channel 0. A null SelectedAttach
                // would throw. "TI" matches "TI0#n" but no TRD name.
                if (cmbInputSel.SelectedAttach.ToString().Contains("TI"))
                {
                    regdic.Add("TIOS0", 7, RegisterBitValue.Zero);
                    regdic.Add("TIOS0", 6, RegisterBitValue.Zero);
                    regdic.Add("TIOS0", 5, RegisterBitValue.Zero);
                }
                if (cmbInputSel.SelectedAttach.ToString().Contains("TRDIOB0"))
                {
                    regdic.Add("TIOS0", 7, RegisterBitValue.Zero);
                    regdic.Add("TIOS0", 6, RegisterBitValue.Zero);
                    regdic.Add("TIOS0", 5, RegisterBitValue.One);
                }
                if (cmbInputSel.SelectedAttach.ToString().Contains("TRDIOD0"))
                {
                    regdic.Add("TIOS0", 7, RegisterBitValue.Zero);
                    regdic.Add("TIOS0", 6, RegisterBitValue.One);
                    regdic.Add("TIOS0", 5, RegisterBitValue.Zero);
                }
                if (cmbInputSel.SelectedAttach.ToString().Contains("TRDIOA1"))
                {
                    regdic.Add("TIOS0", 7, RegisterBitValue.Zero);
                    regdic.Add("TIOS0", 6, RegisterBitValue.One);
                    regdic.Add("TIOS0", 5, RegisterBitValue.One);
                }
                if (cmbInputSel.SelectedAttach.ToString().Contains("TRDIOC1"))
                {
                    regdic.Add("TIOS0", 7, RegisterBitValue.One);
                    regdic.Add("TIOS0", 6, RegisterBitValue.Zero);
                    regdic.Add("TIOS0", 5, RegisterBitValue.Zero);
                }
                if (cmbInputSel.SelectedAttach.ToString().Contains("TRDIOB1"))
                {
                    regdic.Add("TIOS0", 7, RegisterBitValue.One);
                    regdic.Add("TIOS0", 6, RegisterBitValue.Zero);
                    regdic.Add("TIOS0", 5, RegisterBitValue.One);
                }
                if (cmbInputSel.SelectedAttach.ToString().Contains("TRDIOD1"))
                {
                    regdic.Add("TIOS0", 7, RegisterBitValue.One);
                    regdic.Add("TIOS0", 6, RegisterBitValue.One);
                    regdic.Add("TIOS0", 5, RegisterBitValue.Zero);
                }
                if (cmbInputSel.SelectedAttach.ToString().Contains("TRDIOC0"))
                {
                    regdic.Add("TIOS0", 7, RegisterBitValue.One);
                    regdic.Add("TIOS0", 6, RegisterBitValue.One);
                    regdic.Add("TIOS0", 5, RegisterBitValue.One);
                }

            }
            //根据时钟的分配情况，更新寄存器
            if (clockselector.AllocLine != null)
            {
                // Bits 15 and 14 select the clock line. Line "0" sets 00 and line "1" sets 10. Any
                // other line name leaves the bits unset here.
                if (clockselector.AllocLine.LineName == "0")
                {
                    regdic.Add(tmrname, 15, RegisterBitValue.Zero);
                    regdic.Add(tmrname, 14, RegisterBitValue.Zero);
                }
                else if (clockselector.AllocLine.LineName == "1")
                {
                    regdic.Add(tmrname, 15, RegisterBitValue.One);
                    regdic.Add(tmrname, 14, RegisterBitValue.Zero);
                }
                // TDR receives the k chosen by CheckValid for the allocated clock line.
                regdic.Add(tdrname, clockselector.AllockKValue, RelatedProject);
            }
            else
            {
                //避免编辑的时候弹出错误提示重新编辑后，InuseRegisters列表中只有新增的寄存器，导致之前配置的寄存器重置为默认值
                regdic.Add(tdrname, 0, RelatedProject);
                // These fallback bits match the tag fallback in GetInuseExtendTag, which also uses
                // the first clock and a count of 0.
                regdic.Add(tmrname, 15, RegisterBitValue.Zero);
                regdic.Add(tmrname, 14, RegisterBitValue.Zero);
            }
            // These mode bits are set the same way whatever clock or trigger source is chosen.
            regdic.Add(tmrname, 12, RegisterBitValue.Zero);
            regdic.Add(tmrname, 11, RegisterBitValue.One);
            regdic.Add(tmrname, 3, RegisterBitValue.One);
            regdic.Add(tmrname, 2, RegisterBitValue.Zero);
            regdic.Add(tmrname, 1, RegisterBitValue.Zero);
            regdic.Add(tmrname, 0, RegisterBitValue.Zero);
            return regdic;
        }

        /// <summary>
        /// Uses the same branching on the allocated line as the register set, so the clock tag
        /// agrees with TMR bits 15 and 14. A line name other than "0" or "1" adds no
        /// TAU_CHANNEL_CLOCK tag.
        /// </summary>
        protected override TagCollection GetInuseExtendTag()
        {
            TagCollection tag = new TagCollection();
            //根据时钟的分配情况，更新寄存器
            if (clockselector.AllocLine != null)
            {
                if (clockselector.AllocLine.LineName == "0")
                {
                    // The clock tag values correspond to the register choice made for line "0" and
                    // line "1" above.
                    tag.Add("TAU_CHANNEL_CLOCK", "_0000_TAU_CLOCK_SELECT_CKM0");
                }
                else if (clockselector.AllocLine.LineName == "1")
                {
                    tag.Add("TAU_CHANNEL_CLOCK", "_8000_TAU_CLOCK_SELECT_CKM1");
                }
                // TDR takes k as four hex digits. For example, 1998 becomes "07CE".
                var kvalue = clockselector.AllockKValue.ToString("X4", CultureService.Service.InvariantCulture);
                // The divisor is 2 to the power of the line's M value. For example, M = 4 gives
                // 16.
                tag.Add("TAU_CHANNEL_DIVISOR", ((int)Math.Pow(2, clockselector.AllocLine.NowMValue)).ToString(CultureService.Service.InvariantCulture));
                tag.Add("TAU_TDR_VALUE", kvalue);
                // The description tag comes from the same M value as the divisor tag, so the two
                // stay consistent.
                tag.Add("TAU_CHANNEL_DIVISOR_DES", TauFun.GetDivisorTag(clockselector.AllocLine.NowMValue));
            }
            else
            {
                //避免编辑的时候弹出错误提示重新编辑后，InuseRegisters列表中只有新增的寄存器，导致之前配置的寄存器重置为默认值
                int mm;
                // With no clock allocated, the divisor tag falls back to the first clock line's M
                // value. A negative M, or an empty line list, falls back to 0, which gives a
                // divisor of 1.
                if (((Tau)TopMacro).NowLinelist.Count > 0)
                {
                    // TopMacro must be a Tau, or the cast throws. For example, NowMValue = -1
                    // gives mm = 0, and the divisor tag is "1".
                    mm = (((Tau)TopMacro).NowLinelist[0].NowMValue >= 0) ? ((Tau)TopMacro).NowLinelist[0].NowMValue : 0;
                }
                else
                {
                    mm = 0;
                }
                // The fallback tags pair the first clock with TDR "0000", which matches the zero
                // TDR value written in the register fallback.
                tag.Add("TAU_CHANNEL_CLOCK", "_0000_TAU_CLOCK_SELECT_CKM0");
                tag.Add("TAU_TDR_VALUE", "0000");
                tag.Add("TAU_CHANNEL_DIVISOR", ((int)Math.Pow(2, mm)).ToString(CultureService.Service.InvariantCulture));
                tag.Add("TAU_CHANNEL_DIVISOR_DES", TauFun.GetDivisorTag(mm));
            }
            return tag;
        }

        /// <summary>
        /// Report lines are added in this order: input settings, delay, interrupt enable, then
        /// priority when enabled.
        /// </summary>
        protected override ReportInfoCollection GetReportCore()
        {
            ReportInfoCollection ric = new ReportInfoCollection();
            // A software-started master skips the whole input block.
            if (this.externaltrigger)
            {
                if (this.Channel.Equals("0"))
                {
                    // Only the TI0#n source reports the noise filter. The other sources add the
                    // label1 notice, if any, to their line instead.
                    if (cmbInputSel.SelectedAttach.ToString() == "TI0#n")
                    {
                        // On this path the source line carries the edge choice after a space. The
                        // filter line follows it.
                        TauFun.GenerateReport(ric, lblInputSel.Text, "", cmbInputSel, ",", " " + cmbInputEdge.SelectedItem.ToString());
                        TauFun.GenerateReport(ric, chkFilter);
                    }
                    else
                    {
                        // label1 holds the notice when the selected TRD pin is not set up, and is
                        // empty otherwise, so nothing extra is appended in that case.
                        TauFun.GenerateReport(ric, lblInputSel.Text, "", cmbInputSel, ",", " " + cmbInputEdge.SelectedItem.ToString() + label1.Text);
                    }
                }
                else
                {
                    // On other channels the filter line comes before the edge line.
                    TauFun.GenerateReport(ric, chkFilter);
                    TauFun.GenerateReport(ric, lblInputEdge.Text, "", cmbInputEdge, "", "");
                }
            }
            // The delay line carries the entered value, the unit text and the actual value
            // currently shown in lblDelayCurValue.
            TauFun.GenerateReport(ric, lblDelay.Text, "", txtDelay, cmbDelayScale.Text, ", " + lblDelayCurValue.Text);
            TauFun.GenerateReport(ric, chkMstINTEn);
            // The priority is reported only when the interrupt is enabled, matching the enabled
            // state of the priority controls.
            if (this.chkMstINTEn.Checked)
            {
                TauFun.GenerateReport(ric, lblMstPriority.Text, "", cmbMstPriority, "", "");
            }

            return ric;

        }

        /// <summary>
        /// Restores the defaults: 100 us, filter off, interrupt on at Low priority, and falling
        /// edge. The visibility of the controls is set again per channel.
        /// </summary>
        protected override void ShowDefaultCore()
        {
            chkFilter.Checked = false;
            // With the unit below, 100 means 100 / 1000000 = 0.0001 s in CheckValid.
            txtDelay.Text = "100";
            cmbDelayScale.SelectedAttach = "us";
            chkMstINTEn.Checked = true;
            cmbMstPriority.SelectedAttach = "Low";
            cmbInputEdge.SelectedAttach = "fallEdge";
            if (this.Channel == "0")
            {
                this.lblInputEdge.Visible = false;
                this.lblInputSel.Visible = true;
                this.cmbInputSel.Visible = true;
                // TI0#n is the default source when its pin is free or is only shared with TO#n.
                // Otherwise TRDIOB0 is chosen so the default does not clash with another pin use.
                if (String.IsNullOrEmpty(PinService.GetMutexPin("TI#n", RelatedProject)) || PinService.GetMutexPin("TI#n", RelatedProject).Equals("TO#n", StringComparison.InvariantCulture))
                {
                    // Setting the attach raises cmbInputSel_SelectedIndexChanged, which refreshes
                    // the notice for the new source.
                    cmbInputSel.SelectedAttach = "TI0#n";
                }
                else
                {
                    cmbInputSel.SelectedAttach = "TRDIOB0";
                }
            }
            else
            {
                this.lblInputEdge.Visible = true;
                this.lblInputSel.Visible = false;
                this.cmbInputSel.Visible = false;
            }
        }

        /// <summary>
        /// 刷新文本框范围值
        /// </summary>
        protected override void RefreshTxtRange()
        {
            // During a build the range is not recalculated, so the stored delay is not re-checked
            // against a changing clock.
            if (MacroState != MacroState.Build)
            {
                // Both bounds are in the unit shown in the combo box. Fclk * 1000 / scaledelay
                // gives clock ticks per displayed unit. The first bound is 2 ticks, the shortest
                // pulse, since k = 0 gives k + 2. The second is 2^15 * 65537 ticks, the largest
                // divisor times the largest count plus 2.
                double validmax = TauFun.SetValueWithScale(2 / (Fclk * 1000 / scaledelay), scaledelay, true);
                // For example, if Fclk is 20000, "us" gives 20000 * 1000 / 1000000 = 20 ticks per
                // us. The first bound is then 2 / 20 = 0.1 us, and the second is 32768 * 65537 /
                // 20 = 107375820.8 us, before SetValueWithScale is applied.
                double validmin = TauFun.SetValueWithScale(Math.Pow(2, 15) * 65537 / (Fclk * 1000 / scaledelay), scaledelay, false);
                // The first bound computed above is passed first and the second is passed second.
                TextBoxManager.SetTextBoxInfo(txtDelay, validmax, validmin);
                // The current text is checked again against the new range, so its error state
                // follows the new limits.
                TextBoxManager.RangeChecker.RefreshTextValue(txtDelay, false);
            }
        }

        #region IClockProvider 成员
        /// <summary>
        /// 获得时钟
        /// </summary>
        /// <param name="linelist">当前挂载时钟列表</param>
        /// <returns></returns>
        public List<ClockSelector> GetClockList(List<ClockLine> linelist)
        {
            // The list holds the single selector when the delay text is valid, and is empty
            // otherwise.
            List<ClockSelector> clks = new List<ClockSelector>();

            // The clock selector is offered for allocation only when the delay text is valid.
            // Otherwise it is cleared, so no allocation from an earlier valid value is kept.
            if (TextBoxManager.GetTextBoxInfo(txtDelay).ErrorType == NumberErrorType.NoError)
            {
                clks.Add(clockselector);
            }
            else
            {
                clockselector.Clear();
            }

            return clks;
        }
        /// <summary>
        /// 当时钟分配完之后，对TDR进行赋值
        /// </summary>
        /// <param name="clklinelist">时钟线列表</param>
        /// <param name="clklist">挂载时钟列表</param>
        public void DoAfterAllocClock(List<ClockLine> clklinelist, List<ClockSelector> clklist)
        {
            // RefreshGUI is skipped during a build because the panel labels are only for display.
            if (MacroState != MacroState.Build)
            {
                RefreshGUI();   //根据比特值，获得实际时间，刷新GUI上的m值TextBox
            }
        }
        #endregion
        /// <summary>
        /// Returns true only when the candidate divided clock, in counts per second, beats the best
        /// error stored so far. The selector's ErrorPercent and AllockKValue carry that best result
        /// from one call to the next.
        /// </summary>
        private bool CheckValid(ClockSelector cs, double dividedclock)
        {
            bool rtn = false;

            // The delay entered is divided by the unit factor to get seconds. For example, 100
            // with "us" gives 100 / 1000000 = 0.0001 s.
            var gettar = TextBoxManager.GetTextBoxInfo(txtDelay).ValidValue / scaledelay;

            //取与目标值最接近的k数;
            int k = (int)(gettar * dividedclock + 0.5) - 2;
            // k must fit the 16-bit count register. Targets that are too short are held at 0 and
            // targets that are too long are held at 65535.
            k = (k > 0) ? k : 0;
            // Adding 0.5 before the int cast rounds positive products to the nearest count. For
            // example, 0.0001 * 20000000 + 0.5 = 2000.5 becomes 2000, minus 2 gives 1998. At the
            // top, 10 ms at 20000000 gives 199998, held at 65535. The actual time is then 65537 /
            // 20000000 = 0.00327685 s, and this large error lets a slower clock win.
            k = k > 65535 ? 65535 : k;

            // This is the time the chosen k really produces, (k + 2) counts at the divided clock.
            // In the example above it is 2000 / 20000000 = 0.0001 s, so the error is 0.
            double actualvalue = (k + 2) / (dividedclock);

            //绝对误差
            double abv = Math.Abs(gettar - actualvalue);

            // The selector keeps the best result seen so far in ErrorPercent. A candidate clock is
            // accepted only if it gives a smaller absolute error in seconds than the one already
            // stored.
            if (abv < cs.ErrorPercent)
            {
                // The k stored here is what the register set writes to TDR and the tag code
                // formats as four hex digits.
                cs.AllockKValue = k;
                cs.ErrorPercent = abv;
                rtn = true;
            }

            return rtn;
        }

        /// <summary>
        /// Called after allocation, outside a build. With no allocated line, the label turns red
        /// and asks for a valid number instead of showing a value.
        /// </summary>
        private void RefreshGUI()
        {
            if (clockselector.AllocLine != null)
            {
                this.lblDelayCurValue.ForeColor = System.Drawing.SystemColors.HotTrack;
                // The label shows the delay that the allocated k really gives: (k + 2) / divided
                // clock, converted back to the chosen unit. For example, k = 1998 at 20000000 with
                // "us" gives 2000 / 20000000 * 1000000 = 100.
                this.lblDelayCurValue.Text = GeneralMessageService.GetGeneralMessage("Actual_Value").Replace("xxx",
                    DisplayCurrentValue(txtDelay,
                    ((clockselector.AllockKValue + 2) / clockselector.AllocLine.NowDividedClock) * scaledelay,
                    scaledelay));
            }
            else
            {
                this.lblDelayCurValue.ForeColor = System.Drawing.Color.Red;
                this.lblDelayCurValue.Text = GeneralMessageService.GetGeneralMessage("InputValidNumber");
            }

        }

        #region EventHandler
        /// <summary>
        /// The range check must run first so that GetClockList sees the updated error state of the
        /// text when the clock is notified.
        /// </summary>
        private void txtDelay_TextChanged(object sender, EventArgs e)
        {
            //先检查文本框范围并设置其背景色，再处理相应的时钟
            TextBoxManager.RangeChecker.RangeTextBox_TextChanged(sender, e);
            this.NotifyClockChanged();
        }

        /// <summary>
        /// An attach other than "ms", "us" or "ns" leaves scaledelay unchanged, though the range
        /// and clock are still refreshed.
        /// </summary>
        private void cmbDelayScale_SelectedIndexChanged(object sender, EventArgs e)
        {
            // scaledelay is the number of the chosen units in one second. All delay math divides
            // by it to work in seconds.
            switch ((sender as ContentCombox).SelectedAttach.ToString())
            {
                case "ms":
                    scaledelay = 1000;
                    break;
                case "us":
                    scaledelay = 1000000;
                    break;
                case "ns":
                    scaledelay = 1000000000;
                    break;
            }
            // The range is recomputed in the new unit before allocation, so the error state read
            // by GetClockList matches the new unit.
            this.RefreshTxtRange();
            this.NotifyClockChanged();
        }


        /// <summary>
        /// This runs whenever the check box changes, including when ShowDefaultCore sets it to
        /// true.
        /// </summary>
        private void chkMstINTEn_CheckedChanged(object sender, EventArgs e)
        {
            // The priority label and combo are enabled only while the master interrupt is enabled.
            lblMstPriority.Enabled = cmbMstPriority.Enabled = chkMstINTEn.Checked;
        }

        /// <summary>
        /// Picks which of the two register operation units handles a bit, so units must hold at
        /// least two entries. For example, channel "2" bit 11 goes to the second unit, channel "3"
        /// bit 11 to the first, and bit 15 always to the first.
        /// </summary>
        public override RegisterOperationUnit Select(int bitnum, ICollection<RegisterOperationUnit> units, RegisterInformation reginfo)
        {
            // Bit 11 belongs to the first unit on channels 1 and 3 and to the second unit on other
            // channels. Bits 3..0 always come from the second unit, and every other bit comes from
            // the first unit.
            if (bitnum == 11)
            {
                if (Channel == "1" || Channel == "3")
                {
                    return units.ElementAt(0);
                }
                else
                {
                    return units.ElementAt(1);
                }
            }
            else if (bitnum == 3 || bitnum == 2 || bitnum == 1 || bitnum == 0)
            {
                return units.ElementAt(1);
            }
            else
            {
                return units.ElementAt(0);
            }
        }

        /// <summary>
        /// The parent macro, when it supports picture refresh, is told the new edge so that its
        /// diagram can follow it.
        /// </summary>
        private void cmbInputEdge_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The as cast gives null when the parent macro does not implement IPictureRefresh, and
            // then nothing is sent.
            var fm = this.FatherMacro as IPictureRefresh;

            if (fm != null)
            {
                fm.DoAfterInputEdgeChanged(cmbInputEdge.SelectedAttach.ToString());
            }
        }

        /// <summary>
        /// A new source can change whether the notice shows, so the trigger info is refreshed
        /// before the clock is notified.
        /// </summary>
        private void cmbInputSel_SelectedIndexChanged(object sender, EventArgs e)
        {
            // On other channels, or with no source selected, a change does nothing.
            if (Channel == "0" && cmbInputSel.SelectedAttach != null)
            {
                // The globals last passed in are used again, so the flags reflect the current
                // project state.
                RefreshTriggerInfo(CurrentGlobalValueInfo);
                NotifyClockChanged();
            }
        }

        /// <summary>
        /// The flags record which TRD pins are set as timer RD outputs elsewhere in the project. On
        /// channel 0, TRDIOA1..D1 count as set if either timer RD channel uses them.
        /// </summary>
        private void RefreshTriggerInfo(IDictionary<string, string> globalvars)
        {
            // The values are compared with the exact string "true", so any other text, including
            // "True", counts as false.
            if (Channel == "0")
            {
                elcTarget = globalvars["ELC_TAU00"] == "true";
                trdiob0Target = globalvars["TRDIOB0_TMRD0"] == "true";
                trdioc0Target = globalvars["TRDIOC0_TMRD0"] == "true";
                trdiod0Target = globalvars["TRDIOD0_TMRD0"] == "true";
                // && binds tighter than ||. For example, TRDIOA1_TMRD0 = "false" and TRDIOA1_TMRD1
                // = "true" give trdioa1Target = true.
                trdioa1Target = globalvars["TRDIOA1_TMRD0"] != null && globalvars["TRDIOA1_TMRD0"] == "true" || globalvars["TRDIOA1_TMRD1"] != null && globalvars["TRDIOA1_TMRD1"] == "true";
                trdiob1Target = globalvars["TRDIOB1_TMRD0"] != null && globalvars["TRDIOB1_TMRD0"] == "true" || globalvars["TRDIOB1_TMRD1"] != null && globalvars["TRDIOB1_TMRD1"] == "true";
                trdioc1Target = globalvars["TRDIOC1_TMRD0"] != null && globalvars["TRDIOC1_TMRD0"] == "true" || globalvars["TRDIOC1_TMRD1"] != null && globalvars["TRDIOC1_TMRD1"] == "true";
                trdiod1Target = globalvars["TRDIOD1_TMRD0"] != null && globalvars["TRDIOD1_TMRD0"] == "true" || globalvars["TRDIOD1_TMRD1"] != null && globalvars["TRDIOD1_TMRD1"] == "true";

            }
            // Choosing a TRD source whose pin is not set up shows a notice. The same text is
            // copied into label1 so that the report line for that source includes it.
            if (cmbInputSel.SelectedAttach != null)
            {
                // Only the branch for the selected source can match. For example, with TRDIOD0
                // selected and trdiod0Target false, "xxx" in the message becomes "TRDIOD0". TI0#n,
                // or a TRD source whose pin is set up, falls through to the else branch.
                if (!trdiob0Target && cmbInputSel.SelectedAttach.ToString() == "TRDIOB0")
                {
                    lblinfo.Text = GeneralMessageService.GetGeneralMessage("INT_Unused_Info").Replace("xxx", "TRDIOB0");
                    lblinfo.Visible = true;
                    label1.Text = lblinfo.Text;
                }
                else if (!trdioc0Target && cmbInputSel.SelectedAttach.ToString() == "TRDIOC0")
                {
                    lblinfo.Text = GeneralMessageService.GetGeneralMessage("INT_Unused_Info").Replace("xxx", "TRDIOC0");
                    lblinfo.Visible = true;
                    label1.Text = lblinfo.Text;
                }
                else if (!trdiod0Target && cmbInputSel.SelectedAttach.ToString() == "TRDIOD0")
                {
                    lblinfo.Text = GeneralMessageService.GetGeneralMessage("INT_Unused_Info").Replace("xxx", "TRDIOD0");
                    lblinfo.Visible = true;
                    label1.Text = lblinfo.Text;
                }
                else if (!trdioa1Target && cmbInputSel.SelectedAttach.ToString() == "TRDIOA1")
                {
                    lblinfo.Text = GeneralMessageService.GetGeneralMessage("INT_Unused_Info").Replace("xxx", "TRDIOA1");
                    lblinfo.Visible = true;
                    label1.Text = lblinfo.Text;
                }
                else if (!trdiob1Target && cmbInputSel.SelectedAttach.ToString() == "TRDIOB1")
                {
                    lblinfo.Text = GeneralMessageService.GetGeneralMessage("INT_Unused_Info").Replace("xxx", "TRDIOB1");
                    lblinfo.Visible = true;
                    label1.Text = lblinfo.Text;
                }
                else if (!trdioc1Target && cmbInputSel.SelectedAttach.ToString() == "TRDIOC1")
                {
                    lblinfo.Text = GeneralMessageService.GetGeneralMessage("INT_Unused_Info").Replace("xxx", "TRDIOC1");
                    lblinfo.Visible = true;
                    label1.Text = lblinfo.Text;
                }
                else if (!trdiod1Target && cmbInputSel.SelectedAttach.ToString() == "TRDIOD1")
                {
                    lblinfo.Text = GeneralMessageService.GetGeneralMessage("INT_Unused_Info").Replace("xxx", "TRDIOD1");
                    lblinfo.Visible = true;
                    label1.Text = lblinfo.Text;
                }
                else
                {
                    lblinfo.Visible = false;
                    // label1 is emptied together with hiding the notice, so the report line for
                    // the source gains no leftover text.
                    label1.Text = string.Empty;
                }
            }
        }
        #endregion

        /// <summary>
        /// components owns the ContentCombox controls created with it, so disposing it releases
        /// them before the base cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Called first in the constructor. Each combo item's Attach is the string the code
        /// compares against, such as "us", "TI0#n", "fallEdge" and "Low", and its
        /// RegisterBitsString and Tag carry that choice's register bits and code tags. txtDelay
        /// starts with a 0..100 range until RefreshTxtRange replaces it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TauOneShotMaster));
            TextBoxRangeInfo textBoxRangeInfo1 = new TextBoxRangeInfo();
            this.tlpPWMMaster = new System.Windows.Forms.TableLayoutPanel();
            this.grpInterrupt = new Infragistics.Win.Misc.UltraGroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbMstPriority = new ContentCombox(this.components);
            this.contentItem7 = new ContentItem();
            this.contentItem8 = new ContentItem();
            this.contentItem9 = new ContentItem();
            this.contentItem10 = new ContentItem();
            this.chkMstINTEn = new System.Windows.Forms.CheckBox();
            this.lblMstPriority = new System.Windows.Forms.Label();
            this.grpDelay = new Infragistics.Win.Misc.UltraGroupBox();
            this.cmbDelayScale = new ContentCombox(this.components);
            this.contentItem4 = new ContentItem();
            this.contentItem5 = new ContentItem();
            this.contentItem6 = new ContentItem();
            this.lblDelayCurValue = new System.Windows.Forms.Label();
            this.lblDelay = new System.Windows.Forms.Label();
            this.txtDelay = new System.Windows.Forms.TextBox();
            this.grpInput = new Infragistics.Win.Misc.UltraGroupBox();
            this.lbInoutSource = new System.Windows.Forms.Label();
            this.chkFilter = new System.Windows.Forms.CheckBox();
            this.lblinfo = new System.Windows.Forms.Label();
            this.cmbInputSel = new ContentCombox(this.components);
            this.contentItem11 = new ContentItem();
            this.contentItem12 = new ContentItem();
            this.contentItem13 = new ContentItem();
            this.contentItem14 = new ContentItem();
            this.contentItem15 = new ContentItem();
            this.contentItem16 = new ContentItem();
            this.contentItem17 = new ContentItem();
            this.contentItem18 = new ContentItem();
            this.lblInputSel = new System.Windows.Forms.Label();
            this.cmbInputEdge = new ContentCombox(this.components);
            this.contentItem3 = new ContentItem();
            this.contentItem1 = new ContentItem();
            this.contentItem2 = new ContentItem();
            this.lblInputEdge = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxManager)).BeginInit();
            this.tlpPWMMaster.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpInterrupt)).BeginInit();
            this.grpInterrupt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMstPriority)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpDelay)).BeginInit();
            this.grpDelay.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDelayScale)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpInput)).BeginInit();
            this.grpInput.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbInputSel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbInputEdge)).BeginInit();
            this.SuspendLayout();
            // 
            // tlpPWMMaster
            // 
            resources.ApplyResources(this.tlpPWMMaster, "tlpPWMMaster");
            this.tlpPWMMaster.Controls.Add(this.grpInterrupt, 0, 2);
            this.tlpPWMMaster.Controls.Add(this.grpDelay, 0, 1);
            this.tlpPWMMaster.Controls.Add(this.grpInput, 0, 0);
            this.tlpPWMMaster.Name = "tlpPWMMaster";
            CGResource.SetRegisterBitsString(this.tlpPWMMaster, "");
            CGResource.SetSettingName(this.tlpPWMMaster, "");
            CGResource.SetUnCheckedRegisterBitsString(this.tlpPWMMaster, "");
            // 
            // grpInterrupt
            // 
            this.grpInterrupt.BorderStyle = (Infragistics.Win.Misc.GroupBoxBorderStyle)1;
            this.grpInterrupt.Controls.Add(this.label1);
            this.grpInterrupt.Controls.Add(this.cmbMstPriority);
            this.grpInterrupt.Controls.Add(this.chkMstINTEn);
            this.grpInterrupt.Controls.Add(this.lblMstPriority);
            resources.ApplyResources(this.grpInterrupt, "grpInterrupt");
            this.grpInterrupt.Name = "grpInterrupt";
            CGResource.SetRegisterBitsString(this.grpInterrupt, "");
            CGResource.SetSettingName(this.grpInterrupt, "");
            CGResource.SetUnCheckedRegisterBitsString(this.grpInterrupt, "");
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            CGResource.SetRegisterBitsString(this.label1, "");
            CGResource.SetSettingName(this.label1, "");
            CGResource.SetUnCheckedRegisterBitsString(this.label1, "");
            // 
            // cmbMstPriority
            // 
            this.cmbMstPriority.ContainerMacro = this;
            this.cmbMstPriority.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbMstPriority.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMstPriority.ErrorDisplayControl = null;
            this.cmbMstPriority.Items.AddRange(new object[] {
            this.contentItem7,
            this.contentItem8,
            this.contentItem9,
            this.contentItem10});
            this.cmbMstPriority.LastItem = null;
            resources.ApplyResources(this.cmbMstPriority, "cmbMstPriority");
            this.cmbMstPriority.Name = "cmbMstPriority";
            this.cmbMstPriority.SelectedAttach = null;
            CGResource.SetSettingName(this.cmbMstPriority, "");
            CGResource.SetUnCheckedRegisterBitsString(this.cmbMstPriority, resources.GetString("cmbMstPriority.UnCheckedRegisterBitsString"));
            // 
            // contentItem7
            // 
            this.contentItem7.Attach = "High";
            this.contentItem7.AttachData = null;
            this.contentItem7.OnwerContentCombox = this.cmbMstPriority;
            this.contentItem7.RegisterBitsString = "Name=TMPR1#u#n,bitvalue=0 | Name=TMPR0#u#n,bitvalue=0";
            this.contentItem7.Tag = "TAU_MST_INT_PRIORITY=High,PRIORITYKEY=TAU_MST_INT_PRIORITY";
            resources.ApplyResources(this.contentItem7, "contentItem7");
            // 
            // contentItem8
            // 
            this.contentItem8.Attach = "Level1";
            this.contentItem8.AttachData = null;
            this.contentItem8.OnwerContentCombox = this.cmbMstPriority;
            this.contentItem8.RegisterBitsString = "Name=TMPR1#u#n,bitvalue=0 | Name=TMPR0#u#n,bitvalue=1";
            this.contentItem8.Tag = "TAU_MST_INT_PRIORITY=Level1,PRIORITYKEY=TAU_MST_INT_PRIORITY";
            resources.ApplyResources(this.contentItem8, "contentItem8");
            // 
            // contentItem9
            // 
            this.contentItem9.Attach = "Level2";
            this.contentItem9.AttachData = null;
            this.contentItem9.OnwerContentCombox = this.cmbMstPriority;
            this.contentItem9.RegisterBitsString = "Name=TMPR1#u#n,bitvalue=1 | Name=TMPR0#u#n,bitvalue=0";
            this.contentItem9.Tag = "TAU_MST_INT_PRIORITY=Level2,PRIORITYKEY=TAU_MST_INT_PRIORITY";
            resources.ApplyResources(this.contentItem9, "contentItem9");
            // 
            // contentItem10
            // 
            this.contentItem10.Attach = "Low";
            this.contentItem10.AttachData = null;
            this.contentItem10.OnwerContentCombox = this.cmbMstPriority;
            this.contentItem10.RegisterBitsString = "Name=TMPR1#u#n,bitvalue=1 | Name=TMPR0#u#n,bitvalue=1";
            this.contentItem10.Tag = "TAU_MST_INT_PRIORITY=Low,PRIORITYKEY=TAU_MST_INT_PRIORITY";
            resources.ApplyResources(this.contentItem10, "contentItem10");
            // 
            // chkMstINTEn
            // 
            resources.ApplyResources(this.chkMstINTEn, "chkMstINTEn");
            this.chkMstINTEn.Checked = true;
            this.chkMstINTEn.CheckState = System.Windows.Forms.CheckState.Checked;
            CGResource.SetFun(this.chkMstINTEn, "tm40_channel#n_interrupt");
            CGResource.SetInt(this.chkMstINTEn, "INTTM0#n");
            this.chkMstINTEn.Name = "chkMstINTEn";
            CGResource.SetRegisterBitsString(this.chkMstINTEn, "");
            CGResource.SetSettingName(this.chkMstINTEn, "MasterInterrupt");
            CGResource.SetTag(this.chkMstINTEn, "TAU_Mst_INT");
            CGResource.SetUnCheckedRegisterBitsString(this.chkMstINTEn, "");
            this.chkMstINTEn.UseVisualStyleBackColor = true;
            this.chkMstINTEn.CheckedChanged += new System.EventHandler(this.chkMstINTEn_CheckedChanged);
            // 
            // lblMstPriority
            // 
            resources.ApplyResources(this.lblMstPriority, "lblMstPriority");
            this.lblMstPriority.Name = "lblMstPriority";
            CGResource.SetRegisterBitsString(this.lblMstPriority, "");
            CGResource.SetSettingName(this.lblMstPriority, "");
            CGResource.SetUnCheckedRegisterBitsString(this.lblMstPriority, "");
            // 
            // grpDelay
            // 
            this.grpDelay.BorderStyle = (Infragistics.Win.Misc.GroupBoxBorderStyle)1;
            this.grpDelay.Controls.Add(this.cmbDelayScale);
            this.grpDelay.Controls.Add(this.lblDelayCurValue);
            this.grpDelay.Controls.Add(this.lblDelay);
            this.grpDelay.Controls.Add(this.txtDelay);
            resources.ApplyResources(this.grpDelay, "grpDelay");
            this.grpDelay.Name = "grpDelay";
            CGResource.SetRegisterBitsString(this.grpDelay, "");
            CGResource.SetSettingName(this.grpDelay, "");
            CGResource.SetUnCheckedRegisterBitsString(this.grpDelay, "");
            // 
            // cmbDelayScale
            // 
            this.cmbDelayScale.ContainerMacro = this;
            this.cmbDelayScale.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbDelayScale.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDelayScale.ErrorDisplayControl = null;
            this.cmbDelayScale.Items.AddRange(new object[] {
            this.contentItem4,
            this.contentItem5,
            this.contentItem6});
            this.cmbDelayScale.LastItem = null;
            resources.ApplyResources(this.cmbDelayScale, "cmbDelayScale");
            this.cmbDelayScale.Name = "cmbDelayScale";
            this.cmbDelayScale.SelectedAttach = null;
            CGResource.SetSettingName(this.cmbDelayScale, "DelayValueScale");
            CGResource.SetUnCheckedRegisterBitsString(this.cmbDelayScale, "Empty | Empty | Empty");
            this.cmbDelayScale.SelectedIndexChanged += new System.EventHandler(this.cmbDelayScale_SelectedIndexChanged);
            // 
            // contentItem4
            // 
            this.contentItem4.Attach = "ms";
            this.contentItem4.AttachData = null;
            this.contentItem4.OnwerContentCombox = null;
            resources.ApplyResources(this.contentItem4, "contentItem4");
            // 
            // contentItem5
            // 
            this.contentItem5.Attach = "us";
            this.contentItem5.AttachData = null;
            this.contentItem5.OnwerContentCombox = null;
            resources.ApplyResources(this.contentItem5, "contentItem5");
            // 
            // contentItem6
            // 
            this.contentItem6.Attach = "ns";
            this.contentItem6.AttachData = null;
            this.contentItem6.OnwerContentCombox = null;
            resources.ApplyResources(this.contentItem6, "contentItem6");
            // 
            // lblDelayCurValue
            // 
            resources.ApplyResources(this.lblDelayCurValue, "lblDelayCurValue");
            this.lblDelayCurValue.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblDelayCurValue.Name = "lblDelayCurValue";
            CGResource.SetRegisterBitsString(this.lblDelayCurValue, "");
            CGResource.SetSettingName(this.lblDelayCurValue, "");
            CGResource.SetUnCheckedRegisterBitsString(this.lblDelayCurValue, "");
            // 
            // lblDelay
            // 
            resources.ApplyResources(this.lblDelay, "lblDelay");
            this.lblDelay.Name = "lblDelay";
            CGResource.SetRegisterBitsString(this.lblDelay, "");
            CGResource.SetSettingName(this.lblDelay, "");
            CGResource.SetUnCheckedRegisterBitsString(this.lblDelay, "");
            // 
            // txtDelay
            // 
            this.TextBoxManager.SetErrorDisplayControl(this.txtDelay, null);
            resources.ApplyResources(this.txtDelay, "txtDelay");
            this.txtDelay.Name = "txtDelay";
            CGResource.SetRegisterBitsString(this.txtDelay, "");
            CGResource.SetSettingName(this.txtDelay, "Delay value");
            textBoxRangeInfo1.Max = 100D;
            textBoxRangeInfo1.Min = 0D;
            this.TextBoxManager.SetTextBoxInfo(this.txtDelay, textBoxRangeInfo1);
            this.TextBoxManager.SetTextBoxType(this.txtDelay, TextBoxType.Double);
            CGResource.SetUnCheckedRegisterBitsString(this.txtDelay, "");
            // 
            // grpInput
            // 
            this.grpInput.BorderStyle = (Infragistics.Win.Misc.GroupBoxBorderStyle)1;
            this.grpInput.Controls.Add(this.lbInoutSource);
            this.grpInput.Controls.Add(this.chkFilter);
            this.grpInput.Controls.Add(this.lblinfo);
            this.grpInput.Controls.Add(this.cmbInputSel);
            this.grpInput.Controls.Add(this.lblInputSel);
            this.grpInput.Controls.Add(this.cmbInputEdge);
            this.grpInput.Controls.Add(this.lblInputEdge);
            resources.ApplyResources(this.grpInput, "grpInput");
            this.grpInput.Name = "grpInput";
            CGResource.SetRegisterBitsString(this.grpInput, "");
            CGResource.SetSettingName(this.grpInput, "");
            CGResource.SetUnCheckedRegisterBitsString(this.grpInput, "");
            // 
            // lbInoutSource
            // 
            resources.ApplyResources(this.lbInoutSource, "lbInoutSource");
            this.lbInoutSource.Name = "lbInoutSource";
            CGResource.SetRegisterBitsString(this.lbInoutSource, "");
            CGResource.SetSettingName(this.lbInoutSource, "");
            CGResource.SetUnCheckedRegisterBitsString(this.lbInoutSource, "");
            // 
            // chkFilter
            // 
            resources.ApplyResources(this.chkFilter, "chkFilter");
            this.chkFilter.Name = "chkFilter";
            CGResource.SetRegisterBitsString(this.chkFilter, "Name=TNFEN#u#n,bitvalue=1");
            CGResource.SetSettingName(this.chkFilter, "");
            CGResource.SetTag(this.chkFilter, "TAU_INPUT_FILTER");
            CGResource.SetUnCheckedRegisterBitsString(this.chkFilter, "Name=TNFEN#u#n,bitvalue=0");
            this.chkFilter.UseVisualStyleBackColor = true;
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
            // cmbInputSel
            // 
            this.cmbInputSel.ContainerMacro = this;
            this.cmbInputSel.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbInputSel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInputSel.ErrorDisplayControl = null;
            this.cmbInputSel.Items.AddRange(new object[] {
            this.contentItem11,
            this.contentItem12,
            this.contentItem13,
            this.contentItem14,
            this.contentItem15,
            this.contentItem16,
            this.contentItem17,
            this.contentItem18});
            this.cmbInputSel.LastItem = null;
            resources.ApplyResources(this.cmbInputSel, "cmbInputSel");
            this.cmbInputSel.Name = "cmbInputSel";
            this.cmbInputSel.SelectedAttach = null;
            CGResource.SetSettingName(this.cmbInputSel, "");
            CGResource.SetUnCheckedRegisterBitsString(this.cmbInputSel, resources.GetString("cmbInputSel.UnCheckedRegisterBitsString"));
            this.cmbInputSel.SelectedIndexChanged += new System.EventHandler(this.cmbInputSel_SelectedIndexChanged);
            // 
            // contentItem11
            // 
            this.contentItem11.Attach = "TI0#n";
            this.contentItem11.AttachData = null;
            this.contentItem11.OnwerContentCombox = this.cmbInputSel;
            this.contentItem11.Pin = "TI#u#n";
            this.contentItem11.RegisterBitsString = "Name=TIS04,bitvalue=0 | Name=TIS05,bitvalue=0 | Name=TIS06,bitvalue=0 | Name=TIS07,bitvalue=0";
            resources.ApplyResources(this.contentItem11, "contentItem11");
            // 
            // contentItem12
            // 
            this.contentItem12.Attach = "TRDIOB0";
            this.contentItem12.AttachData = null;
            this.contentItem12.OnwerContentCombox = this.cmbInputSel;
            this.contentItem12.RegisterBitsString = "Name=TIS04,bitvalue=0 | Name=TIS05,bitvalue=1 | Name=TIS06,bitvalue=0 | Name=TIS07,bitvalue=0";
            resources.ApplyResources(this.contentItem12, "contentItem12");
            // 
            // contentItem13
            // 
            this.contentItem13.Attach = "TRDIOC0";
            this.contentItem13.AttachData = null;
            this.contentItem13.OnwerContentCombox = this.cmbInputSel;
            this.contentItem13.RegisterBitsString = "Name=TIS04,bitvalue=0 | Name=TIS05,bitvalue=1 | Name=TIS06,bitvalue=1 | Name=TIS07,bitvalue=1";
            resources.ApplyResources(this.contentItem13, "contentItem13");
            // 
            // contentItem14
            // 
            this.contentItem14.Attach = "TRDIOD0";
            this.contentItem14.AttachData = null;
            this.contentItem14.OnwerContentCombox = this.cmbInputSel;
            this.contentItem14.RegisterBitsString = "Name=TIS04,bitvalue=0 | Name=TIS05,bitvalue=0 | Name=TIS06,bitvalue=1 | Name=TIS07,bitvalue=0";
            resources.ApplyResources(this.contentItem14, "contentItem14");
            // 
            // contentItem15
            // 
            this.contentItem15.Attach = "TRDIOA1";
            this.contentItem15.AttachData = null;
            this.contentItem15.OnwerContentCombox = this.cmbInputSel;
            this.contentItem15.RegisterBitsString = "Name=TIS04,bitvalue=0 | Name=TIS05,bitvalue=1 | Name=TIS06,bitvalue=1 | Name=TIS07,bitvalue=0";
            resources.ApplyResources(this.contentItem15, "contentItem15");
            // 
            // contentItem16
            // 
            this.contentItem16.Attach = "TRDIOB1";
            this.contentItem16.AttachData = null;
            this.contentItem16.OnwerContentCombox = this.cmbInputSel;
            this.contentItem16.RegisterBitsString = "Name=TIS04,bitvalue=0 | Name=TIS05,bitvalue=1 | Name=TIS06,bitvalue=0 | Name=TIS07,bitvalue=1";
            resources.ApplyResources(this.contentItem16, "contentItem16");
            // 
            // contentItem17
            // 
            this.contentItem17.Attach = "TRDIOC1";
            this.contentItem17.AttachData = null;
            this.contentItem17.OnwerContentCombox = this.cmbInputSel;
            this.contentItem17.RegisterBitsString = "Name=TIS04,bitvalue=0 | Name=TIS05,bitvalue=0 | Name=TIS06,bitvalue=0 | Name=TIS07,bitvalue=1";
            resources.ApplyResources(this.contentItem17, "contentItem17");
            // 
            // contentItem18
            // 
            this.contentItem18.Attach = "TRDIOD1";
            this.contentItem18.AttachData = null;
            this.contentItem18.OnwerContentCombox = this.cmbInputSel;
            this.contentItem18.RegisterBitsString = "Name=TIS04,bitvalue=0 | Name=TIS05,bitvalue=0 | Name=TIS06,bitvalue=1 | Name=TIS07,bitvalue=1";
            resources.ApplyResources(this.contentItem18, "contentItem18");
            // 
            // lblInputSel
            // 
            resources.ApplyResources(this.lblInputSel, "lblInputSel");
            this.lblInputSel.Name = "lblInputSel";
            CGResource.SetRegisterBitsString(this.lblInputSel, "");
            CGResource.SetSettingName(this.lblInputSel, "");
            CGResource.SetUnCheckedRegisterBitsString(this.lblInputSel, "");
            // 
            // cmbInputEdge
            // 
            this.cmbInputEdge.ContainerMacro = this;
            this.cmbInputEdge.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbInputEdge.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInputEdge.ErrorDisplayControl = null;
            this.cmbInputEdge.Items.AddRange(new object[] {
            this.contentItem3,
            this.contentItem1,
            this.contentItem2});
            this.cmbInputEdge.LastItem = null;
            resources.ApplyResources(this.cmbInputEdge, "cmbInputEdge");
            this.cmbInputEdge.Name = "cmbInputEdge";
            this.cmbInputEdge.SelectedAttach = null;
            CGResource.SetSettingName(this.cmbInputEdge, "InputEdge");
            CGResource.SetUnCheckedRegisterBitsString(this.cmbInputEdge, "Name=CIS#u#n1,bitvalue=0 | Name=CIS#u#n0,bitvalue=0 | Name=CIS#u#n1,bitvalue=0 | Name=CIS#u#n0,bitvalue=1 | Name=CIS#u#n1,bitvalue=1 | Name=CIS#u#n0,bitvalue=0");
            this.cmbInputEdge.SelectedIndexChanged += new System.EventHandler(this.cmbInputEdge_SelectedIndexChanged);
            // 
            // contentItem3
            // 
            this.contentItem3.Attach = "fallEdge";
            this.contentItem3.AttachData = null;
            this.contentItem3.OnwerContentCombox = this.cmbInputEdge;
            this.contentItem3.RegisterBitsString = "Name=CIS#u#n1,bitvalue=0 | Name=CIS#u#n0,bitvalue=0";
            this.contentItem3.Tag = "TAU_TI0N_EDGE=_0000_TAU_TIMN_EDGE_FALLING,TAU_TI0N_EDGE_L=_00_TAU_TIMN_EDGE_FALLING";
            resources.ApplyResources(this.contentItem3, "contentItem3");
            // 
            // contentItem1
            // 
            this.contentItem1.Attach = "riseEdge";
            this.contentItem1.AttachData = null;
            this.contentItem1.OnwerContentCombox = this.cmbInputEdge;
            this.contentItem1.RegisterBitsString = "Name=CIS#u#n1,bitvalue=0 | Name=CIS#u#n0,bitvalue=1";
            this.contentItem1.Tag = "TAU_TI0N_EDGE=_0040_TAU_TIMN_EDGE_RISING,TAU_TI0N_EDGE_L=_40_TAU_TIMN_EDGE_RISING";
            resources.ApplyResources(this.contentItem1, "contentItem1");
            // 
            // contentItem2
            // 
            this.contentItem2.Attach = "bothEdge";
            this.contentItem2.AttachData = null;
            this.contentItem2.OnwerContentCombox = this.cmbInputEdge;
            this.contentItem2.RegisterBitsString = "Name=CIS#u#n1,bitvalue=1 | Name=CIS#u#n0,bitvalue=0";
            this.contentItem2.Tag = "TAU_TI0N_EDGE=_0080_TAU_TIMN_EDGE_BOTH_LOW,TAU_TI0N_EDGE_L=_80_TAU_TIMN_EDGE_BOTH_LOW";
            resources.ApplyResources(this.contentItem2, "contentItem2");
            // 
            // lblInputEdge
            // 
            resources.ApplyResources(this.lblInputEdge, "lblInputEdge");
            this.lblInputEdge.Name = "lblInputEdge";
            CGResource.SetRegisterBitsString(this.lblInputEdge, "");
            CGResource.SetSettingName(this.lblInputEdge, "");
            CGResource.SetUnCheckedRegisterBitsString(this.lblInputEdge, "");
            // 
            // TauOneShotMaster
            // 
            this.Controls.Add(this.tlpPWMMaster);
            this.Name = "TauOneShotMaster";
            resources.ApplyResources(this, "$this");
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxManager)).EndInit();
            this.tlpPWMMaster.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpInterrupt)).EndInit();
            this.grpInterrupt.ResumeLayout(false);
            this.grpInterrupt.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMstPriority)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpDelay)).EndInit();
            this.grpDelay.ResumeLayout(false);
            this.grpDelay.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDelayScale)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpInput)).EndInit();
            this.grpInput.ResumeLayout(false);
            this.grpInput.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbInputSel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbInputEdge)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
