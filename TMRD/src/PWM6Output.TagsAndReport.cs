/*
 * Turns the state of the six-output complementary PWM form into the data the code generator
 * consumes: template tags, report entries, interrupt vectors and interrupt handler names. Most
 * choices depend on the interrupta0…interruptd1 fields together with the check box for each TRDGR
 * register of channel 0 and channel 1. GetInuseExtendTag, GetInuseExtendInt and GetInuseExtendFun
 * test the same condition for each channel, so a channel's interrupt tag, vector and handler name
 * are emitted together or not at all. SetExtendInfo reads project-wide state into fields and
 * updates the clock radio buttons and warning labels that the report reads later.
 */
#region using
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

#endregion

namespace CaltaTor.TorroVio.CodeGenerator.Devices.DeviceRL78G1F
{
    /// <summary>
    /// This class is to show 6-output complementary PWM function category.
    /// </summary>
    public partial class PWM6Output : FunctionBase
    {
        /// <summary>
        /// Set up inuse extend tag collection.
        /// </summary>
        /// <returns></returns>
        protected override TagCollection GetInuseExtendTag()
        {
            // Tags with an empty value act as presence flags; the other tags carry the macro text
            // written into the generated code. Each key is added at most once per call.
            TagCollection results = new TagCollection();
            // This is the channel 0 interrupt condition. It holds when any of A0–D0 is enabled and
            // its own interrupt box is checked, or when the overflow box is checked. Overflow is
            // not gated by any interrupt field. For example, interruptb0 true, chkINTTRDGRB0
            // unchecked and chkINTOverFlow0 checked still adds the tag.
            if ((interrupta0 && chkINTTRDGRA0.Checked) || (interruptb0 && chkINTTRDGRB0.Checked) || (interruptc0 && chkINTTRDGRC0.Checked) || (interruptd0 && chkINTTRDGRD0.Checked) || chkINTOverFlow0.Checked)
            {
                // Channel 0 uses the key exactly as written here, and channel 1 uses TMRD1_INT
                // below; templates must match these strings.
                results.Add("TMRDn_INT", "");
            }

            // This is the same test as for channel 0, applied to the channel 1 fields and boxes.
            if ((interrupta1 && chkINTTRDGRA1.Checked) || (interruptb1 && chkINTTRDGRB1.Checked) || (interruptc1 && chkINTTRDGRC1.Checked) || (interruptd1 && chkINTTRDGRD1.Checked)|| chkINTOverFlow1.Checked)
            {
                results.Add("TMRD1_INT", "");
            }

            if (chkElcLink.Checked)
            {
                // The value ORs two macros, so a single ELC link check box turns on cutoff for
                // both channels at once.
                results.Add("TMRD_ELC_LINK", "_02_TMRD0_CUTOFF_ENABLED | _20_TMRD1_CUTOFF_ENABLED");
            }

            if (interruptb0 && chkTRDGRB0.Checked)
            {
                // A mode tag is added only when the pin is enabled and its TRDGR box is checked.
                // Otherwise the key is absent, so templates must read a missing key as not in PWM
                // mode.
                results.Add("TMRD_TRDIOB0_MODE", "_01_TMM_TMIOB0_PWM_MODE");
            }

            if (interruptc0 && chkTRDGRC0.Checked)
            {
                results.Add("TMRD_TRDIOC0_MODE", "_02_TMM_TMIOC0_PWM_MODE");
            }

            if (interruptd0 && chkTRDGRD0.Checked)
            {
                results.Add("TMRD_TRDIOD0_MODE", "_04_TMM_TMIOD0_PWM_MODE");
            }

            if (interruptb1 && chkTRDGRB1.Checked)
            {
                results.Add("TMRD_TRDIOB1_MODE", "_10_TMM_TMIOB1_PWM_MODE");
            }

            if (interruptc1 && chkTRDGRC1.Checked)
            {
                results.Add("TMRD_TRDIOC1_MODE", "_20_TMM_TMIOC1_PWM_MODE");
            }

            if (interruptd1 && chkTRDGRD1.Checked)
            {
                results.Add("TMRD_TRDIOD1_MODE", "_40_TMM_TMIOD1_PWM_MODE");
            }

            // Both count-continue tags are added unconditionally, whatever the UI state.
            results.Add("TMRD0_COUNT_CONTINUES_MODE", "_04_TMM_TM0_COUNT_CONTINUES");
            results.Add("TMRD1_COUNT_CONTINUES_MODE", "_08_TMM_TM1_COUNT_CONTINUES"); 
            // TRDIOA0 output is always disabled here; only the B, C and D pins can enable output.
            results.Add("TMRD_TRDIOA0_OUTPUT", "_01_TMM_TMIOA0_OUTPUT_DISABLE");

            // Unlike the mode tags, every B/C/D output key is always present. It gets the enable
            // macro when the pin is enabled and checked, and the disable macro otherwise.
            if (interruptb0 && chkTRDGRB0.Checked)
            {
                results.Add("TMRD_TRDIOB0_OUTPUT", "_00_TMM_TMIOB0_OUTPUT_ENABLE");
            }
            else
            {
                results.Add("TMRD_TRDIOB0_OUTPUT", "_02_TMM_TMIOB0_OUTPUT_DISABLE");
            }

            if (interruptc0 && chkTRDGRC0.Checked)
            {
                results.Add("TMRD_TRDIOC0_OUTPUT", "_00_TMM_TMIOC0_OUTPUT_ENABLE");
            }
            else
            {
                results.Add("TMRD_TRDIOC0_OUTPUT", "_04_TMM_TMIOC0_OUTPUT_DISABLE");
            }

            if (interruptd0 && chkTRDGRD0.Checked)
            {
                results.Add("TMRD_TRDIOD0_OUTPUT", "_00_TMM_TMIOD0_OUTPUT_ENABLE");
            }
            else
            {
                results.Add("TMRD_TRDIOD0_OUTPUT", "_08_TMM_TMIOD0_OUTPUT_DISABLE");
            }

            // TRDIOA1 output is always disabled, just as TRDIOA0 is.
            results.Add("TMRD_TRDIOA1_OUTPUT", "_10_TMM_TMIOA1_OUTPUT_DISABLE");

            if (interruptb1 && chkTRDGRB1.Checked)
            {
                results.Add("TMRD_TRDIOB1_OUTPUT", "_00_TMM_TMIOB1_OUTPUT_ENABLE");
            }
            else
            {
                results.Add("TMRD_TRDIOB1_OUTPUT", "_20_TMM_TMIOB1_OUTPUT_DISABLE");
            }

            if (interruptc1 && chkTRDGRC1.Checked)
            {
                results.Add("TMRD_TRDIOC1_OUTPUT", "_00_TMM_TMIOC1_OUTPUT_ENABLE");
            }
            else
            {
                results.Add("TMRD_TRDIOC1_OUTPUT", "_40_TMM_TMIOC1_OUTPUT_DISABLE");
            }

            if (interruptd1 && chkTRDGRD1.Checked)
            {
                results.Add("TMRD_TRDIOD1_OUTPUT", "_00_TMM_TMIOD1_OUTPUT_ENABLE");
            }
            else
            {
                results.Add("TMRD_TRDIOD1_OUTPUT", "_80_TMM_TMIOD1_OUTPUT_DISABLE");
            }



            // The initial-output tag for B0 needs only enabled and checked. For C0, D0, C1 and D1
            // the register-function combo text must also contain "general", so no initial-output
            // key is written for them otherwise.
            if (interruptb0 && chkTRDGRB0.Checked)
            {
                // Any attached value whose text contains "nonactive" selects the low initial
                // level; every other value selects high.
                if (cmbInitOutputLevelB0.SelectedAttach.ToString().Contains("nonactive"))
                {
                    results.Add("TMRD_TRDIOB0_INITIAL_OUTPUT", "_00_TMM_TMIOB0_INITIAL_OUTPUT_L");
                }
                else
                {
                    results.Add("TMRD_TRDIOB0_INITIAL_OUTPUT", "_02_TMM_TMIOB0_INITIAL_OUTPUT_H");
                }
            }

            // The three tests differ only in order; all must be true. Contains is an ordinal,
            // case-sensitive substring match.
            if (cmbTRDGRC0RegFunc.SelectedAttach.ToString().Contains("general") && chkTRDGRC0.Checked && interruptc0)
            {
                if (cmbInitOutputLevelC0.SelectedAttach.ToString().Contains("nonactive"))
                {
                    results.Add("TMRD_TRDIOC0_INITIAL_OUTPUT", "_00_TMM_TMIOC0_INITIAL_OUTPUT_L");
                }
                else
                {
                    results.Add("TMRD_TRDIOC0_INITIAL_OUTPUT", "_04_TMM_TMIOC0_INITIAL_OUTPUT_H");
                }
            }

            if (cmbTRDGRD0RegFunc.SelectedAttach.ToString().Contains("general") && chkTRDGRD0.Checked && interruptd0)
            {
                if (cmbInitOutputLevelD0.SelectedAttach.ToString().Contains("nonactive"))
                {
                    results.Add("TMRD_TRDIOD0_INITIAL_OUTPUT", "_00_TMM_TMIOD0_INITIAL_OUTPUT_L");
                }
                else
                {
                    results.Add("TMRD_TRDIOD0_INITIAL_OUTPUT", "_08_TMM_TMIOD0_INITIAL_OUTPUT_H");
                }
            }

            if (interruptb1 && chkTRDGRB1.Checked)
            {
                if (cmbInitOutputLevelB1.SelectedAttach.ToString().Contains("nonactive"))
                {
                    results.Add("TMRD_TRDIOB1_INITIAL_OUTPUT", "_00_TMM_TMIOB1_INITIAL_OUTPUT_L");
                }
                else
                {
                    results.Add("TMRD_TRDIOB1_INITIAL_OUTPUT", "_20_TMM_TMIOB1_INITIAL_OUTPUT_H");
                }
            }

            if (cmbTRDGRC1RegFunc.SelectedAttach.ToString().Contains("general") && chkTRDGRC1.Checked && interruptc1)
            {
                if (cmbInitOutputLevelC1.SelectedAttach.ToString().Contains("nonactive"))
                {
                    results.Add("TMRD_TRDIOC1_INITIAL_OUTPUT", "_00_TMM_TMIOC1_INITIAL_OUTPUT_L");
                }
                else
                {
                    results.Add("TMRD_TRDIOC1_INITIAL_OUTPUT", "_40_TMM_TMIOC1_INITIAL_OUTPUT_H");
                }
            }

            if (cmbTRDGRD1RegFunc.SelectedAttach.ToString().Contains("general") && chkTRDGRD1.Checked && interruptd1)
            {
                if (cmbInitOutputLevelD1.SelectedAttach.ToString().Contains("nonactive"))
                {
                    results.Add("TMRD_TRDIOD1_INITIAL_OUTPUT", "_00_TMM_TMIOD1_INITIAL_OUTPUT_L");
                }
                else
                {
                    results.Add("TMRD_TRDIOD1_INITIAL_OUTPUT", "_80_TMM_TMIOD1_INITIAL_OUTPUT_H");
                }
            }



            //Used for set TMRD_PWMOPCNT register, PWM Output Mode, not cutoff
            if (rdoNOcutoff.Checked)
            {
                // This flag marks PWM output mode with no cutoff, for the TMRD_PWMOPCNT setting.
                results.Add("TMRD_PWMOP_NO_CUTOFF", "");
            }

            return results;
        }

