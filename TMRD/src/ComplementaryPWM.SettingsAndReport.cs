/*
 * Drives the settings panel for one complementary PWM channel of the TMRD timer. It adapts the
 * form to the device's pin count and PIOR values, restores default values, validates the user's
 * choices, and turns the current control states into code-generator tags, interrupt lists and a
 * report. InitilizeByChannelCore hides or rearranges controls. The later methods only read the
 * controls, so what they emit depends on the controls that step left in place and on what the user
 * selected. ShowDefaultCore and CheckInputCore both consult ErrorProviderManager warnings on the
 * clock radios in rdoclklist: a warned clock is skipped when defaulting and rejected when
 * validating.
 */
using System;
using System.Windows.Forms;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;
using System.Linq;

namespace CaltaTor.TorroVio.CodeGenerator.Devices.DeviceRL78G1F
{
    /// <summary>
    /// complementary pwm output function control
    /// </summary>
    public partial class ComplementaryPWM : FunctionBase
    {
            /// <summary>
            /// initialize function by channel
            /// </summary>
            /// <param name="channel">channel</param>
            /// <param name="project">relate project</param>
            protected override void InitilizeByChannelCore(string channel, IProject project)
                {
                    // The platform pin count is kept as a string and compared with "24" below. It
                    // is fetched from the project's platform descriptor before the base
                    // initialization runs.
                    Pincount = PlatformService.GetPlatformDescriptor(project).PinCount;
                    // Base initialization runs before any channel test, and base.Channel is read
                    // only after this call.
                    base.InitilizeByChannelCore(channel, project);

                    // Channel "0" marks TRDIOC1 and TRDIOD1 as used for PWM. Nothing in this
                    // method clears these flags for other channels.
                    if (base.Channel == "0")
                    {
                        this.trdioc1pwmused = true;
                        this.trdiod1pwmused = true;
                    }
                    // Only the 24-pin device gets the changes below. Each of its channels hides
                    // the count-source and external-clock-edge groups. Channel 0 also compacts the
                    // output controls when PIOR27 is "0".
                    if (Pincount.Equals("24") && base.Channel == "0")
                    {
                        // The PIOR27 value comes from PiorService for the related project. Only
                        // the exact string "0" triggers the compacted layout.
                        if (PiorService.GetPiorValue(this.RelatedProject, "PIOR27") == "0")

                            {
                                // TRDIOC0 and every control tied to the period output (its
                                // checkbox, initial level, period cutoff label and combo) are
                                // hidden and disabled. This leaves an empty slot in each group,
                                // which the moves below fill.
                                lblTRDIOC0.Visible = lblTRDIOC0.Enabled = cmbTRDIOC0.Visible = cmbTRDIOC0.Enabled = chkPwmPeriod.Visible = chkPwmPeriod.Enabled = cmbPeriodInitialLevel.Enabled = cmbPeriodInitialLevel.Visible = lblPWMPeriod.Enabled = lblPWMPeriod.Visible = cmbPWMPeriod.Visible = cmbPWMPeriod.Enabled = false;
                                // Order matters in this block. Each control moves into the slot of
                                // its neighbour before that neighbour moves, and later lines read
                                // Locations that earlier lines have already changed. For example,
                                // lblTRDIOD1 takes lblTRDIOC1's position before lblTRDIOC1 itself
                                // moves. Reordering these lines changes the final layout.
                                lblTRDIOB1.Location = new System.Drawing.Point(lblTRDIOA1.Location.X, lblTRDIOA1.Location.Y);
                                cmbTRDIOB1.Location = new System.Drawing.Point(cmbTRDIOA1.Location.X, cmbTRDIOA1.Location.Y);
                                lblTRDIOD1.Location = new System.Drawing.Point(lblTRDIOC1.Location.X, lblTRDIOC1.Location.Y);
                                cmbTRDIOD1.Location = new System.Drawing.Point(cmbTRDIOC1.Location.X, cmbTRDIOC1.Location.Y);
                                // Traced through: B1 has already taken A1's old spot, A1 now takes
                                // B0's spot, and B0 then takes the spot of the hidden C0. Each
                                // remaining pin therefore slides one slot toward the gap left by
                                // TRDIOC0.
                                lblTRDIOA1.Location = new System.Drawing.Point(lblTRDIOB0.Location.X, lblTRDIOB0.Location.Y);
                                cmbTRDIOA1.Location = new System.Drawing.Point(cmbTRDIOB0.Location.X, cmbTRDIOB0.Location.Y);
                                lblTRDIOC1.Location = new System.Drawing.Point(lblTRDIOD0.Location.X, lblTRDIOD0.Location.Y);
                                cmbTRDIOC1.Location = new System.Drawing.Point(cmbTRDIOD0.Location.X, cmbTRDIOD0.Location.Y);
                                lblTRDIOB0.Location = new System.Drawing.Point(lblTRDIOC0.Location.X, lblTRDIOC0.Location.Y);
                                cmbTRDIOB0.Location = new System.Drawing.Point(cmbTRDIOC0.Location.X, cmbTRDIOC0.Location.Y);
                                // TRDIOD0 keeps its own X and only takes TRDIOC0's Y, so it moves
                                // vertically onto C0's row instead of into C0's column.
                                lblTRDIOD0.Location = new System.Drawing.Point(lblTRDIOD0.Location.X, lblTRDIOC0.Location.Y);
                                cmbTRDIOD0.Location = new System.Drawing.Point(cmbTRDIOD0.Location.X, cmbTRDIOC0.Location.Y);
                                // Shrinks the output-pin group by 23 pixels to close the freed
                                // row, so a group 200 pixels high becomes 177. The reduction is
                                // relative to the current height, not a fixed target.
                                grpPWMOP.Height = grpPWMOP.Size.Height - 23;
                                // In the output-level group, the counter-phase pair moves into the
                                // normal-phase slot. The normal-phase pair then moves into the
                                // slot of the hidden period checkbox and initial-level combo.
                                lblCounterPhase.Location = new System.Drawing.Point(lblNormalPhase.Location.X, lblNormalPhase.Location.Y);
                                cmbCounterPhase.Location = new System.Drawing.Point(cmbNormalPhase.Location.X, cmbNormalPhase.Location.Y);
                                lblNormalPhase.Location = new System.Drawing.Point(chkPwmPeriod.Location.X, chkPwmPeriod.Location.Y);
                                cmbNormalPhase.Location = new System.Drawing.Point(cmbPeriodInitialLevel.Location.X, cmbPeriodInitialLevel.Location.Y);
                                // Same 23-pixel reduction as the output-pin group, applied after
                                // its rows have moved up.
                                grpOutputLevel.Height = grpOutputLevel.Size.Height - 23;
                                // PWM3 moves to PWM2's slot and PWM2 to PWM1's slot before PWM1
                                // moves into the hidden period-cutoff row. This shifts the
                                // normal-phase cutoff column up by one row.
                                lblPWM3Normal.Location = new System.Drawing.Point(lblPWM2Normal.Location.X, lblPWM2Normal.Location.Y);
                                cmbPWM3Normal.Location = new System.Drawing.Point(cmbPWM2Normal.Location.X, cmbPWM2Normal.Location.Y);
                                lblPWM2Normal.Location = new System.Drawing.Point(lblPWM1Normal.Location.X, lblPWM1Normal.Location.Y);
                                cmbPWM2Normal.Location = new System.Drawing.Point(cmbPWM1Normal.Location.X, cmbPWM1Normal.Location.Y);
                                lblPWM1Normal.Location = new System.Drawing.Point(lblPWMPeriod.Location.X, lblPWMPeriod.Location.Y);
                                cmbPWM1Normal.Location = new System.Drawing.Point(cmbPWMPeriod.Location.X, cmbPWMPeriod.Location.Y);
                                lblPWM3Counter.Location = new System.Drawing.Point(lblPWM2Counter.Location.X, lblPWM2Counter.Location.Y);
                                cmbPWM3Counter.Location = new System.Drawing.Point(cmbPWM2Counter.Location.X, cmbPWM2Counter.Location.Y);
                                lblPWM2Counter.Location = new System.Drawing.Point(lblPWM1Counter.Location.X, lblPWM1Counter.Location.Y);
                                cmbPWM2Counter.Location = new System.Drawing.Point(cmbPWM1Counter.Location.X, cmbPWM1Counter.Location.Y);
                                // PWM1Counter keeps its X and only takes the period row's Y, the
                                // same pattern used for TRDIOD0 above.
                                lblPWM1Counter.Location = new System.Drawing.Point(lblPWM1Counter.Location.X, lblPWMPeriod.Location.Y);
                                cmbPWM1Counter.Location = new System.Drawing.Point(cmbPWM1Counter.Location.X, cmbPWMPeriod.Location.Y);
                                // The pulse cutoff group shrinks by the same 23 pixels once its
                                // rows have shifted.
                                grpPulseCutoff.Height = grpPulseCutoff.Size.Height - 23;
                                // In this layout the "hardware" release mode and the "conditional"
                                // software release timing are removed from their lists, so the
                                // user cannot select them.
                                cmbReleaseMode.RemoveContentItem(cmbReleaseMode.GetItem("hardware"));
                                cmbSoftwareReleaseTiming.RemoveContentItem(cmbSoftwareReleaseTiming.GetItem("conditional"));
                                // The TRDIOC0 release timing pair is hidden to match the hidden
                                // TRDIOC0 pin.
                                lblTRDIOC0ReleaseTiming.Visible = lblTRDIOC0ReleaseTiming.Enabled = cmbTRDIOC0ReleaseTiming.Visible = cmbTRDIOC0ReleaseTiming.Enabled = false;
                            }
                   // For 24-pin channel 0, these two groups are hidden whatever PIOR27 holds.
                   grpCountSource.Visible = grpCountSource.Enabled = false;
                   grpExtClkEdge.Visible = grpExtClkEdge.Enabled = false;
                }
                else if (pincount.Equals("24") && base.Channel == "1")
                {
                   // For 24-pin channel 1, only these two groups are hidden and no controls are
                   // moved.
                   grpCountSource.Visible = grpCountSource.Enabled = false;
                   grpExtClkEdge.Visible = grpExtClkEdge.Enabled = false;
                }

                // The COMP0 radio and its label are made visible and enabled for every channel and
                // pin count, after the branches above.
                rdoCOMP0.Visible = rdoCOMP0.Enabled = lblCOMP0.Visible = lblCOMP0.Enabled = true;
                // Devices other than 24-pin hide the same two groups only for channel 0, and only
                // when PIOR26 is "1". With any other PIOR26 value the groups keep their current
                // state.
                if (this.pincount != "24" && PiorService.GetPiorValue(this.RelatedProject, "PIOR26") == "1" && base.Channel == "0")
                {
                    grpCountSource.Visible = grpCountSource.Enabled = false;
                    grpExtClkEdge.Visible = grpExtClkEdge.Enabled = false;
                }
    }
            /// <summary>
            /// reset default data
            /// </summary>
            protected override void ShowDefaultCore()
                {
                    // The internal clock is selected before the specific clock radio below, so the
                    // defaults always start from the internal-clock source.
                    rdoInternalClock.Checked = true;
                    // The unit lists are refreshed first, so the later SelectedIndex = 1
                    // assignments pick from the refreshed items.
                    cmbPeriodUnit.RefreshContentItems(false);
                    cmbDeadTimeUnit.RefreshContentItems(false);
                    // Checks the first radio in rdoclklist that carries no warning and stops
                    // there. If every radio has a warning, this loop checks none of them.
                    foreach (RadioButton rdo in this.rdoclklist)
                    {
                        if (string.IsNullOrEmpty(this.ErrorProviderManager.GetError(rdo, ErrorProviderType.Warning)))
                        {
                            rdo.Checked = true;
                            break;
                        }
                    }
                    // The remaining defaults are set by attach key, so each key must match an item
                    // the combo holds. The two "continue" values make GetInuseExtendTag emit
                    // TMRD_COUNT_MODE_SETTING1.
                    rdoRising.Checked = true;
                    cmbConOper0.SelectedAttach = "continue";
                    cmbConOper1.SelectedAttach = "continue";
                    cmbTRDGRD0RegFunc.SelectedAttach = "general";
                    cmbTRDGRC1RegFunc.SelectedAttach = "general";
                    cmbTRDGRD1RegFunc.SelectedAttach = "general";
                    rdoTransferModeUnderflow.Checked = true;
                    // Period 100 and dead time 10 are in the unit at index 1 of their lists, and
                    // each duty starts at 50.
                    txtPeriod.Text = "100";
                    cmbPeriodUnit.SelectedIndex = 1;
                    txtDeadTime.Text = "10";
                    cmbDeadTimeUnit.SelectedIndex = 1;
                    txtDuty1.Text = "50";
                    txtDuty2.Text = "50";
                    txtDuty3.Text = "50";
                    // With the period output unchecked, GetInuseExtendTag emits the TRDIOC0
                    // disable tag and no initial-output tag, and the report skips both period
                    // rows.
                    chkPwmPeriod.Checked = false;
                    cmbPeriodInitialLevel.SelectedAttach = "low";
                    cmbNormalPhase.SelectedAttach = "hl";
                    cmbCounterPhase.SelectedAttach = "hl";
                    chkElcLink.Checked = false;
                    chkINTP0Link.Checked = false;
                    cmbPWMPeriod.SelectedAttach = "cutoffdisable";
                    cmbPWM1Normal.SelectedAttach = "cutoffdisable";
                    cmbPWM1Counter.SelectedAttach = "cutoffdisable";
                    cmbPWM2Normal.SelectedAttach = "cutoffdisable";
                    cmbPWM2Counter.SelectedAttach = "cutoffdisable";
                    cmbPWM3Normal.SelectedAttach = "cutoffdisable";
                    cmbPWM3Counter.SelectedAttach = "cutoffdisable";
                    // All five interrupt sources start checked. By default both INTTMM0 and
                    // INTTMM1 are therefore in use, and both priority rows appear in the report.
                    chkINTTRDGRA0.Checked = true;
                    chkINTTRDGRB0.Checked = true;
                    chkINTTRDGRA1.Checked = true;
                    chkINTTRDGRB1.Checked = true;
                    chkINTUnderFlow1.Checked = true;
                    // Both interrupt priority combos default to the item at index 3.
                    cmbINT0Priority.SelectedIndex = 3;
                    cmbINT1Priority.SelectedIndex = 3;
                    // No cutoff is the default, so TMRD_PWMOP_NO_CUTOFF is emitted and the cutoff
                    // detail rows are left out of the report. The cutoff values set below only
                    // show up once another cutoff option is chosen.
                    rdoNOcutoff.Checked = true;
                    cmbedge.SelectedAttach = "FallingRelease";
                    cmbReleaseMode.SelectedAttach = "hardware";
                    cmbTRDIOC0ReleaseTiming.SelectedAttach = "rising";
                    chkhazard.Checked = false;
                    cmbSoftwareReleaseTiming.SelectedAttach = "Immediately";
                    // Every pin's cutoff state defaults to "disabled".
                    cmbTRDIOB0.SelectedAttach = "disabled";
                    cmbTRDIOC0.SelectedAttach = "disabled";
                    cmbTRDIOD0.SelectedAttach = "disabled";
                    cmbTRDIOA1.SelectedAttach = "disabled";
                    cmbTRDIOB1.SelectedAttach = "disabled";
                    cmbTRDIOC1.SelectedAttach = "disabled";
                    cmbTRDIOD1.SelectedAttach = "disabled";
                }
             /// <summary>
             /// check input data validate
             /// </summary>
             /// <param name="canoutput">can output error or not</param>
             /// <returns>ok return true, otehrwise return false</returns>
             protected override bool CheckInputCore(bool canoutput)
                {
                    // Base validation runs first. If it fails, this method returns false without
                    // running its own checks.
                    if (base.CheckInputCore(canoutput))
                    {
                        // Rejects the setting only when the internal clock is chosen and the
                        // checked clock radio carries a warning. A warning on an unchecked radio,
                        // or any warning while another source is chosen, passes.
                        foreach (RadioButton rdo in this.rdoclklist)
                        {
                            if (this.rdoInternalClock.Checked && !string.IsNullOrEmpty(this.ErrorProviderManager.GetError(rdo, ErrorProviderType.Warning)) && rdo.Checked)
                            {
                                // With canoutput false the method only returns the result and
                                // sends no message.
                                if (canoutput)
                                {
                                    // The offending radio is attached to the message under the
                                    // "errorcontrol" key.
                                    MessageAttachData data = new MessageAttachData();
                                    data.Add("errorcontrol", rdo);
                                    if (rdo.Name != "rdofHOCO")
                                    {
                                        this.SendMessage(ErrorMessageService.GetErrorMessage("NoClock", true), data);
                                    }
                                    else
                                    {
                                        // The fHOCO radio gets a fuller message. The template's
                                        // xxx, yyy and zzz placeholders are replaced in turn by
                                        // "fIH", the fixed text shown, and the current text of
                                        // lblFihsource.
                                        this.SendMessage(ErrorMessageService.GetErrorMessage("ClockSourceandValue", true).Replace("xxx", "fIH").Replace("yyy", "48/64").Replace("zzz", this.lblFihsource.Text), data);
                                    }
                                }
                                // Returns at the first checked radio with a warning, so at most
                                // one clock message is sent per call.
                                return false;
                            }
                        }
                        // A checked INTP0 link that carries a warning fails with the
                        // cutoff-conflict message. An unchecked link passes even when it is
                        // warned.
                        if (!string.IsNullOrEmpty(this.ErrorProviderManager.GetError(this.chkINTP0Link, ErrorProviderType.Warning)) && this.chkINTP0Link.Checked)
                        {
                            if (canoutput)
                            {
                                MessageAttachData data2 = new MessageAttachData();
                                data2.Add("errorcontrol", this.chkINTP0Link);
                                this.SendMessage(ErrorMessageService.GetErrorMessage("CutOffConflict", true), data2);
                            }
                            return false;
                        }
                        // Reached only when base validation and both local checks pass.
                        return true;
                    }
                    return false;
                }
            /// <summary>
            /// get inuse extend tag
            /// </summary>
            /// <returns>extend tag list</returns>
            protected override TagCollection GetInuseExtendTag()
                {
                    // Builds the macro tags for code generation from the current control states.
                    // Tags without a value get an empty string or null.
                    TagCollection collection = new TagCollection();
                    // Channel 0's interrupt tag appears when either of its compare-match
                    // interrupts is checked. Channel 1's tag needs any of its two compare matches
                    // or its underflow.
                    if (chkINTTRDGRA0.Checked || chkINTTRDGRB0.Checked)
                    {
                        collection.Add("TMRDn_INT", string.Empty);
                    }
                    if (chkINTTRDGRA1.Checked || chkINTTRDGRB1.Checked || chkINTUnderFlow1.Checked)
                    {
                        collection.Add("TMRD1_INT", string.Empty);
                    }
                    // Both continue-mode constants are added unconditionally, whatever the counter
                    // operation selection.
                    collection.Add("TMRD0_COUNT_CONTINUES_MODE", "_04_TMM_TM0_COUNT_CONTINUES");
                    collection.Add("TMRD1_COUNT_CONTINUES_MODE", "_08_TMM_TM1_COUNT_CONTINUES");

                    //counter operation function mode
                    if (cmbConOper0.SelectedAttach.ToString().Contains("continue") && cmbConOper1.SelectedAttach.ToString().Contains("continue"))
                    {
                        // Each combo is matched by substring, so "continue" or "stop" anywhere in
                        // the attach text counts. Both continue gives SETTING1, continue/stop
                        // gives SETTING2, stop/continue gives SETTING3, and both stop gives
                        // SETTING4. A value containing neither word adds no mode tag.
                        collection.Add("TMRD_COUNT_MODE_SETTING1", null);
                    }
                    else if (cmbConOper0.SelectedAttach.ToString().Contains("continue") && cmbConOper1.SelectedAttach.ToString().Contains("stop"))
                    {
                        collection.Add("TMRD_COUNT_MODE_SETTING2", null);
                    }
                    else if (cmbConOper0.SelectedAttach.ToString().Contains("stop") && cmbConOper1.SelectedAttach.ToString().Contains("continue"))
                    {
                        collection.Add("TMRD_COUNT_MODE_SETTING3", null);
                    }
                    else if (cmbConOper0.SelectedAttach.ToString().Contains("stop") && cmbConOper1.SelectedAttach.ToString().Contains("stop"))
                    {
                        collection.Add("TMRD_COUNT_MODE_SETTING4", null);
                    }

                    // elc link
                    if (chkElcLink.Checked)
                    {
                        // The ELC link tag ORs both channels' cutoff-enabled constants into one
                        // expression for the generated code.
                        collection.Add("TMRD_ELC_LINK", "_02_TMM0_CUTOFF_ENABLED | _20_TMM1_CUTOFF_ENABLED");
                    }

                    //TRDIOA0 output
                    collection.Add("TMRD_TRDIOA0_OUTPUT", "_01_TMM_TMIOA0_OUTPUT_DISABLE");
                    //TRDIOB0 output
                    collection.Add("TMRD_TRDIOB0_OUTPUT", "_00_TMM_TMIOB0_OUTPUT_ENABLE");
                    //TRDIOC0 output
                    if (chkPwmPeriod.Checked)
                    {
                        // Of the eight pin-output tags, TRDIOC0 is the only one that depends on a
                        // setting: it is enabled only with the period output checked. TRDIOA0 is
                        // always disabled and the other six are always enabled.
                        collection.Add("TMRD_TRDIOC0_OUTPUT", "_00_TMM_TMIOC0_OUTPUT_ENABLE");
                    }
                    else
                    {
                        collection.Add("TMRD_TRDIOC0_OUTPUT", "_04_TMM_TMIOC0_OUTPUT_DISABLE");
                    }
                    //TRDIOD0 output
                    collection.Add("TMRD_TRDIOD0_OUTPUT", "_00_TMM_TMIOD0_OUTPUT_ENABLE");
                    //TRDIOA1 output
                    collection.Add("TMRD_TRDIOA1_OUTPUT", "_00_TMM_TMIOA1_OUTPUT_ENABLE");
                    //TRDIOB1 output
                  #region these output macros are always added
                    collection.Add("TMRD_TRDIOB1_OUTPUT", "_00_TMM_TMIOB1_OUTPUT_ENABLE");
                    //TRDIOC1 output
                    collection.Add("TMRD_TRDIOC1_OUTPUT", "_00_TMM_TMIOC1_OUTPUT_ENABLE");
                    //TRDIOD1 output
                    collection.Add("TMRD_TRDIOD1_OUTPUT", "_00_TMM_TMIOD1_OUTPUT_ENABLE");
                    #endregion
                
                    //TRDIOC0 initial output
                    if (chkPwmPeriod.Checked)
                    {
                        // The initial-level tag exists only with the period output. "low" in the
                        // attach text gives the L constant, and any other value gives H.
                        if (cmbPeriodInitialLevel.SelectedAttach.ToString().Contains("low"))
                        {
                            collection.Add("TMRD_TRDIOC0_INITIAL_OUTPUT", "_00_TMM_TMIOC0_INITIAL_OUTPUT_L");
                        }
                        else
                        {
                            collection.Add("TMRD_TRDIOC0_INITIAL_OUTPUT", "_04_TMM_TMIOC0_INITIAL_OUTPUT_H");
                        }
                    }
                    //select pulse cutoff
                    
                        if (rdoNOcutoff.Checked)
                        {
                            // The no-cutoff tag is the only cutoff tag this method emits; every
                            // other cutoff option adds nothing here.
                            collection.Add("TMRD_PWMOP_NO_CUTOFF", "");
                        }
                    
                    
                    return collection;
                }
              /// <summary>
                /// get report data
                /// </summary>
                /// <returns>report object</returns>
       protected override ReportInfoCollection GetReportCore()
                {
                    // Report rows are added in the order of the calls below, so reordering the
                    // calls reorders the report.
                    ReportInfoCollection objReport = new ReportInfoCollection();               

                    #region counter resource clock setting

                    // The count source group is reported first, then only the clock group that
                    // matches the chosen source. With neither radio checked, no clock group
                    // follows.
                    GenerateReport(objReport, this.grpCountSource);

                    if (this.rdoInternalClock.Checked)
                    {
                        GenerateReport(objReport, this.grpInternalClock);
                    }
                    else if (this.rdoExtClock.Checked)
                    {                        
                        GenerateReport(objReport, this.grpExtClkEdge);
                    }

                    GenerateReport(objReport, this.lblCounD0Oper.Text, string.Empty, this.cmbConOper0, string.Empty, string.Empty);
                    GenerateReport(objReport, this.lblCounD1Oper.Text, string.Empty, this.cmbConOper1, string.Empty, string.Empty);
                    // Register rows put the register label in parentheses after the group title:
                    // group text "G" and label "L" give the parts "G (" and "L)".
                    GenerateReport(objReport, this.grpREGFunction.Text + " (", this.lblTRDGRD0RegFunc.Text + ")", this.cmbTRDGRD0RegFunc, string.Empty, string.Empty);
                    GenerateReport(objReport, this.grpREGFunction.Text + " (", this.lblTRDGRC1RegFunc.Text + ")", this.cmbTRDGRC1RegFunc, string.Empty, string.Empty);
                    GenerateReport(objReport, this.grpREGFunction.Text + " (", this.lblTRDGRD1RegFunc.Text + ")", this.cmbTRDGRD1RegFunc, string.Empty, string.Empty);
                    GenerateReport(objReport, this.grpREGFunction);
                    #endregion

                    // Period, dead time and each duty report the entered value with its unit,
                    // followed by a space and the actual value shown in the matching label.
                    GenerateReport(objReport, this.lblPeriod.Text, string.Empty, this.txtPeriod, this.cmbPeriodUnit.SelectedItem.ToString(), " " + this.lblPeriodActualValue.Text);
                    GenerateReport(objReport, this.lblDeadTime.Text, string.Empty, this.txtDeadTime, this.cmbDeadTimeUnit.SelectedItem.ToString(), " " + this.lblDeadTimeActualValue.Text);
                    GenerateReport(objReport, this.lblDuty1.Text, string.Empty, this.txtDuty1, this.lblDuty1Unit.Text, " " + this.lblDuty1ActualValue.Text);
                    GenerateReport(objReport, this.lblDuty2.Text, string.Empty, this.txtDuty2, this.lblDuty2Unit.Text, " " + this.lblDuty2ActualValue.Text);
                    GenerateReport(objReport, this.lblDuty3.Text, string.Empty, this.txtDuty3, this.lblDuty3Unit.Text, " " + this.lblDuty3ActualValue.Text);

                    //general purpose function
                    if (chkPwmPeriod.Checked)
                    {
                        // Period output rows are included only when the period output is checked,
                        // matching the tag logic.
                        GenerateReport(objReport, chkPwmPeriod.Text, string.Empty, cmbPeriodInitialLevel, string.Empty, string.Empty);
                    }
                    GenerateReport(objReport, lblNormalPhase.Text, string.Empty, this.cmbNormalPhase, string.Empty, string.Empty);
                    GenerateReport(objReport, lblCounterPhase.Text, string.Empty, this.cmbCounterPhase, string.Empty, string.Empty);
                        
                    // Both link checkboxes are passed to the report whatever their state.
                    GenerateReport(objReport, chkElcLink);
                    GenerateReport(objReport, chkINTP0Link);
                        
                   if (chkPwmPeriod.Checked)
                     {
                       GenerateReport(objReport, lblPWMPeriod.Text, string.Empty, cmbPWMPeriod, string.Empty, string.Empty);
                     }

                    GenerateReport(objReport, lblPWM1Normal.Text, string.Empty, cmbPWM1Normal, string.Empty, string.Empty);
                    GenerateReport(objReport, lblPWM1Counter.Text, string.Empty, cmbPWM1Counter, string.Empty, string.Empty);
                    GenerateReport(objReport, lblPWM2Normal.Text, string.Empty, cmbPWM2Normal, string.Empty, string.Empty);
                    GenerateReport(objReport, lblPWM2Counter.Text, string.Empty, cmbPWM2Counter, string.Empty, string.Empty);
                    GenerateReport(objReport, lblPWM3Normal.Text, string.Empty, cmbPWM3Normal, string.Empty, string.Empty);
                    GenerateReport(objReport, lblPWM3Counter.Text, string.Empty, cmbPWM3Counter, string.Empty, string.Empty);
                    // The whole output-pin group is reported after the per-phase cutoff rows.
                    GenerateReport(objReport, grpPWMOP);

                        
                        // Cutoff details appear only when an option other than no cutoff is
                        // selected. The software timing row is further limited to release modes
                        // whose attach text contains "software".
                        if (!rdoNOcutoff.Checked)
                        {
                             GenerateReport(objReport, this.lbledge.Text, string.Empty, this.cmbedge, string.Empty, string.Empty);
                             GenerateReport(objReport, this.lblReleaseMode.Text, string.Empty, this.cmbReleaseMode, string.Empty, string.Empty);
                             if (this.cmbReleaseMode.SelectedAttach.ToString().Contains("software"))
                                {
                                    GenerateReport(objReport, this.lblSoftwareReleaseTiming.Text, string.Empty, this.cmbSoftwareReleaseTiming, string.Empty, string.Empty);
                                }
                             GenerateReport(objReport, lblTRDIOC0ReleaseTiming.Text, string.Empty, cmbTRDIOC0ReleaseTiming, string.Empty, string.Empty);
                             GenerateReport(objReport, chkhazard);

                             //pulse cut-off case
                             GenerateReport(objReport, lblTRDIOB0.Text, grpPWMOP.Text, this.cmbTRDIOB0, string.Empty, string.Empty);
                             GenerateReport(objReport, lblTRDIOC0.Text, grpPWMOP.Text, this.cmbTRDIOC0, string.Empty, string.Empty);
                             GenerateReport(objReport, lblTRDIOD0.Text, grpPWMOP.Text, this.cmbTRDIOD0, string.Empty, string.Empty);
                             GenerateReport(objReport, lblTRDIOA1.Text, grpPWMOP.Text, this.cmbTRDIOA1, string.Empty, string.Empty);
                             GenerateReport(objReport, lblTRDIOB1.Text, grpPWMOP.Text, this.cmbTRDIOB1, string.Empty, string.Empty);
                             GenerateReport(objReport, lblTRDIOC1.Text, grpPWMOP.Text, this.cmbTRDIOC1, string.Empty, string.Empty);
                             GenerateReport(objReport, lblTRDIOD1.Text, grpPWMOP.Text, this.cmbTRDIOD1, string.Empty, string.Empty);
                         }
                        
                        GenerateReport(objReport, chkINTTRDGRA0);
                        GenerateReport(objReport, chkINTTRDGRB0);
                        // Each priority row appears only when at least one of that channel's
                        // interrupts is checked, the same condition used by the tag and interrupt
                        // methods.
                        if (chkINTTRDGRA0.Checked || chkINTTRDGRB0.Checked)
                        {
                            GenerateReport(objReport, lblPriority0.Text, string.Empty, cmbINT0Priority, string.Empty, string.Empty);                           
                        }
                        GenerateReport(objReport, chkINTTRDGRA1);
                        GenerateReport(objReport, chkINTTRDGRB1);
                        GenerateReport(objReport, chkINTUnderFlow1);
                        if (chkINTTRDGRA1.Checked || chkINTTRDGRB1.Checked || chkINTUnderFlow1.Checked)
                        {                            
                            GenerateReport(objReport, lblPriority1.Text, string.Empty, cmbINT1Priority, string.Empty, string.Empty);
                        }                        
                    return objReport;
        }

