/*
 * Backs the complementary PWM window: it turns the form's checkboxes, combo boxes and text fields
 * into in-use interrupt functions, pin directions and register values for code generation.
 * SetExtendInfo reads project-wide link state into the fields intp0linkTMRD, elclinkTMRD0/1 and
 * comp0TMRD. The event handlers then read those fields to show or hide warning labels as the user
 * changes options. GetInuseExtendReigsterSet converts the period, dead-time and duty fields
 * through DeadTimeTimerComponent into register counts, writing 0xFFFF for any value whose field
 * carries an error. The remaining handlers only enable or disable dependent controls.
 */
using System;
using System.Windows.Forms;

using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

namespace CaltaTor.TorroVio.CodeGenerator.Devices.DeviceRL78G1F
{
	/// <summary>
	/// Implements the ComplementaryPWM function window
	/// </summary>
	public partial class ComplementaryPWM : FunctionBase
	{
		#region FunctionBase Members

		/// <summary>
		/// Get InUse Fun that extendly depend on current comp
		/// </summary>
		protected override FunCollection GetInuseExtendFun()
		{
			// The groups match SetInterupt0Status and SetInterupt1Status, so a function is listed
			// exactly when its priority combo is enabled; for example, checking only
			// chkINTUnderFlow1 yields just "tmm1_interrupt".
			FunCollection funs = new FunCollection();
            if (this.chkINTTRDGRA0.Checked || this.chkINTTRDGRB0.Checked)
            {
                funs.Add("tmm0_interrupt");
            }
            if (this.chkINTTRDGRA1.Checked || this.chkINTTRDGRB1.Checked || this.chkINTUnderFlow1.Checked)
            {
                funs.Add("tmm1_interrupt");
            }
			return funs;
		}

		/// <summary>
		/// Set some extended information
		/// </summary>
		protected override void SetExtendInfo(System.Collections.Generic.IDictionary<string, string> globalvars)
		{
			base.SetExtendInfo(globalvars);

            // Null means INTP0 state is unknown; false and true drive the INTP0 warning labels
            // below and in chkLink_CheckedChanged.
            this.intp0linkTMRD = InterruptService.GetInterruptInuse("INTP0", this.RelatedProject);

            // The indexer throws if a key is absent; the labels compare these values with the
            // literal "false", so any other value, null included, keeps ELC warnings hidden.
            this.elclinkTMRD0 = globalvars["ELC_TMRD0"] as string;
            this.elclinkTMRD1 = globalvars["ELC_TMRD1"] as string;

            // True only when the mutex pin lookup for VCOUT0 returns "VCOUT0"; lblCOMP0 is shown
            // further down only when this is false.
            this.comp0TMRD = (PinService.GetMutexPin("VCOUT0", true, this.RelatedProject) == "VCOUT0");

			// With fhoco at 48 or 64, every clock radio except rdofHOCO gets the NoClock warning
			// and AutoCheck off, so a click no longer checks it, while rdofHOCO is cleared and
			// made clickable.
			if (fhoco == 48 || fhoco == 64)
			{
				foreach (RadioButton rdo in rdoclklist)
				{
					if (rdo.Name != "rdofHOCO")
					{
						this.ErrorProviderManager.SetError(rdo, ErrorMessageService.GetErrorMessage("NoClock"), ErrorProviderType.Warning);
						rdo.AutoCheck = false;
					}
				}

				this.ErrorProviderManager.SetError(rdofHOCO, "", ErrorProviderType.Warning);
				rdofHOCO.AutoCheck = true;
			}
			else
			{
				// For any other fhoco, for example 32, the roles swap: the other radios are
				// cleared and clickable, and only rdofHOCO is warned and locked.
				foreach (RadioButton rdo in rdoclklist)
				{
					if (rdo.Name != "rdofHOCO")
					{
						this.ErrorProviderManager.SetError(rdo, "", ErrorProviderType.Warning);
						rdo.AutoCheck = true;
					}
				}

				// The message template's placeholders xxx, yyy and zzz are filled with "fIH",
				// "48/64" and the current lblFihsource text.
				this.ErrorProviderManager.SetError(rdofHOCO, ErrorMessageService.GetErrorMessage("ClockSourceandValue").Replace("xxx", "fIH").Replace("yyy", "48/64").Replace("zzz", this.lblFihsource.Text), ErrorProviderType.Warning);
				rdofHOCO.AutoCheck = false;
			}

            // Runs after the clock radios are adjusted so the dead-time component redraws against
            // the updated clock state.
            this.DeadTimeTimerComponent.RefreshUI(false);

            this.elclinkTMRD0 = globalvars["ELC_TMRD0"] as string;
            this.elclinkTMRD1 = globalvars["ELC_TMRD1"] as string;
            // The ELC link warning needs both ELC_TMRD0 and ELC_TMRD1 to be "false", while lblElc
            // below needs only one of them.
            lblLinkElc.Visible = chkElcLink.Checked && this.elclinkTMRD0 == "false" && this.elclinkTMRD1 == "false";

            this.intp0linkTMRD = InterruptService.GetInterruptInuse("INTP0", this.RelatedProject);

            // When INTP0 state is null, lblIntp0Cutoff keeps whatever visibility it already had.
            if (this.intp0linkTMRD != null)
            {
                if (this.intp0linkTMRD == false)
                {
                    lblIntp0Cutoff.Visible = chkINTP0Link.Checked;
                }
                else
                {
                    lblIntp0Cutoff.Visible = false;
                }
            }
            // These three lines use the same expressions as the else branch of
            // rdoPWMOPSource_CheckedChanged, so refreshing globals and changing the source radio
            // give the same labels.
            lblIntp0.Visible = rdoINTP0.Checked && this.intp0linkTMRD != null && this.intp0linkTMRD == false;
            lblCOMP0.Visible = rdoCOMP0.Checked && this.comp0TMRD != null && this.comp0TMRD == false;
            lblElc.Visible = rdoELC.Checked && (this.elclinkTMRD0 == "false" || this.elclinkTMRD1 == "false");
        }