        /// <summary>
        /// Set up report collection.
        /// </summary>
        /// <returns></returns>
        protected override ReportInfoCollection GetReportCore()
        {
            ReportInfoCollection results = new ReportInfoCollection();
            // The count-source group is always reported first. After it comes only the clock group
            // that matches the chosen source, and none if neither radio is checked.
            GenerateReport(results, grpCountSource);
            if (rdoInternalClock.Checked)
            {
                GenerateReport(results, grpInternalClock);
            }
            else if (rdoExtClock.Checked)
            {
                GenerateReport(results, grpExtClkEdge);
            }

            // Counter operation and the four register-function entries for C0, D0, C1 and D1 are
            // reported whether or not those pins are enabled.
            GenerateReport(results, lblCounterOperation.Text, string.Empty, cmbConOper, string.Empty, string.Empty);
            // The second and third arguments together open and close a parenthesised qualifier
            // naming the register.
            GenerateReport(results, grpREGFunction.Text + " (", lblTRDGRC0RegFunc.Text + ")", cmbTRDGRC0RegFunc, string.Empty, string.Empty);
            GenerateReport(results, grpREGFunction.Text + " (", lblTRDGRD0RegFunc.Text + ")", cmbTRDGRD0RegFunc, string.Empty, string.Empty);

            GenerateReport(results, grpREGFunction.Text + " (", lblTRDGRC1RegFunc.Text + ")", cmbTRDGRC1RegFunc, string.Empty, string.Empty);
            GenerateReport(results, grpREGFunction.Text + " (", lblTRDGRD1RegFunc.Text + ")", cmbTRDGRD1RegFunc, string.Empty, string.Empty);
            // The unit comes from cmbPeriodUnit.SelectedItem.ToString(), so a unit must be
            // selected. The computed actual-value text is prefixed with a space.
            GenerateReport(results, lblPeriod.Text, string.Empty, txtPeriod, cmbPeriodUnit.SelectedItem.ToString(), " " + lblPeriodActualValue.Text);


            // Duty entries depend only on interruptb0 and its siblings, not on the TRDGR check
            // boxes that the tag method also requires.
            if (interruptb0)
            {
                GenerateReport(results, lblDutyB0.Text + " (", chkTRDGRB0.Text + ")", txtDutyB0, lblDutyB0Unit.Text, " " + lblDutyB0ActualValue.Text);
            }

            if (interruptc0)
            {
                GenerateReport(results, lblDutyC0.Text + " (", chkTRDGRC0.Text + ")", txtDutyC0, lblDutyC0Unit.Text, " " + lblDutyC0ActualValue.Text);
            }

            if (interruptd0)
            {
                GenerateReport(results, lblDutyD0.Text + " (", chkTRDGRD0.Text + ")", txtDutyD0, lblDutyD0Unit.Text, " " + lblDutyD0ActualValue.Text);
            }

            if (interruptb1)
            {
                GenerateReport(results, lblDutyB1.Text + " (", chkTRDGRB1.Text + ")", txtDutyB1, lblDutyB1Unit.Text, " " + lblDutyB1ActualValue.Text);
            }

            if (interruptc1)
            {
                GenerateReport(results, lblDutyC1.Text + " (", chkTRDGRC1.Text + ")", txtDutyC1, lblDutyC1Unit.Text, " " + lblDutyC1ActualValue.Text);
            }

            if (interruptd1)
            {
                GenerateReport(results, lblDutyD1.Text + " (", chkTRDGRD1.Text + ")", txtDutyD1, lblDutyD1Unit.Text, " " + lblDutyD1ActualValue.Text);
            }




            // The initial level and the active output level of each pin are reported in pairs
            // under the same field.
            if (interruptb0)
            {
                GenerateReport(results, lblInitOutputB0.Text + " (", lblOutputB0.Text + ")", cmbInitOutputLevelB0, string.Empty, string.Empty);
                GenerateReport(results, lblOutputLevelB0.Text + " (", lblOutputB0.Text + ")", cmbOutputLevelB0, string.Empty, string.Empty);
            }

            if (interruptc0)
            {
                GenerateReport(results, lblInitOutputC0.Text + " (", lblOutputC0.Text + ")", cmbInitOutputLevelC0, string.Empty, string.Empty);
                GenerateReport(results, lblOutputLevelC0.Text + " (", lblOutputC0.Text + ")", cmbOutputLevelC0, string.Empty, string.Empty);
            }

            if (interruptd0)
            {
                GenerateReport(results, lblInitOutputD0.Text + " (", lblOutputD0.Text + ")", cmbInitOutputLevelD0, string.Empty, string.Empty);
                GenerateReport(results, lblOutputLevelD0.Text + " (", lblOutputD0.Text + ")", cmbOutputLevelD0, string.Empty, string.Empty);
            }

            if (interruptb1)
            {
                GenerateReport(results, lblInitOutputB1.Text + " (", lblOutputB1.Text + ")", cmbInitOutputLevelB1, string.Empty, string.Empty);
                GenerateReport(results, lblOutputLevelB1.Text + " (", lblOutputB1.Text + ")", cmbOutputLevelB1, string.Empty, string.Empty);
            }

            if (interruptc1)
            {
                GenerateReport(results, lblInitOutputC1.Text + " (", lblOutputC1.Text + ")", cmbInitOutputLevelC1, string.Empty, string.Empty);
                GenerateReport(results, lblOutputLevelC1.Text + " (", lblOutputC1.Text + ")", cmbOutputLevelC1, string.Empty, string.Empty);
            }

            if (interruptd1)
            {
                GenerateReport(results, lblInitOutputD1.Text + " (", lblOutputD1.Text + ")", cmbInitOutputLevelD1, string.Empty, string.Empty);
                GenerateReport(results, lblOutputLevelD1.Text + " (", lblOutputD1.Text + ")", cmbOutputLevelD1, string.Empty, string.Empty);
            }

            // The ELC, INTP0 and cutoff entries appear only when at least one B, C or D pin is
            // enabled; the A fields do not count.
            if (interruptb0 || interruptc0 || interruptd0 || interruptb1 || interruptc1 || interruptd1)
            {
                GenerateReport(results, chkElcLink);
                GenerateReport(results, chkINTP0Link);
                GenerateReport(results, lblTRDIOB0Cutoff.Text, string.Empty, cmbTRDIOB0Cutoff, string.Empty, string.Empty);
                // The TRDIOC0 cutoff entry is reported on a 24-pin device using channel 0 with
                // PIOR27 equal to "1", or whenever Channel is "1". The condition at the later
                // TRDIOC0 entry is identical and must stay in step.
                if ((Pincount.Equals("24") && Channel == "0" && PiorService.GetPiorValue(RelatedProject, "PIOR27") == "1")||Channel=="1")
                {
                    GenerateReport(results, lblTRDIOC0Cutoff.Text, string.Empty, cmbTRDIOC0Cutoff, string.Empty, string.Empty);
                }
                GenerateReport(results, lblTRDIOD0Cutoff.Text, string.Empty, cmbTRDIOD0Cutoff, string.Empty, string.Empty);
            }

            // The PWM output group is always reported. Its detail settings follow only when cutoff
            // is in use, that is, when rdoNOcutoff is unchecked.
            GenerateReport(results, grpPWMOP);
            if (!rdoNOcutoff.Checked)
            {
                GenerateReport(results, lbledge.Text, string.Empty, cmbedge, string.Empty, string.Empty);
                GenerateReport(results, lblReleaseMode.Text, string.Empty, cmbReleaseMode, string.Empty, string.Empty);
                // Software release timing matters only when the release-mode text contains
                // "software".
                if (cmbReleaseMode.SelectedAttach.ToString().Contains("software"))
                {
                    GenerateReport(results, lblSoftwareReleaseTiming.Text, string.Empty, cmbSoftwareReleaseTiming, string.Empty, string.Empty);
                }
                GenerateReport(results, chkhazard);
                GenerateReport(results, lblTRDIOB0.Text, grpPWMOP.Text, cmbTRDIOB0, string.Empty, string.Empty);
                if ((Pincount.Equals("24") && Channel == "0" && PiorService.GetPiorValue(RelatedProject, "PIOR27") == "1") || Channel == "1")
                {
                    GenerateReport(results, lblTRDIOC0.Text, grpPWMOP.Text, cmbTRDIOC0, string.Empty, string.Empty);
                }
                GenerateReport(results, lblTRDIOD0.Text, grpPWMOP.Text, cmbTRDIOD0, string.Empty, string.Empty);
                GenerateReport(results, lblTRDIOB1.Text, grpPWMOP.Text, cmbTRDIOB1, string.Empty, string.Empty);
                GenerateReport(results, lblTRDIOC1.Text, grpPWMOP.Text, cmbTRDIOC1, string.Empty, string.Empty);
                GenerateReport(results, lblTRDIOD1.Text, grpPWMOP.Text, cmbTRDIOD1, string.Empty, string.Empty);
            }


            // Each register interrupt box is reported only when its pin field is set. The overflow
            // box that follows is reported unconditionally.
            if (interrupta0)
            {
                GenerateReport(results, chkINTTRDGRA0);
            }

            if (interruptb0)
            {
                GenerateReport(results, chkINTTRDGRB0);
            }

            if (interruptc0)
            {
                GenerateReport(results, chkINTTRDGRC0);
            }

            if (interruptd0)
            {
                GenerateReport(results, chkINTTRDGRD0);
            }

            GenerateReport(results, chkINTOverFlow0);

            // Channel 0 priority is reported when B0, C0 or D0 is enabled or overflow is checked;
            // interrupta0 alone does not add it.
            if (interruptb0 || interruptc0 || interruptd0||chkINTOverFlow0.Checked)
            {
                GenerateReport(results, lblPriority0.Text, string.Empty, cmbINT0Priority, string.Empty, string.Empty);
            }

            if (interrupta1)
            {
                GenerateReport(results, chkINTTRDGRA1);
            }

            if (interruptb1)
            {
                GenerateReport(results, chkINTTRDGRB1);
            }

            if (interruptc1)
            {
                GenerateReport(results, chkINTTRDGRC1);
            }

            if (interruptd1)
            {
                GenerateReport(results, chkINTTRDGRD1);
            }

            GenerateReport(results, chkINTOverFlow1);

            // This applies the channel 1 counterpart of the priority rule above.
            if (interruptb1 || interruptc1 || interruptd1 || chkINTOverFlow1.Checked)
            {
                GenerateReport(results, lblPriority1.Text, string.Empty, cmbINT1Priority, string.Empty, string.Empty);
            }

            return results;
        }

