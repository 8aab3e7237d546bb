/*
 * Keeps a timer channel's PWM settings panel in step with project-wide state, and turns the
 * panel's values into register writes. SetExtendInfo reads several sources and uses them to enable
 * controls, show warnings and set error markers: project options, INTP0 and ELC usage, the VCOUT0
 * pin, PIOR settings and the fHOCO frequency. GetExtendInfoCore pushes pin directions back to the
 * pin model and can release the shared cutoff option. GetInuseExtendReigsterSet derives
 * compare-register values from the period and duty fields. The "TMRD_CUTOFF_INUSE" option holds an
 * owning channel number, "false" or nothing, and decides which channel may configure cutoff.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents;

namespace CaltaTor.TorroVio.CodeGenerator.Devices.DeviceRL78G1F
{
    public partial class PWM3Output : FunctionBase
    {
        /// <summary>
        /// Set extend properties
        /// </summary>
        /// <param name="globalvars"></param>
        protected override void SetExtendInfo(IDictionary<string, string> globalvars)
        {
            base.SetExtendInfo(globalvars);
            #region get ELC intp0 TMRD inuse
            SerializableData data = OptionsService.GetOptions(this.RelatedProject);
            // The result is nullable; null hides lblIntp0 in the cutoff block below and leaves
            // lblIntp0Cutoff's visibility unchanged further down.
            intp0linkTMRD = InterruptService.GetInterruptInuse("INTP0", this.RelatedProject);
            if (this.Channel == "0")
            {
                // The IDictionary indexer throws KeyNotFoundException if the key is absent. Only
                // the current channel's ELC field is refreshed, and the later checks compare it
                // with the string "false".
                elclinkTMRD0 = globalvars["ELC_TMRD0"];

            }
            else
            {
                elclinkTMRD1 = globalvars["ELC_TMRD1"];
            }
            #endregion
            #region set comp0 inuse
            // This is true only when the mutex lookup for VCOUT0 returns "VCOUT0" itself; any
            // other result counts as not available.
            comp0TMRD = PinService.GetMutexPin("VCOUT0", true, this.RelatedProject) == "VCOUT0";
            #endregion
            #region get TMRD_PWMOPF
            pwmop_inuse = data.GetData<string>("TMRD_CUTOFF_INUSE");
            bool temp;
            // When another channel owns the cutoff, every cutoff choice is locked and the info
            // label names the owner. For example, if the owner is "1" and this channel is "0",
            // "[TMRD]" becomes "TMRD1". An empty value, "false" or this channel's own number
            // unlocks the controls.
            if (!string.IsNullOrEmpty(pwmop_inuse)  && pwmop_inuse != "false" && pwmop_inuse != this.Channel)
            {
                lblPWMOPinfo.Visible = true;
                lblPWMOPinfo.Text = lblPWMOPinfo.Text.Replace("[TMRD]", "TMRD" + pwmop_inuse);
                rdoNOcutoff.Enabled = false;
                rdoCOMP0.Enabled = lblCOMP0.Visible = false;
                rdoINTP0.Enabled = lblIntp0.Visible = false;
                rdoELC.Enabled = lblElc.Visible = false;
                lbledge.Enabled = cmbedge.Enabled = lblReleaseMode.Enabled = cmbReleaseMode.Enabled = lblSoftwareReleaseTiming.Enabled 
                    = cmbSoftwareReleaseTiming.Enabled = chkhazard.Enabled = false;
            }
            else
            {
                lblPWMOPinfo.Visible = false;
                rdoNOcutoff.Enabled = true;
                rdoCOMP0.Enabled =true;
                // The warning appears only when COMP0 is selected and VCOUT0 is known to be
                // unavailable. A null state shows no warning.
                lblCOMP0.Visible = rdoCOMP0.Checked && comp0TMRD != null && !comp0TMRD.Value;

                rdoINTP0.Enabled = true;
                lblIntp0.Visible = rdoINTP0.Checked && intp0linkTMRD != null && !intp0linkTMRD.Value;

                rdoELC.Enabled = true;
                if (this.Channel == "0")
                {
                    // The ELC warning is per channel and shows only when the ELC source is chosen
                    // and this channel's ELC entry is the string "false".
                    lblElc.Visible = rdoELC.Checked && elclinkTMRD0 == "false";
                }
                else
                {
                    lblElc.Visible = rdoELC.Checked && elclinkTMRD1 == "false";
                }
                // The software release timing controls are usable only when the release mode's
                // attached value is "software".
                lblSoftwareReleaseTiming.Enabled = cmbSoftwareReleaseTiming.Enabled = cmbReleaseMode.SelectedAttach.ToString() == "software";
                // Edge selection applies only to COMP0 or INTP0 cutoff, so it is disabled for
                // no-cutoff and for ELC.
                lbledge.Enabled = cmbedge.Enabled = (!rdoNOcutoff.Checked && !rdoELC.Checked);
                // Release mode and hazard output need some cutoff source, so they are enabled
                // whenever no-cutoff is not selected.
                lblReleaseMode.Enabled = cmbReleaseMode.Enabled = chkhazard.Enabled = temp = (!rdoNOcutoff.Checked);
            }
            #endregion
            SetPWMOPForceCutoffStatus();
            // With fhoco at exactly 48.0 or 64.0, only the fHOCO radio stays usable. Every other
            // clock radio gets a "NoClock" error and AutoCheck off, so clicking it no longer
            // selects it. Otherwise the reverse holds, and fHOCO is flagged instead. The
            // comparison is an exact double equality.
            if (fhoco == 48.0 || fhoco == 64.0)
            {
                foreach (var item in rdoclklist)
                {
                    if (item.Name != "rdofHOCO")
                    {
                        this.ErrorProviderManager.SetError(item, ErrorMessageService.GetErrorMessage("NoClock"), ErrorProviderType.UpdateModel);
                        item.AutoCheck = false;
                    }
                }
                this.ErrorProviderManager.SetError(rdofHOCO, string.Empty, ErrorProviderType.UpdateModel);
                rdofHOCO.AutoCheck = true;
            }
            else
            {
                foreach (var item in rdoclklist)
                {
                    if (item.Name != "rdofHOCO")
                    {
                        this.ErrorProviderManager.SetError(item, string.Empty, ErrorProviderType.UpdateModel);
                        item.AutoCheck = true;
                    }
                }
                // The message template's placeholders are filled with "fIH", "48/64" and the
                // current fIH source label text.
                this.ErrorProviderManager.SetError(rdofHOCO, ErrorMessageService.GetErrorMessage("ClockSourceandValue").Replace("xxx", "fIH").Replace("yyy", "48/64").Replace("zzz", lblFihsource.Text), ErrorProviderType.UpdateModel);
                rdofHOCO.AutoCheck = false;
            }
            // The shared timer component refreshes after the clock error markers above have been
            // updated.
            this.NormalTimerComponent.RefreshUI(false);
            if (this.Channel == "0")
            {
                // This mirrors the ELC cutoff warning, but for the ELC link checkbox in the
                // release area.
                lblLinkElc.Visible = chkElcLink.Checked && elclinkTMRD0 == "false";
            }
            else
            {
                lblLinkElc.Visible = chkElcLink.Checked && elclinkTMRD1 == "false";
            }
            // When INTP0 usage is unknown (null), this label keeps whatever visibility it already
            // had.
            if (intp0linkTMRD!=null)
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
            if (this.Channel == "0")
            {
                // Channel 0 on a non-24-pin device with PIOR26 at "1" marks duty output D as
                // conflicting with the external clock on TMRD1 when trdclkused is "true", and
                // clears that marker otherwise. Without those PIOR/pin conditions, the marker is
                // left untouched.
                if (trdclkused == "true")
                {
                    if (this.pincount != "24" && PiorService.GetPiorValue(this.RelatedProject, "PIOR26") == "1")
                    {
                        ErrorProviderManager.SetError(chkDuty3, ErrorMessageService.GetErrorMessage("FunctionMutex").Replace("xxx", chkDuty3.Text).Replace("yyy", rdoExtClock.Text).Replace("zzz", "TMRD1"), ErrorProviderType.UpdateModel);
                    }
                }
                else
                {
                    if (this.pincount != "24" && PiorService.GetPiorValue(this.RelatedProject, "PIOR26") == "1")
                    {
                        ErrorProviderManager.SetError(chkDuty3, string.Empty, ErrorProviderType.UpdateModel);
                    }
                }
            }
            else
            {
                // Channel 1 only clears a ValueOutRange error on the external clock radio here,
                // when the TMCLK mutex text contains TMIOD0; it never sets one.
                if (this.pincount != "24" && PiorService.GetPiorValue(this.RelatedProject, "PIOR26") == "1" && PinService.GetMutexPin("TMCLK", this.RelatedProject).ToString().Contains("TMIOD0"))
                        ErrorProviderManager.SetError(rdoExtClock, string.Empty, ErrorProviderType.ValueOutRange);         
            }
            //Check PIOR27 RL78/G1H add
            if (pincount.Equals("24") && this.Channel == "0" && PiorService.GetPiorValue(this.RelatedProject, "PIOR27") == "1")
            {
                // With PIOR27 at "1" on the 24-pin device, channel 0's output C conflicts with
                // TMIOA1 on P13. The checkbox is flagged and AutoCheck is turned off, and the
                // MouseDown handler is attached.
                if (PinService.GetMutexPin("P13", true, this.RelatedProject).Contains("TMIOA1"))
                {
                    this.ErrorProviderManager.SetError(chkDuty2, this.GetAllPinConflictString(this.GetPinMutexMessage("TMIOC0", "TMIOA1"), false), ErrorProviderType.ValueOutRange);
                    chkDuty2.AutoCheck = false;
                    // Removing before adding keeps exactly one subscription, because delegates for
                    // the same target and method compare equal; repeated calls therefore do not
                    // stack handlers.
                    chkDuty2.MouseDown -= new MouseEventHandler(chkTRDIOCInput_MouseDown);
                    chkDuty2.MouseDown += new MouseEventHandler(chkTRDIOCInput_MouseDown);                                        
                }
                else
                {
                    this.ErrorProviderManager.SetError(chkDuty2, "", ErrorProviderType.UpdateModel);
                    chkDuty2.AutoCheck = true;
                    // With no conflict, the handler is only detached, so the checkbox goes back to
                    // normal clicking.
                    chkDuty2.MouseDown -= new MouseEventHandler(chkTRDIOCInput_MouseDown);       
                }
            }
        }

        /// <summary>
        /// 重新设置GUI里各个控件的值到model
        /// </summary>
        protected override void GetExtendInfoCore()
        {
            // A disabled or detached panel writes nothing back to the pin model or the options.
            if (!this.Enabled || this.Parent == null)
                return;            
            // Each of TMIOB, TMIOC and TMIOD follows the same rule. The pin becomes an output only
            // when the function is in use and that output's interrupt flag (interruptb/c/d) is
            // set; otherwise it reverts to its default direction. A missing pin state is skipped.
            PinState pinstate = PinService.GetPinState("TMIOB" + this.Channel, this.RelatedProject);
            if (pinstate != null)
            {
                if (InUse)
                {
                    if (interruptb)
                    {
                        pinstate.PinInOut = PinIO.Output;
                    }
                    else
                    {
                        pinstate.PinInOut = PinService.GetPinDefaultState("TMIOB" + this.Channel, this.RelatedProject).PinInOut;
                    }
                }
                else
                {
                    pinstate.PinInOut = PinService.GetPinDefaultState("TMIOB" + this.Channel, this.RelatedProject).PinInOut;
                }
            }
            pinstate = PinService.GetPinState("TMIOC" + this.Channel, this.RelatedProject);
            if (pinstate != null)
            {
                if (InUse)
                {
                    if (interruptc)
                    {
                        pinstate.PinInOut = PinIO.Output;
                    }
                    else
                    {
                        pinstate.PinInOut = PinService.GetPinDefaultState("TMIOC" + this.Channel, this.RelatedProject).PinInOut;
                    }
                }
                else
                {
                    pinstate.PinInOut = PinService.GetPinDefaultState("TMIOC" + this.Channel, this.RelatedProject).PinInOut;
                }
            }
            pinstate = PinService.GetPinState("TMIOD" + this.Channel, this.RelatedProject);
            if (pinstate != null)
            {
                if (InUse)
                {
                    if (interruptd)
                    {
                        pinstate.PinInOut = PinIO.Output;
                    }
                    else
                    {
                        pinstate.PinInOut = PinService.GetPinDefaultState("TMIOD" + this.Channel, this.RelatedProject).PinInOut;
                    }
                }
                else
                {
                    pinstate.PinInOut = PinService.GetPinDefaultState("TMIOD" + this.Channel, this.RelatedProject).PinInOut;
                }
            }
            // Choosing no cutoff releases the shared cutoff flag when this channel holds it, so
            // the other TRD channel can claim it.
            SerializableData data = OptionsService.GetOptions(this.RelatedProject);
            //正常PWM输出时释放pwmop_inuse,避免align无法align的问题
            if (rdoNOcutoff.Checked)
            {                
               // Empty and "false" are also normalized to "false". An owner of "1", seen from
               // channel "0", is left as it is.
               string cutoffOwner = data.GetData<string>("TMRD_CUTOFF_INUSE");
               if (string.IsNullOrEmpty(cutoffOwner) || cutoffOwner == "false" || cutoffOwner == this.Channel)
                   data.SetData<string>("TMRD_CUTOFF_INUSE", "false");    
            }
        }
        #region 需要记录的寄存器
        /// <summary>
        /// 设置寄存器
        /// </summary>
        protected override RegisterSetCollection GetInuseExtendReigsterSet()
        {
            // The collection is built fresh on each call, and entries are appended in order.
            RegisterSetCollection writeProperties = new RegisterSetCollection();
            // TRDIORA and TRDIORC are per channel, but TRDMR has no channel suffix, so both
            // channels write the same register.
            writeProperties.Add("TRDIORA" + this.Channel, 0, this.RelatedProject);
            writeProperties.Add("TRDIORC" + this.Channel, 0, this.RelatedProject);
            //TRDMR
            writeProperties.Add("TRDMR", 0, this.RelatedProject);
            //TRDCR
            writeProperties.Add("TRDCR" + this.Channel, 5, RegisterBitValue.One);
            // Bits 5, 6 and 7 of this channel's TRDCR are fixed at 1, 0 and 0 regardless of any UI
            // choice.
            writeProperties.Add("TRDCR" + this.Channel, 6, RegisterBitValue.Zero);
            writeProperties.Add("TRDCR" + this.Channel, 7, RegisterBitValue.Zero);

            // Clock-select bits come from the timer component only for the internal clock and when
            // a real clock control exists.
            if (rdoInternalClock.Checked && NormalTimerComponent.RealClockControl != null)
            {
                writeProperties.AddRange(CGResource.GetRegisterBits(NormalTimerComponent.RealClockControl));
            }

            //TRDGRAi
            if (interrupta)
            {
                // The period is written only when txtPeriod has no UpdateModel error and the unit
                // combo has no unit error; otherwise 0xffff is written. TRDGRC copies the same
                // value when its function's attached value contains "buffer". TRDGRC may then get
                // a second entry in the TMIOC duty block below.
                if (string.IsNullOrEmpty(ErrorProviderManager.GetError(this.txtPeriod, ErrorProviderType.UpdateModel)) && string.IsNullOrEmpty(ErrorProviderManager.GetError(this.cmbPeriodUnit, ErrorProviderType.UnitError)))
                {
                    writeProperties.Add("TRDGRA" + Channel, this.NormalTimerComponent.GetRegisterValue(txtPeriod), RelatedProject);
                    if (cmbTRDGRCRegFunc.SelectedAttach.ToString().Contains("buffer"))
                    {
                        writeProperties.Add("TRDGRC" + Channel, this.NormalTimerComponent.GetRegisterValue(txtPeriod), RelatedProject);
                    }
                }
                else
                {                    
                    writeProperties.Add("TRDGRA" + Channel, 0xffff, RelatedProject);
                    if (cmbTRDGRCRegFunc.SelectedAttach.ToString().Contains("buffer"))
                    {
                        writeProperties.Add("TRDGRC" + Channel, 0xffff, RelatedProject);
                    }
                }
            }
            if (interruptb&&chkDuty1.Checked)
            {
                // The duty value is raised to the element's minimum input before the range checks.
                // A duty of exactly 0 writes period+1, exactly 100 writes the period, and anything
                // else writes period − duty − 1 from the register values. For example, a period of
                // 999 and a duty of 249 give 999 − 249 − 1 = 749.
                if (string.IsNullOrEmpty(ErrorProviderManager.GetError(this.lblDuty1Unit, ErrorProviderType.UpdateModel)))
                {
                    double actualDuty = NormalTimerComponent.GetElementFromControl(txtDuty1).GetActualValue();
                    if (actualDuty < NormalTimerComponent.GetElementFromControl(txtDuty1).GetMinInput())
                    {
                        actualDuty = NormalTimerComponent.GetElementFromControl(txtDuty1).GetMinInput();
                    }
                    if (actualDuty==0)
                    {
                        writeProperties.Add("TRDGRB" + Channel, this.NormalTimerComponent.GetRegisterValue(txtPeriod) + 1, RelatedProject);
                        // TRDGRD copies TRDGRB's value when its function's attached value contains
                        // "buffer". It may be added again by the TMIOD duty block.
                        if (cmbTRDGRDRegFunc.SelectedAttach.ToString().Contains("buffer"))
                        {
                            writeProperties.Add("TRDGRD" + Channel, this.NormalTimerComponent.GetRegisterValue(txtPeriod) + 1, RelatedProject);
                        }
                    }
                    else if (actualDuty == 100)
                    {
                        writeProperties.Add("TRDGRB" + Channel, this.NormalTimerComponent.GetRegisterValue(txtPeriod), RelatedProject);
                        if (cmbTRDGRDRegFunc.SelectedAttach.ToString().Contains("buffer"))
                        {
                            writeProperties.Add("TRDGRD" + Channel, this.NormalTimerComponent.GetRegisterValue(txtPeriod), RelatedProject);
                        }
                    }
                    else
                    {
                        // This branch uses the duty field's register value directly, so the clamp
                        // above only affects which branch is chosen.
                        writeProperties.Add("TRDGRB" + Channel, this.NormalTimerComponent.GetRegisterValue(txtPeriod) - this.NormalTimerComponent.GetRegisterValue(txtDuty1) - 1, RelatedProject);
                        if (cmbTRDGRDRegFunc.SelectedAttach.ToString().Contains("buffer"))
                        {
                            writeProperties.Add("TRDGRD" + Channel, this.NormalTimerComponent.GetRegisterValue(txtPeriod) - this.NormalTimerComponent.GetRegisterValue(txtDuty1) - 1, RelatedProject);
                        }
                    }
                }
                else
                {
                    // An error on the duty unit label falls back to 0xffff, which matches the
                    // period fallback.
                    writeProperties.Add("TRDGRB" + Channel, 0xffff, RelatedProject);
                    if (cmbTRDGRDRegFunc.SelectedAttach.ToString().Contains("buffer"))
                    {
                        writeProperties.Add("TRDGRD" + Channel, 0xffff, RelatedProject);
                    }
                }
            }
            // Output C follows the same 0/100/other rule as output B, but writes only TRDGRC and
            // has no buffer copy.
            if (interruptc && chkDuty2.Checked)
            {
                if (string.IsNullOrEmpty(ErrorProviderManager.GetError(this.lblDuty2Unit, ErrorProviderType.UpdateModel)))
                {
                    double actualDuty = NormalTimerComponent.GetElementFromControl(txtDuty2).GetActualValue();
                    if (actualDuty < NormalTimerComponent.GetElementFromControl(txtDuty2).GetMinInput())
                    {
                        actualDuty = NormalTimerComponent.GetElementFromControl(txtDuty2).GetMinInput();
                    }
                    if (actualDuty == 0)
                    {
                        writeProperties.Add("TRDGRC" + Channel, this.NormalTimerComponent.GetRegisterValue(txtPeriod) + 1, RelatedProject);
                    }
                    else if (actualDuty == 100)
                    {
                        writeProperties.Add("TRDGRC" + Channel, this.NormalTimerComponent.GetRegisterValue(txtPeriod), RelatedProject);
                    }
                    else
                    {
                        writeProperties.Add("TRDGRC" + Channel, this.NormalTimerComponent.GetRegisterValue(txtPeriod) - this.NormalTimerComponent.GetRegisterValue(txtDuty2) - 1, RelatedProject);
                    }
                    
                }
                else
                {
                    writeProperties.Add("TRDGRC" + Channel, 0xffff, RelatedProject);
                }
            }
            // Output D follows the same rule and writes TRDGRD, which may add a second TRDGRD
            // entry after the buffered copy from output B.
            if (interruptd && chkDuty3.Checked)
            {
                if (string.IsNullOrEmpty(ErrorProviderManager.GetError(this.lblDuty3Unit, ErrorProviderType.UpdateModel)))
                {
                    double actualDuty = NormalTimerComponent.GetElementFromControl(txtDuty3).GetActualValue();
                    if (actualDuty < NormalTimerComponent.GetElementFromControl(txtDuty3).GetMinInput())
                    {
                        actualDuty = NormalTimerComponent.GetElementFromControl(txtDuty3).GetMinInput();
                    }
                    if (actualDuty == 0)
                    {
                        writeProperties.Add("TRDGRD" + Channel, this.NormalTimerComponent.GetRegisterValue(txtPeriod) + 1, RelatedProject);
                    }
                    else if (actualDuty == 100)
                    {
                        writeProperties.Add("TRDGRD" + Channel, this.NormalTimerComponent.GetRegisterValue(txtPeriod), RelatedProject);
                    }
                    else
                    {
                        writeProperties.Add("TRDGRD" + Channel, this.NormalTimerComponent.GetRegisterValue(txtPeriod) - this.NormalTimerComponent.GetRegisterValue(txtDuty3) - 1, RelatedProject);
                    }
                    
                }
                else
                {
                    writeProperties.Add("TRDGRD" + Channel, 0xffff, RelatedProject);
                }
            }
            return writeProperties;
        }
        #endregion

        #region set interrupt tab status
        private void SetInteruptStatus()
        {
            // The priority selector is usable when any compare-match interrupt is both allowed by
            // its flag and checked, or when overflow is checked.
            cmbINTPriority.Enabled
                 = lblPriority.Enabled
                    = ((interrupta && chkINTTRDGRA.Checked) || (interruptb && chkINTTRDGRB.Checked) || (interruptc && chkINTTRDGRC.Checked) || (interruptd && chkINTTRDGRD.Checked) || chkINTOverFlow.Checked);
        }
        #endregion
        #region set pin(output) control
        private void SetOutput(string outputchannel)
        {
            // Only "TMIOB", "TMIOC" and "TMIOD" change anything; any other string leaves the
            // controls as they are. In each case, the initial-level and pin labels follow the
            // output-level label.
            switch (outputchannel)
            {
                case "TMIOB":
                    lblOutputLevelB.Enabled = cmbOutputLevelB.Enabled = chkDuty1.Checked;
                    lblInitOutputB.Enabled = cmbInitOutputLevelB.Enabled = lblOutputLevelB.Enabled;
                    lblOutputB.Enabled = lblOutputLevelB.Enabled;
                    break;
                case "TMIOC":
                    // The C and D level controls need their register function to be "general"; any
                    // other function disables them, whatever the duty checkbox says.
                    if (cmbTRDGRCRegFunc.SelectedAttach.ToString() == "general")
                    {
                        lblOutputLevelC.Enabled = cmbOutputLevelC.Enabled = chkDuty2.Checked;
                        lblInitOutputC.Enabled = cmbInitOutputLevelC.Enabled = lblOutputLevelC.Enabled;
                        lblOutputC.Enabled = lblOutputLevelC.Enabled;
                    }
                    else
                    {
                        lblOutputLevelC.Enabled = cmbOutputLevelC.Enabled = false;
                        lblInitOutputC.Enabled = cmbInitOutputLevelC.Enabled = lblOutputLevelC.Enabled;
                        lblOutputC.Enabled = lblOutputLevelC.Enabled;
                    }
                    break;
                case "TMIOD":
                    if (cmbTRDGRDRegFunc.SelectedAttach.ToString() == "general")
                    {
                        // For channel 0 on a non-24-pin device with PIOR26 at "1", output D also
                        // requires the internal clock. This matches the duty-D and external-clock
                        // conflict flagged in SetExtendInfo.
                        if (this.Channel == "0" && this.pincount != "24" && PiorService.GetPiorValue(this.RelatedProject, "PIOR26") == "1")
                        {
                            lblOutputLevelD.Enabled = cmbOutputLevelD.Enabled = chkDuty3.Checked && rdoInternalClock.Checked;
                            lblInitOutputD.Enabled = cmbInitOutputLevelD.Enabled = lblOutputLevelD.Enabled;
                            lblOutputD.Enabled = lblOutputLevelD.Enabled;
                        }
                        else
                        {
                            lblOutputLevelD.Enabled = cmbOutputLevelD.Enabled = chkDuty3.Checked;
                            lblInitOutputD.Enabled = cmbInitOutputLevelD.Enabled = lblOutputLevelD.Enabled;
                            lblOutputD.Enabled = lblOutputLevelD.Enabled;
                        }
                    }
                    else
                    {
                        lblOutputLevelD.Enabled = cmbOutputLevelD.Enabled = false;
                        lblInitOutputD.Enabled = cmbInitOutputLevelD.Enabled = lblOutputLevelD.Enabled;
                        lblOutputD.Enabled = lblOutputLevelD.Enabled;
                    }
                    break;
                default:
                    break;
            }
        }
        #endregion
        #region set PWMOPF CUTOFF UI status
        /// <summary>
        /// 设置release 框中控件状态
        /// </summary>
        private void SetForceCutoffStatus()
        {
            // && binds tighter than ||, so every release-area control is enabled when at least one
            // of outputs B, C or D has its flag set and its duty checkbox checked.
            chkElcLink.Enabled = lblLinkElc.Enabled = chkINTP0Link.Enabled = lblIntp0Cutoff.Enabled
                = lblTRDIOBCutoff.Enabled = cmbTRDIOBCutoff.Enabled = lblTRDIOCCutoff.Enabled
                    = cmbTRDIOCCutoff.Enabled = lblTRDIODCutoff.Enabled = cmbTRDIODCutoff.Enabled = interruptb && chkDuty1.Checked || interruptc && chkDuty2.Checked || (interruptd && chkDuty3.Checked);
        }
        #endregion
    }
}