		/// <summary>
		/// Get InUse register, used by the part which inherit the FunctionBase
		/// </summary>
		protected override void GetExtendInfoCore()
		{
			// Set pin status
            PinState pinState = PinService.GetPinState("TMIOB" + this.Channel, this.RelatedProject);
			// Each pin is skipped when the project has no state for it; otherwise it becomes an
			// output while the function is in use and returns to its default direction when not.
			if (pinState != null)
			{
				if (this.InUse)
				{
					pinState.PinInOut = PinIO.Output;
				}
				else
				{
					pinState.PinInOut = PinService.GetPinDefaultState("TMIOB" + this.Channel, this.RelatedProject).PinInOut;
				}
			}
            // TMIOC of the current channel is an output only when the function is in use and
            // chkPwmPeriod is checked, because that checkbox enables the PWM period output.
            pinState = PinService.GetPinState("TMIOC" + this.Channel, this.RelatedProject);
			if (pinState != null)
			{
                if (this.InUse)
                {
                    if (this.chkPwmPeriod.Checked)
                    {
                        pinState.PinInOut = PinIO.Output;
                    }
                    else
                    {
                        pinState.PinInOut = PinService.GetPinDefaultState("TMIOC" + this.Channel, this.RelatedProject).PinInOut;
                    }
                }
                else
                {
                    pinState.PinInOut = PinService.GetPinDefaultState("TMIOC" + this.Channel, this.RelatedProject).PinInOut;
                }
			}

            pinState = PinService.GetPinState("TMIOD" + this.Channel, this.RelatedProject);
            if (pinState != null)
            {
                if (this.InUse)
                {
                    pinState.PinInOut = PinIO.Output;
                }
                else
                {
                    pinState.PinInOut = PinService.GetPinDefaultState("TMIOD" + this.Channel, this.RelatedProject).PinInOut;
                }
            }

            // Unlike the pins above, the channel 1 pins are named directly and do not depend on
            // Channel.
            pinState = PinService.GetPinState("TMIOA1", this.RelatedProject);
            if (pinState != null)
            {
                if (this.InUse)
                {
                    pinState.PinInOut = PinIO.Output;
                }
                else
                {
                    pinState.PinInOut = PinService.GetPinDefaultState("TMIOA1", this.RelatedProject).PinInOut;
                }
            }

            pinState = PinService.GetPinState("TMIOB1", this.RelatedProject);
            if (pinState != null)
            {
                if (this.InUse)
                {
                    pinState.PinInOut = PinIO.Output;
                }
                else
                {
                    pinState.PinInOut = PinService.GetPinDefaultState("TMIOB1", this.RelatedProject).PinInOut;
                }
            }

            pinState = PinService.GetPinState("TMIOC1", this.RelatedProject);
            if (pinState != null)
            {
                if (this.InUse)
                {
                    pinState.PinInOut = PinIO.Output;
                }
                else
                {
                    pinState.PinInOut = PinService.GetPinDefaultState("TMIOC1", this.RelatedProject).PinInOut;
                }
            }

            pinState = PinService.GetPinState("TMIOD1", this.RelatedProject);
            if (pinState != null)
            {
                if (this.InUse)
                {
                    pinState.PinInOut = PinIO.Output;
                }
                else
                {
                    pinState.PinInOut = PinService.GetPinDefaultState("TMIOD1", this.RelatedProject).PinInOut;
                }
            }
        }

