/*
 * Configures a timer for reset-synchronized PWM by syncing UI state, pin directions and register
 * values with the rest of the project. SetExtendInfo reads project-wide facts (whether INTP0 is in
 * use, the ELC link flags in globalvars, whether VCOUT0 holds its pin, the HOCO frequency) into
 * fields. The UI handlers below reuse those fields when redrawing warning labels.
 * GetExtendInfoCore sets the output pins, and GetInuseExtendReigsterSet turns the period and three
 * duty inputs into compare-register values. The handlers only enable, disable or show controls;
 * register values are built from the control states when GetInuseExtendReigsterSet runs.
 */
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
namespace CaltaTor.TorroVio.CodeGenerator.Devices.DeviceRL78G1F
{
  public partial class ResetSynPWM : FunctionBase
  {
    protected override void SetExtendInfo(IDictionary<string, string> globalvars)
    {
      // The base call runs first, then the fields read here are cached for chkLink_CheckedChanged
      // and rdoPWMOPSource_CheckedChanged, which test the same fields without reloading them.
      base.SetExtendInfo(globalvars);
      // Null here means the INTP0 check gave no answer; the label logic below then leaves
      // lblIntp0Cutoff unchanged and keeps lblIntp0 hidden.
      this.intp0linkTMRD = InterruptService.GetInterruptInuse("INTP0", this.RelatedProject);
      // The ELC flags are kept as strings and compared with the literal "false"; any other text,
      // including "False", counts as linked.
      this.elclinkTMRD0 = globalvars["ELC_TMRD0"];
      this.elclinkTMRD1 = globalvars["ELC_TMRD1"];
      // Always stores a non-null value, true only when the pin query returns exactly "VCOUT0".
      this.comp0TMRD = PinService.GetMutexPin("VCOUT0", true, this.RelatedProject) == "VCOUT0";
      // At 48 or 64 only the HOCO radio stays selectable: every other clock radio gets the
      // "NoClock" error and loses AutoCheck. Otherwise the roles swap and HOCO is the one marked
      // and locked.
      if (this.fhoco == 48.0 || this.fhoco == 64.0)
      {
        foreach (RadioButton control in this.rdoclklist)
        {
          if (control.Name != "rdofHOCO")
          {
            this.ErrorProviderManager.SetError(control, ErrorMessageService.GetErrorMessage("NoClock"), ErrorProviderType.Normal);
            control.AutoCheck = false;
          }
        }
        this.ErrorProviderManager.SetError(this.rdofHOCO, string.Empty, ErrorProviderType.Normal);
        this.rdofHOCO.AutoCheck = true;
      }
      else
      {
        foreach (RadioButton control in this.rdoclklist)
        {
          if (control.Name != "rdofHOCO")
          {
            this.ErrorProviderManager.SetError(control, string.Empty, ErrorProviderType.Normal);
            control.AutoCheck = true;
          }
        }
        // The message template has xxx, yyy and zzz placeholders, filled with "fIH", "48/64" and
        // the current fIH source label text.
        this.ErrorProviderManager.SetError(this.rdofHOCO, ErrorMessageService.GetErrorMessage("ClockSourceandValue").Replace("xxx", "fIH").Replace("yyy", "48/64").Replace("zzz", this.lblFihsource.Text), ErrorProviderType.Normal);
        this.rdofHOCO.AutoCheck = false;
      }
      // Refreshes the shared timer component after the clock radios change, so its displayed
      // values follow the new clock choices.
      this.NormalTimerComponent.RefreshUI(false);
      // Shown only when both ELC flags read "false", while lblElc below needs just one of them to.
      this.lblLinkElc.Visible = this.chkElcLink.Checked && this.elclinkTMRD0 == "false" && this.elclinkTMRD1 == "false";
      // When intp0linkTMRD is null this block is skipped, so lblIntp0Cutoff keeps whatever
      // visibility it had.
      if (this.intp0linkTMRD.HasValue)
      {
        bool? nullable = this.intp0linkTMRD;
        if (!nullable.GetValueOrDefault())
        {
          this.lblIntp0Cutoff.Visible = this.chkINTP0Link.Checked;
        }
        else
        {
          this.lblIntp0Cutoff.Visible = false;
        }
      }
      // Same three visibility rules as in rdoPWMOPSource_CheckedChanged; both places must change
      // together.
      this.lblIntp0.Visible = this.rdoINTP0.Checked && this.intp0linkTMRD.HasValue && !this.intp0linkTMRD.Value;
      this.lblCOMP0.Visible = this.rdoCOMP0.Checked && this.comp0TMRD.HasValue && !this.comp0TMRD.Value;
      this.lblElc.Visible = this.rdoELC.Checked && (this.elclinkTMRD0 == "false" || this.elclinkTMRD1 == "false");
    }