        /// <summary>
        /// Set up inuse extend int collection.
        /// </summary>
        /// <returns></returns>
        protected override IntCollection GetInuseExtendInt() 
        {

            // The conditions match those of the two interrupt tags in GetInuseExtendTag, so a
            // vector is listed exactly when its tag is.
            IntCollection results = new IntCollection();

            if ((interrupta0 && chkINTTRDGRA0.Checked) || (interruptb0 && chkINTTRDGRB0.Checked) || (interruptc0 && chkINTTRDGRC0.Checked) || (interruptd0 && chkINTTRDGRD0.Checked) || chkINTOverFlow0.Checked)
            {
                // Appended INTTMM0 to results and set interrupt function name to "tmm0_interrupt".
                results.Add("INTTMM0");
                // Besides filling the result, this call sets the vector's default handler name in
                // the project on every call.
                InterruptService.SetInterruptFunctionDefaultName("INTTMM0", "tmm0_interrupt", this.RelatedProject);
            }
            if ((interrupta1 && chkINTTRDGRA1.Checked) || (interruptb1 && chkINTTRDGRB1.Checked) || (interruptc1 && chkINTTRDGRC1.Checked) || (interruptd1 && chkINTTRDGRD1.Checked) || chkINTOverFlow1.Checked)
            {
                // Appended INTTMM1 to results and set interrupt function name to "tmm1_interrupt".
                results.Add("INTTMM1");
                InterruptService.SetInterruptFunctionDefaultName("INTTMM1", "tmm1_interrupt", this.RelatedProject);
            }


            return results;

        }

