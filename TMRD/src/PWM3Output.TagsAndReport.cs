/*
 * Checks the PWM3 settings form, turns its controls into macro tags, interrupt names and handler
 * names for code generation, and builds the settings report for one timer channel. Every method
 * reads the same form state: the interrupta to interruptd flags, the checkboxes and combo boxes,
 * and Channel and ChannelInt, which pick the channel-specific tag names and bit values.
 * CheckInputCore runs the base checks first and then stops at the first rule that fails. The tag,
 * interrupt and function methods each build a new collection from the current state. The same
 * interrupt condition is written out in GetInuseExtendTag, GetInuseExtendInt and
 * GetInuseExtendFun, so editing only one copy would let the TMRDn_INT tag, the INTTMM vector and
 * the tmm handler name stop appearing together.
 */
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;
using System;
using System.Windows.Forms;

namespace CaltaTor.TorroVio.CodeGenerator.Devices.DeviceRL78G1F
{
    /// <summary>
    /// This class is for PWM3 mode operation using Interval timer function.
    /// </summary>   
    public partial class PWM3Output : FunctionBase
    {
        /// <summary>
        /// This method will Check input conditions for PWM3 output.
        /// </summary>
        /// <param name="canoutput">
        /// Should we output message.
        /// </param>
        /// <returns>
        /// <br>true : Check input success. </br>
        /// <br>false : Check input fail. </br>
        /// </returns>
        protected override bool CheckInputCore(bool canoutput)
        {
            // The base checks act as a gate: if they fail, none of the PWM3 rules below run and
            // the else branch returns false.
            if (base.CheckInputCore(canoutput))
            {
                // Only a radio button that is checked and has a recorded error counts, and only
                // while the internal clock is selected. The first such button ends the check, so
                // later buttons are never looked at.
                foreach (RadioButton rdocmd in this.rdoclklist)
                {
                    if (this.rdoInternalClock.Checked && !String.IsNullOrEmpty(this.ErrorProviderManager.GetError(rdocmd, ErrorProviderType.WhenExecOK)) && rdocmd.Checked == true)
                    {
                        // When canoutput is false the rule still fails and returns false, but no
                        // message is sent. Callers can use this to test validity without any
                        // user-facing output.
                        if (canoutput)
                        {
                            MessageAttachData attach = new MessageAttachData();
                            // The failing control goes into the message's attachment under
                            // "errorcontrol" so the message can be tied to that radio button.
                            attach.Add("errorcontrol", rdocmd);

                            // The HOCO radio gets a message with its placeholders filled in (xxx
                            // as fIH, yyy as 48/64, zzz as the fIH source label). Every other
                            // clock radio gets the generic NoClock message.
                            if (rdocmd.Name != "rdofHOCO")
                            {
                                this.SendMessage(ErrorMessageService.GetErrorMessage("NoClock", true), attach);
                            }
                            else
                            {
                                this.SendMessage(ErrorMessageService.GetErrorMessage("ClockSourceandValue", true).Replace("xxx", "fIH").Replace("yyy", "48/64").Replace("zzz", this.lblFihsource.Text), attach);
                            }
                        }
                        return false;
                    }
                }

                // At least one of the B, C or D channels must be in use. If all three flags are
                // false, the group's caption is put into the RegisterNotSelected message. No
                // control is attached here.
                if (!this.interruptb && !this.interruptc && !this.interruptd)
                {
                    if (canoutput)
                    {
                        MessageAttachData attach = new MessageAttachData();

                        this.SendMessage(ErrorMessageService.GetErrorMessage("RegisterNotSelected", true).Replace("xxx", this.grpPWMOutput.Text), attach);
                    }
                    return false;
                }

                // An error recorded on the INTP0 link checkbox blocks generation only while that
                // box is checked.
                if (!String.IsNullOrEmpty(this.ErrorProviderManager.GetError(this.chkINTP0Link, ErrorProviderType.WhenExecOK)) && this.chkINTP0Link.Checked == true)
                {
                    if (canoutput)
                    {
                        MessageAttachData attach = new MessageAttachData();
                        attach.Add("errorcontrol", this.chkINTP0Link);

                        this.SendMessage(ErrorMessageService.GetErrorMessage("CutOffConflict", true), attach);
                    }
                    return false;
                }
                // This conflict applies only on channel 0 with the internal clock and Duty3
                // checked. The message's xxx, yyy and zzz placeholders are filled with the Duty3
                // text, the external clock text and TMRD1.
                if (!String.IsNullOrEmpty(this.ErrorProviderManager.GetError(this.chkDuty3, ErrorProviderType.WhenExecOK)) && (this.chkDuty3.Checked && this.rdoInternalClock.Checked && this.Channel == "0"))
                {
                    if (canoutput)
                    {
                        MessageAttachData attach = new MessageAttachData();
                        attach.Add("errorcontrol", this.chkDuty3);

                        this.SendMessage(ErrorMessageService.GetErrorMessage("FunctionMutex", true).Replace("xxx", this.chkDuty3.Text).Replace("yyy", this.rdoExtClock.Text).Replace("zzz", "TMRD1"), attach);
                    }
                    return false;
                }

                // Reached only when the base checks and every rule above passed.
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Call this method to get PWM3 extend macro.
        /// </summary>
        /// <returns>
        /// Macro collection.
        /// </returns>        
        protected override TagCollection GetInuseExtendTag()
        {
            // Tags are added in a fixed order, and each key is added at most once per call. The
            // register-function, count-mode and TRDIOA to TRDIOD output tags are always present.
            // The other tags depend on the checked options.
            TagCollection tagCollection = new TagCollection();

            // This is the same interrupt condition used in GetInuseExtendInt and
            // GetInuseExtendFun. Interrupt A or any of B to D counts only when both its flag and
            // its checkbox are set, while overflow alone is enough.
            if ((this.interrupta && this.chkINTTRDGRA.Checked) || (this.interruptb && this.chkINTTRDGRB.Checked) || (this.interruptc && this.chkINTTRDGRC.Checked) || (this.interruptd && this.chkINTTRDGRD.Checked) || this.chkINTOverFlow.Checked)
            {
                tagCollection.Add("TMRDn_INT", string.Empty);
            }

            if (this.chkElcLink.Checked)
            {
                // Any Channel value other than "0" gets the TMM1 cutoff value.
                if (this.Channel == "0")
                {
                    tagCollection.Add("TMRD_ELC_LINK", "_02_TMM0_CUTOFF_ENABLED");
                }
                else
                {
                    tagCollection.Add("TMRD_ELC_LINK", "_20_TMM1_CUTOFF_ENABLED");
                }
            }

            // The selected attach string is matched by substring, so any value containing
            // "general" picks general mode and anything else picks buffer mode.
            if (this.cmbTRDGRCRegFunc.SelectedAttach.ToString().Contains("general"))
            {
                tagCollection.Add("TMRD_TRDGRC_REGISTER_FUNCTION", "_00_TMM_TMGRC" + this.Channel + "_GENERAL");
            }
            else
            {
                // The bit value shifts by two places per channel: ChannelInt 0 gives 0x10,
                // formatted as "_10_TMM_TMGRC0_BUFFER", and ChannelInt 1 gives 0x10 * 4 = 0x40,
                // giving "_40_TMM_TMGRC1_BUFFER". X2 with the invariant culture always yields
                // uppercase hex with at least two digits.
                tagCollection.Add("TMRD_TRDGRC_REGISTER_FUNCTION", "_" + ((int)(0x10 * Math.Pow(0x02, this.ChannelInt * 2))).ToString("X2", CultureService.Service.InvariantCulture) + "_TMM_TMGRC" + this.Channel + "_BUFFER");
            }

            if (this.cmbTRDGRDRegFunc.SelectedAttach.ToString().Contains("general"))
            {
                tagCollection.Add("TMRD_TRDGRD_REGISTER_FUNCTION", "_00_TMM_TMGRD" + this.Channel + "_GENERAL");
            }
            else
            {
                // Same scheme as TRDGRC with base 0x20: channel 0 gives "_20", channel 1 gives
                // 0x80 and "_80".
                tagCollection.Add("TMRD_TRDGRD_REGISTER_FUNCTION", "_" + ((int)(0x20 * Math.Pow(0x02, this.ChannelInt * 2))).ToString("X2", CultureService.Service.InvariantCulture) + "_TMM_TMGRD" + this.Channel + "_BUFFER");
            }

            // Shifts one place per channel: ChannelInt 0 gives "_04_TMM_TM0_COUNT_CONTINUES" and
            // ChannelInt 1 gives 0x08, "_08_TMM_TM1_COUNT_CONTINUES".
            tagCollection.Add("TMRD_COUNT_CONTINUES_MODE", "_" + ((int)(0x04 * Math.Pow(0x02, this.ChannelInt))).ToString("X2", CultureService.Service.InvariantCulture) + "_TMM_TM" + this.Channel + "_COUNT_CONTINUES");

            // The mode tags for B, C and D shift four places per channel. For B, ChannelInt 0
            // gives "_01" and ChannelInt 1 gives 0x10, "_10". No mode tag is added for an unused
            // or unchecked output.
            if (this.interruptb && this.chkDuty1.Checked)
            {
                tagCollection.Add("TMRD_TRDIOB_MODE", "_" + ((int)(0x01 * Math.Pow(0x02, this.ChannelInt * 4))).ToString("X2", CultureService.Service.InvariantCulture) + "_TMM_TMIOB" + this.Channel + "_PWM_MODE");
            }

            if (this.interruptc && this.chkDuty2.Checked)
            {
                tagCollection.Add("TMRD_TRDIOC_MODE", "_" + ((int)(0x02 * Math.Pow(0x02, this.ChannelInt * 4))).ToString("X2", CultureService.Service.InvariantCulture) + "_TMM_TMIOC" + this.Channel + "_PWM_MODE");
            }

            if (this.interruptd && this.chkDuty3.Checked)
            {
                tagCollection.Add("TMRD_TRDIOD_MODE", "_" + ((int)(0x04 * Math.Pow(0x02, this.ChannelInt * 4))).ToString("X2", CultureService.Service.InvariantCulture) + "_TMM_TMIOD" + this.Channel + "_PWM_MODE");
            }

            // TRDIOA is always added as output-disabled, with the same bit as TRDIOB mode ("_01"
            // or "_10").
            tagCollection.Add("TMRD_TRDIOA_OUTPUT", "_" + ((int)(0x01 * Math.Pow(0x02, this.ChannelInt * 4))).ToString("X2", CultureService.Service.InvariantCulture) + "_TMM_TMIOA" + this.Channel + "_OUTPUT_DISABLE");

            // An enabled output uses the "_00" value. A disabled one uses a four-place-shifted
            // bit: for B, 0x02 on channel 0 and 0x20 on channel 1. C uses 0x04 or 0x40, and D uses
            // 0x08 or 0x80.
            if (this.interruptb && this.chkDuty1.Checked)
            {
                tagCollection.Add("TMRD_TRDIOB_OUTPUT", "_00_TMM_TMIOB" + this.Channel + "_OUTPUT_ENABLE");
            }
            else
            {
                tagCollection.Add("TMRD_TRDIOB_OUTPUT", "_" + ((int)(0x02 * Math.Pow(0x02, this.ChannelInt * 4))).ToString("X2", CultureService.Service.InvariantCulture) + "_TMM_TMIOB" + this.Channel + "_OUTPUT_DISABLE");
            }

            if (this.interruptc && this.chkDuty2.Checked)
            {
                tagCollection.Add("TMRD_TRDIOC_OUTPUT", "_00_TMM_TMIOC" + this.Channel + "_OUTPUT_ENABLE");
            }
            else
            {
                tagCollection.Add("TMRD_TRDIOC_OUTPUT", "_" + ((int)(0x04 * Math.Pow(0x02, this.ChannelInt * 4))).ToString("X2", CultureService.Service.InvariantCulture) + "_TMM_TMIOC" + this.Channel + "_OUTPUT_DISABLE");
            }

            if (this.interruptd && this.chkDuty3.Checked)
            {
                tagCollection.Add("TMRD_TRDIOD_OUTPUT", "_00_TMM_TMIOD" + this.Channel + "_OUTPUT_ENABLE");
            }
            else
            {
                tagCollection.Add("TMRD_TRDIOD_OUTPUT", "_" + ((int)(0x08 * Math.Pow(0x02, this.ChannelInt * 4))).ToString("X2", CultureService.Service.InvariantCulture) + "_TMM_TMIOD" + this.Channel + "_OUTPUT_DISABLE");
            }

            // An initial-output tag is added only for outputs in use. A selection containing
            // "nonactive" gives the L value "_00". Any other selection gives H, whose bit for B is
            // 0x02 or 0x20.
            if (this.interruptb && this.chkDuty1.Checked)
            {
                if (this.cmbInitOutputLevelB.SelectedAttach.ToString().Contains("nonactive"))
                {
                    tagCollection.Add("TMRD_TRDIOB_INITIAL_OUTPUT", "_00_TMM_TMIOB" + this.Channel + "_INITIAL_OUTPUT_L");
                }
                else
                {
                    tagCollection.Add("TMRD_TRDIOB_INITIAL_OUTPUT", "_" + ((int)(0x02 * Math.Pow(0x02, this.ChannelInt * 4))).ToString("X2", CultureService.Service.InvariantCulture) + "_TMM_TMIOB" + this.Channel + "_INITIAL_OUTPUT_H");
                }
            }

            // For C and D, the initial output level is also needed only when that register is in
            // general mode. In buffer mode, TRDIOC and TRDIOD initial output tags are left out
            // even if the duty box is checked.
            if (this.cmbTRDGRCRegFunc.SelectedAttach.ToString().Contains("general") && this.chkDuty2.Checked && this.interruptc)
            {
                if (this.cmbInitOutputLevelC.SelectedAttach.ToString().Contains("nonactive"))
                {
                    tagCollection.Add("TMRD_TRDIOC_INITIAL_OUTPUT", "_00_TMM_TMIOC" + this.Channel + "_INITIAL_OUTPUT_L");
                }
                else
                {
                    tagCollection.Add("TMRD_TRDIOC_INITIAL_OUTPUT", "_" + ((int)(0x04 * Math.Pow(0x02, this.ChannelInt * 4))).ToString("X2", CultureService.Service.InvariantCulture) + "_TMM_TMIOC" + this.Channel + "_INITIAL_OUTPUT_H");
                }
            }

            if (this.cmbTRDGRDRegFunc.SelectedAttach.ToString().Contains("general") && this.chkDuty3.Checked && this.interruptd)
            {
                if (this.cmbInitOutputLevelD.SelectedAttach.ToString().Contains("nonactive"))
                {
                    tagCollection.Add("TMRD_TRDIOD_INITIAL_OUTPUT", "_00_TMM_TMIOD" + this.Channel + "_INITIAL_OUTPUT_L");
                }
                else
                {
                    tagCollection.Add("TMRD_TRDIOD_INITIAL_OUTPUT", "_" + ((int)(0x08 * Math.Pow(0x02, this.ChannelInt * 4))).ToString("X2", CultureService.Service.InvariantCulture) + "_TMM_TMIOD" + this.Channel + "_INITIAL_OUTPUT_H");
                }
            }

            // When pwmop_inuse holds a value that is not empty, not "false" and not this channel's
            // number, only the marker tag is added. None of the OPCTL0 tags below are produced,
            // whatever the cutoff radios say.
            if (!String.IsNullOrEmpty(this.pwmop_inuse) && this.pwmop_inuse != "false" && this.pwmop_inuse != this.Channel)
            {
                tagCollection.Add("TMRD_PWMOP_INUSE", "");
            }
            else if (this.rdoNOcutoff.Checked)
            {
                // The no-cutoff case adds both a source value of "_00" and a marker tag with an
                // empty value.
                tagCollection.Add("TMRD_OPCTL0_SOURCE", "_00_TMM_PWMOP_NO_CUTOFF");
                tagCollection.Add("TMRD_PWMOP_NO_CUTOFF", "");
            }
            else
            {
                // If none of COMP0, INTP0 or ELC is checked, no source tag is added, but the
                // hazard, edge and release tags are still added.
                if (this.rdoCOMP0.Checked)
                {
                    tagCollection.Add("TMRD_OPCTL0_SOURCE", "_08_TMM_PWMOP_COMP_CUTOFF");
                }
                else if (this.rdoINTP0.Checked)
                {
                    tagCollection.Add("TMRD_OPCTL0_SOURCE", "_10_TMM_PWMOP_INTP_CUTOFF");
                }
                else if (this.rdoELC.Checked)
                {
                    tagCollection.Add("TMRD_OPCTL0_SOURCE", "_18_TMM_PWMOP_ELC_CUTOFF");
                }

                if (this.chkhazard.Checked)
                {
                    tagCollection.Add("TMRD_OPCTL0_HAZARD", "_40_TMM_PWMOP_HAZARD_ENASBLE");
                }
                else
                {
                    tagCollection.Add("TMRD_OPCTL0_HAZARD", "_00_TMM_PWMOP_HAZARD_DIASBLE");
                }

                if (this.cmbedge.SelectedAttach.ToString().Contains("FallingRelease"))
                {
                    tagCollection.Add("TMRD_OPCTL0_EDGE", "_00_TMM_PWMOP_FALLING_RELEASE");
                }
                else
                {
                    tagCollection.Add("TMRD_OPCTL0_EDGE", "_20_TMM_PWMOP_RISING_RELEASE");
                }

                // Hardware release adds only the release tag. Software release also adds a timing
                // tag, immediate ("_00") or conditional ("_04"), before the release tag "_01".
                if (this.cmbReleaseMode.SelectedAttach.ToString().Contains("hardware"))
                {
                    tagCollection.Add("TMRD_OPCTL0_RELEASE", "_00_TMM_PWMOP_HARDWARE_RELEAS");
                }
                else
                {
                    if (this.cmbSoftwareReleaseTiming.SelectedAttach.ToString().Contains("Immediately"))
                    {
                        tagCollection.Add("TMRD_OPCTL0_SOFT_TIMMING", "_00_TMM_PWMOP_SOFT_IMMEDIAT_RELEASE");
                    }
                    else
                    {
                        tagCollection.Add("TMRD_OPCTL0_SOFT_TIMMING", "_04_TMM_PWMOP_SOFT_CONDITION_RELEASE");
                    }
                    tagCollection.Add("TMRD_OPCTL0_RELEASE", "_01_TMM_PWMOP_SOFTWARE_RELEAS");
                }
            }

            return tagCollection;

        }

        /// <summary>
        /// This method will generate report. 
        /// </summary>
        /// <returns>
        /// Report Info
        /// </returns>
        protected override ReportInfoCollection GetReportCore()
        {
            // Report entries appear in the order of the GenerateReport calls below. Some entries
            // depend on the interrupt flags and the cutoff settings.
            ReportInfoCollection reportInfoCollection = new ReportInfoCollection();

            // Group overloads take a whole group box or checkbox. The longer overload takes label
            // text, a second text, the value control, a unit and a trailing actual-value text.
            this.GenerateReport(reportInfoCollection, this.grpCountSource);

            // Only the clock-settings group that matches the selected count source is reported. If
            // neither radio is checked, neither group is reported.
            if (this.rdoInternalClock.Checked)
            {
                this.GenerateReport(reportInfoCollection, this.grpInternalClock);
            }
            else if (this.rdoExtClock.Checked)
            {
                this.GenerateReport(reportInfoCollection, this.grpExtClkEdge);
            }

            this.GenerateReport(reportInfoCollection, this.lblCounterOperation.Text, string.Empty, this.cmbConOper, string.Empty, string.Empty);

            // Both register-function rows use the group caption with the register label appended
            // in parentheses.
            this.GenerateReport(reportInfoCollection, this.grpREGFunction.Text + " (", this.lblTRDGRCRegFunc.Text + ")", this.cmbTRDGRCRegFunc, string.Empty, string.Empty);

            this.GenerateReport(reportInfoCollection, this.grpREGFunction.Text + " (", this.lblTRDGRDRegFunc.Text + ")", this.cmbTRDGRDRegFunc, string.Empty, string.Empty);

            // The period row takes its unit from the period unit combo's selected item, and a
            // space is put in front of the actual value label.
            this.GenerateReport(reportInfoCollection, this.lblPeriod.Text, string.Empty, this.txtPeriod, this.cmbPeriodUnit.SelectedItem.ToString(), " " + this.lblPeriodActualValue.Text);

            // Each duty row is reported only for an output whose flag is set. The flag alone
            // decides this, not whether its duty checkbox is checked.
            if (this.interruptb)
            {
                this.GenerateReport(reportInfoCollection, this.lblDuty1.Text + " (", this.chkDuty1.Text + ")", this.txtDuty1, this.lblDuty1Unit.Text, " " + this.lblDuty1ActualValue.Text);
            }

            if (this.interruptc)
            {
                this.GenerateReport(reportInfoCollection, this.lblDuty2.Text + " (", this.chkDuty2.Text + ")", this.txtDuty2, this.lblDuty2Unit.Text, " " + this.lblDuty2ActualValue.Text);
            }

            if (this.interruptd)
            {
                this.GenerateReport(reportInfoCollection, this.lblDuty3.Text + " (", this.chkDuty3.Text + ")", this.txtDuty3, this.lblDuty3Unit.Text, " " + this.lblDuty3ActualValue.Text);
            }

            // For each output in use, both the initial level and the output level are reported,
            // labelled with that output's name.
            if (this.interruptb)
            {
                this.GenerateReport(reportInfoCollection, this.lblInitOutputB.Text + " (", this.lblOutputB.Text + ")", this.cmbInitOutputLevelB, string.Empty, string.Empty);
                this.GenerateReport(reportInfoCollection, this.lblOutputLevelB.Text + " (", this.lblOutputB.Text + ")", this.cmbOutputLevelB, string.Empty, string.Empty);
            }

            if (this.interruptc)
            {
                this.GenerateReport(reportInfoCollection, this.lblInitOutputC.Text + " (", this.lblOutputC.Text + ")", this.cmbInitOutputLevelC, string.Empty, string.Empty);
                this.GenerateReport(reportInfoCollection, this.lblOutputLevelC.Text + " (", this.lblOutputC.Text + ")", this.cmbOutputLevelC, string.Empty, string.Empty);
            }

            if (this.interruptd)
            {
                this.GenerateReport(reportInfoCollection, this.lblInitOutputD.Text + " (", this.lblOutputD.Text + ")", this.cmbInitOutputLevelD, string.Empty, string.Empty);
                this.GenerateReport(reportInfoCollection, this.lblOutputLevelD.Text + " (", this.lblOutputD.Text + ")", this.cmbOutputLevelD, string.Empty, string.Empty);
            }

            // Link and cutoff-level rows appear only when at least one of B, C or D is in use.
            if (this.interruptb || this.interruptc || this.interruptd)
            {
                this.GenerateReport(reportInfoCollection, this.chkElcLink);

                this.GenerateReport(reportInfoCollection, this.chkINTP0Link);

                this.GenerateReport(reportInfoCollection, this.lblTRDIOBCutoff.Text, string.Empty, this.cmbTRDIOBCutoff, string.Empty, string.Empty);
                // Because && binds tighter than ||, this reads as (24 pins, channel 0 and PIOR27
                // equal to "1") or channel 1. So channel 1 always reports the TRDIOC row.
                if (this.Pincount.Equals("24") && this.Channel == "0" && CodeGeneratorEngine.Service.PiorService.GetPiorValue(RelatedProject, "PIOR27") == "1" || this.Channel == "1")
                {
                    this.GenerateReport(reportInfoCollection, this.lblTRDIOCCutoff.Text, string.Empty, this.cmbTRDIOCCutoff, string.Empty, string.Empty);
                }
                this.GenerateReport(reportInfoCollection, this.lblTRDIODCutoff.Text, string.Empty, this.cmbTRDIODCutoff, string.Empty, string.Empty);
            }

            this.GenerateReport(reportInfoCollection, this.grpPWMOP);

            // Edge, release mode and hazard are reported only when a cutoff source is chosen.
            // Software release timing is added only when the release mode contains "software".
            if (!this.rdoNOcutoff.Checked)
            {
                this.GenerateReport(reportInfoCollection, this.lbledge.Text, string.Empty, this.cmbedge, string.Empty, string.Empty);

                this.GenerateReport(reportInfoCollection, this.lblReleaseMode.Text, string.Empty, this.cmbReleaseMode, string.Empty, string.Empty);

                if (this.cmbReleaseMode.SelectedAttach.ToString().Contains("software"))
                {
                    this.GenerateReport(reportInfoCollection, this.lblSoftwareReleaseTiming.Text, string.Empty, this.cmbSoftwareReleaseTiming, string.Empty, string.Empty);
                }

                this.GenerateReport(reportInfoCollection, this.chkhazard);
            }

            // This matches the marker case in GetInuseExtendTag, or any cutoff being enabled. The
            // TRDIOC row follows the same pin and PIOR27 condition as above.
            if ((!String.IsNullOrEmpty(this.pwmop_inuse) && this.pwmop_inuse != "false" && this.pwmop_inuse != this.Channel) || !this.rdoNOcutoff.Checked)
            {
                this.GenerateReport(reportInfoCollection, this.lblTRDIOB0.Text, this.grpPWMOP.Text, this.cmbTRDIOB0, string.Empty, string.Empty);
                if (this.Pincount.Equals("24") && this.Channel == "0" && CodeGeneratorEngine.Service.PiorService.GetPiorValue(RelatedProject, "PIOR27") == "1" || this.Channel == "1")
                {
                    this.GenerateReport(reportInfoCollection, this.lblTRDIOC0.Text, this.grpPWMOP.Text, this.cmbTRDIOC0, string.Empty, string.Empty);
                }
                this.GenerateReport(reportInfoCollection, this.lblTRDIOD0.Text, this.grpPWMOP.Text, this.cmbTRDIOD0, string.Empty, string.Empty);
            }

            // Each compare-match interrupt checkbox is reported only for its own channel flag. The
            // overflow checkbox is always reported.
            if (this.interrupta)
            {
                this.GenerateReport(reportInfoCollection, this.chkINTTRDGRA);
            }

            if (this.interruptb)
            {
                this.GenerateReport(reportInfoCollection, this.chkINTTRDGRB);
            }

            if (this.interruptc)
            {
                this.GenerateReport(reportInfoCollection, this.chkINTTRDGRC);
            }

            if (this.interruptd)
            {
                this.GenerateReport(reportInfoCollection, this.chkINTTRDGRD);
            }

            this.GenerateReport(reportInfoCollection, this.chkINTOverFlow);

            // The priority row appears for B, C or D in use, or for overflow checked. Interrupt A
            // alone does not bring it in.
            if (this.interruptb || this.interruptc || this.interruptd || this.chkINTOverFlow.Checked)
            {
                this.GenerateReport(reportInfoCollection, this.lblPriority.Text, string.Empty, this.cmbINTPriority, string.Empty, string.Empty);
            }

            return reportInfoCollection;
        }

        /// <summary>
        /// This method gets inuse extended int, for interrupt overflow event or cmp match event.
        /// </summary>
        /// <returns>
        /// Int collection.
        /// </returns>
        protected override IntCollection GetInuseExtendInt()
        {
            // The vector name comes from Channel, for example "INTTMM0" on channel 0.
            IntCollection intCollection = new IntCollection();

            if ((this.interrupta && this.chkINTTRDGRA.Checked) || (this.interruptb && this.chkINTTRDGRB.Checked) || (this.interruptc && this.chkINTTRDGRC.Checked) || (this.interruptd && this.chkINTTRDGRD.Checked) || this.chkINTOverFlow.Checked)
            {
                intCollection.Add("INTTMM" + this.Channel);
                // Registers the default handler name for the vector in the related project. The
                // name "tmm" + Channel + "_interrupt" must match the function name added in
                // GetInuseExtendFun.
                InterruptService.SetInterruptFunctionDefaultName("INTTMM" + this.Channel, "tmm" + this.Channel + "_interrupt", this.RelatedProject);
            }

            return intCollection;
        }

        /// <summary>
        /// Unlike GetInuseExtendInt, this lists the channel's vector and registers its default
        /// handler name without checking any interrupt options.
        /// </summary>
        protected override IntCollection GetExtendAllIntCollection()
        {
            IntCollection intCollection = new IntCollection();

            intCollection.Add("INTTMM" + this.Channel);
            InterruptService.SetInterruptFunctionDefaultName("INTTMM" + this.Channel, "tmm" + this.Channel + "_interrupt", this.RelatedProject);

            return intCollection;
        }
        /// <summary>
        /// This method gets inuse extended fun, for interrupt overflow event or cmp match event.
        /// </summary>
        /// <returns>
        /// Fun collection.
        /// </returns>
        protected override FunCollection GetInuseExtendFun()
        {
            FunCollection funCollection = new FunCollection();

            // When the shared interrupt condition holds, the handler name added here matches the
            // one registered for the INTTMM vector, so the vector and its function are listed
            // together.
            if ((this.interrupta && this.chkINTTRDGRA.Checked) || (this.interruptb && this.chkINTTRDGRB.Checked) || (this.interruptc && this.chkINTTRDGRC.Checked) || (this.interruptd && this.chkINTTRDGRD.Checked) || this.chkINTOverFlow.Checked)
            {
                funCollection.Add("tmm" + this.Channel + "_interrupt");
            }

            return funCollection;
        }
    }
}