    protected override void GetExtendInfoCore()
    {
      // Each TRDIO pin is driven as output while the function is in use and restored to the
      // project default otherwise. Pins the project does not know (null state) are skipped.
      PinState pinState1 = PinService.GetPinState("TMIOB" + this.Channel, this.RelatedProject);
      if (pinState1 != null)
      {
        if (this.InUse)
          pinState1.PinInOut = PinIO.Output;
        else
          pinState1.PinInOut = PinService.GetPinDefaultState("TMIOB" + this.Channel, this.RelatedProject).PinInOut;
      }
      PinState pinState2 = PinService.GetPinState("TMIOC" + this.Channel, this.RelatedProject);
      if (pinState2 != null)
      {
        if (this.InUse)
        {
          // TMIOC is the only pin whose output also depends on a checkbox: it becomes an output
          // only when chkPwmPeriod is checked.
          if (this.chkPwmPeriod.Checked)
            pinState2.PinInOut = PinIO.Output;
          else
            pinState2.PinInOut = PinService.GetPinDefaultState("TMIOC" + this.Channel, this.RelatedProject).PinInOut;
        }
        else
          pinState2.PinInOut = PinService.GetPinDefaultState("TMIOC" + this.Channel, this.RelatedProject).PinInOut;
      }
      PinState pinState3 = PinService.GetPinState("TMIOD" + this.Channel, this.RelatedProject);
      if (pinState3 != null)
      {
        if (this.InUse)
          pinState3.PinInOut = PinIO.Output;
        else
          pinState3.PinInOut = PinService.GetPinDefaultState("TMIOD" + this.Channel, this.RelatedProject).PinInOut;
      }
      // The channel 1 pins use fixed names and do not depend on Channel.
      PinState pinState4 = PinService.GetPinState("TMIOA1", this.RelatedProject);
      if (pinState4 != null)
      {
        if (this.InUse)
          pinState4.PinInOut = PinIO.Output;
        else
          pinState4.PinInOut = PinService.GetPinDefaultState("TMIOA1", this.RelatedProject).PinInOut;
      }
      PinState pinState5 = PinService.GetPinState("TMIOB1", this.RelatedProject);
      if (pinState5 != null)
      {
        if (this.InUse)
          pinState5.PinInOut = PinIO.Output;
        else
          pinState5.PinInOut = PinService.GetPinDefaultState("TMIOB1", this.RelatedProject).PinInOut;
      }
      PinState pinState6 = PinService.GetPinState("TMIOC1", this.RelatedProject);
      if (pinState6 != null)
      {
        if (this.InUse)
          pinState6.PinInOut = PinIO.Output;
        else
          pinState6.PinInOut = PinService.GetPinDefaultState("TMIOC1", this.RelatedProject).PinInOut;
      }
      PinState pinState7 = PinService.GetPinState("TMIOD1", this.RelatedProject);
      // An early return is equivalent to skipping here only because this is the last pin; a pin
      // added after it would be skipped too when TMIOD1 is missing.
      if (pinState7 == null)
        return;
      if (this.InUse)
        pinState7.PinInOut = PinIO.Output;
      else
        pinState7.PinInOut = PinService.GetPinDefaultState("TMIOD1", this.RelatedProject).PinInOut;
    }

