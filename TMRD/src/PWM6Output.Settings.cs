/*
 * Sets up and validates the settings panel of a six-output PWM timer function.
 * InitilizeByChannelCore reads the device pin count, runs the base setup and then adapts the panel
 * to the channel: on 24-pin parts it can hide the C0 row and move later rows up, and it hides the
 * count-source and external-clock-edge groups for channels 0 and 1. ShowDefaultCore loads default
 * values into every control. It only checks a box or clock radio whose error provider reports no
 * error. CheckInputCore runs the base validation first, then three extra checks in a fixed order.
 * It stops at the first one that fails and sends a message only when canoutput is true.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine;

namespace CaltaTor.TorroVio.CodeGenerator.Devices.DeviceRL78G1F
{ 
    public partial class PWM6Output : FunctionBase
    {
        /// <summary>
        /// Pincount must be set before the base call and before the checks below, which compare it
        /// as the string "24".
        /// </summary>
        protected override void InitilizeByChannelCore(string channel, IProject project)
        {
            Pincount = PlatformService.GetPlatformDescriptor(project).PinCount;
            // The base call runs after Pincount is set and before any control in this method is
            // changed.
            base.InitilizeByChannelCore(channel, project);

            // Only channel "0" sets the C1 and D1 PWM flags to true. Other channels leave them as
            // they were.
            if (Channel == "0")
            {
                trdioc1pwmused = trdiod1pwmused = true;
            }


            // This branch is taken only for a 24-pin part on channel "0". Whether the C0 row is
            // removed then depends on the PIOR27 value read from the related project.
            if (Pincount.Equals("24") && this.Channel == "0")
            {
                //80ピン以外でTRDGRC0とTRDIOC0、TRDGRD0とTRDIOD0の同時使用不可
                if (PiorService.GetPiorValue(RelatedProject, "PIOR27") == "0")
                {
                    // Passes only the "general" item to SetItemVisible on the C0 register-function
                    // combo, which ShowDefaultCore also selects by default.
                    cmbTRDGRC0RegFunc.SetItemVisible(new object[] { "general" });
                    // The chained assignment sets Visible and Enabled on every C0 duty control to
                    // false in one statement.
                    chkTRDGRC0.Visible = chkTRDGRC0.Enabled = lblDutyC0.Visible = lblDutyC0.Enabled = txtDutyC0.Visible
                        = txtDutyC0.Enabled = lblDutyC0Unit.Visible = lblDutyC0Unit.Enabled = lblDutyC0ActualValue.Visible = lblDutyC0ActualValue.Enabled = false;
                    //80ピン以外ではPWM-D0→PWM-C0のように値をずらす
                    chkTRDGRD1.Location = new Point(this.chkTRDGRC1.Location.X, this.chkTRDGRC1.Location.Y);
                    lblDutyD1.Location = new Point(this.lblDutyC1.Location.X, this.lblDutyC1.Location.Y);
                    txtDutyD1.Location = new Point(this.txtDutyC1.Location.X, this.txtDutyC1.Location.Y);
                    lblDutyD1Unit.Location = new Point(this.lblDutyC1Unit.Location.X, this.lblDutyC1Unit.Location.Y);
                    lblDutyD1ActualValue.Location = new Point(this.lblDutyC1ActualValue.Location.X, this.lblDutyC1ActualValue.Location.Y);

                    chkTRDGRC1.Location = new Point(this.chkTRDGRB1.Location.X, this.chkTRDGRB1.Location.Y);
                    lblDutyC1.Location = new Point(this.lblDutyB1.Location.X, this.lblDutyB1.Location.Y);
                    txtDutyC1.Location = new Point(this.txtDutyB1.Location.X, this.txtDutyB1.Location.Y);
                    lblDutyC1Unit.Location = new Point(this.lblDutyB1Unit.Location.X, this.lblDutyB1Unit.Location.Y);
                    lblDutyC1ActualValue.Location = new Point(this.lblDutyB1ActualValue.Location.X, this.lblDutyB1ActualValue.Location.Y);

                    // B1 is the first row of channel 1, so it moves into D0's old slot, which
                    // closes the gap where C0 was hidden.
                    chkTRDGRB1.Location = new Point(this.chkTRDGRD0.Location.X, this.chkTRDGRD0.Location.Y);
                    lblDutyB1.Location = new Point(this.lblDutyD0.Location.X, this.lblDutyD0.Location.Y);
                    txtDutyB1.Location = new Point(this.txtDutyD0.Location.X, this.txtDutyD0.Location.Y);
                    lblDutyB1Unit.Location = new Point(this.lblDutyD0Unit.Location.X, this.lblDutyD0Unit.Location.Y);
                    lblDutyB1ActualValue.Location = new Point(this.lblDutyD0ActualValue.Location.X, this.lblDutyD0ActualValue.Location.Y);

                    // D0 moves into C0's slot last, after B1 has already read D0's old location.
                    chkTRDGRD0.Location = new Point(this.chkTRDGRC0.Location.X, this.chkTRDGRC0.Location.Y);
                    lblDutyD0.Location = new Point(this.lblDutyC0.Location.X, this.lblDutyC0.Location.Y);
                    txtDutyD0.Location = new Point(this.txtDutyC0.Location.X, this.txtDutyC0.Location.Y);
                    lblDutyD0Unit.Location = new Point(this.lblDutyC0Unit.Location.X, this.lblDutyC0Unit.Location.Y);
                    lblDutyD0ActualValue.Location = new Point(this.lblDutyC0ActualValue.Location.X, this.lblDutyC0ActualValue.Location.Y);

                    //枠線のサイズ変更
                    grpPWMOutput.Height = grpPWMOutput.Size.Height - 23;

                    // The output-level section repeats the same pattern: C0 is hidden first, then
                    // D1, C1, B1 and D0 each shift up one slot in that same order.
                    lblOutputC0.Visible = lblOutputC0.Enabled = lblInitOutputC0.Visible = lblInitOutputC0.Enabled
                        = cmbInitOutputLevelC0.Visible = cmbInitOutputLevelC0.Enabled = lblOutputLevelC0.Visible = lblOutputLevelC0.Enabled
                        = this.cmbOutputLevelC0.Visible = this.cmbOutputLevelC0.Enabled = false;
                    // D1 is moved before C1 so that it still reads C1's original location.
                    lblOutputD1.Location = new Point(lblOutputC1.Location.X, lblOutputC1.Location.Y);
                    lblInitOutputD1.Location = new Point(lblInitOutputC1.Location.X, lblInitOutputC1.Location.Y);
                    cmbInitOutputLevelD1.Location = new Point(this.cmbInitOutputLevelC1.Location.X, this.cmbInitOutputLevelC1.Location.Y);
                    lblOutputLevelD1.Location = new Point(lblOutputLevelC1.Location.X, lblOutputLevelC1.Location.Y);
                    cmbOutputLevelD1.Location = new Point(this.cmbOutputLevelC1.Location.X, this.cmbOutputLevelC1.Location.Y);

                    lblOutputC1.Location = new Point(lblOutputB1.Location.X, lblOutputB1.Location.Y);
                    lblInitOutputC1.Location = new Point(lblInitOutputB1.Location.X, lblInitOutputB1.Location.Y);
                    cmbInitOutputLevelC1.Location = new Point(this.cmbInitOutputLevelB1.Location.X, this.cmbInitOutputLevelB1.Location.Y);
                    lblOutputLevelC1.Location = new Point(lblOutputLevelB1.Location.X, lblOutputLevelB1.Location.Y);
                    cmbOutputLevelC1.Location = new Point(this.cmbOutputLevelB1.Location.X, this.cmbOutputLevelB1.Location.Y);

                    lblOutputB1.Location = new Point(lblOutputD0.Location.X, lblOutputD0.Location.Y);
                    lblInitOutputB1.Location = new Point(lblInitOutputD0.Location.X, lblInitOutputD0.Location.Y);
                    cmbInitOutputLevelB1.Location = new Point(this.cmbInitOutputLevelD0.Location.X, this.cmbInitOutputLevelD0.Location.Y);
                    lblOutputLevelB1.Location = new Point(lblOutputLevelD0.Location.X, lblOutputLevelD0.Location.Y);
                    cmbOutputLevelB1.Location = new Point(this.cmbOutputLevelD0.Location.X, this.cmbOutputLevelD0.Location.Y);

                    // D0 takes the location of the C0 controls, which are now hidden but keep
                    // their old place.
                    lblOutputD0.Location = new Point(lblOutputC0.Location.X, lblOutputC0.Location.Y);
                    lblInitOutputD0.Location = new Point(lblInitOutputC0.Location.X, lblInitOutputC0.Location.Y);
                    cmbInitOutputLevelD0.Location = new Point(this.cmbInitOutputLevelC0.Location.X, this.cmbInitOutputLevelC0.Location.Y);
                    lblOutputLevelD0.Location = new Point(lblOutputLevelC0.Location.X, lblOutputLevelC0.Location.Y);
                    cmbOutputLevelD0.Location = new Point(this.cmbOutputLevelC0.Location.X, this.cmbOutputLevelC0.Location.Y);

                    //枠線のサイズ変更
                    grpOutput.Height = grpOutput.Size.Height - 23;

                    // The pulse-cutoff section uses the same order. It hides C0, then shifts D1,
                    // C1, B1 and D0 up, and each control reads the old location of the one above
                    // it.
                    lblTRDIOC0Cutoff.Visible = lblTRDIOC0Cutoff.Enabled = this.cmbTRDIOC0Cutoff.Visible = this.cmbTRDIOC0Cutoff.Enabled = false;
                    lblTRDIOD1Cutoff.Location = new Point(this.lblTRDIOC1Cutoff.Location.X, this.lblTRDIOC1Cutoff.Location.Y);
                    cmbTRDIOD1Cutoff.Location = new Point(this.cmbTRDIOC1Cutoff.Location.X, this.cmbTRDIOC1Cutoff.Location.Y);
                    lblTRDIOC1Cutoff.Location = new Point(this.lblTRDIOB1Cutoff.Location.X, this.lblTRDIOB1Cutoff.Location.Y);
                    cmbTRDIOC1Cutoff.Location = new Point(this.cmbTRDIOB1Cutoff.Location.X, this.cmbTRDIOB1Cutoff.Location.Y);
                    lblTRDIOB1Cutoff.Location = new Point(this.lblTRDIOD0Cutoff.Location.X, this.lblTRDIOD0Cutoff.Location.Y);
                    cmbTRDIOB1Cutoff.Location = new Point(this.cmbTRDIOD0Cutoff.Location.X, this.cmbTRDIOD0Cutoff.Location.Y);
                    // The D0 cutoff controls take C0's slot only after B1 has already copied D0's
                    // old position.
                    lblTRDIOD0Cutoff.Location = new Point(this.lblTRDIOC0Cutoff.Location.X, this.lblTRDIOC0Cutoff.Location.Y);
                    cmbTRDIOD0Cutoff.Location = new Point(this.cmbTRDIOC0Cutoff.Location.X, this.cmbTRDIOC0Cutoff.Location.Y);

                    //枠線のサイズ変更
                    grpPulseCutoff.Height = grpPulseCutoff.Size.Height - 23;

                    // Hides the C0 output-pin combo and the C0 compare interrupt checkbox. They
                    // are hidden rather than moved.
                    lblTRDIOC0.Visible = lblTRDIOC0.Enabled = cmbTRDIOC0.Visible = cmbTRDIOC0.Enabled = false;
                    chkINTTRDGRC0.Visible = chkINTTRDGRC0.Enabled = false;
                    // The overflow interrupt takes D0's slot before D0 moves up into C0's slot. If
                    // the order were swapped, both would end up at the same place.
                    chkINTOverFlow0.Location = new Point(this.chkINTTRDGRD0.Location.X, this.chkINTTRDGRD0.Location.Y);
                    chkINTTRDGRD0.Location = new Point(this.chkINTTRDGRC0.Location.X, this.chkINTTRDGRC0.Location.Y);
                }

                // This runs for every 24-pin channel-0 setup, whatever PIOR27 holds.
                grpCountSource.Visible = grpCountSource.Enabled = false;
                grpExtClkEdge.Visible = grpExtClkEdge.Enabled = false;
            }

            else if (pincount.Equals("24") && this.Channel == "1")
            {
                //RL78_G1F 24ピン製品の場合はタイマRD1の外部パルス入力エッジ選択を許可しない
                grpCountSource.Visible = grpCountSource.Enabled = false;
                // For 24-pin parts, channel 1 also hides the count-source and external-clock-edge
                // groups, so these settings cannot be changed on either channel.
                grpExtClkEdge.Visible = grpExtClkEdge.Enabled = false;
            }

            // The COMP0 radio and label are shown and enabled at the end of every setup, whatever
            // the channel or pin count.
            rdoCOMP0.Visible = rdoCOMP0.Enabled = true;
            lblCOMP0.Visible = lblCOMP0.Enabled = true;

        }

        /// <summary>
        /// Sets the default value of each setting.
        /// </summary>
        protected override void ShowDefaultCore()
        {
            // The internal clock is selected first so the clock-source radios below apply to it.
            this.rdoInternalClock.Checked = true;
            cmbPeriodUnit.RefreshContentItems(false);
            // Picks the first radio in rdoclklist whose Check_NoError error text is empty. The
            // break keeps it to one radio. If every radio has an error, the loop checks none of
            // them.
            foreach (var rdo in rdoclklist)
            {
                if (string.IsNullOrEmpty(ErrorProviderManager.GetError(rdo, ErrorProviderType.Check_NoError)))
                {
                    rdo.Checked = true;
                    break;
                }
            }
            this.rdoRising.Checked = true;
            this.cmbConOper.SelectedAttach = "continue";
            this.cmbTRDGRC0RegFunc.SelectedAttach = "general";
            this.cmbTRDGRD0RegFunc.SelectedAttach = "general";
            this.cmbTRDGRC1RegFunc.SelectedAttach = "general";
            this.cmbTRDGRD1RegFunc.SelectedAttach = "general";
            // The default period is 100, with the unit combo set to index 1.
            this.txtPeriod.Text = "100";
            this.cmbPeriodUnit.SelectedIndex = 1;
            // Each register checkbox is checked only when its error provider reports no error. The
            // matching duty text is set to 50 in every case, so it holds a value even when the box
            // stays unchecked.
            if (string.IsNullOrEmpty(ErrorProviderManager.GetError(chkTRDGRB0)))
            {
                this.chkTRDGRB0.Checked = true;
            }
            this.txtDutyB0.Text = "50";
            if (string.IsNullOrEmpty(ErrorProviderManager.GetError(chkTRDGRC0)))
            {
                this.chkTRDGRC0.Checked = true;
            }
            this.txtDutyC0.Text = "50";
            if (string.IsNullOrEmpty(ErrorProviderManager.GetError(chkTRDGRD0)))
            {
                this.chkTRDGRD0.Checked = true;
            }
            this.txtDutyD0.Text = "50";
            if (string.IsNullOrEmpty(ErrorProviderManager.GetError(chkTRDGRB1)))
            {
                this.chkTRDGRB1.Checked = true;
            }
            this.txtDutyB1.Text = "50";
            if (string.IsNullOrEmpty(ErrorProviderManager.GetError(chkTRDGRC1)))
            {
                this.chkTRDGRC1.Checked = true;
            }
            this.txtDutyC1.Text = "50";
            if (string.IsNullOrEmpty(ErrorProviderManager.GetError(chkTRDGRD1)))
            {
                this.chkTRDGRD1.Checked = true;
            }
            this.txtDutyD1.Text = "50";
            // Every one of the six outputs starts with initial level "nonactive" and active level
            // "low".
            this.cmbInitOutputLevelB0.SelectedAttach = "nonactive";
            this.cmbOutputLevelB0.SelectedAttach = "low";
            this.cmbInitOutputLevelC0.SelectedAttach = "nonactive";
            this.cmbOutputLevelC0.SelectedAttach = "low";
            this.cmbInitOutputLevelD0.SelectedAttach = "nonactive";
            this.cmbOutputLevelD0.SelectedAttach = "low";
            this.cmbInitOutputLevelB1.SelectedAttach = "nonactive";
            this.cmbOutputLevelB1.SelectedAttach = "low";
            this.cmbInitOutputLevelC1.SelectedAttach = "nonactive";
            this.cmbOutputLevelC1.SelectedAttach = "low";
            this.cmbInitOutputLevelD1.SelectedAttach = "nonactive";
            this.cmbOutputLevelD1.SelectedAttach = "low";
            this.chkElcLink.Checked = false;
            this.chkINTP0Link.Checked = false;
            // Cutoff starts as "cutoffdisable" for all six pins.
            this.cmbTRDIOB0Cutoff.SelectedAttach = "cutoffdisable";
            this.cmbTRDIOC0Cutoff.SelectedAttach = "cutoffdisable";
            this.cmbTRDIOD0Cutoff.SelectedAttach = "cutoffdisable";
            this.cmbTRDIOB1Cutoff.SelectedAttach = "cutoffdisable";
            this.cmbTRDIOC1Cutoff.SelectedAttach = "cutoffdisable";
            this.cmbTRDIOD1Cutoff.SelectedAttach = "cutoffdisable";
            // All eight compare interrupts and both overflow interrupts start enabled.
            this.chkINTTRDGRA0.Checked = true;
            this.chkINTTRDGRB0.Checked = true;
            this.chkINTTRDGRC0.Checked = true;
            this.chkINTTRDGRD0.Checked = true;
            this.chkINTTRDGRA1.Checked = true;
            this.chkINTTRDGRB1.Checked = true;
            this.chkINTTRDGRC1.Checked = true;
            this.chkINTTRDGRD1.Checked = true;
            this.chkINTOverFlow0.Checked = true;
            this.chkINTOverFlow1.Checked = true;
            // Both interrupt-priority combos start at index 3.
            cmbINT0Priority.SelectedIndex = 3;
            cmbINT1Priority.SelectedIndex = 3;
            rdoNOcutoff.Checked = true;
            cmbedge.SelectedAttach = "FallingRelease";
            cmbReleaseMode.SelectedAttach = "hardware";
            chkhazard.Checked = false;
            cmbSoftwareReleaseTiming.SelectedAttach = "Immediately";

            // All six output-pin combos start as "disabled".
            cmbTRDIOB0.SelectedAttach = "disabled";
            cmbTRDIOC0.SelectedAttach = "disabled";
            cmbTRDIOD0.SelectedAttach = "disabled";
            cmbTRDIOB1.SelectedAttach = "disabled";
            cmbTRDIOC1.SelectedAttach = "disabled";
            cmbTRDIOD1.SelectedAttach = "disabled";
        }

        /// <summary>
        /// When the base check fails, this returns false at once and skips its own checks, so only
        /// the base check's result applies.
        /// </summary>
        protected override bool CheckInputCore(bool canoutput)
        {
            if (base.CheckInputCore(canoutput))
            {
                // The check fails only when the internal clock is selected and the checked radio
                // in rdoclklist shows a Check_NoError error. The first such radio ends the method.
                foreach (var rdoobj in rdoclklist)
                {
                    if (this.rdoInternalClock.Checked && (!string.IsNullOrEmpty(ErrorProviderManager.GetError(rdoobj, ErrorProviderType.Check_NoError))) && rdoobj.Checked)
                    {
                        if (canoutput)
                        {
                            MessageAttachData attachdata = new MessageAttachData();
                            attachdata.Add("errorcontrol", rdoobj);
                            // The radio named "rdofHOCO" gets the ClockSourceandValue message
                            // instead of NoClock. Its xxx, yyy and zzz placeholders become "fIH",
                            // "48/64" and the current text of lblFihsource.
                            if (rdoobj.Name != "rdofHOCO")
                            {
                                SendMessage(ErrorMessageService.GetErrorMessage("NoClock", true), attachdata);
                            }
                            else
                            {
                                string temp = ErrorMessageService.GetErrorMessage("ClockSourceandValue", true);
                                SendMessage(temp.Replace("xxx", "fIH").Replace("yyy", "48/64").Replace("zzz", this.lblFihsource.Text), attachdata);
                            }
                        }
                        // Returns false whether or not a message was sent. canoutput only decides
                        // whether the user sees the message.
                        return false;
                    }
                }

                // Fails when all six interrupt flags, B0 to D1, are false, meaning the PWM output
                // group has no register selected. The group's caption replaces xxx in the message.
                if (!interruptb0 && !interruptc0 && !interruptd0 && !interruptb1 && !interruptc1 && !interruptd1)
                {
                    if (canoutput)
                    {
                        // No "errorcontrol" is attached here, because the message is about the
                        // whole group rather than one control.
                        MessageAttachData attachdata = new MessageAttachData();
                        string temp = ErrorMessageService.GetErrorMessage("RegisterNotSelected", true);
                        SendMessage(temp.Replace("xxx", grpPWMOutput.Text), attachdata);
                    }
                    return false;
                }

                // Fails when the INTP0 link checkbox is checked and its error provider reports an
                // error. Such a box is caught only here, since ShowDefaultCore leaves it
                // unchecked.
                if (!string.IsNullOrEmpty(ErrorProviderManager.GetError(chkINTP0Link, ErrorProviderType.Check_NoError)) && chkINTP0Link.Checked)
                {
                    if (canoutput)
                    {
                        MessageAttachData attachdata = new MessageAttachData();
                        attachdata.Add("errorcontrol", chkINTP0Link);
                        SendMessage(ErrorMessageService.GetErrorMessage("CutOffConflict", true), attachdata);
                    }
                    return false;
                }
                // Reaching this line means the base check and all three checks above passed.
                return true;
            }
            return false;
        }
    }
}