        /// <summary>
        /// Set up extend int collection.
        /// </summary>
        /// <returns></returns>
        protected override IntCollection GetExtendAllIntCollection()
        {
            // Both vectors are listed unconditionally. They get the same default names as in
            // GetInuseExtendInt, so the two lists name the same handlers.
            IntCollection results = new IntCollection();


            results.Add("INTTMM0");
            InterruptService.SetInterruptFunctionDefaultName("INTTMM0", "tmm0_interrupt", this.RelatedProject);

            results.Add("INTTMM1");
            InterruptService.SetInterruptFunctionDefaultName("INTTMM1", "tmm1_interrupt", this.RelatedProject);

            return results;

        }

        /// <summary>
        /// Set up inuse extend fun collection.
        /// </summary>
        /// <returns></returns>
        protected override FunCollection GetInuseExtendFun() 
        {
            // The handler names and the conditions match those registered as defaults in
            // GetInuseExtendInt, so each function here pairs with an in-use vector.
            FunCollection results = new FunCollection();

            if ((interrupta0 && chkINTTRDGRA0.Checked) || (interruptb0 && chkINTTRDGRB0.Checked) || (interruptc0 && chkINTTRDGRC0.Checked) || (interruptd0 && chkINTTRDGRD0.Checked) || chkINTOverFlow0.Checked)
            {
                results.Add("tmm0_interrupt");
            }
            if ((interrupta1 && chkINTTRDGRA1.Checked) || (interruptb1 && chkINTTRDGRB1.Checked) || (interruptc1 && chkINTTRDGRC1.Checked) || (interruptd1 && chkINTTRDGRD1.Checked) || chkINTOverFlow1.Checked)
            {
                results.Add("tmm1_interrupt");
            }

            return results;

        }