    /// <summary>
    /// Builds the register list in a fixed order: I/O control, mode, control and clock bits, the
    /// period pair, three duty pairs, then output control. Each compare value is written to two
    /// registers with identical values.
    /// </summary>
    protected override RegisterSetCollection GetInuseExtendReigsterSet()
    {
      RegisterSetCollection listRegisterSetOutput = new RegisterSetCollection();
      // Each buffer selection adds one high bit, e.g. buffer on GRC0 and GRD1 gives 16 + 128 =
      // 144. The largest sum is 240, so the byte cannot overflow.
      byte trdmrValue = 0;
      listRegisterSetOutput.Add("TRDIORA" + this.Channel, 0, this.RelatedProject);
      listRegisterSetOutput.Add("TRDIORC" + this.Channel, 0, this.RelatedProject);
      if (this.cmbTRDGRC0RegFunc.SelectedAttach.ToString().Contains("buffer"))
        trdmrValue += 16;
      if (this.cmbTRDGRD0RegFunc.SelectedAttach.ToString().Contains("buffer"))
        trdmrValue += 32;
      if (this.cmbTRDGRC1RegFunc.SelectedAttach.ToString().Contains("buffer"))
        trdmrValue += 64;
      if (this.cmbTRDGRD1RegFunc.SelectedAttach.ToString().Contains("buffer"))
        trdmrValue += 128;
      listRegisterSetOutput.Add("TRDMR", trdmrValue, this.RelatedProject);
      // This overload sets single bits (bit 5 set, bits 6 and 7 cleared) instead of a whole
      // register value.
      listRegisterSetOutput.Add("TRDCR0", 5, RegisterBitValue.Enable);
      listRegisterSetOutput.Add("TRDCR0", 6, RegisterBitValue.Disable);
      listRegisterSetOutput.Add("TRDCR0", 7, RegisterBitValue.Disable);
      // Clock-select bits are added only for the internal clock with a resolved clock control;
      // otherwise no clock bits are emitted.
      if (this.rdoInternalClock.Checked && this.NormalTimerComponent.RealClockControl != null)
        listRegisterSetOutput.AddRange(CGResource.GetRegisterBits(this.NormalTimerComponent.RealClockControl));
      // The period is used only when txtPeriod has no Normal error and cmbPeriodUnit has no
      // Comment error. Otherwise both registers fall back to 65535.
      if (string.IsNullOrEmpty(this.ErrorProviderManager.GetError(this.txtPeriod, ErrorProviderType.Normal)) && string.IsNullOrEmpty(this.ErrorProviderManager.GetError(this.cmbPeriodUnit, ErrorProviderType.Comment)))
      {
        listRegisterSetOutput.Add("TRDGRA0", this.NormalTimerComponent.GetRegisterValue(this.txtPeriod), this.RelatedProject);
        listRegisterSetOutput.Add("TRDGRC0", this.NormalTimerComponent.GetRegisterValue(this.txtPeriod), this.RelatedProject);
      }
      else
      {
        listRegisterSetOutput.Add("TRDGRA0", 65535, this.RelatedProject);
        listRegisterSetOutput.Add("TRDGRC0", 65535, this.RelatedProject);
      }
      // Duty 1 drives TRDGRB0/TRDGRD0, duty 2 drives TRDGRA1/TRDGRC1 and duty 3 drives
      // TRDGRB1/TRDGRD1. Each uses the same three-way rule, and 65535 when its unit label carries
      // an error.
      if (string.IsNullOrEmpty(this.ErrorProviderManager.GetError(this.lblDuty1Unit, ErrorProviderType.Normal)))
      {
        double actualValue = this.NormalTimerComponent.GetElementFromControl(this.txtDuty1).GetActualValue();
        // The clamped percentage only chooses the branch below; the general case still reads the
        // raw register value of txtDuty1.
        if (actualValue < this.NormalTimerComponent.GetElementFromControl(this.txtDuty1).GetMinInput())
          actualValue = this.NormalTimerComponent.GetElementFromControl(this.txtDuty1).GetMinInput();
        // 0% writes period + 1 and 100% writes the period itself. Any other duty writes period −
        // duty − 1, e.g. period 999 and duty 250 give 999 − 250 − 1 = 748.
        if (actualValue == 0.0)
        {
          listRegisterSetOutput.Add("TRDGRB0", this.NormalTimerComponent.GetRegisterValue(this.txtPeriod) + 1, this.RelatedProject);
          listRegisterSetOutput.Add("TRDGRD0", this.NormalTimerComponent.GetRegisterValue(this.txtPeriod) + 1, this.RelatedProject);
        }
        else if (actualValue == 100.0)
        {
          listRegisterSetOutput.Add("TRDGRB0", this.NormalTimerComponent.GetRegisterValue(this.txtPeriod), this.RelatedProject);
          listRegisterSetOutput.Add("TRDGRD0", this.NormalTimerComponent.GetRegisterValue(this.txtPeriod), this.RelatedProject);
        }
        else
        {
          // The period value is read again here even when the period check above failed, so a duty
          // can be computed from a period whose registers were set to 65535.
          listRegisterSetOutput.Add("TRDGRB0", this.NormalTimerComponent.GetRegisterValue(this.txtPeriod) - this.NormalTimerComponent.GetRegisterValue(this.txtDuty1) - 1, this.RelatedProject);
          listRegisterSetOutput.Add("TRDGRD0", this.NormalTimerComponent.GetRegisterValue(this.txtPeriod) - this.NormalTimerComponent.GetRegisterValue(this.txtDuty1) - 1, this.RelatedProject);
        }
      }
      else
      {
        listRegisterSetOutput.Add("TRDGRB0", 65535, this.RelatedProject);
        listRegisterSetOutput.Add("TRDGRD0", 65535, this.RelatedProject);
      }
      if (string.IsNullOrEmpty(this.ErrorProviderManager.GetError(this.lblDuty2Unit, ErrorProviderType.Normal)))
      {
        double actualValue = this.NormalTimerComponent.GetElementFromControl(this.txtDuty2).GetActualValue();
        if (actualValue < this.NormalTimerComponent.GetElementFromControl(this.txtDuty2).GetMinInput())
          actualValue = this.NormalTimerComponent.GetElementFromControl(this.txtDuty2).GetMinInput();
        if (actualValue == 0.0)
        {
          listRegisterSetOutput.Add("TRDGRA1", this.NormalTimerComponent.GetRegisterValue(this.txtPeriod) + 1, this.RelatedProject);
          listRegisterSetOutput.Add("TRDGRC1", this.NormalTimerComponent.GetRegisterValue(this.txtPeriod) + 1, this.RelatedProject);
        }
        else if (actualValue == 100.0)
        {
          listRegisterSetOutput.Add("TRDGRA1", this.NormalTimerComponent.GetRegisterValue(this.txtPeriod), this.RelatedProject);
          listRegisterSetOutput.Add("TRDGRC1", this.NormalTimerComponent.GetRegisterValue(this.txtPeriod), this.RelatedProject);
        }
        else
        {
          listRegisterSetOutput.Add("TRDGRA1", this.NormalTimerComponent.GetRegisterValue(this.txtPeriod) - this.NormalTimerComponent.GetRegisterValue(this.txtDuty2) - 1, this.RelatedProject);
          listRegisterSetOutput.Add("TRDGRC1", this.NormalTimerComponent.GetRegisterValue(this.txtPeriod) - this.NormalTimerComponent.GetRegisterValue(this.txtDuty2) - 1, this.RelatedProject);
        }
      }
      else
      {
        listRegisterSetOutput.Add("TRDGRA1", 65535, this.RelatedProject);
        listRegisterSetOutput.Add("TRDGRC1", 65535, this.RelatedProject);
      }
      if (string.IsNullOrEmpty(this.ErrorProviderManager.GetError(this.lblDuty3Unit, ErrorProviderType.Normal)))
      {
        double actualValue = this.NormalTimerComponent.GetElementFromControl(this.txtDuty3).GetActualValue();
        if (actualValue < this.NormalTimerComponent.GetElementFromControl(this.txtDuty3).GetMinInput())
          actualValue = this.NormalTimerComponent.GetElementFromControl(this.txtDuty3).GetMinInput();
        if (actualValue == 0.0)
        {
          listRegisterSetOutput.Add("TRDGRB1", this.NormalTimerComponent.GetRegisterValue(this.txtPeriod) + 1, this.RelatedProject);
          listRegisterSetOutput.Add("TRDGRD1", this.NormalTimerComponent.GetRegisterValue(this.txtPeriod) + 1, this.RelatedProject);
        }
        else if (actualValue == 100.0)
        {
          listRegisterSetOutput.Add("TRDGRB1", this.NormalTimerComponent.GetRegisterValue(this.txtPeriod), this.RelatedProject);
          listRegisterSetOutput.Add("TRDGRD1", this.NormalTimerComponent.GetRegisterValue(this.txtPeriod), this.RelatedProject);
        }
        else
        {
          listRegisterSetOutput.Add("TRDGRB1", this.NormalTimerComponent.GetRegisterValue(this.txtPeriod) - this.NormalTimerComponent.GetRegisterValue(this.txtDuty3) - 1, this.RelatedProject);
          listRegisterSetOutput.Add("TRDGRD1", this.NormalTimerComponent.GetRegisterValue(this.txtPeriod) - this.NormalTimerComponent.GetRegisterValue(this.txtDuty3) - 1, this.RelatedProject);
        }
      }
      else
      {
        listRegisterSetOutput.Add("TRDGRB1", 65535, this.RelatedProject);
        listRegisterSetOutput.Add("TRDGRD1", 65535, this.RelatedProject);
      }
      // Written last with value 0; the channel suffix picks the same register instance as the
      // TRDIORA/TRDIORC entries at the top.
      listRegisterSetOutput.Add("TRDPOCR" + this.Channel, 0, this.RelatedProject);
      return listRegisterSetOutput;
    }

