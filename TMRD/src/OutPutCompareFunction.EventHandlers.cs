/*
 * Keeps the enabled and visible states of a timer form's compare-output settings consistent as the
 * user changes the clock source, count checkboxes, output checkboxes, register functions, counter
 * clear source and cutoff source. Each event handler recomputes the related controls from the
 * current checkbox, radio and combo values, and the private helpers SetInitialOutput and
 * SetCompareMatch derive the output-level controls for one channel named TMIOA to TMIOD. Registers
 * C and D can act as general, buffer or output registers, and in output mode their level controls
 * follow channels A and B. Count handlers set the interrupta to interruptd flags, and several
 * handlers end by calling SetPWMOPForceCutoffStatus and SetInteruptStatus so the rest of the form
 * sees the new state. When Channel is "0", pincount is not "24" and PIOR26 reads "1", outputs A
 * and D are kept mutually exclusive.
 */
using System;
using System.Windows.Forms;

namespace CaltaTor.TorroVio.CodeGenerator.Devices.DeviceRL78G1F
{
    public partial class OutPutCompareFunction : FunctionBase
    {
        #region Private Member function
        /******************************************************************************
       * Function Name    : SetCompareMatch    
       * Description      : Set compare match     
       * Parameters       : channel: string: output channel (TMIOA/TMIOB/TMIOC/TMIOD)
       * Return Value     : void
       *********************************************************************/
        private void SetCompareMatch(string outputchannel)
        {
            // Each case derives the Enabled state of one channel's output-level label and combo
            // from the current checkboxes; an unknown channel string falls to default and changes
            // nothing.
            switch (outputchannel)
            {
                case "TMIOA":
                    // On Channel "0", channel A's level also needs the internal clock, which
                    // matches rdoClock_CheckedChanged disabling chkTRDGRACount for the external
                    // clock on that channel.
                    if (Channel == "0")
                    {
                        lblOutputLevelA.Enabled = this.cmbOutputLevelA.Enabled = rdoInternalClock.Checked && chkTRDGRACount.Checked && chkOutputA.Checked;
                    }
                    else
                    {
                        lblOutputLevelA.Enabled = this.cmbOutputLevelA.Enabled = chkTRDGRACount.Checked && chkOutputA.Checked;
                    }
                    break;
                case "TMIOB":
                    lblOutputLevelB.Enabled = this.cmbOutputLevelB.Enabled = chkTRDGRBCount.Checked && chkOutputB.Checked;
                    break;
                case "TMIOC":
                    // Register C's function decides the path: general uses C's own count and
                    // output checkboxes, buffer disables the level, and output drives C's level
                    // from channel A; any other attach value leaves these controls untouched.
                    if (this.cmbTRDGRCRegFunc.SelectedAttach.ToString() == "general")
                    {
                        lblOutputLevelC.Enabled = this.cmbOutputLevelC.Enabled = chkTRDGRCCount.Checked && chkOutputC.Checked;
                        lblTRDIOCCtrol.Visible = false;
                    }
                    else if (this.cmbTRDGRCRegFunc.SelectedAttach.ToString() == "buffer")
                    {
                        lblOutputLevelC.Enabled = this.cmbOutputLevelC.Enabled = false;
                        lblTRDIOCCtrol.Visible = false;
                    }
                    else if (this.cmbTRDGRCRegFunc.SelectedAttach.ToString() == "output")
                    {
                        if (Channel == "0")
                        {
                            // In output mode C's level and the lblTRDIOCCtrol label follow channel
                            // A. For example, A's count and output checked, no error recorded on
                            // chkOutputA, C's count checked and the internal clock selected gives
                            // true; an error text on chkOutputA alone makes it false.
                            lblOutputLevelC.Enabled = this.cmbOutputLevelC.Enabled = lblTRDIOCCtrol.Visible = chkTRDGRACount.Checked && chkOutputA.Checked && string.IsNullOrEmpty(ErrorProviderManager.GetError(chkOutputA)) && chkTRDGRCCount.Checked && rdoInternalClock.Checked;
                        }
                        else
                        {
                            lblOutputLevelC.Enabled = this.cmbOutputLevelC.Enabled = lblTRDIOCCtrol.Visible = chkTRDGRACount.Checked && chkOutputA.Checked && string.IsNullOrEmpty(ErrorProviderManager.GetError(chkOutputA)) && chkTRDGRCCount.Checked;
                        }
                    }
                    break;
                case "TMIOD":
                    if (this.cmbTRDGRDRegFunc.SelectedAttach.ToString() == "general")
                    {
                        // With pincount not "24" and PIOR26 reading "1", D's level also needs the
                        // internal clock and is blocked while A's count and output are both
                        // checked; with both checked the middle term is false and D's level is
                        // disabled.
                        if (pincount != "24" && ((CodeGeneratorEngine.Service.PiorService.GetPiorValue(RelatedProject, "PIOR26") == "1")))
                        {
                            lblOutputLevelD.Enabled = this.cmbOutputLevelD.Enabled = rdoInternalClock.Checked && (!chkOutputA.Checked || !chkTRDGRACount.Checked) && chkTRDGRDCount.Checked && chkOutputD.Checked;
                        }
                        else
                        {
                            lblOutputLevelD.Enabled = this.cmbOutputLevelD.Enabled = chkTRDGRDCount.Checked && chkOutputD.Checked;
                        }
                        lblTRDIODCtrol.Visible = false;
                    }
                    else if (this.cmbTRDGRDRegFunc.SelectedAttach.ToString() == "buffer")
                    {
                        lblOutputLevelD.Enabled = this.cmbOutputLevelD.Enabled = false;
                        lblTRDIODCtrol.Visible = false;
                    }
                    else if (this.cmbTRDGRDRegFunc.SelectedAttach.ToString() == "output")
                    {
                        // In output mode D mirrors channel B the way C mirrors A: B's count and
                        // output checked with no error on chkOutputB, plus D's own count.
                        lblOutputLevelD.Enabled = this.cmbOutputLevelD.Enabled = lblTRDIODCtrol.Visible = chkTRDGRBCount.Checked && chkOutputB.Checked && string.IsNullOrEmpty(ErrorProviderManager.GetError(chkOutputB)) && chkTRDGRDCount.Checked;
                    }
                    break;
                default: break;
            }
        }

