/*
 * Keeps the enabled and visible state of the PWM6Output dialog's controls consistent as the user
 * edits it. Each duty checkbox handler enables its register's controls and updates the matching
 * flag, from interruptb0 through interruptd1. SetForceCutoffStatus and SetInterupt1Status then
 * read those flags, together with the checkboxes, to enable the cutoff and priority controls. A
 * handler must therefore set the flags before calling these helpers. Other handlers gate the
 * forced cutoff settings by cutoff source and release mode, and Dispose releases the designer's
 * components.
 */
using System;
using System.Windows.Forms;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

namespace CaltaTor.TorroVio.CodeGenerator.Devices.DeviceRL78G1F
{
    public partial class PWM6Output : FunctionBase
    {
        #region Private methods
        /// <summary>
        /// Enables the channel 1 priority label and combo when at least one source is active. A
        /// register source counts only when both its stored flag and its interrupt checkbox are
        /// set, while overflow needs only its checkbox. Example: interruptb1 is true, chkINTTRDGRB1
        /// is unchecked and nothing else is set, so the result is false and priority stays
        /// disabled.
        /// </summary>
        private void SetInterupt1Status()
        {
            lblPriority1.Enabled = cmbINT1Priority.Enabled = ((interrupta1 && chkINTTRDGRA1.Checked) ||
                (interruptb1 && chkINTTRDGRB1.Checked) ||
                (interruptc1 && chkINTTRDGRC1.Checked) ||
                (interruptd1 && chkINTTRDGRD1.Checked) ||
                (chkINTOverFlow1.Checked));
        }


        private void rdoClock_CheckedChanged(object sender, EventArgs e)
        {
            // Both groups follow opposite values of the same radio button, so toggling it always
            // enables exactly one of them.
            grpInternalClock.Enabled = rdoInternalClock.Checked;
            grpExtClkEdge.Enabled = !rdoInternalClock.Checked;
            // Under this condition (channel "0", pin count other than "24", PIOR26 equal to "1")
            // the D0 duty checkbox needs the internal clock and a "general" register function. The
            // null check keeps ToString from running when nothing is selected.
            if ((Channel == "0") && (pincount != "24") && (PiorService.GetPiorValue(RelatedProject, "PIOR26") == "1"))
            {
                chkTRDGRD0.Enabled = rdoInternalClock.Checked && (cmbTRDGRD0RegFunc.SelectedAttach != null) && (cmbTRDGRD0RegFunc.SelectedAttach.ToString() == "general");
            }
        }