    private void SetInterupt0Status()
    {
      // The priority combo and its label are enabled while any of the three channel 0 interrupt
      // sources (GRA0 match, GRB0 match, overflow) is checked.
      this.cmbINT0Priority.Enabled = this.lblPriority0.Enabled = this.chkINTTRDGRA0.Checked || this.chkINTTRDGRB0.Checked || this.chkINTOverFlow0.Checked;
    }

    private void SetInterupt1Status()
    {
      // Same rule for channel 1, driven by its own three checkboxes.
      this.cmbINT1Priority.Enabled = this.lblPriority1.Enabled = this.chkINTTRDGRA1.Checked || this.chkINTTRDGRB1.Checked || this.chkINTOverFlow1.Checked;
    }

    private void rdoClock_CheckedChanged(object sender, EventArgs e)
    {
      // The internal clock group and the external edge group are always in opposite enabled
      // states.
      this.grpInternalClock.Enabled = this.rdoInternalClock.Checked;
      this.grpExtClkEdge.Enabled = !this.rdoInternalClock.Checked;
    }

    private void chkPwmPeriod_CheckedChanged(object sender, EventArgs e)
    {
      // GetExtendInfoCore reads the same checkbox, so toggling it also decides whether TMIOC is
      // made an output.
      this.cmbPeriodInitialLevel.Enabled = this.lblPWMPeriod.Enabled = this.cmbPWMPeriod.Enabled = this.chkPwmPeriod.Checked;
    }