		/// <summary>
		/// Get inuse register set, use by the part which inherit the FunctionBase
		/// </summary>
        protected override RegisterSetCollection GetInuseExtendReigsterSet()
		{
            RegisterSetCollection registerSets = new RegisterSetCollection();

            // Bits 5, 6 and 7 of TRDMR are set for buffer operation of TRDGRD0, TRDGRC1 and
            // TRDGRD1; for example, buffering TRDGRD0 and TRDGRD1 gives 32 + 128 = 160.
            int TRDMRValue = 0;

            registerSets.Add("TMIORA" + this.Channel, 0x0000, this.RelatedProject);
            registerSets.Add("TMIORC" + this.Channel, 0x0000, this.RelatedProject);

            if (this.cmbTRDGRD0RegFunc.SelectedAttach.ToString().Contains("buffer"))
            {
                TRDMRValue += 32;
            }
            if (this.cmbTRDGRC1RegFunc.SelectedAttach.ToString().Contains("buffer"))
            {
                TRDMRValue += 64;
            }
            if (this.cmbTRDGRD1RegFunc.SelectedAttach.ToString().Contains("buffer"))
            {
                TRDMRValue += 128;
            }

            registerSets.Add("TRDMR", TRDMRValue, this.RelatedProject);
            // Bits 5 to 7 of TRDCR0 are added as zero regardless of the chosen clock.
            registerSets.Add("TRDCR0", 5, RegisterBitValue.bit0);
            registerSets.Add("TRDCR0", 6, RegisterBitValue.bit0);
            registerSets.Add("TRDCR0", 7, RegisterBitValue.bit0);

			// Clock-select bits are added only for an internal clock with a resolved clock
			// control; with an external clock none are added here.
			if (this.rdoInternalClock.Checked && this.DeadTimeTimerComponent.RealClockControl != null)
			{
                registerSets.AddRange(CGResource.GetRegisterBits(this.DeadTimeTimerComponent.RealClockControl));
			}

			// Calculate dead time data
			if (string.IsNullOrEmpty(this.ErrorProviderManager.GetError(txtDeadTime))
                && string.IsNullOrEmpty(this.ErrorProviderManager.GetError(this.cmbDeadTimeUnit, ErrorProviderType.Warning)))
			{
                // An error on txtDeadTime or a warning on the unit combo falls through to 0xFFFF
                // instead of a computed count.
                registerSets.Add("TRD0", this.DeadTimeTimerComponent.GetRegisterValue(this.txtDeadTime), this.RelatedProject);
            }
			else
			{
                registerSets.Add("TRD0", 0xFFFF, this.RelatedProject);
			}

            // Set period
            if (string.IsNullOrEmpty(this.ErrorProviderManager.GetError(txtPeriod))
                && string.IsNullOrEmpty(this.ErrorProviderManager.GetError(this.cmbPeriodUnit, ErrorProviderType.Warning)))
            {
                // The period register holds period count plus dead-time count minus 2; for
                // example, a period count of 1000 and a dead-time count of 10 give 1008.
                registerSets.Add("TRDGRA0", this.DeadTimeTimerComponent.GetRegisterValue(this.txtPeriod) + this.DeadTimeTimerComponent.GetRegisterValue(this.txtDeadTime) - 0x0002, this.RelatedProject);
            }
            else
            {
                registerSets.Add("TRDGRA0", 0xFFFF, this.RelatedProject);
            }

            // Duty errors are read from the unit labels, not the text boxes; each duty value is
            // written to a pair of registers: duty 1 to TRDGRB0 and TRDGRD0.
            if (string.IsNullOrEmpty(this.ErrorProviderManager.GetError(lblDuty1Unit)))
            {
                registerSets.Add("TRDGRB0", this.DeadTimeTimerComponent.GetRegisterValue(this.txtDuty1), this.RelatedProject);
                registerSets.Add("TRDGRD0", this.DeadTimeTimerComponent.GetRegisterValue(this.txtDuty1), this.RelatedProject);
            }
            else
            {
                registerSets.Add("TRDGRB0", 0xFFFF, this.RelatedProject);
                registerSets.Add("TRDGRD0", 0xFFFF, this.RelatedProject);
            }

            if (string.IsNullOrEmpty(this.ErrorProviderManager.GetError(lblDuty2Unit)))
            {
                // Duty 2 fills TRDGRA1 and TRDGRC1 with the same count.
                registerSets.Add("TRDGRA1", this.DeadTimeTimerComponent.GetRegisterValue(this.txtDuty2), this.RelatedProject);
                registerSets.Add("TRDGRC1", this.DeadTimeTimerComponent.GetRegisterValue(this.txtDuty2), this.RelatedProject);
            }
            else
            {
                registerSets.Add("TRDGRA1", 0xFFFF, this.RelatedProject);
                registerSets.Add("TRDGRC1", 0xFFFF, this.RelatedProject);
            }

            if (string.IsNullOrEmpty(this.ErrorProviderManager.GetError(lblDuty3Unit)))
            {
                // Duty 3 fills TRDGRB1 and TRDGRD1 with the same count.
                registerSets.Add("TRDGRB1", this.DeadTimeTimerComponent.GetRegisterValue(this.txtDuty3), this.RelatedProject);
                registerSets.Add("TRDGRD1", this.DeadTimeTimerComponent.GetRegisterValue(this.txtDuty3), this.RelatedProject);
            }
            else
            {
                registerSets.Add("TRDGRB1", 0xFFFF, this.RelatedProject);
                registerSets.Add("TRDGRD1", 0xFFFF, this.RelatedProject);
            }

            // The output control register for the current channel is written as zero.
            registerSets.Add("TRDPOCR" + this.Channel, 0x0000, this.RelatedProject);

            return registerSets;
        }
		#endregion //FunctionBase Members

