/*
 * Drives the Timer RD output compare settings dialog for one channel, from default values through
 * validation to code-generation tags and report lines. ShowDefaultCore fills the controls,
 * CheckInputCore decides whether the current state is acceptable, GetInuseExtendTag turns the same
 * controls into named tags whose values encode register bits, and GetReportCore lists the visible
 * settings. All four methods read shared instance state: the interrupta–interruptd flags,
 * pincount, pwmop_inuse, rdoclklist, base.Channel and PIOR values from PiorService. The interrupt
 * flags decide, register by register, which tags and report lines are produced at all.
 */
namespace CaltaTor.TorroVio.CodeGenerator.Devices.DeviceRL78G1F
{
	using System;
	using System.Windows.Forms;
	using Infragistics.Win;
	using Infragistics.Win.UltraWinTabControl;

    using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine;
    using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;
    using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;

	/// <summary>
	/// FunctionItem class of Timer RD, Output Compare operation function
	/// </summary>
	public partial class OutPutCompareFunction : FunctionBase
	{
		/// <summary>
		/// Show the default information
		/// </summary>
		protected override void ShowDefaultCore()
		{
			// Count Source
			rdoInternalClock.Checked = true;
			// Operation clock
			cmbTRDIORAUnit.RefreshContentItems(false);
			// The four unit combos are refreshed here, before the SelectedIndex = 1 assignments
			// further down that index into these same lists.
			cmbTRDIORBUnit.RefreshContentItems(false);
			cmbTRDIORCUnit.RefreshContentItems(false);
			cmbTRDIORDUnit.RefreshContentItems(false);
			// Checks only the first clock radio in rdoclklist whose AllowControlOutput error is
			// empty, and break stops there so only one is selected; if every radio carries an
			// error, this loop checks none of them.
			foreach (RadioButton rdoControl in this.rdoclklist)
			{
				if (string.IsNullOrEmpty(this.ErrorProviderManager.GetError(rdoControl, ErrorProviderType.AllowControlOutput)))
				{
					rdoControl.Checked = true;
					break;
				}
			}
			//Asserted level of external clock
			rdoRising.Checked = true;
			// TRDGRA count
			cmbConOper.SelectedAttach = "continue";
			// SelectedAttach assigns by the item's attached key, not by its display text, so these
			// strings must match the keys the combos were filled with.
			cmbConClear.SelectedAttach = "disable";
			// GRC Register function
			cmbTRDGRCRegFunc.SelectedAttach = "general";
			cmbTRDGRDRegFunc.SelectedAttach = "general";
			// Each of the four count registers TRDGRA–TRDGRD gets the same default: enabled, value
			// 100 and unit index 1.
			chkTRDGRACount.Checked = true;		// TRDGRA
			this.txtTRDGRACount.Text = "100";
			this.cmbTRDIORAUnit.SelectedIndex = 1;
			chkTRDGRBCount.Checked = true;		// TRDGRB
			this.txtTRDGRBCount.Text = "100";
			this.cmbTRDIORBUnit.SelectedIndex = 1;
			chkTRDGRCCount.Checked = true;		// TRDGRC
			this.txtTRDGRCCount.Text = "100";
			this.cmbTRDIORCUnit.SelectedIndex = 1;
			chkTRDGRDCount.Checked = true;		// TRDGRD
			this.txtTRDGRDCount.Text = "100";
			this.cmbTRDIORDUnit.SelectedIndex = 1;
			// Output Level of TRDIOA0
			if (string.IsNullOrEmpty(this.ErrorProviderManager.GetError(chkOutputA)))
			{
				chkOutputA.Checked = true;
				// Runs only when chkOutputA has no error: with pincount other than "24", PIOR26
				// equal to "1" and channel "0", output D is disabled here and, by the same test at
				// the D block below, left unchecked.
				if (this.pincount != "24" && PiorService.GetPiorValue(this.RelatedProject, "PIOR26") == "1" && base.Channel == "0")
				{
					chkOutputD.Enabled = false;
				}
			}
			cmbInitOutputLevelA.SelectedAttach = "low";
			cmbOutputLevelA.SelectedAttach = "lowlevel";
			// Output Level of TRDIOB0
			if (string.IsNullOrEmpty(this.ErrorProviderManager.GetError(chkOutputB)))
			{
				chkOutputB.Checked = true;
			}
			cmbInitOutputLevelB.SelectedAttach = "low";
			cmbOutputLevelB.SelectedAttach = "lowlevel";
			// Output Level of TRDIOC0
			if (string.IsNullOrEmpty(this.ErrorProviderManager.GetError(chkOutputC)))
			{
				chkOutputC.Checked = true;
			}
			cmbInitOutputLevelC.SelectedAttach = "low";
			cmbOutputLevelC.SelectedAttach = "lowlevel";
			// Output Level of TRDIOD0
			if (string.IsNullOrEmpty(this.ErrorProviderManager.GetError(chkOutputD)))
			{
				// Same condition as the chkOutputD.Enabled test above; in that case D stays
				// unchecked, otherwise it is checked like A–C.
				if (this.pincount != "24" && PiorService.GetPiorValue(this.RelatedProject, "PIOR26") == "1" && base.Channel == "0")
				{
					chkOutputD.Checked = false;
				}
				else
				{
					chkOutputD.Checked = true;
				}
			}
			cmbInitOutputLevelD.SelectedAttach = "low";
			cmbOutputLevelD.SelectedAttach = "lowlevel";

			// All four compare-match interrupts and the overflow interrupt are on by default, so
			// the priority combo is relevant from the start; index 3 is its default entry.
			this.chkINTTRDGRA.Checked = true;
			this.chkINTTRDGRB.Checked = true;
			this.chkINTTRDGRC.Checked = true;
			this.chkINTTRDGRD.Checked = true;
			this.chkINTOverFlow.Checked = true;
			this.cmbINTPriority.SelectedIndex = 3;


			//Timer output
			rdoNOcutoff.Checked = true;
			// These cutoff settings are filled even though no cutoff is chosen, so switching to a
			// cutoff source later starts from these values.
			cmbedge.SelectedAttach = "FallingRelease";
			cmbReleaseMode.SelectedAttach = "hardware";
			chkhazard.Checked = false;
			cmbSoftwareReleaseTiming.SelectedAttach = "Immediately";

			cmbTRDIOA0.SelectedAttach = "disabled";
			cmbTRDIOB0.SelectedAttach = "disabled";
			cmbTRDIOC0.SelectedAttach = "disabled";
			cmbTRDIOD0.SelectedAttach = "disabled";
		}