    private void chkLink_CheckedChanged(object sender, EventArgs e)
    {
      // Shared handler for the link checkboxes; sender must be a CheckBox, because its Name is
      // read without a null check.
      CheckBox checkBox = sender as CheckBox;
      if ((sender as CheckBox).Name == "chkElcLink")
        this.lblLinkElc.Visible = this.chkElcLink.Checked && this.elclinkTMRD0 == "false" && this.elclinkTMRD1 == "false";
      // Leaves lblIntp0Cutoff unchanged when another checkbox raised the event or when
      // intp0linkTMRD is null, matching the SetExtendInfo rule.
      if (!(checkBox.Name == "chkINTP0Link") || !this.intp0linkTMRD.HasValue)
        return;
      bool? nullable = this.intp0linkTMRD;
      if (!nullable.GetValueOrDefault())
        this.lblIntp0Cutoff.Visible = this.chkINTP0Link.Checked;
      else
        this.lblIntp0Cutoff.Visible = false;
    }

    private void chkINT0_CheckedChanged(object sender, EventArgs e)
    {
      this.SetInterupt0Status();
    }

    private void chkINT1_CheckedChanged(object sender, EventArgs e)
    {
      this.SetInterupt1Status();
    }

    private void rdoPWMOPSource_CheckedChanged(object sender, EventArgs e)
    {
      // With no cutoff source, every cutoff-related control is disabled and all three source
      // warnings are hidden.
      if (this.rdoNOcutoff.Checked)
      {
        this.lbledge.Enabled = this.cmbedge.Enabled = this.lblReleaseMode.Enabled = this.cmbReleaseMode.Enabled = this.lblSoftwareReleaseTiming.Enabled = this.cmbSoftwareReleaseTiming.Enabled = this.chkhazard.Enabled = this.lblTRDIOB0.Enabled = this.cmbTRDIOB0.Enabled = this.lblTRDIOC0.Enabled = this.cmbTRDIOC0.Enabled = this.lblTRDIOD0.Enabled = this.cmbTRDIOD0.Enabled = this.lblTRDIOA1.Enabled = this.cmbTRDIOA1.Enabled = this.lblTRDIOB1.Enabled = this.cmbTRDIOB1.Enabled = this.lblTRDIOC1.Enabled = this.cmbTRDIOC1.Enabled = this.lblTRDIOD1.Enabled = this.cmbTRDIOD1.Enabled = false;
        this.lblIntp0.Visible = this.lblCOMP0.Visible = this.lblElc.Visible = false;
      }
      else
      {
        this.lblReleaseMode.Enabled = this.cmbReleaseMode.Enabled = this.chkhazard.Enabled = this.lblTRDIOB0.Enabled = this.cmbTRDIOB0.Enabled = this.lblTRDIOC0.Enabled = this.cmbTRDIOC0.Enabled = this.lblTRDIOD0.Enabled = this.cmbTRDIOD0.Enabled = this.lblTRDIOA1.Enabled = this.cmbTRDIOA1.Enabled = this.lblTRDIOB1.Enabled = this.cmbTRDIOB1.Enabled = this.lblTRDIOC1.Enabled = this.cmbTRDIOC1.Enabled = this.lblTRDIOD1.Enabled = this.cmbTRDIOD1.Enabled = true;
        // With ELC as the source, the "hardware" release-mode item is passed to SetItemInVisible;
        // otherwise an empty string is passed.
        if (this.rdoELC.Checked)
          this.cmbReleaseMode.SetItemInVisible(new object[1]
          {
            "hardware"
          });
        else
          this.cmbReleaseMode.SetItemInVisible(new object[1]
          {
            string.Empty
          });
        // Release timing applies only to software release, so it is enabled only when the selected
        // attach value is exactly "software".
        this.lblSoftwareReleaseTiming.Enabled = this.cmbSoftwareReleaseTiming.Enabled = this.cmbReleaseMode.SelectedAttach.ToString() == "software";
        // Edge selection is disabled only when ELC is checked while neither COMP0 nor INTP0 is.
        this.lbledge.Enabled = this.cmbedge.Enabled = this.rdoCOMP0.Checked || this.rdoINTP0.Checked || !this.rdoELC.Checked;
        // Each source warning appears only for the selected source. lblIntp0 and lblCOMP0 show
        // when the cached flag is known and false; lblElc shows when either ELC flag reads
        // "false".
        this.lblIntp0.Visible = this.rdoINTP0.Checked && this.intp0linkTMRD.HasValue && !this.intp0linkTMRD.Value;
        this.lblCOMP0.Visible = this.rdoCOMP0.Checked && this.comp0TMRD.HasValue && !this.comp0TMRD.Value;
        this.lblElc.Visible = this.rdoELC.Checked && (this.elclinkTMRD0 == "false" || this.elclinkTMRD1 == "false");
      }
    }
  }
}