        /// <summary>
        /// Enable the output settings of the given channel
        /// </summary>
        private void SetOutput(string outputchannel)
        {
            bool chkstatus = false;
            // Each case sets the enabled state of one register's output-level and
            // initial-output-level labels and combos from its duty checkbox. For C and D registers
            // the register function must also be "general", otherwise those controls are forced
            // off whatever the checkbox says. An unknown channel name reaches default and changes
            // nothing.
            switch (outputchannel)
            {
                case "TMIOB0":
                    chkstatus = chkTRDGRB0.Checked;
                    lblOutputB0.Enabled = lblInitOutputB0.Enabled = lblOutputLevelB0.Enabled = cmbOutputLevelB0.Enabled  = cmbInitOutputLevelB0.Enabled = chkstatus;
                    break;
                case "TMIOC0":
                    if (cmbTRDGRC0RegFunc.SelectedAttach.ToString() == "general")
                    {
                        chkstatus = chkTRDGRC0.Checked;
                        lblOutputC0.Enabled = lblInitOutputC0.Enabled = lblOutputLevelC0.Enabled = cmbOutputLevelC0.Enabled = cmbInitOutputLevelC0.Enabled = chkstatus;
                    }
                    else
                    {
                        lblOutputC0.Enabled = lblInitOutputC0.Enabled = lblOutputLevelC0.Enabled = cmbOutputLevelC0.Enabled = cmbInitOutputLevelC0.Enabled = false;
                    }
                    break;
                case "TMIOD0":
                    if (cmbTRDGRD0RegFunc.SelectedAttach.ToString() == "general")
                    {
                        // The same PIOR26 condition as in rdoClock_CheckedChanged applies here. D0
                        // output controls also need the internal clock, so a checked D0 box under
                        // an external clock still leaves them disabled.
                        if ((Channel == "0") && (pincount != "24") && (PiorService.GetPiorValue(RelatedProject, "PIOR26") == "1"))
                        {
                            chkstatus = chkTRDGRD0.Checked && rdoInternalClock.Checked;
                        }
                        else
                        {
                            chkstatus = chkTRDGRD0.Checked;
                        }
                        lblOutputD0.Enabled = lblInitOutputD0.Enabled = lblOutputLevelD0.Enabled = cmbOutputLevelD0.Enabled = cmbInitOutputLevelD0.Enabled = chkstatus;
                    }
                    else
                    {
                        lblOutputD0.Enabled = lblInitOutputD0.Enabled = lblOutputLevelD0.Enabled = cmbOutputLevelD0.Enabled = cmbInitOutputLevelD0.Enabled = false;
                    }
                    break;
                case "TMIOB1":
                    chkstatus = chkTRDGRB1.Checked;
                    lblOutputB1.Enabled = lblInitOutputB1.Enabled = lblOutputLevelB1.Enabled = cmbOutputLevelB1.Enabled = cmbInitOutputLevelB1.Enabled = chkstatus;
                    break;
                case "TMIOC1":
                    if (cmbTRDGRC1RegFunc.SelectedAttach.ToString() == "general")
                    {
                        chkstatus = chkTRDGRC1.Checked;
                        lblOutputC1.Enabled = lblInitOutputC1.Enabled = lblOutputLevelC1.Enabled = cmbOutputLevelC1.Enabled = cmbInitOutputLevelC1.Enabled = chkstatus;
                    }
                    else
                    {
                        lblOutputC1.Enabled = lblInitOutputC1.Enabled = lblOutputLevelC1.Enabled = cmbOutputLevelC1.Enabled = cmbInitOutputLevelC1.Enabled = false;
                    }
                    break;
                case "TMIOD1":
                    if (cmbTRDGRD1RegFunc.SelectedAttach.ToString() == "general")
                    {
                        chkstatus = chkTRDGRD1.Checked;
                        lblOutputD1.Enabled = lblInitOutputD1.Enabled = lblOutputLevelD1.Enabled = cmbOutputLevelD1.Enabled = cmbInitOutputLevelD1.Enabled = chkstatus;
                    }
                    else
                    {
                        lblOutputD1.Enabled = lblInitOutputD1.Enabled = lblOutputLevelD1.Enabled = cmbOutputLevelD1.Enabled = cmbInitOutputLevelD1.Enabled = false;
                    }
                    break;

                default:
                    break;
            }
        }

        private void SetForceCutoffStatus()
        {
            // All six per-output cutoff settings, plus the ELC and INTP0 link controls, share this
            // single enable state.
            bool isenable = false;
            // A register counts only when both its stored flag and its duty checkbox are set. The
            // duty handler clears the flags of non-"general" registers, so those registers never
            // enable cutoff. Example: only chkTRDGRC1 is checked but its function is not
            // "general"; interruptc1 is false, so isenable stays false.
            if (((interruptb0 && chkTRDGRB0.Checked) ||
                (interruptc0 && chkTRDGRC0.Checked) ||
                (interruptd0 && chkTRDGRD0.Checked) ||
                (interruptb1 && chkTRDGRB1.Checked) ||
                (interruptc1 && chkTRDGRC1.Checked) ||
                (interruptd1 && chkTRDGRD1.Checked)))
            {
                isenable = true;
            }
            lblTRDIOB0Cutoff.Enabled = cmbTRDIOB0Cutoff.Enabled = isenable;
            lblTRDIOC0Cutoff.Enabled = cmbTRDIOC0Cutoff.Enabled = isenable;
            lblTRDIOD0Cutoff.Enabled = cmbTRDIOD0Cutoff.Enabled = isenable;
            lblTRDIOB1Cutoff.Enabled = cmbTRDIOB1Cutoff.Enabled = isenable;
            lblTRDIOC1Cutoff.Enabled = cmbTRDIOC1Cutoff.Enabled = isenable;
            lblTRDIOD1Cutoff.Enabled = cmbTRDIOD1Cutoff.Enabled  = isenable;
            chkElcLink.Enabled = lblLinkElc.Enabled = chkINTP0Link.Enabled = lblIntp0Cutoff.Enabled = isenable;
        }

