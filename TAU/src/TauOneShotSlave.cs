/*
 * Configures one slave channel of a timer unit for one-shot pulse output. It takes a pulse width
 * in ms, us or ns and turns it into a 16-bit count on the clock line that the master channel was
 * given; that line arrives through DoAfterClockCalculate. From the result it shows the actual
 * width and the count labels and redraws the waveform picture. Register bits, code-generation
 * tags, report lines and a channel-2 output-disable option are then built from that result.
 * InitilizeByChannelCore must run before anything that touches clockselector. The masterright flag
 * gates the pulse text box's double-click message, the range conversion and the picture refresh.
 * GetSlaveActualValue stores its count in clockselector.AllockKValue, and the register set, the
 * tags and the picture all read that value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.DynamicPicture;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Utility;


namespace CaltaTor.TorroVio.CodeGenerator.Devices.DeviceRL78G1F
{
    public partial class TauOneShotSlave : TauFun, IOneShotSlaveChannel, ITagCustomer
    {
        /// <summary>
        /// 时钟参数选择类
        /// </summary>
        private ClockSelector clockselector;


        /// <summary>
        /// main通道号
        /// </summary>
        private string masterChannel;

        /// <summary>
        /// 脉冲值单位倍率
        /// </summary>
        private double scalepulse;

        /// <summary>
        /// 输入边沿
        /// </summary>
        private String inputedge;

        /// <summary>
        /// 主通道时钟参数选择类
        /// </summary>
        private ClockSelector masterclockselector;
        /// <summary>
        /// 主通道的时钟是否正确
        /// </summary>
        private bool masterright;

        /// <summary>
        /// 脉冲传输周期一
        /// </summary>
        private String tdrLabelMaster;
        /// <summary>
        /// 脉冲传输周期二
        /// </summary>
        private String tdrLabelSlave;

        /// <summary>
        /// Initializes a new instance of the <see cref="T:TauOneShotSlave"/> class.
        /// </summary>
        /// <param name="slvNum">The slv num.</param>
        /// <param name="maschannel">The maschannel.</param>
        public TauOneShotSlave(string slvNum, string maschannel)
        {
            //default
            this.scalepulse = 1e6;

            //Default falling edge
            this.inputedge = "fallEdge";

            // Gives the master selector a non-null value before DoAfterClockCalculate replaces it
            // with the master channel's own selector, so RefreshPicture's null check has something
            // to test.
            this.masterclockselector = new ClockSelector();

            // InitializeComponent must come before the handler swaps below, because txtPulse does
            // not exist until it has run.
            InitializeComponent();
            this.MacroType = "OneShotSlave";
            this.SubCodeName = "OneShotSlave";
            // The slave channel number as text. It fills #n in FormatInfo, forms the register and
            // tag names, and is compared with "2" to decide whether the output-disable checkbox
            // applies.
            this.Channel = slvNum;
            masterChannel = maschannel;

            //Convert range checker 

            this.txtPulse.TextChanged -= new EventHandler(TextBoxManager.RangeChecker.RangeTextBox_TextChanged);
            // The range checker's stock DoubleClick and EnabledChanged handlers are detached here,
            // as is its TextChanged handler just above. The slave's own handlers can then put a
            // master-clock check before or around the range check.
            this.txtPulse.DoubleClick -= new EventHandler(TextBoxManager.RangeChecker.RangeTextBox_DoubleClick);
            this.txtPulse.EnabledChanged -= new EventHandler(TextBoxManager.RangeChecker.RangeTextBox_EnabledChanged);

            // The replacement double-click shows the valid range only while the master clock is
            // valid. The replacement TextChanged still calls the checker before requesting a clock
            // recalculation, and MouseDown warns the user when the master has no clock yet.
            this.txtPulse.DoubleClick += new EventHandler(this.txtPulse_DoubleClick);
            this.txtPulse.TextChanged += new EventHandler(this.txtPulse_TextChanged);
            this.txtPulse.MouseDown += new System.Windows.Forms.MouseEventHandler(txtPulse_MouseDown);
        }

        /// <summary>
        /// Replaces the placeholders in register and setting strings in a fixed order: #n, then #m,
        /// #u and #t. For example, "Name=TMPR1#u#n" with unit channel "0" and slave channel "3"
        /// becomes "Name=TMPR103". Null or empty input returns an empty string, and any other input
        /// is trimmed first.
        /// </summary>
        protected override string FormatInfo(string info)
        {
            string strret = string.Empty;
            if (!string.IsNullOrEmpty(info))
            {
                strret = info.Trim();
                if (strret.Contains("#n"))
                {
                    strret = strret.Replace("#n", this.Channel);
                }

                if (strret.Contains("#m"))
                {
                    strret = strret.Replace("#m", this.MacroName);
                }
                if (strret.Contains("#u"))
                {
                    // #u takes the unit's channel from TopMacro, not this slave's channel, so
                    // register names become register-unit-channel.
                    strret = strret.Replace("#u", this.TopMacro.Channel);
                }
                if (strret.Contains("#t"))
                {
                    // #t stands for the master channel number that was passed to the constructor.
                    strret = strret.Replace("#t", masterChannel);
                }
            }


            return strret;
        }

        /// <summary>
        /// Initilizes the by channel core.
        /// </summary>
        /// <param name="channel">The channel.</param>
        /// <param name="project">The project.</param>
         protected override void InitilizeByChannelCore(string channel, CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service.IProject project)
        {
            // After the base setup, only one trigger label is shown. The software-trigger label is
            // used when the parent macro's type contains "Soft", and the TI trigger label
            // otherwise.
            base.InitilizeByChannelCore(channel, project);

            //软件输入
            if (this.FatherMacro.MacroType.Contains("Soft"))
            {
                this.lblSoftTrigger.Visible = true;
                this.lblTITrigger.Visible = false;
            }
            else
            {
                this.lblSoftTrigger.Visible = false;
                this.lblTITrigger.Visible = true;
            }
            // clockselector is first created here rather than in the constructor.
            // DoAfterClockCalculate, GetInuseExtendReigsterSet and GetInuseExtendTag dereference
            // it directly, so they need this method to have run.
            clockselector = new ClockSelector(this);
            clockselector.Name = this.MacroName;
            // The label texts are cached while they still contain their "xx" placeholder. Each
            // DoAfterClockCalculate then substitutes into the original template, not into text
            // that was already replaced.
            this.tdrLabelSlave = lblTdrSlave.Text;
            this.tdrLabelMaster = lblTdr.Text; 
            // Starts the picture from its fixed defaults until a valid master clock allows
            // RefreshPicture to draw real counts.
            InitialPicture();

            // Only channel 2 shows the output-disable checkbox. It also records TO02_OUT_ENABLE as
            // "true" in the project options, matching the unchecked state.
            if (this.Channel == "2")
            {
                chkOutputDisable.Visible = true; 
                OptionsService.GetOptions(this.RelatedProject).SetData("TO02_OUT_ENABLE", "true");
            }
            else
            {
                // For any other channel, the checkbox's row is removed from the layout.
                chkOutputDisable.Visible = false;

                // 重新布局
                Point outValueTemp = new Point();
                // Every output-related control is moved up 25 pixels to close the gap left by the
                // hidden checkbox. The shift is relative, so each call of this method moves the
                // controls by another 25.
                outValueTemp.X = lblOutValue.Location.X;
                outValueTemp.Y = lblOutValue.Location.Y - 25;
                lblOutValue.Location = outValueTemp;

                Point cmbOutValueOutTemp = new Point();
                cmbOutValueOutTemp.X = cmbOutValue.Location.X;
                cmbOutValueOutTemp.Y = cmbOutValue.Location.Y - 25;
                cmbOutValue.Location = cmbOutValueOutTemp;

                Point outLevelTemp = new Point();
                outLevelTemp.X = lblOutLevel.Location.X;
                outLevelTemp.Y = lblOutLevel.Location.Y - 25;
                lblOutLevel.Location = outLevelTemp;

                Point cmbOutLevelTemp = new Point();
                cmbOutLevelTemp.X = cmbOutLevel.Location.X;
                cmbOutLevelTemp.Y = cmbOutLevel.Location.Y - 25;
                cmbOutLevel.Location = cmbOutLevelTemp;

                Point outputWaveFormTemp = new Point();
                outputWaveFormTemp.X = lblOneShotWaveform.Location.X;
                outputWaveFormTemp.Y = lblOneShotWaveform.Location.Y - 25;
                lblOneShotWaveform.Location = outputWaveFormTemp;

                Point picPWMTemp = new Point();
                picPWMTemp.X = PicOneShot.Location.X;
                picPWMTemp.Y = PicOneShot.Location.Y - 25;
                PicOneShot.Location = picPWMTemp;

                //软件输入
                if (this.FatherMacro.MacroType.Contains("Soft"))
                {
                    // Only the trigger label that was made visible above is moved, because the two
                    // labels share the same place.
                    Point softTriggerTemp = new Point();
                    softTriggerTemp.X = lblSoftTrigger.Location.X;
                    softTriggerTemp.Y = lblSoftTrigger.Location.Y - 25;
                    lblSoftTrigger.Location = softTriggerTemp;
                }
                else
                {
                    Point trigerMasterTemp = new Point();
                    trigerMasterTemp.X = lblTITrigger.Location.X;
                    trigerMasterTemp.Y = lblTITrigger.Location.Y - 25;
                    lblTITrigger.Location = trigerMasterTemp;
                }

                Point tcr0nTemp = new Point();
                tcr0nTemp.X = lblTCR0n.Location.X;
                tcr0nTemp.Y = lblTCR0n.Location.Y - 25;
                lblTCR0n.Location = tcr0nTemp;


                Point tdrTemp = new Point();
                tdrTemp.X = lblTdr.Location.X;
                tdrTemp.Y = lblTdr.Location.Y - 25;
                lblTdr.Location = tdrTemp;

                Point intm0nTemp = new Point();
                intm0nTemp.X = lblItntm0n.Location.X;
                intm0nTemp.Y = lblItntm0n.Location.Y - 25;
                lblItntm0n.Location = intm0nTemp;

                Point tcr0mTemp = new Point();
                tcr0mTemp.X = lblTCR0m.Location.X;
                tcr0mTemp.Y = lblTCR0m.Location.Y - 25;
                lblTCR0m.Location = tcr0mTemp;

                Point tdrSlaveTemp = new Point();
                tdrSlaveTemp.X = lblTdrSlave.Location.X;
                tdrSlaveTemp.Y = lblTdrSlave.Location.Y - 25;
                lblTdrSlave.Location = tdrSlaveTemp;

                Point tdrSldaveTriggerTemp = new Point();
                tdrSldaveTriggerTemp.X = lblTISlaveTriiger.Location.X;
                tdrSldaveTriggerTemp.Y = lblTISlaveTriiger.Location.Y - 25;
                lblTISlaveTriiger.Location = tdrSldaveTriggerTemp;

                Point tnmmTemp = new Point();
                tnmmTemp.X = lblInttm0m.Location.X;
                tnmmTemp.Y = lblInttm0m.Location.Y - 25;
                lblInttm0m.Location = tnmmTemp;

                // The group box shrinks by 20 pixels, slightly less than the 25-pixel shift of its
                // contents.
                Size grpOutputTemp = new Size(grpOutput.Size.Width, grpOutput.Size.Height - 20);
                grpOutput.Size = grpOutputTemp;
            }
        }

       /// <summary>
       /// Gets the inuse extend reigster set core.
       /// </summary>
       /// <returns></returns>
        protected override RegisterSetCollection GetInuseExtendReigsterSet()
        {
            // For unit "0" and channel "3", the unit-level bits are TOM0 bit 3 = 1 and TOE0 bit 3
            // = 1, and the channel registers are TMR03 and TDR03. int.Parse throws if either
            // channel is not numeric.
            RegisterSetCollection result = new RegisterSetCollection();
            //master channel in use
            result.Add("TOM" + int.Parse(this.TopMacro.Channel), int.Parse(this.Channel), RegisterBitValue.B1);
            result.Add("TOE" + int.Parse(this.TopMacro.Channel), int.Parse(this.Channel), RegisterBitValue.B1);
            string tmrName = "TMR" + this.TopMacro.Channel + this.Channel;
            string tdrName = "TDR" + this.TopMacro.Channel + this.Channel;

            // Channel 2 sets TIOS0 bit 3 from the output-disable checkbox: 1 when checked, 0
            // otherwise.
            if (this.Channel.Equals("2"))
            {
                if (chkOutputDisable.Checked)
                {
                    result.Add("TIOS0", 3, RegisterBitValue.B1);
                }
                else
                {
                    result.Add("TIOS0", 3, RegisterBitValue.B0);
                }
            }

            // With an allocated line, line "0" writes TMR bits 15 and 14 as 0,0, and line "1"
            // writes them as 1,0. Any other line name leaves those bits unset. TDR receives the
            // count that GetSlaveActualValue stored last.
            if (this.clockselector.AllocLine != null)
            {
                if (clockselector.AllocLine.LineName == "0")
                {
                    result.Add(tmrName, 15, RegisterBitValue.B0);
                    result.Add(tmrName, 14, RegisterBitValue.B0);
                }
                else if (clockselector.AllocLine.LineName == "1")
                {
                    result.Add(tmrName, 15, RegisterBitValue.B1);
                    result.Add(tmrName, 14, RegisterBitValue.B0);
                }
                result.Add(tdrName, clockselector.AllockKValue, this.RelatedProject);
            }
            else
            {
                // With no allocated line, TDR is 0 and bits 15 and 14 are written as for line "0".
                result.Add(tdrName, 0, this.RelatedProject);
                result.Add(tmrName, 15, RegisterBitValue.B0);
                result.Add(tmrName, 14, RegisterBitValue.B0);
            }
            // The remaining TMR bits are fixed whatever the clock: bits 12 to 8 are 0,0,1,0,0 and
            // bits 3 to 0 are 1,0,0,0.
            result.Add(tmrName, 12, RegisterBitValue.B0);
            result.Add(tmrName, 11, RegisterBitValue.B0);
            result.Add(tmrName, 10, RegisterBitValue.B1);
            result.Add(tmrName, 9, RegisterBitValue.B0);
            result.Add(tmrName, 8, RegisterBitValue.B0);
            result.Add(tmrName, 3, RegisterBitValue.B1);
            result.Add(tmrName, 2, RegisterBitValue.B0);
            result.Add(tmrName, 1, RegisterBitValue.B0);
            result.Add(tmrName, 0, RegisterBitValue.B0);

            return result;
        }


        /// <summary>
        /// The function tags of the slave's own channel, so its interrupt handler is written under
        /// its own name, not the master's that the channel's tags would give; and TAU_SLV_INT_HANDLER
        /// when that handler is generated (one set to Do Not Generate gives no tag here, and the
        /// master's would be found in its place).
        /// </summary>
        public void CustomTag(TagDictionary macroTag)
        {
            // Function tags are looked up under the key "Channel" plus the slave number, for
            // example "Channel3", and merged into macroTag.
            TagService.GetMacroFuctionTag(this.RelatedProject, "Channel" + this.Channel, macroTag);
            if (macroTag.ContainsTag("tm40_channel_interrupt", false))
            {
                macroTag.AddTag("TAU_SLV_INT_HANDLER", string.Empty);
            }
        }

        /// <summary>
        /// Gets the inuse extend tag.
        /// </summary>
        /// <returns></returns>
         protected override TagCollection GetInuseExtendTag()
         {
             TagCollection result = new TagCollection();
             // The clock tags follow the same two branches as the register set, so the generated
             // code and the register values agree on the clock source.
             if (this.clockselector.AllocLine != null)
             {
                 if (clockselector.AllocLine.LineName == "0")
                 {
                     result.Add("TAU_CHANNEL_CLOCK", "_0000_TAU_CLOCK_SELECT_CKM0");
                 }
                 else if (clockselector.AllocLine.LineName == "1")
                 {
                     result.Add("TAU_CHANNEL_CLOCK", "_8000_TAU_CLOCK_SELECT_CKM1");
                 }

                 // The stored count is written as four uppercase hex digits, for example 1999
                 // becomes "07CF".
                 string valueKstring = this.clockselector.AllockKValue.ToString("X4",
                     CultureService.Service.InvariantCulture);
                 // The divisor is 2 to the power of the line's M value, for example M = 4 gives
                 // "16".
                 result.Add("TAU_CHANNEL_DIVISOR",
                     ((int)Math.Pow(2, clockselector.AllocLine.NowMValue)).ToString(
                     CultureService.Service.InvariantCulture));
                 result.Add("TAU_TDR_VALUE",valueKstring);
                 result.Add("TAU_CHANNEL_DIVISOR_DES", TauFun.GetDivisorTag(clockselector.AllocLine.NowMValue));
             }
             else
             {
                 result.Add("TAU_CHANNEL_CLOCK", "_0000_TAU_CLOCK_SELECT_CKM0");
                 result.Add("TAU_TDR_VALUE", "0000");
                 int nvalue = 0;
                 // With no allocated line, the divisor uses the M value of the unit's first clock
                 // line, and a negative value is treated as 0. If the unit has no lines at all,
                 // nvalue stays 0 and the divisor is "1".
                 if (((Tau)this.TopMacro).NowLinelist.Count > 0)
                 {
                     nvalue = (((Tau)this.TopMacro).NowLinelist[0].NowMValue >= 0) ? (((Tau)this.TopMacro).NowLinelist[0].NowMValue) : 0;
                 }
                 result.Add("TAU_CHANNEL_DIVISOR",
                     ((int)Math.Pow(2, nvalue)).ToString(
                     CultureService.Service.InvariantCulture));
                 result.Add("TAU_CHANNEL_DIVISOR_DES", TauFun.GetDivisorTag(nvalue));
             }

             // The default-value tags are 2 to the power of the channel number in hex. Channel 3
             // gives 8, so the byte tag is "08" and the halfword tag is "0008".
             result.Add(
                 "ONESHOT_DEFVAL_BYTE",
                 ((int)(Math.Pow(2, Double.Parse(
                 this.Channel,
                 CultureService.Service.InvariantCulture)))).ToString("X2",
                 CultureService.Service.InvariantCulture).ToUpper(CultureService.Service.InvariantCulture)
                 );
             result.Add("ONESHOT_DEFVAL_HALFWORD",
                 ((int)(Math.Pow(2, Double.Parse(
                 this.Channel,
                 CultureService.Service.InvariantCulture)))).ToString("X4",
                 CultureService.Service.InvariantCulture).ToUpper(CultureService.Service.InvariantCulture)
                 );

             return result;
         }

        /// <summary>
        /// Gets the report core.
        /// </summary>
        /// <returns></returns>
        protected override ReportInfoCollection GetReportCore()
        {
            // The pulse line shows the entered value with its unit followed by the actual-value
            // text. The priority line appears only when the interrupt is enabled, and the
            // output-disable line only on channel 2.
            ReportInfoCollection result = new ReportInfoCollection();
            TauFun.GenerateReport(result, lblPulse.Text, string.Empty, txtPulse, cmbPulseScale.Text,
               ", "+lblPulseCurValue.Text);
            TauFun.GenerateReport(result, lblOutValue.Text, string.Empty, cmbOutValue, string.Empty, string.Empty);
            TauFun.GenerateReport(result, lblOutLevel.Text, string.Empty, cmbOutLevel, string.Empty, string.Empty);
            TauFun.GenerateReport(result, chkSlvINT);

            if (this.Channel == "2")
            {
                TauFun.GenerateReport(result, chkOutputDisable);
            }

            if (chkSlvINT.Checked)
            {
                TauFun.GenerateReport(result, lblSlvPriority.Text, string.Empty, this.cmbSlvPriority, string.Empty,
                    string.Empty);
            }

            return result;
        }

        /// <summary>
        /// Gets the global value info.
        /// </summary>
        /// <param name="infos">The infos.</param>
        protected override void GetGlobalValueInfo(CodeGeneratorEngine.Service.MacroProviderDataInfoList infos)
        {
            // TO02_ENABLE is the inverse of the checkbox. Channels other than 2 set nothing here.
            if (this.Channel == "2")
            {
                if (chkOutputDisable.Checked)
                {
                    infos.SetData("TO02_ENABLE", "false");
                }
                else
                {
                    infos.SetData("TO02_ENABLE", "true");
                }
            }
        }


        /// <summary>
        /// Shows the default core.
        /// </summary>
        protected override void ShowDefaultCore()
        {
            // The text is set while scalepulse still holds its constructor default of 1e6, which
            // matches the "us" scale chosen on the next line.
            this.txtPulse.Text = "50";
            this.cmbPulseScale.SelectedAttach = "us";
            this.cmbOutValue.SelectedAttach = "Output_0";
            this.cmbOutLevel.SelectedAttach = "Active_high";
            chkSlvINT.Checked = true;
            this.cmbSlvPriority.SelectedAttach = "low";

            if (this.Channel == "2")
            {
                chkOutputDisable.Visible = true;
                chkOutputDisable.Checked = false;
                OptionsService.GetOptions(this.RelatedProject).SetData("TO02_OUT_ENABLE", "true");
            }
            else
            {
                chkOutputDisable.Visible = false;
            }
        }
     
        /// <summary>
        /// Do after clock calculate.
        /// </summary>
        /// <param name="clklines">The clklines.</param>
        public void DoAfterClockCalculate(List<ClockLine> clklines,ClockSelector cs/*master channel clock select*/)
        {
            // Nothing is recalculated while the project is loading or while this channel is
            // unused, so the selector keeps its previous state in those cases.
            if (this.MacroState == MacroState.Loading)
            {
                return;
            }

            if (!InUse)
            {
                return;
            }

            // The slave computes no clock line of its own. It clears its selector and takes over
            // the master's allocated line, and only its count is derived from the pulse width.
            clockselector.Clear();
            txtPulse.TabStop = true;
            if (cs.AllocLine != null)
            {
                //set value first;
                this.masterclockselector =cs;
                this.masterright = true;
                clockselector.AllocLine = cs.AllocLine;
                // The text-box range is reset to the new clock before ErrorType is read, so the
                // check below judges the pulse against the new bounds.
                this.RefreshSlaveTxtRange();

                // Clears the M-type error that the no-master branch sets, now that the master has
                // a line.
                this.ErrorProviderManager.SetError(txtPulse, string.Empty, ErrorProviderType.M);
                if (TextBoxManager.GetTextBoxInfo(txtPulse).ErrorType == NumberErrorType.NORMAL)
                {
                    lblPulseCurValue.ForeColor = SystemColors.HotTrack;
                    // GetSlaveActualValue stores the new count in clockselector.AllockKValue as a
                    // side effect. For that reason it must run before lblTdrSlave is built two
                    // lines below. "xxx" in the message is replaced by the formatted actual value.
                    lblPulseCurValue.Text = GeneralMessageService.GetGeneralMessage("Actual_Value").Replace("xxx",
                       this.DisplayCurrentValue(txtPulse, GetSlaveActualValue(), scalepulse));
                    // The master count comes from the master's selector and the slave count from
                    // this one. Both are shown as 0x followed by four hex digits.
                    lblTdr.Text = this.tdrLabelMaster.Replace("xx", "0x" + cs.AllockKValue.ToString("X4", CultureService.Service.CurrentUICulture));
                    lblTdrSlave.Text = this.tdrLabelSlave.Replace("xx", "0x"+clockselector.AllockKValue.ToString("X4", CultureService.Service.CurrentUICulture));
                }
                //Pulse val is not correct
                else
                {
                    // An invalid pulse sets the count to 0. The error text then replaces the
                    // actual value.
                    clockselector.AllockKValue = 0;
                    lblPulseCurValue.ForeColor = Color.Red;
                    lblPulseCurValue.Text = GeneralMessageService.GetGeneralMessage("InputValidNumber");
                }
            }
            else
            {
                //at main channel clock select,show error
                this.masterright = false;

                // With no master line, the pulse box is marked with an error that names the delay
                // label. It is coloured red and dropped from the tab order. RefreshPicture then
                // returns at once because masterright is false.
                this.clockselector.Clear();
                clockselector.AllockKValue = 0;
                this.ErrorProviderManager.SetError(
                    txtPulse,
                    ErrorMessageService.GetErrorMessage(
                    "TMCheckValueFirst",
                    new string[] { this.lbldelay.Text }), ErrorProviderType.M);
                lblPulseCurValue.ForeColor = Color.Red;
                lblPulseCurValue.Text = GeneralMessageService.GetGeneralMessage("InputValidNumber");
                txtPulse.ForeColor = Color.Red;
                txtPulse.TabStop = false;
            }

            // Called on every path. RefreshPicture itself decides whether the state is valid
            // enough to redraw.
            this.RefreshPicture();
        }


       /// <summary>
       /// Do after input edge changed.
       /// </summary>
       /// <param name="edge">The edge.</param>
        public void DoAfterInputEdgeChanged(string edge)
        {
            // The edge is ignored while unused. RefreshPicture recognises "riseEdge" and
            // "bothEdge" and treats any other string as falling.
            if (InUse)
            {
                this.inputedge = edge;
                this.RefreshPicture();
            }
          
        }

        /// <summary>
        /// Handles the DoubleClick event of the txtPulse control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void txtPulse_DoubleClick(object sender, EventArgs e)
        {
            // The range message is shown only when the master clock is valid, because the min and
            // max are meaningful only after RefreshSlaveTxtRange. They are formatted with up to
            // six decimals, so 0.0625 is shown as "0.0625".
            if (this.masterright)
            {
                TextBox txtTarget = sender as TextBox;
                string msg = ErrorMessageService.GetErrorMessage(
                    "ValidRange",
                    new string[]
                    {
                        TextBoxManager.GetTextBoxInfo(txtPulse).Min.ToString("0.######",
                        CultureService.Service.InvariantCulture),
                        TextBoxManager.GetTextBoxInfo(txtPulse).Max.ToString("0.######",
                        CultureService.Service.InvariantCulture)
                    }, true);
                MessageAttachData dt = new MessageAttachData();
                dt.Add("errorcontrol", txtTarget);
                SendMessage(msg, dt);
            }

        }

        /// <summary>
        /// Handles the TextChanged event of the txtPulse control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void txtPulse_TextChanged(object sender, EventArgs e)
        {
            //call base function
            TextBoxManager.RangeChecker.RangeTextBox_TextChanged(sender, e);

            // The range checker runs first so that ErrorType is up to date before a clock
            // recalculation is requested.
            this.NotifyClockChanged();
        }

        /// <summary>
        /// Handles the MouseDown event of the txtPulse control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.MouseEventArgs" /> instance containing the event data.</param>
        private void txtPulse_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Each click restores the tab stop first. When the master clock is invalid, a warning
            // is sent, the tab stop is removed again, and a parent that implements
            // ITabChangeNeeder is asked to switch tabs.
            txtPulse.TabStop = true;

            //master channel not right
            if (!this.masterright)
            {
                string msg = ErrorMessageService.GetErrorMessage(
                 "TMCheckValueFirst",
                 new string[] { this.lbldelay.Text }, true);
                MessageAttachData dt = new MessageAttachData();
                dt.Add("errorcontrol", txtPulse);
                SendMessage(msg, dt);
                txtPulse.TabStop = false;

                ITabChangeNeeder containerTab = this.FatherMacro as ITabChangeNeeder;
                if (containerTab != null)
                {
                    containerTab.TabSelectedChangeAfterInputError();
                }
            }
        }

        /// <summary>
        /// Refreshes the slave TXT range.
        /// </summary>
        private void RefreshSlaveTxtRange()
        {
            // The minimum is one clock count and the maximum is 65535 counts, both converted to
            // the chosen unit. With a divided clock of 1,000,000 Hz and scale 1e6, the range is 1
            // to 65535 us. The last argument tells the min call apart from the max call.
            double newmin = TauFun.SetValueWithScale(
                1.0 / (clockselector.AllocLine.NowDividedClock / this.scalepulse),
                this.scalepulse,
                true
                );
            double newmax = TauFun.SetValueWithScale(
                65535.0 / (clockselector.AllocLine.NowDividedClock / this.scalepulse),
                this.scalepulse, false
                );

            // The new bounds are stored and then the current text is re-checked against them.
            TextBoxManager.SetTextBoxInfo(txtPulse, newmin, newmax);

            TextBoxManager.RangeChecker.RefreshTextValue(txtPulse, false);
        }

        #region Event Register

        /// <summary>
        /// Chks the SLV INT en_ checked changed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void chkSlvINTEn_CheckedChanged(object sender, EventArgs e)
        {
            lblSlvPriority.Enabled =cmbSlvPriority.Enabled = chkSlvINT.Checked;
        }

        /// <summary>
        /// Cmbs the out_ selected index changed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void cmbOut_SelectedIndexChanged(object sender, EventArgs e)
        {

            RefreshPicture();
        }


        /// <summary>
        /// Cmbs the scale_ selected index changed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void cmbScale_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Sets the unit factor: ms is 1000, us is 1e6 and ns is 1e9. Any other attach leaves
            // scalepulse as it was.
            String seletStr = (sender as ContentCombox).SelectedAttach.ToString();
            switch (seletStr)
            {
                case "ms":
                    {
                        this.scalepulse = 1000.0;
                        break;
                    }
                case "us":
                    {
                        this.scalepulse = 1e6;
                        break;
                    }
                case "ns":
                    {
                        this.scalepulse = 1e9;
                        break;
                    }
            }

            // The range is converted only when the master is valid, because RefreshSlaveTxtRange
            // reads clockselector.AllocLine and that line is cleared when the master has none.
            if (this.masterright)
            {
                //  convert slave range
                this.RefreshSlaveTxtRange();
                //  change value
                TextBoxManager.RangeChecker.RefreshTextValue(txtPulse, false);
            }

            this.RefreshPicture();
        }

        /// <summary>
        /// Selects the specified bitnum.
        /// </summary>
        /// <param name="bitnum">The bitnum.</param>
        /// <param name="units">The units.</param>
        /// <param name="reginfo">The reginfo.</param>
        /// <returns></returns>
        public override RegisterOperationUnit Select(int bitnum, ICollection<RegisterOperationUnit> units, RegisterInformation reginfo)
        {
            // Interupt settings.
            if (bitnum == 11)
            {
                //base on channel number
                if (this.Channel == "1" ||
                    this.Channel == "3")
                {
                    // For bit 11, the unit chosen depends on the channel: channels 1 and 3 take
                    // the first unit and every other channel takes the second.
                    return units.ElementAt(0);
                }
                return units.ElementAt(1);
            }

            //MASTER SELECT
            if (bitnum == 3 ||
                bitnum == 2 ||
                bitnum == 1 ||
                bitnum == 0)
            {
                // Bits 0 to 3 always take the second unit. Every bit not handled above takes the
                // first.
                return units.ElementAt(1);
            }

            //Slave condition
            return units.ElementAt(0);
        }

        /// <summary>
        /// Gets the slave actual value.
        /// </summary>
        /// <returns></returns>
        private double GetSlaveActualValue()
        {
            double ret = 0.0;
            // The count is round-half-up of value ÷ scale × divided clock. For example, 50 us at
            // scale 1e6 with a 3,000,000 Hz divided clock gives 150. The count is then clamped to
            // the range 1 to 65535.
            int ksaveValue = (int)(((this.TextBoxManager.GetTextBoxInfo(this.txtPulse).ValidValue / this.scalepulse)
                               * clockselector.AllocLine.NowDividedClock) + 0.5);
            ksaveValue = ksaveValue < 1 ? 1 : ksaveValue;
            ksaveValue = ksaveValue > 65535 ?
                65535 : ksaveValue;

            //set
            ret = ksaveValue / clockselector.AllocLine.NowDividedClock * scalepulse;
            // The count converted back to the display unit is clamped into the text box's Min..Max
            // range, so the shown actual value never leaves the allowed range.
            ret = (ret < this.TextBoxManager.GetTextBoxInfo(this.txtPulse).Max) ?
                ret : this.TextBoxManager.GetTextBoxInfo(this.txtPulse).Max;
            ret = (ret > this.TextBoxManager.GetTextBoxInfo(this.txtPulse).Min) ?
                ret : this.TextBoxManager.GetTextBoxInfo(this.txtPulse).Min;
            // The clamped count is kept in the slave selector. The register set, the tags, the TDR
            // label and the picture all read it from there.
            clockselector.AllockKValue = ksaveValue;

            return ret;
        }

        /// <summary>
        /// Refreshes the picture.
        /// </summary>
        private void RefreshPicture()
        {
            // Redraws only when the master clock is valid, the pulse box has no error and the
            // stored count lies within -1 < count ≤ 65535. Otherwise the previous picture stays.
            if (!this.masterright)
            {
                return;
            }
            if (!string.IsNullOrEmpty(this.ErrorProviderManager.GetError(txtPulse)))
            {
                return;
            }
            //input setting error
            if (clockselector ==null 
                || clockselector.AllockKValue==-1 
                || clockselector.AllockKValue > 65535)
            {
                return;
            }

            // Output_1 starts the waveform high, and any other value starts it low. Active_low
            // makes the active level low, and any other choice makes it high.
            if (cmbOutValue.SelectedAttach.ToString() == "Output_1")
            {
                PicOneShot.InitialOutputLevel = OutputLevel.High;
            }
            else
            {
                PicOneShot.InitialOutputLevel = OutputLevel.Low;
            }

            if (cmbOutLevel.SelectedAttach.ToString() == "Active_low")
            {
                PicOneShot.ActiveLevel = OutputLevel.Low;
            }
            else
            {
                PicOneShot.ActiveLevel = OutputLevel.High;
            }

            if (this.inputedge == "riseEdge")
            {
                PicOneShot.EventEdge = WaveEdge.Rising;
            }
            else if(this.inputedge == "bothEdge")
            {
                PicOneShot.EventEdge = WaveEdge.Both;
            }
            else
            {
                PicOneShot.EventEdge = WaveEdge.Falling;
            }

            // The two counts are both assigned in either branch, but in a different order. When
            // the new slave count exceeds the current TCRmp, TCRmn is updated from the master
            // first. Otherwise TCRmp is updated first. A negative slave count leaves TCRmp
            // unchanged.
            if (clockselector.AllockKValue > PicOneShot.TCRmp)
            {
                if (masterclockselector != null)
                {
                    PicOneShot.TCRmn = masterclockselector.AllockKValue;
                }

                if (clockselector.AllockKValue >= 0)
                {
                    PicOneShot.TCRmp = clockselector.AllockKValue;
                }
            }
            else
            {
                if (clockselector.AllockKValue >= 0)
                {
                    PicOneShot.TCRmp = clockselector.AllockKValue;
                }

                if (masterclockselector != null)
                {
                    PicOneShot.TCRmn = masterclockselector.AllockKValue;
                }
            }

            this.PicOneShot.Refresh();
        }

        /// <summary>
        /// Initials the picture.
        /// </summary>
        private void InitialPicture()
        {
            // The defaults match the designer's combo defaults: starts low, active high, falling
            // edge. Both counts are at their 16-bit maximum until a real calculation replaces
            // them.
            this.PicOneShot.InitialOutputLevel = OutputLevel.Low;
            this.PicOneShot.ActiveLevel = OutputLevel.High;
            this.PicOneShot.EventEdge = WaveEdge.Falling;
            this.PicOneShot.TCRmn = 65535;
            this.PicOneShot.TCRmp = 65535;
            this.PicOneShot.Refresh();
        }

        /// <summary>
        /// Chks the output disable_ checked changed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void chkOutputDisable_CheckedChanged(object sender, System.EventArgs e)
        {
            // Checking the box disables the four output-value and output-level controls. It also
            // writes TO02_OUT_ENABLE into the project-wide options as the inverse of the box.
            SerializableData temp = OptionsService.GetOptions(this.RelatedProject);
           
            this.lblOutValue.Enabled =
                this.cmbOutValue.Enabled =
                this.lblOutLevel.Enabled =
                this.cmbOutLevel.Enabled = !chkOutputDisable.Checked;

            if (chkOutputDisable.Checked)
            {
                temp.SetData("TO02_OUT_ENABLE", "false");
            }

            else
            {
                temp.SetData("TO02_OUT_ENABLE", "true");
            }
        }

        #endregion
    }
}