		/// <summary>
		/// Check current input value
		/// </summary>
		/// <param name="canoutput">Can output error</param>
		/// <returns>Check result. True: no error. False: error found.</returns>
		protected override Boolean CheckInputCore(Boolean canoutput)
		{
			// The base check runs first; if it fails, none of the checks below run and the method
			// returns false at the end.
			if (base.CheckInputCore(canoutput))
			{
				foreach (RadioButton rdoControl in this.rdoclklist)
				{
					// Applies only with the internal clock selected: a clock radio that is both
					// checked and carrying an AllowControlOutput error fails validation. Radios
					// with errors that are not checked are ignored.
					if (this.rdoInternalClock.Checked && !string.IsNullOrEmpty(this.ErrorProviderManager.GetError(rdoControl, ErrorProviderType.AllowControlOutput)))
					{
						if (rdoControl.Checked)
						{
							if (canoutput)
							{
								MessageAttachData mad = new MessageAttachData();
								mad.Add("errorcontrol", rdoControl);
								// rdofHOCO gets a different message whose xxx, yyy and zzz
								// placeholders are replaced with "fIH", "48/64" and the fIH source
								// label text; every other radio gets the NoClock message.
								if (rdoControl.Name != "rdofHOCO")
								{
									this.SendMessage(ErrorMessageService.GetErrorMessage("NoClock", true), mad);
								}
								else
								{
									this.SendMessage(ErrorMessageService.GetErrorMessage("ClockSourceandValue", true).Replace("xxx", "fIH").Replace("yyy", "48/64").Replace("zzz", lblFihsource.Text), mad);
								}
							}
							// Validation fails whether or not canoutput is true; canoutput only
							// decides if a message is sent.
							return false;
						}
					}
				}

				// At least one of interrupta–interruptd must be set; with all four false the
				// RegisterNotSelected message names the timer value group.
				if (!this.interrupta && !this.interruptb && !this.interruptc && !this.interruptd)
				{
					if (canoutput)
					{
						MessageAttachData mad = new MessageAttachData();
						SendMessage(ErrorMessageService.GetErrorMessage("RegisterNotSelected", true).Replace("xxx", this.grpTimerValue.Text), mad);
					}
					return false;
				}
				// Output A fails when its AllowControlOutput error is set and it is checked while
				// the internal clock and channel "0" are selected; the message fills xxx, yyy and
				// zzz with the A text, the external clock text and "TMRD1".
				if (!string.IsNullOrEmpty(this.ErrorProviderManager.GetError(chkOutputA, ErrorProviderType.AllowControlOutput)))
				{
					if (chkOutputA.Checked && (this.rdoInternalClock.Checked) && (base.Channel == "0"))
					{
						if (canoutput)
						{
							MessageAttachData mad = new MessageAttachData();
							//Set ErrorControl
							mad.Add("errorcontrol", chkOutputA);
                            SendMessage(ErrorMessageService.GetErrorMessage("FunctionMutex", true).Replace("xxx", chkOutputA.Text).Replace("yyy", rdoExtClock.Text).Replace("zzz", "TMRD1"), mad);
						}
						return false;
					}
				}
				return true;
			}
			return false;
		}