        #endregion

        #region Private events

        /// <summary>
        /// Update interrupt and output channels when duty is checked
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">event</param>
        private void chkDuty_CheckedandEnabledChanged(object sender, EventArgs e)
        {
            // One handler serves all six duty checkboxes and dispatches on the sender's Name. A
            // renamed checkbox would fall through the switch and only the refresh calls at the end
            // would run.
            var selectedcheckbox = sender as CheckBox;

            if (selectedcheckbox != null)
            {
                switch (selectedcheckbox.Name)
                {
                    case "chkTRDGRB0":
                        // B registers have no register-function choice, so their duty, interrupt
                        // and actual-value controls simply follow the checkbox.
                        lblDutyB0.Enabled = txtDutyB0.Enabled = lblDutyB0Unit.Enabled = chkINTTRDGRB0.Enabled =
                            lblDutyB0ActualValue.Visible = chkTRDGRB0.Checked;
                        SetOutput("TMIOB0");
                        // The flag can be set after SetOutput because SetOutput reads the
                        // checkbox, not the flag. It must still be set before the refresh calls at
                        // the end of this handler.
                        interruptb0 = chkTRDGRB0.Checked;
                        break;
                    case "chkTRDGRC0":
                        if (cmbTRDGRC0RegFunc.SelectedAttach.ToString() == "general")
                        {
                            // With channel "0", pin count "24" and PIOR27 equal to "0", the C0
                            // controls keep their current state and only the interrupt flag is
                            // cleared. This keeps C0 out of the cutoff and priority calculations.
                            if (!Pincount.Equals("24") || (Channel != "0") || (PiorService.GetPiorValue(RelatedProject, "PIOR27") != "0"))
                            {
                                lblDutyC0.Enabled = txtDutyC0.Enabled = lblDutyC0Unit.Enabled = chkINTTRDGRC0.Enabled =
                                    lblDutyC0ActualValue.Visible = chkTRDGRC0.Checked;
                                interruptc0 = chkTRDGRC0.Checked;
                            }
                            else
                            {
                                interruptc0 = false;
                            }
                        }
                        else
                        {
                            // A non-"general" function disables C0's duty controls and clears its
                            // flag, whatever the checkbox state.
                            lblDutyC0.Enabled = txtDutyC0.Enabled = lblDutyC0Unit.Enabled = chkINTTRDGRC0.Enabled =
                                lblDutyC0ActualValue.Visible = false;
                            interruptc0 = false;  
                        }
                        SetOutput("TMIOC0");
                        break;
                    case "chkTRDGRD0":
                        if (cmbTRDGRD0RegFunc.SelectedAttach.ToString() == "general")
                        {
                            // Under the PIOR26 condition, D0's duty controls and flag need both
                            // the checkbox and the internal clock. Example: checked, with an
                            // external clock selected, gives false everywhere, so D0 does not
                            // enable cutoff.
                            if ((Channel == "0") && (pincount != "24") && (PiorService.GetPiorValue(RelatedProject, "PIOR26") == "1"))
                            {
                                lblDutyD0.Enabled = txtDutyD0.Enabled = lblDutyD0Unit.Enabled = chkINTTRDGRD0.Enabled = chkTRDGRD0.Checked && rdoInternalClock.Checked;
                                lblDutyD0ActualValue.Visible = (chkTRDGRD0.Checked && rdoInternalClock.Checked);
                                interruptd0 = chkTRDGRD0.Checked && rdoInternalClock.Checked;
                            }
                            else
                            {
                                lblDutyD0.Enabled = txtDutyD0.Enabled = lblDutyD0Unit.Enabled = chkINTTRDGRD0.Enabled =
                                    lblDutyD0ActualValue.Visible = chkTRDGRD0.Checked;
                                interruptd0 = chkTRDGRD0.Checked;
                            }
                        }
                        else
                        {
                            lblDutyD0.Enabled = txtDutyD0.Enabled = lblDutyD0Unit.Enabled = chkINTTRDGRD0.Enabled =
                                    lblDutyD0ActualValue.Visible = false;
                            interruptd0 = false;
                        }
                        SetOutput("TMIOD0");
                        break;
                    case "chkTRDGRB1":
                        lblDutyB1.Enabled = txtDutyB1.Enabled = lblDutyB1Unit.Enabled = chkINTTRDGRB1.Enabled =
                            lblDutyB1ActualValue.Visible = chkTRDGRB1.Checked;
                        SetOutput("TMIOB1");
                        interruptb1 = chkTRDGRB1.Checked;
                        break;
                    case "chkTRDGRC1":
                        if (cmbTRDGRC1RegFunc.SelectedAttach.ToString() == "general")
                        {
                            lblDutyC1.Enabled = txtDutyC1.Enabled = lblDutyC1Unit.Enabled = chkINTTRDGRC1.Enabled =
                                lblDutyC1ActualValue.Visible = chkTRDGRC1.Checked;
                            interruptc1 = chkTRDGRC1.Checked;
                            // trdioc1pwmused is kept equal to interruptc1 in both branches.
                            trdioc1pwmused = chkTRDGRC1.Checked;
                        }
                        else
                        {
                            lblDutyC1.Enabled = txtDutyC1.Enabled = lblDutyC1Unit.Enabled = chkINTTRDGRC1.Enabled =
                                    lblDutyC1ActualValue.Visible = false;
                            interruptc1 = false;
                            trdioc1pwmused = false;
                        }
                        SetOutput("TMIOC1");
                        break;
                    case "chkTRDGRD1":
                        if (cmbTRDGRD1RegFunc.SelectedAttach.ToString() == "general")
                        {
                            lblDutyD1.Enabled = txtDutyD1.Enabled = lblDutyD1Unit.Enabled = chkINTTRDGRD1.Enabled =
                                    lblDutyD1ActualValue.Visible = chkTRDGRD1.Checked;
                            interruptd1 = chkTRDGRD1.Checked;
                            // trdiod1pwmused is kept equal to interruptd1 in both branches.
                            trdiod1pwmused = chkTRDGRD1.Checked;
                        }
                        else
                        {
                            lblDutyD1.Enabled = txtDutyD1.Enabled = lblDutyD1Unit.Enabled = chkINTTRDGRD1.Enabled =
                                    lblDutyD1ActualValue.Visible = false;
                            interruptd1 = false;
                            trdiod1pwmused = false;
                        }
                        SetOutput("TMIOD1");
                        break;
                }

            }
            // These calls run for every sender, including an unmatched or non-CheckBox one, so
            // cutoff and priority states are always recalculated from the flags just updated.
            SetForceCutoffStatus(); 
            SetInterupt0Status();
            SetInterupt1Status();
        }