        /******************************************************************************
      * Function Name    : SetInitialOutput      
      * Description      : Set initial output        
      * Parameters       : channel: string: output channel (TMIOA/TMIOB/TMIOC/TMIOD)
      * Return Value     : void
      *********************************************************************/
        private void SetInitialOutput(string outputchannel)
        {
            // Same channel dispatch as SetCompareMatch but for the initial-output controls; C and
            // D get an initial output only in general mode, so buffer and output modes both
            // disable it.
            switch (outputchannel)
            {
                case "TMIOA":
                    if (Channel == "0")
                    {
                        lblInitlOutputA.Enabled = cmbInitOutputLevelA.Enabled = rdoInternalClock.Checked && chkTRDGRACount.Checked && chkOutputA.Checked;
                    }
                    else
                    {
                        lblInitlOutputA.Enabled = cmbInitOutputLevelA.Enabled = chkTRDGRACount.Checked && chkOutputA.Checked;
                    }
                    break;
                case "TMIOB":
                    lblInitlOutputB.Enabled = cmbInitOutputLevelB.Enabled = chkTRDGRBCount.Checked && chkOutputB.Checked;
                    break;
                case "TMIOC":
                    // A null SelectedAttach is tested first and falls to the else branch, which
                    // disables C's initial output.
                    if (cmbTRDGRCRegFunc.SelectedAttach != null && cmbTRDGRCRegFunc.SelectedAttach.ToString() == "general")
                    {
                        lblInitlOutputC.Enabled = cmbInitOutputLevelC.Enabled = chkTRDGRCCount.Checked && chkOutputC.Checked;
                    }
                    else
                    {
                        lblInitlOutputC.Enabled = cmbInitOutputLevelC.Enabled = false;
                    }
                    break;
                case "TMIOD":
                    if (cmbTRDGRDRegFunc.SelectedAttach != null && cmbTRDGRDRegFunc.SelectedAttach.ToString() == "general")
                    {
                        // Applies the same A/D exclusion as the TMIOD case of SetCompareMatch.
                        if (pincount != "24" && ((CodeGeneratorEngine.Service.PiorService.GetPiorValue(RelatedProject, "PIOR26") == "1")))
                        {
                            lblInitlOutputD.Enabled = cmbInitOutputLevelD.Enabled = rdoInternalClock.Checked && (!chkOutputA.Checked || !chkTRDGRACount.Checked) && chkTRDGRDCount.Checked && chkOutputD.Checked;
                        }
                        else
                        {
                            lblInitlOutputD.Enabled = cmbInitOutputLevelD.Enabled = chkTRDGRDCount.Checked && chkOutputD.Checked;
                        }
                    }
                    else
                    {
                        lblInitlOutputD.Enabled = cmbInitOutputLevelD.Enabled = false;
                    }
                    break;
                default: break;
            }

        }