        /// <summary>
        /// Refreshes project-dependent state: INTP0 usage, the ELC link globals, the VCOUT0 pin and
        /// the valid clock choices. It then updates the warning labels from that state.
        /// </summary>
        protected override void SetExtendInfo(IDictionary<string, string> globalvars)
        {
            // The base class is updated first, before this form reads its own values.
            base.SetExtendInfo(globalvars);
            intp0linkTMRD = InterruptService.GetInterruptInuse("INTP0", RelatedProject);
            // The dictionary indexer requires the keys ELC_TMRD0 and ELC_TMRD1; the values are
            // kept as strings and later compared to "false".
            elclinkTMRD0 = globalvars["ELC_TMRD0"];
            elclinkTMRD1 = globalvars["ELC_TMRD1"];
            // This is true when the mutex-pin lookup returns exactly "VCOUT0".
            comp0TMRD = PinService.GetMutexPin("VCOUT0", true, RelatedProject) == "VCOUT0";

            // When fhoco is 48 or 64, only the fHOCO radio stays selectable. Every other clock
            // radio gets the "NoClock" error and loses AutoCheck, so clicking it no longer checks
            // it. For example, fhoco 32 takes the else branch instead.
            if (fhoco == 48 || fhoco == 64)
            {
                foreach (RadioButton radio in rdoclklist)
                {
                    if (radio.Name != "rdofHOCO")
                    {
                        ErrorProviderManager.SetError(radio, ErrorMessageService.GetErrorMessage("NoClock"), ErrorProviderType.ClockSetting);
                        radio.AutoCheck = false;
                    }
                }

                // Clearing the error with an empty string removes any mark left from an earlier
                // call in which fhoco was outside 48/64.
                ErrorProviderManager.SetError(this.rdofHOCO, "", ErrorProviderType.ClockSetting);
                this.rdofHOCO.AutoCheck = true;
            }
            else
            {
                foreach (RadioButton radio in rdoclklist)
                {
                    if (radio.Name != "rdofHOCO")
                    {
                        ErrorProviderManager.SetError(radio, "", ErrorProviderType.ClockSetting);
                        radio.AutoCheck = true;
                    }
                }

                // The message template's placeholders xxx, yyy and zzz are replaced with the clock
                // name, the allowed values and the source label text. AutoCheck false then blocks
                // selecting fHOCO.
                ErrorProviderManager.SetError(this.rdofHOCO, ErrorMessageService.GetErrorMessage("ClockSourceandValue").Replace("xxx", "fIH").Replace("yyy", "48/64").Replace("zzz", lblFihsource.Text), ErrorProviderType.ClockSetting);
                this.rdofHOCO.AutoCheck = false;
            }

            // This is called after the radio AutoCheck states are set.
            NormalTimerComponent.RefreshUI(false);


            // The ELC warning shows when the link box is checked and either channel's global is
            // the string "false".
            lblLinkElc.Visible = chkElcLink.Checked && (elclinkTMRD0 == "false" || elclinkTMRD1 == "false");
            // INTP0 usage is read again after RefreshUI, so the labels below use the value current
            // at this point.
            intp0linkTMRD = InterruptService.GetInterruptInuse("INTP0", RelatedProject);
            // A null result leaves lblIntp0Cutoff's visibility unchanged; a true result hides it.
            if (intp0linkTMRD != null)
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

            // The INTP0 warning shows only when INTP0 is the selected source and the service
            // returned false rather than null or true.
            lblIntp0.Visible = rdoINTP0.Checked && intp0linkTMRD != null && !intp0linkTMRD.Value;
            lblCOMP0.Visible = rdoCOMP0.Checked && comp0TMRD != null && !comp0TMRD.Value;
            // This uses the same ELC test as lblLinkElc, but it is tied to the ELC source radio
            // instead of the link check box.
            lblElc.Visible = rdoELC.Checked && (elclinkTMRD0 == "false" || elclinkTMRD1 == "false");
        }




    }




}