        private void cmbTRDGRmnRegFunc_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Dispatches on the sender's Name. A "general" function enables the matching duty
            // checkbox and any other function disables it. Cutoff is then refreshed, along with
            // the interrupt state of the register's own channel.
            var selectedcheckbox = sender as ComboBox;

            if (selectedcheckbox != null)
            {
                switch (selectedcheckbox.Name)
                {
                    case "cmbTRDGRC0RegFunc":
                        // This handler leaves the interrupt flags unchanged, so the refreshed
                        // cutoff and interrupt states reflect flags last set by the duty handler.
                        if (cmbTRDGRC0RegFunc.SelectedAttach.ToString() == "general")
                        {
                            chkTRDGRC0.Enabled = true;
                            SetForceCutoffStatus();
                            SetInterupt0Status();
                        }
                        else
                        {
                            chkTRDGRC0.Enabled = false;
                            SetForceCutoffStatus();
                            SetInterupt0Status();
                        }
                        break;

                    case "cmbTRDGRD0RegFunc":
                        if (cmbTRDGRD0RegFunc.SelectedAttach.ToString() == "general")
                        {
                            // Under the PIOR26 condition, the D0 checkbox is usable only while the
                            // internal clock is selected, matching rdoClock_CheckedChanged.
                            if ((Channel == "0") && (pincount != "24") && (PiorService.GetPiorValue(RelatedProject, "PIOR26") == "1"))
                            {
                                chkTRDGRD0.Enabled = rdoInternalClock.Checked;
                                SetForceCutoffStatus();
                                SetInterupt0Status();
                            }
                            else
                            {
                                chkTRDGRD0.Enabled = true;
                                SetForceCutoffStatus();
                                SetInterupt0Status();
                            }
                        }
                        else
                        {
                            chkTRDGRD0.Enabled = false;
                            SetForceCutoffStatus();
                            SetInterupt0Status();
                        }
                        break;

                    case "cmbTRDGRC1RegFunc":
                        if (cmbTRDGRC1RegFunc.SelectedAttach.ToString() == "general")
                        {
                            chkTRDGRC1.Enabled = true;
                            SetForceCutoffStatus();
                            SetInterupt1Status();
                        }
                        else
                        {
                            chkTRDGRC1.Enabled = false;
                            SetForceCutoffStatus();
                            SetInterupt1Status();
                        }
                        break;

                    case "cmbTRDGRD1RegFunc":
                        if (cmbTRDGRD1RegFunc.SelectedAttach.ToString() == "general")
                        {
                            chkTRDGRD1.Enabled = true;
                            SetForceCutoffStatus();
                            SetInterupt1Status();
                        }
                        else
                        {
                            chkTRDGRD1.Enabled = false;
                            SetForceCutoffStatus();
                            SetInterupt1Status();
                        }
                        break;
                }
            }
        }