        /// <summary>
        /// Lists the interrupts this channel uses, under the same conditions as the TMRDn_INT and
        /// TMRD1_INT tags. Every call also registers the default handler name in the project for
        /// each interrupt it adds.
        /// </summary>
        protected override IntCollection GetInuseExtendInt()
                {
                    IntCollection collection = new IntCollection();

                    if (chkINTTRDGRA0.Checked || chkINTTRDGRB0.Checked)
                    {
                        collection.Add("INTTMM0");
                        InterruptService.SetInterruptFunctionDefaultName("INTTMM0", "tmm0_interrupt", this.RelatedProject);
                    }
                    if (chkINTTRDGRA1.Checked || chkINTTRDGRB1.Checked || chkINTUnderFlow1.Checked)
                    {
                        collection.Add("INTTMM1");
                        InterruptService.SetInterruptFunctionDefaultName("INTTMM1", "tmm1_interrupt", this.RelatedProject);
                    }
                    return collection;
                }

        /// <summary>
        /// Lists both timer interrupts whatever the checkboxes say. It registers the same default
        /// handler names as the in-use method, so both methods name each handler identically.
        /// </summary>
        protected override IntCollection GetExtendAllIntCollection()
                {
                    IntCollection collection = new IntCollection();
                    collection.Add("INTTMM0");
                    InterruptService.SetInterruptFunctionDefaultName("INTTMM0", "tmm0_interrupt", this.RelatedProject);
                    collection.Add("INTTMM1");
                    InterruptService.SetInterruptFunctionDefaultName("INTTMM1", "tmm1_interrupt", this.RelatedProject);
                    return collection;
        }

    }
}
