/*
 * Configures one channel of the timer array unit as an external event counter and turns the
 * panel's state into the register bits, template tags, function names and report lines the code
 * generator consumes. During clock allocation the owner calls GetClockList, then ChangeClockLines
 * to add the 8-bit lines, then DoAfterClockCalculate. That last call runs RefreshMaxFrequency,
 * which picks the fastest usable clock line and stores the line and the count value (minus one) in
 * clockselector. GetInuseExtendReigsterSet and GetInuseExtendTag later read that same
 * clockselector, so they reflect the most recent allocation. Input-source changes re-evaluate the
 * trigger flags read from global variables and request a new clock allocation.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Utility;
using System.Globalization;
using System.Security;
using System.Collections;

namespace CaltaTor.TorroVio.CodeGenerator.Devices.DeviceRL78G1F
{
    /// <summary>
    /// Tauのタイマ機能コンポーネント
    /// </summary>
    public partial class TauExtCount : TauFun, IClockLineChanger, IClockLineNeeder, IClockProvider
    {
        /// <summary>
        /// Placeholder selector; InitilizeByChannelCore replaces it with one bound to this
        /// component and to CheckValid, and RefreshMaxFrequency fills in its line and count value.
        /// </summary>
        private ClockSelector clockselector = new ClockSelector();
        /// <summary>
        /// Lines "2" and "3" carry the divide exponents offered in 8-bit mode; ChangeClockLines
        /// adds these instances to the shared line list when it lacks lines of those names.
        /// </summary>
        private ClockLine line2 = new ClockLine("2", new int[] { 1, 2, 4, 6 });
        private ClockLine line3 = new ClockLine("3", new int[] { 8, 10, 12, 14 });

        /// <summary>
        /// Trigger flags set by RefreshTriggerInfo from the global variables; a false flag with the
        /// matching source selected makes lblinfo show the not-used message. Channels other than 0
        /// and 1 never change them.
        /// </summary>
        private bool elcTarget = false;
        private bool trdiob0Target = false;
        private bool trdioc0Target = false;
        private bool trdiod0Target = false;
        private bool trdioa1Target = false;
        private bool trdiob1Target = false;
        private bool trdioc1Target = false;
        private bool trdiod1Target = false;
        /// <summary>
        /// Names of the input-source items shown for the current channel, chosen once in
        /// InitilizeByChannelCore.
        /// </summary>
        private object[] visibleitems;
        /// <summary>
        /// Platform pin count as a string; only the value "24" changes which input sources channel
        /// 0 offers.
        /// </summary>
        private string pinCount;
        /// <summary>
        /// Messages are looked up once, when the component is constructed.
        /// </summary>
        private string pinConflictUsed1 = GeneralMessageService.GetGeneralMessage("PinConflictUsed1");
        private string pinConflictUsed2 = GeneralMessageService.GetGeneralMessage("PinConflictUsed2");
        private string pinConflict = ErrorMessageService.GetErrorMessage("PinConflictDetected", true);
        private string pinConflictInfo = ErrorMessageService.GetErrorMessage("PinConflictDetected");
        private string rdolower8bitOutputMessage = string.Empty;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public TauExtCount(string mname)
        {
            // InitializeComponent must run first because every later statement touches
            // designer-created controls.
            this.InitializeComponent();

            this.MacroType = mname;

            // Detaches the range checker so that it runs only through TxtCountValue_TextChanged,
            // which calls it first and then notifies the top macro.
            this.txtCountValue.TextChanged -= TextBoxManager.RangeChecker.RangeTextBox_TextChanged;
        }

        /// <summary>
        /// 初期化処理
        /// </summary>
        /// <param name="channel">チャネル番号</param>
        protected override void InitilizeByChannelCore(string channel, IProject project)
        {
            // The base call runs first so that Channel and RelatedProject are set before the
            // channel checks below.
            base.InitilizeByChannelCore(channel, project);

            // Rebinds the selector to this component; CheckValid accepts a candidate only when its
            // divided clock equals Fclk * 1000 exactly.
            this.clockselector = new ClockSelector(this);
            this.clockselector.ValidCheck = new ClockValidCheck(this.CheckValid);
            // Overrides the designer's 0..100 range with 1..0x10000, the 16-bit count range;
            // Rdolower8its_CheckedChanged narrows it to 1..0x100 in 8-bit mode.
            TextBoxManager.SetTextBoxInfo(this.txtCountValue, 1, 0x10000);

            pinCount = PlatformService.GetPlatformDescriptor(project).PinCount;

            // チャネル1、3以外で非表示
            if (this.Channel != "1" && this.Channel != "3")
            {
                // Height is set to 0 as well as hiding the group so that the table layout does not
                // reserve space for it.
                this.grpTimerMode.Enabled = false;
                this.grpTimerMode.Visible = false;
                this.grpTimerMode.Height = 0;
            }

            // Only channels 0 and 1 have a selectable input source; other channels show the plain
            // edge label and hide the selector.
            if ((this.Channel != "0")&&(this.Channel != "1"))
            {
                this.cmbInputSel.Enabled = false;
                this.cmbInputSel.Visible = false;
                this.lblExtEdgeSel.Visible = true;
                this.lblExtSel.Visible = false;
            }
            else
            {
                if (this.Channel.Equals("0"))
                {
                    // On a 24-pin part with PIOR27 read as "0", TRDIOC0 is left out, so channel 0
                    // lists eight sources instead of nine.
                    if (pinCount == "24" && PiorService.GetPiorValue(RelatedProject, "PIOR27") == "0")
                    {
                        visibleitems = new object[] { "TI0#n", "ELC", "TRDIOB0", "TRDIOD0", "TRDIOA1", "TRDIOB1", "TRDIOC1", "TRDIOD1" };
                    }
                    else
                    {
                        visibleitems = new object[] { "TI0#n", "ELC", "TRDIOB0", "TRDIOC0", "TRDIOD0", "TRDIOA1", "TRDIOB1", "TRDIOC1", "TRDIOD1" };
                    }

                    this.cmbInputSel.SetItemVisible(visibleitems);
                }
                else
                {
                    // Channel 1 can count only its TI pin or the ELC event.
                    visibleitems = new object[] { "TI0#n", "ELC" };
                    this.cmbInputSel.SetItemVisible(visibleitems);
                }

                // The selector's label replaces the edge label, because the report merges the edge
                // into the input-source line for these channels.
                this.lblExtEdgeSel.Visible = false;
                this.lblExtSel.Visible = true;
            }
        }

        /// <summary>
        /// 扩张信息
        /// </summary>
        protected override void SetExtendInfo(IDictionary<string, string> globalvars)
        {
            base.SetExtendInfo(globalvars);

            // 扩张设置
            this.RefreshTriggerInfo(globalvars);

            // Trigger flags are refreshed before the clock notification so that any later reads
            // use the current global settings.
            this.NotifyClockChanged();
        }

        /// <summary>
        /// 获取使用的扩展功能
        /// </summary>
        /// <returns>使用的扩展功能名称</returns>
        protected override FunCollection GetInuseExtendFun()
        {
            FunCollection funCol = new FunCollection();

            // 扩张功能
            if (this.rdo16bits.Checked)
            {
                // Names are built as MacroName + "_Channel" + Channel + suffix; for example, a
                // macro named X on channel 2 yields X_Channel2_Start and X_Channel2_Stop, and
                // 8-bit mode inserts "_Lower8bits" before the suffix.
                funCol.Add(this.TopMacro.MacroName + "_Channel" + this.Channel + "_Start");
                funCol.Add(this.TopMacro.MacroName + "_Channel" + this.Channel + "_Stop");
            }
            else
            {
                funCol.Add(this.TopMacro.MacroName + "_Channel" + this.Channel + "_Lower8bits_Start");
                funCol.Add(this.TopMacro.MacroName + "_Channel" + this.Channel + "_Lower8bits_Stop");
            }

            return funCol;
        }

        /// <summary>
        /// 取得要使用的寄存器
        /// </summary>
        /// <returns>要使用的寄存器的名称</returns>
        protected override RegisterSetCollection GetInuseExtendReigsterSet()
        {
            // Each fixed register name takes the unit number from TopMacro.Channel, and the bit
            // index is this channel; for example, unit "0" with channel "2" clears bit 2 of TOM0,
            // TOL0, TO0 and TOE0 and sets bit 2 of TS0 and TT0. Both channel strings must parse as
            // integers.
            RegisterSetCollection regSet = new RegisterSetCollection();

            // 固定寄存器
            regSet.Add("TOM" + int.Parse(TopMacro.Channel), int.Parse(Channel), RegisterBitValue.ZERO);
            regSet.Add("TOL" + int.Parse(TopMacro.Channel), int.Parse(Channel), RegisterBitValue.ZERO);
            regSet.Add("TO" + int.Parse(TopMacro.Channel), int.Parse(Channel), RegisterBitValue.ZERO);
            regSet.Add("TOE" + int.Parse(TopMacro.Channel), int.Parse(Channel), RegisterBitValue.ZERO);
            regSet.Add("TS" + int.Parse(TopMacro.Channel), int.Parse(Channel), RegisterBitValue.ONE);
            regSet.Add("TT" + int.Parse(TopMacro.Channel), int.Parse(Channel), RegisterBitValue.ONE);
            // Channels 0 and 1 read SelectedAttach.ToString(), so these channels expect a
            // selection to exist when registers are collected.
            if (this.Channel.Equals("1"))
            {
                // TI
                if (this.cmbInputSel.SelectedAttach.ToString().Contains("TI"))
                {
                    // For channel 1, a source containing "TI" clears TIOS0 bits 2..0; any other
                    // source, which here is ELC, leaves bit 0 set.
                    regSet.Add("TIOS0", 2, RegisterBitValue.ZERO);
                    regSet.Add("TIOS0", 1, RegisterBitValue.ZERO);
                    regSet.Add("TIOS0", 0, RegisterBitValue.ZERO);
                }
                else
                {
                    regSet.Add("TIOS0", 2, RegisterBitValue.ZERO);
                    regSet.Add("TIOS0", 1, RegisterBitValue.ZERO);
                    regSet.Add("TIOS0", 0, RegisterBitValue.ONE);
                }
            }
            else if (this.Channel.Equals("0"))
            {
                // ELC || TI || TRDIOB0~D0 || TRDIOA1~D1
                if (this.cmbInputSel.SelectedAttach.ToString().Contains("ELC"))
                {
                    // For channel 0, ELC only sets TIOS0 bit 4; bits 7..5 are written only for pin
                    // sources.
                    regSet.Add("TIOS0", 4, RegisterBitValue.ONE);
                }
                else
                {
                    regSet.Add("TIOS0", 4, RegisterBitValue.ZERO);

                    // Each attach string matches exactly one of these Contains tests, giving bits
                    // 7..5 as follows: TI 000, TRDIOB0 001, TRDIOD0 010, TRDIOA1 011, TRDIOC1 100,
                    // TRDIOB1 101, TRDIOD1 110, TRDIOC0 111.
                    if (this.cmbInputSel.SelectedAttach.ToString().Contains("TI"))
                    {
                        regSet.Add("TIOS0", 7, RegisterBitValue.ZERO);
                        regSet.Add("TIOS0", 6, RegisterBitValue.ZERO);
                        regSet.Add("TIOS0", 5, RegisterBitValue.ZERO);
                    }
                    if (this.cmbInputSel.SelectedAttach.ToString().Contains("TRDIOB0"))
                    {
                        regSet.Add("TIOS0", 7, RegisterBitValue.ZERO);
                        regSet.Add("TIOS0", 6, RegisterBitValue.ZERO);
                        regSet.Add("TIOS0", 5, RegisterBitValue.ONE);
                    }
                    if (this.cmbInputSel.SelectedAttach.ToString().Contains("TRDIOD0"))
                    {
                        regSet.Add("TIOS0", 7, RegisterBitValue.ZERO);
                        regSet.Add("TIOS0", 6, RegisterBitValue.ONE);
                        regSet.Add("TIOS0", 5, RegisterBitValue.ZERO);
                    }
                    if (this.cmbInputSel.SelectedAttach.ToString().Contains("TRDIOA1"))
                    {
                        regSet.Add("TIOS0", 7, RegisterBitValue.ZERO);
                        regSet.Add("TIOS0", 6, RegisterBitValue.ONE);
                        regSet.Add("TIOS0", 5, RegisterBitValue.ONE);
                    }
                    if (this.cmbInputSel.SelectedAttach.ToString().Contains("TRDIOC1"))
                    {
                        regSet.Add("TIOS0", 7, RegisterBitValue.ONE);
                        regSet.Add("TIOS0", 6, RegisterBitValue.ZERO);
                        regSet.Add("TIOS0", 5, RegisterBitValue.ZERO);
                    }
                    if (this.cmbInputSel.SelectedAttach.ToString().Contains("TRDIOB1"))
                    {
                        regSet.Add("TIOS0", 7, RegisterBitValue.ONE);
                        regSet.Add("TIOS0", 6, RegisterBitValue.ZERO);
                        regSet.Add("TIOS0", 5, RegisterBitValue.ONE);
                    }
                    if (this.cmbInputSel.SelectedAttach.ToString().Contains("TRDIOD1"))
                    {
                        regSet.Add("TIOS0", 7, RegisterBitValue.ONE);
                        regSet.Add("TIOS0", 6, RegisterBitValue.ONE);
                        regSet.Add("TIOS0", 5, RegisterBitValue.ZERO);
                    }
                    if (this.cmbInputSel.SelectedAttach.ToString().Contains("TRDIOC0"))
                    {
                        regSet.Add("TIOS0", 7, RegisterBitValue.ONE);
                        regSet.Add("TIOS0", 6, RegisterBitValue.ONE);
                        regSet.Add("TIOS0", 5, RegisterBitValue.ONE);
                    }
                }
            }

            // TMR 和 TDR
            string prefix1 = "TMR" + this.TopMacro.Channel + this.Channel;
            // Per-channel register names join the unit and channel numbers; for example, unit "0"
            // and channel "1" give TMR01 and TDR01.
            string prefix2 = "TDR" + this.TopMacro.Channel + this.Channel;
            if (this.clockselector.AllocLine != null)
            {
                // TMR0X TAU0(Masuter)
                if (this.clockselector.AllocLine.LineName == "0")
                {
                    regSet.Add(prefix1, 15, RegisterBitValue.ZERO);
                    regSet.Add(prefix1, 14, RegisterBitValue.ZERO);
                }
                else if (this.clockselector.AllocLine.LineName == "1")
                {
                    regSet.Add(prefix1, 15, RegisterBitValue.ONE);
                    regSet.Add(prefix1, 14, RegisterBitValue.ZERO);
                }
                else if (this.clockselector.AllocLine.LineName == "2")
                {
                    regSet.Add(prefix1, 15, RegisterBitValue.ZERO);
                    regSet.Add(prefix1, 14, RegisterBitValue.ONE);
                }
                else if (this.clockselector.AllocLine.LineName == "3")
                {
                    regSet.Add(prefix1, 15, RegisterBitValue.ONE);
                    regSet.Add(prefix1, 14, RegisterBitValue.ONE);
                }

                // TDR0X
                if (this.rdo16bits.Checked)
                {
                    // The count register receives AllockKValue, the entered count minus one; 8-bit
                    // mode writes the low-byte register named with an "L" suffix.
                    regSet.Add(prefix2, this.clockselector.AllockKValue, this.RelatedProject);
                }
                else
                {
                    regSet.Add(prefix2 + "L", this.clockselector.AllockKValue, this.RelatedProject);
                }

            }
            else
            {
                // TDR0X
                if (this.rdo16bits.Checked)
                {
                    // 这两行是为了工程文件一致而加入，如果不是这样的话，在切换分频时，62，63的分频是不会传入的
                    regSet.Add(prefix2, 0, this.RelatedProject);
                    // TMR0X
                    regSet.Add(prefix1, 15, RegisterBitValue.ZERO);
                    regSet.Add(prefix1, 14, RegisterBitValue.ZERO);
                }
                else
                {
                    // TMR0X
                    regSet.Add(prefix1, 15, RegisterBitValue.ZERO);
                    regSet.Add(prefix1, 14, RegisterBitValue.ONE);
                    // TDR0X
                    regSet.Add(prefix2, 0, this.RelatedProject);
                }
            }

            // The bits below are written on every path; only bit 11 depends on channel and mode.
            regSet.Add(prefix1, 12, RegisterBitValue.ONE);

            //TMR0X
            if (this.Channel != "1" && this.Channel != "3")
            {
                // Bit 11 is set only on channels 1 and 3 in 8-bit mode; every other case clears
                // it.
                regSet.Add(prefix1, 11, RegisterBitValue.ZERO);
            }
            else
            {
                if (this.rdo16bits.Checked)
                {
                    regSet.Add(prefix1, 11, RegisterBitValue.ZERO);
                }
                else
                {
                    regSet.Add(prefix1, 11, RegisterBitValue.ONE);
                }
            }
            regSet.Add(prefix1, 10, RegisterBitValue.ZERO);
            regSet.Add(prefix1, 9, RegisterBitValue.ZERO);
            regSet.Add(prefix1, 8, RegisterBitValue.ZERO);
            regSet.Add(prefix1, 3, RegisterBitValue.ZERO);
            regSet.Add(prefix1, 2, RegisterBitValue.ONE);
            regSet.Add(prefix1, 1, RegisterBitValue.ONE);

            return regSet;
        }

        /// <summary>
        /// 获取使用的宏定义
        /// </summary>
        /// <returns>使用的宏定义名称</returns>
        protected override TagCollection GetInuseExtendTag()
        {
            TagCollection tags = new TagCollection();

            // Divide exponent used for the divisor tags when no line has been allocated.
            int linenum;
            // CLOCK
            if (this.clockselector.AllocLine != null)
            {
                // Clock tag values pair with the TMR bits 15 and 14 chosen for the same line in
                // GetInuseExtendReigsterSet.
                if (this.clockselector.AllocLine.LineName == "0")
                {
                    tags.Add("TAU_CHANNEL_CLOCK", "_0000_TAU_CLOCK_SELECT_CKM0");
                }
                else if (this.clockselector.AllocLine.LineName == "1")
                {
                    tags.Add("TAU_CHANNEL_CLOCK", "_8000_TAU_CLOCK_SELECT_CKM1");
                }
                else if (this.clockselector.AllocLine.LineName == "2")
                {
                    tags.Add("TAU_CHANNEL_CLOCK", "_4000_TAU_CLOCK_SELECT_CKM2");
                }
                else if (this.clockselector.AllocLine.LineName == "3")
                {
                    tags.Add("TAU_CHANNEL_CLOCK", "_C000_TAU_CLOCK_SELECT_CKM3");
                }

                // TDR VALUE
                if (this.rdo16bits.Checked)
                {
                    // The count value is written as uppercase hex; for example, a count of 100
                    // gives AllockKValue 99, which becomes "0063" in 16-bit mode and "63" in 8-bit
                    // mode.
                    string tdrvalue = this.clockselector.AllockKValue.ToString("X4", CultureService.Service.InvariantCulture);
                    tags.Add("TAU_TDR_VALUE", tdrvalue);
                }
                else
                {
                    tags.Add("TAU_TDR_VALUE_LOW8BITS", this.clockselector.AllockKValue.ToString("X2", CultureService.Service.InvariantCulture));
                }

                // DIVISOR value
                tags.Add("TAU_CHANNEL_DIVISOR", ((int)Math.Pow(2, this.clockselector.AllocLine.NowMValue)).ToString(CultureService.Service.InvariantCulture));
                // The divisor is 2 raised to the line's current exponent; for example, NowMValue 3
                // gives "8". The description tag comes from TauFun.GetDivisorTag with the same
                // exponent.
                tags.Add("TAU_CHANNEL_DIVISOR_DES", TauFun.GetDivisorTag(this.clockselector.AllocLine.NowMValue));
            }
            else
            {
                // Without an allocation, the divisor comes from the top macro's line list, which
                // must be a Tau. 16-bit mode uses the first line's exponent, falling back to 0
                // (divisor 1) when the list is empty or the value is negative. 8-bit mode uses the
                // third line, falling back to 1 (divisor 2).
                if (this.rdo16bits.Checked)
                {
                    tags.Add("TAU_CHANNEL_CLOCK", "_0000_TAU_CLOCK_SELECT_CKM0");
                    tags.Add("TAU_TDR_VALUE", "0000");
                    if (((Tau)this.TopMacro).NowLinelist.Count > 0)
                    {
                        linenum = ((Tau)this.TopMacro).NowLinelist[0].NowMValue >= 0 ? ((Tau)this.TopMacro).NowLinelist[0].NowMValue : 0;
                    }
                    else
                    {
                        linenum = 0;
                    }
                }
                else
                {
                    tags.Add("TAU_CHANNEL_CLOCK", "_4000_TAU_CLOCK_SELECT_CKM2");
                    tags.Add("TAU_TDR_VALUE_LOW8BITS", "00");
                    if (((Tau)this.TopMacro).NowLinelist.Count < 3)
                    {
                        linenum = 1;
                    }
                    else
                    {
                        linenum = ((Tau)this.TopMacro).NowLinelist[2].NowMValue >= 0 ? ((Tau)this.TopMacro).NowLinelist[2].NowMValue : 1;
                    }
                }
                tags.Add("TAU_CHANNEL_DIVISOR", ((int)Math.Pow(2, linenum)).ToString(CultureService.Service.InvariantCulture));
                tags.Add("TAU_CHANNEL_DIVISOR_DES", TauFun.GetDivisorTag(linenum));
            }

            // MODE SELECT
            if (this.Channel != "1" && this.Channel != "3")
            {
                // Channels other than 1 and 3 always use the slave combination value and are
                // treated as 16-bit for the use-flag tag.
                tags.Add("TAU_MODE_SELECTION", "_0000_TAU_COMBINATION_SLAVE");
                // KEY -- existence
                tags.Add("TAU_16BITS_USE", null);
            }
            else
            {
                if (this.rdo16bits.Checked)
                {
                    tags.Add("TAU_MODE_SELECTION", "_0000_TAU_16BITS_MODE");
                    // KEY -- existence
                    tags.Add("TAU_16BITS_USE", null);
                }
                else
                {
                    tags.Add("TAU_MODE_SELECTION", "_0800_TAU_8BITS_MODE");
                    // KEY -- existence
                    tags.Add("TAU_LOW8BITS_USE", null);
                }
            }

            // 入力源
            if (this.Channel.Equals("1"))
            {
                // Only an exact "ELC" selects the event input; any other attach counts as the TI
                // pin and adds TI_PIN_USED.
                if (this.cmbInputSel.SelectedAttach.ToString() == "ELC")
                {
                    tags.Add("TAU_INPUT_SOURCE", "_01_TAU_CH1_INPUT_ELC");
                }
                else
                {
                    tags.Add("TAU_INPUT_SOURCE", "_00_TAU_CH1_INPUT_TI01");
                    // KEY -- existence
                    tags.Add("TI_PIN_USED", null);
                }
            }
            else if (this.Channel.Equals("0"))
            {
                if (this.cmbInputSel.SelectedAttach.ToString() == "ELC")
                {
                    tags.Add("TAU_INPUT_SOURCE", "_10_TAU_CH0_INPUT_ELC");
                }
                else
                {
                    tags.Add("TAU_INPUT_SOURCE", "_00_TAU_CH0_INPUT_TI00");
                    // KEY -- existence
                    tags.Add("TI_PIN_USED", null);
                }
            }
            else
            {
                // KEY -- existence
                tags.Add("TI_PIN_USED", null);
            }
            // 输入源可选择的通道
            if (this.Channel.Equals("1") || this.Channel.Equals("0"))
            {
                // Marks channels 0 and 1 as having a selectable input source; other channels get
                // only TI_PIN_USED, in the branch above.
                tags.Add("INPUT_SOURCE_CAN_SELECT", null);
            }

            return tags;
        }

        /// <summary>
        /// 输出报告
        /// </summary>
        /// <returns>报告</returns>
        protected override ReportInfoCollection GetReportCore()
        {
            ReportInfoCollection rpts = new ReportInfoCollection();

            // Report rows come out in a fixed order: timer mode (channels 1 and 3 only), input
            // range, input source or edge, count value, and interrupt.
            if (this.Channel == "1" || this.Channel == "3")
            {
                TauFun.GenerateReport(rpts, this.grpTimerMode);
            }

            // The input-range row shows the label text last computed by RefreshMaxFrequency.
            rpts.Add(this.grpInputRange.Text, this.lblInputRange.Text);

            if (this.Channel == "0" || this.Channel == "1")
            {
                // Noise filter is left out of the report for ELC, matching
                // cmbInputSel_SelectedIndexChanged, which disables it for that source.
                if (this.cmbInputSel.SelectedAttach.ToString() != "ELC")
                {
                    TauFun.GenerateReport(rpts, this.chkNoiseFilter);
                }
                // For channels 0 and 1 the edge and label1 are appended to the source row; label1
                // holds the trigger warning set by RefreshTriggerInfo, or is empty.
                TauFun.GenerateReport(rpts, this.lblExtSel.Text, string.Empty, this.cmbInputSel, ",", " " + this.cmbExtEdgeSel.SelectedItem.ToString() + label1.Text);
            }
            else
            {
                // Channels without a source selector report the noise filter and the edge as
                // separate rows.
                TauFun.GenerateReport(rpts, this.chkNoiseFilter);
                TauFun.GenerateReport(rpts, this.lblExtEdgeSel.Text, string.Empty, this.cmbExtEdgeSel, string.Empty, string.Empty);
            }
            TauFun.GenerateReport(rpts, this.lblCountValue.Text, string.Empty, this.txtCountValue, string.Empty, string.Empty);

            // 割込
            TauFun.GenerateReport(rpts, this.chkINTEn);
            // Priority is reported only when the interrupt is enabled, matching the enabled state
            // set by ChkINTEn_CheckedChanged.
            if (this.chkINTEn.Checked)
            {
                TauFun.GenerateReport(rpts, this.lblINTCR00Priority.Text, string.Empty, this.cmbINTCR00Priority, string.Empty, string.Empty);
            }

            return rpts;
        }

        /// <summary>
        /// 设定默认值
        /// </summary>
        protected override void ShowDefaultCore()
        {
            // TI0#n is the default when the TI pin has no mutex pin or its mutex is the TO pin;
            // any other mutex falls back to ELC.
            if (string.IsNullOrEmpty(PinService.GetMutexPin("TI#n", RelatedProject)) || PinService.GetMutexPin("TI#n", RelatedProject).Equals("TO#n", StringComparison.InvariantCulture))
            {
                this.cmbInputSel.SelectedAttach = "TI0#n";
            }
            else
            {
                this.cmbInputSel.SelectedAttach = "ELC";
            }

            // Remaining defaults: 16-bit mode, noise filter off, falling edge, count 100,
            // interrupt on, low priority. Setting the count text raises TxtCountValue_TextChanged,
            // which range-checks the text and notifies the top macro.
            this.rdo16bits.Checked = true;
            this.chkNoiseFilter.Checked = false;
            this.cmbExtEdgeSel.SelectedAttach = "FallingEdge";
            this.txtCountValue.Text = "100";
            this.chkINTEn.Checked = true;
            this.cmbINTCR00Priority.SelectedAttach = "Low";
        }

        /// <summary>
        /// 取得要求的时钟
        /// </summary>
        /// <param name="linelist">时钟线</param>
        /// <returns>返回要求的时钟集合</returns>
        public List<ClockSelector> GetClockList(List<ClockLine> linelist)
        {
            // The returned list is empty except in one case; an empty list means this channel asks
            // the allocator for no clock.
            List<ClockSelector> retcscol = new List<ClockSelector>();

            // デフォルトに戻す
            this.clockselector.Tag = string.Empty;

            // Only 16-bit mode on channel 0 or 1 with the ELC source produces a request. Tag
            // "mustalloc" marks the selector, and every other case leaves Tag empty because it was
            // reset above.
            if (this.rdo16bits.Checked)
            {
                if(this.Channel == "0" || this.Channel == "1")
                {
                    // ELCが選択された場合、動的再設定できないので、スペアチャネル以外で使用されているクロックを設定する。
                    if (this.cmbInputSel.SelectedAttach.ToString() == "ELC")
                    {
                        this.clockselector.Tag = "mustalloc";
                        retcscol.Add(this.clockselector);
                    }
                }
            }

            return retcscol;
        }

        /// <summary>
        ///  時钟设定
        /// </summary>
        /// <param name="clklinelist">时钟线</param>
        /// <param name="clklist">分配的时钟</param>
        public void DoAfterAllocClock(List<ClockLine> clklinelist, List<ClockSelector> clklist)
        {
        }

        /// <summary>
        /// 时钟设定后的处理
        /// </summary>
        /// <param name="clklines">所有时钟</param>
        public void DoAfterClockCalculate(List<ClockLine> clklines)
        {
            // After the allocator settles the lines, the count's line, value and displayed input
            // range are recomputed from the final line states.
            this.RefreshMaxFrequency(clklines);
        }

        /// <summary>
        /// 时钟线变更
        /// </summary>
        /// <param name="clklist">可使用的时钟线</param>
        /// <returns>变更后的时钟线</returns>
        public List<ClockLine> ChangeClockLines(List<ClockLine> clklist)
        {
            // In 8-bit mode, lines "2" and "3" must be available, so each is added only when no
            // line of that name is already present. This keeps at most one line per name, and it
            // mutates and returns the caller's list.
            if (this.rdolower8its.Checked)
            {
                bool hasline2 = false;
                bool hasline3 = false;

                foreach (ClockLine line in clklist)
                {
                    if (line.LineName == "2")
                    {
                        hasline2 = true;
                    }
                    if (line.LineName == "3")
                    {
                        hasline3 = true;
                    }
                }

                if (!hasline2)
                {
                    clklist.Add(this.line2);
                }

                if (!hasline3)
                {
                    clklist.Add(this.line3);
                }
            }

            return clklist;
        }

        /// <summary>
        /// 时钟有效性判定
        /// </summary>
        /// <param name="cs">当前时钟备选</param>
        /// <param name="dividedclock">分频后的时钟</param>
        /// <returns>有效：true</returns>
        private bool CheckValid(ClockSelector cs, double dividedclock)
        {
            // 该时钟频率为目标时钟时
            if (dividedclock == (this.Fclk * 1000))
            {
                // Exact equality means only a candidate whose divided clock equals the undivided
                // Fclk * 1000 is valid.
                return true;
            }

            return false;
        }

        /// <summary>
        /// 刷新最大计数周期
        /// </summary>
        /// <param name="clklines">时钟线</param>
        private void RefreshMaxFrequency(List<ClockLine> clklines)
        {
            // Splits the lines for the current mode into those already divided and those still
            // free, finds the fastest clock in each group, allocates the winner to clockselector
            // and updates lblInputRange.
            List<ClockLine> undividedlinelist = new List<ClockLine>();
            List<ClockLine> dividedlinelist = new List<ClockLine>();
            List<ClockLine> livelinelist = new List<ClockLine>();
            // 16-bit mode may use every line except "2" and "3"; 8-bit mode may use only "2" and
            // "3".
            foreach (ClockLine line in clklines)
            {
                if (this.rdo16bits.Checked)
                {
                    if (line.LineName != "2" && line.LineName != "3")
                    {
                        livelinelist.Add(line);
                    }
                }
                else
                {
                    if (line.LineName == "2" || line.LineName == "3")
                    {
                        livelinelist.Add(line);
                    }
                }
            }
            // A negative NowMValue marks a line with no exponent chosen yet, so its speed is
            // evaluated over its whole MDivideList.
            foreach (ClockLine line in livelinelist)
            {
                if (line.NowMValue >= 0)
                {
                    dividedlinelist.Add(line);
                }
                else
                {
                    undividedlinelist.Add(line);
                }
            }

            /* 计算最大的可选值 */
            double currentclock1 = 0;
            ClockLine retline1 = null;
            // Strict ">" keeps the first line on ties; if every candidate is at 0, retline1 stays
            // null.
            if (dividedlinelist.Count > 0)
            {
                foreach (ClockLine line in dividedlinelist)
                {
                    if (line.NowDividedClock > currentclock1)
                    {
                        currentclock1 = line.NowDividedClock;
                        retline1 = line;
                    }
                }
            }

            double currentclock2 = 0;
            ClockLine retline2 = null;
            int Pmax = 0;

            // Each free line tries every exponent; clk = Fclk * 1000 / 2^value. For example, with
            // Fclk * 1000 = 32000, line "2" with {1,2,4,6} gives its best value 16000 at exponent
            // 1, and Pmax records that exponent.
            if (undividedlinelist.Count > 0)
            {
                foreach (ClockLine line in undividedlinelist)
                {
                    foreach (int value in line.MDivideList)
                    {
                        double clk = (this.Fclk * 1000) / Math.Pow(2, value);
                        if (clk > currentclock2)
                        {
                            currentclock2 = clk;
                            Pmax = value;
                            retline2 = line;
                        }
                    }
                }
            }

            /* 时钟池设置 */
            double Maxclock;
            // On a tie the already-divided line wins, so the clocks shared with other channels are
            // reused rather than dividing a new line. When both maxima are 0, retline1 is null and
            // the allocation is cleared of its line.
            if (currentclock1 >= currentclock2)
            {
                // Count value and line are stored only while the text passes the range check;
                // otherwise the selector is cleared, and the register and tag code takes its
                // unallocated branches.
                if (TextBoxManager.GetTextBoxInfo(this.txtCountValue).ErrorType == NumberErrorType.NumberValid)
                {
                    this.clockselector.AllocLine = retline1;
                    if (this.txtCountValue.Text.Trim().StartsWith("0x", StringComparison.OrdinalIgnoreCase))
                    {
                        // A "0x" prefix is parsed as hex without the prefix; the stored value is
                        // the count minus one, so "0x64" and "100" both give 99.
                        this.clockselector.AllockKValue = Int32.Parse(this.txtCountValue.Text.Trim().Substring(2), System.Globalization.NumberStyles.HexNumber, CultureService.Service.InvariantCulture) - 1;
                    }
                    else
                    {
                        this.clockselector.AllockKValue = Int32.Parse(this.txtCountValue.Text.Trim(), CultureService.Service.InvariantCulture) - 1;
                    }
                }
                else
                {
                    this.clockselector.Clear();
                }
                // Maxclock is the chosen clock, used only for the displayed input range.
                Maxclock = currentclock1;
            }
            else
            {
                /* 该计数周期 */
                Maxclock = currentclock2;

                // A free line wins only when its clock is above 0, so retline2 is always set on
                // this path.
                if (TextBoxManager.GetTextBoxInfo(this.txtCountValue).ErrorType == NumberErrorType.NumberValid)
                {
                    this.clockselector.AllocLine = retline2;
                    // Writes the chosen exponent and clock onto the shared line object, so other
                    // users of the same line list see it as divided from now on.
                    this.clockselector.AllocLine.NowMValue = Pmax;
                    this.clockselector.AllocLine.NowDividedClock = currentclock2;
                    if (this.txtCountValue.Text.Trim().StartsWith("0x", StringComparison.OrdinalIgnoreCase))
                    {
                        this.clockselector.AllockKValue = Int32.Parse(this.txtCountValue.Text.Trim().Substring(2), System.Globalization.NumberStyles.HexNumber, CultureService.Service.InvariantCulture) - 1;
                    }
                    else
                    {
                        this.clockselector.AllockKValue = Int32.Parse(this.txtCountValue.Text.Trim(), CultureService.Service.InvariantCulture) - 1;
                    }
                }
                else
                {
                    this.clockselector.Clear();
                }
            }

            // The displayed maximum input frequency is half the chosen clock; for example, 32000
            // is shown as "16000 (Hz)".
            lblInputRange.Text = (Maxclock / (2)).ToString("0.###", CultureService.Service.CurrentUICulture) + " (Hz)";
        }

        /// <summary>
        /// 割込CheckChanged事件
        /// </summary>
        private void ChkINTEn_CheckedChanged(object sender, EventArgs e)
        {
            // The priority label and combo are enabled together, following the interrupt check
            // box.
            this.lblINTCR00Priority.Enabled = this.cmbINTCR00Priority.Enabled = this.chkINTEn.Checked;
        }

        /// <summary>
        /// 计数周期变更
        /// </summary>
        private void TxtCountValue_TextChanged(object sender, EventArgs e)
        {
            // Range checking runs here because the constructor detached its own handler; it must
            // run before the notification so that RefreshMaxFrequency reads the updated error
            // state.
            TextBoxManager.RangeChecker.RangeTextBox_TextChanged(sender, e);

            // Notifies the top macro, which drives the clock recalculation that ends in
            // RefreshMaxFrequency.
            this.TopMacro.ReceiveMessage(null);
        }

        /// <summary>
        /// 单双通道互斥的操作模式变更
        /// </summary>
        private void Rdolower8its_CheckedChanged(object sender, EventArgs e)
        {
            object[] visibleitemnames = null;

            // Count limits follow the mode: 1..0x10000 in 16-bit mode and 1..0x100 in 8-bit mode.
            // This handler is also wired to the radio's TextChanged.
            if (this.rdo16bits.Checked)
            {
                TextBoxManager.SetTextBoxInfo(this.txtCountValue, 1, 0x10000);
            }
            else
            {
                TextBoxManager.SetTextBoxInfo(this.txtCountValue, 1, 0x100);
            }
            ErrorMessageService.GetErrorMessage("RegisterNotSelected").Replace("xxx", "16 bits");

            // In 8-bit mode only the TI pin is offered; otherwise TI and ELC are offered.
            if (this.rdolower8its.Checked)
            {
                visibleitemnames = new object[] { "TI0#n" };
            }
            else
            {
                visibleitemnames = new object[] { "TI0#n", "ELC" };
            }

            // SetItemVisible receives a message naming the operation-mode label, for use when the
            // current selection is affected.
            this.cmbInputSel.SetItemVisible(visibleitemnames, ErrorMessageService.GetErrorMessage("ADCSomeChanged").Replace("xxx", this.lbOperationMode.Text));

            // If the visibility change left nothing selected, the first visible item with no mutex
            // is chosen, checking only the first two entries; otherwise the selection stays empty.
            if (this.cmbInputSel.SelectedAttach == null && this.cmbInputSel.AllVisibleContentItems.Count > 0)
            {
                if (this.cmbInputSel.AllVisibleContentItems[0].MutexType == MutexType.NoMutex)
                {
                    this.cmbInputSel.SelectedAttach = this.cmbInputSel.AllVisibleContentItems[0].Attach;
                }
                else if (this.cmbInputSel.AllVisibleContentItems.Count > 1 && this.cmbInputSel.AllVisibleContentItems[1].MutexType == MutexType.NoMutex)
                {
                    this.cmbInputSel.SelectedAttach = this.cmbInputSel.AllVisibleContentItems[1].Attach;
                }
            }

            // Re-validates the existing text against the new limits before the top macro
            // recalculates clocks.
            TextBoxManager.RangeChecker.RefreshTextValue(this.txtCountValue, false);
            this.TopMacro.ReceiveMessage(null);
        }

        private void cmbInputSel_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only channels 0 and 1 have a source selector; a null selection is ignored.
            if ((this.Channel == "0") || (this.Channel == "1"))
            {
                if (this.cmbInputSel.SelectedAttach != null)
                {
                    // 如果使用了ELC，那么去除噪音过滤功能
                    this.chkNoiseFilter.Enabled = !(this.cmbInputSel.SelectedAttach.ToString()=="ELC");
                    // ELC allows only falling-edge counting and disables the noise filter; pin
                    // sources offer all three edges.
                    if (this.cmbInputSel.SelectedAttach.ToString() == "ELC")
                    {
                        object[] visibleitemnames = null;
                        visibleitemnames = new object[] {"FallingEdge"};
                        this.cmbExtEdgeSel.SetItemVisible(visibleitemnames, ErrorMessageService.GetErrorMessage("ADCSomeChanged").Replace("xxx", this.lbInoutSource.Text));
                    }
                    else
                    {
                        object[] visibleitemnames = null;
                        visibleitemnames = new object[] { "RisingEdge","FallingEdge","BothEdges"};
                        this.cmbExtEdgeSel.SetItemVisible(visibleitemnames, ErrorMessageService.GetErrorMessage("ADCSomeChanged").Replace("xxx", this.lbInoutSource.Text));    
                    }
                    // The trigger warning depends on the selected source, and the clock request in
                    // GetClockList depends on whether ELC is selected, so both are refreshed here.
                    this.RefreshTriggerInfo(this.CurrentGlobalValueInfo);
                    this.NotifyClockChanged();
                }
            }
        }

        /// <summary>
        /// トリガー情報を更新する。
        /// </summary>
        /// <param name="globalvars">扩张设置</param>
        private void RefreshTriggerInfo(IDictionary<string, string> globalvars)
        {
            // Channel 0 reads one flag per selectable source; each flag is true only when its
            // global value is exactly "true".
            if (this.Channel == "0")
            {
                // ELCのトリガ設定
                this.elcTarget = globalvars["ELC_TAU00"] == "true";

                // TRDIOのトリガ設定
                this.trdiob0Target = globalvars["TRDIOB0_TMRD0"] == "true";
                this.trdioc0Target = globalvars["TRDIOC0_TMRD0"] == "true";
                this.trdiod0Target = globalvars["TRDIOD0_TMRD0"] == "true";
                // A channel-1 TRDIO source counts as a trigger when either of its two timer keys
                // is "true".
                this.trdioa1Target = (globalvars["TRDIOA1_TMRD0"] != null && globalvars["TRDIOA1_TMRD0"] == "true") || (globalvars["TRDIOA1_TMRD1"] != null && globalvars["TRDIOA1_TMRD1"] == "true");
                this.trdiob1Target = (globalvars["TRDIOB1_TMRD0"] != null && globalvars["TRDIOB1_TMRD0"] == "true") || (globalvars["TRDIOB1_TMRD1"] != null && globalvars["TRDIOB1_TMRD1"] == "true");
                this.trdioc1Target = (globalvars["TRDIOC1_TMRD0"] != null && globalvars["TRDIOC1_TMRD0"] == "true") || (globalvars["TRDIOC1_TMRD1"] != null && globalvars["TRDIOC1_TMRD1"] == "true");
                this.trdiod1Target = (globalvars["TRDIOD1_TMRD0"] != null && globalvars["TRDIOD1_TMRD0"] == "true") || (globalvars["TRDIOD1_TMRD1"] != null && globalvars["TRDIOD1_TMRD1"] == "true");
            }

            // Channel 1 depends only on its own ELC key; its TRDIO flags stay at their initial
            // false.
            if (this.Channel == "1")
            {
                // ELCのトリガ設定
                this.elcTarget = globalvars["ELC_TAU01"] == "true";
            }

            // ELCのトリガ設定
            if (this.cmbInputSel.SelectedAttach != null)
            {
                // The first selected source whose trigger flag is false sets the not-used message,
                // with "xxx" replaced by the source name, and returns. label1 copies that text so
                // GetReportCore can append it to the source row.
                if (!this.elcTarget && this.cmbInputSel.SelectedAttach.ToString() == "ELC")
                {
                    this.lblinfo.Text = GeneralMessageService.GetGeneralMessage("INT_Unused_Info").Replace("xxx", "ELC");
                    this.lblinfo.Visible = true;
                    this.label1.Text = this.lblinfo.Text;
                    return;
                }

                if (!this.trdiob0Target && this.cmbInputSel.SelectedAttach.ToString() == "TRDIOB0")
                {
                    this.lblinfo.Text = GeneralMessageService.GetGeneralMessage("INT_Unused_Info").Replace("xxx", "TRDIOB0");
                    this.lblinfo.Visible = true;
                    this.label1.Text = this.lblinfo.Text;
                    return;
                }

                if (!this.trdioc0Target && this.cmbInputSel.SelectedAttach.ToString() == "TRDIOC0")
                {
                    this.lblinfo.Text = GeneralMessageService.GetGeneralMessage("INT_Unused_Info").Replace("xxx", "TRDIOC0");
                    this.lblinfo.Visible = true;
                    this.label1.Text = this.lblinfo.Text;
                    return;
                }

                if (!this.trdiod0Target && this.cmbInputSel.SelectedAttach.ToString() == "TRDIOD0")
                {
                    this.lblinfo.Text = GeneralMessageService.GetGeneralMessage("INT_Unused_Info").Replace("xxx", "TRDIOD0");
                    this.lblinfo.Visible = true;
                    this.label1.Text = this.lblinfo.Text;
                    return;
                }

                if (!this.trdioa1Target && this.cmbInputSel.SelectedAttach.ToString() == "TRDIOA1")
                {
                    this.lblinfo.Text = GeneralMessageService.GetGeneralMessage("INT_Unused_Info").Replace("xxx", "TRDIOA1");
                    this.lblinfo.Visible = true;
                    this.label1.Text = this.lblinfo.Text;
                    return;
                }

                if (!this.trdiob1Target && this.cmbInputSel.SelectedAttach.ToString() == "TRDIOB1")
                {
                    this.lblinfo.Text = GeneralMessageService.GetGeneralMessage("INT_Unused_Info").Replace("xxx", "TRDIOB1");
                    this.lblinfo.Visible = true;
                    this.label1.Text = this.lblinfo.Text;
                    return;
                }

                if (!this.trdioc1Target && this.cmbInputSel.SelectedAttach.ToString() == "TRDIOC1")
                {
                    this.lblinfo.Text = GeneralMessageService.GetGeneralMessage("INT_Unused_Info").Replace("xxx", "TRDIOC1");
                    this.lblinfo.Visible = true;
                    this.label1.Text = this.lblinfo.Text;
                    return;
                }

                if (!this.trdiod1Target && this.cmbInputSel.SelectedAttach.ToString() == "TRDIOD1")
                {
                    this.lblinfo.Text = GeneralMessageService.GetGeneralMessage("INT_Unused_Info").Replace("xxx", "TRDIOD1");
                    this.lblinfo.Visible = true;
                    this.label1.Text = this.lblinfo.Text;
                    return;
                }

                // Reached only when the selected source's trigger is set, or when the source has
                // no flag (such as TI), so the warning is hidden and the report suffix cleared.
                this.lblinfo.Visible = false;
                this.label1.Text = string.Empty;
            }
        }
    }
}