        private void chkLink_CheckedChanged(object sender, EventArgs e)
        {
            var chk = sender as CheckBox;
            // lblLinkElc shows only when the ELC link box is checked and both elclinkTMRD0 and
            // elclinkTMRD1 hold the text "false". These fields are strings and are compared as
            // text.
            if ((sender as CheckBox).Name == "chkElcLink")
            {
                if ((chkElcLink.Checked) && (elclinkTMRD0 == "false") && (elclinkTMRD1 == "false"))
                {
                    lblLinkElc.Visible = true;
                }
                else
                {
                    lblLinkElc.Visible = false;
                }
            }
            if (chk.Name == "chkINTP0Link")
            {
                // A null intp0linkTMRD leaves the label untouched. A true value hides it, and a
                // false value makes it follow the INTP0 link checkbox.
                if (intp0linkTMRD.HasValue)
                {
                    if (!intp0linkTMRD.Value)
                    {
                        lblIntp0Cutoff.Visible = chkINTP0Link.Checked;
                    }
                    else
                    {
                        lblIntp0Cutoff.Visible = false;
                    }
                }
            }

        }

        #endregion

        private void chkINT0_CheckedChanged(object sender, EventArgs e)
        {
            // Recalculates channel 0 interrupt state whenever a channel 0 interrupt checkbox
            // changes.
            SetInterupt0Status();
        }

        private void chkINT1_CheckedChanged(object sender, EventArgs e)
        {
            // The result depends on both the checkbox and the stored flag, so a checkbox change
            // alone may leave priority disabled.
            SetInterupt1Status();
        }