        #endregion
        #region Event handlers
        /// <summary>
        /// Switching the clock source enables either the internal clock group or the external edge
        /// group. On Channel "0" the A count checkbox, and C's count in output mode, follow the
        /// internal clock and the A/D exclusion is reapplied to chkOutputD; on other channels only
        /// trdclkchecked records whether the external clock is selected.
        /// </summary>
        private void rdoClock_CheckedChanged(object sender, EventArgs e)
        {
            grpInternalClock.Enabled = rdoInternalClock.Checked;
            grpExtClkEdge.Enabled = !rdoInternalClock.Checked;
            if (Channel == "0")
            {
                chkTRDGRACount.Enabled = rdoInternalClock.Checked;
                if (this.cmbTRDGRCRegFunc.SelectedAttach.ToString() == "output")
                {
                    chkTRDGRCCount.Enabled = rdoInternalClock.Checked;
                }
                if (pincount != "24" && ((CodeGeneratorEngine.Service.PiorService.GetPiorValue(RelatedProject, "PIOR26") == "1")))
                {
                    if (this.cmbTRDGRDRegFunc.SelectedAttach != null && cmbTRDGRDRegFunc.SelectedAttach.ToString() == "general")
                    {
                        // Assigns only when the computed value differs from the current one; the
                        // expression is the A/D exclusion: internal clock, D's count checked, and
                        // A's output and count not both checked.
                        if (chkOutputD.Enabled != ( rdoInternalClock.Checked && (!chkOutputA.Checked || !chkTRDGRACount.Checked) && chkTRDGRDCount.Checked))
                        {
                            chkOutputD.Enabled = rdoInternalClock.Checked && (!chkOutputA.Checked || !chkTRDGRACount.Checked) && chkTRDGRDCount.Checked;
                        }
                    }
                    else
                    {
                        // A null or non-general D register function keeps D's output checkbox
                        // disabled whatever the clock.
                        chkOutputD.Enabled =  false;
                    }
                    //Set compare match for TMIOD'control
                    SetCompareMatch("TMIOD");
                }
            }
            else
            {
                trdclkchecked = rdoExtClock.Checked;
            }

        }