		#region Interupt Control

		/// <summary>
		/// The priority combo and its label follow the interrupt checkboxes: enabled if either GRA0
		/// or GRB0 interrupt is checked, disabled otherwise.
		/// </summary>
		private void SetInterupt0Status()
		{
			if ((this.chkINTTRDGRA0.Checked || this.chkINTTRDGRB0.Checked))
			{
				this.cmbINT0Priority.Enabled = this.lblPriority0.Enabled = true;
			}
			else
			{
				this.cmbINT0Priority.Enabled = this.lblPriority0.Enabled = false;
			}
		}

		/// <summary>
		/// Same rule for group 1, which also counts the underflow interrupt.
		/// </summary>
		private void SetInterupt1Status()
		{
			if ((this.chkINTTRDGRA1.Checked || this.chkINTTRDGRB1.Checked) || this.chkINTUnderFlow1.Checked)
			{
				this.cmbINT1Priority.Enabled = this.lblPriority1.Enabled = true;
			}
			else
			{
				this.cmbINT1Priority.Enabled = this.lblPriority1.Enabled = false;
			}
		}

        #endregion //Interupt Control

        #region InternalClock/ExternalClock Part

        private void rdoClock_CheckedChanged(object sender, EventArgs e)
        {
            // Exactly one of the two groups is enabled at a time, since one flag drives both.
            this.grpInternalClock.Enabled = rdoInternalClock.Checked;
            this.grpExtClkEdge.Enabled = !rdoInternalClock.Checked;
        }
        #endregion //InternalClock/ExternalClock Part

