/*
 * Configures the settings panel for a reset-synchronous PWM timer function on an RL78 G1F-family
 * device, then turns the chosen control values into code-generator output. InitilizeByChannelCore
 * hides and moves controls according to the pin count, the channel and the PIOR26/PIOR27 values.
 * ShowDefaultCore fills in default values, and CheckInputCore rejects clock and INTP0-link choices
 * that carry an Invalid error. The remaining overrides read the same checkboxes and combo boxes to
 * build tags, interrupt lists, handler names and the report. The three interrupt checkboxes of
 * each channel group are tested with one shared OR condition, so the tags, interrupts, functions
 * and priority report rows stay in step.
 */
using System;
using System.Drawing;
using System.Windows.Forms;


using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

namespace CaltaTor.TorroVio.CodeGenerator.Devices.DeviceRL78G1F
{
    public partial class ResetSynPWM : FunctionBase
    {
        /// <summary>
        /// Reads the pin count from the project's platform descriptor and adjusts the layout for
        /// the channel. Pin counts are strings, so the comparisons below need the exact text "24".
        /// Channel is also compared as a string, "0" or "1".
        /// </summary>
        protected override void InitilizeByChannelCore(string channel, CodeGeneratorEngine.Service.IProject project)
        {
            Pincount = PlatformService.GetPlatformDescriptor(project).PinCount;
            base.InitilizeByChannelCore(channel, project);

            // For channel 0, both the trdioc1 and trdiod1 PWM-used flags are set together in one
            // chained assignment.
            if (Channel == "0")
            {
                trdioc1pwmused = trdiod1pwmused = true;
            }

            // This block runs only on the 24-pin part for channel 0. Within it, the PIOR27 value
            // decides whether the TRDIOC0 pin row is removed.
            if (Pincount.Equals("24") && Channel == "0")
            {
                if (PiorService.GetPiorValue(RelatedProject, "PIOR27") == "0")
                {
                    // Only "general" is passed to SetItemVisible for the TRDGRC0 register
                    // function, which matches the default that ShowDefaultCore selects.
                    cmbTRDGRC0RegFunc.SetItemVisible(new object[] { "general" });
                    // Hides and disables the TRDIOC0 pin row, the PWM period checkbox, its initial
                    // level and its cutoff row, so the user cannot set them on this layout.
                    lblTRDIOC0.Visible = lblTRDIOC0.Enabled = cmbTRDIOC0.Visible =
                    cmbTRDIOC0.Enabled = chkPwmPeriod.Visible = chkPwmPeriod.Enabled =
                    cmbPeriodInitialLevel.Visible = cmbPeriodInitialLevel.Enabled = lblPWMPeriod.Visible =
                    lblPWMPeriod.Enabled = cmbPWMPeriod.Visible = cmbPWMPeriod.Enabled = false;
                    // The moves are order-dependent: each control takes a position before the
                    // control it copies from is moved itself. For example, B1 copies A1's spot
                    // here before A1 moves to B0's spot, and B0 moves only after that. Reordering
                    // these lines would copy positions that have already shifted.
                    lblTRDIOB1.Location = new Point(lblTRDIOA1.Location.X, lblTRDIOA1.Location.Y);
                    cmbTRDIOB1.Location = new Point(cmbTRDIOA1.Location.X, cmbTRDIOA1.Location.Y);
                    lblTRDIOD1.Location = new Point(lblTRDIOC1.Location.X, lblTRDIOC1.Location.Y);
                    cmbTRDIOD1.Location = new Point(cmbTRDIOC1.Location.X, cmbTRDIOC1.Location.Y);
                    lblTRDIOA1.Location = new Point(lblTRDIOB0.Location.X, lblTRDIOB0.Location.Y);
                    cmbTRDIOA1.Location = new Point(cmbTRDIOB0.Location.X, cmbTRDIOB0.Location.Y);
                    lblTRDIOC1.Location = new Point(lblTRDIOD0.Location.X, lblTRDIOD0.Location.Y);
                    cmbTRDIOC1.Location = new Point(cmbTRDIOD0.Location.X, cmbTRDIOD0.Location.Y);
                    lblTRDIOB0.Location = new Point(lblTRDIOC0.Location.X, lblTRDIOC0.Location.Y);
                    cmbTRDIOB0.Location = new Point(cmbTRDIOC0.Location.X, cmbTRDIOC0.Location.Y);
                    // TRDIOD0 keeps its own X and takes only TRDIOC0's Y, so it moves up a row in
                    // its own column.
                    lblTRDIOD0.Location = new Point(lblTRDIOD0.Location.X, lblTRDIOC0.Location.Y);
                    cmbTRDIOD0.Location = new Point(cmbTRDIOD0.Location.X, cmbTRDIOC0.Location.Y);
                    // Shrinks the group by 23 pixels once its rows have moved up.
                    grpPWMOP.Height = grpPWMOP.Size.Height - 23;
                    // The phase rows move up into the space left by the hidden PWM period checkbox
                    // and its initial level combo: the counter phase row takes the normal phase
                    // row's place, and the normal phase row takes the checkbox row.
                    lblCounterPhase.Location = new Point(lblNormalPhase.Location.X, lblNormalPhase.Location.Y);
                    cmbCounterPhase.Location = new Point(cmbNormalPhase.Location.X, cmbNormalPhase.Location.Y);
                    lblNormalPhase.Location = new Point(chkPwmPeriod.Location.X, chkPwmPeriod.Location.Y);
                    cmbNormalPhase.Location = new Point(cmbPeriodInitialLevel.Location.X, cmbPeriodInitialLevel.Location.Y);
                    grpOutputLevel.Height = grpOutputLevel.Size.Height - 23;
                    // The cutoff rows shift up by one, from PWM3 into PWM2 and from PWM2 into
                    // PWM1. The PWM1 rows then fill the hidden PWM period row.
                    lblPWM3Normal.Location = new Point(lblPWM2Normal.Location.X, lblPWM2Normal.Location.Y);
                    cmbPWM3Normal.Location = new Point(cmbPWM2Normal.Location.X, cmbPWM2Normal.Location.Y);
                    lblPWM2Normal.Location = new Point(lblPWM1Normal.Location.X, lblPWM1Normal.Location.Y);
                    cmbPWM2Normal.Location = new Point(cmbPWM1Normal.Location.X, cmbPWM1Normal.Location.Y);
                    lblPWM1Normal.Location = new Point(lblPWMPeriod.Location.X, lblPWMPeriod.Location.Y);
                    cmbPWM1Normal.Location = new Point(cmbPWMPeriod.Location.X, cmbPWMPeriod.Location.Y);
                    lblPWM3Counter.Location = new Point(lblPWM2Counter.Location.X, lblPWM2Counter.Location.Y);
                    cmbPWM3Counter.Location = new Point(cmbPWM2Counter.Location.X, cmbPWM2Counter.Location.Y);
                    lblPWM2Counter.Location = new Point(lblPWM1Counter.Location.X, lblPWM1Counter.Location.Y);
                    cmbPWM2Counter.Location = new Point(cmbPWM1Counter.Location.X, cmbPWM1Counter.Location.Y);
                    // The counter column keeps its own X and takes only the Y of the PWM period
                    // row.
                    lblPWM1Counter.Location = new Point(lblPWM1Counter.Location.X, lblPWMPeriod.Location.Y);
                    cmbPWM1Counter.Location = new Point(cmbPWM1Counter.Location.X, cmbPWMPeriod.Location.Y);
                    grpPulseCutoff.Height = grpPulseCutoff.Size.Height - 23;
                }
                // On the 24-pin part, channel 0 hides the count source and external clock edge
                // groups whatever the PIOR27 value.
                grpCountSource.Visible = grpCountSource.Enabled = false;
                grpExtClkEdge.Visible = grpExtClkEdge.Enabled = false;
            }
            else if (pincount.Equals("24") && Channel == "1")
            {
                // Channel 1 on the 24-pin part hides the same two groups. Channel 1 gets no PIOR
                // check and no layout moves.
                grpCountSource.Visible = grpCountSource.Enabled = false;
                grpExtClkEdge.Visible = grpExtClkEdge.Enabled = false;
            }

            // The COMP0 radio button and its label are made visible and enabled on every pin count
            // and channel.
            rdoCOMP0.Visible = rdoCOMP0.Enabled = true;
            lblCOMP0.Visible = lblCOMP0.Enabled = true;

            // On parts other than the 24-pin one, the clock groups are hidden only for channel 0
            // when PIOR26 reads "1".
            if (pincount != "24")
            {
                if (PiorService.GetPiorValue(RelatedProject, "PIOR26") == "1" && Channel == "0")
                {
                    grpCountSource.Visible = grpCountSource.Enabled = false;
                    grpExtClkEdge.Visible = grpExtClkEdge.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Sets every control to its default value. The controls hidden by InitilizeByChannelCore
        /// still receive values here.
        /// </summary>
        protected override void ShowDefaultCore()
        {
            rdoInternalClock.Checked = true;
            cmbPeriodUnit.RefreshContentItems(false);
            // Checks the first clock radio button in rdoclklist that has no Invalid error. If
            // every one has an error, the loop checks none of them.
            foreach (RadioButton rado in rdoclklist)
            {
                if (string.IsNullOrEmpty(ErrorProviderManager.GetError(rado, ErrorProviderType.Invalid)))
                {
                    rado.Checked = true;
                    break;
                }
            }
            rdoRising.Checked = true;
            cmbConOper.SelectedAttach = "continue";
            cmbTRDGRC0RegFunc.SelectedAttach = "general";
            cmbTRDGRD0RegFunc.SelectedAttach = "general";
            cmbTRDGRC1RegFunc.SelectedAttach = "general";
            cmbTRDGRD1RegFunc.SelectedAttach = "general";
            // The default period is 100 in unit index 1, and each of the three duties is 50.
            txtPeriod.Text = "100";
            cmbPeriodUnit.SelectedIndex = 1;
            txtDuty1.Text = "50";
            txtDuty2.Text = "50";
            txtDuty3.Text = "50";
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
            chkINTTRDGRA0.Checked = true;
            chkINTTRDGRB0.Checked = true;
            chkINTTRDGRA1.Checked = true;
            chkINTTRDGRB1.Checked = true;
            chkINTOverFlow0.Checked = true;
            chkINTOverFlow1.Checked = true;
            // Index 3 is selected as the priority for both interrupt groups.
            cmbINT0Priority.SelectedIndex = 3;
            cmbINT1Priority.SelectedIndex = 3;
            // With no cutoff as the default, the edge, release and pin settings below are stored
            // but left out of the report.
            rdoNOcutoff.Checked = true;
            cmbedge.SelectedAttach = "FallingRelease";
            cmbReleaseMode.SelectedAttach = "hardware";
            chkhazard.Checked = false;
            cmbSoftwareReleaseTiming.SelectedAttach = "Immediately";
            cmbTRDIOB0.SelectedAttach = "disabled";
            cmbTRDIOC0.SelectedAttach = "disabled";
            cmbTRDIOD0.SelectedAttach = "disabled";
            cmbTRDIOA1.SelectedAttach = "disabled";
            cmbTRDIOB1.SelectedAttach = "disabled";
            cmbTRDIOC1.SelectedAttach = "disabled";
            cmbTRDIOD1.SelectedAttach = "disabled";
        }

        /// <summary>
        /// Runs the base checks first and returns false straight away if they fail. It returns true
        /// only when the base checks pass and neither extra check finds a conflict.
        /// </summary>
        protected override bool CheckInputCore(bool canoutput)
        {
            if (base.CheckInputCore(canoutput))
            {
                foreach (RadioButton rado in rdoclklist)
                {
                    // The clock check applies only when the internal clock is chosen. It fails on
                    // the radio button that is both checked and marked Invalid, and other marked
                    // buttons are ignored.
                    if (rdoInternalClock.Checked == true && !string.IsNullOrEmpty(ErrorProviderManager.GetError(rado, ErrorProviderType.Invalid)))
                    {
                        if (rado.Checked == true)
                        {
                            // A message is sent only when canoutput is true, but the method
                            // returns false either way. This lets callers test validity without
                            // showing an error.
                            if (canoutput)
                            {
                                MessageAttachData data = new MessageAttachData();
                                data.Add("errorcontrol", rado);
                                // The fHOCO radio button gets the ClockSourceandValue message
                                // instead of NoClock. Its placeholders xxx, yyy and zzz are
                                // replaced with "fIH", "48/64" and the text of lblFihsource.
                                if (rado.Name != "rdofHOCO")
                                {
                                    SendMessage(ErrorMessageService.GetErrorMessage("NoClock", true), data);
                                }
                                else
                                {
                                    SendMessage(ErrorMessageService.GetErrorMessage("ClockSourceandValue", true).Replace("xxx", "fIH").Replace("yyy", "48/64").Replace("zzz", lblFihsource.Text), data);
                                }

                            }
                            return false;
                        }
                    }
                }

                // The INTP0 link fails only when it carries an Invalid error and is also checked,
                // which reports CutOffConflict. An unchecked link with an error passes.
                if (!string.IsNullOrEmpty(ErrorProviderManager.GetError(chkINTP0Link, ErrorProviderType.Invalid)))
                {
                    if (chkINTP0Link.Checked == true)
                    {
                        if (canoutput)
                        {
                            MessageAttachData data = new MessageAttachData();
                            data.Add("errorcontrol", chkINTP0Link);
                            SendMessage(ErrorMessageService.GetErrorMessage("CutOffConflict", true), data);
                        }
                        return false;
                    }
                }

                return true;
            }
            return false;
        }

        /// <summary>
        /// Builds the macro tags for the generated code. Most tags are fixed, and only a few depend
        /// on checkboxes.
        /// </summary>
        protected override TagCollection GetInuseExtendTag()
        {
            TagCollection tagResult = new TagCollection();
            if (chkINTTRDGRA0.Checked || chkINTTRDGRB0.Checked || chkINTOverFlow0.Checked)
            {
                // The channel-0 group tag has an empty value and is added when any of TRDGRA0,
                // TRDGRB0 or overflow 0 is checked.
                tagResult.Add("TMRDn_INT", string.Empty);
            }
            if (chkINTTRDGRA1.Checked || chkINTTRDGRB1.Checked || chkINTOverFlow1.Checked)
            {
                tagResult.Add("TMRD1_INT", string.Empty);
            }
            tagResult.Add("TMRD_TRANSFER", "_01_TMM_TRANSFER_RESET_SYNCHRONOUS");
            tagResult.Add("TMRD_COUNT_CONTINUES_MODE", "_04_TMM_TM0_COUNT_CONTINUES");
            tagResult.Add("TMRD0_COUNT_CONTINUES_MODE", "_04_TMM_TM0_COUNT_CONTINUES");
            tagResult.Add("TMRD1_COUNT_CONTINUES_MODE", "_08_TMM_TM1_COUNT_CONTINUES");
            if (chkElcLink.Checked)
            {
                tagResult.Add("TMRD_ELC_LINK", "_02_TMRD0_CUTOFF_ENABLED | _20_TMRD1_CUTOFF_ENABLED");
            }
            // TRDIOA0 output is always tagged as disabled. TRDIOC0 is tagged as enabled only while
            // the PWM period output is checked.
            tagResult.Add("TMRD_TRDIOA0_OUTPUT", "_01_TMM_TMIOA0_OUTPUT_DISABLE");
            tagResult.Add("TMRD_TRDIOB0_OUTPUT", "_00_TMM_TMIOB0_OUTPUT_ENABLE");
            if (chkPwmPeriod.Checked)
            {
                tagResult.Add("TMRD_TRDIOC0_OUTPUT", "_00_TMM_TMIOC0_OUTPUT_ENABLE");
            }
            else
            {
                tagResult.Add("TMRD_TRDIOC0_OUTPUT", "_04_TMM_TMIOC0_OUTPUT_DISABLE");
            }
            tagResult.Add("TMRD_TRDIOD0_OUTPUT", "_00_TMM_TMIOD0_OUTPUT_ENABLE");
            tagResult.Add("TMRD_TRDIOA1_OUTPUT", "_00_TMM_TMIOA1_OUTPUT_ENABLE");
            tagResult.Add("TMRD_TRDIOB1_OUTPUT", "_00_TMM_TMIOB1_OUTPUT_ENABLE");
            tagResult.Add("TMRD_TRDIOC1_OUTPUT", "_00_TMM_TMIOC1_OUTPUT_ENABLE");
            tagResult.Add("TMRD_TRDIOD1_OUTPUT", "_00_TMM_TMIOD1_OUTPUT_ENABLE");
            if (chkPwmPeriod.Checked)
            {
                // Any attach value containing "low" selects the L initial-output tag, and every
                // other value selects H. This tag is added only while the PWM period output is
                // checked.
                if (cmbPeriodInitialLevel.SelectedAttach.ToString().Contains("low"))
                {
                    tagResult.Add("TMRD_TRDIOC0_INITIAL_OUTPUT", "_00_TMM_TMIOC0_INITIAL_OUTPUT_L");
                }
                else
                {
                    tagResult.Add("TMRD_TRDIOC0_INITIAL_OUTPUT", "_04_TMM_TMIOC0_INITIAL_OUTPUT_H");
                }
            }
            if (rdoNOcutoff.Checked)
            {
                // No cutoff adds a marker tag with an empty value and no other cutoff tags.
                tagResult.Add("TMRD_PWMOP_NO_CUTOFF", "");
            }
            return tagResult;
        }

        /// <summary>
        /// Appends report rows in the order of these calls, so moving a call changes the report
        /// order.
        /// </summary>
        protected override ReportInfoCollection GetReportCore()
        {
            ReportInfoCollection info = new ReportInfoCollection();
            GenerateReport(info, grpCountSource);
            // Reports only the clock group that is selected. If neither radio button is checked,
            // only the count source group is reported.
            if (rdoInternalClock.Checked)
            {
                GenerateReport(info, grpInternalClock);
            }
            else if (rdoExtClock.Checked)
            {
                GenerateReport(info, grpExtClkEdge);
            }
            GenerateReport(info, lblCounterOperation.Text, string.Empty, cmbConOper);
            GenerateReport(info, grpREGFunction.Text + " (", lblTRDGRC0RegFunc.Text + ")", cmbTRDGRC0RegFunc);
            GenerateReport(info, grpREGFunction.Text + " (", lblTRDGRD0RegFunc.Text + ")", cmbTRDGRD0RegFunc);
            GenerateReport(info, grpREGFunction.Text + " (", lblTRDGRC1RegFunc.Text + ")", cmbTRDGRC1RegFunc);
            GenerateReport(info, grpREGFunction.Text + " (", lblTRDGRD1RegFunc.Text + ")", cmbTRDGRD1RegFunc);
            // The period row takes its unit from the selected unit item. The computed actual value
            // is appended after a leading space, and each duty row is built the same way.
            GenerateReport(info, lblPeriod.Text, string.Empty, txtPeriod, cmbPeriodUnit.SelectedItem.ToString(), " " + lblPeriodActualValue.Text);
            GenerateReport(info, lblDuty1.Text, string.Empty, txtDuty1, lblDuty1Unit.Text, " " + lblDuty1ActualValue.Text);
            GenerateReport(info, lblDuty2.Text, string.Empty, txtDuty2, lblDuty2Unit.Text, " " + lblDuty2ActualValue.Text);
            GenerateReport(info, lblDuty3.Text, string.Empty, txtDuty3, lblDuty3Unit.Text, " " + lblDuty3ActualValue.Text);
            // The initial level and the PWM period cutoff are reported only while the PWM period
            // output is checked, which matches the tag logic.
            if (chkPwmPeriod.Checked)
            {
                GenerateReport(info, chkPwmPeriod.Text, string.Empty, cmbPeriodInitialLevel);
            }
            GenerateReport(info, lblNormalPhase.Text, string.Empty, cmbNormalPhase);
            GenerateReport(info, lblCounterPhase.Text, string.Empty, cmbCounterPhase);
            GenerateReport(info, chkElcLink);
            GenerateReport(info, chkINTP0Link);
            if (chkPwmPeriod.Checked)
            {
                GenerateReport(info, lblPWMPeriod.Text, string.Empty, cmbPWMPeriod);
            }
            GenerateReport(info, lblPWM1Normal.Text, string.Empty, cmbPWM1Normal);
            GenerateReport(info, lblPWM1Counter.Text, string.Empty, cmbPWM1Counter);
            GenerateReport(info, lblPWM2Normal.Text, string.Empty, cmbPWM2Normal);
            GenerateReport(info, lblPWM2Counter.Text, string.Empty, cmbPWM2Counter);
            GenerateReport(info, lblPWM3Normal.Text, string.Empty, cmbPWM3Normal);
            GenerateReport(info, lblPWM3Counter.Text, string.Empty, cmbPWM3Counter);
            GenerateReport(info, grpPWMOP);
            // Edge, release mode, hazard and the per-pin cutoff rows are reported only when a
            // cutoff mode other than none is selected. The software release timing is added only
            // when the release mode attach contains "software".
            if (!rdoNOcutoff.Checked)
            {
                GenerateReport(info, lbledge.Text, string.Empty, cmbedge);
                GenerateReport(info, lblReleaseMode.Text, string.Empty, cmbReleaseMode);
                if (cmbReleaseMode.SelectedAttach.ToString().Contains("software"))
                {
                    GenerateReport(info, lblSoftwareReleaseTiming.Text, string.Empty, cmbSoftwareReleaseTiming);
                }
                GenerateReport(info, chkhazard);
                // Each pin row uses the PWMOP group text as its second caption part.
                GenerateReport(info, lblTRDIOB0.Text, grpPWMOP.Text, cmbTRDIOB0);
                GenerateReport(info, lblTRDIOC0.Text, grpPWMOP.Text, cmbTRDIOC0);
                GenerateReport(info, lblTRDIOD0.Text, grpPWMOP.Text, cmbTRDIOD0);
                GenerateReport(info, lblTRDIOA1.Text, grpPWMOP.Text, cmbTRDIOA1);
                GenerateReport(info, lblTRDIOB1.Text, grpPWMOP.Text, cmbTRDIOB1);
                GenerateReport(info, lblTRDIOC1.Text, grpPWMOP.Text, cmbTRDIOC1);
                GenerateReport(info, lblTRDIOD1.Text, grpPWMOP.Text, cmbTRDIOD1);
            }
            GenerateReport(info, chkINTTRDGRA0);
            GenerateReport(info, chkINTTRDGRB0);
            GenerateReport(info, chkINTOverFlow0);
            // A group's priority is reported only when the same three-checkbox condition used for
            // its interrupt holds.
            if (chkINTTRDGRA0.Checked || chkINTTRDGRB0.Checked || chkINTOverFlow0.Checked)
            {
                GenerateReport(info, lblPriority0.Text, string.Empty, cmbINT0Priority);
            }
            GenerateReport(info, chkINTTRDGRA1);
            GenerateReport(info, chkINTTRDGRB1);
            GenerateReport(info, chkINTOverFlow1);
            if (chkINTTRDGRA1.Checked || chkINTTRDGRB1.Checked || chkINTOverFlow1.Checked)
            {
                GenerateReport(info, lblPriority1.Text, string.Empty, cmbINT1Priority);
            }
            return info;
        }

        /// <summary>
        /// Adds INTTMM0 and INTTMM1 for each group that has an interrupt checkbox set. It also
        /// records each handler's default name in the project as a side effect of this query.
        /// </summary>
        protected override IntCollection GetInuseExtendInt()
        {
            IntCollection resultInt = new IntCollection();
            if (chkINTTRDGRA0.Checked || chkINTTRDGRB0.Checked || chkINTOverFlow0.Checked)
            {
                resultInt.Add("INTTMM0");
                InterruptService.SetInterruptFunctionDefaultName("INTTMM0", "tmm0_interrupt", RelatedProject);
            }
            if (chkINTTRDGRA1.Checked || chkINTTRDGRB1.Checked || chkINTOverFlow1.Checked)
            {
                resultInt.Add("INTTMM1");
                InterruptService.SetInterruptFunctionDefaultName("INTTMM1", "tmm1_interrupt", RelatedProject);
            }
            return resultInt;
        }

        /// <summary>
        /// Returns both interrupts whatever the checkbox state, and sets the same default handler
        /// names as GetInuseExtendInt.
        /// </summary>
        protected override IntCollection GetExtendAllIntCollection()
        {
            IntCollection resultInt = new IntCollection();
            resultInt.Add("INTTMM0");
            InterruptService.SetInterruptFunctionDefaultName("INTTMM0", "tmm0_interrupt", RelatedProject);
            resultInt.Add("INTTMM1");
            InterruptService.SetInterruptFunctionDefaultName("INTTMM1", "tmm1_interrupt", RelatedProject);
            return resultInt;
        }

        /// <summary>
        /// Returns the handler names paired with the interrupts in GetInuseExtendInt, using the
        /// same conditions and the same names, so the two lists stay in step.
        /// </summary>
        protected override FunCollection GetInuseExtendFun()
        {
            FunCollection resultFun = new FunCollection();
            if (chkINTTRDGRA0.Checked || chkINTTRDGRB0.Checked || chkINTOverFlow0.Checked)
            {
                resultFun.Add("tmm0_interrupt");
            }
            if (chkINTTRDGRA1.Checked || chkINTTRDGRB1.Checked || chkINTOverFlow1.Checked)
            {
                resultFun.Add("tmm1_interrupt");
            }
            return resultFun;
        }
    }
}