        /// <summary>
        /// Handles output checkboxes whose names start with chkOutput. It refreshes that channel's
        /// initial and compare-match level controls, reapplies the A/D exclusion to the opposite
        /// checkbox, and refreshes the output-mode levels of C or D that depend on A or B.
        /// </summary>
        private void chkOutputmn_CheckedandEnabledChanged(object sender, EventArgs e)
        {
            CheckBox chkCheckBox = sender as CheckBox;
            // A sender that is not a CheckBox returns before any control is touched.
            if (chkCheckBox == null)
            {
                return;
            }
            // Drops the nine-character prefix "chkOutput", so a sender named chkOutputA yields "A"
            // and the helpers receive "TMIOA"; a name shorter than nine characters makes Substring
            // throw ArgumentOutOfRangeException.
            string outputchannel = chkCheckBox.Name.Substring(9);
            //set initl output
            SetInitialOutput("TMIO"+outputchannel);
            //set compare match
            SetCompareMatch("TMIO" + outputchannel);

            // When A changes under the A/D exclusion conditions, D's output checkbox is
            // recomputed: it is enabled only with the internal clock, D's count checked, D's
            // register general, and A's output and count not both checked.
            if (outputchannel == "A" && Channel == "0" && pincount != "24" && ((CodeGeneratorEngine.Service.PiorService.GetPiorValue(RelatedProject, "PIOR26") == "1")))
            {
                if (this.cmbTRDGRDRegFunc.SelectedAttach != null && cmbTRDGRDRegFunc.SelectedAttach.ToString() == "general")
                {
                    if (chkOutputD.Enabled != (rdoInternalClock.Checked && (!chkOutputA.Checked || !chkTRDGRACount.Checked) && chkTRDGRDCount.Checked))
                    {
                        chkOutputD.Enabled = rdoInternalClock.Checked && (!chkOutputA.Checked || !chkTRDGRACount.Checked) && chkTRDGRDCount.Checked;
                    }
                }
                else
                {
                    chkOutputD.Enabled =  false;
                }
            }
            else if (outputchannel == "D" && Channel == "0" && pincount != "24" && ((CodeGeneratorEngine.Service.PiorService.GetPiorValue(RelatedProject, "PIOR26") == "1")))
            {
                // Mirror rule for A: it is enabled with the internal clock and A's count checked
                // unless D's output and count are both checked with D's register general; a null D
                // attach counts as not general.
                if (chkOutputA.Enabled != ( rdoInternalClock.Checked && chkTRDGRACount.Checked && (!chkOutputD.Checked ||this.cmbTRDGRDRegFunc.SelectedAttach == null || !(cmbTRDGRDRegFunc.SelectedAttach.ToString() == "general") || !chkTRDGRDCount.Checked)))
                {
                    chkOutputA.Enabled = rdoInternalClock.Checked && chkTRDGRACount.Checked && (!chkOutputD.Checked || this.cmbTRDGRDRegFunc.SelectedAttach == null || !(cmbTRDGRDRegFunc.SelectedAttach.ToString() == "general") || !chkTRDGRDCount.Checked);

                }
            }
            // C's output-mode level depends on chkOutputA, so a change to A must also refresh
            // TMIOC; a change to B refreshes TMIOD the same way below.
            if (outputchannel == "A" && this.cmbTRDGRCRegFunc.SelectedAttach.ToString() == "output")
            {
                //Set Level of output when compare match for TMIOC'control
                SetCompareMatch("TMIOC");
            }
            if (outputchannel == "B" && this.cmbTRDGRDRegFunc.SelectedAttach.ToString() == "output")
            {
                //Set Level of output when compare match for TMIOD'control
                SetCompareMatch("TMIOD");
            }
        }

