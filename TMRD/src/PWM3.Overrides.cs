/*
 * Handles one timer PWM mode. It checks user input, emits macro tags, interrupt and function
 * names, report rows and register values, and keeps warning labels and clock-source choices in
 * step with project state. SetExtendInfo caches project-wide link states in fields and writes
 * Range errors and AutoCheck flags onto the clock-source radios from fhoco. CheckInputCore and the
 * event handlers then read those errors and fields back. Register values come from
 * NormalTimerComponent, with 65535 used wherever a field or its unit combo carries an error. The
 * three interrupt checkboxes together decide the interrupt tag, vector, handler, priority report
 * row and priority controls.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;

using CG = CaltaTor.TorroVio.CodeGenerator;
namespace CaltaTor.TorroVio.CodeGenerator.Devices.DeviceRL78G1F
{
    public partial class PWM3 : FunctionBase, CodeGeneratorEngine.Macro.TimerComponents.IInputRangeCalculator, CodeGeneratorEngine.Macro.TimerComponents.ICustomCondition, CodeGeneratorEngine.Macro.TimerComponents.IActualValueCalculator, CodeGeneratorEngine.Macro.TimerComponents.IRegiterValueCalculator
    {
        /// <summary>
        /// Runs the base check first and stops at the first failing rule. A message goes out only
        /// when canoutput is true, but false is returned either way, so a silent check still blocks
        /// output.
        /// </summary>
        protected override bool CheckInputCore(bool canoutput)
        {
            if (base.CheckInputCore(canoutput))
            {


                //Check wether the clock source radio buttons are correct.
                foreach (RadioButton errorcontrol in rdoclklist)
                {
                    // A radio counts as failing only if it carries a Range error and is also
                    // checked. An error on an unselected radio is ignored, so only the chosen
                    // clock source can block generation.
                    if (!String.IsNullOrEmpty(this.ErrorProviderManager.GetError(errorcontrol, CodeGeneratorEngine.Macro.ErrorProviderType.Range)) && errorcontrol.Checked == true)
                    {
                        if (canoutput)
                        {
                            var message = new CodeGeneratorEngine.Service.MessageAttachData();
                            message.Add("errorcontrol", errorcontrol);
                            // The HOCO radio gets its own message: xxx, yyy and zzz are replaced
                            // with fIH, 48/64 and the fIH source label text. This matches the hint
                            // SetExtendInfo sets on that radio, except that GetErrorMessage is
                            // called here with true.
                            if (errorcontrol.Name != "rdofHOCO")
                            {
                                SendMessage(CodeGeneratorEngine.Service.ErrorMessageService.GetErrorMessage("NoClock", true), message);
                            }
                            else
                            {
                                SendMessage(CodeGeneratorEngine.Service.ErrorMessageService.GetErrorMessage("ClockSourceandValue", true).Replace("xxx", "fIH").Replace("yyy", "48/64").Replace("zzz", lblFihsource.Text), message);
                            }
                        }
                        return false;
                    }
                }
                // Follows the same pattern as the radios: a Range error on the INTP0 cut-off link
                // checkbox blocks output only while the box is checked, and it is reported as
                // CutOffConflict.
                if (!String.IsNullOrEmpty(this.ErrorProviderManager.GetError(chkINTP0Link, CodeGeneratorEngine.Macro.ErrorProviderType.Range)) && chkINTP0Link.Checked == true)
                {
                    if (canoutput)
                    {
                        var message = new CodeGeneratorEngine.Service.MessageAttachData();
                        message.Add("errorcontrol", chkINTP0Link);
                        SendMessage(CodeGeneratorEngine.Service.ErrorMessageService.GetErrorMessage("CutOffConflict", true), message);
                    }
                    return false;
                }

                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// Builds the tag set the code templates use to pick defines. Some tags carry only a
        /// presence marker with an empty value, and others carry the name of a register constant.
        /// </summary>
        protected override CodeGeneratorEngine.Macro.TagCollection GetInuseExtendTag()
        {
            var tags = new CG.CodeGeneratorEngine.Macro.TagCollection();

            // The same three-checkbox condition also gates GetInuseExtendInt, GetInuseExtendFun,
            // the priority report row and chkINT0_CheckedChanged. Change them together or the
            // emitted tags, vector and handler will disagree.
            if (chkINTTRDGRA0.Checked || chkINTTRDGRB0.Checked || chkINTOverFlow0.Checked)
            {
                tags.Add("TMRDn_INT", string.Empty);
            }

            tags.Add("TMRD_PWM3_MODE", "_00_TMM_PWM3_MODE");

            tags.Add("TMRD_COUNT_CONTINUES_MODE", "_04_TMM_TM0_COUNT_CONTINUES");
            tags.Add("TMRD0_COUNT_CONTINUES_MODE", "_04_TMM_TM0_COUNT_CONTINUES");
            tags.Add("TMRD1_COUNT_CONTINUES_MODE", "_08_TMM_TM1_COUNT_CONTINUES");

            if (chkElcLink.Checked)
            {
                tags.Add("TMRD_ELC_LINK", "_02_TMRD0_CUTOFF_ENABLED");
            }

            // Only TRDIOA0 and TRDIOB0 are marked output-enabled; the other six pins get DISABLE
            // constants. This matches GetExtendInfoCore, which drives only TMIOA0 and TMIOB0 as
            // outputs.
            tags.Add("TMRD_TRDIOA0_OUTPUT", "_00_TMM_TMIOA0_OUTPUT_ENABLE");
            tags.Add("TMRD_TRDIOB0_OUTPUT", "_00_TMM_TMIOB0_OUTPUT_ENABLE");
            tags.Add("TMRD_TRDIOC0_OUTPUT", "_04_TMM_TMIOC0_OUTPUT_DISABLE");
            tags.Add("TMRD_TRDIOD0_OUTPUT", "_08_TMM_TMIOD0_OUTPUT_DISABLE");
            tags.Add("TMRD_TRDIOA1_OUTPUT", "_10_TMM_TMIOA1_OUTPUT_DISABLE");
            tags.Add("TMRD_TRDIOB1_OUTPUT", "_20_TMM_TMIOB1_OUTPUT_DISABLE");
            tags.Add("TMRD_TRDIOC1_OUTPUT", "_40_TMM_TMIOC1_OUTPUT_DISABLE");
            tags.Add("TMRD_TRDIOD1_OUTPUT", "_80_TMM_TMIOD1_OUTPUT_DISABLE");

            // The initial output level comes from the attach string of the output combo: text
            // containing "lh" selects initial L, and anything else selects initial H.
            // SelectedAttach must not be null here.
            if ((cmbTRDIOA0Output.SelectedAttach.ToString()).Contains("lh"))
            {
                tags.Add("TMRD_TRDIOA0_INITIAL_OUTPUT", "_00_TMM_TMIOA0_INITIAL_OUTPUT_L");
            }
            else
            {
                tags.Add("TMRD_TRDIOA0_INITIAL_OUTPUT", "_01_TMM_TMIOA0_INITIAL_OUTPUT_H");
            }

            if ((cmbTRDIOB0Output.SelectedAttach.ToString()).Contains("lh"))
            {
                tags.Add("TMRD_TRDIOB0_INITIAL_OUTPUT", "_00_TMM_TMIOB0_INITIAL_OUTPUT_L");
            }
            else
            {
                tags.Add("TMRD_TRDIOB0_INITIAL_OUTPUT", "_02_TMM_TMIOB0_INITIAL_OUTPUT_H");
            }

            // Only the presence of this tag matters, so its value is empty. When cut-off is
            // enabled the tag is simply absent.
            if (rdoNOcutoff.Checked)
            {
                tags.Add("TMRD_PWMOP_NO_CUTOFF", "");
            }
            return tags;
        }

        /// <summary>
        /// Report rows appear in the order of these calls. Rows that depend on other settings are
        /// added only when those settings make them apply.
        /// </summary>
        protected override CodeGeneratorEngine.Service.ReportInfoCollection GetReportCore()
        {
            var reports = new CG.CodeGeneratorEngine.Service.ReportInfoCollection();

            GenerateReport(reports, this.grpCountSource);
            GenerateReport(reports, lblCounD0Oper.Text, string.Empty, this.cmbConOper0, string.Empty, string.Empty);

            GenerateReport(reports, this.grpREGFunction.Text + " (", lblTRDGRC0RegFunc.Text + ")", this.cmbTRDGRC0RegFunc, string.Empty, string.Empty);
            GenerateReport(reports, this.grpREGFunction.Text + " (", lblTRDGRD0RegFunc.Text + ")", this.cmbTRDGRD0RegFunc, string.Empty, string.Empty);
            GenerateReport(reports, this.grpREGFunction.Text + " (", lblTRDGRC1RegFunc.Text + ")", this.cmbTRDGRC1RegFunc, string.Empty, string.Empty);
            GenerateReport(reports, this.grpREGFunction.Text + " (", lblTRDGRD1RegFunc.Text + ")", this.cmbTRDGRD1RegFunc, string.Empty, string.Empty);
            GenerateReport(reports, lblPeriod.Text, string.Empty, txtPeriod, cmbPeriodUnit.SelectedItem.ToString(), " " + lblPeriodActualValue.Text);
            GenerateReport(reports, lblTRDGRA0Active.Text, string.Empty, txtTRDIOA0Active, cmbTRDGRA0ActiveUnit.SelectedItem.ToString(), " " + lblTRDGRA0ActiveActualValue.Text);
            GenerateReport(reports, lblTRDGRB0Active.Text, string.Empty, txtTRDIOB0Active, cmbTRDGRB0ActiveUnit.SelectedItem.ToString(), " " + lblTRDGRB0ActiveActualValue.Text);
            GenerateReport(reports, lblDelay.Text, string.Empty, this.txtDelay, cmbDelayUnit.Text, " " + lblDelayActualValue.Text);
            GenerateReport(reports, lblTRDIOA0Output.Text, string.Empty, this.cmbTRDIOA0Output, string.Empty, string.Empty);
            GenerateReport(reports, lblTRDIOB0Output.Text, string.Empty, this.cmbTRDIOB0Output, string.Empty, string.Empty);
            GenerateReport(reports, chkElcLink);
            GenerateReport(reports, chkINTP0Link);

            GenerateReport(reports, lblTRDIOA0Cutoff.Text, string.Empty, this.cmbTRDIOA0Cutoff, string.Empty, string.Empty);
            GenerateReport(reports, lblTRDIOB0Cutoff.Text, string.Empty, this.cmbTRDIOB0Cutoff, string.Empty, string.Empty);

            GenerateReport(reports, this.grpPWMOP);
            // The edge, release-mode, hazard and per-pin cut-off rows are reported only when a
            // cut-off option other than "no cut-off" is chosen. The software release timing row
            // also requires a release-mode attach containing "software".
            if (!rdoNOcutoff.Checked)
            {
                GenerateReport(reports, lbledge.Text, string.Empty, this.cmbedge, string.Empty, string.Empty);
                GenerateReport(reports, lblReleaseMode.Text, string.Empty, this.cmbReleaseMode, string.Empty, string.Empty);
                if (cmbReleaseMode.SelectedAttach.ToString().Contains("software"))
                {
                    GenerateReport(reports, lblSoftwareReleaseTiming.Text, string.Empty, this.cmbSoftwareReleaseTiming, string.Empty, string.Empty);
                }
                GenerateReport(reports, chkhazard);
                GenerateReport(reports, lblTRDIOA0.Text, grpPWMOP.Text, this.cmbTRDIOA0, string.Empty, string.Empty);
                GenerateReport(reports, lblTRDIOB0.Text, grpPWMOP.Text, this.cmbTRDIOB0, string.Empty, string.Empty);
            }

            GenerateReport(reports, chkINTTRDGRA0);
            GenerateReport(reports, chkINTTRDGRB0);
            GenerateReport(reports, chkINTOverFlow0);
            // The priority row is reported only when at least one of the three interrupt sources
            // is enabled, the same condition used for the interrupt tag and vector.
            if (chkINTTRDGRA0.Checked || chkINTTRDGRB0.Checked || chkINTOverFlow0.Checked)
            {
                GenerateReport(reports, lblPriority0.Text, string.Empty, this.cmbINT0Priority, string.Empty, string.Empty);
            }

            return reports;
        }
        /// <summary>
        /// Adds the INTTRD0 vector and registers tmm0_interrupt as its default handler name. That
        /// name must match the function GetInuseExtendFun adds, or the vector and handler will not
        /// line up.
        /// </summary>
        protected override CG.CodeGeneratorEngine.Macro.IntCollection GetInuseExtendInt()
        {
            var calls = new CG.CodeGeneratorEngine.Macro.IntCollection();

            if (chkINTTRDGRA0.Checked || chkINTTRDGRB0.Checked || chkINTOverFlow0.Checked)
            {
                calls.Add("INTTRD0");
                CodeGeneratorEngine.Service.InterruptService.SetInterruptFunctionDefaultName("INTTRD0", "tmm0_interrupt", this.RelatedProject);
            }

            return calls;
        }
        /// <summary>
        /// Lists every interrupt this function can own, regardless of the checkboxes, and sets the
        /// same default handler name for INTTRD0.
        /// </summary>
        protected override CG.CodeGeneratorEngine.Macro.IntCollection GetExtendAllIntCollection()
        {
            var inthandles = new CG.CodeGeneratorEngine.Macro.IntCollection();
            inthandles.Add("INTTRD0");
            CodeGeneratorEngine.Service.InterruptService.SetInterruptFunctionDefaultName("INTTRD0", "tmm0_interrupt", this.RelatedProject);
            return inthandles;
        }
        protected override CG.CodeGeneratorEngine.Macro.FunCollection GetInuseExtendFun()
        {
            var funs = new CG.CodeGeneratorEngine.Macro.FunCollection();
            if (chkINTTRDGRA0.Checked || chkINTTRDGRB0.Checked || chkINTOverFlow0.Checked)
            {
                funs.Add("tmm0_interrupt");
            }
            return funs;
        }
        /// <summary>
        /// The base class runs first, then three link states are cached in fields that
        /// chkLink_CheckedChanged and the label logic read later. The ELC value is read with the
        /// dictionary indexer, so globalvars is expected to hold "ELC_TMRD0".
        /// </summary>
        protected override void SetExtendInfo(IDictionary<string, string> globalvars)
        {
            base.SetExtendInfo(globalvars);

            intp0linkTMRD = CodeGeneratorEngine.Service.InterruptService.GetInterruptInuse("INTP0", this.RelatedProject);
            elclinkTMRD0 = globalvars["ELC_TMRD0"];
            // comp0TMRD is true only when the mutex lookup for VCOUT0 returns exactly "VCOUT0".
            comp0TMRD = CG.CodeGeneratorEngine.Service.PinService.GetMutexPin("VCOUT0", true, this.RelatedProject) == "VCOUT0";

            // When fhoco is 48 or 64, only the HOCO radio is valid: every other radio gets a
            // NoClock Range error and AutoCheck off, so clicking it no longer selects it. Any
            // other fhoco does the reverse. Either way, the errors left behind here are what
            // CheckInputCore tests.
            if (fhoco == 48 || fhoco == 64)
            {
                foreach (RadioButton rdoclk in rdoclklist)
                {
                    if (rdoclk.Name != "rdofHOCO")
                    {
                        this.ErrorProviderManager.SetError(rdoclk, CG.CodeGeneratorEngine.Service.ErrorMessageService.GetErrorMessage("NoClock"), CG.CodeGeneratorEngine.Macro.ErrorProviderType.Range);
                        rdoclk.AutoCheck = false;
                    }
                }
                this.ErrorProviderManager.SetError(rdofHOCO, String.Empty, CG.CodeGeneratorEngine.Macro.ErrorProviderType.Range);
                rdofHOCO.AutoCheck = true;
            }
            else
            {
                foreach (RadioButton rdoclk in rdoclklist)
                {
                    if (rdoclk.Name != "rdofHOCO")
                    {
                        this.ErrorProviderManager.SetError(rdoclk, String.Empty, CG.CodeGeneratorEngine.Macro.ErrorProviderType.Range);
                        rdoclk.AutoCheck = true;
                    }
                }

                // The hint text is built the same way as the message CheckInputCore sends for this
                // radio, so the tooltip and the output error read alike.
                this.ErrorProviderManager.SetError(rdofHOCO, CG.CodeGeneratorEngine.Service.ErrorMessageService.GetErrorMessage("ClockSourceandValue").Replace("xxx", "fIH").Replace("yyy", "48/64").Replace("zzz", lblFihsource.Text), CG.CodeGeneratorEngine.Macro.ErrorProviderType.Range);
                rdofHOCO.AutoCheck = false;
            }

            // Runs after the clock-source errors and AutoCheck flags above have been updated.
            this.NormalTimerComponent.RefreshUI(false);

            // The ELC warning label is shown only when the user links ELC here but the
            // project-wide ELC_TMRD0 value is the string "false".
            lblLinkElc.Visible = chkElcLink.Checked && elclinkTMRD0 == "false";
            // When intp0linkTMRD is null, lblIntp0Cutoff keeps whatever visibility it already had.
            // Only a known state changes it: false shows the label if the link box is checked, and
            // true hides it.
            if (intp0linkTMRD != null)
            {
                if (intp0linkTMRD == false)
                {
                    lblIntp0Cutoff.Visible = chkINTP0Link.Checked;
                }
                else
                {
                    lblIntp0Cutoff.Visible = false;
                }
            }


            // Each clock-source warning label is shown only when its radio is selected and the
            // matching cached state is known to be false. A null state keeps the label hidden.
            lblIntp0.Visible = rdoINTP0.Checked && intp0linkTMRD != null && intp0linkTMRD == false;
            lblCOMP0.Visible = rdoCOMP0.Checked && comp0TMRD != null && comp0TMRD == false;
            lblElc.Visible = rdoELC.Checked && elclinkTMRD0 == "false";
        }

        /// <summary>
        /// Sets the direction of pins TMIOA0 and TMIOB0: OUTPUT while this function is in use,
        /// otherwise the direction from the pin's default state. A pin with no state is skipped.
        /// </summary>
        protected override void GetExtendInfoCore()
        {
            CG.CodeGeneratorEngine.Service.PinState pin = CG.CodeGeneratorEngine.Service.PinService.GetPinState("TMIOA0", this.RelatedProject);
            if (pin != null)
            {
                if (this.InUse)
                {
                    pin.PinInOut = CG.CodeGeneratorEngine.Service.PinIO.OUTPUT;
                }
                else
                {
                    pin.PinInOut = CG.CodeGeneratorEngine.Service.PinService.GetPinDefaultState("TMIOA0", this.RelatedProject).PinInOut;
                }
            }
            pin = CG.CodeGeneratorEngine.Service.PinService.GetPinState("TMIOB0", this.RelatedProject);
            if (pin != null)
            {
                if (this.InUse)
                {
                    pin.PinInOut = CG.CodeGeneratorEngine.Service.PinIO.OUTPUT;
                }
                else
                {
                    pin.PinInOut = CG.CodeGeneratorEngine.Service.PinService.GetPinDefaultState("TMIOB0", this.RelatedProject).PinInOut;
                }
            }
        }

        protected override CodeGeneratorEngine.Macro.RegisterSetCollection GetInuseExtendReigsterSet()
        {
            CodeGeneratorEngine.Macro.RegisterSetCollection sets = new CodeGeneratorEngine.Macro.RegisterSetCollection();
            // i accumulates the TRDMR buffer bits, one per general register whose function attach
            // contains "buffer": C0 0x10, D0 0x20, C1 0x40, D1 0x80. For example, buffering C0 and
            // D1 gives 0x10 + 0x80 = 0x90.
            int i = 0;

            sets.Add("TRDIORA" + this.Channel, 0, this.RelatedProject);
            sets.Add("TRDIORC" + this.Channel, 0, this.RelatedProject);
            if (cmbTRDGRC0RegFunc.SelectedAttach.ToString().Contains("buffer"))
            {
                i = i + 0x10;
            }
            if (cmbTRDGRD0RegFunc.SelectedAttach.ToString().Contains("buffer"))
            {
                i = i + 0x20;
            }
            if (cmbTRDGRC1RegFunc.SelectedAttach.ToString().Contains("buffer"))
            {
                i = i + 0x40;
            }
            if (cmbTRDGRD1RegFunc.SelectedAttach.ToString().Contains("buffer"))
            {
                i = i + 0x80;
            }
            sets.Add("TRDMR", i, this.RelatedProject);
            // Sets bit 5 of TRDCR0 to DISABLE and bits 6 and 7 to ENABLE, separately from the
            // clock-source bits added next.
            sets.Add("TRDCR0", 5, CodeGeneratorEngine.Service.RegisterBitValue.DISABLE);
            sets.Add("TRDCR0", 6, CodeGeneratorEngine.Service.RegisterBitValue.ENABLE);
            sets.Add("TRDCR0", 7, CodeGeneratorEngine.Service.RegisterBitValue.ENABLE);
            // Clock-select bits are added only when the timer component resolved a real clock
            // control.
            if (this.NormalTimerComponent.RealClockControl != null)
            {
                sets.AddRange(CGResource.GetRegisterBits(this.NormalTimerComponent.RealClockControl));
            }
            // The period count is written to both A0 and C0. If either the period text has a Range
            // error or its unit combo has a Unit error, both registers get 65535 instead.
            if (String.IsNullOrEmpty(this.ErrorProviderManager.GetError(this.txtPeriod, CodeGeneratorEngine.Macro.ErrorProviderType.Range)) &&
                 String.IsNullOrEmpty(this.ErrorProviderManager.GetError(this.cmbPeriodUnit, CodeGeneratorEngine.Macro.ErrorProviderType.Unit)))
            {
                sets.Add("TRDGRA0", this.NormalTimerComponent.GetRegisterValue(this.txtPeriod), this.RelatedProject);
                sets.Add("TRDGRC0", this.NormalTimerComponent.GetRegisterValue(this.txtPeriod), this.RelatedProject);
            }
            else
            {
                sets.Add("TRDGRA0", 65535, this.RelatedProject);
                sets.Add("TRDGRC0", 65535, this.RelatedProject);
            }

            // A1/C1 are skipped only when the pin count is "24" and the channel is "0" together.
            // Otherwise they hold the period count minus the A0 active count: a period of 1000
            // counts with 300 active gives 700. Only the active field's errors are checked before
            // this subtraction.
            if (Pincount != "24" || Channel != "0")
            {
                if (String.IsNullOrEmpty(this.ErrorProviderManager.GetError(this.txtTRDIOA0Active, CodeGeneratorEngine.Macro.ErrorProviderType.Range)) &&
                 String.IsNullOrEmpty(this.ErrorProviderManager.GetError(this.cmbTRDGRA0ActiveUnit, CodeGeneratorEngine.Macro.ErrorProviderType.Unit)))
                {
                    sets.Add("TRDGRA1", this.NormalTimerComponent.GetRegisterValue(this.txtPeriod) - this.NormalTimerComponent.GetRegisterValue(this.txtTRDIOA0Active), this.RelatedProject);
                    sets.Add("TRDGRC1", this.NormalTimerComponent.GetRegisterValue(this.txtPeriod) - this.NormalTimerComponent.GetRegisterValue(this.txtTRDIOA0Active), this.RelatedProject);
                }
                else
                {
                    sets.Add("TRDGRA1", 65535, this.RelatedProject);
                    sets.Add("TRDGRC1", 65535, this.RelatedProject);
                }
            }
            // B0/D0 hold the B0 active count plus the delay count minus one. For example, 300
            // active and 50 delay give 349. Only the B0 active field and its unit are
            // error-checked here.
            if (String.IsNullOrEmpty(this.ErrorProviderManager.GetError(this.txtTRDIOB0Active, CodeGeneratorEngine.Macro.ErrorProviderType.Range)) &&
                String.IsNullOrEmpty(this.ErrorProviderManager.GetError(this.cmbTRDGRB0ActiveUnit, CodeGeneratorEngine.Macro.ErrorProviderType.Unit)))
            {
                sets.Add("TRDGRB0", this.NormalTimerComponent.GetRegisterValue(this.txtTRDIOB0Active) + this.NormalTimerComponent.GetRegisterValue(this.txtDelay) - 1, this.RelatedProject);
                sets.Add("TRDGRD0", this.NormalTimerComponent.GetRegisterValue(this.txtTRDIOB0Active) + this.NormalTimerComponent.GetRegisterValue(this.txtDelay) - 1, this.RelatedProject);
            }
            else
            {
                sets.Add("TRDGRB0", 65535, this.RelatedProject);
                sets.Add("TRDGRD0", 65535, this.RelatedProject);
            }

            // B1/D1 hold the delay count minus one, so a delay of 50 counts gives 49. Both fall
            // back to 65535 on a delay Range or Unit error.
            if (String.IsNullOrEmpty(this.ErrorProviderManager.GetError(this.txtDelay, CodeGeneratorEngine.Macro.ErrorProviderType.Range)) &&
                String.IsNullOrEmpty(this.ErrorProviderManager.GetError(this.cmbDelayUnit, CodeGeneratorEngine.Macro.ErrorProviderType.Unit)))
            {
                sets.Add("TRDGRB1", this.NormalTimerComponent.GetRegisterValue(this.txtDelay) - 1, this.RelatedProject);
                sets.Add("TRDGRD1", this.NormalTimerComponent.GetRegisterValue(this.txtDelay) - 1, this.RelatedProject);
            }
            else
            {
                sets.Add("TRDGRB1", 65535, this.RelatedProject);
                sets.Add("TRDGRD1", 65535, this.RelatedProject);
            }


            // The register name is built from the channel number, as with TRDIORA and TRDIORC
            // above.
            sets.Add("TRDPOCR" + this.Channel, 0, this.RelatedProject);

            return sets;
        }

        /// <summary>
        /// Serves both chkElcLink and chkINTP0Link, telling them apart by control name. It repeats
        /// the label rules from SetExtendInfo, so a change to one belongs in both.
        /// </summary>
        private void chkLink_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox chk = sender as CheckBox;
            if ((sender as CheckBox).Name == "chkElcLink")
            {
                lblLinkElc.Visible = chkElcLink.Checked && elclinkTMRD0 == "false";
            }

            if (chk.Name == "chkINTP0Link" && intp0linkTMRD != null)
            {

                if (intp0linkTMRD == false)
                {
                    lblIntp0Cutoff.Visible = chkINTP0Link.Checked;
                }
                else
                {
                    lblIntp0Cutoff.Visible = false;
                }
            }
        }

        private void chkINT0_CheckedChanged(object sender, EventArgs e)
        {
            // The priority combo and its label are enabled together, under the same any-of-three
            // condition that gates the interrupt tag, vector and handler.
            this.cmbINT0Priority.Enabled = this.lblPriority0.Enabled = this.chkINTTRDGRA0.Checked || this.chkINTTRDGRB0.Checked || this.chkINTOverFlow0.Checked;
        }
    }

}
