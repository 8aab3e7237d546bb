/*
 * Configures the slave channel of a timer-array PWM pair. The user enters a duty percentage, and
 * the code turns it into a slave count measured against the master's count; register bits,
 * code-generation tags, report rows and a waveform preview are then built from that count.
 * DoAfterClockCalculate receives the master's ClockSelector, copies its line into this channel's
 * own selector and computes the slave count there. DoAfterMasterCycleChanged caches the master's
 * validity flag, value and unit, and RefreshPicture reads all of this shared state to redraw. The
 * register and tag builders read the same selector, so they show the result of the last clock
 * calculation. Channel "2" also gets an output-disable checkbox, a TIOS0 bit and a TO02_OUT_ENABLE
 * project option that is kept in step with that checkbox.
 */
#region using
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.DynamicPicture;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Utility;
using System.Linq;
#endregion using

#region namespace
namespace CaltaTor.TorroVio.CodeGenerator.Devices.DeviceRL78G1F
#endregion namespace
{
    /// <summary>
    /// Timer array unit PWM slave channel macro.
    /// </summary>
    public class TauPwmSlave : TauFun, IPwmSlaveChannel, ITagCustomer
    {
        #region private filed
        /// <summary>
        /// the masterChannel
        /// </summary>
        private string masterChannel;

        /// <summary>
        /// whether the master cycle is valid
        /// </summary>    
        private bool masterright = false;

        /// <summary>
        /// the tdrLabelMaster
        /// </summary>
        private string tdrLabelMaster;

        /// <summary>
        /// the tdrLabelSlave
        /// </summary>
        private string tdrLabelSlave;

        /// <summary>
        /// This is the slave's own selector. AllocLine is copied from the master's line, and
        /// AllockKValue holds the slave count worked out from the duty. A null AllocLine is read by
        /// the register and tag builders as "no valid master". It is created in
        /// InitilizeByChannelCore, so every method that reads it depends on that call having run.
        /// </summary>
        private ClockSelector clockselector;

        /// <summary>
        /// Owns the three ContentCombox controls built with it in InitializeComponent. Dispose
        /// releases them through this container.
        /// </summary>
        private IContainer components;

        private TableLayoutPanel tlpPWMSlave;

        private UltraGroupBox grpDuty;

        /// <summary>
        /// Error display control for txtDuty. DoAfterClockCalculate sets the duty warning on this
        /// label, and RefreshPicture updates its labels only while that warning is empty.
        /// </summary>
        private Label lblDutyr;

        private Label lblCurValue;

        private TextBox txtDuty;

        private Label lblDuty;

        private UltraGroupBox grpOutput;

        /// <summary>
        /// Shown only for channel "2". Its state drives TIOS0 bit 3 in the register set and the
        /// TO02_OUT_ENABLE project option.
        /// </summary>
        private CheckBox chkOutputDisable;

        private Label lblChannel;

        private Label lblTdrSlave;

        private Label lblTdr;

        /// <summary>
        /// Its text names the master cycle field in the warning and hint messages, and it is the
        /// control attached to the hint sent from txtDuty_MouseDown.
        /// </summary>
        private Label lblcycle;

        private Label lblPicCycValue;

        private Label lblTISlaveTriiger;

        private Label lblTCR0m;

        private Label lblInttm0m;

        private Label lblItntm0n;

        private Label lblTCR0n;

        private Label lblPwmImage;

        private Label lblOutLevel;

        private Label lblOutValue;

        /// <summary>
        /// The waveform preview. Only WaveFormStates[0] is configured here; TCRmn carries the
        /// master count and TCRmp the slave count.
        /// </summary>
        private NormalPWMDownCounterDynamicPicture PicPWMSlave;

        private UltraGroupBox grpSlvINT;

        private CheckBox chkSlvINTEn;

        private Label lblSlvINTPriority;

        private ContentCombox cmbSlvINTPriority;

        private ContentItem contentItem1;

        private ContentItem contentItem2;

        /// <summary>
        /// Its selected Attach string is compared with "ActiveHigh" in RefreshPicture to choose the
        /// drawn active level.
        /// </summary>
        private ContentCombox cmbOutLevel;

        private ContentItem contentItem3;

        private ContentItem contentItem4;

        /// <summary>
        /// Its selected Attach string is compared with "OutputValue0" in RefreshPicture to choose
        /// the drawn starting level.
        /// </summary>
        private ContentCombox cmbOutValue;

        private ContentItem contentItem5;

        private ContentItem contentItem6;

        private ContentItem contentItem7;

        private ContentItem contentItem8;

        /// <summary>
        /// Written only by DoAfterMasterCycleChanged while the master is valid and the macro is in
        /// use. Until then it is null.
        /// </summary>
        private string masteractualvalue;

        private string masterunit;

        /// <summary>
        /// The master's selector from the last clock calculation that had a line; it is null after
        /// one without. RefreshPicture takes the master count from it.
        /// </summary>
        private ClockSelector masterclockselector;

        private string cycleinfo;

        #endregion private field

        /// <summary>
        /// slvNum becomes Channel. masChannel fills the #t placeholder in FormatInfo. Channel is
        /// compared with "1", "2" and "3" and parsed as an integer elsewhere, so it must be plain
        /// decimal digits.
        /// </summary>
        public TauPwmSlave(string slvNum, string masChannel)
            : base()
        {
            // Must run first, because the label template and the event unhooking below need the
            // controls to exist already.
            InitializeComponent();
            this.MacroType = "PWMSlave";
            this.SubCodeName = "PWMSlave";

            this.Channel = slvNum;//set channel number
            this.masterChannel = masChannel;
            // The designer text is kept as a template because RefreshPicture overwrites the label.
            // Keeping it lets "xxx" and "yy" be replaced again on every refresh.
            this.cycleinfo = this.lblPicCycValue.Text;

            //remove range check from TextBoxManager macro
            this.txtDuty.TextChanged -= TextBoxManager.RangeChecker.RangeTextBox_TextChanged;
            this.txtDuty.DoubleClick -= TextBoxManager.RangeChecker.RangeTextBox_DoubleClick;
            // The replacement handler shows the range only when the entry is valid.
            // txtDuty_TextChanged calls the range checker itself, so the removed handler does not
            // run twice.
            this.txtDuty.DoubleClick += this.txtDuty_DoubleClick;
            // The range checker's enabled-state handler is removed here, and no handler takes its
            // place in this class.
            this.txtDuty.EnabledChanged -= TextBoxManager.RangeChecker.RangeTextBox_EnabledChanged;
        }

        /// <summary>
        /// Set Tag Information
        /// </summary>
        /// <param name="info">tag information</param>
        protected override string FormatInfo(string info)
        {
            // Starts empty, so null or blank input falls straight through to the return.
            string res = string.Empty;
            if (!string.IsNullOrEmpty(info))
            {
                //Delete spaces at both ends of the string.
                res = info.Trim();

                // Placeholders expand as follows: #n to this channel, #m to the macro name, #u to
                // the unit channel, and #t to the master channel. For example, "TOL#u#n" on unit
                // 0, channel 3 becomes "TOL03". Null or empty input gives an empty string.
                if (res.Contains("#n"))
                {
                    res = res.Replace("#n", this.Channel);
                }

                // The replacements run one after another, so a macro name that itself contains
                // "#u" or "#t" would be expanded by the later steps.
                if (res.Contains("#m"))
                {
                    res = res.Replace("#m", this.MacroName);
                }

                if (res.Contains("#u"))
                {
                    res = res.Replace("#u", this.TopMacro.Channel);
                }

                if (res.Contains("#t"))
                {
                    res = res.Replace("#t", this.masterChannel);
                }
            }

            return res;
        }

        /// <summary>
        /// Initialize the macro by channel.
        /// </summary>
        /// <param name="channel"></param>
        /// <param name="project"></param>
        protected override void InitilizeByChannelCore(string channel, IProject project)
        {
            // The base setup runs before the selector, label templates and picture are prepared
            // here.
            base.InitilizeByChannelCore(channel, project);

            // A fresh selector is named after the macro. Later clock calculations fill its line
            // and value.
            this.clockselector = new ClockSelector(this);
            this.clockselector.Name = this.MacroName;

            // The label texts are kept as templates with "xx" for the same reason. Until a valid
            // master arrives, 0xFFFF is shown.
            this.tdrLabelMaster = this.lblTdr.Text;
            this.lblTdr.Text = this.lblTdr.Text.Replace("xx", "0xFFFF");
            this.tdrLabelSlave = this.lblTdrSlave.Text;
            this.lblTdrSlave.Text = this.lblTdrSlave.Text.Replace("xx", "0xFFFF");

            // Hides the cycle label and sets both preview counts to 65535 until a valid master is
            // drawn.
            this.InitialPicture();

            // Channel is compared as a string, so only exactly "2" gets the output-disable option.
            // That option always starts enabled in the project options.
            if (this.Channel == "2")//TO02
            {
                this.chkOutputDisable.Visible = true;
                this.to02enable = true;
                OptionsService.GetOptions(RelatedProject).SetData<String>("TO02_OUT_ENABLE", "true");
            }
            else
            {
                // Without the checkbox, every control below it moves up 20 pixels to close the
                // gap. A control added under the checkbox in the designer and left out of this
                // list would keep its place.
                this.chkOutputDisable.Visible = false;

                //adjust ui layout
                this.lblOutValue.Location = new Point(this.lblOutValue.Location.X, this.lblOutValue.Location.Y - 20);
                this.cmbOutValue.Location = new Point(this.cmbOutValue.Location.X, this.cmbOutValue.Location.Y - 20);
                this.lblOutLevel.Location = new Point(this.lblOutLevel.Location.X, this.lblOutLevel.Location.Y - 20);
                this.cmbOutLevel.Location = new Point(this.cmbOutLevel.Location.X, this.cmbOutLevel.Location.Y - 20);
                this.lblPwmImage.Location = new Point(this.lblPwmImage.Location.X, this.lblPwmImage.Location.Y - 20);
                this.lblTCR0n.Location = new Point(this.lblTCR0n.Location.X, this.lblTCR0n.Location.Y - 20);
                this.lblTdr.Location = new Point(this.lblTdr.Location.X, this.lblTdr.Location.Y - 20);
                this.lblItntm0n.Location = new Point(this.lblItntm0n.Location.X, this.lblItntm0n.Location.Y - 20);
                this.lblTCR0m.Location = new Point(this.lblTCR0m.Location.X, this.lblTCR0m.Location.Y - 20);
                this.lblTdrSlave.Location = new Point(this.lblTdrSlave.Location.X, this.lblTdrSlave.Location.Y - 20);
                this.lblTISlaveTriiger.Location = new Point(this.lblTISlaveTriiger.Location.X, this.lblTISlaveTriiger.Location.Y - 20);
                this.lblInttm0m.Location = new Point(this.lblInttm0m.Location.X, this.lblInttm0m.Location.Y - 20);
                this.PicPWMSlave.Location = new Point(this.PicPWMSlave.Location.X, this.PicPWMSlave.Location.Y - 20);
                this.lblPicCycValue.Location = new Point(this.lblPicCycValue.Location.X, this.lblPicCycValue.Location.Y - 20);
                // The group shrinks by the same 20 pixels the controls below the hidden checkbox
                // moved up.
                this.grpOutput.Height -= 20;
            }
        }

        /// <summary>
        /// Builds the register bits this channel needs while in use: its TOM and TOE bits, channel
        /// 2's TIOS0 bit, clock-select bits, the TDR value and the fixed mode and trigger bits of
        /// TMR.
        /// </summary>
        protected override RegisterSetCollection GetInuseExtendReigsterSet()
        {
            RegisterSetCollection res = new RegisterSetCollection();

            // The bit index in TOM and TOE is the channel number itself, so Channel and
            // TopMacro.Channel must parse as integers or this throws.
            res.Add("TOM" + int.Parse(this.TopMacro.Channel), int.Parse(this.Channel), RegisterBitValue.Set);
            res.Add("TOE" + int.Parse(this.TopMacro.Channel), int.Parse(this.Channel), RegisterBitValue.Set);
            // Register names join the unit and channel strings as they are. Unit "0" with channel
            // "3" gives "TMR03" and "TDR03".
            string modeCtrledReg = "TMR" + this.TopMacro.Channel + this.Channel;
            string tdrCtrlReg = "TDR" + this.TopMacro.Channel + this.Channel;

            // Only channel 2 carries TIOS0 bit 3. A checked disable box sets it; otherwise it is
            // cleared.
            if (this.Channel.Equals("2"))
            {
                if (this.chkOutputDisable.Checked)
                {
                    res.Add("TIOS0", 3, RegisterBitValue.Set);
                }
                else
                {
                    res.Add("TIOS0", 3, RegisterBitValue.Reset);
                }
            }

            // No allocated line means the master period is not valid. TDR is then written as 0,
            // and clock select bits 15 and 14 as 0.
            if (this.clockselector.AllocLine != null)
            {
                //CK0 control
                if (this.clockselector.AllocLine.LineName == "0")
                {
                    // Line "0" clears bits 15 and 14, and line "1" sets 15 and clears 14. Any
                    // other line name adds neither bit, but TDR is still written below.
                    res.Add(modeCtrledReg, 15, RegisterBitValue.Reset);
                    res.Add(modeCtrledReg, 14, RegisterBitValue.Reset);
                }
                else if (this.clockselector.AllocLine.LineName == "1")
                {
                    res.Add(modeCtrledReg, 15, RegisterBitValue.Set);
                    res.Add(modeCtrledReg, 14, RegisterBitValue.Reset);
                }

                //set the slaver tdr register
                res.Add(tdrCtrlReg, this.clockselector.AllockKValue, this.RelatedProject);
            }
            else
            {
                //set the slaver tdr register
                res.Add(tdrCtrlReg, 0, this.RelatedProject);

                res.Add(modeCtrledReg, 15, RegisterBitValue.Reset);
                res.Add(modeCtrledReg, 14, RegisterBitValue.Reset);
            }

            //Operation mode setting
            res.Add(modeCtrledReg, 12, RegisterBitValue.Reset);
            // These operation-mode bits, and the trigger and slave bits after them, are added on
            // every path whatever the clock state, so they do not depend on the master being
            // valid.
            res.Add(modeCtrledReg, 11, RegisterBitValue.Reset);
            res.Add(modeCtrledReg, 10, RegisterBitValue.Set);

            res.Add(modeCtrledReg, 9, RegisterBitValue.Reset);
            res.Add(modeCtrledReg, 8, RegisterBitValue.Reset);

            //INTTM0N - Trigger
            res.Add(modeCtrledReg, 3, RegisterBitValue.Set);
            //TI slave setting
            res.Add(modeCtrledReg, 2, RegisterBitValue.Reset);
            res.Add(modeCtrledReg, 1, RegisterBitValue.Reset);
            res.Add(modeCtrledReg, 0, RegisterBitValue.Set);

            return res;
        }

        /// <summary>
        /// The function tags of the slave's own channel, so its interrupt handler is written under
        /// its own name, not the master's that the channel's tags would give; and TAU_SLV_INT_HANDLER
        /// when that handler is generated (one set to Do Not Generate gives no tag here, and the
        /// master's would be found in its place).
        /// </summary>
        public void CustomTag(TagDictionary macroTag)
        {
            // The channel is looked up as "Channel" plus the number, for example "Channel3". The
            // tags are written into macroTag, and the check right after reads that same
            // dictionary.
            TagService.GetMacroFuctionTag(this.RelatedProject, "Channel" + this.Channel, macroTag);
            if (macroTag.ContainsTag("tm40_channel_interrupt", false))
            {
                macroTag.AddTag("TAU_SLV_INT_HANDLER", string.Empty);
            }
        }

        /// <summary>
        /// Make the tag strings of smart configuration.
        /// </summary>
        /// <returns>a tag string</returns>
        protected override TagCollection GetInuseExtendTag()
        {
            // Produces the clock, divisor, TDR and default-value tags for code generation. They
            // are read from the same selector state the register builder uses.
            TagCollection res = new TagCollection();

            if (this.clockselector.AllocLine != null)
            {
                if (this.clockselector.AllocLine.LineName == "0")
                {
                    // These clock tags match the bit 15 choice made for TMR in
                    // GetInuseExtendReigsterSet. A line name other than "0" or "1" adds no clock
                    // tag, but the divisor and TDR tags are still added.
                    res.Add("TAU_CHANNEL_CLOCK", "_0000_TAU_CLOCK_SELECT_CKM0");
                }
                else if (this.clockselector.AllocLine.LineName == "1")
                {
                    res.Add("TAU_CHANNEL_CLOCK", "_8000_TAU_CLOCK_SELECT_CKM1");
                }

                // The slave count is written as four hex digits, for example 500 gives "01F4".
                string dustring = this.clockselector.AllockKValue.ToString("X4", CultureService.Service.InvariantCulture);

                // The divisor is 2 to the power of M, for example M = 3 gives "8".
                res.Add("TAU_CHANNEL_DIVISOR", ((int)Math.Pow(2, this.clockselector.AllocLine.NowMValue)).ToString(CultureService.Service.InvariantCulture));
                res.Add("TAU_TDR_VALUE", dustring);
                res.Add("TAU_CHANNEL_DIVISOR_DES", TauFun.GetDivisorTag(this.clockselector.AllocLine.NowMValue));
            }
            else
            {
                // Without an allocated line, the divisor comes from the master's first clock line.
                // An empty list or a negative M falls back to 0, which gives divisor 1.
                int nowmValue = ((Tau)this.TopMacro).NowLinelist.Count > 0 ? (((Tau)this.TopMacro).NowLinelist[0].NowMValue >= 0 ? ((Tau)this.TopMacro).NowLinelist[0].NowMValue : 0) : 0;
                // CKM0 and TDR "0000" match the zero bits and zero TDR that the register builder
                // writes when no line is allocated.
                res.Add("TAU_CHANNEL_CLOCK", "_0000_TAU_CLOCK_SELECT_CKM0");
                res.Add("TAU_TDR_VALUE", "0000");
                res.Add("TAU_CHANNEL_DIVISOR", ((int)Math.Pow(2, nowmValue)).ToString(CultureService.Service.InvariantCulture));
                res.Add("TAU_CHANNEL_DIVISOR_DES", TauFun.GetDivisorTag(nowmValue));
            }

            // The default-value tags are 2 to the power of the channel number, in hex. Channel 3
            // gives "08" here and "0008" below. Channel must parse as a number.
            res.Add("PWMSLV_DEFVAL_BYTE", ((int)(Math.Pow(2, double.Parse(this.Channel, CultureService.Service.InvariantCulture)))).ToString("X2", CultureService.Service.InvariantCulture).ToUpper(CultureService.Service.InvariantCulture));
            res.Add("PWMSLV_DEFVAL_HALFWORD", ((int)(Math.Pow(2, double.Parse(this.Channel, CultureService.Service.InvariantCulture)))).ToString("X4", CultureService.Service.InvariantCulture).ToUpper(CultureService.Service.InvariantCulture));

            return res;
        }

        /// <summary>
        /// Provide the Group-box information in each smart configurator.
        /// </summary>
        protected override ReportInfoCollection GetReportCore()
        {
            // Builds one report row per setting. The row's suffix joins lblChannel's text and the
            // channel number in parentheses.
            ReportInfoCollection res = new ReportInfoCollection();

            // The duty row also carries the range label text and, after ", ", the actual-value
            // label, so the report shows the rounded value the hardware will produce.
            GenerateReport(res, this.lblDuty.Text, "(" + this.lblChannel.Text + this.Channel + ")", this.txtDuty, this.lblDutyr.Text, ", " + this.lblCurValue.Text);
            GenerateReport(res, this.lblOutValue.Text, "(" + this.lblChannel.Text + this.Channel + ")", this.cmbOutValue, string.Empty, string.Empty);
            GenerateReport(res, this.lblOutLevel.Text, "(" + this.lblChannel.Text + this.Channel + ")", this.cmbOutLevel, string.Empty, string.Empty);
            // The interrupt checkbox is reported on every channel, whether it is checked or not.
            GenerateReport(res, this.chkSlvINTEn);
            if (this.Channel == "2")
            {
                GenerateReport(res, this.chkOutputDisable);
            }

            if (this.chkSlvINTEn.Checked)
            {
                // The priority is reported only while the slave interrupt is enabled.
                GenerateReport(res, this.lblSlvINTPriority.Text, "(" + this.lblChannel.Text + this.Channel + ")", this.cmbSlvINTPriority, string.Empty, string.Empty);
            }

            return res;
        }

        /// <summary>
        /// Initialize the controls in this submacro window.
        /// </summary>
        protected override void ShowDefaultCore()
        {
            // Setting the text raises txtDuty_TextChanged when it differs from the current text,
            // so the default duty also runs the range check and NotifyClockChanged.
            this.txtDuty.Text = "50";
            this.cmbOutValue.SelectedAttach = "OutputValue0";
            this.cmbOutLevel.SelectedAttach = "ActiveHigh";
            this.chkSlvINTEn.Checked = true;
            this.cmbSlvINTPriority.SelectedAttach = "Low";

            if (this.Channel == "2")
            {
                this.chkOutputDisable.Visible = true;
                // Unchecking raises chkOutputDisable_CheckedChanged only when the box was checked.
                // The explicit SetData below writes "true" for the case where it was already
                // unchecked.
                this.chkOutputDisable.Checked = false;
                this.to02enable = true;
                OptionsService.GetOptions(RelatedProject).SetData<String>("TO02_OUT_ENABLE", "true");
            }
            else
            {
                this.chkOutputDisable.Visible = false;
            }
        }

        /// <summary>
        /// //Called when generator node executed end.
        /// </summary>
        /// <param name="clklines"></param>
        /// <param name="cs"></param>
        public void DoAfterClockCalculate(List<ClockLine> clklines, ClockSelector cs)
        {
            // A macro that is not in use, or is in the NotInUse state, is left untouched, so its
            // slave count and labels keep their last values.
            if (MacroState != MacroState.NotInUse && this.InUse)
            {
                // The previous line and value are cleared before either a new allocation or the
                // invalid state is applied.
                this.clockselector.Clear();
                // Tab focus is restored here and removed again only when the master is invalid.
                this.txtDuty.TabStop = true;
                {
                    //right
                    if (cs.AllocLine != null)
                    {
                        this.masterright = true;

                        // The slave shares the master's clock line, so the same clock selection
                        // and divisor reach its TMR bits and tags.
                        this.clockselector.AllocLine = cs.AllocLine;
                        this.masterclockselector = cs;
                        // The range must be refreshed from the master value before the validity
                        // check and ValidValue below are read. Otherwise they are judged against
                        // the previous master's range.
                        this.RefreshSlaveTxtRange(cs.AllockKValue);
                        if (TextBoxManager.GetTextBoxInfo(this.txtDuty).ErrorType == NumberErrorType.ValidData)
                        {
                            //valid value
                            this.lblCurValue.ForeColor = SystemColors.HotTrack;
                            // ValidValue is the parsed duty percentage, within the range set just
                            // above.
                            double res = TextBoxManager.GetTextBoxInfo(this.txtDuty).ValidValue;
                            // The slave count is the duty share of the master period (master value
                            // + 1), rounded half up by adding 0.5 before truncation. For example,
                            // with a duty of 12.34 and a master value of 99 you get 12.34 + 0.5 =
                            // 12.84, which gives 12.
                            this.clockselector.AllockKValue = (int)(((res / 100) * (cs.AllockKValue + 1)) + 0.5);

                            //Calculate the actual duty value
                            double result = (double)this.clockselector.AllockKValue / (double)((double)(cs.AllockKValue + 1)) * 100;
                            // The result is clamped into the text box range so the displayed value
                            // never exceeds the limit set in RefreshSlaveTxtRange.
                            result = result < TextBoxManager.GetTextBoxInfo(this.txtDuty).Max ? result : TextBoxManager.GetTextBoxInfo(this.txtDuty).Max;
                            // The value is clamped to the maximum first and then to the minimum,
                            // so a result outside the range ends up on the nearer limit.
                            result = result > TextBoxManager.GetTextBoxInfo(this.txtDuty).Min ? result : TextBoxManager.GetTextBoxInfo(this.txtDuty).Min;
                            
                            // The label shows the duty rebuilt from the rounded count, not the
                            // number typed in. With a master value of 2 (period 3) and a duty of
                            // 50, the slave count is (int)(1.5 + 0.5) = 2, and the label shows
                            // 66.667%.
                            this.lblCurValue.Text = GeneralMessageService.GetGeneralMessage("Actual_Value").Replace("xxx", result.ToString("0.###", CultureService.Service.InvariantCulture) + "%");
                            // The warning is cleared before RefreshPicture because RefreshPicture
                            // updates the preview labels only while this label carries no error.
                            this.ErrorProviderManager.SetError(this.lblDutyr, string.Empty, ErrorProviderType.Warning);

                            this.RefreshPicture();
                        }
                        else
                        {
                            //invalid value
                            this.clockselector.AllockKValue = 0;
                            // An invalid entry keeps the allocated line but sets the count to 0.
                            // GetInuseExtendReigsterSet then writes TDR as 0 with the master's
                            // clock bits, and the picture is not redrawn on this path.
                            this.lblCurValue.ForeColor = Color.Red;
                            this.lblCurValue.Text = GeneralMessageService.GetGeneralMessage("InputValidNumber");
                        }
                    }
                    else
                    {
                        // Without a master line, the cached master selector is dropped so
                        // RefreshPicture keeps the last master values it drew.
                        this.masterclockselector = null;
                        // With masterright false, RefreshPicture stops updating the labels and
                        // txtDuty_MouseDown shows the master-cycle hint.
                        this.masterright = false;
                        this.lblCurValue.ForeColor = Color.Red;
                        this.lblCurValue.Text = GeneralMessageService.GetGeneralMessage("InputValidNumber");
                        // The warning names the master cycle field by lblcycle's text.
                        this.ErrorProviderManager.SetError(
                            this.lblDutyr,
                            ErrorMessageService.GetErrorMessage(
                                "TMCheckValueFirst",
                                new string[] { this.lblcycle.Text }),
                            ErrorProviderType.Warning);
                        this.txtDuty.ForeColor = Color.Red;
                        // While the master is invalid, the duty box leaves the tab order;
                        // txtDuty_MouseDown puts it back only once masterright is true.
                        this.txtDuty.TabStop = false;
                    }
                }
            }
        }

        /// <summary>
        /// The validity flag always follows the master. The value and unit are only replaced while
        /// valid and in use, so the previous ones stay otherwise.
        /// </summary>
        public void DoAfterMasterCycleChanged(bool masterright, string value, string unit)
        {
            this.masterright = masterright;
            if (masterright && this.InUse)
            {
                // Both values are kept together, so the cycle label always shows a value and unit
                // from the same update.
                this.masteractualvalue = value;
                this.masterunit = unit;
            }
        }

        /// <summary>
        /// refresh the picture of pwm output
        /// </summary>
        private void RefreshPicture()
        {
            // The preview and TDR labels update only with no duty error and a valid master. The
            // picture is still repainted in every case.
            if (string.IsNullOrEmpty(this.ErrorProviderManager.GetError(this.lblDutyr)) && this.masterright)
            {
                this.lblPicCycValue.Visible = true;
                // A null selection falls to the else branches below, which draw a Low starting
                // level and active-low control.
                if (this.cmbOutValue.SelectedAttach != null && this.cmbOutValue.SelectedAttach.ToString() == "OutputValue0")
                {
                    this.PicPWMSlave.WaveFormStates[0].InitialOutputLevel = OutputLevel.High;
                }
                else
                {
                    this.PicPWMSlave.WaveFormStates[0].InitialOutputLevel = OutputLevel.Low;
                }

                if (this.cmbOutLevel.SelectedAttach != null && this.cmbOutLevel.SelectedAttach.ToString() == "ActiveHigh")
                {
                    this.PicPWMSlave.WaveFormStates[0].OutputControl = CompareOutputControl.InvertByActiveHigh;
                }
                else
                {
                    this.PicPWMSlave.WaveFormStates[0].OutputControl = CompareOutputControl.InvertByActiveLow;
                }

                // The assignment order keeps TCRmp no greater than TCRmn after each step, provided
                // the new pair satisfies that. When the slave grows past the picture's master
                // value, the master is set first; otherwise the slave is set first.
                if (this.clockselector.AllockKValue > this.PicPWMSlave.TCRmn)
                {
                    if (this.masterclockselector != null)
                    {
                        this.PicPWMSlave.TCRmn = this.masterclockselector.AllockKValue;
                    }
                    // A negative slave value is never drawn or shown.
                    if (clockselector.AllockKValue >= 0)
                    {
                        this.PicPWMSlave.TCRmp = this.clockselector.AllockKValue;
                    }
                }
                else
                {
                    if (clockselector.AllockKValue >= 0)
                    {
                        this.PicPWMSlave.TCRmp = this.clockselector.AllockKValue;
                    }
                    if (this.masterclockselector != null)
                    {
                        this.PicPWMSlave.TCRmn = this.masterclockselector.AllockKValue;
                    }
                }

                // If no master value has been cached yet, the fields are null, and string.Replace
                // with a null replacement removes the "xxx" and "yy" placeholders.
                this.lblPicCycValue.Text = this.cycleinfo.Replace("xxx", this.masteractualvalue).Replace("yy", this.masterunit);

                if (this.masterclockselector != null)
                {
                    // "X4" gives at least four uppercase hex digits, so a master value of 999
                    // shows as 0x03E7.
                    this.lblTdr.Text = this.tdrLabelMaster.Replace("xx", "0x" + this.masterclockselector.AllockKValue.ToString("X4", CultureService.Service.CurrentUICulture));
                }

                if (this.clockselector.AllockKValue >= 0)
                {
                    this.lblTdrSlave.Text = this.tdrLabelSlave.Replace("xx", "0x" + this.clockselector.AllockKValue.ToString("X4", CultureService.Service.CurrentUICulture));
                }
            }

            // The picture is repainted even when the labels were left alone, so level and
            // active-level changes still show.
            this.PicPWMSlave.Refresh();
        }

        /// <summary>
        /// Puts the preview into its starting state. RefreshPicture shows the cycle label again
        /// once a valid master and duty are known.
        /// </summary>
        private void InitialPicture()
        {
            this.lblPicCycValue.Visible = false;
            this.PicPWMSlave.WaveFormStates[0].InitialOutputLevel = OutputLevel.High;
            this.PicPWMSlave.WaveFormStates[0].OutputControl = CompareOutputControl.InvertByActiveHigh; // by default ActiveHigh.
            // Both counts start at the 16-bit maximum until a valid master is known.
            this.PicPWMSlave.TCRmp = 65535;
            this.PicPWMSlave.TCRmn = 65535;
            // Repaints at once so the 65535 placeholders replace the designer's sample counts of
            // 50000 and 40000.
            this.PicPWMSlave.Refresh();
        }

        private void txtDuty_TextChanged(object sender, EventArgs e)
        {
            // The range check runs before NotifyClockChanged, so anything that reads the text box
            // state during that notification sees the new entry's error type.
            TextBoxManager.RangeChecker.RangeTextBox_TextChanged(sender, e);
            this.NotifyClockChanged();
        }

        private void txtDuty_MouseDown(object sender, MouseEventArgs e)
        {
            // TabStop is set back to true first and removed again only when the master is invalid,
            // so a valid master leaves the box in the tab order.
            this.txtDuty.TabStop = true;

            if (!masterright)
            {
                // Clicking the duty box before the master cycle is valid points the user to the
                // master cycle field instead.
                string hintInfo = ErrorMessageService.GetErrorMessage("TMCheckValueFirst", new string[] { lblcycle.Text }, true);
                MessageAttachData attatchData = new MessageAttachData();
                // Attaching lblcycle marks the master cycle field as the control to fix, not the
                // duty box.
                attatchData.Add("errorcontrol", lblcycle);
                this.SendMessage(hintInfo, attatchData);
                // A parent that does not implement ITabChangeNeeder gets no tab switch; the hint
                // message is still sent.
                ITabChangeNeeder father = this.FatherMacro as ITabChangeNeeder;
                if (father != null)
                {
                    father.TabSelectedChangeAfterInputError();
                }
                this.txtDuty.TabStop = false;
            }
        }

        /// <summary>
        /// masterK is the master's count value, and the duty range follows from it.
        /// </summary>
        private void RefreshSlaveTxtRange(double masterK)
        {
            // Below the maximum master value, any duty from 0 to 100 gives a slave count that fits
            // in 16 bits.
            if (masterK < 65535)
            {
                TextBoxManager.SetTextBoxInfo(this.txtDuty, 0, 100);
            }
            else
            {
                // At a master value of 65535 the period is 65536 counts, so 100% would need a
                // slave count of 65536, which does not fit in 16 bits. The cap is the largest
                // count, 65535 / 65536 * 100 ≈ 99.9985%.
                TextBoxManager.SetTextBoxInfo(this.txtDuty, 0, SetValueWithScale((double)65535 / 65536 * 100, 1000000, false));
            }

            // Re-checks the current text against the range just set. For example, a duty of 100
            // entered while the master value was below 65535 is judged against the lower cap once
            // the master value reaches 65535.
            TextBoxManager.RangeChecker.RefreshTextValue(this.txtDuty, false);
        }

        private void chkSlvINTEn_CheckedChanged(object sender, EventArgs e)
        {
            // The priority is editable only while the slave interrupt is enabled.
            this.lblSlvINTPriority.Enabled = this.cmbSlvINTPriority.Enabled = this.chkSlvINTEn.Checked;
        }

        /// <summary>
        /// TO02 and TO03 driven as PWM outputs, which the timer RJ reads.
        /// </summary>
        protected override void GetGlobalValueInfo(MacroProviderDataInfoList infos)
        {
            // The key joins "TO0" and the channel string; channel 3, for example, writes
            // "TO03_PWM" as "true" while in use and "false" otherwise.
            infos.SetData("TO0" + this.Channel + "_PWM", this.InUse ? "true" : "false");
        }

        public override bool GetCh2OutputEnable()
        {
            // Returns true only for channel 2 with the disable box unchecked. Every other channel
            // returns false.
            if (this.Channel == "2") //TO02
            {
                if (this.chkOutputDisable.Checked) //TO02 output enable
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Both output combo boxes share this handler, so either change redraws the preview with
        /// the new starting level and active level.
        /// </summary>
        private void cmbOut_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.RefreshPicture();
        }

        /// <summary>
        /// Takes the place of the range checker's double-click handler removed in the constructor.
        /// An invalid entry shows nothing.
        /// </summary>
        private void txtDuty_DoubleClick(object sender, EventArgs e)
        {
            // The valid range is shown only when the current entry is valid.
            if (TextBoxManager.GetTextBoxInfo(txtDuty).ErrorType == NumberErrorType.ValidData)
            {
                // The sender is txtDuty, the only control hooked to this handler, and it is
                // attached so the message points at the duty box.
                TextBox txtTemp = sender as TextBox;
                // Min and max are taken from the range current at the time, so the message
                // reflects the cap set by the last RefreshSlaveTxtRange.
                string toCheckRange = ErrorMessageService.GetErrorMessage("ValidRange", new string[] { TextBoxManager.GetTextBoxInfo(this.txtDuty).Min.ToString("0.###", CultureService.Service.InvariantCulture), TextBoxManager.GetTextBoxInfo(this.txtDuty).Max.ToString("0.###", CultureService.Service.InvariantCulture) }, true);
                MessageAttachData messageAttach1 = new MessageAttachData();
                messageAttach1.Add("errorcontrol", txtTemp);
                SendMessage(toCheckRange, messageAttach1);
            }
        }  

        /// <summary>
        /// The choice depends only on the bit and channel. Bit 11 takes the first unit for channels
        /// 1 and 3 and the second for others. Bits 0 to 3 always take the second, and all other
        /// bits the first. Fewer than two units makes ElementAt throw where the second is chosen.
        /// </summary>
        public override RegisterOperationUnit Select(int bitnum, ICollection<RegisterOperationUnit> units, RegisterInformation reginfo)
        {
            // ElementAt follows the collection's enumeration order, so "first" and "second" mean
            // the order in which units yields its entries.
            if (bitnum == 11)
            {
                if (this.Channel == "1" || this.Channel == "3")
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

        private void chkOutputDisable_CheckedChanged(object sender, EventArgs e)
        {
            SerializableData optionInfo = OptionsService.GetOptions(this.RelatedProject);
            // While channel 2 output is disabled, its level and initial value cannot be edited.
            this.lblOutLevel.Enabled = this.cmbOutLevel.Enabled = this.lblOutValue.Enabled = this.cmbOutValue.Enabled = !this.chkOutputDisable.Checked;
            this.GetCh2OutputEnable();
            // The project option string tracks the checkbox: "false" when disabled, "true"
            // otherwise.
            if (this.chkOutputDisable.Checked)
            {
                // The option is stored as the strings "true" and "false", matching the "true"
                // written at initialisation and in ShowDefaultCore.
                optionInfo.SetData<String>("TO02_OUT_ENABLE", "false");
            }
            else
            {
                optionInfo.SetData<String>("TO02_OUT_ENABLE", "true");
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The container, and with it the combo boxes it owns, is disposed only on an explicit
            // dispose. base.Dispose runs in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TauPwmSlave));
            TextBoxRangeInfo textBoxRangeInfo1 = new TextBoxRangeInfo();
            this.contentItem1 = new ContentItem();
            this.cmbOutLevel = new ContentCombox(this.components);
            this.contentItem2 = new ContentItem();
            this.contentItem3 = new ContentItem();
            this.cmbOutValue = new ContentCombox(this.components);
            this.contentItem4 = new ContentItem();
            this.contentItem5 = new ContentItem();
            this.cmbSlvINTPriority = new ContentCombox(this.components);
            this.contentItem6 = new ContentItem();
            this.contentItem7 = new ContentItem();
            this.contentItem8 = new ContentItem();
            this.lblOutLevel = new Label();
            this.lblOutValue = new Label();
            this.chkSlvINTEn = new CheckBox();
            this.lblSlvINTPriority = new Label();
            this.lblCurValue = new Label();
            this.txtDuty = new TextBox();
            this.lblDuty = new Label();
            this.tlpPWMSlave = new TableLayoutPanel();
            this.grpDuty = new UltraGroupBox();
            this.lblDutyr = new Label();
            this.grpOutput = new UltraGroupBox();
            this.chkOutputDisable = new CheckBox();
            this.lblChannel = new Label();
            this.lblTdrSlave = new Label();
            this.lblTdr = new Label();
            this.lblcycle = new Label();
            this.lblPicCycValue = new Label();
            this.lblTISlaveTriiger = new Label();
            this.lblTCR0m = new Label();
            this.lblInttm0m = new Label();
            this.lblItntm0n = new Label();
            this.lblTCR0n = new Label();
            this.lblPwmImage = new Label();
            this.PicPWMSlave = new NormalPWMDownCounterDynamicPicture();
            this.grpSlvINT = new UltraGroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOutLevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOutValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSlvINTPriority)).BeginInit();
            this.tlpPWMSlave.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpDuty)).BeginInit();
            this.grpDuty.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpOutput)).BeginInit();
            this.grpOutput.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpSlvINT)).BeginInit();
            this.grpSlvINT.SuspendLayout();
            this.SuspendLayout();
            // 
            // contentItem1
            // 
            this.contentItem1.Attach = "ActiveHigh";
            this.contentItem1.AttachData = null;
            this.contentItem1.OnwerContentCombox = this.cmbOutLevel;
            this.contentItem1.RegisterBitsString = "Name=TOL#u#n,bitvalue=0";
            this.contentItem1.Tag = "TAU_OUTPUT_LEVEL_HIGH";
            resources.ApplyResources(this.contentItem1, "contentItem1");
            // 
            // cmbOutLevel
            // 
            resources.ApplyResources(this.cmbOutLevel, "cmbOutLevel");
            this.cmbOutLevel.ContainerMacro = this;
            this.cmbOutLevel.DrawMode = DrawMode.OwnerDrawFixed;
            this.cmbOutLevel.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbOutLevel.ErrorDisplayControl = null;
            this.cmbOutLevel.Items.AddRange(new object[] {
            this.contentItem1,
            this.contentItem2});
            this.cmbOutLevel.LastItem = null;
            this.cmbOutLevel.Name = "cmbOutLevel";
            this.cmbOutLevel.SelectedAttach = null;
            CGResource.SetSettingName(this.cmbOutLevel, "OuputLevel");
            CGResource.SetUnCheckedRegisterBitsString(this.cmbOutLevel, "Name=TOL#u#n,bitvalue=0 | Name=TOL#u#n,bitvalue=1");
            this.cmbOutLevel.SelectedIndexChanged += new System.EventHandler(this.cmbOut_SelectedIndexChanged);
            // 
            // contentItem2
            // 
            this.contentItem2.Attach = "ActiveLow";
            this.contentItem2.AttachData = null;
            this.contentItem2.OnwerContentCombox = this.cmbOutLevel;
            this.contentItem2.RegisterBitsString = "Name=TOL#u#n,bitvalue=1";
            this.contentItem2.Tag = "TAU_OUTPUT_LEVEL_LOW";
            resources.ApplyResources(this.contentItem2, "contentItem2");
            // 
            // contentItem3
            // 
            this.contentItem3.Attach = "OutputValue0";
            this.contentItem3.AttachData = null;
            this.contentItem3.OnwerContentCombox = this.cmbOutValue;
            this.contentItem3.RegisterBitsString = "Name=TO#u#n,bitvalue=0";
            this.contentItem3.Tag = "TAU_OUTPUT_VALUE_0";
            resources.ApplyResources(this.contentItem3, "contentItem3");
            // 
            // cmbOutValue
            // 
            resources.ApplyResources(this.cmbOutValue, "cmbOutValue");
            this.cmbOutValue.ContainerMacro = this;
            this.cmbOutValue.DrawMode = DrawMode.OwnerDrawFixed;
            this.cmbOutValue.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbOutValue.ErrorDisplayControl = null;
            this.cmbOutValue.Items.AddRange(new object[] {
            this.contentItem3,
            this.contentItem4});
            this.cmbOutValue.LastItem = null;
            this.cmbOutValue.Name = "cmbOutValue";
            this.cmbOutValue.SelectedAttach = null;
            CGResource.SetSettingName(this.cmbOutValue, "OuputValue");
            CGResource.SetUnCheckedRegisterBitsString(this.cmbOutValue, "Name=TO#u#n,bitvalue=0 | Name=TO#u#n,bitvalue=1");
            this.cmbOutValue.SelectedIndexChanged += new System.EventHandler(this.cmbOut_SelectedIndexChanged);
            // 
            // contentItem4
            // 
            this.contentItem4.Attach = "OutputValue1";
            this.contentItem4.AttachData = null;
            this.contentItem4.OnwerContentCombox = this.cmbOutValue;
            this.contentItem4.RegisterBitsString = "Name=TO#u#n,bitvalue=1";
            this.contentItem4.Tag = "TAU_OUTPUT_VALUE_1";
            resources.ApplyResources(this.contentItem4, "contentItem4");
            // 
            // contentItem5
            // 
            this.contentItem5.Attach = "High";
            this.contentItem5.AttachData = null;
            this.contentItem5.OnwerContentCombox = this.cmbSlvINTPriority;
            this.contentItem5.RegisterBitsString = "Name=TMPR1#u#n,bitvalue=0 | Name=TMPR0#u#n,bitvalue=0";
            this.contentItem5.Tag = "TAU_SLV_INT_PRIORITY=High,PRIORITYKEY=TAU_SLV_INT_PRIORITY";
            resources.ApplyResources(this.contentItem5, "contentItem5");
            // 
            // cmbSlvINTPriority
            // 
            resources.ApplyResources(this.cmbSlvINTPriority, "cmbSlvINTPriority");
            this.cmbSlvINTPriority.ContainerMacro = this;
            this.cmbSlvINTPriority.DrawMode = DrawMode.OwnerDrawFixed;
            this.cmbSlvINTPriority.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbSlvINTPriority.ErrorDisplayControl = null;
            this.cmbSlvINTPriority.Items.AddRange(new object[] {
            this.contentItem5,
            this.contentItem6,
            this.contentItem7,
            this.contentItem8});
            this.cmbSlvINTPriority.LastItem = null;
            this.cmbSlvINTPriority.Name = "cmbSlvINTPriority";
            this.cmbSlvINTPriority.SelectedAttach = null;
            CGResource.SetSettingName(this.cmbSlvINTPriority, "Slave interrupt priority");
            CGResource.SetUnCheckedRegisterBitsString(this.cmbSlvINTPriority, resources.GetString("cmbSlvINTPriority.UnCheckedRegisterBitsString"));
            // 
            // contentItem6
            // 
            this.contentItem6.Attach = "Level1";
            this.contentItem6.AttachData = null;
            this.contentItem6.OnwerContentCombox = this.cmbSlvINTPriority;
            this.contentItem6.RegisterBitsString = "Name=TMPR1#u#n,bitvalue=0 | Name=TMPR0#u#n,bitvalue=1";
            this.contentItem6.Tag = "TAU_SLV_INT_PRIORITY=Level1,PRIORITYKEY=TAU_SLV_INT_PRIORITY";
            resources.ApplyResources(this.contentItem6, "contentItem6");
            // 
            // contentItem7
            // 
            this.contentItem7.Attach = "Level2";
            this.contentItem7.AttachData = null;
            this.contentItem7.OnwerContentCombox = this.cmbSlvINTPriority;
            this.contentItem7.RegisterBitsString = "Name=TMPR1#u#n,bitvalue=1 | Name=TMPR0#u#n,bitvalue=0";
            this.contentItem7.Tag = "TAU_SLV_INT_PRIORITY=Level2,PRIORITYKEY=TAU_SLV_INT_PRIORITY";
            resources.ApplyResources(this.contentItem7, "contentItem7");
            // 
            // contentItem8
            // 
            this.contentItem8.Attach = "Low";
            this.contentItem8.AttachData = null;
            this.contentItem8.OnwerContentCombox = this.cmbSlvINTPriority;
            this.contentItem8.RegisterBitsString = "Name=TMPR1#u#n,bitvalue=1 | Name=TMPR0#u#n,bitvalue=1";
            this.contentItem8.Tag = "TAU_SLV_INT_PRIORITY=Low,PRIORITYKEY=TAU_SLV_INT_PRIORITY";
            resources.ApplyResources(this.contentItem8, "contentItem8");
            // 
            // lblOutLevel
            // 
            resources.ApplyResources(this.lblOutLevel, "lblOutLevel");
            this.lblOutLevel.Name = "lblOutLevel";
            CGResource.SetRegisterBitsString(this.lblOutLevel, "");
            CGResource.SetSettingName(this.lblOutLevel, "");
            CGResource.SetUnCheckedRegisterBitsString(this.lblOutLevel, "");
            // 
            // lblOutValue
            // 
            resources.ApplyResources(this.lblOutValue, "lblOutValue");
            this.lblOutValue.Name = "lblOutValue";
            CGResource.SetRegisterBitsString(this.lblOutValue, "");
            CGResource.SetSettingName(this.lblOutValue, "");
            CGResource.SetUnCheckedRegisterBitsString(this.lblOutValue, "");
            // 
            // chkSlvINTEn
            // 
            resources.ApplyResources(this.chkSlvINTEn, "chkSlvINTEn");
            this.chkSlvINTEn.Checked = true;
            this.chkSlvINTEn.CheckState = CheckState.Checked;
            this.chkSlvINTEn.Cursor = Cursors.Default;
            CGResource.SetFun(this.chkSlvINTEn, "tm40_channel#n_interrupt");
            CGResource.SetInt(this.chkSlvINTEn, "INTTM0#n");
            this.chkSlvINTEn.Name = "chkSlvINTEn";
            CGResource.SetRegisterBitsString(this.chkSlvINTEn, "");
            CGResource.SetSettingName(this.chkSlvINTEn, "Slave interrupt");
            CGResource.SetTag(this.chkSlvINTEn, "TAU_SLV_INT");
            CGResource.SetUnCheckedRegisterBitsString(this.chkSlvINTEn, "");
            this.chkSlvINTEn.UseVisualStyleBackColor = true;
            this.chkSlvINTEn.CheckedChanged += new System.EventHandler(this.chkSlvINTEn_CheckedChanged);
            // 
            // lblSlvINTPriority
            // 
            resources.ApplyResources(this.lblSlvINTPriority, "lblSlvINTPriority");
            this.lblSlvINTPriority.Name = "lblSlvINTPriority";
            CGResource.SetRegisterBitsString(this.lblSlvINTPriority, "");
            CGResource.SetSettingName(this.lblSlvINTPriority, "");
            CGResource.SetUnCheckedRegisterBitsString(this.lblSlvINTPriority, "");
            // 
            // lblCurValue
            // 
            resources.ApplyResources(this.lblCurValue, "lblCurValue");
            this.lblCurValue.ForeColor = SystemColors.HotTrack;
            this.lblCurValue.Name = "lblCurValue";
            CGResource.SetRegisterBitsString(this.lblCurValue, "");
            CGResource.SetSettingName(this.lblCurValue, "");
            CGResource.SetUnCheckedRegisterBitsString(this.lblCurValue, "");
            // 
            // txtDuty
            // 
            resources.ApplyResources(this.txtDuty, "txtDuty");
            this.TextBoxManager.SetErrorDisplayControl(this.txtDuty, this.lblDutyr);
            this.txtDuty.Name = "txtDuty";
            CGResource.SetRegisterBitsString(this.txtDuty, "");
            CGResource.SetSettingName(this.txtDuty, "PWM duty");
            textBoxRangeInfo1.Max = 100D;
            textBoxRangeInfo1.Min = 0D;
            this.TextBoxManager.SetTextBoxInfo(this.txtDuty, textBoxRangeInfo1);
            this.TextBoxManager.SetTextBoxType(this.txtDuty, TextBoxType.Double);
            CGResource.SetUnCheckedRegisterBitsString(this.txtDuty, "");
            this.txtDuty.TextChanged += new System.EventHandler(this.txtDuty_TextChanged);
            this.txtDuty.MouseDown += new MouseEventHandler(this.txtDuty_MouseDown);
            // 
            // lblDuty
            // 
            resources.ApplyResources(this.lblDuty, "lblDuty");
            this.lblDuty.Name = "lblDuty";
            CGResource.SetRegisterBitsString(this.lblDuty, "");
            CGResource.SetSettingName(this.lblDuty, "");
            CGResource.SetUnCheckedRegisterBitsString(this.lblDuty, "");
            // 
            // tlpPWMSlave
            // 
            resources.ApplyResources(this.tlpPWMSlave, "tlpPWMSlave");
            this.tlpPWMSlave.Controls.Add(this.grpDuty, 0, 0);
            this.tlpPWMSlave.Controls.Add(this.grpOutput, 0, 1);
            this.tlpPWMSlave.Controls.Add(this.grpSlvINT, 0, 2);
            this.tlpPWMSlave.Name = "tlpPWMSlave";
            CGResource.SetRegisterBitsString(this.tlpPWMSlave, "");
            CGResource.SetSettingName(this.tlpPWMSlave, "");
            CGResource.SetUnCheckedRegisterBitsString(this.tlpPWMSlave, "");
            // 
            // grpDuty
            // 
            resources.ApplyResources(this.grpDuty, "grpDuty");
            this.grpDuty.BorderStyle = (GroupBoxBorderStyle)1;
            this.grpDuty.Controls.Add(this.lblDutyr);
            this.grpDuty.Controls.Add(this.lblCurValue);
            this.grpDuty.Controls.Add(this.txtDuty);
            this.grpDuty.Controls.Add(this.lblDuty);
            this.grpDuty.Name = "grpDuty";
            CGResource.SetRegisterBitsString(this.grpDuty, "");
            CGResource.SetSettingName(this.grpDuty, "");
            CGResource.SetUnCheckedRegisterBitsString(this.grpDuty, "");
            // 
            // lblDutyr
            // 
            resources.ApplyResources(this.lblDutyr, "lblDutyr");
            this.lblDutyr.Name = "lblDutyr";
            CGResource.SetRegisterBitsString(this.lblDutyr, "");
            CGResource.SetSettingName(this.lblDutyr, "");
            CGResource.SetUnCheckedRegisterBitsString(this.lblDutyr, "");
            // 
            // grpOutput
            // 
            resources.ApplyResources(this.grpOutput, "grpOutput");
            this.grpOutput.BorderStyle = (GroupBoxBorderStyle)1;
            this.grpOutput.Controls.Add(this.chkOutputDisable);
            this.grpOutput.Controls.Add(this.lblChannel);
            this.grpOutput.Controls.Add(this.lblTdrSlave);
            this.grpOutput.Controls.Add(this.lblTdr);
            this.grpOutput.Controls.Add(this.lblcycle);
            this.grpOutput.Controls.Add(this.lblPicCycValue);
            this.grpOutput.Controls.Add(this.lblTISlaveTriiger);
            this.grpOutput.Controls.Add(this.lblTCR0m);
            this.grpOutput.Controls.Add(this.lblInttm0m);
            this.grpOutput.Controls.Add(this.lblItntm0n);
            this.grpOutput.Controls.Add(this.lblTCR0n);
            this.grpOutput.Controls.Add(this.lblPwmImage);
            this.grpOutput.Controls.Add(this.cmbOutLevel);
            this.grpOutput.Controls.Add(this.cmbOutValue);
            this.grpOutput.Controls.Add(this.lblOutValue);
            this.grpOutput.Controls.Add(this.lblOutLevel);
            this.grpOutput.Controls.Add(this.PicPWMSlave);
            this.grpOutput.Name = "grpOutput";
            CGResource.SetRegisterBitsString(this.grpOutput, "");
            CGResource.SetSettingName(this.grpOutput, "");
            CGResource.SetUnCheckedRegisterBitsString(this.grpOutput, "");
            // 
            // chkOutputDisable
            // 
            resources.ApplyResources(this.chkOutputDisable, "chkOutputDisable");
            this.chkOutputDisable.Name = "chkOutputDisable";
            CGResource.SetRegisterBitsString(this.chkOutputDisable, "Name=TIS03,bitvalue=1");
            CGResource.SetSettingName(this.chkOutputDisable, "");
            CGResource.SetTag(this.chkOutputDisable, "OUTPUT_SOURCE_ENABLE");
            CGResource.SetUnCheckedRegisterBitsString(this.chkOutputDisable, "Name=TIS03,bitvalue=0");
            this.chkOutputDisable.CheckedChanged += new System.EventHandler(this.chkOutputDisable_CheckedChanged);
            // 
            // lblChannel
            // 
            resources.ApplyResources(this.lblChannel, "lblChannel");
            this.lblChannel.Name = "lblChannel";
            CGResource.SetRegisterBitsString(this.lblChannel, "");
            CGResource.SetSettingName(this.lblChannel, "");
            CGResource.SetUnCheckedRegisterBitsString(this.lblChannel, "");
            // 
            // lblTdrSlave
            // 
            resources.ApplyResources(this.lblTdrSlave, "lblTdrSlave");
            this.lblTdrSlave.Name = "lblTdrSlave";
            CGResource.SetRegisterBitsString(this.lblTdrSlave, "");
            CGResource.SetSettingName(this.lblTdrSlave, "");
            CGResource.SetUnCheckedRegisterBitsString(this.lblTdrSlave, "");
            // 
            // lblTdr
            // 
            resources.ApplyResources(this.lblTdr, "lblTdr");
            this.lblTdr.Name = "lblTdr";
            CGResource.SetRegisterBitsString(this.lblTdr, "");
            CGResource.SetSettingName(this.lblTdr, "Divider value ");
            CGResource.SetUnCheckedRegisterBitsString(this.lblTdr, "");
            // 
            // lblcycle
            // 
            resources.ApplyResources(this.lblcycle, "lblcycle");
            this.lblcycle.Name = "lblcycle";
            CGResource.SetRegisterBitsString(this.lblcycle, "");
            CGResource.SetSettingName(this.lblcycle, "");
            CGResource.SetUnCheckedRegisterBitsString(this.lblcycle, "");
            // 
            // lblPicCycValue
            // 
            resources.ApplyResources(this.lblPicCycValue, "lblPicCycValue");
            this.lblPicCycValue.Name = "lblPicCycValue";
            CGResource.SetRegisterBitsString(this.lblPicCycValue, "");
            CGResource.SetSettingName(this.lblPicCycValue, "picture cycle value");
            CGResource.SetUnCheckedRegisterBitsString(this.lblPicCycValue, "");
            // 
            // lblTISlaveTriiger
            // 
            resources.ApplyResources(this.lblTISlaveTriiger, "lblTISlaveTriiger");
            this.lblTISlaveTriiger.Name = "lblTISlaveTriiger";
            CGResource.SetRegisterBitsString(this.lblTISlaveTriiger, "");
            CGResource.SetSettingName(this.lblTISlaveTriiger, "TI slave Trigger");
            CGResource.SetUnCheckedRegisterBitsString(this.lblTISlaveTriiger, "");
            this.lblTISlaveTriiger.UseCompatibleTextRendering = true;
            // 
            // lblTCR0m
            // 
            resources.ApplyResources(this.lblTCR0m, "lblTCR0m");
            this.lblTCR0m.Name = "lblTCR0m";
            CGResource.SetRegisterBitsString(this.lblTCR0m, "");
            CGResource.SetSettingName(this.lblTCR0m, "TCR0 slave channel value");
            CGResource.SetUnCheckedRegisterBitsString(this.lblTCR0m, "");
            // 
            // lblInttm0m
            // 
            resources.ApplyResources(this.lblInttm0m, "lblInttm0m");
            this.lblInttm0m.Name = "lblInttm0m";
            CGResource.SetRegisterBitsString(this.lblInttm0m, "");
            CGResource.SetSettingName(this.lblInttm0m, "Inttrupt slave(INTT0)");
            CGResource.SetUnCheckedRegisterBitsString(this.lblInttm0m, "");
            // 
            // lblItntm0n
            // 
            resources.ApplyResources(this.lblItntm0n, "lblItntm0n");
            this.lblItntm0n.Name = "lblItntm0n";
            CGResource.SetRegisterBitsString(this.lblItntm0n, "");
            CGResource.SetSettingName(this.lblItntm0n, "Inttrupt master(INTT0)");
            CGResource.SetUnCheckedRegisterBitsString(this.lblItntm0n, "");
            // 
            // lblTCR0n
            // 
            resources.ApplyResources(this.lblTCR0n, "lblTCR0n");
            this.lblTCR0n.Name = "lblTCR0n";
            CGResource.SetRegisterBitsString(this.lblTCR0n, "");
            CGResource.SetSettingName(this.lblTCR0n, "TCR0 master channel value");
            CGResource.SetUnCheckedRegisterBitsString(this.lblTCR0n, "");
            // 
            // lblPwmImage
            // 
            resources.ApplyResources(this.lblPwmImage, "lblPwmImage");
            this.lblPwmImage.Name = "lblPwmImage";
            CGResource.SetRegisterBitsString(this.lblPwmImage, "");
            CGResource.SetSettingName(this.lblPwmImage, "");
            CGResource.SetUnCheckedRegisterBitsString(this.lblPwmImage, "");
            // 
            // PicPWMSlave
            // 
            resources.ApplyResources(this.PicPWMSlave, "PicPWMSlave");
            this.PicPWMSlave.ActiveLevel = CompareOutputControl.InvertByActiveHigh;
            this.PicPWMSlave.CounterClearInfo.ClearCount = -1;
            this.PicPWMSlave.CounterClearInfo.ClearType = CounterClearType.None;
            this.PicPWMSlave.CounterClearInfo.OutpuIinvertWhenClear = false;
            this.PicPWMSlave.InitialOutputLevel = OutputLevel.High;
            this.PicPWMSlave.Name = "PicPWMSlave";
            CGResource.SetRegisterBitsString(this.PicPWMSlave, "");
            CGResource.SetSettingName(this.PicPWMSlave, "");
            this.PicPWMSlave.SupporrUpDownLine = true;
            this.PicPWMSlave.TabStop = false;
            this.PicPWMSlave.TCRmn = 50000;
            this.PicPWMSlave.TCRmp = 40000;
            CGResource.SetUnCheckedRegisterBitsString(this.PicPWMSlave, "");
            this.PicPWMSlave.WaveFormStates = new WaveFormState[] {
            ((WaveFormState)(resources.GetObject("PicPWMSlave.WaveFormStates")))};
            // 
            // grpSlvINT
            // 
            resources.ApplyResources(this.grpSlvINT, "grpSlvINT");
            this.grpSlvINT.BorderStyle = (GroupBoxBorderStyle)1;
            this.grpSlvINT.Controls.Add(this.cmbSlvINTPriority);
            this.grpSlvINT.Controls.Add(this.chkSlvINTEn);
            this.grpSlvINT.Controls.Add(this.lblSlvINTPriority);
            this.grpSlvINT.Name = "grpSlvINT";
            CGResource.SetRegisterBitsString(this.grpSlvINT, "");
            CGResource.SetSettingName(this.grpSlvINT, "");
            CGResource.SetUnCheckedRegisterBitsString(this.grpSlvINT, "");
            // 
            // TauPwmSlave
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.tlpPWMSlave);
            this.Name = "TauPwmSlave";
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOutLevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOutValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSlvINTPriority)).EndInit();
            this.tlpPWMSlave.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpDuty)).EndInit();
            this.grpDuty.ResumeLayout(false);
            this.grpDuty.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpOutput)).EndInit();
            this.grpOutput.ResumeLayout(false);
            this.grpOutput.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpSlvINT)).EndInit();
            this.grpSlvINT.ResumeLayout(false);
            this.grpSlvINT.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