        /// <summary>
        /// Handles the four register count checkboxes. Each case enables that register's count text
        /// box, unit combo, actual-value label and interrupt checkbox, sets the matching interrupt
        /// flag, and adjusts output checkboxes. The cutoff and interrupt refresh at the end runs on
        /// every call, even when the sender is not a CheckBox.
        /// </summary>
        private void chkTRDGRmnCount_CheckedandEnabledChanged(object sender, EventArgs e)
        {
            CheckBox chkCheckBox = sender as CheckBox;

            if (chkCheckBox != null)
            {
                string objname = chkCheckBox.Name;
                // Dispatch uses the exact control name; any other name falls to default, and only
                // the final refresh runs.
                switch (objname)
                {
                    case "chkTRDGRACount":
                        if (Channel == "0")
                        {
                            // On Channel "0" register A's settings need the internal clock as well
                            // as A's count, and interrupta stays in step with
                            // chkINTTRDGRA.Enabled.
                            this.txtTRDGRACount.Enabled = this.cmbTRDIORAUnit.Enabled = this.lblTRDIORAActualValue.Visible = this.chkINTTRDGRA.Enabled = chkTRDGRACount.Checked && rdoInternalClock.Checked;
                            interrupta = chkTRDGRACount.Checked && rdoInternalClock.Checked;
                            if (pincount != "24" && ((CodeGeneratorEngine.Service.PiorService.GetPiorValue(RelatedProject, "PIOR26") == "1")))
                            {
                                // Under the PIOR26 condition A's output is also blocked while D's
                                // output and count are checked with D's register general.
                                chkOutputA.Enabled = rdoInternalClock.Checked && chkTRDGRACount.Checked&& (!chkOutputD.Checked || this.cmbTRDGRDRegFunc.SelectedAttach == null || !(cmbTRDGRDRegFunc.SelectedAttach.ToString() == "general")||!chkTRDGRDCount.Checked);
                            }
                            else
                            {
                                chkOutputA.Enabled = chkTRDGRACount.Checked && rdoInternalClock.Checked;
                            }
                        }
                        else
                        {
                            this.txtTRDGRACount.Enabled = this.cmbTRDIORAUnit.Enabled = this.lblTRDIORAActualValue.Visible = chkOutputA.Enabled = this.chkINTTRDGRA.Enabled = chkTRDGRACount.Checked;
                            interrupta = chkTRDGRACount.Checked;
                        }
                        // In output mode C's count checkbox is usable only while A's count is
                        // checked.
                        if (this.cmbTRDGRCRegFunc.SelectedAttach.ToString() == "output")
                        {
                            chkTRDGRCCount.Enabled = chkTRDGRACount.Checked;
                        }
                        break;
                    case "chkTRDGRBCount":
                        chkOutputB.Enabled = this.txtTRDGRBCount.Enabled = this.cmbTRDIORBUnit.Enabled = this.lblTRDIORBActualValue.Visible = this.chkINTTRDGRB.Enabled = chkTRDGRBCount.Checked;
                        interruptb = chkTRDGRBCount.Checked;
                        // D's count is tied to B's count the same way when D's register is in
                        // output mode.
                        if (this.cmbTRDGRDRegFunc.SelectedAttach.ToString() == "output")
                        {
                            chkTRDGRDCount.Enabled = chkTRDGRBCount.Checked;
                        }
                        break;
                    case "chkTRDGRCCount":
                        if (this.cmbTRDGRCRegFunc.SelectedAttach.ToString() == "general")
                        {
                            this.txtTRDGRCCount.Enabled = this.cmbTRDIORCUnit.Enabled = this.lblTRDIORCActualValue.Visible = chkOutputC.Enabled = this.chkINTTRDGRC.Enabled = chkTRDGRCCount.Checked;
                            interruptc = chkTRDGRCCount.Checked;
                        }
                        else if (this.cmbTRDGRCRegFunc.SelectedAttach.ToString() == "buffer")
                        {
                            this.txtTRDGRCCount.Enabled = this.cmbTRDIORCUnit.Enabled = this.lblTRDIORCActualValue.Visible = chkOutputC.Enabled = this.chkINTTRDGRC.Enabled = false;
                            interruptc = false;
                        }
                        else
                        {
                            // Output mode for C: its settings need both A's and C's count, plus
                            // the internal clock on Channel "0". Its own output checkbox is
                            // disabled, and its output level follows A as in SetCompareMatch.
                            if (Channel == "0")
                            {
                                this.txtTRDGRCCount.Enabled = this.cmbTRDIORCUnit.Enabled = this.lblTRDIORCActualValue.Visible = this.chkINTTRDGRC.Enabled = chkTRDGRACount.Checked && chkTRDGRCCount.Checked && rdoInternalClock.Checked;
                                chkOutputC.Enabled = false;
                                this.lblOutputLevelC.Enabled = this.cmbOutputLevelC.Enabled = this.lblTRDIOCCtrol.Visible = chkTRDGRACount.Checked && chkOutputA.Checked && string.IsNullOrEmpty(ErrorProviderManager.GetError(chkOutputA)) && chkTRDGRCCount.Checked && rdoInternalClock.Checked;
                                interruptc = chkTRDGRACount.Checked && chkTRDGRCCount.Checked && rdoInternalClock.Checked;
                            }
                            else
                            {
                                this.txtTRDGRCCount.Enabled = this.cmbTRDIORCUnit.Enabled = this.lblTRDIORCActualValue.Visible = this.chkINTTRDGRC.Enabled = chkTRDGRACount.Checked && chkTRDGRCCount.Checked;
                                chkOutputC.Enabled = false;
                                this.lblOutputLevelC.Enabled = this.cmbOutputLevelC.Enabled = this.lblTRDIOCCtrol.Visible = chkTRDGRACount.Checked && chkOutputA.Checked && string.IsNullOrEmpty(ErrorProviderManager.GetError(chkOutputA)) && chkTRDGRCCount.Checked;
                                interruptc = chkTRDGRACount.Checked && chkTRDGRCCount.Checked;
                            }
                        }
                        break;
                    case "chkTRDGRDCount":
                        if (this.cmbTRDGRDRegFunc.SelectedAttach.ToString() == "general")
                        {
                            this.txtTRDGRDCount.Enabled = this.cmbTRDIORDUnit.Enabled = this.lblTRDIORDActualValue.Visible = this.chkINTTRDGRD.Enabled = chkTRDGRDCount.Checked;
                            // A general D register on Channel "0" under the PIOR26 condition
                            // applies the A/D exclusion; otherwise D's output simply follows D's
                            // count.
                            if (Channel == "0" && pincount != "24" && ((CodeGeneratorEngine.Service.PiorService.GetPiorValue(RelatedProject, "PIOR26") == "1")))
                            {
                                chkOutputD.Enabled =rdoInternalClock.Checked && (!chkOutputA.Checked || !chkTRDGRACount.Checked) && chkTRDGRDCount.Checked;
                            }
                            else
                            {
                                chkOutputD.Enabled = chkTRDGRDCount.Checked;
                            }
                            interruptd = chkTRDGRDCount.Checked;
                        }
                        else if (this.cmbTRDGRDRegFunc.SelectedAttach.ToString() == "buffer")
                        {
                            this.txtTRDGRDCount.Enabled = this.cmbTRDIORDUnit.Enabled = this.lblTRDIORDActualValue.Visible = chkOutputD.Enabled = this.chkINTTRDGRD.Enabled = false;
                            interruptd = false;
                        }
                        else
                        {
                            // Output mode for D follows B: its settings need both B's and D's
                            // count, D's output checkbox is disabled, and D's level follows B's
                            // output.
                            this.txtTRDGRDCount.Enabled = this.cmbTRDIORDUnit.Enabled = this.lblTRDIORDActualValue.Visible = this.chkINTTRDGRD.Enabled = chkTRDGRBCount.Checked && chkTRDGRDCount.Checked;
                            chkOutputD.Enabled = false;
                            this.lblOutputLevelD.Enabled = this.cmbOutputLevelD.Enabled = this.lblTRDIODCtrol.Visible = chkTRDGRBCount.Checked && chkOutputB.Checked && string.IsNullOrEmpty(ErrorProviderManager.GetError(chkOutputB)) && chkTRDGRDCount.Checked;
                            interruptd = chkTRDGRBCount.Checked && chkTRDGRDCount.Checked;
                        }
                        break;
                    default: break;
                }
            }
            // Runs after the switch so the cutoff and interrupt status see the flags and Enabled
            // values just set.
            SetPWMOPForceCutoffStatus();
            SetInteruptStatus();

        }