        private void rdoPWMOPSource_CheckedChanged(object sender, EventArgs e)
        {
            // With no cutoff selected, all source warning labels are hidden, and every per-output
            // cutoff, edge, release and hazard control is disabled.
            if (rdoNOcutoff.Checked)
            {
                lblIntp0.Visible = lblCOMP0.Visible = lblElc.Visible = false;
                lblTRDIOB0.Enabled = cmbTRDIOB0.Enabled = lblTRDIOC0.Enabled = cmbTRDIOC0.Enabled = lblTRDIOD0.Enabled = cmbTRDIOD0.Enabled =
                lblTRDIOB1.Enabled = cmbTRDIOB1.Enabled = lblTRDIOC1.Enabled = cmbTRDIOC1.Enabled = lblTRDIOD1.Enabled = cmbTRDIOD1.Enabled = false;
                lbledge.Enabled = cmbedge.Enabled = lblReleaseMode.Enabled = cmbReleaseMode.Enabled =
                lblSoftwareReleaseTiming.Enabled = cmbSoftwareReleaseTiming.Enabled = chkhazard.Enabled = false;
            }
            else
            {
                // Any cutoff source enables the per-output cutoff combos, release mode and hazard.
                // Edge and software timing depend on the checks that follow.
                lblTRDIOB0.Enabled = cmbTRDIOB0.Enabled = lblTRDIOC0.Enabled = cmbTRDIOC0.Enabled = lblTRDIOD0.Enabled = cmbTRDIOD0.Enabled =
                lblTRDIOB1.Enabled = cmbTRDIOB1.Enabled = lblTRDIOC1.Enabled = cmbTRDIOC1.Enabled = lblTRDIOD1.Enabled = cmbTRDIOD1.Enabled = true;
                lblReleaseMode.Enabled = cmbReleaseMode.Enabled = chkhazard.Enabled = true;
                // The ELC source passes the "hardware" entry to SetItemInVisible, and the other
                // sources pass a different list. This runs before the release-mode check below, so
                // that check sees the updated list.
                if (rdoELC.Checked)
                {
                    cmbReleaseMode.SetItemInVisible(new object[] { "hardware" });
                }
                else
                {
                    cmbReleaseMode.SetItemInVisible(new object[] { string.Empty });
                }
                // Software release timing is enabled only while the current release mode is
                // "software".
                lblSoftwareReleaseTiming.Enabled = cmbSoftwareReleaseTiming.Enabled = cmbReleaseMode.SelectedAttach.ToString() == "software";
                // Edge settings are disabled only when ELC is checked and neither COMP0 nor INTP0
                // is. Example: with ELC selected alone the expression is false || false || false,
                // so edge is disabled.
                lbledge.Enabled = cmbedge.Enabled = rdoCOMP0.Checked || rdoINTP0.Checked ||(!rdoELC.Checked);

                // The INTP0 warning shows only when INTP0 is the source and intp0linkTMRD is known
                // to be false. A null value hides it.
                if ((rdoINTP0.Checked) && (intp0linkTMRD.HasValue) && (intp0linkTMRD == false))
                {
                    lblIntp0.Visible = true;
                }
                else
                {
                    lblIntp0.Visible = false;
                }
                // The COMP0 warning follows the same rule: comp0TMRD must be known and false.
                if ((rdoCOMP0.Checked) && (comp0TMRD.HasValue) && (comp0TMRD == false))
                {
                    lblCOMP0.Visible = true;
                }
                else
                {
                    lblCOMP0.Visible = false;
                }
                // Unlike lblLinkElc in chkLink_CheckedChanged, this label shows when either link
                // string is "false", not only when both are.
                if ((rdoELC.Checked) && ((elclinkTMRD0 == "false") || (elclinkTMRD1 == "false")))
                {
                    lblElc.Visible = true;
                }
                else
                {
                    lblElc.Visible = false;
                }
            }
            
        }

        private void cmbReleaseMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only "hardware" and "software" are handled. Any other release mode leaves the timing
            // controls in their current state.
            if (cmbReleaseMode.SelectedAttach.ToString() == "hardware")
            {
                cmbSoftwareReleaseTiming.Enabled = lblSoftwareReleaseTiming.Enabled = false;
            }
            else if (cmbReleaseMode.SelectedAttach.ToString() == "software")
            {
                cmbSoftwareReleaseTiming.Enabled = lblSoftwareReleaseTiming.Enabled = true;
            }
        }
        
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose, not from a finalizer,
            // and the base class is always disposed afterwards.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