        #region Complementary PWM Part

        private void chkPwmPeriod_CheckedChanged(object sender, EventArgs e)
        {
            // The period combo, its label and the initial level combo all follow chkPwmPeriod,
            // which also decides the TMIOC pin direction in GetExtendInfoCore.
            this.lblPWMPeriod.Enabled = this.cmbPWMPeriod.Enabled = this.cmbPeriodInitialLevel.Enabled = 
                this.chkPwmPeriod.Checked;
        }

        /// <summary>
        /// Interrupt Link with INTP0 and ELC
        /// </summary>
        private void chkLink_CheckedChanged(object sender, EventArgs e)
        {
            // One handler serves both link checkboxes, so it dispatches on the sender's name; each
            // branch reuses the same rule as SetExtendInfo.
            if((sender as CheckBox).Name == this.chkElcLink.Name)
            {
                this.lblLinkElc.Visible = this.chkElcLink.Checked && this.elclinkTMRD0 == "false" && this.elclinkTMRD1 == "false";
            }
            
            if ((sender as CheckBox).Name == this.chkINTP0Link.Name)
            {
                // A null INTP0 state leaves lblIntp0Cutoff unchanged.
                if(this.intp0linkTMRD != null)
                {
                    if(this.intp0linkTMRD == false)
                    {
                        this.lblIntp0Cutoff.Visible = this.chkINTP0Link.Checked;
                    }
                    else
                    {
                        this.lblIntp0Cutoff.Visible = false;
                    }
                }
            }
                
        }

		/// <summary>
		/// Interrupt0 Check Changed
		/// </summary>
        private void chkINT0_CheckedChanged(object sender, EventArgs e)
		{
			this.SetInterupt0Status();
		}
		/// <summary>
		/// Interrupt1 Check Changed
		/// </summary>
        private void chkINT1_CheckedChanged(object sender, EventArgs e)
		{
			this.SetInterupt1Status();
		}
		#endregion //Complementary PWM Part