        /// <summary>
        /// Reconfigures C's controls when its register function changes; any value other than
        /// general or buffer is handled as output mode and shows lblTRDGRCreg.
        /// </summary>
        private void cmbTRDGRCRegFunc_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cmbTRDGRCRegFunc.SelectedAttach.ToString() == "general")
            {
                lblTRDGRCreg.Visible = false;
                chkTRDGRCCount.Enabled = true;
                // In general mode C's output checkbox follows C's count.
                chkOutputC.Enabled = chkTRDGRCCount.Checked;
            }
            else if (this.cmbTRDGRCRegFunc.SelectedAttach.ToString() == "buffer")
            {
                lblTRDGRCreg.Visible = false;
                chkTRDGRCCount.Enabled = false;
                chkOutputC.Enabled = false;
                // Buffer mode disables C's count, output and output-level controls outright.
                lblOutputLevelC.Enabled = this.cmbOutputLevelC.Enabled = this.lblTRDIOCCtrol.Visible = false;
            }
            else
            {
                lblTRDGRCreg.Visible = true;
                if (Channel == "0")
                {
                    // Output mode makes C's count depend on A's count, plus the internal clock on
                    // Channel "0", matching the count handler.
                    chkTRDGRCCount.Enabled = chkTRDGRACount.Checked && rdoInternalClock.Checked; 
                }
                else
                {
                    chkTRDGRCCount.Enabled = chkTRDGRACount.Checked; 
                }
                chkOutputC.Enabled = false;
                //Set Level of output when compare match for TMIOC'control
                SetCompareMatch("TMIOC");
            }
            // Runs after every branch so the cutoff and interrupt status reflect the new register
            // function.
            SetPWMOPForceCutoffStatus();
            SetInteruptStatus();
        }

        /// <summary>
        /// Counterpart of the C handler for D: output mode leaves chkTRDGRDCount enabled, and
        /// SetCompareMatch for TMIOD runs after every branch.
        /// </summary>
        private void cmbTRDGRDRegFunc_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cmbTRDGRDRegFunc.SelectedAttach.ToString() == "general")
            {
                lblTRDGRDreg.Visible = false;
                chkTRDGRDCount.Enabled = true;
                // Applies the A/D exclusion when pincount is not "24" and PIOR26 reads "1"; there
                // is no Channel test here.
                if (pincount != "24" && ((CodeGeneratorEngine.Service.PiorService.GetPiorValue(RelatedProject, "PIOR26") == "1")))
                {
                    chkOutputD.Enabled = rdoInternalClock.Checked && (!chkOutputA.Checked || !chkTRDGRACount.Checked) && chkTRDGRDCount.Checked;
                }
                else
                {
                    chkOutputD.Enabled = chkTRDGRDCount.Checked;
                }
            }
            else if (this.cmbTRDGRDRegFunc.SelectedAttach.ToString() == "buffer")
            {
                lblTRDGRDreg.Visible = false;
                chkTRDGRDCount.Enabled = false;
                chkOutputD.Enabled = false;
                lblOutputLevelD.Enabled = this.cmbOutputLevelD.Enabled = this.lblTRDIODCtrol.Visible = false;
            }
            else
            {
                lblTRDGRDreg.Visible = true;
                chkTRDGRDCount.Enabled = true;
                chkOutputD.Enabled = false;
            }
            //Set Level of output when compare match for TMIOD'control
            SetCompareMatch("TMIOD");

            SetPWMOPForceCutoffStatus();
            SetInteruptStatus();
        }
        /// <summary>
        /// A change to any interrupt checkbox only refreshes the interrupt status.
        /// </summary>
        private void chkINT_CheckedChanged(object sender, EventArgs e)
        {
            SetInteruptStatus();
        }

        /// <summary>
        /// Hides register-function items that the chosen counter clear source rules out. For
        /// example, bytrdgrc with Pincount "24" and Channel "0" hides buffer and output for C and
        /// passes only string.Empty for D. When Pincount is null or empty, C's combo is left
        /// unchanged in every branch.
        /// </summary>
        private void cmbConClear_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbConClear.SelectedAttach.ToString() == "bytrdgrc")
            {
                if (string.IsNullOrEmpty(Pincount) == false)
                {
                    if (Pincount.Equals("24"))
                    {
                        if (Channel == "0")
                        {
                            this.cmbTRDGRCRegFunc.SetItemInVisible(new object[] { "buffer", "output" });
                        }
                        else
                        {
                            this.cmbTRDGRCRegFunc.SetItemInVisible(new object[] { "buffer" });
                        }
                    }
                    else
                    {
                        this.cmbTRDGRCRegFunc.SetItemInVisible(new object[] { "buffer" });
                    }
                }
                // D's combo gets a list holding only string.Empty, so no named D item is hidden
                // for this source.
                this.cmbTRDGRDRegFunc.SetItemInVisible(new object[] { string.Empty });

            }
            else if (cmbConClear.SelectedAttach.ToString() == "bytrdgrd")
            {
                if (string.IsNullOrEmpty(Pincount) == false)
                {
                    if (Pincount.Equals("24"))
                    {
                        if (Channel == "0")
                        {
                            this.cmbTRDGRCRegFunc.SetItemInVisible(new object[] { "output" });
                        }
                        else
                        {
                            this.cmbTRDGRCRegFunc.SetItemInVisible(new object[] { string.Empty });
                        }
                    }
                    else
                    {
                        this.cmbTRDGRCRegFunc.SetItemInVisible(new object[] { string.Empty });
                    }
                }
                // Clearing by register D hides the buffer item for D.
                this.cmbTRDGRDRegFunc.SetItemInVisible(new object[] { "buffer" });

            }
            else
            {
                // Any other clear source hides output for C only when Pincount is "24" and Channel
                // is "0".
                if (string.IsNullOrEmpty(Pincount) == false)
                {
                    if (Pincount.Equals("24"))
                    {
                        if (Channel == "0")
                        {
                            this.cmbTRDGRCRegFunc.SetItemInVisible(new object[] { "output" });
                        }
                        else
                        {
                            this.cmbTRDGRCRegFunc.SetItemInVisible(new object[] { string.Empty });
                        }
                    }
                    else
                    {
                        this.cmbTRDGRCRegFunc.SetItemInVisible(new object[] { string.Empty });
                    }
                }
                this.cmbTRDGRDRegFunc.SetItemInVisible(new object[] { string.Empty });
            }
        }

        /// <summary>
        /// Updates the cutoff controls for the selected PWMOP source and records in the project
        /// options whether cutoff is in use: "false" for no cutoff, otherwise the Channel string.
        /// </summary>
        private void rdoPWMOPSource_CheckedChanged(object sender, EventArgs e)
        {
            CodeGeneratorEngine.Service.SerializableData opt = CodeGeneratorEngine.Service.OptionsService.GetOptions(RelatedProject);

            if (rdoNOcutoff.Checked)
            {
                // No cutoff disables the edge, release mode, software timing and hazard controls
                // and hides the three link warning labels.
                this.cmbedge.Enabled = this.lbledge.Enabled = cmbReleaseMode.Enabled = this.lblReleaseMode.Enabled = this.cmbSoftwareReleaseTiming.Enabled = this.lblSoftwareReleaseTiming.Enabled = chkhazard.Enabled = false;
                this.lblElc.Visible = lblCOMP0.Visible = lblIntp0.Visible = false;
                //not use PWMOPA,so don't display lblIntp0 and lblComp0 when no cutoff
                opt.SetData("TMRD_CUTOFF_INUSE", "false");
            }
            else
            {
                cmbReleaseMode.Enabled = lblReleaseMode.Enabled = chkhazard.Enabled = true;
                // With ELC as the source the hardware release mode item is hidden.
                if(rdoELC.Checked)
                {
                    this.cmbReleaseMode.SetItemInVisible(new object[] { "hardware" });
                }
                else
                {
                    this.cmbReleaseMode.SetItemInVisible(new object[] { string.Empty });
                }
                // Software release timing is enabled only when the release mode attach is
                // software.
                this.cmbSoftwareReleaseTiming.Enabled = this.lblSoftwareReleaseTiming.Enabled = cmbReleaseMode.SelectedAttach.ToString() == "software";

                // Edge stays enabled unless ELC is checked while neither COMP0 nor INTP0 is.
                this.cmbedge.Enabled = this.lbledge.Enabled = (rdoCOMP0.Checked || rdoINTP0.Checked || rdoELC.Checked == false);

                opt.SetData("TMRD_CUTOFF_INUSE", Channel);


                // A warning label shows only when its source is chosen and the link flag is an
                // explicit false; a null intp0linkTMRD or comp0TMRD keeps the label hidden.
                lblIntp0.Visible = rdoINTP0.Checked && intp0linkTMRD.HasValue && intp0linkTMRD.Value == false;
                lblCOMP0.Visible = rdoCOMP0.Checked && comp0TMRD.HasValue && comp0TMRD.Value == false;
                // The ELC link state is held per channel as strings, and only the exact text
                // "false" shows lblElc.
                if (Channel == "0")
                {
                    lblElc.Visible = rdoELC.Checked && this.elclinkTMRD0 == "false";
                }
                else
                {
                    lblElc.Visible = rdoELC.Checked && this.elclinkTMRD1 == "false";
                }
            }
            // Runs after both branches so the cutoff status reflects the new source.
            SetPWMOPForceCutoffStatus();
        }

        /// <summary>
        /// Enables software release timing only for software mode; an attach value other than
        /// hardware or software leaves the controls as they are.
        /// </summary>
        private void cmbReleaseMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbReleaseMode.SelectedAttach.ToString() == "hardware")
            {
                this.cmbSoftwareReleaseTiming.Enabled = this.lblSoftwareReleaseTiming.Enabled = false;
            }
            else if (cmbReleaseMode.SelectedAttach.ToString() == "software")
            {
                this.cmbSoftwareReleaseTiming.Enabled = this.lblSoftwareReleaseTiming.Enabled = true;
            }
        }
        #endregion
    }
}
