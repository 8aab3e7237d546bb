/*
 * A settings panel for the timer's pulse-output mode: the user picks the count-source clock, a
 * cycle value with unit, output enable and polarity, and interrupt use and priority.
 * ShowDefaultCore sets the starting choices, and SetExtendInfo reacts to global values by blocking
 * fIL or fSUB and showing the ELC note. CheckInputCore rejects a blocked clock that is still
 * selected. GetInuseExtendReigsterSet and GetReportCore turn the current selections into register
 * values and report lines. FatherMacro must be a Tmrj wherever NoFsub is read, or the cast yields
 * null and the access throws.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

namespace CaltaTor.TorroVio.CodeGenerator.Devices.DeviceRL78G1F
{
    public partial class TmrjPulseOutput : MacroControl, IFormatInfoProvider, ICurrentGlobalValueInfoProvider
    {
        #region fields

        private const string macroname = "TmrjPulseOutput";

        private const string subcodename = "TmrjSub";

        private System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TmrjPulseOutput));

        #endregion

        #region constructors

        /// <summary>
        /// initialize
        /// </summary>
        public TmrjPulseOutput()
        {
            // The designer-built controls must exist before any other member touches them.
            InitializeComponent();
            this.MacroType = macroname;
            this.SubCodeName = subcodename;
        }

        #endregion

        #region protected methods
        protected override void ShowDefaultCore()
        {
            // NoFsub tells whether the fSUB clock choice should be offered at all.
            bool noSub = (this.FatherMacro as Tmrj).NoFsub;

            this.cmbScale.RefreshContentItems(false);
            this.rdoAuto.Checked = true;

            this.txtValue.Text = "100";
            // Index 1 of the unit list is "us", so the default cycle is 100 us.
            this.cmbScale.SelectedIndex = 1;
            this.cmbTRJIOPolarity.SelectedIndex = 0;

            this.chkTRJOOutput.Checked = false;

            this.chkINT.Checked = true;
            // Picks the last priority item, which is "Low" among High, Level1, Level2 and Low.
            this.cmbINTPriority.SelectedIndex = this.cmbINTPriority.Items.Count - 1;

            // With fSUB hidden, the fELC button and its note move 134 pixels left to fill the gap
            // it leaves.
            if (noSub)
            {
                this.rdofSUB.Visible=false;
                this.rdofELC.Left -= 134;
                this.lblELCInfo.Left -= 134;
            }
        }

        /// <summary>
        /// check
        /// </summary>
        protected override bool CheckInputCore(bool canoutput)
        {
            // Base validation runs first; the clock checks below only add failures and never clear
            // one.
            if (base.CheckInputCore(canoutput))
            {
                #region Error
                // SetExtendInfo stores the binding error that marks a clock as unusable. A
                // selected clock with that error fails the check, and the message is sent only
                // when canoutput is true.
                if (this.rdofIL.Checked && !string.IsNullOrEmpty(this.ErrorProviderManager.GetError(this.rdofIL, ErrorProviderType.BindingError)))
                {
                    if (canoutput)
                    {
                        MessageAttachData data = new MessageAttachData();
                        data.Add("errorcontrol", this.rdofIL);
                        this.SendMessage(ErrorMessageService.GetErrorMessage("ClockNotUse", new string[] { "fIL" }, true), data);
                    }
                    return false;
                }
                if (this.rdofSUB.Checked && !string.IsNullOrEmpty(this.ErrorProviderManager.GetError(this.rdofSUB, ErrorProviderType.BindingError)))
                {
                    if (canoutput)
                    {
                        MessageAttachData data = new MessageAttachData();
                        data.Add("errorcontrol", this.rdofSUB);
                        this.SendMessage(ErrorMessageService.GetErrorMessage("ClockNotUse", new string[] { "fSUB" }, true), data);
                    }
                    return false;
                } 
                #endregion
                return true;
            }
            return false;
        }


        private void chkINT_CheckedChanged(object sender, EventArgs e)
        {
            // The priority label and list are usable only while the interrupt is used.
            this.lblINTPriority.Enabled = this.cmbINTPriority.Enabled = this.chkINT.Checked;
        }

        #endregion

        #region overrided methods
        protected override ReportInfoCollection GetReportCore()
        {
            ReportInfoCollection infos = new ReportInfoCollection();

            //timer clock
            RadioButton clockRadiobtn = null;
            List<Control> radioBtns = new List<Control>();

            // Only radio buttons count here, so the ELC info label in the same group is skipped.
            // If several are checked, the last one in control order wins, and no clock line is
            // written when none is checked.
            foreach (Control ctrl in this.grpInterClk.Controls)
            {
                if (ctrl is RadioButton) radioBtns.Add(ctrl);
            }

            if (radioBtns.Count > 0)
            {
                foreach (RadioButton radiobutton in radioBtns)
                {
                    if (radiobutton != null && radiobutton.Checked)
                    {
                        clockRadiobtn = radiobutton;
                    }
                }
                if (clockRadiobtn != null)
                {
                    infos.Add(grpInterClk.Text, clockRadiobtn.Text);
                }
            }

            //cycle
            infos.Add(this.lblValue.Text, this.txtValue.Text + this.cmbScale.Text + this.lblCurValue.Text);

            //Output

            infos.Add(this.lblTRJIOOutput.Text, this.cmbTRJIOPolarity.Text);
            // The cycle line above joins the typed value, the unit text and the computed actual
            // value shown in lblCurValue.
            infos.Add(this.chkTRJOOutput.Text, this.chkTRJOOutput.Checked ? GeneralMessageService.GetGeneralMessage("StrUsed") : GeneralMessageService.GetGeneralMessage("StrUnused"));

            //interrupt behavior
            infos.Add(this.chkINT.Text, this.chkINT.Checked ? GeneralMessageService.GetGeneralMessage("StrUsed") : GeneralMessageService.GetGeneralMessage("StrUnused"));
            // The priority line is reported only when the interrupt is used.
            if (this.chkINT.Checked)
            {
                infos.Add(this.lblINTPriority.Text, this.cmbINTPriority.Text);
            }

            return infos;
        }

        protected override void SetExtendInfo(IDictionary<string, string> globalvars)
        {
            base.SetExtendInfo(globalvars);

            // When fSUB is offered, the fRTC global decides which of fIL and fSUB is usable. The
            // indexer throws if the key is missing, and Parse throws if the value is not a number
            // in invariant format.
            if (!(this.FatherMacro as Tmrj).NoFsub)
            {
                double fRTC = double.Parse(globalvars["fRTC"], CultureService.Service.InvariantCulture);

                // At exactly 15, fIL is cleared and fSUB gets the error with AutoCheck off, so
                // clicking it cannot select it. At exactly 32.768 the roles swap. Any other value
                // leaves both buttons as they were.
                if (fRTC == 15d)
                {
                    this.ErrorProviderManager.SetError(this.rdofIL, string.Empty, ErrorProviderType.BindingError);
                    this.rdofIL.AutoCheck = true;
                    this.ErrorProviderManager.SetError(this.rdofSUB, ErrorMessageService.GetErrorMessage("ClockNotUse", new string[] { "fSUB" }), ErrorProviderType.BindingError);
                    this.rdofSUB.AutoCheck = false;
                }
                else if (fRTC == 32.768)
                {
                    this.ErrorProviderManager.SetError(this.rdofSUB, string.Empty, ErrorProviderType.BindingError);
                    this.rdofSUB.AutoCheck = true;
                    this.ErrorProviderManager.SetError(this.rdofIL, ErrorMessageService.GetErrorMessage("ClockNotUse", new string[] { "fIL" }), ErrorProviderType.BindingError);
                    this.rdofIL.AutoCheck = false;
                }
            }

            // The comparison is exact and case-sensitive, so only the text "false" shows the ELC
            // note. The note's "xxx" placeholder is replaced by "ELC".
            if (globalvars["ELC_TMRJ"].Equals("false"))
            {
                this.lblELCInfo.Enabled = this.lblELCInfo.Visible = true;
                this.lblELCInfo.Text = GeneralMessageService.GetGeneralMessage("INT_Unused_Info").Replace("xxx", "ELC");
            }
            else
            {
                this.lblELCInfo.Enabled = this.lblELCInfo.Visible = false;
            }

           
            // The timer component is refreshed after the globals and clock states above are
            // applied.
            this.TmrjTimerComponent.RefreshUI();
        }


        protected override RegisterSetCollection GetInuseExtendReigsterSet()
        {
            RegisterSetCollection sets = new RegisterSetCollection();
            Control realctrl = this.TmrjTimerComponent.RealClockControl;

            if (!string.IsNullOrEmpty(this.ErrorProviderManager.GetError(this.txtValue))
                || !string.IsNullOrEmpty(this.ErrorProviderManager.GetError(this.cmbScale)))
            {
                //on input error the count register gets the 16bit max value
                sets.Add("TRJ0", 65535, this.RelatedProject);
            }
            else
            {
                // The timer component converts the text and selected unit into the count placed in
                // TRJ0.
                int count = this.TmrjTimerComponent.GetRegisterValue(this.txtValue);
                sets.Add("TRJ0", count, this.RelatedProject);
            }

            // The clock register bits are taken from whichever control the timer component reports
            // as the real clock. Nothing is added when it returns null, and the Auto button
            // carries an empty bit string.
            if (realctrl != null)
            {
                sets.AddRange(CGResource.GetRegisterBits(this.TmrjTimerComponent.RealClockControl));
            }

            return sets;
        }
        #endregion

        #region interface IFormatInfoProvider
        /// <summary>
        /// Both interface members only forward to the base implementation.
        /// </summary>
        string IFormatInfoProvider.FormatInfo(string str)
        {
            return base.FormatInfo(str);
        }
        #endregion

        #region interface ICurrentGlobalValueInfoProvider
        System.Collections.Generic.Dictionary<string, string> ICurrentGlobalValueInfoProvider.CurrentGlobalValueInfo()
        {
            return base.CurrentGlobalValueInfo;
        }
        #endregion
        /// <summary>
        /// While fIL carries any error, its AutoCheck is off, so a click does not select it. This
        /// handler sends the reason instead and clears ActiveControl to drop focus from the button.
        /// </summary>
        private void rdofIL_MouseDown(object sender, MouseEventArgs e)
        {
            if (!string.IsNullOrEmpty(this.ErrorProviderManager.GetError(this.rdofIL)))
            {
                string msg = ErrorMessageService.GetErrorMessage("ClockNotUse", new string[] { "fIL" }, true);
                MessageAttachData attchdata = new MessageAttachData();
                attchdata.Add("errorcontrol", this.rdofIL);
                this.SendMessage(msg, attchdata);
                this.ActiveControl = null;
            }
        }

        /// <summary>
        /// This mirrors the fIL handler for the fSUB button.
        /// </summary>
        private void rdofSUB_MouseDown(object sender, MouseEventArgs e)
        {
            if (!string.IsNullOrEmpty(this.ErrorProviderManager.GetError(this.rdofSUB)))
            {
                string msg = ErrorMessageService.GetErrorMessage("ClockNotUse", new string[] { "fSUB" }, true);
                MessageAttachData attchdata = new MessageAttachData();
                attchdata.Add("errorcontrol", this.rdofSUB);
                this.SendMessage(msg, attchdata);
                this.ActiveControl = null;
            }
        }
    }
}
