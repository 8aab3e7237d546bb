/*
 * Turns the PWM6Output form's settings into pin directions and register values for the two timer
 * channels. GetExtendInfoCore makes each of six timer pins an output or returns it to its default
 * direction, based on InUse and the matching interrupt flag. GetInuseExtendReigsterSet builds one
 * RegisterSetCollection: it clears the I/O control registers, sets TRDMR buffer bits from four
 * register-function combo boxes and sets the clock bits of TRDCR0 and TRDCR1. It then fills the
 * general registers from the shared period and the per-pin duty inputs, writing 65535 when an
 * input carries an error. SetInterupt0Status enables or disables the channel 0 priority controls
 * from the interrupt checkboxes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

namespace CaltaTor.TorroVio.CodeGenerator.Devices.DeviceRL78G1F
{
    /// <summary>
    /// This class is used to control the logic of PWM output function of TRD(6-phase).
    /// </summary>
    public partial class PWM6Output : FunctionBase
    {
        /// <summary>
        /// Each of the six blocks follows the same rule. If the project has no state for the pin,
        /// that pin is skipped. If the function is in use and the pin's interrupt flag is set, the
        /// pin becomes an output. Otherwise it is reset to the direction from
        /// PinService.GetPinDefaultState, so clearing the flag or the in-use state undoes an
        /// earlier output setting.
        /// </summary>
        protected override void GetExtendInfoCore()
        {
            // The channel 0 pin names are built from Channel, so with Channel 0 this looks up
            // TMIOB0.
            PinState pinState = PinService.GetPinState("TMIOB" + Channel, this.RelatedProject);
            if (pinState != null)
            {
                if (InUse == true)
                {
                    if (interruptb0)
                        pinState.PinInOut = PinIO.Output;
                    else
                        pinState.PinInOut = (PinService.GetPinDefaultState("TMIOB" + Channel, this.RelatedProject)).PinInOut;
                }
                else
                    pinState.PinInOut = (PinService.GetPinDefaultState("TMIOB" + Channel, this.RelatedProject)).PinInOut;
            }

            pinState = PinService.GetPinState("TMIOC" + Channel, this.RelatedProject);
            if (pinState != null)
            {
                if (InUse == true)
                {
                    if (interruptc0)
                        pinState.PinInOut = PinIO.Output;
                    else
                        pinState.PinInOut = (PinService.GetPinDefaultState("TMIOC" + Channel, this.RelatedProject)).PinInOut;
                }
                else
                    pinState.PinInOut = (PinService.GetPinDefaultState("TMIOC" + Channel, this.RelatedProject)).PinInOut;
            }

            pinState = PinService.GetPinState("TMIOD" + Channel, this.RelatedProject);
            if (pinState != null)
            {
                if (InUse == true)
                {
                    if (interruptd0)
                        pinState.PinInOut = PinIO.Output;
                    else
                        pinState.PinInOut = (PinService.GetPinDefaultState("TMIOD" + Channel, this.RelatedProject)).PinInOut;
                }
                else
                    pinState.PinInOut = (PinService.GetPinDefaultState("TMIOD" + Channel, this.RelatedProject)).PinInOut;
            }
            // The channel 1 pins are looked up by fixed names rather than through Channel, so they
            // are always TMIOB1, TMIOC1 and TMIOD1.
            pinState = PinService.GetPinState("TMIOB1" , this.RelatedProject);
            if (pinState != null)
            {
                if (InUse == true)
                {
                    if (interruptb1)
                        pinState.PinInOut = PinIO.Output;
                    else
                        pinState.PinInOut = (PinService.GetPinDefaultState("TMIOB1" , this.RelatedProject)).PinInOut;
                }
                else
                    pinState.PinInOut = (PinService.GetPinDefaultState("TMIOB1"  , this.RelatedProject)).PinInOut;
            }

            pinState = PinService.GetPinState("TMIOC1" , this.RelatedProject);
            if (pinState != null)
            {
                if (InUse == true)
                {
                    if (interruptc1)
                        pinState.PinInOut = PinIO.Output;
                    else
                        pinState.PinInOut = (PinService.GetPinDefaultState("TMIOC1" , this.RelatedProject)).PinInOut;
                }
                else
                    pinState.PinInOut = (PinService.GetPinDefaultState("TMIOC1" , this.RelatedProject)).PinInOut;
            }

            pinState = PinService.GetPinState("TMIOD1" , this.RelatedProject);
            if (pinState != null)
            {
                if (InUse == true)
                {
                    if (interruptd1)
                        pinState.PinInOut = PinIO.Output;
                    else
                        pinState.PinInOut = (PinService.GetPinDefaultState("TMIOD1" , this.RelatedProject)).PinInOut;
                }
                else
                    pinState.PinInOut = (PinService.GetPinDefaultState("TMIOD1" , this.RelatedProject)).PinInOut;
            }
        }

        /// <summary>
        /// Registers are collected in a fixed order: I/O control, mode, both control registers,
        /// then the channel 0 and channel 1 general registers. The only inputs are the form's
        /// controls and the flags. Period and duty values go in only when their controls report no
        /// error; otherwise 65535 is used.
        /// </summary>
        protected override RegisterSetCollection GetInuseExtendReigsterSet()
        {
            RegisterSetCollection result = new RegisterSetCollection();
            // TRDMR is built as a bit mask in which each buffered general register adds one bit.
            // For example, buffering TRDGRC0 (16) and TRDGRD1 (128) gives 144. When none are
            // buffered, 0 is written.
            int TRDMR = 0;

            // Both I/O control registers of the selected channel are written as 0, whatever the
            // pin settings are.
            result.Add("TRDIORA" + Channel, 0, this.RelatedProject);
            result.Add("TRDIORC" + Channel, 0, this.RelatedProject);
            // Buffer mode is detected by the text "buffer" appearing in the selected attachment's
            // string form. SelectedAttach must therefore be non-null, or the ToString call throws.
            if (cmbTRDGRC0RegFunc.SelectedAttach.ToString().Contains("buffer"))
            {
                TRDMR = TRDMR + 16;
            }

            if (cmbTRDGRD0RegFunc.SelectedAttach.ToString().Contains("buffer"))
            {
                TRDMR = TRDMR + 32;
            }
            if (cmbTRDGRC1RegFunc.SelectedAttach.ToString().Contains("buffer"))
            {
                TRDMR = TRDMR + 64;
            }
            if (cmbTRDGRD1RegFunc.SelectedAttach.ToString().Contains("buffer"))
            {
                TRDMR = TRDMR + 128;
            }
            result.Add("TRDMR", TRDMR, this.RelatedProject);
            // Bits 7..5 of TRDCR0 are always set to 0,0,1, whatever the clock source is.
            result.Add("TRDCR0", 5, RegisterBitValue.Index1);
            result.Add("TRDCR0", 6, RegisterBitValue.Index0);
            result.Add("TRDCR0", 7, RegisterBitValue.Index0);
            // With an external clock, bits 2..0 are set to 1,0,1. The edge choice then adds bit 3
            // for falling or bit 4 for both edges. When neither of those is checked, no entry is
            // added for bits 3 or 4.
            if (rdoExtClock.Checked)
            {
                result.Add("TRDCR0", 0, RegisterBitValue.Index1);
                result.Add("TRDCR0", 1, RegisterBitValue.Index0);
                result.Add("TRDCR0", 2, RegisterBitValue.Index1);
                if (rdoFalling.Checked)
                {
                    result.Add("TRDCR0", 3, RegisterBitValue.Index1);
                }
                else if (rdoBoth.Checked)
                {
                    result.Add("TRDCR0", 4, RegisterBitValue.Index1);
                }
            }

            else if (NormalTimerComponent.RealClockControl != null)
            {
                result.AddRange(CGResource.GetRegisterBits(NormalTimerComponent.RealClockControl));
            }

            // TRDCR1 gets the same fixed bits and the same clock choice as TRDCR0, so both
            // channels count from one clock setting.
            result.Add("TRDCR1", 5, RegisterBitValue.Index1);
            result.Add("TRDCR1", 6, RegisterBitValue.Index0);
            result.Add("TRDCR1", 7, RegisterBitValue.Index0);
            if (rdoExtClock.Checked)
            {
                result.Add("TRDCR1", 0, RegisterBitValue.Index1);
                result.Add("TRDCR1", 1, RegisterBitValue.Index0);
                result.Add("TRDCR1", 2, RegisterBitValue.Index1);
                if (rdoFalling.Checked)
                {
                    result.Add("TRDCR1", 3, RegisterBitValue.Index1);
                }
                else if (rdoBoth.Checked)
                {
                    result.Add("TRDCR1", 4, RegisterBitValue.Index1);
                }               
            }
            else if (NormalTimerComponent.RealClockControl != null)
            {
                // This adds the same resource bits as the TRDCR0 branch, because both calls use
                // NormalTimerComponent.RealClockControl.
                result.AddRange(CGResource.GetRegisterBits(NormalTimerComponent.RealClockControl));
            }
            // The period is written only when txtPeriod has no Invalid error and cmbPeriodUnit has
            // no Conflict error. Otherwise TRDGRA0 gets 65535, the largest 16-bit value. When
            // TRDGRC0 is in buffer mode, it receives the same value as TRDGRA0.
            if (interrupta0)
            {
                if (string.IsNullOrEmpty(ErrorProviderManager.GetError(txtPeriod, ErrorProviderType.Invalid))
                && string.IsNullOrEmpty(ErrorProviderManager.GetError(cmbPeriodUnit, ErrorProviderType.Conflict)))
                {
                    result.Add("TRDGRA0", NormalTimerComponent.GetRegisterValue(txtPeriod), this.RelatedProject);

                    if (cmbTRDGRC0RegFunc.SelectedAttach.ToString().Contains("buffer"))
                    {
                        result.Add("TRDGRC0", NormalTimerComponent.GetRegisterValue(txtPeriod), this.RelatedProject);
                    }
                }
                else
                {
                    result.Add("TRDGRA0", 65535, this.RelatedProject);
                    if (cmbTRDGRC0RegFunc.SelectedAttach.ToString().Contains("buffer"))
                    {
                        result.Add("TRDGRC0", 65535, this.RelatedProject);
                    }
                }
            }

            // The duty register is set only when both the interrupt flag and the pin's checkbox
            // are on. The error check is read from the unit label, not from the duty text box.
            if (interruptb0 && chkTRDGRB0.Checked)
            {
                if (string.IsNullOrEmpty(ErrorProviderManager.GetError(lblDutyB0Unit, ErrorProviderType.Invalid)))
                {
                    double value = NormalTimerComponent.GetElementFromControl(txtDutyB0).GetActualValue();

                    // Raising the value to the control's minimum only affects which branch is
                    // taken below. The register values are read again from the controls through
                    // GetRegisterValue, not from this clamped value.
                    if (value < NormalTimerComponent.GetElementFromControl(txtDutyB0).GetMinInput()) value = NormalTimerComponent.GetElementFromControl(txtDutyB0).GetMinInput();

                    // The value is compared against exactly 0 and 100. For a duty of 0 the
                    // register gets the period plus one; with a period register of 999, TRDGRB0
                    // becomes 1000.
                    if (value == 0)
                    {
                        result.Add("TRDGRB0", NormalTimerComponent.GetRegisterValue(txtPeriod) + 1, this.RelatedProject);
                        if (cmbTRDGRD0RegFunc.SelectedAttach.ToString().Contains("buffer"))
                        {
                            result.Add("TRDGRD0", NormalTimerComponent.GetRegisterValue(txtPeriod) + 1, this.RelatedProject);
                        }
                    }

                    else if (value == 100)
                    {
                        result.Add("TRDGRB0", NormalTimerComponent.GetRegisterValue(txtPeriod), this.RelatedProject);
                        if (cmbTRDGRD0RegFunc.SelectedAttach.ToString().Contains("buffer"))
                        {
                            result.Add("TRDGRD0", NormalTimerComponent.GetRegisterValue(txtPeriod), this.RelatedProject);
                        }
                    }
                    else
                    {
                        result.Add("TRDGRB0", (NormalTimerComponent.GetRegisterValue(txtPeriod) - NormalTimerComponent.GetRegisterValue(txtDutyB0) - 1), this.RelatedProject);
                        if (cmbTRDGRD0RegFunc.SelectedAttach.ToString().Contains("buffer"))
                        {
                            result.Add("TRDGRD0", (NormalTimerComponent.GetRegisterValue(txtPeriod) - NormalTimerComponent.GetRegisterValue(txtDutyB0) - 1), this.RelatedProject);
                        }
                    }
                }
                else
                {
                    result.Add("TRDGRB0", 65535, this.RelatedProject);
                    if (cmbTRDGRD0RegFunc.SelectedAttach.ToString().Contains("buffer"))
                    {
                        result.Add("TRDGRD0", 65535, this.RelatedProject);
                    }
                }
            }

            // Duty C0 uses the same 0, 100 and general formulas as B0 but has no buffer copy. When
            // TRDGRC0 is also buffered, this adds a second TRDGRC0 entry after the period copy
            // made above.
            if (interruptc0 && chkTRDGRC0.Checked)
            {
                if (string.IsNullOrEmpty(ErrorProviderManager.GetError(lblDutyC0Unit, ErrorProviderType.Invalid)))
                {
                    double value = NormalTimerComponent.GetElementFromControl(txtDutyC0).GetActualValue();
                    if (value < NormalTimerComponent.GetElementFromControl(txtDutyC0).GetMinInput()) value = NormalTimerComponent.GetElementFromControl(txtDutyC0).GetMinInput();
                    if (value == 0)
                    {
                        result.Add("TRDGRC0", NormalTimerComponent.GetRegisterValue(txtPeriod) + 1, this.RelatedProject);
                    }
                    else if (value == 100)
                    {
                        result.Add("TRDGRC0", NormalTimerComponent.GetRegisterValue(txtPeriod), this.RelatedProject);
                    }
                    else
                    {
                        result.Add("TRDGRC0", (NormalTimerComponent.GetRegisterValue(txtPeriod) - NormalTimerComponent.GetRegisterValue(txtDutyC0) - 1), this.RelatedProject);
                    }
                }
                else
                {
                    result.Add("TRDGRC0", 65535, this.RelatedProject);
                }
            }

            // Duty D0 follows the same rules as C0, with TRDGRD0 as its target.
            if (interruptd0 && chkTRDGRD0.Checked)
            {
                if (string.IsNullOrEmpty(ErrorProviderManager.GetError(lblDutyD0Unit, ErrorProviderType.Invalid)))
                {
                    double value = NormalTimerComponent.GetElementFromControl(txtDutyD0).GetActualValue();
                    if (value < NormalTimerComponent.GetElementFromControl(txtDutyD0).GetMinInput()) value = NormalTimerComponent.GetElementFromControl(txtDutyD0).GetMinInput();
                    if (value == 0)
                    {
                        result.Add("TRDGRD0", NormalTimerComponent.GetRegisterValue(txtPeriod) + 1, this.RelatedProject);
                    }
                    else if (value == 100)
                    {
                        result.Add("TRDGRD0", NormalTimerComponent.GetRegisterValue(txtPeriod), this.RelatedProject);
                    }
                    else
                    {
                        result.Add("TRDGRD0", (NormalTimerComponent.GetRegisterValue(txtPeriod) - NormalTimerComponent.GetRegisterValue(txtDutyD0) - 1), this.RelatedProject);
                    }
                }
                else
                {
                    result.Add("TRDGRD0", 65535, this.RelatedProject);
                }
            }
            // Channel 1 reads the same txtPeriod and error checks as channel 0, so both channels
            // are given the same period value, or 65535 on error.
            if (interrupta1)
            {
                if (string.IsNullOrEmpty(ErrorProviderManager.GetError(txtPeriod, ErrorProviderType.Invalid))
                && string.IsNullOrEmpty(ErrorProviderManager.GetError(cmbPeriodUnit, ErrorProviderType.Conflict)))
                {
                    result.Add("TRDGRA1", NormalTimerComponent.GetRegisterValue(txtPeriod), this.RelatedProject);

                    if (cmbTRDGRC1RegFunc.SelectedAttach.ToString().Contains("buffer"))
                    {
                        result.Add("TRDGRC1", NormalTimerComponent.GetRegisterValue(txtPeriod), this.RelatedProject);
                    }
                }
                else
                {
                    result.Add("TRDGRA1", 65535, this.RelatedProject);
                    if (cmbTRDGRC1RegFunc.SelectedAttach.ToString().Contains("buffer"))
                    {
                        result.Add("TRDGRC1", 65535, this.RelatedProject);
                    }
                }
            }

            // Duty B1 mirrors B0: for example, a period register of 999 and a duty register of 99
            // give 899. When TRDGRD1 is buffered, it gets the same value.
            if (interruptb1 && chkTRDGRB1.Checked)
            {
                if (string.IsNullOrEmpty(ErrorProviderManager.GetError(lblDutyB1Unit, ErrorProviderType.Invalid)))
                {
                    double value = NormalTimerComponent.GetElementFromControl(txtDutyB1).GetActualValue();
                    if (value < NormalTimerComponent.GetElementFromControl(txtDutyB1).GetMinInput()) value = NormalTimerComponent.GetElementFromControl(txtDutyB1).GetMinInput();
                    if (value == 0)
                    {
                        result.Add("TRDGRB1", NormalTimerComponent.GetRegisterValue(txtPeriod) + 1, this.RelatedProject);
                        if (cmbTRDGRD1RegFunc.SelectedAttach.ToString().Contains("buffer"))
                        {
                            result.Add("TRDGRD1", NormalTimerComponent.GetRegisterValue(txtPeriod) + 1, this.RelatedProject);
                        }
                    }

                    else if (value == 100)
                    {
                        result.Add("TRDGRB1", NormalTimerComponent.GetRegisterValue(txtPeriod), this.RelatedProject);
                        if (cmbTRDGRD1RegFunc.SelectedAttach.ToString().Contains("buffer"))
                        {
                            result.Add("TRDGRD1", NormalTimerComponent.GetRegisterValue(txtPeriod), this.RelatedProject);
                        }
                    }
                    else
                    {
                        result.Add("TRDGRB1", (NormalTimerComponent.GetRegisterValue(txtPeriod) - NormalTimerComponent.GetRegisterValue(txtDutyB1) - 1), this.RelatedProject);
                        if (cmbTRDGRD1RegFunc.SelectedAttach.ToString().Contains("buffer"))
                        {
                            result.Add("TRDGRD1", (NormalTimerComponent.GetRegisterValue(txtPeriod) - NormalTimerComponent.GetRegisterValue(txtDutyB1) - 1), this.RelatedProject);
                        }
                    }
                }
                else
                {
                    result.Add("TRDGRB1", 65535, this.RelatedProject);
                    if (cmbTRDGRD1RegFunc.SelectedAttach.ToString().Contains("buffer"))
                    {
                        result.Add("TRDGRD1", 65535, this.RelatedProject);
                    }
                }
            }

            // Duty C1 mirrors C0 and writes only TRDGRC1.
            if (interruptc1 && chkTRDGRC1.Checked)
            {
                if (string.IsNullOrEmpty(ErrorProviderManager.GetError(lblDutyC1Unit, ErrorProviderType.Invalid)))
                {
                    double value = NormalTimerComponent.GetElementFromControl(txtDutyC1).GetActualValue();
                    if (value < NormalTimerComponent.GetElementFromControl(txtDutyC1).GetMinInput()) value = NormalTimerComponent.GetElementFromControl(txtDutyC1).GetMinInput();
                    if (value == 0)
                    {
                        result.Add("TRDGRC1", NormalTimerComponent.GetRegisterValue(txtPeriod) + 1, this.RelatedProject);
                    }
                    else if (value == 100)
                    {
                        result.Add("TRDGRC1", NormalTimerComponent.GetRegisterValue(txtPeriod), this.RelatedProject);
                    }
                    else
                    {
                        result.Add("TRDGRC1", (NormalTimerComponent.GetRegisterValue(txtPeriod) - NormalTimerComponent.GetRegisterValue(txtDutyC1) - 1), this.RelatedProject);
                    }
                }
                else
                {
                    result.Add("TRDGRC1", 65535, this.RelatedProject);
                }
            }

            // Duty D1 mirrors D0 and writes only TRDGRD1.
            if (interruptd1 && chkTRDGRD1.Checked)
            {
                if (string.IsNullOrEmpty(ErrorProviderManager.GetError(lblDutyD1Unit, ErrorProviderType.Invalid)))
                {
                    double value = NormalTimerComponent.GetElementFromControl(txtDutyD1).GetActualValue();
                    if (value < NormalTimerComponent.GetElementFromControl(txtDutyD1).GetMinInput()) value = NormalTimerComponent.GetElementFromControl(txtDutyD1).GetMinInput();
                    if (value == 0)
                    {
                        result.Add("TRDGRD1", NormalTimerComponent.GetRegisterValue(txtPeriod) + 1, this.RelatedProject);
                    }
                    else if (value == 100)
                    {
                        result.Add("TRDGRD1", NormalTimerComponent.GetRegisterValue(txtPeriod), this.RelatedProject);
                    }
                    else
                    {
                        result.Add("TRDGRD1", (NormalTimerComponent.GetRegisterValue(txtPeriod) - NormalTimerComponent.GetRegisterValue(txtDutyD1) - 1), this.RelatedProject);
                    }
                }
                else
                {
                    result.Add("TRDGRD1", 65535, this.RelatedProject);
                }
            }
            // The collection is returned whole. Registers whose flags or checkboxes are off get no
            // general-register entry at all.
            return result;
        }

        /// <summary>
        /// The label and the combo box are enabled or disabled together by one chained assignment.
        /// A compare interrupt counts only when both its flag and its checkbox are on, while the
        /// overflow checkbox counts on its own. For example, with interruptb0 false, a checked
        /// chkINTTRDGRB0 alone leaves the priority controls disabled.
        /// </summary>
        private void SetInterupt0Status()
        {
            cmbINT0Priority.Enabled = lblPriority0.Enabled = (
                (interrupta0 && chkINTTRDGRA0.Checked) || (interruptb0 && chkINTTRDGRB0.Checked) ||
                (interruptc0 && chkINTTRDGRC0.Checked) || (interruptd0 && chkINTTRDGRD0.Checked) ||
                (chkINTOverFlow0.Checked) );            
        }
    }
}