        /// <summary>
        /// Get the GetInuse Extend Tag
        /// </summary>
        /// <returns>tags dictionary</returns>
		protected override TagCollection GetInuseExtendTag()
		{
			TagCollection tags = new TagCollection();

			// enable intc
			if ((interrupta && chkINTTRDGRA.Checked) || (interruptb && chkINTTRDGRB.Checked) || (interruptc && chkINTTRDGRC.Checked) || (interruptd && chkINTTRDGRD.Checked) || (chkINTOverFlow.Checked))
			{
				tags.Add("TMRDn_INT", string.Empty);
			}

			if (cmbTRDGRCRegFunc.SelectedAttach.ToString().Contains("buffer"))
			{
				// The buffer bit is 0x10 shifted two bits per channel and printed as two hex
				// digits: channel 0 gives "10", channel 1 gives 0x40, so "_40_TMM_TMGRC1_BUFFER".
				// Contains("buffer") matches any key containing that substring.
				tags.Add("TMRD_TRDGRC_REGISTER_FUNCTION", "_" + ((int)(0x10 * (Math.Pow(2, base.ChannelInt * 2)))).ToString("X2", CultureService.Service.InvariantCulture) + "_TMM_TMGRC" + base.Channel + "_BUFFER");
			}
			else
			{
				tags.Add("TMRD_TRDGRC_REGISTER_FUNCTION", "_00_TMM_TMGRC" + base.Channel + "_GENERAL");
			}

			if (cmbTRDGRDRegFunc.SelectedAttach.ToString().Contains("buffer"))
			{
				// Same scheme with base 0x20: channel 0 gives "20", channel 1 gives "80".
				tags.Add("TMRD_TRDGRD_REGISTER_FUNCTION", "_" + ((int)(0x20 * (Math.Pow(2, base.ChannelInt * 2)))).ToString("X2", CultureService.Service.InvariantCulture) + "_TMM_TMGRD" + base.Channel + "_BUFFER");
			}
			else
			{
				tags.Add("TMRD_TRDGRD_REGISTER_FUNCTION", "_00_TMM_TMGRD" + base.Channel + "_GENERAL");
			}

			// Added unconditionally, regardless of cmbConOper; the bit is 0x04 doubled per
			// channel, so channel 0 gives "04" and channel 1 gives "08".
			tags.Add("TMRD_COUNT_CONTINUES_MODE", "_" + ((int)(0x04 * (Math.Pow(2, base.ChannelInt)))).ToString("X2", CultureService.Service.InvariantCulture) + "_TMM_TM" + base.Channel + "_COUNT_CONTINUES");

			//Tag for TRDIOA0
			if (interrupta && chkOutputA.Checked)
			{
				// Enabled output encodes as _00; the disable bit is 0x01 shifted four bits per
				// channel, so channel 0 gives "01" and channel 1 gives "10". Output A counts as
				// enabled only when both interrupta and chkOutputA hold.
				tags.Add("TMRD_TRDIOA_OUTPUT", "_00_TMM_TMIOA" + base.Channel + "_OUTPUT_ENABLE");
			}
			else
			{
				tags.Add("TMRD_TRDIOA_OUTPUT", "_" + ((int)(0x01 * (Math.Pow(2, base.ChannelInt * 4)))).ToString("X2", CultureService.Service.InvariantCulture) + "_TMM_TMIOA" + base.Channel + "_OUTPUT_DISABLE");
			}

			//Tag for TRDIOB0
			if (interruptb && chkOutputB.Checked)
			{
				tags.Add("TMRD_TRDIOB_OUTPUT", "_00_TMM_TMIOB" + base.Channel + "_OUTPUT_ENABLE");
			}
			else
			{
				// B uses base 0x02: "02" for channel 0, "20" for channel 1.
				tags.Add("TMRD_TRDIOB_OUTPUT", "_" + ((int)(0x02 * (Math.Pow(2, base.ChannelInt * 4)))).ToString("X2", CultureService.Service.InvariantCulture) + "_TMM_TMIOB" + base.Channel + "_OUTPUT_DISABLE");
			}

			//Tag for TRDIOC0
            if (cmbTRDGRCRegFunc.SelectedAttach.ToString().Contains("buffer") || cmbTRDGRCRegFunc.SelectedAttach.ToString().Contains("output"))
			{
				tags.Add("TMRD_TRDIOC_OUTPUT", "_" + ((int)(0x04 * (Math.Pow(2, base.ChannelInt * 4)))).ToString("X2", CultureService.Service.InvariantCulture) + "_TMM_TMIOC" + base.Channel + "_OUTPUT_DISABLE");
			}
			else if (chkOutputC.Checked)
			{
				tags.Add("TMRD_TRDIOC_OUTPUT", "_00_TMM_TMIOC" + base.Channel + "_OUTPUT_ENABLE");
			}
			else
			{
				tags.Add("TMRD_TRDIOC_OUTPUT", "_" + ((int)(0x04 * (Math.Pow(2, base.ChannelInt * 4)))).ToString("X2", CultureService.Service.InvariantCulture) + "_TMM_TMIOC" + base.Channel + "_OUTPUT_DISABLE");
			}

			//Tag for TRDIOD0
            if (cmbTRDGRDRegFunc.SelectedAttach.ToString().Contains("buffer") || cmbTRDGRDRegFunc.SelectedAttach.ToString().Contains("output"))
			{
				tags.Add("TMRD_TRDIOD_OUTPUT", "_" + ((int)(0x08 * (Math.Pow(2, base.ChannelInt * 4)))).ToString("X2", CultureService.Service.InvariantCulture) + "_TMM_TMIOD" + base.Channel + "_OUTPUT_DISABLE");
			}
			else if (chkOutputD.Checked)
			{
				tags.Add("TMRD_TRDIOD_OUTPUT", "_00_TMM_TMIOD" + base.Channel + "_OUTPUT_ENABLE");
			}
			else
			{
				tags.Add("TMRD_TRDIOD_OUTPUT", "_" + ((int)(0x08 * (Math.Pow(2, base.ChannelInt * 4)))).ToString("X2", CultureService.Service.InvariantCulture) + "_TMM_TMIOD" + base.Channel + "_OUTPUT_DISABLE");
			}

			//Tag for Initial output TRDIOA0
			if (interrupta && chkOutputA.Checked)
			{
				// Initial-output tags exist only for an enabled pin; otherwise the key is simply
				// absent. Any key containing "low" yields _00 and L, anything else sets the same
				// bit as the disable tag and yields H.
				if (cmbInitOutputLevelA.SelectedAttach.ToString().Contains("low"))
				{
					tags.Add("TMRD_TRDIOA_INITIAL_OUTPUT", "_00_TMM_TMIOA" + base.Channel + "_INITIAL_OUTPUT_L");
				}
				else
				{
					tags.Add("TMRD_TRDIOA_INITIAL_OUTPUT", "_" + ((int)(0x01 * (Math.Pow(2, base.ChannelInt * 4)))).ToString("X2", CultureService.Service.InvariantCulture) + "_TMM_TMIOA" + base.Channel + "_INITIAL_OUTPUT_H");
				}
			}
			//Tag for Initial output TRDIOB0
			if (interruptb && chkOutputB.Checked)
			{
				if (cmbInitOutputLevelB.SelectedAttach.ToString().Contains("low"))
				{
					tags.Add("TMRD_TRDIOB_INITIAL_OUTPUT", "_00_TMM_TMIOB" + base.Channel + "_INITIAL_OUTPUT_L");
				}
				else
				{
					tags.Add("TMRD_TRDIOB_INITIAL_OUTPUT", "_" + ((int)(0x02 * (Math.Pow(2, base.ChannelInt * 4)))).ToString("X2", CultureService.Service.InvariantCulture) + "_TMM_TMIOB" + base.Channel + "_INITIAL_OUTPUT_H");
				}
			}
			//Tag for Initial output TRDIOC0
            if (cmbTRDGRCRegFunc.SelectedAttach.ToString().Contains("general") && chkOutputC.Checked && interruptc)
			{
				if (cmbInitOutputLevelC.SelectedAttach.ToString().Contains("low"))
				{
					tags.Add("TMRD_TRDIOC_INITIAL_OUTPUT", "_00_TMM_TMIOC" + base.Channel + "_INITIAL_OUTPUT_L");
				}
				else
				{
					tags.Add("TMRD_TRDIOC_INITIAL_OUTPUT", "_" + ((int)(0x04 * (Math.Pow(2, base.ChannelInt * 4)))).ToString("X2", CultureService.Service.InvariantCulture) + "_TMM_TMIOC" + base.Channel + "_INITIAL_OUTPUT_H");
				}
			}
			//Tag for Initial output TRDIOD0
            if (cmbTRDGRDRegFunc.SelectedAttach.ToString().Contains("general") && chkOutputD.Checked && interruptd)
			{
				if (cmbInitOutputLevelD.SelectedAttach.ToString().Contains("low"))
				{
					tags.Add("TMRD_TRDIOD_INITIAL_OUTPUT", "_00_TMM_TMIOD" + base.Channel + "_INITIAL_OUTPUT_L");
				}
				else
				{
					tags.Add("TMRD_TRDIOD_INITIAL_OUTPUT", "_" + ((int)(0x08 * (Math.Pow(2, base.ChannelInt * 4)))).ToString("X2", CultureService.Service.InvariantCulture) + "_TMM_TMIOD" + base.Channel + "_INITIAL_OUTPUT_H");
				}
			}

			// If pwmop_inuse names a channel other than this one (not empty and not "false"), only
			// TMRD_PWMOP_INUSE is emitted and no OPCTL0 tags are added. For example, on channel
			// "0" a value of "1" takes this branch, while "0" falls through.
			if (!string.IsNullOrEmpty(this.pwmop_inuse) && this.pwmop_inuse != "false" && this.pwmop_inuse != base.Channel)
            {
                tags.Add("TMRD_PWMOP_INUSE", "");
            }
			else if (rdoNOcutoff.Checked)
			{
				tags.Add("TMRD_OPCTL0_SOURCE", "_00_TMM_PWMOP_NO_CUTOFF");
				tags.Add("TMRD_PWMOP_NO_CUTOFF", "");
			}
			else //timer output
			{

				// Cutoff branch: hazard, edge, source and release tags are built independently. If
				// none of COMP0, INTP0 or ELC is checked, no TMRD_OPCTL0_SOURCE tag is added.
				if (chkhazard.Checked)
				{
					tags.Add("TMRD_OPCTL0_HAZARD", "_40_TMM_PWMOP_HAZARD_ENASBLE");
				}
				else
				{
					tags.Add("TMRD_OPCTL0_HAZARD", "_00_TMM_PWMOP_HAZARD_DIASBLE");
				}
                if (cmbedge.SelectedAttach.ToString().Contains("FallingRelease"))
				{
					tags.Add("TMRD_OPCTL0_EDGE", "_00_TMM_PWMOP_FALLING_RELEASE");
				}
				else
				{
					tags.Add("TMRD_OPCTL0_EDGE", "_20_TMM_PWMOP_RISING_RELEASE");
				}
				if (rdoCOMP0.Checked)
				{
					tags.Add("TMRD_OPCTL0_SOURCE", "_08_TMM_PWMOP_COMP_CUTOFF");
				}
				else if (rdoINTP0.Checked)
				{
					tags.Add("TMRD_OPCTL0_SOURCE", "_10_TMM_PWMOP_INTP_CUTOFF");
				}
				else if (rdoELC.Checked)
				{
					tags.Add("TMRD_OPCTL0_SOURCE", "_18_TMM_PWMOP_ELC_CUTOFF");
				}
                // Hardware release adds only the release tag; software release also adds a timing
                // tag, _00 for immediate and _04 otherwise.
                if (cmbReleaseMode.SelectedAttach.ToString().Contains("hardware"))
				{
					tags.Add("TMRD_OPCTL0_RELEASE", "_00_TMM_PWMOP_HARDWARE_RELEAS");
				}
				else
				{
					if (cmbSoftwareReleaseTiming.SelectedAttach.ToString().Contains("Immediately"))
					{
						tags.Add("TMRD_OPCTL0_SOFT_TIMMING", "_00_TMM_PWMOP_SOFT_IMMEDIAT_RELEASE");
					}
					else
					{
						tags.Add("TMRD_OPCTL0_SOFT_TIMMING", "_04_TMM_PWMOP_SOFT_CONDITION_RELEASE");
					}
					tags.Add("TMRD_OPCTL0_RELEASE", "_01_TMM_PWMOP_SOFTWARE_RELEAS");
				}
			}

			return tags;
		}


