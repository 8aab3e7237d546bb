/*
 * Handles the ADC setup panel's control events and keeps dependent controls, ranges and messages
 * in step. Radio-button handlers act only for the button that became checked, then call shared
 * refresh routines. RefreshConvertionTime derives the allowed conversion-time range from the
 * conversion mode, vdd, the selected channel group and the FAD divisor, applies it to
 * txtConvertionTime and then calls RefreshConvertionTimeValue to show the resulting time in ns.
 * RefrashtxtADLL keeps the ADLL limit below ADUL and runs whenever ADUL's text changes.
 * Pin-conflict errors found on reference and ANI controls are reported through SendMessage with
 * the offending control attached.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Utility;

namespace CaltaTor.TorroVio.CodeGenerator.Devices.DeviceRL78G1F
{
    public partial class ADC : MacroControl
    {
        #region Refresh
        /// <summary>
        /// Rebuilds the min/max range of txtConvertionTime and refreshes the shown actual time; it
        /// is called whenever the channel, conversion mode, FAD divisor or trigger mode changes,
        /// since each of these feeds the result.
        /// </summary>
        void RefreshConvertionTime()
        {
            // Both combos must have a selection, because the mode picks the base range and the FAD
            // text supplies the divisor parsed below.
            if (cmbConvTimeMode.SelectedAttach == null)
            {
                return;
            }

            if (cmbFAD.SelectedAttach == null)
            {
                return;
            }

            double convTimeMax = 0;
            double convTimeMin = 0;

            // Base range per mode; the lower bound may be raised further down, while the upper
            // bound is fixed.
            if (cmbConvTimeMode.SelectedAttach.Equals("HighSpeed"))
            {
                convTimeMin = 37;
                convTimeMax = 287;
            }
            else
            {
                convTimeMin = 46;
                convTimeMax = 296;
            }

            double maxTime = 0;

            // maxTime is picked from mode, vdd and whether the channel is one of the seven
            // internal/diagnostic sources; if vdd matches none of the listed strings for the mode
            // (HighSpeed has no 1.8-5.5 case), maxTime stays 0, lineCount becomes 0 and the
            // minimum is left unchanged.
            if (cmbConvTimeMode.SelectedAttach.Equals("HighSpeed"))
            {
                if (vdd == "4.5-5.5")
                {
                    // The same seven-channel group is tested in every branch and always maps to
                    // the larger of the two values for that vdd.
                    if (cmbADChannel.SelectedAttach.Equals("tempersensor") ||
                        cmbADChannel.SelectedAttach.Equals("internalvoltage") ||
                        cmbADChannel.SelectedAttach.Equals("PGA1OUT") ||
                        cmbADChannel.SelectedAttach.Equals("PGA0OUT") ||
                        cmbADChannel.SelectedAttach.Equals("VSSDiagnosis") ||
                        cmbADChannel.SelectedAttach.Equals("HalfVDDDiagnosis") ||
                        cmbADChannel.SelectedAttach.Equals("VDDDiagnosis"))
                    {
                        maxTime = 633;
                    }
                    else
                    {
                        maxTime = 211;
                    }
                }
                else if (vdd == "2.7-5.5")
                {
                    if (cmbADChannel.SelectedAttach.Equals("tempersensor") ||
                        cmbADChannel.SelectedAttach.Equals("internalvoltage") ||
                        cmbADChannel.SelectedAttach.Equals("PGA1OUT") ||
                        cmbADChannel.SelectedAttach.Equals("PGA0OUT") ||
                        cmbADChannel.SelectedAttach.Equals("VSSDiagnosis") ||
                        cmbADChannel.SelectedAttach.Equals("HalfVDDDiagnosis") ||
                        cmbADChannel.SelectedAttach.Equals("VDDDiagnosis"))
                    {
                        maxTime = 750;
                    }
                    else
                    {
                        maxTime = 250;
                    }
                }
                else if (vdd == "2.4-5.5")
                {
                    if (cmbADChannel.SelectedAttach.Equals("tempersensor") ||
                        cmbADChannel.SelectedAttach.Equals("internalvoltage") ||
                        cmbADChannel.SelectedAttach.Equals("PGA1OUT") ||
                        cmbADChannel.SelectedAttach.Equals("PGA0OUT") ||
                        cmbADChannel.SelectedAttach.Equals("VSSDiagnosis") ||
                        cmbADChannel.SelectedAttach.Equals("HalfVDDDiagnosis") ||
                        cmbADChannel.SelectedAttach.Equals("VDDDiagnosis"))
                    {
                        maxTime = 1266;
                    }
                    else
                    {
                        maxTime = 422;
                    }
                }
            }
            else
            {
                if (vdd == "4.5-5.5" || vdd == "2.7-5.5")
                {
                    if (cmbADChannel.SelectedAttach.Equals("tempersensor") ||
                        cmbADChannel.SelectedAttach.Equals("internalvoltage") ||
                        cmbADChannel.SelectedAttach.Equals("PGA1OUT") ||
                        cmbADChannel.SelectedAttach.Equals("PGA0OUT") ||
                        cmbADChannel.SelectedAttach.Equals("VSSDiagnosis") ||
                        cmbADChannel.SelectedAttach.Equals("HalfVDDDiagnosis") ||
                        cmbADChannel.SelectedAttach.Equals("VDDDiagnosis"))
                    {
                        maxTime = 759;
                    }
                    else
                    {
                        maxTime = 500;
                    }
                }
                else if (vdd == "2.4-5.5")
                {
                    if (cmbADChannel.SelectedAttach.Equals("tempersensor") ||
                        cmbADChannel.SelectedAttach.Equals("internalvoltage") ||
                        cmbADChannel.SelectedAttach.Equals("PGA1OUT") ||
                        cmbADChannel.SelectedAttach.Equals("PGA0OUT") ||
                        cmbADChannel.SelectedAttach.Equals("VSSDiagnosis") ||
                        cmbADChannel.SelectedAttach.Equals("HalfVDDDiagnosis") ||
                        cmbADChannel.SelectedAttach.Equals("VDDDiagnosis"))
                    {
                        maxTime = 1281;
                    }
                    else
                    {
                        maxTime = 844;
                    }
                }
                else if (vdd == "1.8-5.5")
                {
                    if (cmbADChannel.SelectedAttach.Equals("tempersensor") ||
                        cmbADChannel.SelectedAttach.Equals("internalvoltage") ||
                        cmbADChannel.SelectedAttach.Equals("PGA1OUT") ||
                        cmbADChannel.SelectedAttach.Equals("PGA0OUT") ||
                        cmbADChannel.SelectedAttach.Equals("VSSDiagnosis") ||
                        cmbADChannel.SelectedAttach.Equals("HalfVDDDiagnosis") ||
                        cmbADChannel.SelectedAttach.Equals("VDDDiagnosis"))
                    {
                        maxTime = 2563;
                    }
                    else
                    {
                        maxTime = 1688;
                    }
                }
            }

            // The text after the first four characters of the FAD selection is parsed as the
            // integer divisor. Example: fclk 32, maxTime 2563 (1.8-5.5, internal channel), divisor
            // 2 gives 32*2563/1000/2 = 41.008, rounded up to 42.
            int lineCount = (int)Math.Ceiling(fclk * maxTime / 1000d / int.Parse(cmbFAD.SelectedAttach.ToString().Substring(4)));
            // Only counts above 5 raise the minimum; with the example's 42 in normal mode the
            // minimum becomes 46 + 37 = 83.
            if (lineCount > 5)
            {
                convTimeMin += (lineCount - 5);
            }
            // The new range is stored first so that RefreshTextValue re-checks the current text
            // against it before the actual time is recomputed.
            TextBoxManager.SetTextBoxInfo(txtConvertionTime, new TextBoxRangeInfo(convTimeMin, convTimeMax));
            TextBoxManager.RangeChecker.RefreshTextValue(txtConvertionTime, false);
            RefreshConvertionTimeValue();
        }

        /// <summary>
        /// Shows the actual time as ceil(divisor * 1000 * value / fclk) ns, plus 1000 when hardware
        /// trigger wait mode is selected; the label is hidden while the entry is invalid.
        /// </summary>
        void RefreshConvertionTimeValue()
        {
            int temp = 0;
            if (rdoHardTriWait.Checked)
            {
                temp = 1000;
            }
            TextBoxRangeInfo tempInfo = TextBoxManager.GetTextBoxInfo(txtConvertionTime);
            if (TextBoxManager.IsTextBoxValid(txtConvertionTime))
            {
                // Example: divisor 8, valid value 37, fclk 32 gives 8*1000*37/32 = 9250, so the
                // label reads (Actual value: 9250(ns)), or 10250 with trigger wait checked.
                temp += (int)Math.Ceiling(int.Parse(cmbFAD.SelectedAttach.ToString().Substring(4)) * 1000 * tempInfo.ValidValue / fclk);
                lblAcutalTime.Text = "(Actual value: xxx(ns))".Replace("xxx", temp.ToString(CultureService.Service.InvariantCulture));
                lblAcutalTime.Visible = true;
            }
            else
            {
                lblAcutalTime.Visible = false;
            }
        }

        /// <summary>
        /// Turns the conversion-time entry into the register value by subtracting a per-mode
        /// offset.
        /// </summary>
        int getConvertionRegisterValue()
        {
            int temp = 0;
            // When the text box has an error, the range minimum is used instead of the entered
            // value, so a value is always produced.
            if (!string.IsNullOrEmpty(this.ErrorProviderManager.GetError(txtConvertionTime)))
            {
                temp = (int)TextBoxManager.GetTextBoxInfo(txtConvertionTime).Min;
            }
            else
            {
                temp = (int)TextBoxManager.GetTextBoxInfo(txtConvertionTime).ValidValue;
            }

            // Offsets 32 and 41 sit five below the base minimums 37 and 46, so an unadjusted
            // minimum yields 5 in either mode.
            if (cmbConvTimeMode.SelectedAttach.Equals("HighSpeed"))
            {
                return (temp - 32);
            }
            return (temp - 41);
        }
        #endregion

        #region Event
        /// <summary>
        /// Keeps ADLL's valid range tied to ADUL: when ADUL is valid, ADLL may be 0 to ADUL - 1;
        /// otherwise ADLL is blocked and flagged until ADUL is fixed.
        /// </summary>
        void RefrashtxtADLL()
        {
            TextBoxRangeInfo oInfo = TextBoxManager.GetTextBoxInfo(txtADLL);
            NumberErrorType nErrType = NumberErrorType.ConversionSuccessed;
            int nVal;
            // The ADUL error text is the gate; an empty error means ADUL already passed its own
            // check.
            if (string.IsNullOrEmpty(this.ErrorProviderManager.GetError(txtADUL)))
            {
                txtADLL.TabStop = true;

                // The result is ignored here; the empty error on ADUL is what ensures nVal holds
                // ADUL's value.
                NumberStringChecker.CheckIntValid(txtADUL.Text.Trim(), out nVal);
                oInfo.RangeType = RangeType.IncludeMax;
                // Example: ADUL 255 makes ADLL's range 0..254 inclusive; ADUL 0 would give a
                // maximum of -1, so no ADLL value passes.
                oInfo.Max = nVal - 1;
                oInfo.Min = 0;

                TextBoxManager.SetTextBoxInfo(txtADLL, oInfo);
                // ADLL is re-checked against the new range at once, because ADUL may have changed
                // under an ADLL value that was valid before.
                nErrType = NumberStringChecker.CheckIntValid(txtADLL.Text.Trim(), out nVal, 0, (int)oInfo.Max);

                if (nErrType == NumberErrorType.ConversionSuccessed)
                {
                    txtADLL.ForeColor = System.Drawing.Color.Black;
                    this.ErrorProviderManager.SetError(txtADLL, string.Empty, ErrorProviderType.ExternalError);
                }
                else
                {
                    txtADLL.ForeColor = System.Drawing.Color.Red;
                    // A parse failure gets the integer notice; any other failure is treated as out
                    // of range.
                    if (nErrType == NumberErrorType.ConversionFailed)
                    {
                        this.ErrorProviderManager.SetError(txtADLL, GeneralMessageService.GetGeneralMessage("TextNotifyINT"), ErrorProviderType.ExternalError);
                    }
                    else
                    {
                        this.ErrorProviderManager.SetError(txtADLL, GeneralMessageService.GetGeneralMessage("ValidRange"), ErrorProviderType.ExternalError);
                    }
                }
                // The redirect handler is only needed while ADUL is invalid, so it is detached
                // once ADLL becomes editable again.
                txtADLL.MouseDown -= txtADLL_MouseDown;
                TextBoxManager.RangeChecker.AddRangeTxtBox(txtADLL, oInfo);
            }
            else
            {
                // ADLL is taken out of the tab order and out of range checking, so its error stays
                // the ADUL-first message instead of a range error.
                txtADLL.TabStop = false;

                txtADLL.ForeColor = System.Drawing.Color.Red;
                this.ErrorProviderManager.SetError(txtADLL, ErrorMessageService.GetErrorMessage("TMCheckValueFirst", new string[] { "ADUL" }), ErrorProviderType.ExternalError);
                TextBoxManager.RangeChecker.RemoveRangeTextBox(txtADLL);
                // Removing before adding keeps exactly one subscription when this branch runs
                // repeatedly.
                txtADLL.MouseDown -= txtADLL_MouseDown;
                txtADLL.MouseDown += txtADLL_MouseDown;
            }
        }

        /// <summary>
        /// Shared by the use/not-use radio pair; CheckedChanged fires on both buttons of a switch,
        /// and the Checked guard makes the body run once.
        /// </summary>
        private void rdoAD_CheckedChanged(object sender, EventArgs e)
        {
            if (((RadioButton)sender).Checked)
            {
                // Every settings group follows rdoUse, so turning the ADC off disables all of them
                // together.
                this.InUse = rdoUse.Checked;

                grpComparator.Enabled = rdoUse.Checked;
                grpVREFP.Enabled = rdoUse.Checked;
                grpVREFN.Enabled = rdoUse.Checked;
                grpTriggerSelect.Enabled = rdoUse.Checked;
                grpOperationMode.Enabled = rdoUse.Checked;
                grpRecharge.Enabled = rdoUse.Checked;
                grpConvsTimeSetting.Enabled = rdoUse.Checked;
                grpBoundValue.Enabled = rdoUse.Checked;
                grpIntSetting.Enabled = rdoUse.Checked;

                RefreshTrigger();
                RefrashtxtADLL();
                RefreshChannel();
            }
        }

        private void rdoTrigger_CheckedChanged(object sender, EventArgs e)
        {
            if (((RadioButton)sender).Checked)
            {
                // The trigger source and its label are only active for the two hardware-trigger
                // modes.
                cmbTrigSource.Enabled = (rdoHardTriWait.Checked || rdoHardTriNoWait.Checked);
                lblTrigger.Visible = lblTrigger.Enabled = (rdoHardTriWait.Checked || rdoHardTriNoWait.Checked);
                RefreshTrigger();
                // Trigger mode matters to the conversion-time display, because wait mode adds 1000
                // ns to the actual value.
                RefreshConvertionTime();
            }
        }

        private void rdoOptMode_CheckedChanged(object sender, EventArgs e)
        {
            if (((RadioButton)sender).Checked)
            {
                RefreshChannel();
            }
        }

        private void rdoVREF_CheckedChanged(object sender, EventArgs e)
        {
            if (((RadioButton)sender).Checked)
            {
                RefreshChannel();
            }
        }

        private void chkUseADInt_CheckedChanged(object sender, EventArgs e)
        {
            lblAdIntPriority.Enabled = chkUseADInt.Checked;
            cmbADIntPriority.Enabled = chkUseADInt.Checked;
        }

        private void ctcmbTrigTimer_SelectedIndexChanged(object sender, EventArgs e)
        {
            RefreshTrigger();
        }

        private void chkADPins_CheckedChanged(object sender, EventArgs e)
        {
            RefreshChannel();
        }

        private void ctcmbADChannel_SelectedIndexChanged(object sender, EventArgs e)
        {
            // temper sensor and internal voltage force discharge; the other internal/diagnostic
            // sources force none; all other channels leave the three choices free.
            if (cmbADChannel.SelectedAttach.Equals("tempersensor") || cmbADChannel.SelectedAttach.Equals("internalvoltage"))
            {
                rdoNone.Enabled = false;
                rdoRecharge.Enabled = false;
                // The forced choice is checked before the buttons are disabled so the checked
                // state is never left on a button that gets disabled.
                rdoDischarge.Checked = true;
                rdoDischarge.Enabled = false;
            }
            else if (cmbADChannel.SelectedAttach.Equals("PGA1OUT") ||
                     cmbADChannel.SelectedAttach.Equals("PGA0OUT") ||
                     cmbADChannel.SelectedAttach.Equals("VSSDiagnosis") ||
                     cmbADChannel.SelectedAttach.Equals("HalfVDDDiagnosis") ||
                     cmbADChannel.SelectedAttach.Equals("VDDDiagnosis"))
            {
                // Checking rdoNone also runs rdoNone_CheckedChanged, which disables the
                // charge-time combo.
                rdoNone.Checked = true;
                rdoNone.Enabled = false;
                rdoRecharge.Enabled = false;
                rdoDischarge.Enabled = false;
            }
            else
            {
                rdoNone.Enabled = true;
                rdoRecharge.Enabled = true;
                rdoDischarge.Enabled = true;
            }
            // The channel group selects maxTime in RefreshConvertionTime, so the range must be
            // rebuilt after each channel change.
            RefreshConvertionTime();
        }

        private void ctcmbConvTiMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            RefreshConvertionTime();
        }

        private void ctcmbCvsTime_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void txtADUL_TextChanged(object sender, EventArgs e)
        {
            RefrashtxtADLL();
        }
        /// <summary>
        /// While ADUL is invalid, a click on ADLL moves focus to ADUL and posts the ADUL-first
        /// message with ADUL attached as the error control.
        /// </summary>
        private void txtADLL_MouseDown(object sender, MouseEventArgs e)
        {
            this.txtADUL.Focus();

            string strTemp = ErrorMessageService.GetErrorMessage("TMCheckValueFirst", new string[] { "ADUL" }, true);
            MessageAttachData oData = new MessageAttachData();
            oData.Add("errorcontrol", txtADUL);
            SendMessage(strTemp, oData);
        }

        private void rdoAVREFP_CheckedChanged(object sender, EventArgs e)
        {
            // Selecting AVREFP clears and disables ANI0, and deselecting it frees ANI0 again.
            if (((RadioButton)sender).Checked)
            {
                chkANI0.Checked = false;
                chkANI0.Enabled = false;
                RefreshChannel();
            }
            else
            {
                chkANI0.Enabled = true;
            }

            // Runs whether the button was checked or unchecked; any pending error on rdoAVREFP
            // clears the active control and posts a conflict message naming AVREFP and VCIN12.
            if (!string.IsNullOrEmpty(this.ErrorProviderManager.GetError(rdoAVREFP)))
            {
                this.ActiveControl = null;
                string temp;
                temp = GetAllPinConflictString("AVREFP" + GeneralMessageService.GetGeneralMessage("PinConflictUsed1") + "VCIN12" + GeneralMessageService.GetGeneralMessage("PinConflictUsed2"));
                MessageAttachData oData = new MessageAttachData();
                oData.Add("errorcontrol", rdoAVREFP);
                SendMessage(temp, oData);
            }
        }

        /// <summary>
        /// Mirrors rdoAVREFP_CheckedChanged for AVREFM, ANI1 and VCIN13.
        /// </summary>
        private void rdoAVREFM_CheckedChanged(object sender, EventArgs e)
        {
            if (((RadioButton)sender).Checked)
            {
                chkANI1.Checked = false;
                chkANI1.Enabled = false;
                RefreshChannel();
            }
            else
            {
                chkANI1.Enabled = true;
            }

            if (!string.IsNullOrEmpty(this.ErrorProviderManager.GetError(rdoAVREFM)))
            {
                this.ActiveControl = null;
                string temp;
                temp = GetAllPinConflictString("AVREFM" + GeneralMessageService.GetGeneralMessage("PinConflictUsed1") + "VCIN13" + GeneralMessageService.GetGeneralMessage("PinConflictUsed2"));
                MessageAttachData oData = new MessageAttachData();
                oData.Add("errorcontrol", rdoAVREFM);
                SendMessage(temp, oData);
            }
        }

        private void rdoVDD_CheckedChanged(object sender, EventArgs e)
        {
            if (((RadioButton)sender).Checked)
            {
                RefreshChannel();
            }
        }

        private void rdoVSS_CheckedChanged(object sender, EventArgs e)
        {
            if (((RadioButton)sender).Checked)
            {
                RefreshChannel();
            }
        }

        private void chkANI0_CheckedChanged(object sender, EventArgs e)
        {
            // Reports an existing pin-conflict error on ANI0 against AVREFP before the channel
            // list is refreshed.
            if (!string.IsNullOrEmpty(this.ErrorProviderManager.GetError(chkANI0)))
            {
                this.ActiveControl = null;
                string temp;
                temp = GetAllPinConflictString("ANI0" + GeneralMessageService.GetGeneralMessage("PinConflictUsed1") + "AVREFP" + GeneralMessageService.GetGeneralMessage("PinConflictUsed2"));
                MessageAttachData oData = new MessageAttachData();
                oData.Add("errorcontrol", chkANI0);
                SendMessage(temp, oData);
            }

            // Runs even when a conflict was reported, so the channel list always reflects the new
            // check state.
            RefreshChannel();
        }

        /// <summary>
        /// Same as chkANI0_CheckedChanged for ANI1, reporting against AVREFM.
        /// </summary>
        private void chkANI1_CheckedChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(this.ErrorProviderManager.GetError(chkANI1)))
            {
                this.ActiveControl = null;
                string temp;
                temp = GetAllPinConflictString("ANI1" + GeneralMessageService.GetGeneralMessage("PinConflictUsed1") + "AVREFM" + GeneralMessageService.GetGeneralMessage("PinConflictUsed2"));
                MessageAttachData oData = new MessageAttachData();
                oData.Add("errorcontrol", chkANI1);
                SendMessage(temp, oData);
            }

            RefreshChannel();
        }

        private void rdoInternalVoltage_CheckedChanged(object sender, EventArgs e)
        {
            if (((RadioButton)sender).Checked)
            {
                RefreshChannel();
            }
        }

        private void cmbFAD_SelectedIndexChanged(object sender, EventArgs e)
        {
            RefreshConvertionTime();
        }

        /// <summary>
        /// Only the shown actual time is refreshed here; the range itself is rebuilt only by
        /// RefreshConvertionTime.
        /// </summary>
        private void txtConvertionTime_TextChanged(object sender, EventArgs e)
        {
            RefreshConvertionTimeValue();
        }

        private void rdoNone_CheckedChanged(object sender, EventArgs e)
        {
            // Charge time is editable only when a recharge or discharge option is chosen.
            cmbChargeTime.Enabled = !rdoNone.Checked;
            lblChargeTime.Enabled = !rdoNone.Checked;
        }
        #endregion

        /// <summary>
        /// Releases the designer component container before base disposal, only on explicit
        /// dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
