/*
 * Reports this timer form's extra interrupts, handler names and register settings to the
 * generator, and refreshes the form's controls from project-wide state. SetExtendInfo reads
 * options, interrupt use, the ELC flags in globalvars and pin mutex results. It then enables or
 * disables the cutoff, clock-source and output controls, sets error marks, calls
 * SetPWMOPForceCutoffStatus and finally refreshes FreeRunningTimerComponent. GetExtendInfoCore
 * sets the direction of the four TMIO pins of the current Channel. GetInuseExtendReigsterSet
 * builds register values from the count boxes, writing a fixed fallback when those boxes or their
 * unit combos carry errors.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

namespace CaltaTor.TorroVio.CodeGenerator.Devices.DeviceRL78G1F
{
    /// <summary>
    ///     <para>Class: OutPutCompareFunction</para>
    ///     <para>Purpose: User define UI interface for user operation.</para>
    ///     <para>Major Function: Extend information process.</para>
    /// </summary>
    public partial class OutPutCompareFunction
    {
        /// <summary>
        /// Init extend inuse interrupt collection.
        /// </summary>
        /// <returns></returns>
        protected override IntCollection GetInuseExtendInt()
        {
            var intcoll = new IntCollection();
            // The vector INTTMM plus Channel is added only when the overflow box is checked, or a
            // compare-match box is checked and its interrupt flag is true. For example, Channel
            // "1" with interruptb true and chkINTTRDGRB checked yields INTTMM1. GetInuseExtendFun
            // and SetInteruptStatus use the same condition, so all three must change together.
            if ((interrupta && chkINTTRDGRA.Checked) || (interruptb && chkINTTRDGRB.Checked)
                || (interruptc && chkINTTRDGRC.Checked) || (interruptd && chkINTTRDGRD.Checked) || (chkINTOverFlow.Checked))
            {
                //set default function name and table name
                intcoll.Add("INTTMM"+Channel);
                // The default handler name tmm plus Channel plus _interrupt must match the name
                // GetInuseExtendFun adds, or the vector and function lists disagree.
                InterruptService.SetInterruptFunctionDefaultName("INTTMM" + Channel, "tmm" + Channel + "_interrupt", RelatedProject);
            }

            return intcoll;
        }

        /// <summary>
        /// Init extend all interrupt.
        /// </summary>
        /// <returns></returns>
        protected override IntCollection GetExtendAllIntCollection()
        {
            var intcoll = new IntCollection();
            // Unlike GetInuseExtendInt, the vector is listed whatever the check boxes say, so this
            // collection always holds exactly one entry.
            intcoll.Add("INTTMM" + Channel);
            InterruptService.SetInterruptFunctionDefaultName("INTTMM" + Channel, "tmm" + Channel + "_interrupt", RelatedProject);

            return intcoll;
        }

        /// <summary>
        /// Init extend inuse function collection.
        /// </summary>
        /// <returns></returns>
        protected override FunCollection GetInuseExtendFun()
        {
            var funcoll = new FunCollection();
            if ((interrupta && chkINTTRDGRA.Checked) || (interruptb && chkINTTRDGRB.Checked)
                || (interruptc && chkINTTRDGRC.Checked) || (interruptd && chkINTTRDGRD.Checked) || (chkINTOverFlow.Checked))
            {
                // This must be the same handler name that GetInuseExtendInt registers as the
                // vector default.
                funcoll.Add(@"tmm" + Channel + "_interrupt");
            }
                

            return funcoll;
        }

        /// <summary>
        /// Set extend info.
        /// </summary>
        /// <param name="globalvars"></param>
        protected override void SetExtendInfo(IDictionary<string, string> globalvars)
        {
            // The base runs first so the fields and controls below are set on top of its state.
            base.SetExtendInfo(globalvars);
            var options = OptionsService.GetOptions(RelatedProject);

            // The code treats pwmop_inuse as empty, "false", or the channel that uses the cutoff,
            // because it compares the value with Channel and appends it to "TMRD".
            pwmop_inuse = options.GetData<string>("TMRD_CUTOFF_INUSE");
            intp0linkTMRD = InterruptService.GetInterruptInuse("INTP0", RelatedProject);
            if (Channel == "0")
            {
                // Only the current channel's ELC entry is read, so the other channel's field keeps
                // its earlier value. The indexer throws if globalvars lacks the key.
                elclinkTMRD0 = globalvars["ELC_TMRD0"];
            }
            else
            {
                elclinkTMRD1 = globalvars["ELC_TMRD1"];
            }
            // comp0TMRD is true only when the VCOUT0 mutex query returns "VCOUT0" itself.
            comp0TMRD = PinService.GetMutexPin("VCOUT0", true, RelatedProject) == "VCOUT0";

            // This branch runs when the other channel owns the cutoff. For example, Channel "0"
            // with pwmop_inuse "1" locks every cutoff choice and shows the info label with
            // "[TMRD]" turned into "TMRD1". An empty value, "false" or a value equal to Channel
            // takes the else branch.
            if (!(string.IsNullOrEmpty(pwmop_inuse) || pwmop_inuse == "false") && pwmop_inuse != Channel)
            {
                lblPWMOPinfo.Visible = true;
                // Replace only acts while the label still contains "[TMRD]", so after the first
                // call the text stays as it is.
                lblPWMOPinfo.Text = lblPWMOPinfo.Text.Replace("[TMRD]", "TMRD" + pwmop_inuse);
                rdoNOcutoff.Enabled = false;
                rdoCOMP0.Enabled = lblCOMP0.Visible = false;
                rdoINTP0.Enabled = lblIntp0.Visible = false;
                rdoELC.Enabled = lblElc.Visible = false;
                lbledge.Enabled = cmbedge.Enabled = lblReleaseMode.Enabled = cmbReleaseMode.Enabled =
                    lblSoftwareReleaseTiming.Enabled = cmbSoftwareReleaseTiming.Enabled = chkhazard.Enabled = false;
            }
            else
            {
                lblPWMOPinfo.Visible = false;
                rdoNOcutoff.Enabled = true;
                rdoCOMP0.Enabled = true;
                // A warning label shows only when its source is selected and the link is known to
                // be absent. A comp0TMRD or intp0linkTMRD with no value keeps the label hidden.
                lblCOMP0.Visible = rdoCOMP0.Checked && comp0TMRD.HasValue && !comp0TMRD.Value;
                rdoINTP0.Enabled = true;
                lblIntp0.Visible = rdoINTP0.Checked && intp0linkTMRD.HasValue && !intp0linkTMRD.Value;
                rdoELC.Enabled = true;
                if (Channel == "0")
                {
                    // The ELC flag is compared as a string, so any value other than "false" hides
                    // the label.
                    lblElc.Visible = rdoELC.Checked && elclinkTMRD0 == "false";
                }
                else
                {
                    lblElc.Visible = rdoELC.Checked && elclinkTMRD1 == "false";
                }
                // The software release timing controls are editable only when the release mode's
                // attached value is "software".
                lblSoftwareReleaseTiming.Enabled = cmbSoftwareReleaseTiming.Enabled = cmbReleaseMode.SelectedAttach.ToString() == "software";
                // The edge settings are off for no cutoff and for the ELC source.
                lbledge.Enabled = cmbedge.Enabled = !rdoNOcutoff.Checked && !rdoELC.Checked;
                // The hazard box and the release mode controls are editable only when some cutoff
                // source is selected.
                chkhazard.Enabled = lblReleaseMode.Enabled = cmbReleaseMode.Enabled = !rdoNOcutoff.Checked;
            }

            // This runs after the radio states above are final, because it reads
            // rdoNOcutoff.Checked and pwmop_inuse.
            SetPWMOPForceCutoffStatus();

            if (Channel == "0")
            {
                // For channel 0, a "true" trdclkused puts a purple mutex mark on chkOutputA.
                // chkOutputD gets the mark too when pincount is not "24" and PIOR26 is "1". The
                // else branch clears the same marks so they do not linger.
                if (trdclkused == "true")
                {
                    ErrorProviderManager.SetError(chkOutputA, ErrorMessageService.GetErrorMessage("FunctionMutex").Replace("xxx", chkOutputA.Text).Replace("yyy", rdoExtClock.Text)
                        .Replace("zzz", "TMRD1"), ErrorProviderType.Purple);
                    if (pincount != "24")
                    {
                        if (PiorService.GetPiorValue(RelatedProject, "PIOR26") == "1")
                            ErrorProviderManager.SetError(chkOutputD, ErrorMessageService.GetErrorMessage("FunctionMutex").Replace("xxx", chkOutputD.Text).Replace("yyy", rdoExtClock.Text)
                                .Replace("zzz", "TMRD1"), ErrorProviderType.Purple);
                    }
                }
                else
                {
                    ErrorProviderManager.SetError(chkOutputA, string.Empty, ErrorProviderType.Purple);
                    if (pincount != "24")
                    {
                        if (PiorService.GetPiorValue(RelatedProject, "PIOR26") == "1")
                            ErrorProviderManager.SetError(chkOutputD, string.Empty, ErrorProviderType.Purple);
                    }
                }
            }
            else if (pincount != "24" && PiorService.GetPiorValue(RelatedProject, "PIOR26") == "1")
            {
                // For channel 1, the red mark on rdoExtClock is only cleared here, never set. The
                // clear happens when the TMCLK mutex text mentions TMIOA0, or also TMIOD0 under
                // the PIOR26 setting with pincount not "24".
                if (PinService.GetMutexPin("TMCLK", RelatedProject).ToString().Contains("TMIOA0")
                    || PinService.GetMutexPin("TMCLK", RelatedProject).ToString().Contains("TMIOD0"))
                {
                    ErrorProviderManager.SetError(rdoExtClock, string.Empty, ErrorProviderType.Red);
                }
            }
            else
            {
                if (PinService.GetMutexPin("TMCLK", RelatedProject).ToString().Contains("TMIOA0"))
                {
                    ErrorProviderManager.SetError(rdoExtClock, string.Empty, ErrorProviderType.Red);
                }
            }

            // When fhoco is 48 or 64, only rdofHOCO stays selectable. Every other clock radio gets
            // a NoClock mark and AutoCheck off, so a click does not select it.
            if (fhoco == 48 || fhoco == 64)
            {
                foreach (RadioButton rdochild in rdoclklist)
                {
                    if (rdochild.Name != "rdofHOCO")
                    {
                        ErrorProviderManager.SetError(rdochild, ErrorMessageService.GetErrorMessage("NoClock"), ErrorProviderType.Purple);
                        rdochild.AutoCheck = false;
                    }
                }
                ErrorProviderManager.SetError(rdofHOCO, string.Empty, ErrorProviderType.Purple);
                rdofHOCO.AutoCheck = true;
            }
            else
            {
                foreach (RadioButton rdochild in rdoclklist)
                {
                    if (rdochild.Name != "rdofHOCO")
                    {
                        ErrorProviderManager.SetError(rdochild, string.Empty, ErrorProviderType.Purple);
                        rdochild.AutoCheck = true;
                    }
                }
                // Otherwise the roles swap: the other radios are freed, and rdofHOCO is blocked
                // with a message that cites 48/64 and the lblFihsource text.
                ErrorProviderManager.SetError(rdofHOCO, ErrorMessageService.GetErrorMessage("ClockSourceandValue").Replace("xxx", "fIH").Replace("yyy", "48/64").Replace("zzz",
                                                                                       lblFihsource.Text), ErrorProviderType.Purple);
                rdofHOCO.AutoCheck = false;
            }

            // The 24-pin case with PIOR27 checks P13, and the other case with PIOR22 checks P16.
            // The pincount tests are opposite, so at most one of the two blocks runs.
            if (pincount.Equals("24") && Channel == "0" && PiorService.GetPiorValue(RelatedProject, "PIOR27") == "1")
            {
                if (PinService.GetMutexPin("P13", true, RelatedProject).Contains("TMIOA1"))
                {
                    ErrorProviderManager.SetError(chkOutputC, GetAllPinConflictString(GetPinMutexMessage("TMIOC0", "TMIOA1"), false), ErrorProviderType.Red);
                    chkOutputC.AutoCheck = false;
                    // Removing the handler before adding it keeps exactly one subscription,
                    // however often SetExtendInfo runs.
                    chkOutputC.MouseDown -= chkTRDIOCInput_MouseDown;
                    chkOutputC.MouseDown += chkTRDIOCInput_MouseDown;
                }
                else
                {
                    ErrorProviderManager.SetError(chkOutputC, "", ErrorProviderType.Purple);
                    chkOutputC.AutoCheck = true;
                    // Removing a handler that is not attached has no effect, so this line needs no
                    // check.
                    chkOutputC.MouseDown -= chkTRDIOCInput_MouseDown;
                }
            }
            if (!pincount.Equals("24") && Channel == "0" && PiorService.GetPiorValue(RelatedProject, "PIOR22") == "1")
            {
                if (PinService.GetMutexPin("P16", true, RelatedProject).Contains("TMIOA1"))
                {
                    ErrorProviderManager.SetError(chkOutputC, GetAllPinConflictString(GetPinMutexMessage("TMIOC0", "TMIOA1"), false), ErrorProviderType.Red);
                    chkOutputC.AutoCheck = false;
                    chkOutputC.MouseDown -= chkTRDIOCInput_MouseDown;
                    chkOutputC.MouseDown += chkTRDIOCInput_MouseDown;
                }
                else
                {
                    ErrorProviderManager.SetError(chkOutputC, "", ErrorProviderType.Purple);
                    chkOutputC.AutoCheck = true;
                    chkOutputC.MouseDown -= chkTRDIOCInput_MouseDown;
                }
            }

            // This refresh runs only after all control states above have been updated.
            FreeRunningTimerComponent.RefreshUI(false);
        }

        /// <summary>
        /// Analyze ui change event
        /// </summary>
        protected override void GetExtendInfoCore()
        {
            // No pin states change while the form is disabled or has no parent.
            if (!(Enabled && (Parent != null)))
            {
                return;
            }

            PinState state;

            // Each pin TMIOA to TMIOD of this Channel gets Output only when the form is in use,
            // its interrupt flag is true and its output box is checked. Otherwise it gets its
            // default direction. A null state is skipped. For example, Channel "0", InUse,
            // interrupta true and chkOutputA checked make TMIOA0 an output.
            state = PinService.GetPinState("TMIOA" + Channel, RelatedProject);

            if (state != null)
            {
                if (InUse)
                {
                    if (interrupta && chkOutputA.Checked)
                    {
                        state.PinInOut = PinIO.Output;
                    }
                    else
                    {
                        state.PinInOut = PinService.GetPinDefaultState("TMIOA" + Channel, RelatedProject).PinInOut;
                    }
                }
                else
                {
                    state.PinInOut = PinService.GetPinDefaultState("TMIOA" + Channel, RelatedProject).PinInOut;
                }
            }

            state = PinService.GetPinState("TMIOB" + Channel, RelatedProject);
            if (state != null)
            {
                if (InUse)
                {
                    if (interruptb && chkOutputB.Checked)
                    {
                        state.PinInOut = PinIO.Output;
                    }
                    else
                    {
                        state.PinInOut = PinService.GetPinDefaultState("TMIOB" + Channel, RelatedProject).PinInOut;
                    }
                }
                else
                {
                    state.PinInOut = PinService.GetPinDefaultState("TMIOB" + Channel, RelatedProject).PinInOut;
                }
            }

            state = PinService.GetPinState("TMIOC" + Channel, RelatedProject);
            if (state != null)
            {
                if (InUse)
                {
                    if (interruptc && chkOutputC.Checked)
                    {
                        state.PinInOut = PinIO.Output;
                    }
                    else
                    {
                        state.PinInOut = PinService.GetPinDefaultState("TMIOC" + Channel, RelatedProject).PinInOut;
                    }
                }
                else
                {
                    state.PinInOut = PinService.GetPinDefaultState("TMIOC" + Channel, RelatedProject).PinInOut;
                }
            }

            state = PinService.GetPinState("TMIOD" + Channel, RelatedProject);
            if (state != null)
            {
                if (InUse)
                {
                    if (interruptd && chkOutputD.Checked)
                    {
                        state.PinInOut = PinIO.Output;
                    }
                    else
                    {
                        state.PinInOut = PinService.GetPinDefaultState("TMIOD" + Channel, RelatedProject).PinInOut;
                    }
                }
                else
                {
                    state.PinInOut = PinService.GetPinDefaultState("TMIOD" + Channel, RelatedProject).PinInOut;
                }
            }

            OptionsService.GetOptions(RelatedProject);
        }

        /// <summary>
        /// Init extend registerset collection.
        /// </summary>
        /// <returns></returns>
        protected override RegisterSetCollection GetInuseExtendReigsterSet()
        {
            var regs = new RegisterSetCollection();

            // TRDMR is always written as 0, before any clock bits.
            regs.Add("TRDMR", 0, RelatedProject);

            // Clock control bits are added only for the internal clock, and only when a clock
            // control object exists.
            if (rdoInternalClock.Checked && FreeRunningTimerComponent.RealClockControl != null)
            {
                regs.AddRange(CGResource.GetRegisterBits(FreeRunningTimerComponent.RealClockControl));
            }

            // Bits 2 and 6 of TRDIORA and TRDIORC for this channel are always written as zero,
            // whatever the count settings.
            regs.Add("TRDIORA" + Channel, 2, RegisterBitValue.Zero);
            regs.Add("TRDIORA" + Channel, 6, RegisterBitValue.Zero);
            regs.Add("TRDIORC" + Channel, 2, RegisterBitValue.Zero);
            regs.Add("TRDIORC" + Channel, 6, RegisterBitValue.Zero);
            // A register takes the text box value only when the box has no purple error and the
            // unit combo has no orange one. Otherwise 65535 is written.
            if (interrupta && chkTRDGRACount.Checked)
            {
                if (string.IsNullOrEmpty(ErrorProviderManager.GetError(txtTRDGRACount, ErrorProviderType.Purple))
                    && string.IsNullOrEmpty(ErrorProviderManager.GetError(cmbTRDIORAUnit, ErrorProviderType.Orange)))
                {
                    regs.Add("TRDGRA" + Channel, FreeRunningTimerComponent.GetRegisterValue(txtTRDGRACount), RelatedProject);

                    // When C's function contains "buffer", TRDGRC takes TRDGRA's value. A checked
                    // C count block can then add TRDGRC a second time.
                    if (cmbTRDGRCRegFunc.SelectedAttach.ToString().Contains(@"buffer"))
                    {
                        regs.Add("TRDGRC" + Channel, FreeRunningTimerComponent.GetRegisterValue(txtTRDGRACount), RelatedProject);
                    }
                }
                else
                {
                    regs.Add("TRDGRA" + Channel, 65535, RelatedProject);
                    if (cmbTRDGRCRegFunc.SelectedAttach.ToString().Contains(@"buffer"))
                    {
                        regs.Add("TRDGRC" + Channel, 65535, RelatedProject);
                    }
                }
            }
            // B follows the same pattern, with TRDGRD as its buffer register.
            if (interruptb && chkTRDGRBCount.Checked)
            {
                if (string.IsNullOrEmpty(ErrorProviderManager.GetError(txtTRDGRBCount, ErrorProviderType.Purple))
                    && string.IsNullOrEmpty(ErrorProviderManager.GetError(cmbTRDIORBUnit, ErrorProviderType.Orange)))
                {
                    regs.Add("TRDGRB" + Channel, FreeRunningTimerComponent.GetRegisterValue(txtTRDGRBCount), RelatedProject);

                    if (cmbTRDGRDRegFunc.SelectedAttach.ToString().Contains(@"buffer"))
                    {
                        regs.Add("TRDGRD" + Channel, FreeRunningTimerComponent.GetRegisterValue(txtTRDGRBCount), RelatedProject);
                    }
                }
                else
                {
                    regs.Add("TRDGRB" + Channel, 65535, RelatedProject);
                    if (cmbTRDGRDRegFunc.SelectedAttach.ToString().Contains(@"buffer"))
                    {
                        regs.Add("TRDGRD" + Channel, 65535, RelatedProject);
                    }
                }

            }
            // C and D are written from their own boxes with the same error fallback, but without
            // buffer mirroring.
            if (interruptc && chkTRDGRCCount.Checked)
            {
                if (string.IsNullOrEmpty(ErrorProviderManager.GetError(txtTRDGRCCount, ErrorProviderType.Purple))
                    && string.IsNullOrEmpty(ErrorProviderManager.GetError(cmbTRDIORCUnit, ErrorProviderType.Orange)))
                {
                    regs.Add("TRDGRC" + Channel, FreeRunningTimerComponent.GetRegisterValue(txtTRDGRCCount), RelatedProject);
                }
                else
                {
                    regs.Add("TRDGRC" + Channel, 65535, RelatedProject);
                }
            }

            if (interruptd && chkTRDGRDCount.Checked)
            {
                if (string.IsNullOrEmpty(ErrorProviderManager.GetError(txtTRDGRDCount, ErrorProviderType.Purple))
                    && string.IsNullOrEmpty(ErrorProviderManager.GetError(cmbTRDIORDUnit, ErrorProviderType.Orange)))
                {
                    regs.Add("TRDGRD" + Channel, FreeRunningTimerComponent.GetRegisterValue(txtTRDGRDCount), RelatedProject);
                }
                else
                {
                    regs.Add("TRDGRD" + Channel, 65535, RelatedProject);
                }
            }

            // TRDPOCR for the channel is always written as 0, last.
            regs.Add("TRDPOCR" + Channel, 0, RelatedProject);
            
            return regs;
        }

        /// <summary>
        /// Set PWMOP Cutoff function Status。
        /// </summary>
        private void SetPWMOPForceCutoffStatus()
        {
            // This uses the same ownership test as SetExtendInfo. When the other channel owns the
            // cutoff, each output-level combo depends only on its count box and register function.
            // Otherwise each combo also requires a cutoff source other than none.
            if (!(string.IsNullOrEmpty(pwmop_inuse) || pwmop_inuse == "false") && pwmop_inuse != Channel)
            {
                if (Channel == "0")
                {
                    if (pincount != "24" && PiorService.GetPiorValue(RelatedProject, "PIOR26") == "1")
                    {
                        // On channel 0 with PIOR26 at "1" and pincount not "24", TRDIOA0 and
                        // TRDIOD0 exclude each other. A is off when output D is checked with
                        // function "general". D is off when output A and A's count are both
                        // checked. Both also need the internal clock.
                        lblTRDIOA0.Enabled = cmbTRDIOA0.Enabled = rdoInternalClock.Checked && chkTRDGRACount.Checked
                                     && (!(chkOutputD.Checked && cmbTRDGRDRegFunc.SelectedAttach != null && cmbTRDGRDRegFunc.SelectedAttach.ToString() == "general"));
                    }
                    else
                    {
                        lblTRDIOA0.Enabled = cmbTRDIOA0.Enabled = chkTRDGRACount.Checked && rdoInternalClock.Checked;
                    }
                }
                else
                {
                    // Channel 1 ignores the clock source for A.
                    lblTRDIOA0.Enabled = cmbTRDIOA0.Enabled = chkTRDGRACount.Checked;
                }
                lblTRDIOB0.Enabled = cmbTRDIOB0.Enabled = chkTRDGRBCount.Checked;
                // The C and D combos need their register function to be "general". A null
                // SelectedAttach disables them.
                lblTRDIOC0.Enabled = cmbTRDIOC0.Enabled = chkTRDGRCCount.Checked && cmbTRDGRCRegFunc.SelectedAttach != null && cmbTRDGRCRegFunc.SelectedAttach.ToString() == "general";
                if (Channel == "0" && pincount != "24" && PiorService.GetPiorValue(RelatedProject, "PIOR26") == "1")
                {
                    lblTRDIOD0.Enabled = cmbTRDIOD0.Enabled = rdoInternalClock.Checked && chkTRDGRDCount.Checked
                                      && cmbTRDGRDRegFunc.SelectedAttach != null && cmbTRDGRDRegFunc.SelectedAttach.ToString() == "general"
                                      && (!(chkOutputA.Checked && chkTRDGRACount.Checked));
                }
                else
                {
                    lblTRDIOD0.Enabled = cmbTRDIOD0.Enabled = chkTRDGRDCount.Checked
                                      && cmbTRDGRDRegFunc.SelectedAttach != null && cmbTRDGRDRegFunc.SelectedAttach.ToString() == "general";
                }
            }
            else
            {
                if (Channel == "0")
                {
                    if (pincount != "24" && PiorService.GetPiorValue(RelatedProject, "PIOR26") == "1")
                    {
                        lblTRDIOA0.Enabled = cmbTRDIOA0.Enabled = rdoInternalClock.Checked && chkTRDGRACount.Checked
                                     && (!(chkOutputD.Checked && cmbTRDGRDRegFunc.SelectedAttach != null && cmbTRDGRDRegFunc.SelectedAttach.ToString() == "general")) && (!rdoNOcutoff.Checked);
                    }
                    else
                    {
                        lblTRDIOA0.Enabled = cmbTRDIOA0.Enabled = chkTRDGRACount.Checked && rdoInternalClock.Checked && (!rdoNOcutoff.Checked);
                    }
                }
                else
                {
                    lblTRDIOA0.Enabled = cmbTRDIOA0.Enabled = chkTRDGRACount.Checked && (!rdoNOcutoff.Checked);
                }
                lblTRDIOB0.Enabled = cmbTRDIOB0.Enabled = chkTRDGRBCount.Checked && (!rdoNOcutoff.Checked);
                lblTRDIOC0.Enabled = cmbTRDIOC0.Enabled = chkTRDGRCCount.Checked && cmbTRDGRCRegFunc.SelectedAttach != null && cmbTRDGRCRegFunc.SelectedAttach.ToString() == "general" && (!rdoNOcutoff.Checked);
                if (Channel == "0" && pincount != "24" && PiorService.GetPiorValue(RelatedProject, "PIOR26") == "1")
                {
                    lblTRDIOD0.Enabled = cmbTRDIOD0.Enabled = rdoInternalClock.Checked && chkTRDGRDCount.Checked
                                      && cmbTRDGRDRegFunc.SelectedAttach != null && cmbTRDGRDRegFunc.SelectedAttach.ToString() == "general"
                                      && (!(chkOutputA.Checked && chkTRDGRACount.Checked)) && (!rdoNOcutoff.Checked);
                }
                else
                {
                    lblTRDIOD0.Enabled = cmbTRDIOD0.Enabled = chkTRDGRDCount.Checked
                                      && cmbTRDGRDRegFunc.SelectedAttach != null && cmbTRDGRDRegFunc.SelectedAttach.ToString() == "general" && (!rdoNOcutoff.Checked);
                }
            }
        }


        private void SetInteruptStatus()
        {
            // The priority controls are enabled under the same condition that adds INTTMM in
            // GetInuseExtendInt.
            cmbINTPriority.Enabled = lblPriority.Enabled = (interrupta && chkINTTRDGRA.Checked) || (interruptb && chkINTTRDGRB.Checked)
            || (interruptc && chkINTTRDGRC.Checked) || (interruptd && chkINTTRDGRD.Checked) || (chkINTOverFlow.Checked);
        }

    }
}