		/// <summary>
		/// Get the inuse reigster set collection
		/// </summary>
		/// <returns>The inuse reigster set collection</returns>
		public override RegisterSetCollection GetInuseReigsterSetCollection()
		{
			// Returns the base class collection unchanged; no registers are added for this
			// function.
			RegisterSetCollection rsc = base.GetInuseReigsterSetCollection();
			return rsc;
		}


		/// <summary>
		/// Get the report core
		/// </summary>
		/// <returns>The report information collection</returns>
		protected override ReportInfoCollection GetReportCore()
		{
			ReportInfoCollection infoCollection = new ReportInfoCollection();

			// The count source group is always reported, followed by the group of whichever clock
			// radio is checked; with neither checked, no clock group appears.
			base.GenerateReport(infoCollection, this.grpCountSource);

			if (rdoInternalClock.Checked)
			{
				base.GenerateReport(infoCollection, this.grpInternalClock);
			}
			else if (rdoExtClock.Checked)
			{
				base.GenerateReport(infoCollection, this.grpExtClkEdge);
			}

			base.GenerateReport(infoCollection, this.lblCounterOperation.Text, string.Empty, this.cmbConOper, string.Empty, string.Empty);
			base.GenerateReport(infoCollection, this.lblCountClear.Text, string.Empty, this.cmbConClear, string.Empty, string.Empty);

            // Uses exact equality with "output" here, where the tag method uses Contains; in
            // output mode the register label text is appended.
            if (cmbTRDGRCRegFunc.SelectedAttach.ToString() == "output")
			{
				base.GenerateReport(infoCollection, this.grpREGFunction.Text + " (", lblTRDGRCRegFunc.Text + ")", this.cmbTRDGRCRegFunc, " " + this.lblTRDGRCreg.Text, string.Empty);
			}
			else
			{
                base.GenerateReport(infoCollection, this.grpREGFunction.Text + " (", lblTRDGRCRegFunc.Text + ")", this.cmbTRDGRCRegFunc, string.Empty, string.Empty);
			}
            if (cmbTRDGRDRegFunc.SelectedAttach.ToString() == "output")
			{
				base.GenerateReport(infoCollection, this.grpREGFunction.Text + " (", lblTRDGRDRegFunc.Text + ")", this.cmbTRDGRDRegFunc, " " + this.lblTRDGRDreg.Text, string.Empty);
			}
			else
			{
                base.GenerateReport(infoCollection, this.grpREGFunction.Text + " (", lblTRDGRDRegFunc.Text + ")", this.cmbTRDGRDRegFunc, string.Empty, string.Empty);
			}

			// Count values are reported only for registers whose interrupt flag is set, together
			// with the selected unit text and the actual-value label.
			if (interrupta)
			{
				base.GenerateReport(infoCollection, this.grpTimerValue.Text + " (", this.chkTRDGRACount.Text + ")", this.txtTRDGRACount, this.cmbTRDIORAUnit.SelectedItem.ToString(), " " + this.lblTRDIORAActualValue.Text);
			}
			if (interruptb)
			{
				base.GenerateReport(infoCollection, this.grpTimerValue.Text + " (", this.chkTRDGRBCount.Text + ")", this.txtTRDGRBCount, this.cmbTRDIORBUnit.SelectedItem.ToString(), " " + this.lblTRDIORBActualValue.Text);
			}
			if (interruptc)
			{
				base.GenerateReport(infoCollection, this.grpTimerValue.Text + " (", this.chkTRDGRCCount.Text + ")", this.txtTRDGRCCount, this.cmbTRDIORCUnit.SelectedItem.ToString(), " " + this.lblTRDIORCActualValue.Text);
			}
			if (interruptd)
			{
				base.GenerateReport(infoCollection, this.grpTimerValue.Text + " (", this.chkTRDGRDCount.Text + ")", this.txtTRDGRDCount, this.cmbTRDIORDUnit.SelectedItem.ToString(), " " + this.lblTRDIORDActualValue.Text);
			}
			if (interrupta && chkOutputA.Checked)
			{
                // Output A's initial and active levels are left out only when pincount is "24" and
                // the channel is "0".
                if (!(this.pincount.Equals("24")) || !(base.Channel == "0"))
				{
					base.GenerateReport(infoCollection, this.lblInitlOutputA.Text + " (", this.chkOutputA.Text + ")", this.cmbInitOutputLevelA, string.Empty, string.Empty);
					base.GenerateReport(infoCollection, this.lblOutputLevelA.Text + " (", this.chkOutputA.Text + ")", this.cmbOutputLevelA, string.Empty, string.Empty);
				}
			}
			if (interruptb && chkOutputB.Checked)
			{
				base.GenerateReport(infoCollection, this.lblInitlOutputB.Text + " (", this.chkOutputB.Text + ")", this.cmbInitOutputLevelB, string.Empty, string.Empty);
				base.GenerateReport(infoCollection, this.lblOutputLevelB.Text + " (", this.chkOutputB.Text + ")", this.cmbOutputLevelB, string.Empty, string.Empty);
			}

            if (cmbTRDGRCRegFunc.SelectedAttach.ToString() == "general")
			{
				// In general mode C is reported unless pincount is "24", the channel is "0" and
				// PIOR27 is "0" all at once.
				if (interruptc && chkOutputC.Checked && (!(this.pincount.Equals("24")) || !(base.Channel == "0") || !(PiorService.GetPiorValue(this.RelatedProject, "PIOR27") == "0")))
				{
					base.GenerateReport(infoCollection, this.lblInitlOutputC.Text + " (", this.chkOutputC.Text + ")", this.cmbInitOutputLevelC, string.Empty, string.Empty);
					base.GenerateReport(infoCollection, this.lblOutputLevelC.Text + " (", this.chkOutputC.Text + ")", this.cmbOutputLevelC, string.Empty, string.Empty);
				}
			}
            else if (cmbTRDGRCRegFunc.SelectedAttach.ToString() == "output")
			{
				if (interruptc)
				{
					base.GenerateReport(infoCollection, this.lblOutputLevelC.Text + " (", this.chkOutputC.Text + ")", this.cmbOutputLevelC, " " + lblTRDIOCCtrol.Text, string.Empty);
				}
            }

            if (cmbTRDGRDRegFunc.SelectedAttach.ToString() == "general")
			{
				if (interruptd && chkOutputD.Checked)
				{
					base.GenerateReport(infoCollection, this.lblInitlOutputD.Text + " (", this.chkOutputD.Text + ")", this.cmbInitOutputLevelD, string.Empty, string.Empty);
					base.GenerateReport(infoCollection, this.lblOutputLevelD.Text + " (", this.chkOutputD.Text + ")", this.cmbOutputLevelD, string.Empty, string.Empty);
				}
			}
            else if (cmbTRDGRDRegFunc.SelectedAttach.ToString() == "output")
			{
				if (interruptd)
				{
					base.GenerateReport(infoCollection, this.lblOutputLevelD.Text + " (", this.chkOutputD.Text + ")", this.cmbOutputLevelD, " " + lblTRDIODCtrol.Text, string.Empty);
				}
			}

			// The PWMOP group is always reported; edge, release mode and hazard only when a cutoff
			// is chosen, and release timing only for a "software" release mode.
			base.GenerateReport(infoCollection, this.grpPWMOP);
			if (!this.rdoNOcutoff.Checked)
			{
				base.GenerateReport(infoCollection, this.lbledge.Text, string.Empty, this.cmbedge, string.Empty, string.Empty);
				base.GenerateReport(infoCollection, this.lblReleaseMode.Text, string.Empty, this.cmbReleaseMode, string.Empty, string.Empty);
				if (cmbReleaseMode.SelectedAttach.ToString().Contains("software"))
				{
					base.GenerateReport(infoCollection, this.lblSoftwareReleaseTiming.Text, string.Empty, this.cmbSoftwareReleaseTiming, string.Empty, string.Empty);
				}
				base.GenerateReport(infoCollection, this.chkhazard);
			}
            // && binds tighter than ||, so this reads: pwmop_inuse names another channel, or a
            // cutoff is selected. Note Pincount here, not pincount.
            if (!string.IsNullOrEmpty(this.pwmop_inuse) && this.pwmop_inuse != "false" && this.pwmop_inuse != base.Channel || (!this.rdoNOcutoff.Checked))
			{
				if (!(this.Pincount.Equals("24")) || !(base.Channel == "0"))
				{
					base.GenerateReport(infoCollection, this.lblTRDIOA0.Text, string.Empty, this.cmbTRDIOA0, string.Empty, string.Empty);
				}
				base.GenerateReport(infoCollection, this.lblTRDIOB0.Text, string.Empty, this.cmbTRDIOB0, string.Empty, string.Empty);
				// By precedence this is (24 pins, channel "0" and PIOR27 "1") or channel "1"; B
				// and D are reported whenever the block runs.
				if ((this.Pincount.Equals("24")) && base.Channel == "0" && PiorService.GetPiorValue(this.RelatedProject, "PIOR27") == "1" || base.Channel == "1")
				{
					base.GenerateReport(infoCollection, this.lblTRDIOC0.Text, string.Empty, this.cmbTRDIOC0, string.Empty, string.Empty);
				}
				base.GenerateReport(infoCollection, this.lblTRDIOD0.Text, string.Empty, this.cmbTRDIOD0, string.Empty, string.Empty);
			}

			// Each compare-interrupt checkbox is reported only if its register flag is set,
			// overflow always, and the priority only under the same condition that produces the
			// TMRDn_INT tag.
			if (interrupta)
			{
				base.GenerateReport(infoCollection, this.chkINTTRDGRA);
			}
			if (interruptb)
			{
				base.GenerateReport(infoCollection, this.chkINTTRDGRB);
			}
			if (interruptc)
			{
				base.GenerateReport(infoCollection, this.chkINTTRDGRC);
			}
			if (interruptd)
			{
				base.GenerateReport(infoCollection, this.chkINTTRDGRD);
			}
			base.GenerateReport(infoCollection, this.chkINTOverFlow);
			if ((interrupta && chkINTTRDGRA.Checked) || (interruptb && chkINTTRDGRB.Checked) || (interruptc && chkINTTRDGRC.Checked) || (interruptd && chkINTTRDGRD.Checked) || chkINTOverFlow.Checked)
			{
				base.GenerateReport(infoCollection, this.lblPriority.Text, string.Empty, this.cmbINTPriority, string.Empty, string.Empty);
			}
			return infoCollection;
		}
	}
}
