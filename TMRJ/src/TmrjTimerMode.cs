/*
 * Configures one timer on a macro page: its clock source, count value and interrupt.
 * ShowDefaultCore loads the defaults. SetExtendInfo reads the global variables fRTC and ELC_TMRJ,
 * marks the fIL or fSUB clock button with a ClockConflictError, shows or hides the ELC notice, and
 * then refreshes TmrjTimerComponent. CheckInputCore and the two MouseDown handlers read that same
 * error text back to refuse a conflicting clock. GetReportCore and GetInuseExtendReigsterSet turn
 * the final UI state into report lines and register values.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents;
namespace CaltaTor.TorroVio.CodeGenerator.Devices.DeviceRL78G1F
{
    public partial class TmrjTimerMode : MacroControl, IFormatInfoProvider, ICurrentGlobalValueInfoProvider
    {
        /// <summary>
        /// Used both as MacroType and, in InitializeComponent, as the control's Name.
        /// </summary>
        private const string macroname = "TmrjTimerMode";

        private const string subcodename = "TmrjSub";

        private System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TmrjTimerMode));

        public TmrjTimerMode()
        {
            InitializeComponent();
            this.MacroType = macroname;
            this.SubCodeName = subcodename;
        }

        /// <summary>
        /// Resolves the channel placeholder before base formatting, so "Name=TRJMR[#n],bit6=0"
        /// becomes "Name=TRJMR0,bit6=0"; strings without "[#n]" pass through unchanged.
        /// </summary>
        protected override string FormatInfo(string info)
        {
            if (info.Contains("[#n]"))
            {
                info = info.Replace("[#n]", "0");
            }
            return base.FormatInfo(info);
        }

        protected override void ShowDefaultCore()
        {
            // Reads NoFsub from the parent Tmrj macro to decide whether the fSUB clock is offered
            // on this page.
            bool noFsub = (this.FatherMacro as Tmrj).NoFsub;

            // Content items are refreshed before the SelectedIndex assignment below so the index
            // refers to the current item list.
            cmbScale.RefreshContentItems(false);

            rdoAuto.Checked = true;
            this.txtValue.Text = "100";
            // Index 1 is the "us" item (ms, us, ns, count), so the default period is 100 us.
            this.cmbScale.SelectedIndex = 1;
            this.chkINT.Checked = true;
            // The last priority item is "Low".
            this.cmbINTPriority.SelectedIndex = this.cmbINTPriority.Items.Count - 1;

            // Hiding fSUB leaves a gap, so the ELC button and its notice move 125 pixels left to
            // fill it.
            if (noFsub)
            {
                rdofSUB.Visible = false;
                rdofELC.Left = rdofELC.Left - 125;
                lblELCInfo.Left = lblELCInfo.Left - 125;
            }
        }

        protected override bool CheckInputCore(bool canoutput)
        {
            // Base validation runs first; the clock conflict checks only apply when it passes.
            if (base.CheckInputCore(canoutput))
            {
                //if use IL to clock but disable in other page
                if (rdofIL.Checked && !String.IsNullOrEmpty(ErrorProviderManager.GetError(rdofIL, ErrorProviderType.ClockConflictError)))
                {
                    // canoutput controls only whether a message is sent; a conflicting clock fails
                    // the check either way.
                    if (canoutput)
                    {
                        MessageAttachData data = new MessageAttachData();
                        data.Add("errorcontrol", rdofIL);
                        this.SendMessage(ErrorMessageService.GetErrorMessage("ClockNotUse", new string[] { "fIL" }, true), data);
                    }
                    return false;
                }

                //if use SUB to clock but disable in other page
                if (rdofSUB.Checked && !String.IsNullOrEmpty(ErrorProviderManager.GetError(rdofSUB, ErrorProviderType.ClockConflictError)))
                {
                    if (canoutput)
                    {
                        MessageAttachData data = new MessageAttachData();
                        data.Add("errorcontrol", rdofSUB);
                        this.SendMessage(ErrorMessageService.GetErrorMessage("ClockNotUse", new string[] { "fSUB" }, true), data);
                    }
                    return false;
                }
                return true;
            }
            else
            {
                return false;
            }
        }

        protected override void SetExtendInfo(IDictionary<string, string> globalvars)
        {
            base.SetExtendInfo(globalvars);

            if (!(this.FatherMacro as Tmrj).NoFsub)
            {
                // Parsed with the invariant culture so "32.768" reads the same whatever the user's
                // locale.
                double fRTC = Double.Parse(globalvars["fRTC"], CultureService.Service.InvariantCulture);

                // At fRTC 15, fIL is usable and fSUB is flagged; AutoCheck false keeps a click
                // from selecting fSUB. At 32.768 the roles swap. Any other value leaves the
                // earlier error state as it was.
                if (fRTC == 15)
                {
                    ErrorProviderManager.SetError(rdofIL, string.Empty, ErrorProviderType.ClockConflictError);
                    rdofIL.AutoCheck = true;
                    ErrorProviderManager.SetError(rdofSUB, ErrorMessageService.GetErrorMessage("ClockNotUse", new string[] { "fSUB" }), ErrorProviderType.ClockConflictError);
                    rdofSUB.AutoCheck = false;
                }
                else if (fRTC == 32.768)
                {
                    ErrorProviderManager.SetError(rdofSUB, string.Empty, ErrorProviderType.ClockConflictError);
                    rdofSUB.AutoCheck = true;
                    ErrorProviderManager.SetError(rdofIL, ErrorMessageService.GetErrorMessage("ClockNotUse", new string[] { "fIL" }), ErrorProviderType.ClockConflictError);
                    rdofIL.AutoCheck = false;
                }
            }

            // The comparison is case-sensitive; only the exact text "false" shows the notice, with
            // "xxx" in the message replaced by "ELC".
            if (globalvars["ELC_TMRJ"].Equals("false"))
            {
                lblELCInfo.Enabled = lblELCInfo.Visible = true;
                lblELCInfo.Text = GeneralMessageService.GetGeneralMessage("INT_Unused_Info").Replace("xxx", "ELC");
            }
            else
            {
                lblELCInfo.Enabled = lblELCInfo.Visible = false;
            }

            // Refreshes the timer component after the clock availability above has changed.
            this.TmrjTimerComponent.RefreshUI();
        }

        private void chkINT_CheckedChanged(object sender, EventArgs e)
        {
            // The priority label and combo box are enabled only while the interrupt is used.
            lblINTPriority.Enabled = cmbINTPriority.Enabled = chkINT.Checked;
        }

        protected override ReportInfoCollection GetReportCore()
        {
            ReportInfoCollection infoCollection = new ReportInfoCollection();

            RadioButton radiochecked = null;
            List<Control> controlList = new List<Control>();

            // Only radio buttons in the clock group are considered, so lblELCInfo is skipped.
            foreach (var disableControl in grpInterClk.Controls)
            {
                if (disableControl is RadioButton)
                {
                    controlList.Add(disableControl as Control);
                }
            }

            if (controlList.Count > 0)
            {
                foreach (RadioButton item in controlList)
                {
                    if (null != item && item.Checked)
                    {
                        radiochecked = item;
                    }
                }

                if (null != radiochecked)
                {

                    // The report line pairs the group caption with the checked button's text;
                    // nothing is added if no button is checked.
                    infoCollection.Add(grpInterClk.Text, radiochecked.Text);

                }

            }

            // Joins the typed value, unit and computed label, for example "100" + "us" +
            // lblCurValue's text.
            infoCollection.Add(lblValue.Text, txtValue.Text + cmbScale.Text + lblCurValue.Text);
            infoCollection.Add(chkINT.Text, chkINT.Checked ? GeneralMessageService.GetGeneralMessage("StrUsed") : GeneralMessageService.GetGeneralMessage("StrUnused"));
            // The priority line appears only when the interrupt is used.
            if (chkINT.Checked)
            {
                infoCollection.Add(lblINTPriority.Text, cmbINTPriority.Text);
            }

            return infoCollection;
        }

        protected override RegisterSetCollection GetInuseExtendReigsterSet()
        {
            RegisterSetCollection registerSetCollection = new RegisterSetCollection();

            // If either the value or the unit shows an error, TRJ0 falls back to 0xffff (65535,
            // the MaxRegisterValue set for this timer) instead of being computed.
            if (!String.IsNullOrEmpty(ErrorProviderManager.GetError(txtValue)) || !String.IsNullOrEmpty(ErrorProviderManager.GetError(cmbScale)))
            {
                registerSetCollection.Add("TRJ0", 0xffff, this.RelatedProject);
            }
            else
            {
                int trjRegisterValue = this.TmrjTimerComponent.GetRegisterValue(txtValue);
                registerSetCollection.Add("TRJ0", trjRegisterValue, this.RelatedProject);
            }


            // Adds the register bits of the clock control the component resolved, such as
            // bit6=0,bit5=0,bit4=1 of TRJMR[#n] for the fCLK/8 button.
            if (this.TmrjTimerComponent.RealClockControl != null)
            {
                registerSetCollection.AddRange(CGResource.GetRegisterBits(this.TmrjTimerComponent.RealClockControl));
            }
            return registerSetCollection;
        }

        #region IFormatInfoProvider

        /// <summary>
        /// Explicit interface entry that forwards to the protected override, so interface callers
        /// get the same "[#n]" handling.
        /// </summary>
        string IFormatInfoProvider.FormatInfo(string str)
        {
            return this.FormatInfo(str);
        }

        #endregion IFormatInfoProvider

        #region ICurrentGlobalValueInfoProvider

        Dictionary<string, string> ICurrentGlobalValueInfoProvider.CurrentGlobalValueInfo()
        {
            return this.CurrentGlobalValueInfo;
        }

        #endregion ICurrentGlobalValueInfoProvider

        private void rdofIL_MouseDown(object sender, MouseEventArgs e)
        {
            // The click is refused through AutoCheck, set in SetExtendInfo; this handler explains
            // why and clears ActiveControl so focus does not stay on the blocked button.
            if (!String.IsNullOrEmpty(ErrorProviderManager.GetError(rdofIL)))
            {
                string message = ErrorMessageService.GetErrorMessage("ClockNotUse", new string[] { "fIL" }, true);
                MessageAttachData data = new MessageAttachData();
                data.Add("errorcontrol", rdofIL);
                this.SendMessage(message, data);

                this.ActiveControl = null;
            }
        }

        private void rdofSUB_MouseDown(object sender, MouseEventArgs e)
        {
            // Same refusal as for fIL, applied to the fSUB clock.
            if (!String.IsNullOrEmpty(ErrorProviderManager.GetError(rdofSUB)))
            {
                string message = ErrorMessageService.GetErrorMessage("ClockNotUse", new string[] { "fSUB" }, true);
                MessageAttachData data = new MessageAttachData();
                data.Add("errorcontrol", rdofSUB);
                this.SendMessage(message, data);

                this.ActiveControl = null;
            }
        }
    }
}