        private void rdoPWMOPSource_CheckedChanged(object sender, EventArgs e)
        {
            // With no cutoff source, every cutoff setting is disabled and all source warning
            // labels are hidden.
            if (this.rdoNOcutoff.Checked)
            {
                this.lbledge.Enabled = this.cmbedge.Enabled = false;
                this.cmbReleaseMode.Enabled = this.lblReleaseMode.Enabled = false;
                this.cmbSoftwareReleaseTiming.Enabled = this.lblSoftwareReleaseTiming.Enabled = false;
                this.cmbTRDIOC0ReleaseTiming.Enabled = this.lblTRDIOC0ReleaseTiming.Enabled = false;
                this.chkhazard.Enabled = false;
                this.lblTRDIOB0.Enabled = this.cmbTRDIOB0.Enabled = false;
                this.lblTRDIOC0.Enabled = this.cmbTRDIOC0.Enabled = false;
                this.lblTRDIOD0.Enabled = this.cmbTRDIOD0.Enabled = false;
                this.lblTRDIOA1.Enabled = this.cmbTRDIOA1.Enabled = false;
                this.lblTRDIOB1.Enabled = this.cmbTRDIOB1.Enabled = false;
                this.lblTRDIOC1.Enabled = this.cmbTRDIOC1.Enabled = false;
                this.lblTRDIOD1.Enabled = this.cmbTRDIOD1.Enabled = false;
                this.lblIntp0.Visible = this.lblCOMP0.Visible = this.lblElc.Visible = false;
            }
            else
            {
                // Release timing for software mode is not enabled here; it follows the release
                // mode selection further down.
                this.cmbReleaseMode.Enabled = this.lblReleaseMode.Enabled = true;
                this.lblTRDIOC0ReleaseTiming.Enabled = this.cmbTRDIOC0ReleaseTiming.Enabled = true;
                this.chkhazard.Enabled = true;
                this.lblTRDIOB0.Enabled = this.cmbTRDIOB0.Enabled = true;
                this.lblTRDIOC0.Enabled = this.cmbTRDIOC0.Enabled = true;
                this.lblTRDIOD0.Enabled = this.cmbTRDIOD0.Enabled = true;
                this.lblTRDIOA1.Enabled = this.cmbTRDIOA1.Enabled = true;
                this.lblTRDIOB1.Enabled = this.cmbTRDIOB1.Enabled = true;
                this.lblTRDIOC1.Enabled = this.cmbTRDIOC1.Enabled = true;
                this.lblTRDIOD1.Enabled = this.cmbTRDIOD1.Enabled = true;
                // The edge selection stays enabled unless ELC is the chosen source; for example,
                // with rdoELC checked and neither COMP0 nor INTP0 checked the expression is false.
                this.lbledge.Enabled = this.cmbedge.Enabled = this.rdoCOMP0.Checked || this.rdoINTP0.Checked || !this.rdoELC.Checked;
                if (this.rdoELC.Checked)
                {
                    // ELC as the source hides the "hardware" release mode item; any other source
                    // calls the same method without naming that item.
                    this.cmbReleaseMode.SetItemInVisible(new object[] { "hardware" });
                }
                else
                {
                    this.cmbReleaseMode.SetItemInVisible(new object[] { string.Empty });
                }

                // Evaluated after the item list changes so that the timing combo matches the
                // release mode now selected.
                this.lblSoftwareReleaseTiming.Enabled = this.cmbSoftwareReleaseTiming.Enabled =
                (this.cmbReleaseMode.SelectedAttach).ToString() == "software";

                this.lblIntp0.Visible = this.rdoINTP0.Checked && this.intp0linkTMRD != null && this.intp0linkTMRD == false;
                this.lblCOMP0.Visible = this.rdoCOMP0.Checked && this.comp0TMRD != null && this.comp0TMRD == false;
                this.lblElc.Visible = this.rdoELC.Checked && (this.elclinkTMRD0 == "false" || this.elclinkTMRD1 == "false");
            }
        }

        private void cmbReleaseMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Release mode values other than "hardware" or "software" leave the timing controls as
            // they were.
            if ((this.cmbReleaseMode.SelectedAttach).ToString() == "hardware")
            {
                this.lblSoftwareReleaseTiming.Enabled = this.cmbSoftwareReleaseTiming.Enabled = false;
            }
            else if ((this.cmbReleaseMode.SelectedAttach).ToString() == "software")
            {
                this.lblSoftwareReleaseTiming.Enabled = this.cmbSoftwareReleaseTiming.Enabled = true;
            }
        }

		#region Dispose

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// The components container is disposed only on an explicit Dispose call, and only when
			// it exists; base disposal follows in both cases.
			if (disposing && (components != null))
			{
				components.Dispose();
           }
			base.Dispose(disposing);
		}
		#endregion //Dispose
	}//end class
}//end namespace
