/*
 * Event handlers and default-setting helpers for a comparator and PGA settings form keep dependent
 * controls enabled, visible and validated as the user changes checkboxes, radio buttons, combo
 * boxes and text boxes. Tabs 1 to 4 each need their unit's checkbox and rdoUsed to be checked, so
 * the handlers on both sides recompute the same expressions. Reference-voltage text is
 * range-checked by TextBoxManager and then shown as an actual percentage. The AVREFP and AVREFM
 * radio buttons drive RefreshPositive1 and RefreshNegitive1, which hide VCIN12 and VCIN13 in both
 * comparator 1 input lists and mark a hidden pin that is still selected through
 * ErrorProviderManager.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Utility;

namespace CaltaTor.TorroVio.CodeGenerator.Devices.DeviceRL78G1F
{
    /// <summary>
    /// Compare class
    /// </summary>
    public partial class Compare : MacroControl, ISupportShowTab, ISupportShowDefault, ITagCustomer, IProjectItemMacroControl, ICustomMacroReport
    {
        #region Method

        /// <summary>
        /// Show Default for Comparator1
        /// </summary>
        private void ShowDefaultComp1()
        {
            // Only items whose MutexType is PinMutex are considered, and each of the texts VCIN10
            // to VCIN13 maps to a fixed index from 0 to 3. The loop breaks on the first match, so
            // later items cannot override it. If no item matches, the selection stays as it was.
            foreach (ContentItem item in cmbCpm1Positive.Items)
            {
                if (item.MutexType == MutexType.PinMutex)
                {
                    if (item.Text == "VCIN10")
                    {
                        cmbCpm1Positive.SelectedIndex = 0;
                        break;
                    }
                    else if (item.Text == "VCIN11")
                    {
                        cmbCpm1Positive.SelectedIndex = 1;
                        break;
                    }
                    else if (item.Text == "VCIN12")
                    {
                        cmbCpm1Positive.SelectedIndex = 2;
                        break;
                    }
                    else if (item.Text == "VCIN13")
                    {
                        this.cmbCpm1Positive.SelectedIndex = 3;
                        break;
                    }
                }
            }
            // The positive list is enabled whether or not an item matched above.
            this.cmbCpm1Positive.Enabled = true;
            // The negative input defaults to the item whose attach value is VREF1, and the
            // internal-voltage controls that go with it are switched on directly below.
            cmbCpm1Negitive.SelectedAttach = "VREF1";
            this.chkInternalVol1.Checked = true;
            lblInternalVol1.Enabled = true;
            // The placeholder xxx in the "Actual_Value" message becomes 0, which matches the text
            // box being reset to "0" below. For an input of 0, RefreshRefVoltage1ActualValue also
            // reports 0.
            lblCurValue1.Text = GeneralMessageService.GetGeneralMessage("Actual_Value").Replace("xxx", "0");
            // The checkbox was set to true just above, so this takes the visible branch.
            if (chkInternalVol1.Checked)
            {
                lblCurValue1.Visible = true;
            }
            else
            {
                lblCurValue1.Visible = false;
            }
            txtInterReferValue1.Enabled = true;
            txtInterReferValue1.Text = "0";
            lblVoltagePercent1.Enabled = true;
            rdoRaising1.Checked = true;
            rdoFalling1.Checked = false;
            rdoBothEdges1.Checked = false;
            chkFilter1.Checked = false;
            // lblTO02 is shown only when the timer window is checked and TO02 holds the string
            // "false". If the box is checked and TO02 is neither "true" nor "false", neither
            // branch runs and the label keeps its current visibility. chkTimerWin_CheckedChanged
            // follows the same rule.
            if ((this.chkTimerWin.Checked) && (this.TO02 == "false"))
            {
                this.lblTO02.Visible = true;
            }
            else if ((!this.chkTimerWin.Checked) || (this.chkTimerWin.Checked && this.TO02 == "true"))
            {
                this.lblTO02.Visible = false;
            }

            // The default sampling choice is the attach value of the first visible entry in
            // AllContentItems. If no entry is visible, the selection is left unchanged.
            foreach (ContentItem item in cmbSample1.AllContentItems)
            {
                if (item.Visible == true)
                {
                    cmbSample1.SelectedAttach = item.Attach;
                    break;
                }
            }

            //filter output control register (CnFCF)
            if (PiorService.GetPiorValue(this.RelatedProject, "PIOR32") == "1" ||
                PiorService.GetPiorValue(this.RelatedProject, "PIOR21") == "1")
                {
                // Output enable and Normal polarity are set only when PIOR32 or PIOR21 reads "1"
                // for the related project. Otherwise both controls keep their current state.
                chkOutputEn1.Enabled = true;
                cmbOutputPolarity1.SelectedAttach = "Normal";
            }

            //Interrupt
            chkINTCMP1.Checked = true;
            // The interrupt defaults to checked with Low priority. The priority label and combo
            // are enabled here directly, which matches what chkInterrupt1_CheckedChanged sets for
            // a checked box.
            lblIntPriority1.Enabled = true ;
            cmbINTCMP1.Enabled = true;
            cmbINTCMP1.SelectedAttach="Low";
        }

        /// <summary>
        /// Show Default for PGA0
        /// </summary>
        private void ShowDefaultPGA0()
        {
            // The Vss radio is set and the gnd radio cleared explicitly, and the default
            // amplification is chosen by the attach value x4.
            rdoPga0Vss.Checked = true;
            rdoPga0gnd.Checked = false;
            this.cmbPga0Amplification.SelectedAttach = "x4";
        }

        /// <summary>
        /// Show Default for PGA1
        /// </summary>
        private void ShowDefaultPGA1()
        {
            // These are the same defaults as ShowDefaultPGA0, applied to the PGA1 controls.
            rdoPga1Vss.Checked = true;
            rdoPga1gnd.Checked = false;
            this.cmbPga1Amplification.SelectedAttach = "x4";
        }

        /// <summary>
        /// Refresh the detection frequency for combobox INTCMP0
        /// </summary>
        private void RefreshCmbSample0()
        {
            // With no selection the text box is left alone. Otherwise the attach text is parsed as
            // an integer using the invariant culture, and fclk divided by it is shown with up to
            // three decimals in the UI culture. For example, a selection of 4 shows a quarter of
            // fclk. A non-numeric attach would make int.Parse throw.
            if (cmbSample0.SelectedAttach != null)
            {
                int highlimit;
                highlimit = int.Parse(cmbSample0.SelectedAttach.ToString(), CultureService.Service.InvariantCulture);
                txtSample0.Text = (fclk / highlimit).ToString("0.###", CultureService.Service.CurrentUICulture);
            }
        }

        /// <summary>
        /// Refresh the detection frequency for combobox INTCMP1
        /// </summary>
        private void RefreshCmbSample1()
        {
            // This is the same calculation as RefreshCmbSample0, using comparator 1's sampling
            // combo and text box.
            if (cmbSample1.SelectedAttach != null)
            {
                int highlimit;
                highlimit = int.Parse(cmbSample1.SelectedAttach.ToString(), CultureService.Service.InvariantCulture);
                txtSample1.Text = (fclk / highlimit).ToString("0.###", CultureService.Service.CurrentUICulture);
            }
        }
        #endregion

        #region Event
        /// <summary>
        /// The event of CheckedChanged
        /// </summary>
        /// <param name="sender">e</param>
        /// <param name="e">e</param>
        private void chkCOMP0_CheckedChanged(object sender, EventArgs e)
        {
            // Tab 1 belongs to comparator 0. It is enabled only while both this checkbox and
            // rdoUsed are checked, and rdoUsed_CheckedChanged recomputes the same expression.
            this.tbctrlCompare.Tabs[1].Enabled = this.chkComparator0.Checked && rdoUsed.Checked;
        }

        /// <summary>
        /// The event of CheckedChanged
        /// </summary>
        /// <param name="sender">e</param>
        /// <param name="e">e</param>
        private void chkCOMP1_CheckedChanged(object sender, EventArgs e)
        {
            // Tab 2 belongs to comparator 1 and uses the same two-condition rule as tab 1.
            this.tbctrlCompare.Tabs[2].Enabled = this.chkComparator1.Checked && rdoUsed.Checked;
        }

        /// <summary>
        /// The event of CheckedChanged
        /// </summary>
        /// <param name="sender">e</param>
        /// <param name="e">e</param>
        private void chkFilter0_CheckedChanged(object sender, EventArgs e)
        {
            // The four sampling controls follow the filter checkbox together, so the sampling rate
            // can be edited only while filtering is on.
            this.lblSample0.Enabled = this.chkFilter0.Checked;
            this.cmbSample0.Enabled = this.chkFilter0.Checked;
            this.txtSample0.Enabled = this.chkFilter0.Checked;
            this.lblSampleHz0.Enabled = this.chkFilter0.Checked;
        }

        /// <summary>
        /// The event of CheckedChanged
        /// </summary>
        /// <param name="sender">e</param>
        /// <param name="e">e</param>
        private void chkOutputEn0_CheckedChanged(object sender, EventArgs e)
        {
            // The polarity label and combo are usable only while output is enabled.
            this.lblOutputPolarity0.Enabled = this.chkOutputEn0.Checked;
            this.cmbOutputPolarity0.Enabled = this.chkOutputEn0.Checked;
        }

        /// <summary>
        /// The event of CheckedChanged
        /// </summary>
        /// <param name="sender">e</param>
        /// <param name="e">e</param>
        private void chkInterrupt0_CheckedChanged(object sender, EventArgs e)
        {
            // The priority controls follow chkINTCMP0, the checkbox this handler reads.
            this.lblIntPriority0.Enabled = this.chkINTCMP0.Checked;
            this.cmbINTCMP0.Enabled = this.chkINTCMP0.Checked;
        }

        /// <summary>
        /// The event of CheckedChanged
        /// </summary>
        /// <param name="sender">e</param>
        /// <param name="e">e</param>
        private void chkFilter1_CheckedChanged(object sender, EventArgs e)
        {
            // Comparator 1's sampling controls follow its filter checkbox, in the same way as
            // comparator 0.
            this.lblSample1.Enabled = this.chkFilter1.Checked;
            this.cmbSample1.Enabled = this.chkFilter1.Checked;
            this.txtSample1.Enabled = this.chkFilter1.Checked;
            this.lblSampleHz1.Enabled = this.chkFilter1.Checked;
        }

        /// <summary>
        /// The event of CheckedChanged
        /// </summary>
        /// <param name="sender">e</param>
        /// <param name="e">e</param>
        private void chkOutputEn1_CheckedChanged(object sender, EventArgs e)
        {
            // Comparator 1's polarity controls follow its output-enable checkbox.
            this.lblOutputPolarity1.Enabled = this.chkOutputEn1.Checked;
            this.cmbOutputPolarity1.Enabled = this.chkOutputEn1.Checked;
        }

        /// <summary>
        /// The event of CheckedChanged
        /// </summary>
        /// <param name="sender">e</param>
        /// <param name="e">e</param>
        private void chkInterrupt1_CheckedChanged(object sender, EventArgs e)
        {
            // Comparator 1's priority controls follow chkINTCMP1.
            this.lblIntPriority1.Enabled = this.chkINTCMP1.Checked;
            this.cmbINTCMP1.Enabled = this.chkINTCMP1.Checked;
        }

        /// <summary>
        /// The event of SelectedIndexChanged
        /// </summary>
        /// <param name="sender">e</param>
        /// <param name="e">e</param>
        private void cmbSample0_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The detection frequency text is recomputed whenever the sampling selection changes.
            RefreshCmbSample0();
        }

        /// <summary>
        /// The event of SelectedIndexChanged
        /// </summary>
        /// <param name="sender">e</param>
        /// <param name="e">e</param>
        private void cmbSample1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The same refresh runs for comparator 1's sampling combo.
            RefreshCmbSample1();
        }

        /// <summary>
        /// The event of CheckedChanged
        /// </summary>
        /// <param name="sender">e</param>
        /// <param name="e">e</param>
        private void rdoUsed_CheckedChanged(object sender, EventArgs e)
        {
            // InUse and the three groups mirror rdoUsed. Tabs 1 to 4 each also need their unit
            // checkbox, and tab 0 is never changed here.
            this.InUse = this.rdoUsed.Checked;
            this.grpCompAndPga.Enabled = this.rdoUsed.Checked;
            this.grpVREFP.Enabled = this.rdoUsed.Checked;
            this.grpVREFN.Enabled = this.rdoUsed.Checked;
            this.tbctrlCompare.Tabs[1].Enabled = this.chkComparator0.Checked && rdoUsed.Checked;
            this.tbctrlCompare.Tabs[2].Enabled = this.chkComparator1.Checked && rdoUsed.Checked;
            this.tbctrlCompare.Tabs[3].Enabled = this.chkPGA0.Checked && rdoUsed.Checked;
            this.tbctrlCompare.Tabs[4].Enabled = this.chkPGA1.Checked && rdoUsed.Checked;
        }

        /// <summary>
        /// The event of CheckedChanged
        /// </summary>
        /// <param name="sender">e</param>
        /// <param name="e">e</param>
        private void chkPGA0_CheckedChanged(object sender, EventArgs e)
        {
            // After the tab state is updated, lblSetPGA0 is refreshed from the same checkbox.
            this.tbctrlCompare.Tabs[3].Enabled = this.chkPGA0.Checked && rdoUsed.Checked;
            RefreshPGAIN0();
           
        }

        /// <summary>
        /// Refresh IN0 of PGAGAIN0.
        /// </summary>
        private void RefreshPGAIN0()
        {
            // lblSetPGA0 is visible only while PGA0 is unchecked, which is the inverse of the
            // checkbox.
            if (chkPGA0.Checked)
            {
                lblSetPGA0.Visible = false;
            }
            else
            {
                lblSetPGA0.Visible = true;
            }
        }

        /// <summary>
        /// The event of CheckedChanged
        /// </summary>
        /// <param name="sender">e</param>
        /// <param name="e">e</param>
        private void chkInternalVol0_CheckedChanged(object sender, EventArgs e)
        {
            // The chained assignment gives all five properties the checkbox value, so when the box
            // is unchecked the actual-value label is hidden as well as disabled.
            lblInternalVol0.Enabled = txtInterReferValue0.Enabled = lblVoltagePercent0.Enabled = lblCurValue0.Visible = lblCurValue0.Enabled = chkInternalVol0.Checked;
        }

        /// <summary>
        /// The event of CheckedChanged
        /// </summary>
        /// <param name="sender">e</param>
        /// <param name="e">e</param>
        private void chkInternalVol1_CheckedChanged(object sender, EventArgs e)
        {
            // This is the same chained assignment for comparator 1's internal-voltage controls.
            lblInternalVol1.Enabled = txtInterReferValue1.Enabled = lblVoltagePercent1.Enabled = lblCurValue1.Visible = lblCurValue1.Enabled = chkInternalVol1.Checked;
        }

        /// <summary>
        /// The event of TextChanged
        /// </summary>
        /// <param name="sender">e</param>
        /// <param name="e">e</param>
        private void txtInterReferValue0_TextChanged(object sender, EventArgs e)
        {
            // While internal voltage is off, text changes are ignored: there is no range check and
            // the actual-value label is not updated.
            if (this.chkInternalVol0.Checked)
            {
                // The range check runs first, and the refresh then reads TextBoxManager's info for
                // this text box.
                this.TextBoxManager.RangeChecker.RangeTextBox_TextChanged(sender, e);
                this.RefreshRefVoltage0ActualValue();
            }
        }

        /// <summary>
        /// RefreshRefVoltage0ActualValue
        /// </summary>
        private void RefreshRefVoltage0ActualValue()
        {
            if (this.chkInternalVol0.Checked)
            {
                // Only a NoError entry produces a percentage. Any other error type shows the
                // "InputValidNumber" message in red instead.
                if (this.TextBoxManager.GetTextBoxInfo(this.txtInterReferValue0).ErrorType == NumberErrorType.NoError)
                {
                    // The entered percent is scaled to a step count from 0 to 255, truncated by
                    // the int cast, and (steps − 1) / 255 is then reported as a percent. For
                    // example, 50 gives 127 steps (127.5 truncated), then 100 * 126 / 255 ≈ 49.41,
                    // shown as "49.4". An entry of 100 gives 255 steps, shown as "99.6".
                    int current = (int)(this.TextBoxManager.GetTextBoxInfo(this.txtInterReferValue0).ValidValue * 255 / 100);
                    double actualPercent = 0;
                    // Step 0 would give a negative result, so it is kept at 0 instead.
                    if (current != 0)
                        actualPercent = 100 * (current - 1) / 255d;
                    this.lblCurValue0.ForeColor = SystemColors.HotTrack;
                    // The percentage uses one decimal and the invariant culture, unlike the
                    // sampling frequency, which uses the UI culture.
                    this.lblCurValue0.Text = GeneralMessageService.GetGeneralMessage("Actual_Value").Replace("xxx", actualPercent.ToString("0.#", CultureService.Service.InvariantCulture));
                }
                else
                {
                    // Red marks invalid input, and HotTrack above marks a valid actual value.
                    this.lblCurValue0.ForeColor = Color.Red;
                    this.lblCurValue0.Text = GeneralMessageService.GetGeneralMessage("InputValidNumber");
                }
            }
        }

        /// <summary>
        /// The event of TextChanged
        /// </summary>
        /// <param name="sender">e</param>
        /// <param name="e">e</param>
        private void txtInterReferValue1_TextChanged(object sender, EventArgs e)
        {
            // This mirrors txtInterReferValue0_TextChanged: the range check and refresh run only
            // while comparator 1's internal voltage is checked.
            if (this.chkInternalVol1.Checked)
            {
                this.TextBoxManager.RangeChecker.RangeTextBox_TextChanged(sender, e);
                this.RefreshRefVoltage1ActualValue();
            }
        }

        /// <summary>
        /// RefreshRefVoltage1ActualValue
        /// </summary>
        private void RefreshRefVoltage1ActualValue()
        {
            if (this.chkInternalVol1.Checked)
            {
                // Only a NoError entry yields a percentage; any other result shows
                // "InputValidNumber" in red.
                if (this.TextBoxManager.GetTextBoxInfo(this.txtInterReferValue1).ErrorType == NumberErrorType.NoError)
                {
                    // This uses the same scaling as comparator 0. For example, 100 gives 255
                    // steps, then 100 * 254 / 255 ≈ 99.61, shown as "99.6".
                    int current = (int)(this.TextBoxManager.GetTextBoxInfo(this.txtInterReferValue1).ValidValue * 255 / 100);
                    double actualPercent = 0;
                    if (current != 0)
                        actualPercent = 100 * (current - 1) / 255d;
                    this.lblCurValue1.ForeColor = SystemColors.HotTrack;
                    this.lblCurValue1.Text = GeneralMessageService.GetGeneralMessage("Actual_Value").Replace("xxx", actualPercent.ToString("0.#", CultureService.Service.InvariantCulture));
                }
                else
                {
                    this.lblCurValue1.ForeColor = Color.Red;
                    this.lblCurValue1.Text = GeneralMessageService.GetGeneralMessage("InputValidNumber");
                }
            }
        }

        /// <summary>
        /// The event of CheckedChanged
        /// </summary>
        /// <param name="sender">e</param>
        /// <param name="e">e</param>
        private void rdoUnused_CheckedChanged(object sender, EventArgs e)
        {
            // The handler acts only when this radio becomes checked. It then disables tabs 1 to 4
            // whatever the unit checkboxes say. They are re-enabled only through
            // rdoUsed_CheckedChanged or the unit checkbox handlers.
            if (this.rdoUnused.Checked)
            {
                this.tbctrlCompare.Tabs[1].Enabled = false;
                this.tbctrlCompare.Tabs[2].Enabled = false;
                this.tbctrlCompare.Tabs[3].Enabled = false;
                this.tbctrlCompare.Tabs[4].Enabled = false;
            }
        }

        /// <summary>
        /// The event of CheckedChanged
        /// </summary>
        /// <param name="sender">e</param>
        /// <param name="e">e</param>
        private void rdoIVREF0_CheckedChanged(object sender, EventArgs e)
        {
            // This handler tests rdoVREF0 rather than its own radio. Whenever VREF0 is not
            // selected, the internal-voltage checkbox is cleared, its label is hidden and its
            // group is disabled.
            if (!this.rdoVREF0.Checked)
            {
                this.lblCurValue0.Visible = false;
                this.chkInternalVol0.Checked = false;
                this.grpIntvol0.Enabled = false;
            }
        }

        /// <summary>
        /// The event of CheckedChanged
        /// </summary>
        /// <param name="sender">e</param>
        /// <param name="e">e</param>
        private void rdoIntervol_CheckedChanged(object sender, EventArgs e)
        {
            // This has the same body as rdoIVREF0_CheckedChanged, so either radio's change clears
            // internal voltage unless VREF0 is selected.
            if (!this.rdoVREF0.Checked)
            {
                this.lblCurValue0.Visible = false;
                this.chkInternalVol0.Checked = false;
                this.grpIntvol0.Enabled = false;
            }
        }

        /// <summary>
        /// The event of CheckedChanged
        /// </summary>
        /// <param name="sender">e</param>
        /// <param name="e">e</param>
        private void rdoVREF0_CheckedChanged(object sender, EventArgs e)
        {
            // Selecting VREF0 re-enables the internal-voltage group and checks its box. The label,
            // text box and percent label are also enabled directly.
            if (this.rdoVREF0.Checked)
            {
                this.grpIntvol0.Enabled = true;
                this.lblCurValue0.Visible = true;
                this.chkInternalVol0.Checked = true;
                this.lblInternalVol0.Enabled = true;
                this.txtInterReferValue0.Enabled = true;
                this.lblVoltagePercent0.Enabled = true;
            }
        }

        /// <summary>
        /// The event of SelectedIndexChanged
        /// </summary>
        /// <param name="sender">e</param>
        /// <param name="e">e</param>
        private void cmbCpm1Negitive_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Pin visibility and error marks are refreshed first. The VREF1 test then switches the
            // internal-voltage controls; object Equals matches only an attach equal to the string
            // "VREF1".
            this.RefreshNegitive1();
            if (cmbCpm1Negitive.SelectedAttach != null && cmbCpm1Negitive.SelectedAttach.Equals("VREF1"))
            {
                this.grpIntvol1.Enabled = true;
                this.chkInternalVol1.Checked = true;
                this.lblInternalVol1.Enabled = true;
                // The chained assignment sets both the percent label's Enabled and the
                // actual-value label's Visible to true.
                lblVoltagePercent1.Enabled = lblCurValue1.Visible = true;
                this.txtInterReferValue1.Enabled = true;
            }
            else
            {
                // Any other selection, including none, clears internal voltage, hides the
                // actual-value label and disables its group.
                this.chkInternalVol1.Checked= false;
                this.lblCurValue1.Visible = false;
                this.grpIntvol1.Enabled = false;
            }
        }

        /// <summary>
        ///	The event of rdoVDD_CheckedChanged.
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">e</param>
        private void rdoVDD_CheckedChanged(object sender, EventArgs e)
        {
           // Each of the four reference radios refreshes both comparator 1 lists, negative first,
           // so VCIN12 and VCIN13 visibility and their error marks track AVREFP and AVREFM.
           this.RefreshNegitive1();
           this.RefreshPositive1();
        }

        /// <summary>
        ///	The event of rdoVSS_CheckedChanged.
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">e</param>
        private void rdoVSS_CheckedChanged(object sender, EventArgs e)
        {
            // This is the same pair of refreshes as rdoVDD_CheckedChanged.
            this.RefreshNegitive1();
            this.RefreshPositive1();
        }

        /// <summary>
        ///	The event of rdoAVREFP_CheckedChanged.
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">e</param>
        private void rdoAVREFP_CheckedChanged(object sender, EventArgs e)
        {
            // AVREFP controls whether VCIN12 is visible, so both lists are refreshed.
            this.RefreshNegitive1();
            this.RefreshPositive1();
        }

        /// <summary>
        ///	The event of RdoAVREFM_CheckedChanged.
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">e</param>
        private void rdoAVREFM_CheckedChanged(object sender, EventArgs e)
        {
            // AVREFM controls whether VCIN13 is visible, so both lists are refreshed.
            this.RefreshNegitive1();
            this.RefreshPositive1();
        }

        /// <summary>
        /// Refresh positive of comparator1.
        /// </summary>
        private void RefreshPositive1()
        {
            // VCIN12 is hidden while AVREFP is checked, and VCIN13 while AVREFM is checked. The
            // checks below handle the case where a hidden pin is still the selected one.
            this.cmbCpm1Positive.GetItem("VCIN12").Visible = !this.rdoAVREFP.Checked;
            this.cmbCpm1Positive.GetItem("VCIN13").Visible = !this.rdoAVREFM.Checked;

            if (this.cmbCpm1Positive.SelectedAttach != null && this.cmbCpm1Positive.SelectedAttach.Equals("VCIN12"))
            {
                if (this.rdoAVREFP.Checked)
                {
                    // The placeholder xxx in the "ADCSomeSelected" message is replaced by the
                    // reference name. The text is stored in SelectedItemNoValidErrorInfo and shown
                    // through ErrorProviderManager.
                    this.cmbCpm1Positive.SelectedItemNoValidErrorInfo = ErrorMessageService.GetErrorMessage("ADCSomeSelected", true).Replace("xxx", "AVREFP");
                    this.ErrorProviderManager.SetError(this.cmbCpm1Positive, this.cmbCpm1Positive.SelectedItemNoValidErrorInfo, ErrorProviderType.General, true);
                }
                else
                {
                    // Every path ends in exactly one SetError call on this combo. An empty string
                    // clears any earlier mark, so the error reflects only the current combination.
                    this.ErrorProviderManager.SetError(this.cmbCpm1Positive, string.Empty, ErrorProviderType.General, true);
                }
            }
            else if (this.cmbCpm1Positive.SelectedAttach != null && this.cmbCpm1Positive.SelectedAttach.Equals("VCIN13"))
            {
                if (this.rdoAVREFM.Checked)
                {
                    this.cmbCpm1Positive.SelectedItemNoValidErrorInfo = ErrorMessageService.GetErrorMessage("ADCSomeSelected", true).Replace("xxx", "AVREFM");
                    this.ErrorProviderManager.SetError(this.cmbCpm1Positive, this.cmbCpm1Positive.SelectedItemNoValidErrorInfo, ErrorProviderType.General, true);
                }
                else
                {
                    this.ErrorProviderManager.SetError(this.cmbCpm1Positive, string.Empty, ErrorProviderType.General, true);
                }
            }
            else
            {
                // A selection other than VCIN12 or VCIN13, or no selection, clears the mark.
                this.ErrorProviderManager.SetError(this.cmbCpm1Positive, string.Empty, ErrorProviderType.General, true);
            }
        }

        /// <summary>
        /// Refresh negitive of comparator1.
        /// </summary>
        private void RefreshNegitive1()
        {
            // This mirrors RefreshPositive1 for the negative list, with the same pins and the same
            // two radios.
            this.cmbCpm1Negitive.GetItem("VCIN12").Visible = !this.rdoAVREFP.Checked;
            this.cmbCpm1Negitive.GetItem("VCIN13").Visible = !this.rdoAVREFM.Checked;

            if (this.cmbCpm1Negitive.SelectedAttach != null && this.cmbCpm1Negitive.SelectedAttach.Equals("VCIN12"))
            {
                if (this.rdoAVREFP.Checked)
                {                    
                    // The message names AVREFP when the still-selected VCIN12 conflicts with it.
                    cmbCpm1Negitive.SelectedItemNoValidErrorInfo = ErrorMessageService.GetErrorMessage("ADCSomeSelected", true).Replace("xxx", "AVREFP");
                    this.ErrorProviderManager.SetError(this.cmbCpm1Negitive, cmbCpm1Negitive.SelectedItemNoValidErrorInfo, ErrorProviderType.General, true);
                }
                else
                {
                    this.ErrorProviderManager.SetError(this.cmbCpm1Negitive, string.Empty, ErrorProviderType.General, true);
                }
            }
            else if (this.cmbCpm1Negitive.SelectedAttach != null && this.cmbCpm1Negitive.SelectedAttach.Equals("VCIN13"))
            {
                if (this.rdoAVREFM.Checked)
                {                    
                    // The message names AVREFM when the still-selected VCIN13 conflicts with it.
                    this.cmbCpm1Negitive.SelectedItemNoValidErrorInfo = ErrorMessageService.GetErrorMessage("ADCSomeSelected", true).Replace("xxx", "AVREFM");
                    this.ErrorProviderManager.SetError(this.cmbCpm1Negitive, this.cmbCpm1Negitive.SelectedItemNoValidErrorInfo, ErrorProviderType.General, true);
                }
                else
                {
                    this.ErrorProviderManager.SetError(this.cmbCpm1Negitive, string.Empty, ErrorProviderType.General, true);
                }
            }
            else
            {
                // Any other selection, or none, clears the negative list's error mark.
                this.ErrorProviderManager.SetError(this.cmbCpm1Negitive, string.Empty, ErrorProviderType.General, true);
            }
        }


        /// <summary>
        /// lblTO02 is shown when the timer window is checked and TO02 is "false", and hidden when
        /// TO02 is "true" or the box is unchecked. Any other TO02 value with the box checked leaves
        /// the label unchanged. rdoBothEdges1_CheckedChanged also calls this handler to restore the
        /// label.
        /// </summary>
        private void chkTimerWin_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkTimerWin.Checked && this.TO02 == "false")
            {
                this.lblTO02.Visible = true;
            }
            else if (this.chkTimerWin.Checked && this.TO02 == "true")
            {
                this.lblTO02.Visible = false;
            }
            else if (!this.chkTimerWin.Checked)
            {
                this.lblTO02.Visible = false;
            }
        }

        /// <summary>
        /// Both-edges detection disables the timer-window checkbox and hides lblTO02 without
        /// changing whether it is checked. Leaving both-edges re-enables the checkbox and
        /// recomputes the label through chkTimerWin_CheckedChanged, passing sender and e along.
        /// </summary>
        private void rdoBothEdges1_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rdoBothEdges1.Checked)
            {
                this.chkTimerWin.Enabled = false;
                this.lblTO02.Visible = false;
            }
            else
            {
                this.chkTimerWin.Enabled = true;
                this.chkTimerWin_CheckedChanged(sender, e);
            }
        }

        /// <summary>
        /// Tab 4 belongs to PGA1 and needs both this checkbox and rdoUsed. Unlike
        /// chkPGA0_CheckedChanged, this handler refreshes no label.
        /// </summary>
        private void chkPGA1_CheckedChanged(object sender, EventArgs e)
        {
            this.tbctrlCompare.Tabs[4].Enabled = this.chkPGA1.Checked && rdoUsed.Checked;
        }
        /// <summary>
        /// The positive selection is rechecked against AVREFP and AVREFM, and its error mark is set
        /// or cleared.
        /// </summary>
        private void cmbCpm1Positive_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.RefreshPositive1();
        }

        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only when disposing is true and it is not null, and
            // base.Dispose runs in every case.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
