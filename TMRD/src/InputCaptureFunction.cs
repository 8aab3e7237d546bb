/*
 * Runs a Windows Forms page that sets up one TMRD channel ("0" or "1") for input capture and turns
 * the choices into generator output. InitilizeByChannelCore hides, moves and narrows controls for
 * the pin count and the PIOR26/PIOR27 settings. ShowDefaultCore fills in defaults, and
 * SetExtendInfo turns global variables into program errors, AutoCheck locks and the ELC link hint.
 * Checkbox and combo handlers keep five private flags (interrupta to interruptdelc) in step with
 * the inputs. The enable helpers, CheckInputCore, the tag, report, interrupt and function builders
 * and GetExtendInfoCore's pin directions all read these flags, so a change reaches the output only
 * after its handler has run.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using Infragistics.Win.Misc;

using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

namespace CaltaTor.TorroVio.CodeGenerator.Devices.DeviceRL78G1F
{
    /// <summary>
    /// Settings page for the timer's input-capture mode. It keeps the form consistent as choices
    /// change, validates them, and supplies code tags, report lines, interrupt and function names,
    /// register bits and pin directions.
    /// </summary>
    public class InputCaptureFunction : FunctionBase
    {
        /// <summary>
        /// ELC link flags read from the global variables in SetExtendInfo. They are compared with
        /// the text "false" to decide whether lblLinkElc is shown.
        /// </summary>
        private string elclinkTMRD0;
        /// <summary>
        /// elclinkTMRD1 is assigned and read only when Channel is not "0". Channel 0 uses
        /// elclinkTMRD0 throughout.
        /// </summary>
        private string elclinkTMRD1;

        /// <summary>
        /// Despite their names, these flags record whether each capture input (A to D, plus the ELC
        /// source for D) is active. Interrupts, filters, report lines and pin directions only count
        /// a source while its flag is true.
        /// </summary>
        private bool interrupta = true;
        private bool interruptb = true;
        private bool interruptc = true;
        private bool interruptd = true;
        /// <summary>
        /// Flags A to C are rewritten only in chkInputmn_CheckedandEnabledChanged. interruptd and
        /// interruptdelc are also rewritten in cmbTRDGRDRegFunc_SelectedIndexChanged. Until one of
        /// these handlers runs, the initial true values stand.
        /// </summary>
        private bool interruptdelc = true;
        /// <summary>
        /// Never read or written in the code shown.
        /// </summary>
        private bool trdiodinputsourcechange;

        /// <summary>
        /// The macro type passed in is stored as MacroType. InitializeComponent must run before the
        /// list below is built, because the list captures the radio button references it creates.
        /// In the other order, rdoclklist would hold nulls.
        /// </summary>
        public InputCaptureFunction(string function)
        {
            InitializeComponent();
            
            this.MacroType = function;

            // Ordered list of internal count-clock radio buttons. ShowDefaultCore checks the first
            // entry without a program error, so the order sets which clock is the fallback
            // default.
            this.rdoclklist = new List<RadioButton>() {
               rdof1, rdof2, rdof4, rdof8, rdof32,rdofHOCO
            };
        }

        /// <summary>
        /// Fits the form to the device package and channel. The pin count comes from the project
        /// passed in and is kept in Pincount, while each PIOR value is read from
        /// base.RelatedProject. No checkbox is checked or unchecked here, but disabling
        /// chkTRDIOAInput and chkTRDIOCInput raises their EnabledChanged handlers.
        /// </summary>
        protected override void InitilizeByChannelCore(string channel, IProject project)
        {
            // The "24" pin-count and channel checks below choose the layout. On 24 pins, channel 0
            // has no TRDIOA row and no count-source choice.
            this.Pincount = PlatformService.GetPlatformDescriptor(project).PinCount;

            // Without PIOR27 = "0", TRDIOC is hidden and the rows below it move up one slot.
            // Otherwise TRDIOC is kept, but only as a general register.
            if (this.Pincount.Equals("24")&&Channel =="0")
            {
                // This test picks one of two layouts for 24-pin channel 0. The common block after
                // the if/else then hides TRDIOA in both.
                if (PiorService.GetPiorValue(base.RelatedProject,"PIOR27")=="0")
                {
                    // The listed Attach keys leave out "bytrdgra" and "bytrdgrc", matching the
                    // TRDGRA and TRDGRC rows that this layout hides.
                    cmbConClear.SetItemVisible(new object[] { "disable", "bytrdgrb","synchronous","bytrdgrd"});
                    // Chained assignment. The bracketed part yields false, so every control in the
                    // chain is hidden and disabled.
                    chkTRDIOCInput.Visible = chkTRDIOCInput.Enabled = cmbTRDIORCEdge.Visible = cmbTRDIORCEdge.Enabled = lblTRDGRCRegFunc.Visible =( cmbTRDGRCRegFunc.Visible= lblTRDGRCRegFunc.Enabled= cmbTRDGRCRegFunc.Enabled= false);
                    // Move the TRDGRD row into the hidden TRDGRC row's place, then shrink the
                    // group by that row's 23 pixels.
                    this.lblTRDGRDRegFunc.Location = new System.Drawing.Point(this.lblTRDGRCRegFunc.Location.X, this.lblTRDGRCRegFunc.Location.Y);
                    this.cmbTRDGRDRegFunc.Location = new System.Drawing.Point(this.cmbTRDGRCRegFunc.Location.X, this.cmbTRDGRCRegFunc.Location.Y);
                    this.grpREGFunction.Height -= 23;
                    // D's edge combo and checkbox go to B's slot, not C's, because B itself moves
                    // up into A's slot in the common block below. The ELC box takes C's slot, so D
                    // and the ELC box each rise two rows.
                    cmbTRDIORDEdge.Location = new System.Drawing.Point(cmbTRDIORBEdge.Location.X, cmbTRDIORBEdge.Location.Y);
                    chkTRDIODInput.Location = new System.Drawing.Point(chkTRDIOBInput.Location.X, chkTRDIOBInput.Location.Y);
                    chkElc.Location = new System.Drawing.Point(chkTRDIOCInput.Location.X, chkTRDIOCInput.Location.Y);
                    // With the 23 pixels removed in the common block, grpInput shrinks by 46 in
                    // this branch, one row each for the hidden A and C.
                    grpInput.Height -= 23;
                    chkTRDIOCFilter.Visible = chkTRDIOCFilter.Enabled = false;
                    // The D filter takes B's slot for the same reason as the D input, because B's
                    // filter moves into A's slot further down.
                    chkTRDIODFilter.Location = new System.Drawing.Point(chkTRDIOBFilter.Location.X, chkTRDIOBFilter.Location.Y);
                    // The filter group loses one checkbox row, so the sample-clock controls move
                    // up 18 pixels to match the smaller group height.
                    lblSampleClock.Location = new System.Drawing.Point(lblSampleClock.Location.X, lblSampleClock.Location.Y - 18);
                    cmbSampleClock.Location = new System.Drawing.Point(cmbSampleClock.Location.X, cmbSampleClock.Location.Y - 18);
                    txtSampleClock.Location = new System.Drawing.Point(txtSampleClock.Location.X, txtSampleClock.Location.Y - 18);
                    lblSmpClkUnit.Location = new System.Drawing.Point(lblSmpClkUnit.Location.X, lblSmpClkUnit.Location.Y - 18);
                    grpDigitalFilter.Size = new System.Drawing.Size(grpDigitalFilter.Size.Width, grpDigitalFilter.Size.Height - 18);
                    chkINTTRDGRC.Visible = chkINTTRDGRC.Enabled = false;
                    // D's interrupt takes B's slot and overflow takes C's. B then moves to A's
                    // slot in the common block, so the three visible interrupt rows fill the first
                    // three slots.
                    chkINTTRDGRD.Location = new System.Drawing.Point(chkINTTRDGRB.Location.X, chkINTTRDGRB.Location.Y);
                    chkINTOverFlow.Location = new System.Drawing.Point(chkINTTRDGRC.Location.X, chkINTTRDGRC.Location.Y);
                    // This 22-pixel move adds to the one at line 97. Two interrupt rows (A and C)
                    // are hidden in this branch, so the priority controls rise by two rows.
                    lblPriority.Location = new System.Drawing.Point(lblPriority.Location.X, lblPriority.Location.Y - 22);
                    cmbINTPriority.Location = new System.Drawing.Point(cmbINTPriority.Location.X, cmbINTPriority.Location.Y - 22);
                }
                else
                {
                    // TRDIOC is kept here, so clearing by TRDGRC stays selectable, but TRDGRC may
                    // only act as a general register.
                    cmbConClear.SetItemVisible(new object[] { "disable", "bytrdgrb", "synchronous", "bytrdgrc","bytrdgrd" });
                    cmbTRDGRCRegFunc.SetItemVisible(new object[] { "general"});
                    // Order matters. Each control takes the old slot of the one above it before
                    // that control moves. Reordering these lines would stack two controls at the
                    // same point.
                    chkElc.Location = new System.Drawing.Point(chkTRDIODInput.Location.X, chkTRDIODInput.Location.Y);
                    cmbTRDIORDEdge.Location = new System.Drawing.Point(cmbTRDIORCEdge.Location.X, cmbTRDIORCEdge.Location.Y);
                    chkTRDIODInput.Location = new System.Drawing.Point(chkTRDIOCInput.Location.X, chkTRDIOCInput.Location.Y);
                    cmbTRDIORCEdge.Location = new System.Drawing.Point(cmbTRDIORBEdge.Location.X, cmbTRDIORBEdge.Location.Y);
                    chkTRDIOCInput.Location = new System.Drawing.Point(chkTRDIOBInput.Location.X, chkTRDIOBInput.Location.Y);
                    chkTRDIODFilter.Location = new System.Drawing.Point(chkTRDIOCFilter.Location.X, chkTRDIOCFilter.Location.Y);
                    chkTRDIOCFilter.Location = new System.Drawing.Point(chkTRDIOBFilter.Location.X, chkTRDIOBFilter.Location.Y);
                    // Same shift-up order for the interrupt checkboxes. Overflow takes D's slot
                    // before D takes C's, and C takes B's.
                    chkINTOverFlow.Location = new System.Drawing.Point(chkINTTRDGRD.Location.X, chkINTTRDGRD.Location.Y);
                    chkINTTRDGRD.Location = new System.Drawing.Point(chkINTTRDGRC.Location.X, chkINTTRDGRC.Location.Y);
                    chkINTTRDGRC.Location = new System.Drawing.Point(chkINTTRDGRB.Location.X, chkINTTRDGRB.Location.Y);
                }

                // On 24 pins, channel 0 always uses the internal clock, and TRDIOA is not
                // available. Every row below A moves up into A's place.
                this.grpCountSource.Enabled = this.grpCountSource.Visible = false;
                this.grpExtClkEdge.Enabled = this.grpExtClkEdge.Visible = false;
                chkTRDIOAInput.Visible = chkTRDIOAInput.Enabled = cmbTRDIORAEdge.Visible= cmbTRDIORAEdge.Enabled = false;
                // In the PIOR27 = "1" branch this completes the one-row shift. B goes into A's
                // slot, while C, D and the ELC box were already placed in B's, C's and D's old
                // slots. grpInput then shrinks by a single row.
                chkTRDIOBInput.Location = new System.Drawing.Point(chkTRDIOAInput.Location.X, chkTRDIOAInput.Location.Y);
                cmbTRDIORBEdge.Location = new System.Drawing.Point(cmbTRDIORAEdge.Location.X, cmbTRDIORAEdge.Location.Y);
                grpInput.Size = new System.Drawing.Size(grpInput.Size.Width, grpInput.Size.Height - 23);
                chkTRDIOAFilter.Visible = chkTRDIOAFilter.Enabled = false;
                chkTRDIOBFilter.Location = new System.Drawing.Point(chkTRDIOAFilter.Location.X, chkTRDIOAFilter.Location.Y);
                chkINTTRDGRA.Visible = chkINTTRDGRA.Enabled = false;
                chkINTTRDGRB.Location = new System.Drawing.Point(chkINTTRDGRA.Location.X, chkINTTRDGRA.Location.Y);
                // This common 22-pixel lift accounts for the hidden TRDGRA interrupt row. In the
                // PIOR27 = "1" branch it is the only lift, because every interrupt row there moves
                // up by exactly one slot.
                lblPriority.Location = new System.Drawing.Point(lblPriority.Location.X, lblPriority.Location.Y - 22);
                cmbINTPriority.Location = new System.Drawing.Point(cmbINTPriority.Location.X, cmbINTPriority.Location.Y - 22);
            }
            else if (pincount.Equals("24") && Channel == "1")
            {
                this.grpCountSource.Enabled = this.grpCountSource.Visible = false;
                this.grpExtClkEdge.Enabled = this.grpExtClkEdge.Visible = false;
            }
        }

        /// <summary>
        /// Show default settings.
        /// </summary>
        protected override void ShowDefaultCore()
        {
            // Setting Checked raises rdoClock_CheckedChanged when the value changes. That handler
            // enables grpInternalClock and reapplies the channel-0 TRDIOA and TRDIOD enables.
            rdoInternalClock.Checked = true;
            // Check the first clock whose radio has no program error. If every one has an error,
            // none is checked here, and CheckInputCore catches an erroneous clock that stays
            // checked.
            foreach (RadioButton r in rdoclklist)
            {
                // Program errors on these radios come from SetExtendInfo. With fHOCO at 48 or 64,
                // every clock except rdofHOCO carries one, so rdofHOCO is picked. At any other
                // fHOCO only rdofHOCO carries one, so rdof1, the first entry, is picked.
                if (string.IsNullOrEmpty(base.ErrorProviderManager.GetError(r, ErrorProviderType.Program)))
                {
                    r.Checked = true;
                    break;
                }
            }

            // rdoRising matters only with the external clock, where it picks the counting edge in
            // grpExtClkEdge.
            rdoRising.Checked = true;
            cmbConClear.SelectedAttach = "disable";
            // Both registers start as "general", the only role in which TRDIOC and TRDIOD can
            // capture. With "buffer", the input handlers force their flags to false.
            cmbTRDGRCRegFunc.SelectedAttach = "general";
            cmbTRDGRDRegFunc.SelectedAttach = "general";

            // Inputs whose checkbox carries an error are left unchecked by default, so the default
            // state does not raise a pin conflict.
            if (string.IsNullOrEmpty(base.ErrorProviderManager.GetError(chkTRDIOAInput)))
            {
                // Changing Checked raises chkInputmn_CheckedandEnabledChanged, so interrupta and
                // the A edge, filter and interrupt enables follow this default.
                chkTRDIOAInput.Checked = true;
                // With PIOR26 = "1" on devices other than the 24-pin package, channel 0's TRDIOA
                // and TRDIOD exclude each other. A is chosen by default, so D is turned off.
                if (pincount != "24" && PiorService.GetPiorValue(base.RelatedProject, "PIOR26") == "1" && Channel == "0")
                {
                    chkTRDIODInput.Enabled = false;
                }
            }
            // Edge defaults are set even for inputs left unchecked, so ticking one later starts
            // from "rising".
            cmbTRDIORAEdge.SelectedAttach = "rising";

            if (string.IsNullOrEmpty(base.ErrorProviderManager.GetError(chkTRDIOBInput)))
            {
                chkTRDIOBInput.Checked = true;
            }
            cmbTRDIORBEdge.SelectedAttach = "rising";

            if (string.IsNullOrEmpty(base.ErrorProviderManager.GetError(chkTRDIOCInput)))
            {
                chkTRDIOCInput.Checked = true;
            }
            cmbTRDIORCEdge.SelectedAttach = "rising";

            if (string.IsNullOrEmpty(base.ErrorProviderManager.GetError(chkTRDIODInput)))
            {
                // This test does not look at whether TRDIOA was checked above. In the PIOR26
                // channel-0 layout, D is set unchecked whenever its own checkbox has no error.
                if (pincount != "24" && PiorService.GetPiorValue(base.RelatedProject, "PIOR26") == "1" && Channel == "0")
                {
                    chkTRDIODInput.Checked = false;
                }
                else
                {
                    chkTRDIODInput.Checked = true;
                }
            }
            cmbTRDIORDEdge.SelectedAttach = "rising";

            // With the ELC source off, TRDGRD captures only from the TRDIOD pin, and lblLinkElc is
            // not shown by it.
            chkElc.Checked = false;
            chkTRDIOAFilter.Checked = false;
            chkTRDIOBFilter.Checked = false;
            chkTRDIOCFilter.Checked = false;
            chkTRDIODFilter.Checked = false;
            // "32" is the divider's Attach key. With fclk = 32, SetSampleClockStatus shows 32 *
            // 1000 / 32 = 1000.
            cmbSampleClock.SelectedAttach = "32";
            // The designer already ticks all five interrupt boxes, so these lines matter only when
            // the defaults are applied again after a user change.
            chkINTTRDGRA.Checked = true;
            chkINTTRDGRB.Checked = true;
            chkINTTRDGRC.Checked = true;
            chkINTTRDGRD.Checked = true;
            chkINTOverFlow.Checked = true;
            // Index 3 is the fourth priority item, "low".
            cmbINTPriority.SelectedIndex = 3;
        }

        /// <summary>
        /// Enables the priority choice only when at least one interrupt source is both active and
        /// ticked. The sources counted per layout match GetInuseExtendInt, so the priority is
        /// editable exactly when INTTMMn is generated.
        /// </summary>
        private void SetInteruptStatus()
        {
            if (pincount.Equals("24") && Channel == "0")
            {
                if (PiorService.GetPiorValue(base.RelatedProject, "PIOR27")=="0")
                {
                    // TRDIOA and TRDIOC are hidden in this layout, so only B, D, the ELC source
                    // and overflow count. Overflow counts regardless of which inputs are active.
                    cmbINTPriority.Enabled = lblPriority.Enabled = interruptb && chkINTTRDGRB.Checked || interruptd && chkINTTRDGRD.Checked || interruptdelc && chkINTTRDGRD.Checked || chkINTOverFlow.Checked;
                }
                else
                {
                    // The TRDGRD box serves both the TRDIOD pin and the ELC source, so it enables
                    // the priority when either interruptd or interruptdelc is true.
                    cmbINTPriority.Enabled = lblPriority.Enabled = interruptb && chkINTTRDGRB.Checked || interruptc && chkINTTRDGRC.Checked || interruptd && chkINTTRDGRD.Checked || interruptdelc && chkINTTRDGRD.Checked || chkINTOverFlow.Checked;
                }
            }
            else
            {
                // Overflow alone is enough. With every capture interrupt unticked, the priority
                // stays editable while chkINTOverFlow is ticked.
                cmbINTPriority.Enabled = lblPriority.Enabled = interrupta&&chkINTTRDGRA.Checked||interruptb && chkINTTRDGRB.Checked || interruptc && chkINTTRDGRC.Checked || interruptd && chkINTTRDGRD.Checked || interruptdelc && chkINTTRDGRD.Checked    || chkINTOverFlow.Checked;
            }
        }

        /// <summary>
        /// The sample-clock controls are enabled only when an active input has its filter ticked.
        /// Inputs hidden by the layout are left out, as in SetInteruptStatus.
        /// </summary>
        private void SetFilterStatus()
        {
            if (pincount.Equals("24") && Channel == "0")
            {
                if (PiorService.GetPiorValue(base.RelatedProject, "PIOR27")=="0")
                {
                    // The ELC source has no filter checkbox, so interruptdelc is not part of any
                    // condition in this method.
                    lblSampleClock.Enabled =cmbSampleClock.Enabled=txtSampleClock.Enabled=lblSmpClkUnit.Enabled= interruptb && chkTRDIOBFilter.Checked || interruptd && chkTRDIODFilter.Checked;
                }
                else
                {
                    lblSampleClock.Enabled =cmbSampleClock.Enabled = txtSampleClock.Enabled = lblSmpClkUnit.Enabled = interruptb && chkTRDIOBFilter.Checked || interruptc && chkTRDIOCFilter.Checked || interruptd && chkTRDIODFilter.Checked;
                }
            }
            else
            {
                lblSampleClock.Enabled = cmbSampleClock.Enabled = txtSampleClock.Enabled = lblSmpClkUnit.Enabled = interrupta&&chkTRDIOAFilter.Checked||interruptb && chkTRDIOBFilter.Checked || interruptc && chkTRDIOCFilter.Checked || interruptd && chkTRDIODFilter.Checked;
            }
        }

        /// <summary>
        /// Shows the filter sampling clock for the selected divider. The displayed value is the
        /// clock value multiplied by 1000.
        /// </summary>
        private void SetSampleClockStatus()
        {
            // With no item selected, the text box keeps whatever it showed before.
            if (cmbSampleClock.SelectedItem != null)
            {
                // "countsource" samples at the count clock itself. With an external clock there is
                // no known frequency, so the box is left empty.
                if (cmbSampleClock.SelectedAttach.ToString().Contains("countsource"))
                {                    
                    if (rdoExtClock.Checked)
                    {
                        this.txtSampleClock.Text = string.Empty;
                        return;
                    }
                    // Only the checked radio's frequency is shown. If no clock radio is checked,
                    // the text keeps its earlier value. For example, a radio captioned "fCLK/2^2"
                    // with fclk = 32 shows 32 / 4 * 1000 = 8000.
                    foreach (var item in rdoclklist)
                    {
                        if (item.Checked)
                        {
                            var genValue = GetClockFromRdo(item);
                            this.txtSampleClock.Text = genValue.ToString("0.####",CultureService.Service.InvariantCulture);
                            break;
                        }
                    }                    
                }
                else
                {
                    // Divider items carry their ratio as text ("32", "8" or "1"). For example,
                    // fclk = 32 with "8" selected gives 32 * 1000 / 8 = 4000.
                    var clock = (double)(fclk*1000) / double.Parse(this.cmbSampleClock.SelectedAttach.ToString(),CultureService.Service.InvariantCulture);
                    // The invariant culture keeps "." as the decimal mark whatever the UI culture.
                    // "0.####" drops trailing zeros, so 4000.0 shows as "4000" and 1000/3 as
                    // "333.3333".
                    this.txtSampleClock.Text = clock.ToString("0.####",CultureService.Service.InvariantCulture);
                }
            }
        }

        /// <summary>
        /// Maps a clock radio's caption to its frequency times 1000. For example, "fCLK/2^3" with
        /// fclk = 32 gives 32 / 8 * 1000 = 4000. A caption outside this list gives -1 * 1000 =
        /// -1000.
        /// </summary>
        private double GetClockFromRdo(RadioButton rdo)
        {
            var result = -1d;
            // The match is on the displayed caption, not the control name, so these strings must
            // stay in step with the resource text.
            switch (rdo.Text.ToString())
            {
                case "fCLK":
                    result = fclk;
                    break;
                case "fCLK/2":
                    result = fclk / 2;
                    break;
                case "fCLK/2^2":
                    result = fclk / Math.Pow(2, 2);
                    break;
                case "fCLK/2^3":
                    result = fclk / Math.Pow(2, 3);
                    break;
                case "fCLK/2^5":
                    result = fclk / Math.Pow(2, 5);
                    break;
                // fHOCO comes from its own fhoco value and is not divided from fclk.
                case "fHOCO":
                    result = fhoco;
                    break;
                default:
                    break;
            }
            return (result * 1000);
        }

        /// <summary>
        /// Shared handler for the count-source radios. An external clock disables the
        /// internal-clock list and enables the external-edge choice.
        /// </summary>
        private void rdoClock_CheckedChanged(object sender, EventArgs e)
        {
            // InitializeComponent wires only rdoInternalClock to this handler. Its Checked flips
            // whenever rdoExtClock is chosen, so that one subscription covers both radios.
            this.grpInternalClock.Enabled = rdoInternalClock.Checked;
            this.grpExtClkEdge.Enabled = !rdoInternalClock.Checked;
            if (Channel == "0")
            {
                // In the PIOR26 layout, TRDIOA and TRDIOD exclude each other. Each is enabled only
                // with the internal clock and while the other is unchecked.
                if (pincount != "24" && PiorService.GetPiorValue(base.RelatedProject, "PIOR26") == "1")
                {
                    // Changing chkTRDIOAInput.Enabled raises its EnabledChanged, which re-enters
                    // chkInputmn_CheckedandEnabledChanged and refreshes interrupta. chkTRDIODInput
                    // has no EnabledChanged subscription, so these assignments do not recompute
                    // interruptd.
                    chkTRDIOAInput.Enabled = this.rdoInternalClock.Checked && !chkTRDIODInput.Checked;
                    chkTRDIODInput.Enabled = this.rdoInternalClock.Checked && !chkTRDIOAInput.Checked;
                }
                else
                {
                    // The same re-entry happens through EnabledChanged. On channel 0 outside the
                    // PIOR26 layout, TRDIOD ignores the clock choice.
                    chkTRDIOAInput.Enabled = rdoInternalClock.Checked;
                }
            }
            else
            {
                // On channel 1, the external-clock choice is stored in trdclkchecked.
                // SetExtendInfo on channel 0 reacts to trdclkused.
                trdclkchecked = rdoExtClock.Checked;
            }                        
        }

        /// <summary>
        /// Shared Checked/Enabled handler for the input checkboxes and chkElc. It keeps each
        /// interrupt flag in step with its input, then refreshes the priority state.
        /// </summary>
        private void chkInputmn_CheckedandEnabledChanged(object sender, EventArgs e)
        {
            // A sender that is not a CheckBox skips the switch but still refreshes the priority
            // state at the end.
            CheckBox chkinputbox = sender as CheckBox;
            if (chkinputbox != null)
            {
                // The switch matches the Name set in InitializeComponent. A control with any other
                // name falls to default and changes no flag.
                switch (chkinputbox.Name)
                {
                    case "chkTRDIOAInput":
                        if (Channel == "0")
                        {
                            // On channel 0, TRDIOA counts as active only with the internal clock.
                            interrupta = chkTRDIOAInput.Checked && rdoInternalClock.Checked;
                            cmbTRDIORAEdge.Enabled = chkTRDIOAFilter.Enabled= chkINTTRDGRA.Enabled = chkTRDIOAInput.Checked && rdoInternalClock.Checked;
                            // Outside the PIOR26 layout, TRDIOD does not depend on TRDIOA, so the
                            // mutual lock below is skipped.
                            if (!(pincount != "24" && PiorService.GetPiorValue(base.RelatedProject, "PIOR26") == "1"))
                            {
                                break;
                            }
                            // With A ticked, D is disabled. With A unticked, D's enable follows
                            // the internal-clock choice.
                            chkTRDIODInput.Enabled = this.rdoInternalClock.Checked && !chkTRDIOAInput.Checked;
                        }
                        else
                        {
                           // On channel 1 the count source does not affect TRDIOA, so only its
                           // tick decides.
                           interrupta = chkTRDIOAInput.Checked;
                           cmbTRDIORAEdge.Enabled = chkTRDIOAFilter.Enabled = chkINTTRDGRA.Enabled = chkTRDIOAInput.Checked;                            
                        }
                        break;
                    case "chkTRDIOBInput":
                        // TRDIOB depends on neither the count source nor a register role.
                        interruptb = chkTRDIOBInput.Checked;
                        cmbTRDIORBEdge.Enabled= chkTRDIOBFilter.Enabled = chkINTTRDGRB.Enabled=chkTRDIOBInput.Checked;
                        break;
                    case "chkTRDIOCInput":
                        // When TRDGRC is set as a buffer, the TRDIOC input is treated as inactive
                        // even if it is ticked.
                        if (cmbTRDGRCRegFunc.SelectedAttach.ToString()=="general")
                        {
                            interruptc = chkTRDIOCInput.Checked;
                            cmbTRDIORCEdge.Enabled = chkTRDIOCFilter.Enabled = chkINTTRDGRC.Enabled = chkTRDIOCInput.Checked;
                        }
                        else
                        {
                            interruptc = false;
                            cmbTRDIORCEdge.Enabled = chkTRDIOCFilter.Enabled = chkINTTRDGRC.Enabled = false;
                        }
                        break;
                    case "chkTRDIODInput":
                        // chkTRDIODInput reaches this case only through CheckedChanged, because
                        // its EnabledChanged is not wired.
                        if (cmbTRDGRDRegFunc.SelectedAttach.ToString() == "general")
                        {
                            interruptd = chkTRDIODInput.Checked;
                           cmbTRDIORDEdge.Enabled = chkTRDIODFilter.Enabled = chkTRDIODInput.Checked;
                           // The TRDGRD interrupt stays available while either the TRDIOD pin or
                           // the ELC source is selected. The pin and the ELC source exclude each
                           // other (see line 359).
                           chkINTTRDGRD.Enabled = chkTRDIODInput.Checked||chkElc.Checked;
                            chkElc.Enabled = !chkTRDIODInput.Checked;
                        }
                        else
                        {
                            interruptd =false;
                            cmbTRDIORDEdge.Enabled = chkTRDIODFilter.Enabled = chkINTTRDGRD.Enabled = false;
                            chkElc.Enabled = false;
                        }
                        // The PIOR26 lock overrides the enables set above. D's edge, filter and
                        // interrupt then also need the internal clock.
                        if (pincount != "24" && PiorService.GetPiorValue(base.RelatedProject, "PIOR26") == "1" && Channel == "0")
                        {
                            chkTRDIOAInput.Enabled = this.rdoInternalClock.Checked && !chkTRDIODInput.Checked;
                            cmbTRDIORDEdge.Enabled = chkTRDIODFilter.Enabled = chkINTTRDGRD.Enabled = chkTRDIODInput.Checked && rdoInternalClock.Checked;
                        }
                        break;
                    // chkElc is wired only to CheckedChanged, so enabling or disabling it never
                    // reaches this case.
                    case "chkElc":
                        if (cmbTRDGRDRegFunc.SelectedAttach.ToString() == "general")
                        {
                            interruptdelc = chkElc.Checked;
                            chkINTTRDGRD.Enabled = chkTRDIODInput.Checked || chkElc.Checked;
                            // Ticking the ELC source disables the TRDIOD pin box, and unticking it
                            // enables the box again. This branch runs only while TRDGRD is
                            // "general".
                            chkTRDIODInput.Enabled = !chkElc.Checked;
                            if (Channel == "0")
                            {
                                // The link hint appears only when the ELC source is chosen and the
                                // ELC module has not linked this timer ("false").
                                lblLinkElc.Visible = chkElc.Checked && elclinkTMRD0 == "false";
                            }
                            else
                            {
                                lblLinkElc.Visible = chkElc.Checked && elclinkTMRD1 == "false";
                            }
                        }
                        else
                        {
                            interruptdelc = false;                            
                            // In buffer mode the D edge and filter are disabled here too, so
                            // TRDGRD's controls stay off whichever D source changed.
                            cmbTRDIORDEdge.Enabled = chkTRDIODFilter.Enabled = chkINTTRDGRD.Enabled = false;
                            chkElc.Enabled = false;
                            lblLinkElc.Visible = false;
                        }

                        break;
                    default:
                        break;
                }
            }
            // Runs for every sender, so each input change also updates the priority enable.
            SetInteruptStatus();
        }

        /// <summary>
        /// Only a general-register TRDGRC can capture. Toggling Enabled fires the TRDIOC handler,
        /// which updates interruptc.
        /// </summary>
        private void cmbTRDGRCRegFunc_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbTRDGRCRegFunc.SelectedAttach.ToString()=="general")
            {
                chkTRDIOCInput.Enabled = true;
            }
            else
            {
                chkTRDIOCInput.Enabled = false;
            }
        }

        /// <summary>
        /// Same rule as chkElc/TRDIOD handling, applied when TRDGRD's role changes: buffer mode
        /// turns off both D sources and their interrupt.
        /// </summary>
        private void cmbTRDGRDRegFunc_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbTRDGRDRegFunc.SelectedAttach.ToString() == "general")
            {
                // chkTRDIODInput and chkElc have no EnabledChanged subscription. Unlike the TRDGRC
                // case, this handler therefore has to rewrite interruptd and interruptdelc itself.
                interruptd = chkTRDIODInput.Checked;
                interruptdelc = chkElc.Checked;
                cmbTRDIORDEdge.Enabled = chkTRDIODFilter.Enabled = chkTRDIODInput.Checked;
                chkINTTRDGRD.Enabled =chkTRDIODInput.Checked || chkElc.Checked;
                // Each of these two enables reads only the other box's Checked, so the pin and the
                // ELC source stay mutually exclusive when "general" is chosen again.
                this.chkTRDIODInput.Enabled = !chkElc.Checked;
                if (Channel=="0")
                {
                    lblLinkElc.Visible = chkElc.Checked && elclinkTMRD0 == "false";
                }
                else
                {
                    lblLinkElc.Visible = chkElc.Checked && elclinkTMRD1 == "false";
                }
                chkElc.Enabled = !chkTRDIODInput.Checked;
            }
            else
            {
                // Buffer mode leaves TRDGRD with no capture source, so both D flags drop and
                // neither the pin nor the ELC source can be chosen.
                interruptd = false;
                interruptdelc = false;
                cmbTRDIORDEdge.Enabled = chkTRDIODFilter.Enabled = chkINTTRDGRD.Enabled =false;
                this.chkTRDIODInput.Enabled = false;
                chkElc.Enabled = false;
                lblLinkElc.Visible = false;
            }
        }

        /// <summary>
        /// Wired to CheckedChanged and EnabledChanged of all five interrupt boxes, so an input
        /// handler that disables one also refreshes the priority.
        /// </summary>
        private void chkINT_CheckedChanged(object sender, EventArgs e)
        {
            SetInteruptStatus();
        }

        /// <summary>
        /// Keeps the role lists of TRDGRC and TRDGRD in step with the chosen clearing register.
        /// "bytrdgrc" restricts TRDGRC's list and passes string.Empty for TRDGRD, and "bytrdgrd"
        /// does the reverse. The exception is the 24-pin PIOR27 = "1" layout, where TRDGRC is shown
        /// only as "general" whenever it is not the clearing register.
        /// </summary>
        private void cmbConClear_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clearing by a register removes "buffer" from that register's role list, because a
            // register cannot clear the counter and also act as a buffer.
            if (cmbConClear.SelectedAttach.ToString()=="bytrdgrc")
            {                
                this.cmbTRDGRCRegFunc.SetItemInVisible(new object[] { "buffer"});
                this.cmbTRDGRDRegFunc.SetItemInVisible(new object[] { string.Empty});
            }
            else if (cmbConClear.SelectedAttach.ToString() == "bytrdgrd")
            {
                // Pincount is assigned in InitilizeByChannelCore. While it is null or empty,
                // TRDGRC's list is left untouched here and only TRDGRD's changes.
                if (!string.IsNullOrEmpty(Pincount))
                {
                    // In the 24-pin PIOR27 = "1" layout, TRDGRC is limited to "general" whenever
                    // it is not the clearing register.
                    if (Pincount.Equals("24") && Channel == "0" && PiorService.GetPiorValue(base.RelatedProject, "PIOR27") == "1")
                    {
                        this.cmbTRDGRCRegFunc.SetItemVisible(new object[] {"general"});
                    }
                    else
                    {
                        this.cmbTRDGRCRegFunc.SetItemInVisible(new object[] {string.Empty});
                    }
                }
                
                this.cmbTRDGRDRegFunc.SetItemInVisible(new object[] {"buffer"});
            }
            else
            {
                if (!string.IsNullOrEmpty(Pincount))
                {
                    if (Pincount.Equals("24") && Channel == "0" && PiorService.GetPiorValue(base.RelatedProject, "PIOR27") == "1")
                    {
                        this.cmbTRDGRCRegFunc.SetItemVisible(new object[] { "general" });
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
        /// Wired to CheckedChanged and EnabledChanged of all four filter boxes, so an input handler
        /// that disables a filter box also refreshes the sample-clock enable.
        /// </summary>
        private void ChkFilter_CheckedChanged(object sender, EventArgs s)
        {
            SetFilterStatus();            
        }

        /// <summary>
        /// Choosing another divider recomputes txtSampleClock.
        /// </summary>
        private void cmbSampleClock_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetSampleClockStatus();
        }

        /// <summary>
        /// Switching clocks raises CheckedChanged on both the old and the new radio. Only the newly
        /// checked one recomputes the text.
        /// </summary>
        private void rdoClk_CheckedChanged(object sender, EventArgs e)
        {
            // The cast result is used without a null check, and InitializeComponent wires this
            // handler only to the six clock radios.
            var rdo = sender as RadioButton;
            if (rdo.Checked)
            {
                SetSampleClockStatus();
            }
        }
        #region ComponentControl

        /// <summary>
        /// Attached only while TRDIOC0 conflicts with TMIOA1 (see SetExtendInfo). A click reports
        /// the conflict, and clearing ActiveControl moves focus off the box.
        /// </summary>
        private void chkTRDIOCInput_MouseDown(object sender, MouseEventArgs e)
        {
            if (!string.IsNullOrEmpty(base.ErrorProviderManager.GetError(this.chkTRDIOCInput)))
            {
                // The message puts TMIOC0 and TMIOA1 around two general message fragments. These
                // are the same two pins that SetExtendInfo names in the checkbox's error.
                string infoError = base.GetAllPinConflictString("TMIOC0"+GeneralMessageService.GetGeneralMessage("PinConflictUsed1")+"TMIOA1" + GeneralMessageService.GetGeneralMessage("PinConflictUsed2"),true);                
                MessageAttachData attachData = new MessageAttachData();
                attachData.Add("errorcontrol", this.chkTRDIOCInput);
                SendMessage(infoError, attachData);
                base.ActiveControl = null;
            }
        }
        
        /// <summary>
        /// Checks run in order, and the first failure returns false. Messages are sent only when
        /// canoutput is true, so a silent check gives the same result.
        /// </summary>
        protected override bool CheckInputCore(bool canoutput)
        { 
            // The base checks run first. If they fail, none of the checks below run and false is
            // returned.
            if (base.CheckInputCore(canoutput))
            {
                foreach (RadioButton r in rdoclklist)
                {
                    // A checked internal clock that carries a program error blocks output. fHOCO
                    // gets the frequency-range message, and the other clocks get "NoClock".
                    if (this.rdoInternalClock.Checked&&!string.IsNullOrEmpty(base.ErrorProviderManager.GetError(r, ErrorProviderType.Program))&&r.Checked)
                    {
                        if (canoutput)
                        {
                            MessageAttachData attachData = new MessageAttachData();
                            attachData.Add("errorcontrol", r);
                            if (r.Name!="rdofHOCO")
                            {
                                SendMessage(ErrorMessageService.GetErrorMessage("NoClock", true), attachData);
                            }
                            else
                            {
                                // The placeholders are filled in exactly as for SetExtendInfo's
                                // fHOCO error, so this message matches the error shown on
                                // rdofHOCO.
                                SendMessage(ErrorMessageService.GetErrorMessage("ClockSourceandValue", true).Replace("xxx", "fIH").Replace("yyy", "48/64").Replace("zzz", lblFihsource.Text), attachData);
                            }                            
                        }
                        return false;
                    }
                }


                // This three-way split follows InitilizeByChannelCore: a source that the layout
                // hides is not counted.
                if (pincount.Equals("24") && Channel == "0")
                {
                    if (PiorService.GetPiorValue(base.RelatedProject, "PIOR27")=="0")
                    {
                        // At least one capture source that exists in the layout must be active.
                        if (!interruptb && !interruptd && !interruptdelc)
                        {
                            if (canoutput)
                            {                                
                                MessageAttachData attachData1 = new MessageAttachData();
                                SendMessage(ErrorMessageService.GetErrorMessage("RegisterNotSelected", true).Replace("xxx", grpInput.Text), attachData1);
                            }
                            return false;
                        }
                    }
                    else
                    {
                        // TRDIOC is kept in this layout, so interruptc counts here as well.
                        if (!interruptb && !interruptc && !interruptd && !interruptdelc)
                        {
                            if (canoutput)
                            {
                                MessageAttachData attachData1 = new MessageAttachData();
                                SendMessage(ErrorMessageService.GetErrorMessage("RegisterNotSelected", true).Replace("xxx", grpInput.Text), attachData1);
                            }
                            return false;
                        }
                    }
                }
                else
                {
                    // The flags already leave out buffer-mode registers. For example, with TRDGRC
                    // and TRDGRD both set to "buffer" and A and B unticked, all five flags are
                    // false and this check fails even if TRDIOC and TRDIOD are ticked.
                    if (!interrupta && !interruptb && !interruptc && !interruptd && !interruptdelc)
                    {
                        if (canoutput)
                        {
                            MessageAttachData attachData1 = new MessageAttachData();
                            SendMessage(ErrorMessageService.GetErrorMessage("RegisterNotSelected", true).Replace("xxx", grpInput.Text), attachData1);
                        }
                        return false;
                    }

                    // Checked only outside the 24-pin channel-0 layout. On channel 0, TRDIOA with
                    // the internal clock conflicts when TMRD1 uses the external clock.
                    if (!string.IsNullOrEmpty(base.ErrorProviderManager.GetError(chkTRDIOAInput, ErrorProviderType.Program)) && chkTRDIOAInput.Checked && rdoInternalClock.Checked && Channel == "0")
                    {
                        if (canoutput)
                        {
                            MessageAttachData attachData2 = new MessageAttachData();
                            attachData2.Add("errorcontrol", chkTRDIOAInput);
                            SendMessage(ErrorMessageService.GetErrorMessage("FunctionMutex", true).Replace("xxx", chkTRDIOAInput.Text).Replace("yyy", rdoExtClock.Text).Replace("zzz", "TMRD1"), attachData2);
                        }
                        return false;
                    }
                }

                return true;
            }

            return false;
        }

        #region Make Code Content

        #region Main
        /// <summary>        
        /// Inuse Token
        /// </summary>        
        protected override TagCollection GetInuseExtendTag()
        {
            /* Process for inuse_pragma token parameters */
            TagCollection tagCollection = new TagCollection();

            // The interrupt tag uses the same per-layout condition as GetInuseExtendInt and
            // GetInuseExtendFun. Keep all of them in step.
            if (pincount.Equals("24") && Channel == "0")
            {
                if (PiorService.GetPiorValue(base.RelatedProject, "PIOR27")=="0")
                {
                    if ((interruptb && chkINTTRDGRB.Checked) || (interruptd && chkINTTRDGRD.Checked) || (interruptdelc && chkINTTRDGRD.Checked) || chkINTOverFlow.Checked)
                    {
                        // The tag is added with a null value, so only its presence carries the
                        // setting.
                        tagCollection.Add("TMRDn_INT", null);
                    }
                }
                else
                { 
                    if ((interruptb && chkINTTRDGRB.Checked) || (interruptc && chkINTTRDGRC.Checked) || (interruptd && chkINTTRDGRD.Checked) || (interruptdelc && chkINTTRDGRD.Checked) || chkINTOverFlow.Checked)
                    {
                        tagCollection.Add("TMRDn_INT", null);
                    }
                }
            }
            else
            {
                if ((interrupta && chkINTTRDGRA.Checked) || (interruptb && chkINTTRDGRB.Checked) || (interruptc && chkINTTRDGRC.Checked) || (interruptd && chkINTTRDGRD.Checked) || (interruptdelc && chkINTTRDGRD.Checked) || chkINTOverFlow.Checked)
                {
                    tagCollection.Add("TMRDn_INT", null);
                }
            }           

            // interruptdelc starts true before any handler runs, so chkElc.Checked is tested as
            // well.
            if (interruptdelc && chkElc.Checked)
            {
                if (Channel=="0")
                {
                    // The two channels use different ELC link constants, and the choice follows
                    // Channel alone.
                    tagCollection.Add("TMRD_ELC_LINK","_01_TMM0_ELC");
                }
                else
                {
                    tagCollection.Add("TMRD_ELC_LINK", "_10_TMM1_ELC");
                }
            }

            // Contains is used, so any Attach key holding "general" counts, and every other key
            // gives the buffer tag. For example, channel 1 here yields "_00_TMM_TMGRC1_GENERAL".
            if (cmbTRDGRCRegFunc.SelectedAttach.ToString().Contains("general"))
            {
                tagCollection.Add("TMRD_TRDGRC_REGISTER_FUNCTION", "_00_TMM_TMGRC" + Channel + "_GENERAL");
            }
            else
            {
                // The buffer flag is 0x10 shifted two bits per channel. Channel 0 gives "_10_" and
                // channel 1 gives "_40_".
                tagCollection.Add("TMRD_TRDGRC_REGISTER_FUNCTION", "_" + ((int)(0x10 * Math.Pow(2, ChannelInt * 2))).ToString("X2", CultureService.Service.InvariantCulture) + "_TMM_TMGRC" + Channel + "_BUFFER");
            }

            if (cmbTRDGRDRegFunc.SelectedAttach.ToString().Contains("general"))
            {
                tagCollection.Add("TMRD_TRDGRD_REGISTER_FUNCTION", "_00_TMM_TMGRD" + Channel + "_GENERAL");
            }
            else
            {
                // Same scheme starting from 0x20. Channel 0 gives "_20_" and channel 1 gives
                // "_80_".
                tagCollection.Add("TMRD_TRDGRD_REGISTER_FUNCTION", "_" + ((int)(0x20 * Math.Pow(2, ChannelInt * 2))).ToString("X2", CultureService.Service.InvariantCulture) + "_TMM_TMGRD" + Channel + "_BUFFER");
            }

            // 0x04 shifted one bit per channel. Channel 0 gives "_04_" and channel 1 gives "_08_".
            // This tag is always emitted.
            tagCollection.Add("TMRD_COUNT_CONTINUES_MODE", "_" + ((int)(0x04 * Math.Pow(2,ChannelInt))).ToString("X2",CultureService.Service.InvariantCulture) + "_TMM_TM"+Channel+"_COUNT_CONTINUES");
            // Added with a null value, like TMRDn_INT.
            tagCollection.Add("TMRD_COUNT_CONTINUE", null);
            return tagCollection;
        }

        
        #endregion

        /// <summary>
        /// Feature
        /// </summary>
        protected override ReportInfoCollection GetReportCore()
        {
            /* Process for feature */
            ReportInfoCollection reportCollection = new ReportInfoCollection();
            // Report lines follow the on-screen order. Inputs, filters and interrupts appear only
            // for active sources.
            base.GenerateReport(reportCollection, grpCountSource);
            // Only the group for the active count source is reported. An external clock reports
            // its edge group instead of the clock list.
            if (rdoInternalClock.Checked)
            {
                base.GenerateReport(reportCollection, grpInternalClock);
            }
            else if (rdoExtClock.Checked)
            {
                base.GenerateReport(reportCollection, grpExtClkEdge);
            }

            base.GenerateReport(reportCollection, lblCountClear.Text, string.Empty, cmbConClear);

            // The TRDGRC line reads as the register-function group caption, followed by the TRDGRC
            // label in parentheses. The TRDGRD line below is built the same way.
            base.GenerateReport(reportCollection, this.grpREGFunction.Text + " (", lblTRDGRCRegFunc.Text + ")", cmbTRDGRCRegFunc);

            base.GenerateReport(reportCollection, this.grpREGFunction.Text + " (", lblTRDGRDRegFunc.Text + ")", cmbTRDGRDRegFunc);

            // interrupta is false on channel 0 with the external clock, so TRDIOA is left out of
            // the report then even when it is ticked.
            if (interrupta)
            {
                base.GenerateReport(reportCollection, this.grpInput.Text + " (", chkTRDIOAInput.Text + ")", cmbTRDIORAEdge);
            }

            if (interruptb)
            {
                base.GenerateReport(reportCollection, this.grpInput.Text + " (", chkTRDIOBInput.Text + ")", cmbTRDIORBEdge);
            }

            if (interruptc)
            {
                base.GenerateReport(reportCollection, this.grpInput.Text + " (", chkTRDIOCInput.Text + ")", cmbTRDIORCEdge);
            }

            if (interruptd)
            {
                base.GenerateReport(reportCollection, this.grpInput.Text + " (", chkTRDIODInput.Text + ")", cmbTRDIORDEdge);
            }

            // The ELC source has no edge combo, so it is reported from its checkbox alone.
            if (interruptdelc)
            {
                base.GenerateReport(reportCollection, chkElc);
            }

            // Filter lines use the same flags as the edge lines, so a filter is reported only for
            // an active input.
            if (interrupta)
            {
                base.GenerateReport(reportCollection, chkTRDIOAFilter);
            }

            if (interruptb)
            {
                base.GenerateReport(reportCollection, chkTRDIOBFilter);
            }

            if (interruptc)
            {
                base.GenerateReport(reportCollection, chkTRDIOCFilter);
            }

            if (interruptd)
            {
                base.GenerateReport(reportCollection, chkTRDIODFilter);
            }

            // The sample clock is reported only when some active input is filtered, matching when
            // SetFilterStatus enables it.
            if ((interrupta&&chkTRDIOAFilter.Checked)||(interruptb && chkTRDIOBFilter.Checked) || (interruptc && chkTRDIOCFilter.Checked) || (interruptd && chkTRDIODFilter.Checked))
            {
                // The computed sample-clock text is added after a comma, followed by the unit
                // label.
                base.GenerateReport(reportCollection, lblSampleClock.Text, string.Empty, cmbSampleClock, "," + txtSampleClock.Text, lblSmpClkUnit.Text);
            }

            if (interrupta)
            {
                base.GenerateReport(reportCollection, chkINTTRDGRA);
            }

            if (interruptb)
            {
                base.GenerateReport(reportCollection, chkINTTRDGRB);
            }

            if (interruptc)
            {
                base.GenerateReport(reportCollection, chkINTTRDGRC);
            }

            // The TRDGRD interrupt is shared by the TRDIOD pin and the ELC source, so either one
            // reports it.
            if (interruptd||interruptdelc)
            {
                base.GenerateReport(reportCollection, chkINTTRDGRD);
            }

            // Overflow is always reported, because it does not depend on an input.
            base.GenerateReport(reportCollection, chkINTOverFlow);

            // These are the same per-layout conditions as in SetInteruptStatus, so the priority is
            // reported exactly when it is editable.
            if (pincount.Equals("24") && Channel == "0")
            {
                if (PiorService.GetPiorValue(base.RelatedProject, "PIOR27")=="0")
                {
                    if ((interruptb && chkINTTRDGRB.Checked) || (interruptd && chkINTTRDGRD.Checked) || (interruptdelc && chkINTTRDGRD.Checked) || chkINTOverFlow.Checked)
                    {
                        base.GenerateReport(reportCollection, lblPriority.Text, string.Empty, cmbINTPriority);
                    }
                }
                else
                {
                    if ((interruptb && chkINTTRDGRB.Checked) || (interruptc && chkINTTRDGRC.Checked) || (interruptd && chkINTTRDGRD.Checked) || (interruptdelc && chkINTTRDGRD.Checked) || chkINTOverFlow.Checked)
                    {
                        base.GenerateReport(reportCollection, lblPriority.Text, string.Empty, cmbINTPriority);
                    }
                }
            }
            else
            {
                if ((interrupta && chkINTTRDGRA.Checked)||(interruptb && chkINTTRDGRB.Checked) || (interruptc && chkINTTRDGRC.Checked) || (interruptd && chkINTTRDGRD.Checked) || (interruptdelc && chkINTTRDGRD.Checked) || chkINTOverFlow.Checked)
                {
                    base.GenerateReport(reportCollection, lblPriority.Text, string.Empty, cmbINTPriority);
                }
            } 

            return reportCollection;
        }

        /// <summary>        
        /// Inuse interupt.
        /// </summary>        
        protected override IntCollection GetInuseExtendInt()
        {
            /* Process for inuse_int parameters */
            IntCollection intcollection = new IntCollection();
            // Registers INTTMMn and its default handler name "tmmn_interrupt" only when an active,
            // ticked source exists in this layout.
            if (pincount.Equals("24") && Channel == "0")
            {
                if (PiorService.GetPiorValue(base.RelatedProject, "PIOR27")=="0")
                {
                    if ((interruptb && chkINTTRDGRB.Checked) || (interruptd && chkINTTRDGRD.Checked) || (interruptdelc && chkINTTRDGRD.Checked) || chkINTOverFlow.Checked)
                    {
                        // The interrupt name joins "INTTMM" and Channel, so channel 1 gives
                        // "INTTMM1" with the default handler "tmm1_interrupt".
                        intcollection.Add("INTTMM" + Channel);
                        InterruptService.SetInterruptFunctionDefaultName("INTTMM" + Channel, "tmm" + Channel + "_interrupt",base.RelatedProject);
                    }
                }
                else
                {
                    if ((interruptb && chkINTTRDGRB.Checked) || (interruptc && chkINTTRDGRC.Checked) || (interruptd && chkINTTRDGRD.Checked) || (interruptdelc && chkINTTRDGRD.Checked) || chkINTOverFlow.Checked)
                    {
                        intcollection.Add("INTTMM" + Channel);
                        InterruptService.SetInterruptFunctionDefaultName("INTTMM" + Channel, "tmm" + Channel + "_interrupt",base.RelatedProject);
                    }
                }
            }
            else
            {
                if ((interrupta && chkINTTRDGRA.Checked) || (interruptb && chkINTTRDGRB.Checked) || (interruptc && chkINTTRDGRC.Checked) || (interruptd && chkINTTRDGRD.Checked) || (interruptdelc && chkINTTRDGRD.Checked) || chkINTOverFlow.Checked)
                {
                    intcollection.Add("INTTMM" + Channel);
                    InterruptService.SetInterruptFunctionDefaultName("INTTMM" + Channel, "tmm" + Channel + "_interrupt",base.RelatedProject);
                }
            }
            // The collection is empty when no source qualifies, so no interrupt is listed for the
            // channel.
            return intcollection;
        }
        /// <summary>
        /// This method return all interrupt item in property.
        /// </summary>
        protected override IntCollection GetExtendAllIntCollection()
        {
            // The full list always contains INTTMMn, whatever the settings.
            IntCollection intcollection = new IntCollection();
            // Unlike GetInuseExtendInt, this reads no setting.
            intcollection.Add("INTTMM" + Channel);
            InterruptService.SetInterruptFunctionDefaultName("INTTMM" + Channel, "tmm" + Channel + "_interrupt",base.RelatedProject);
            return intcollection;
        }

        /// <summary>        
        /// Inuse function.
        /// </summary>        
        protected override FunCollection GetInuseExtendFun()
        {
            /* Process for inuse_fun_declaration parameters */
            FunCollection funCollection = new FunCollection();
            if (pincount.Equals("24") && Channel == "0")
            {
                if (PiorService.GetPiorValue(base.RelatedProject, "PIOR27")=="0")
                {
                    if ((interruptb && chkINTTRDGRB.Checked) || (interruptd && chkINTTRDGRD.Checked) || (interruptdelc && chkINTTRDGRD.Checked) || chkINTOverFlow.Checked)
                    {
                        // The function name is the one GetInuseExtendInt registers as the default
                        // handler name, so the declarations and the interrupt entries agree.
                        funCollection.Add("tmm" + Channel + "_interrupt");
                    }
                }
                else
                {
                    if ((interruptb && chkINTTRDGRB.Checked) || (interruptc && chkINTTRDGRC.Checked) || (interruptd && chkINTTRDGRD.Checked) || (interruptdelc && chkINTTRDGRD.Checked) || chkINTOverFlow.Checked)
                    {
                        funCollection.Add("tmm" + Channel + "_interrupt");
                    }
                }
            }
            else
            {
                if ((interrupta && chkINTTRDGRA.Checked) || (interruptb && chkINTTRDGRB.Checked) || (interruptc && chkINTTRDGRC.Checked) || (interruptd && chkINTTRDGRD.Checked) || (interruptdelc && chkINTTRDGRD.Checked) || chkINTOverFlow.Checked)
                {
                    funCollection.Add("tmm" + Channel + "_interrupt");
                }
            }
            
            return funCollection;
        }

        /// <summary>
        /// Initial value array depend on user settings.
        /// </summary>
        protected override void SetExtendInfo(IDictionary<string, string> globalvars)
        {
            // trdclkused, fhoco and pincount used below are not declared in this class; they are
            // inherited members.
            base.SetExtendInfo(globalvars);
           
            if (Channel == "0")
            {
                // When TMRD1 uses the external clock, channel 0's TRDIOA is marked as a mutex
                // conflict, and TRDIOD too in the PIOR26 layout. The errors are cleared otherwise.
                if (trdclkused == "true")
                {
                    // CheckInputCore looks for this Program error on chkTRDIOAInput. Validation
                    // therefore fails while TRDIOA is checked with the internal clock outside the
                    // 24-pin channel-0 layout.
                    base.ErrorProviderManager.SetError(chkTRDIOAInput, ErrorMessageService.GetErrorMessage("FunctionMutex").Replace("xxx", chkTRDIOAInput.Text).Replace("yyy",rdoExtClock.Text).Replace("zzz", "TMRD1"), ErrorProviderType.Program);
                    if (pincount != "24" && PiorService.GetPiorValue(base.RelatedProject, "PIOR26") == "1")
                    {
                        base.ErrorProviderManager.SetError(chkTRDIODInput, ErrorMessageService.GetErrorMessage("FunctionMutex").Replace("xxx", chkTRDIODInput.Text).Replace("yyy", rdoExtClock.Text).Replace("zzz", "TMRD1"), ErrorProviderType.Program);
                    }
                }
                else
                {
                    // Clearing on every other value keeps a conflict from staying after the
                    // setting that raised it has changed.
                    base.ErrorProviderManager.SetError(chkTRDIOAInput, string.Empty, ErrorProviderType.Program);
                    if (pincount != "24" && PiorService.GetPiorValue(base.RelatedProject, "PIOR26") == "1")
                    {
                        base.ErrorProviderManager.SetError(chkTRDIODInput, string.Empty, ErrorProviderType.Program);
                    }
                }               
            }
            else if (pincount != "24" && PiorService.GetPiorValue(base.RelatedProject, "PIOR26") == "1")
            {
                // On channel 1, the external clock's error is cleared while TMCLK shares a pin
                // with channel 0's TRDIOA, or with TRDIOD in the PIOR26 layout; channel 0 reports
                // that clash.
                if (PinService.GetMutexPin("TMCLK", base.RelatedProject).ToString().Contains("TMIOA0") || PinService.GetMutexPin("TMCLK", base.RelatedProject).ToString().Contains("TMIOD0"))
                {
                    base.ErrorProviderManager.SetError(rdoExtClock, string.Empty, ErrorProviderType.Error);
                }
            }
            else if (PinService.GetMutexPin("TMCLK", base.RelatedProject).ToString().Contains("TMIOA0"))
            {
                base.ErrorProviderManager.SetError(rdoExtClock, string.Empty, ErrorProviderType.Error);                
            }
            

            // With fHOCO at 48 or 64, only fHOCO may drive the counter, and the other clocks are
            // locked with AutoCheck off. At any other value, only fHOCO is locked.
            if (fhoco == 48 || fhoco == 64)
            {
                foreach (RadioButton r in rdoclklist)
                {
                    if (r.Name != "rdofHOCO")
                    {
                        base.ErrorProviderManager.SetError(r, ErrorMessageService.GetErrorMessage("NoClock"), ErrorProviderType.Program);
                        // With AutoCheck off, a click does not check the radio, but code can still
                        // set Checked. ShowDefaultCore therefore skips these radios by their
                        // error, not by AutoCheck.
                        r.AutoCheck = false;
                    }
                }
                // rdofHOCO is also in rdoclklist, so both loops skip it by Name and it is handled
                // on its own after each loop.
                base.ErrorProviderManager.SetError(rdofHOCO, string.Empty, ErrorProviderType.Program);                
                rdofHOCO.AutoCheck = true;
            }
            else
            {
                foreach (RadioButton r in rdoclklist)
                {
                    if (r.Name != "rdofHOCO")
                    {
                        base.ErrorProviderManager.SetError(r, string.Empty, ErrorProviderType.Program);                        
                        r.AutoCheck = true;
                    }
                }
                base.ErrorProviderManager.SetError(rdofHOCO, ErrorMessageService.GetErrorMessage("ClockSourceandValue").Replace("xxx", "fIH").Replace("yyy", "48/64").Replace("zzz",lblFihsource.Text), ErrorProviderType.Program);
                rdofHOCO.AutoCheck = false;
            }

            if (Channel=="0")
            {
                // The indexer requires the "ELC_TMRD0"/"ELC_TMRD1" key to be present in
                // globalvars.
                elclinkTMRD0 = globalvars["ELC_TMRD0"];
                lblLinkElc.Visible = chkElc.Checked && elclinkTMRD0 == "false";
            }
            else
            {
                elclinkTMRD1 = globalvars["ELC_TMRD1"];
                lblLinkElc.Visible = chkElc.Checked && elclinkTMRD1 == "false";
            }

            if (pincount.Equals("24") && Channel == "0" && PiorService.GetPiorValue(base.RelatedProject, "PIOR27") == "1")
            {
                // If the TRDIOC0 pin is taken by TMIOA1, the checkbox is locked. The handler is
                // removed before it is added so repeated refreshes leave exactly one attached.
                if (PinService.GetMutexPin("P13", true, base.RelatedProject).Contains("TMIOA1"))
                {                    
                    base.ErrorProviderManager.SetError(chkTRDIOCInput, base.GetAllPinConflictString(base.GetPinMutexMessage("TMIOC0", "TMIOA1"), false), ErrorProviderType.Program);
                    chkTRDIOCInput.AutoCheck = false;
                    this.chkTRDIOCInput.MouseDown -= new System.Windows.Forms.MouseEventHandler(this.chkTRDIOCInput_MouseDown);
                    this.chkTRDIOCInput.MouseDown += new System.Windows.Forms.MouseEventHandler(this.chkTRDIOCInput_MouseDown);
                }
                else
                {
                    base.ErrorProviderManager.SetError(chkTRDIOCInput, "", ErrorProviderType.Program);
                    chkTRDIOCInput.AutoCheck = true;
                    // Removing a handler that is not attached does nothing, so repeating this
                    // removal has no effect.
                    this.chkTRDIOCInput.MouseDown -= new System.Windows.Forms.MouseEventHandler(this.chkTRDIOCInput_MouseDown);
                }
            }
            else if (!pincount.Equals("24") && Channel == "0" && PiorService.GetPiorValue(base.RelatedProject, "PIOR22") == "1")
            {
                if (PinService.GetMutexPin("P16", true, base.RelatedProject).Contains("TMIOA1"))
                {
                    base.ErrorProviderManager.SetError(chkTRDIOCInput, base.GetAllPinConflictString(base.GetPinMutexMessage("TMIOC0", "TMIOA1"), false), ErrorProviderType.Program);
                    chkTRDIOCInput.AutoCheck = false;
                    this.chkTRDIOCInput.MouseDown -= new System.Windows.Forms.MouseEventHandler(this.chkTRDIOCInput_MouseDown);
                    this.chkTRDIOCInput.MouseDown += new System.Windows.Forms.MouseEventHandler(this.chkTRDIOCInput_MouseDown);
                }
                else
                {
                    base.ErrorProviderManager.SetError(chkTRDIOCInput, "", ErrorProviderType.Program);
                    chkTRDIOCInput.AutoCheck = true;
                    this.chkTRDIOCInput.MouseDown -= new System.Windows.Forms.MouseEventHandler(this.chkTRDIOCInput_MouseDown);
                }
            }

            // Runs last so the sample-clock text uses the clock state set above.
            this.SetSampleClockStatus();
        }
        /// <summary>
        /// Update pin states from local settings.
        /// </summary>
        protected override void GetExtendInfoCore()
        {
            // A disabled or detached page must not change pin states.
            if (!Enabled||Parent==null)
            {
                return;
            }
            // Pin names join the letter with Channel, for example "TMIOA1" on channel 1. A null
            // pin state is skipped.
            PinState ps = PinService.GetPinState("TMIOA" + Channel, base.RelatedProject);
            if (ps!=null)
            {
                // When the function is not in use, the pin returns to its project default whatever
                // the checkbox says.
                if (InUse)
                {
                    // interrupta is false on channel 0 with the external clock, so TMIOA0 then
                    // goes back to its default even when ticked.
                    if (interrupta && chkTRDIOAInput.Checked)
                    {
                        ps.PinInOut = PinIO.Input;
                    }
                    else
                    {
                        ps.PinInOut = PinService.GetPinDefaultState("TMIOA" + Channel, base.RelatedProject).PinInOut;
                    }
                }
                else
                {
                    ps.PinInOut = PinService.GetPinDefaultState("TMIOA" + Channel, base.RelatedProject).PinInOut;
                }                
            }

            ps = PinService.GetPinState("TMIOB" + Channel,base.RelatedProject);
            if (ps != null)
            {
                if (InUse)
                {
                    // TMIOBn has no clock or role condition, so while the function is in use its
                    // tick alone decides.
                    if (interruptb && chkTRDIOBInput.Checked)                   
                    {
                        ps.PinInOut = PinIO.Input;
                    }
                    else
                    {
                        ps.PinInOut = PinService.GetPinDefaultState("TMIOB" + Channel, base.RelatedProject).PinInOut;
                    }
                }
                else
                {
                    ps.PinInOut = PinService.GetPinDefaultState("TMIOB" + Channel, base.RelatedProject).PinInOut;
                }                
            }

            ps = PinService.GetPinState("TMIOC" + Channel, base.RelatedProject);
            if (ps != null)
            {
                if (InUse)
                {
                    // interruptc is false while TRDGRC is a buffer, so TMIOCn returns to its
                    // default even with the box ticked.
                    if (interruptc && chkTRDIOCInput.Checked)
                    {
                        ps.PinInOut = PinIO.Input;
                    }
                    else
                    {
                        ps.PinInOut = PinService.GetPinDefaultState("TMIOC" + Channel, base.RelatedProject).PinInOut;
                    }
                }
                else
                {
                    ps.PinInOut = PinService.GetPinDefaultState("TMIOC" + Channel, base.RelatedProject).PinInOut;
                }                
            }

            ps = PinService.GetPinState("TMIOD" + Channel, base.RelatedProject);
            if (ps != null)
            {
                if (InUse)
                {
                    // Only the pin source makes TMIODn an input. Choosing the ELC source leaves
                    // the pin at its default.
                    if (interruptd && chkTRDIODInput.Checked)
                    {
                        ps.PinInOut = PinIO.Input;
                    }
                    else
                    {
                        ps.PinInOut = PinService.GetPinDefaultState("TMIOD" + Channel, base.RelatedProject).PinInOut;
                    }
                }
                else
                {
                    ps.PinInOut = PinService.GetPinDefaultState("TMIOD" + Channel, base.RelatedProject).PinInOut;
                }                
            }
        }

        /// <summary>
        /// Regist value to the reg object.
        /// </summary>
        /// <returns>register and bit datas</returns>
        protected override RegisterSetCollection GetInuseExtendReigsterSet()
        {
            RegisterSetCollection registerList = new RegisterSetCollection();
            // TRDMR and TRDPOCRn are added through the project-aware overload with value 0.
            registerList.Add("TRDMR", 0,base.RelatedProject);
            // These four bits are added as 1 whatever the settings. Per the designer strings,
            // TRDIORAn also holds A's edge in bits 0-1 and B's in bits 4-5, and TRDIORCn holds C's
            // and D's in the same way.
            registerList.Add("TRDIORA" + Channel, 2, RegisterBitValue.Bit1);
            registerList.Add("TRDIORA" + Channel, 6, RegisterBitValue.Bit1);
            registerList.Add("TRDIORC" + Channel, 2, RegisterBitValue.Bit1);
            registerList.Add("TRDIORC" + Channel, 6, RegisterBitValue.Bit1);
            registerList.Add("TRDPOCR" + Channel, 0,base.RelatedProject);
            return registerList;
        }
        #endregion
        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container first, then lets the base release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and holds data other methods depend on. Each ContentItem's Attach
        /// key is what SelectedAttach is compared with, and the register strings and tags on items
        /// and CGResource feed generation. It wires the handlers above: chkTRDIODInput, chkElc and
        /// rdoInternalClock get only CheckedChanged, while inputs A to C, the filters and the
        /// interrupt boxes also get EnabledChanged.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InputCaptureFunction));
            this.tlpTMRD = new System.Windows.Forms.TableLayoutPanel();
            this.grpCunOper = new Infragistics.Win.Misc.UltraGroupBox();
            this.cmbConClear = new ContentCombox(this.components);
            this.contentItem1 = new ContentItem();
            this.contentItem2 = new ContentItem();
            this.contentItem3 = new ContentItem();
            this.contentItem4 = new ContentItem();
            this.contentItem5 = new ContentItem();
            this.contentItem6 = new ContentItem();
            this.lblCountClear = new System.Windows.Forms.Label();
            this.grpInput = new Infragistics.Win.Misc.UltraGroupBox();
            this.lblLinkElc = new System.Windows.Forms.Label();
            this.chkElc = new System.Windows.Forms.CheckBox();
            this.chkTRDIODInput = new System.Windows.Forms.CheckBox();
            this.chkTRDIOCInput = new System.Windows.Forms.CheckBox();
            this.chkTRDIOBInput = new System.Windows.Forms.CheckBox();
            this.chkTRDIOAInput = new System.Windows.Forms.CheckBox();
            this.cmbTRDIORDEdge = new ContentCombox(this.components);
            this.contentItem20 = new ContentItem();
            this.contentItem21 = new ContentItem();
            this.contentItem22 = new ContentItem();
            this.cmbTRDIORAEdge = new ContentCombox(this.components);
            this.contentItem11 = new ContentItem();
            this.contentItem12 = new ContentItem();
            this.contentItem13 = new ContentItem();
            this.cmbTRDIORBEdge = new ContentCombox(this.components);
            this.contentItem14 = new ContentItem();
            this.contentItem15 = new ContentItem();
            this.contentItem16 = new ContentItem();
            this.cmbTRDIORCEdge = new ContentCombox(this.components);
            this.contentItem17 = new ContentItem();
            this.contentItem18 = new ContentItem();
            this.contentItem19 = new ContentItem();
            this.grpDigitalFilter = new Infragistics.Win.Misc.UltraGroupBox();
            this.txtSampleClock = new System.Windows.Forms.TextBox();
            this.lblSmpClkUnit = new System.Windows.Forms.Label();
            this.chkTRDIODFilter = new System.Windows.Forms.CheckBox();
            this.chkTRDIOCFilter = new System.Windows.Forms.CheckBox();
            this.chkTRDIOBFilter = new System.Windows.Forms.CheckBox();
            this.chkTRDIOAFilter = new System.Windows.Forms.CheckBox();
            this.cmbSampleClock = new ContentCombox(this.components);
            this.contentItem25 = new ContentItem();
            this.contentItem24 = new ContentItem();
            this.contentItem23 = new ContentItem();
            this.contentItem26 = new ContentItem();
            this.lblSampleClock = new System.Windows.Forms.Label();
            this.grpCountSource = new Infragistics.Win.Misc.UltraGroupBox();
            this.rdoInternalClock = new System.Windows.Forms.RadioButton();
            this.rdoExtClock = new System.Windows.Forms.RadioButton();
            this.grpInternalClock = new Infragistics.Win.Misc.UltraGroupBox();
            this.lblFihsource = new System.Windows.Forms.Label();
            this.rdofHOCO = new System.Windows.Forms.RadioButton();
            this.rdof32 = new System.Windows.Forms.RadioButton();
            this.rdof8 = new System.Windows.Forms.RadioButton();
            this.rdof4 = new System.Windows.Forms.RadioButton();
            this.rdof2 = new System.Windows.Forms.RadioButton();
            this.rdof1 = new System.Windows.Forms.RadioButton();
            this.grpExtClkEdge = new Infragistics.Win.Misc.UltraGroupBox();
            this.rdoBoth = new System.Windows.Forms.RadioButton();
            this.rdoFalling = new System.Windows.Forms.RadioButton();
            this.rdoRising = new System.Windows.Forms.RadioButton();
            this.grpInterrupt = new Infragistics.Win.Misc.UltraGroupBox();
            this.cmbINTPriority = new ContentCombox(this.components);
            this.contentItem27 = new ContentItem();
            this.contentItem28 = new ContentItem();
            this.contentItem29 = new ContentItem();
            this.contentItem30 = new ContentItem();
            this.chkINTOverFlow = new System.Windows.Forms.CheckBox();
            this.lblPriority = new System.Windows.Forms.Label();
            this.chkINTTRDGRD = new System.Windows.Forms.CheckBox();
            this.chkINTTRDGRC = new System.Windows.Forms.CheckBox();
            this.chkINTTRDGRB = new System.Windows.Forms.CheckBox();
            this.chkINTTRDGRA = new System.Windows.Forms.CheckBox();
            this.grpREGFunction = new Infragistics.Win.Misc.UltraGroupBox();
            this.cmbTRDGRDRegFunc = new ContentCombox(this.components);
            this.contentItem9 = new ContentItem();
            this.contentItem10 = new ContentItem();
            this.cmbTRDGRCRegFunc = new ContentCombox(this.components);
            this.contentItem7 = new ContentItem();
            this.contentItem8 = new ContentItem();
            this.lblTRDGRDRegFunc = new System.Windows.Forms.Label();
            this.lblTRDGRCRegFunc = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxManager)).BeginInit();
            this.tlpTMRD.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpCunOper)).BeginInit();
            this.grpCunOper.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbConClear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpInput)).BeginInit();
            this.grpInput.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTRDIORDEdge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTRDIORAEdge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTRDIORBEdge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTRDIORCEdge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpDigitalFilter)).BeginInit();
            this.grpDigitalFilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSampleClock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpCountSource)).BeginInit();
            this.grpCountSource.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpInternalClock)).BeginInit();
            this.grpInternalClock.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpExtClkEdge)).BeginInit();
            this.grpExtClkEdge.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpInterrupt)).BeginInit();
            this.grpInterrupt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbINTPriority)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpREGFunction)).BeginInit();
            this.grpREGFunction.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTRDGRDRegFunc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTRDGRCRegFunc)).BeginInit();
            this.SuspendLayout();
            // 
            // TextBoxManager / CGResource
            // 
            this.TextBoxManager.ContainerMacro = this;
            this.CGResource.ContainerMacro = this;
            // 
            // tlpTMRD
            // 
            resources.ApplyResources(this.tlpTMRD, "tlpTMRD");
            this.tlpTMRD.Controls.Add(this.grpCunOper, 0, 3);
            this.tlpTMRD.Controls.Add(this.grpInput, 0, 7);
            this.tlpTMRD.Controls.Add(this.grpDigitalFilter, 0, 8);
            this.tlpTMRD.Controls.Add(this.grpCountSource, 0, 0);
            this.tlpTMRD.Controls.Add(this.grpInternalClock, 0, 1);
            this.tlpTMRD.Controls.Add(this.grpExtClkEdge, 0, 2);
            this.tlpTMRD.Controls.Add(this.grpInterrupt, 0, 9);
            this.tlpTMRD.Controls.Add(this.grpREGFunction, 0, 6);
            this.tlpTMRD.Name = "tlpTMRD";
            this.CGResource.SetRegisterBitsString(this.tlpTMRD, "");
            this.CGResource.SetSettingName(this.tlpTMRD, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.tlpTMRD, "");
            // 
            // grpCunOper
            // 
            this.grpCunOper.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rectangular3D;
            this.grpCunOper.Controls.Add(this.cmbConClear);
            this.grpCunOper.Controls.Add(this.lblCountClear);
            resources.ApplyResources(this.grpCunOper, "grpCunOper");
            this.grpCunOper.Name = "grpCunOper";
            this.CGResource.SetRegisterBitsString(this.grpCunOper, "");
            this.CGResource.SetSettingName(this.grpCunOper, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.grpCunOper, "");
            // 
            // cmbConClear
            // 
            this.cmbConClear.ContainerMacro = this;
            this.cmbConClear.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbConClear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbConClear.ErrorDisplayControl = null;
            this.cmbConClear.Items.AddRange(new object[] {
            this.contentItem1,
            this.contentItem2,
            this.contentItem3,
            this.contentItem4,
            this.contentItem5,
            this.contentItem6});
            this.cmbConClear.LastItem = null;
            resources.ApplyResources(this.cmbConClear, "cmbConClear");
            this.cmbConClear.Name = "cmbConClear";
            this.cmbConClear.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbConClear, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbConClear, resources.GetString("cmbConClear.UnCheckedRegisterBitsString"));
            this.cmbConClear.SelectedIndexChanged += new System.EventHandler(this.cmbConClear_SelectedIndexChanged);
            // 
            // contentItem1
            // 
            this.contentItem1.Attach = "disable";
            this.contentItem1.AttachData = null;
            this.contentItem1.OnwerContentCombox = this.cmbConClear;
            this.contentItem1.RegisterBitsString = "Name=TRDCR#n,bit7=0,bit6=0,bit5=0";
            resources.ApplyResources(this.contentItem1, "contentItem1");
            // 
            // contentItem2
            // 
            this.contentItem2.Attach = "bytrdgra";
            this.contentItem2.AttachData = null;
            this.contentItem2.OnwerContentCombox = this.cmbConClear;
            this.contentItem2.RegisterBitsString = "Name=TRDCR#n,bit5=1,bit6=0,bit7=0";
            this.contentItem2.Tag = "TMRD_COUNTER_CLEAR=_20_TMM_COUNTER_CLEAR_TRDGRA";
            resources.ApplyResources(this.contentItem2, "contentItem2");
            // 
            // contentItem3
            // 
            this.contentItem3.Attach = "bytrdgrb";
            this.contentItem3.AttachData = null;
            this.contentItem3.OnwerContentCombox = this.cmbConClear;
            this.contentItem3.RegisterBitsString = "Name=TRDCR#n,bit5=0,bit6=1,bit7=0";
            this.contentItem3.Tag = "TMRD_COUNTER_CLEAR=_40_TMM_COUNTER_CLEAR_TRDGRB\r\n";
            resources.ApplyResources(this.contentItem3, "contentItem3");
            // 
            // contentItem4
            // 
            this.contentItem4.Attach = "synchronous";
            this.contentItem4.AttachData = null;
            this.contentItem4.OnwerContentCombox = this.cmbConClear;
            this.contentItem4.RegisterBitsString = "Name=TRDCR#n,bit5=1,bit6=1,bit7=0";
            this.contentItem4.Tag = "TRMD_SYNCHRONOUSLY=_01_TMM_SYNCHRONOUSLY";
            resources.ApplyResources(this.contentItem4, "contentItem4");
            // 
            // contentItem5
            // 
            this.contentItem5.Attach = "bytrdgrc";
            this.contentItem5.AttachData = null;
            this.contentItem5.OnwerContentCombox = this.cmbConClear;
            this.contentItem5.RegisterBitsString = "Name=TRDCR#n,bit5=1,bit6=0,bit7=1";
            this.contentItem5.Tag = "TMRD_COUNTER_CLEAR=_A0_TMM_COUNTER_CLEAR_TRDGRC";
            resources.ApplyResources(this.contentItem5, "contentItem5");
            // 
            // contentItem6
            // 
            this.contentItem6.Attach = "bytrdgrd";
            this.contentItem6.AttachData = null;
            this.contentItem6.OnwerContentCombox = this.cmbConClear;
            this.contentItem6.RegisterBitsString = "Name=TRDCR#n,bit5=0,bit6=1,bit7=1";
            this.contentItem6.Tag = "TMRD_COUNTER_CLEAR=_C0_TMM_COUNTER_CLEAR_TRDGRD";
            resources.ApplyResources(this.contentItem6, "contentItem6");
            // 
            // lblCountClear
            // 
            resources.ApplyResources(this.lblCountClear, "lblCountClear");
            this.lblCountClear.Name = "lblCountClear";
            this.CGResource.SetRegisterBitsString(this.lblCountClear, "");
            this.CGResource.SetSettingName(this.lblCountClear, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblCountClear, "");
            // 
            // grpInput
            // 
            this.grpInput.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rectangular3D;
            this.grpInput.Controls.Add(this.lblLinkElc);
            this.grpInput.Controls.Add(this.chkElc);
            this.grpInput.Controls.Add(this.chkTRDIODInput);
            this.grpInput.Controls.Add(this.chkTRDIOCInput);
            this.grpInput.Controls.Add(this.chkTRDIOBInput);
            this.grpInput.Controls.Add(this.chkTRDIOAInput);
            this.grpInput.Controls.Add(this.cmbTRDIORDEdge);
            this.grpInput.Controls.Add(this.cmbTRDIORAEdge);
            this.grpInput.Controls.Add(this.cmbTRDIORBEdge);
            this.grpInput.Controls.Add(this.cmbTRDIORCEdge);
            resources.ApplyResources(this.grpInput, "grpInput");
            this.grpInput.Name = "grpInput";
            this.CGResource.SetRegisterBitsString(this.grpInput, "");
            this.CGResource.SetSettingName(this.grpInput, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.grpInput, "");
            // 
            // lblLinkElc
            // 
            resources.ApplyResources(this.lblLinkElc, "lblLinkElc");
            this.lblLinkElc.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblLinkElc.Name = "lblLinkElc";
            this.CGResource.SetRegisterBitsString(this.lblLinkElc, "");
            this.CGResource.SetSettingName(this.lblLinkElc, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblLinkElc, "");
            // 
            // chkElc
            // 
            resources.ApplyResources(this.chkElc, "chkElc");
            this.chkElc.Name = "chkElc";
            this.CGResource.SetRegisterBitsString(this.chkElc, "");
            this.CGResource.SetSettingName(this.chkElc, "");
            this.CGResource.SetTag(this.chkElc, "TMRD_ELC_MODE");
            this.CGResource.SetUnCheckedRegisterBitsString(this.chkElc, "");
            this.chkElc.UseVisualStyleBackColor = true;
            this.chkElc.CheckedChanged += new System.EventHandler(this.chkInputmn_CheckedandEnabledChanged);
            // 
            // chkTRDIODInput
            // 
            resources.ApplyResources(this.chkTRDIODInput, "chkTRDIODInput");
            this.chkTRDIODInput.Checked = true;
            this.chkTRDIODInput.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkTRDIODInput.Name = "chkTRDIODInput";
            this.CGResource.SetPin(this.chkTRDIODInput, "TMIOD#n");
            this.CGResource.SetRegisterBitsString(this.chkTRDIODInput, "Name=IOD2,bitvalue=1");
            this.CGResource.SetSettingName(this.chkTRDIODInput, "");
            this.CGResource.SetTag(this.chkTRDIODInput, "TMRD_TRDGRD_MODE");
            this.CGResource.SetUnCheckedRegisterBitsString(this.chkTRDIODInput, "");
            this.chkTRDIODInput.UseVisualStyleBackColor = true;
            this.chkTRDIODInput.CheckedChanged += new System.EventHandler(this.chkInputmn_CheckedandEnabledChanged);
            // 
            // chkTRDIOCInput
            // 
            resources.ApplyResources(this.chkTRDIOCInput, "chkTRDIOCInput");
            this.chkTRDIOCInput.Checked = true;
            this.chkTRDIOCInput.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkTRDIOCInput.Name = "chkTRDIOCInput";
            this.CGResource.SetPin(this.chkTRDIOCInput, "TMIOC#n");
            this.CGResource.SetRegisterBitsString(this.chkTRDIOCInput, "Name=IOC2,bitvalue=1");
            this.CGResource.SetSettingName(this.chkTRDIOCInput, "");
            this.CGResource.SetTag(this.chkTRDIOCInput, "TMRD_TRDGRC_MODE");
            this.CGResource.SetUnCheckedRegisterBitsString(this.chkTRDIOCInput, "");
            this.chkTRDIOCInput.UseVisualStyleBackColor = true;
            this.chkTRDIOCInput.CheckedChanged += new System.EventHandler(this.chkInputmn_CheckedandEnabledChanged);
            this.chkTRDIOCInput.EnabledChanged += new System.EventHandler(this.chkInputmn_CheckedandEnabledChanged);
            // 
            // chkTRDIOBInput
            // 
            resources.ApplyResources(this.chkTRDIOBInput, "chkTRDIOBInput");
            this.chkTRDIOBInput.Checked = true;
            this.chkTRDIOBInput.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkTRDIOBInput.Name = "chkTRDIOBInput";
            this.CGResource.SetPin(this.chkTRDIOBInput, "TMIOB#n");
            this.CGResource.SetRegisterBitsString(this.chkTRDIOBInput, "Name=IOB2,bitvalue=1");
            this.CGResource.SetSettingName(this.chkTRDIOBInput, "");
            this.CGResource.SetTag(this.chkTRDIOBInput, "TMRD_TRDGRB_MODE");
            this.CGResource.SetUnCheckedRegisterBitsString(this.chkTRDIOBInput, "");
            this.chkTRDIOBInput.UseVisualStyleBackColor = true;
            this.chkTRDIOBInput.CheckedChanged += new System.EventHandler(this.chkInputmn_CheckedandEnabledChanged);
            this.chkTRDIOBInput.EnabledChanged += new System.EventHandler(this.chkInputmn_CheckedandEnabledChanged);
            // 
            // chkTRDIOAInput
            // 
            resources.ApplyResources(this.chkTRDIOAInput, "chkTRDIOAInput");
            this.chkTRDIOAInput.Checked = true;
            this.chkTRDIOAInput.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkTRDIOAInput.Name = "chkTRDIOAInput";
            this.CGResource.SetPin(this.chkTRDIOAInput, "TMIOA#n");
            this.CGResource.SetRegisterBitsString(this.chkTRDIOAInput, "Name=IOA2,bitvalue=1");
            this.CGResource.SetSettingName(this.chkTRDIOAInput, "");
            this.CGResource.SetTag(this.chkTRDIOAInput, "TMRD_TRDGRA_MODE");
            this.CGResource.SetUnCheckedRegisterBitsString(this.chkTRDIOAInput, "");
            this.chkTRDIOAInput.UseVisualStyleBackColor = true;
            this.chkTRDIOAInput.CheckedChanged += new System.EventHandler(this.chkInputmn_CheckedandEnabledChanged);
            this.chkTRDIOAInput.EnabledChanged += new System.EventHandler(this.chkInputmn_CheckedandEnabledChanged);
            // 
            // cmbTRDIORDEdge
            // 
            this.cmbTRDIORDEdge.ContainerMacro = this;
            this.cmbTRDIORDEdge.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbTRDIORDEdge.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTRDIORDEdge.ErrorDisplayControl = null;
            this.cmbTRDIORDEdge.Items.AddRange(new object[] {
            this.contentItem20,
            this.contentItem21,
            this.contentItem22});
            this.cmbTRDIORDEdge.LastItem = null;
            resources.ApplyResources(this.cmbTRDIORDEdge, "cmbTRDIORDEdge");
            this.cmbTRDIORDEdge.Name = "cmbTRDIORDEdge";
            this.cmbTRDIORDEdge.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbTRDIORDEdge, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbTRDIORDEdge, "Name=TRDIORC#n,bit4=0,bit5=0 | Name=TRDIORC#n,bit4=1,bit5=0 | Name=TRDIORC#n,bit4=0,bit5=1");
            // 
            // contentItem20
            // 
            this.contentItem20.Attach = "rising";
            this.contentItem20.AttachData = null;
            this.contentItem20.OnwerContentCombox = this.cmbTRDIORDEdge;
            this.contentItem20.RegisterBitsString = "Name=TRDIORC#n,bit4=0,bit5=0";
            this.contentItem20.Tag = "TMRD_TRDGRD_CAPTURE_EDGE=_00_TMM_TMGRD_CAPTURE_RISING";
            resources.ApplyResources(this.contentItem20, "contentItem20");
            // 
            // contentItem21
            // 
            this.contentItem21.Attach = "falling";
            this.contentItem21.AttachData = null;
            this.contentItem21.OnwerContentCombox = this.cmbTRDIORDEdge;
            this.contentItem21.RegisterBitsString = "Name=TRDIORC#n,bit4=1,bit5=0";
            this.contentItem21.Tag = "TMRD_TRDGRD_CAPTURE_EDGE=_10_TMM_TMGRD_CAPTURE_FALLING";
            resources.ApplyResources(this.contentItem21, "contentItem21");
            // 
            // contentItem22
            // 
            this.contentItem22.Attach = "both";
            this.contentItem22.AttachData = null;
            this.contentItem22.OnwerContentCombox = this.cmbTRDIORDEdge;
            this.contentItem22.RegisterBitsString = "Name=TRDIORC#n,bit4=0,bit5=1";
            this.contentItem22.Tag = "TMRD_TRDGRD_CAPTURE_EDGE=_20_TMM_TMGRD_CAPTURE_BOTH";
            resources.ApplyResources(this.contentItem22, "contentItem22");
            // 
            // cmbTRDIORAEdge
            // 
            this.cmbTRDIORAEdge.ContainerMacro = this;
            this.cmbTRDIORAEdge.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbTRDIORAEdge.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTRDIORAEdge.ErrorDisplayControl = null;
            this.cmbTRDIORAEdge.Items.AddRange(new object[] {
            this.contentItem11,
            this.contentItem12,
            this.contentItem13});
            this.cmbTRDIORAEdge.LastItem = null;
            resources.ApplyResources(this.cmbTRDIORAEdge, "cmbTRDIORAEdge");
            this.cmbTRDIORAEdge.Name = "cmbTRDIORAEdge";
            this.cmbTRDIORAEdge.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbTRDIORAEdge, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbTRDIORAEdge, "Name=TRDIORA#n,bit0=0,bit1=0 | Name=TRDIORA#n,bit0=1,bit1=0 | Name=TRDIORA#n,bit0=0,bit1=1");
            // 
            // contentItem11
            // 
            this.contentItem11.Attach = "rising";
            this.contentItem11.AttachData = null;
            this.contentItem11.OnwerContentCombox = this.cmbTRDIORAEdge;
            this.contentItem11.RegisterBitsString = "Name=TRDIORA#n,bit0=0,bit1=0";
            this.contentItem11.Tag = "TMRD_TRDGRA_CAPTURE_EDGE=_00_TMM_TMGRA_CAPTURE_RISING";
            resources.ApplyResources(this.contentItem11, "contentItem11");
            // 
            // contentItem12
            // 
            this.contentItem12.Attach = "falling";
            this.contentItem12.AttachData = null;
            this.contentItem12.OnwerContentCombox = this.cmbTRDIORAEdge;
            this.contentItem12.RegisterBitsString = "Name=TRDIORA#n,bit0=1,bit1=0";
            this.contentItem12.Tag = "TMRD_TRDGRA_CAPTURE_EDGE=_01_TMM_TMGRA_CAPTURE_FALLING";
            resources.ApplyResources(this.contentItem12, "contentItem12");
            // 
            // contentItem13
            // 
            this.contentItem13.Attach = "both";
            this.contentItem13.AttachData = null;
            this.contentItem13.OnwerContentCombox = this.cmbTRDIORAEdge;
            this.contentItem13.RegisterBitsString = "Name=TRDIORA#n,bit0=0,bit1=1";
            this.contentItem13.Tag = "TMRD_TRDGRA_CAPTURE_EDGE=_02_TMM_TMGRA_CAPTURE_BOTH";
            resources.ApplyResources(this.contentItem13, "contentItem13");
            // 
            // cmbTRDIORBEdge
            // 
            this.cmbTRDIORBEdge.ContainerMacro = this;
            this.cmbTRDIORBEdge.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbTRDIORBEdge.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTRDIORBEdge.ErrorDisplayControl = null;
            this.cmbTRDIORBEdge.Items.AddRange(new object[] {
            this.contentItem14,
            this.contentItem15,
            this.contentItem16});
            this.cmbTRDIORBEdge.LastItem = null;
            resources.ApplyResources(this.cmbTRDIORBEdge, "cmbTRDIORBEdge");
            this.cmbTRDIORBEdge.Name = "cmbTRDIORBEdge";
            this.cmbTRDIORBEdge.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbTRDIORBEdge, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbTRDIORBEdge, "Name=TRDIORA#n,bit4=0,bit5=0 | Name=TRDIORA#n,bit4=1,bit5=0 | Name=TRDIORA#n,bit4=0,bit5=1");
            // 
            // contentItem14
            // 
            this.contentItem14.Attach = "rising";
            this.contentItem14.AttachData = null;
            this.contentItem14.OnwerContentCombox = this.cmbTRDIORBEdge;
            this.contentItem14.RegisterBitsString = "Name=TRDIORA#n,bit4=0,bit5=0";
            this.contentItem14.Tag = "TMRD_TRDGRB_CAPTURE_EDGE=_00_TMM_TMGRB_CAPTURE_RISING";
            resources.ApplyResources(this.contentItem14, "contentItem14");
            // 
            // contentItem15
            // 
            this.contentItem15.Attach = "falling";
            this.contentItem15.AttachData = null;
            this.contentItem15.OnwerContentCombox = this.cmbTRDIORBEdge;
            this.contentItem15.RegisterBitsString = "Name=TRDIORA#n,bit4=1,bit5=0";
            this.contentItem15.Tag = "TMRD_TRDGRB_CAPTURE_EDGE=_10_TMM_TMGRB_CAPTURE_FALLING";
            resources.ApplyResources(this.contentItem15, "contentItem15");
            // 
            // contentItem16
            // 
            this.contentItem16.Attach = "both";
            this.contentItem16.AttachData = null;
            this.contentItem16.OnwerContentCombox = this.cmbTRDIORBEdge;
            this.contentItem16.RegisterBitsString = "Name=TRDIORA#n,bit4=0,bit5=1";
            this.contentItem16.Tag = "TMRD_TRDGRB_CAPTURE_EDGE=_20_TMM_TMGRB_CAPTURE_BOTH";
            resources.ApplyResources(this.contentItem16, "contentItem16");
            // 
            // cmbTRDIORCEdge
            // 
            this.cmbTRDIORCEdge.ContainerMacro = this;
            this.cmbTRDIORCEdge.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbTRDIORCEdge.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTRDIORCEdge.ErrorDisplayControl = null;
            this.cmbTRDIORCEdge.Items.AddRange(new object[] {
            this.contentItem17,
            this.contentItem18,
            this.contentItem19});
            this.cmbTRDIORCEdge.LastItem = null;
            resources.ApplyResources(this.cmbTRDIORCEdge, "cmbTRDIORCEdge");
            this.cmbTRDIORCEdge.Name = "cmbTRDIORCEdge";
            this.cmbTRDIORCEdge.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbTRDIORCEdge, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbTRDIORCEdge, "Name=TRDIORC#n,bit0=0,bit1=0 | Name=TRDIORC#n,bit0=1,bit1=0 | Name=TRDIORC#n,bit0=0,bit1=1");
            // 
            // contentItem17
            // 
            this.contentItem17.Attach = "rising";
            this.contentItem17.AttachData = null;
            this.contentItem17.OnwerContentCombox = this.cmbTRDIORCEdge;
            this.contentItem17.RegisterBitsString = "Name=TRDIORC#n,bit0=0,bit1=0";
            this.contentItem17.Tag = "TMRD_TRDGRC_CAPTURE_EDGE=_00_TMM_TMGRC_CAPTURE_RISING";
            resources.ApplyResources(this.contentItem17, "contentItem17");
            // 
            // contentItem18
            // 
            this.contentItem18.Attach = "falling";
            this.contentItem18.AttachData = null;
            this.contentItem18.OnwerContentCombox = this.cmbTRDIORCEdge;
            this.contentItem18.RegisterBitsString = "Name=TRDIORC#n,bit0=1,bit1=0";
            this.contentItem18.Tag = "TMRD_TRDGRC_CAPTURE_EDGE=_01_TMM_TMGRC_CAPTURE_FALLING";
            resources.ApplyResources(this.contentItem18, "contentItem18");
            // 
            // contentItem19
            // 
            this.contentItem19.Attach = "both";
            this.contentItem19.AttachData = null;
            this.contentItem19.OnwerContentCombox = this.cmbTRDIORCEdge;
            this.contentItem19.RegisterBitsString = "Name=TRDIORC#n,bit0=0,bit1=1";
            this.contentItem19.Tag = "TMRD_TRDGRC_CAPTURE_EDGE=_02_TMM_TMGRC_CAPTURE_BOTH";
            resources.ApplyResources(this.contentItem19, "contentItem19");
            // 
            // grpDigitalFilter
            // 
            this.grpDigitalFilter.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rectangular3D;
            this.grpDigitalFilter.Controls.Add(this.txtSampleClock);
            this.grpDigitalFilter.Controls.Add(this.lblSmpClkUnit);
            this.grpDigitalFilter.Controls.Add(this.chkTRDIODFilter);
            this.grpDigitalFilter.Controls.Add(this.chkTRDIOCFilter);
            this.grpDigitalFilter.Controls.Add(this.chkTRDIOBFilter);
            this.grpDigitalFilter.Controls.Add(this.chkTRDIOAFilter);
            this.grpDigitalFilter.Controls.Add(this.cmbSampleClock);
            this.grpDigitalFilter.Controls.Add(this.lblSampleClock);
            resources.ApplyResources(this.grpDigitalFilter, "grpDigitalFilter");
            this.grpDigitalFilter.Name = "grpDigitalFilter";
            this.CGResource.SetRegisterBitsString(this.grpDigitalFilter, "");
            this.CGResource.SetSettingName(this.grpDigitalFilter, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.grpDigitalFilter, "");
            // 
            // txtSampleClock
            // 
            resources.ApplyResources(this.txtSampleClock, "txtSampleClock");
            this.TextBoxManager.SetErrorDisplayControl(this.txtSampleClock, null);
            this.txtSampleClock.Name = "txtSampleClock";
            this.txtSampleClock.ReadOnly = true;
            this.CGResource.SetRegisterBitsString(this.txtSampleClock, "");
            this.CGResource.SetSettingName(this.txtSampleClock, "");
            this.TextBoxManager.SetTextBoxType(this.txtSampleClock, default(TextBoxType));
            this.CGResource.SetUnCheckedRegisterBitsString(this.txtSampleClock, "");
            // 
            // lblSmpClkUnit
            // 
            resources.ApplyResources(this.lblSmpClkUnit, "lblSmpClkUnit");
            this.lblSmpClkUnit.Name = "lblSmpClkUnit";
            this.CGResource.SetRegisterBitsString(this.lblSmpClkUnit, "");
            this.CGResource.SetSettingName(this.lblSmpClkUnit, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblSmpClkUnit, "");
            // 
            // chkTRDIODFilter
            // 
            resources.ApplyResources(this.chkTRDIODFilter, "chkTRDIODFilter");
            this.chkTRDIODFilter.Name = "chkTRDIODFilter";
            this.CGResource.SetRegisterBitsString(this.chkTRDIODFilter, "Name=TRDDF#n,bit3=1");
            this.CGResource.SetSettingName(this.chkTRDIODFilter, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.chkTRDIODFilter, "");
            this.chkTRDIODFilter.UseVisualStyleBackColor = true;
            this.chkTRDIODFilter.CheckedChanged += new System.EventHandler(this.ChkFilter_CheckedChanged);
            this.chkTRDIODFilter.EnabledChanged += new System.EventHandler(this.ChkFilter_CheckedChanged);
            // 
            // chkTRDIOCFilter
            // 
            resources.ApplyResources(this.chkTRDIOCFilter, "chkTRDIOCFilter");
            this.chkTRDIOCFilter.Name = "chkTRDIOCFilter";
            this.CGResource.SetRegisterBitsString(this.chkTRDIOCFilter, "Name=TRDDF#n,bit2=1");
            this.CGResource.SetSettingName(this.chkTRDIOCFilter, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.chkTRDIOCFilter, "");
            this.chkTRDIOCFilter.UseVisualStyleBackColor = true;
            this.chkTRDIOCFilter.CheckedChanged += new System.EventHandler(this.ChkFilter_CheckedChanged);
            this.chkTRDIOCFilter.EnabledChanged += new System.EventHandler(this.ChkFilter_CheckedChanged);
            // 
            // chkTRDIOBFilter
            // 
            resources.ApplyResources(this.chkTRDIOBFilter, "chkTRDIOBFilter");
            this.chkTRDIOBFilter.Name = "chkTRDIOBFilter";
            this.CGResource.SetRegisterBitsString(this.chkTRDIOBFilter, "Name=TRDDF#n,bit1=1");
            this.CGResource.SetSettingName(this.chkTRDIOBFilter, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.chkTRDIOBFilter, "");
            this.chkTRDIOBFilter.UseVisualStyleBackColor = true;
            this.chkTRDIOBFilter.CheckedChanged += new System.EventHandler(this.ChkFilter_CheckedChanged);
            this.chkTRDIOBFilter.EnabledChanged += new System.EventHandler(this.ChkFilter_CheckedChanged);
            // 
            // chkTRDIOAFilter
            // 
            resources.ApplyResources(this.chkTRDIOAFilter, "chkTRDIOAFilter");
            this.chkTRDIOAFilter.Name = "chkTRDIOAFilter";
            this.CGResource.SetRegisterBitsString(this.chkTRDIOAFilter, "Name=TRDDF#n,bit0=1");
            this.CGResource.SetSettingName(this.chkTRDIOAFilter, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.chkTRDIOAFilter, "");
            this.chkTRDIOAFilter.UseVisualStyleBackColor = true;
            this.chkTRDIOAFilter.CheckedChanged += new System.EventHandler(this.ChkFilter_CheckedChanged);
            this.chkTRDIOAFilter.EnabledChanged += new System.EventHandler(this.ChkFilter_CheckedChanged);
            // 
            // cmbSampleClock
            // 
            this.cmbSampleClock.ContainerMacro = this;
            this.cmbSampleClock.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbSampleClock.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbSampleClock, "cmbSampleClock");
            this.cmbSampleClock.ErrorDisplayControl = null;
            this.cmbSampleClock.Items.AddRange(new object[] {
            this.contentItem25,
            this.contentItem24,
            this.contentItem23,
            this.contentItem26});
            this.cmbSampleClock.LastItem = null;
            this.cmbSampleClock.Name = "cmbSampleClock";
            this.cmbSampleClock.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbSampleClock, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbSampleClock, "Name=TRDDF#n,bit6=0,bit7=0 | Name=TRDDF#n,bit6=1,bit7=0 | Name=TRDDF#n,bit6=0,bit7=1 | Name=TRDDF#n,bit6=1,bit7=1");
            this.cmbSampleClock.SelectedIndexChanged += new System.EventHandler(this.cmbSampleClock_SelectedIndexChanged);
            // 
            // contentItem25
            // 
            this.contentItem25.Attach = "32";
            this.contentItem25.AttachData = null;
            this.contentItem25.OnwerContentCombox = this.cmbSampleClock;
            this.contentItem25.RegisterBitsString = "Name=TRDDF#n,bit6=0,bit7=0";
            resources.ApplyResources(this.contentItem25, "contentItem25");
            // 
            // contentItem24
            // 
            this.contentItem24.Attach = "8";
            this.contentItem24.AttachData = null;
            this.contentItem24.OnwerContentCombox = this.cmbSampleClock;
            this.contentItem24.RegisterBitsString = "Name=TRDDF#n,bit6=1,bit7=0";
            resources.ApplyResources(this.contentItem24, "contentItem24");
            // 
            // contentItem23
            // 
            this.contentItem23.Attach = "1";
            this.contentItem23.AttachData = null;
            this.contentItem23.OnwerContentCombox = this.cmbSampleClock;
            this.contentItem23.RegisterBitsString = "Name=TRDDF#n,bit6=0,bit7=1";
            resources.ApplyResources(this.contentItem23, "contentItem23");
            // 
            // contentItem26
            // 
            this.contentItem26.Attach = "countsource";
            this.contentItem26.AttachData = null;
            this.contentItem26.OnwerContentCombox = this.cmbSampleClock;
            this.contentItem26.RegisterBitsString = "Name=TRDDF#n,bit6=1,bit7=1";
            resources.ApplyResources(this.contentItem26, "contentItem26");
            // 
            // lblSampleClock
            // 
            resources.ApplyResources(this.lblSampleClock, "lblSampleClock");
            this.lblSampleClock.Name = "lblSampleClock";
            this.CGResource.SetRegisterBitsString(this.lblSampleClock, "");
            this.CGResource.SetSettingName(this.lblSampleClock, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblSampleClock, "");
            // 
            // grpCountSource
            // 
            this.grpCountSource.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rectangular3D;
            this.grpCountSource.Controls.Add(this.rdoInternalClock);
            this.grpCountSource.Controls.Add(this.rdoExtClock);
            resources.ApplyResources(this.grpCountSource, "grpCountSource");
            this.grpCountSource.Name = "grpCountSource";
            this.CGResource.SetRegisterBitsString(this.grpCountSource, "");
            this.CGResource.SetSettingName(this.grpCountSource, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.grpCountSource, "");
            // 
            // rdoInternalClock
            // 
            resources.ApplyResources(this.rdoInternalClock, "rdoInternalClock");
            this.rdoInternalClock.Checked = true;
            this.rdoInternalClock.Name = "rdoInternalClock";
            this.CGResource.SetRegisterBitsString(this.rdoInternalClock, "");
            this.CGResource.SetSettingName(this.rdoInternalClock, "");
            this.rdoInternalClock.TabStop = true;
            this.CGResource.SetUnCheckedRegisterBitsString(this.rdoInternalClock, "");
            this.rdoInternalClock.UseVisualStyleBackColor = true;
            this.rdoInternalClock.CheckedChanged += new System.EventHandler(this.rdoClock_CheckedChanged);
            // 
            // rdoExtClock
            // 
            resources.ApplyResources(this.rdoExtClock, "rdoExtClock");
            this.rdoExtClock.Name = "rdoExtClock";
            this.CGResource.SetPin(this.rdoExtClock, "TMCLK");
            this.CGResource.SetRegisterBitsString(this.rdoExtClock, "Name=TRDCR#n,bit0=1,bit1=0,bit2=1");
            this.CGResource.SetSettingName(this.rdoExtClock, "");
            this.CGResource.SetTag(this.rdoExtClock, "TMRD_EXTERNAL_CLOCK_INPUT = _40_TMM_EXTERNAL_CLOCK_ENABLE");
            this.CGResource.SetUnCheckedRegisterBitsString(this.rdoExtClock, "");
            this.rdoExtClock.UseVisualStyleBackColor = true;
            // 
            // grpInternalClock
            // 
            this.grpInternalClock.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rectangular3D;
            this.grpInternalClock.Controls.Add(this.lblFihsource);
            this.grpInternalClock.Controls.Add(this.rdofHOCO);
            this.grpInternalClock.Controls.Add(this.rdof32);
            this.grpInternalClock.Controls.Add(this.rdof8);
            this.grpInternalClock.Controls.Add(this.rdof4);
            this.grpInternalClock.Controls.Add(this.rdof2);
            this.grpInternalClock.Controls.Add(this.rdof1);
            resources.ApplyResources(this.grpInternalClock, "grpInternalClock");
            this.grpInternalClock.Name = "grpInternalClock";
            this.CGResource.SetRegisterBitsString(this.grpInternalClock, "");
            this.CGResource.SetSettingName(this.grpInternalClock, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.grpInternalClock, "");
            // 
            // lblFihsource
            // 
            resources.ApplyResources(this.lblFihsource, "lblFihsource");
            this.lblFihsource.Name = "lblFihsource";
            this.CGResource.SetRegisterBitsString(this.lblFihsource, "");
            this.CGResource.SetSettingName(this.lblFihsource, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblFihsource, "");
            // 
            // rdofHOCO
            // 
            resources.ApplyResources(this.rdofHOCO, "rdofHOCO");
            this.rdofHOCO.Name = "rdofHOCO";
            this.CGResource.SetRegisterBitsString(this.rdofHOCO, "Name=TRDCR#n,bit0=0,bit1=1,bit2=1");
            this.CGResource.SetSettingName(this.rdofHOCO, "");
            this.rdofHOCO.TabStop = true;
            this.CGResource.SetUnCheckedRegisterBitsString(this.rdofHOCO, "");
            this.rdofHOCO.UseVisualStyleBackColor = true;
            this.rdofHOCO.CheckedChanged += new System.EventHandler(this.rdoClk_CheckedChanged);
            // 
            // rdof32
            // 
            resources.ApplyResources(this.rdof32, "rdof32");
            this.rdof32.Name = "rdof32";
            this.CGResource.SetRegisterBitsString(this.rdof32, "Name=TRDCR#n,bit0=0,bit1=0,bit2=1");
            this.CGResource.SetSettingName(this.rdof32, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.rdof32, "");
            this.rdof32.UseVisualStyleBackColor = true;
            this.rdof32.CheckedChanged += new System.EventHandler(this.rdoClk_CheckedChanged);
            // 
            // rdof8
            // 
            resources.ApplyResources(this.rdof8, "rdof8");
            this.rdof8.Name = "rdof8";
            this.CGResource.SetRegisterBitsString(this.rdof8, "Name=TRDCR#n,bit0=1,bit1=1,bit2=0");
            this.CGResource.SetSettingName(this.rdof8, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.rdof8, "");
            this.rdof8.UseVisualStyleBackColor = true;
            this.rdof8.CheckedChanged += new System.EventHandler(this.rdoClk_CheckedChanged);
            // 
            // rdof4
            // 
            resources.ApplyResources(this.rdof4, "rdof4");
            this.rdof4.Name = "rdof4";
            this.CGResource.SetRegisterBitsString(this.rdof4, "Name=TRDCR#n,bit0=0,bit1=1,bit2=0");
            this.CGResource.SetSettingName(this.rdof4, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.rdof4, "");
            this.rdof4.UseVisualStyleBackColor = true;
            this.rdof4.CheckedChanged += new System.EventHandler(this.rdoClk_CheckedChanged);
            // 
            // rdof2
            // 
            resources.ApplyResources(this.rdof2, "rdof2");
            this.rdof2.Name = "rdof2";
            this.CGResource.SetRegisterBitsString(this.rdof2, "Name=TRDCR#n,bit0=1,bit1=0,bit2=0");
            this.CGResource.SetSettingName(this.rdof2, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.rdof2, "");
            this.rdof2.UseVisualStyleBackColor = true;
            this.rdof2.CheckedChanged += new System.EventHandler(this.rdoClk_CheckedChanged);
            // 
            // rdof1
            // 
            resources.ApplyResources(this.rdof1, "rdof1");
            this.rdof1.Checked = true;
            this.rdof1.Name = "rdof1";
            this.CGResource.SetRegisterBitsString(this.rdof1, "Name=TRDCR#n,bit2=0,bit1=0,bit0=0");
            this.CGResource.SetSettingName(this.rdof1, "");
            this.rdof1.TabStop = true;
            this.CGResource.SetUnCheckedRegisterBitsString(this.rdof1, "");
            this.rdof1.UseVisualStyleBackColor = true;
            this.rdof1.CheckedChanged += new System.EventHandler(this.rdoClk_CheckedChanged);
            // 
            // grpExtClkEdge
            // 
            this.grpExtClkEdge.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rectangular3D;
            this.grpExtClkEdge.Controls.Add(this.rdoBoth);
            this.grpExtClkEdge.Controls.Add(this.rdoFalling);
            this.grpExtClkEdge.Controls.Add(this.rdoRising);
            resources.ApplyResources(this.grpExtClkEdge, "grpExtClkEdge");
            this.grpExtClkEdge.Name = "grpExtClkEdge";
            this.CGResource.SetRegisterBitsString(this.grpExtClkEdge, "");
            this.CGResource.SetSettingName(this.grpExtClkEdge, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.grpExtClkEdge, "");
            // 
            // rdoBoth
            // 
            resources.ApplyResources(this.rdoBoth, "rdoBoth");
            this.rdoBoth.Name = "rdoBoth";
            this.CGResource.SetRegisterBitsString(this.rdoBoth, "Name=TRDCR#n,bit3=0,bit4=1");
            this.CGResource.SetSettingName(this.rdoBoth, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.rdoBoth, "");
            this.rdoBoth.UseVisualStyleBackColor = true;
            // 
            // rdoFalling
            // 
            resources.ApplyResources(this.rdoFalling, "rdoFalling");
            this.rdoFalling.Name = "rdoFalling";
            this.CGResource.SetRegisterBitsString(this.rdoFalling, "Name=TRDCR#n,bit3=1,bit4=0");
            this.CGResource.SetSettingName(this.rdoFalling, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.rdoFalling, "");
            this.rdoFalling.UseVisualStyleBackColor = true;
            // 
            // rdoRising
            // 
            resources.ApplyResources(this.rdoRising, "rdoRising");
            this.rdoRising.Checked = true;
            this.rdoRising.Name = "rdoRising";
            this.CGResource.SetRegisterBitsString(this.rdoRising, "Name=TRDCR#n,bit4=0,bit3=0");
            this.CGResource.SetSettingName(this.rdoRising, "");
            this.rdoRising.TabStop = true;
            this.CGResource.SetUnCheckedRegisterBitsString(this.rdoRising, "");
            this.rdoRising.UseVisualStyleBackColor = true;
            // 
            // grpInterrupt
            // 
            this.grpInterrupt.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rectangular3D;
            this.grpInterrupt.Controls.Add(this.cmbINTPriority);
            this.grpInterrupt.Controls.Add(this.chkINTOverFlow);
            this.grpInterrupt.Controls.Add(this.lblPriority);
            this.grpInterrupt.Controls.Add(this.chkINTTRDGRD);
            this.grpInterrupt.Controls.Add(this.chkINTTRDGRC);
            this.grpInterrupt.Controls.Add(this.chkINTTRDGRB);
            this.grpInterrupt.Controls.Add(this.chkINTTRDGRA);
            resources.ApplyResources(this.grpInterrupt, "grpInterrupt");
            this.grpInterrupt.Name = "grpInterrupt";
            this.CGResource.SetRegisterBitsString(this.grpInterrupt, "");
            this.CGResource.SetSettingName(this.grpInterrupt, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.grpInterrupt, "");
            // 
            // cmbINTPriority
            // 
            this.cmbINTPriority.ContainerMacro = this;
            this.cmbINTPriority.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbINTPriority.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbINTPriority.ErrorDisplayControl = null;
            this.cmbINTPriority.Items.AddRange(new object[] {
            this.contentItem27,
            this.contentItem28,
            this.contentItem29,
            this.contentItem30});
            this.cmbINTPriority.LastItem = null;
            resources.ApplyResources(this.cmbINTPriority, "cmbINTPriority");
            this.cmbINTPriority.Name = "cmbINTPriority";
            this.cmbINTPriority.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbINTPriority, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbINTPriority, resources.GetString("cmbINTPriority.UnCheckedRegisterBitsString"));
            // 
            // contentItem27
            // 
            this.contentItem27.Attach = "high";
            this.contentItem27.AttachData = null;
            this.contentItem27.OnwerContentCombox = this.cmbINTPriority;
            this.contentItem27.RegisterBitsString = "Name=TRDPR1#n,bitvalue=0 | Name=TRDPR0#n,bitvalue=0";
            resources.ApplyResources(this.contentItem27, "contentItem27");
            // 
            // contentItem28
            // 
            this.contentItem28.Attach = "level1";
            this.contentItem28.AttachData = null;
            this.contentItem28.OnwerContentCombox = this.cmbINTPriority;
            this.contentItem28.RegisterBitsString = "Name=TRDPR1#n,bitvalue=0 | Name=TRDPR0#n,bitvalue=1";
            resources.ApplyResources(this.contentItem28, "contentItem28");
            // 
            // contentItem29
            // 
            this.contentItem29.Attach = "level2";
            this.contentItem29.AttachData = null;
            this.contentItem29.OnwerContentCombox = this.cmbINTPriority;
            this.contentItem29.RegisterBitsString = "Name=TRDPR1#n,bitvalue=1 | Name=TRDPR0#n,bitvalue=0";
            resources.ApplyResources(this.contentItem29, "contentItem29");
            // 
            // contentItem30
            // 
            this.contentItem30.Attach = "low";
            this.contentItem30.AttachData = null;
            this.contentItem30.OnwerContentCombox = this.cmbINTPriority;
            this.contentItem30.RegisterBitsString = "Name=TRDPR1#n,bitvalue=1 | Name=TRDPR0#n,bitvalue=1";
            resources.ApplyResources(this.contentItem30, "contentItem30");
            // 
            // chkINTOverFlow
            // 
            resources.ApplyResources(this.chkINTOverFlow, "chkINTOverFlow");
            this.chkINTOverFlow.Checked = true;
            this.chkINTOverFlow.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkINTOverFlow.Name = "chkINTOverFlow";
            this.CGResource.SetRegisterBitsString(this.chkINTOverFlow, "Name=TRDIER#n,bit4=1");
            this.CGResource.SetSettingName(this.chkINTOverFlow, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.chkINTOverFlow, "");
            this.chkINTOverFlow.UseVisualStyleBackColor = true;
            this.chkINTOverFlow.CheckedChanged += new System.EventHandler(this.chkINT_CheckedChanged);
            this.chkINTOverFlow.EnabledChanged += new System.EventHandler(this.chkINT_CheckedChanged);
            // 
            // lblPriority
            // 
            resources.ApplyResources(this.lblPriority, "lblPriority");
            this.lblPriority.Name = "lblPriority";
            this.CGResource.SetRegisterBitsString(this.lblPriority, "");
            this.CGResource.SetSettingName(this.lblPriority, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblPriority, "");
            // 
            // chkINTTRDGRD
            // 
            resources.ApplyResources(this.chkINTTRDGRD, "chkINTTRDGRD");
            this.chkINTTRDGRD.Checked = true;
            this.chkINTTRDGRD.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkINTTRDGRD.Name = "chkINTTRDGRD";
            this.CGResource.SetRegisterBitsString(this.chkINTTRDGRD, "Name=TRDIER#n,bit3=1");
            this.CGResource.SetSettingName(this.chkINTTRDGRD, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.chkINTTRDGRD, "");
            this.chkINTTRDGRD.UseVisualStyleBackColor = true;
            this.chkINTTRDGRD.CheckedChanged += new System.EventHandler(this.chkINT_CheckedChanged);
            this.chkINTTRDGRD.EnabledChanged += new System.EventHandler(this.chkINT_CheckedChanged);
            // 
            // chkINTTRDGRC
            // 
            resources.ApplyResources(this.chkINTTRDGRC, "chkINTTRDGRC");
            this.chkINTTRDGRC.Checked = true;
            this.chkINTTRDGRC.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkINTTRDGRC.Name = "chkINTTRDGRC";
            this.CGResource.SetRegisterBitsString(this.chkINTTRDGRC, "Name=TRDIER#n,bit2=1");
            this.CGResource.SetSettingName(this.chkINTTRDGRC, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.chkINTTRDGRC, "");
            this.chkINTTRDGRC.UseVisualStyleBackColor = true;
            this.chkINTTRDGRC.CheckedChanged += new System.EventHandler(this.chkINT_CheckedChanged);
            this.chkINTTRDGRC.EnabledChanged += new System.EventHandler(this.chkINT_CheckedChanged);
            // 
            // chkINTTRDGRB
            // 
            resources.ApplyResources(this.chkINTTRDGRB, "chkINTTRDGRB");
            this.chkINTTRDGRB.Checked = true;
            this.chkINTTRDGRB.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkINTTRDGRB.Name = "chkINTTRDGRB";
            this.CGResource.SetRegisterBitsString(this.chkINTTRDGRB, "Name=TRDIER#n,bit1=1");
            this.CGResource.SetSettingName(this.chkINTTRDGRB, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.chkINTTRDGRB, "");
            this.chkINTTRDGRB.UseVisualStyleBackColor = true;
            this.chkINTTRDGRB.CheckedChanged += new System.EventHandler(this.chkINT_CheckedChanged);
            this.chkINTTRDGRB.EnabledChanged += new System.EventHandler(this.chkINT_CheckedChanged);
            // 
            // chkINTTRDGRA
            // 
            resources.ApplyResources(this.chkINTTRDGRA, "chkINTTRDGRA");
            this.chkINTTRDGRA.Checked = true;
            this.chkINTTRDGRA.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkINTTRDGRA.Name = "chkINTTRDGRA";
            this.CGResource.SetRegisterBitsString(this.chkINTTRDGRA, "Name=TRDIER#n,bit0=1");
            this.CGResource.SetSettingName(this.chkINTTRDGRA, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.chkINTTRDGRA, "");
            this.chkINTTRDGRA.UseVisualStyleBackColor = true;
            this.chkINTTRDGRA.CheckedChanged += new System.EventHandler(this.chkINT_CheckedChanged);
            this.chkINTTRDGRA.EnabledChanged += new System.EventHandler(this.chkINT_CheckedChanged);
            // 
            // grpREGFunction
            // 
            this.grpREGFunction.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rectangular3D;
            this.grpREGFunction.Controls.Add(this.cmbTRDGRDRegFunc);
            this.grpREGFunction.Controls.Add(this.cmbTRDGRCRegFunc);
            this.grpREGFunction.Controls.Add(this.lblTRDGRDRegFunc);
            this.grpREGFunction.Controls.Add(this.lblTRDGRCRegFunc);
            resources.ApplyResources(this.grpREGFunction, "grpREGFunction");
            this.grpREGFunction.Name = "grpREGFunction";
            this.CGResource.SetRegisterBitsString(this.grpREGFunction, "");
            this.CGResource.SetSettingName(this.grpREGFunction, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.grpREGFunction, "");
            // 
            // cmbTRDGRDRegFunc
            // 
            this.cmbTRDGRDRegFunc.ContainerMacro = this;
            this.cmbTRDGRDRegFunc.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbTRDGRDRegFunc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTRDGRDRegFunc.ErrorDisplayControl = null;
            this.cmbTRDGRDRegFunc.Items.AddRange(new object[] {
            this.contentItem9,
            this.contentItem10});
            this.cmbTRDGRDRegFunc.LastItem = null;
            resources.ApplyResources(this.cmbTRDGRDRegFunc, "cmbTRDGRDRegFunc");
            this.cmbTRDGRDRegFunc.Name = "cmbTRDGRDRegFunc";
            this.cmbTRDGRDRegFunc.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbTRDGRDRegFunc, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbTRDGRDRegFunc, "Empty | Empty");
            this.cmbTRDGRDRegFunc.SelectedIndexChanged += new System.EventHandler(this.cmbTRDGRDRegFunc_SelectedIndexChanged);
            // 
            // contentItem9
            // 
            this.contentItem9.Attach = "general";
            this.contentItem9.AttachData = null;
            this.contentItem9.OnwerContentCombox = this.cmbTRDGRDRegFunc;
            resources.ApplyResources(this.contentItem9, "contentItem9");
            // 
            // contentItem10
            // 
            this.contentItem10.Attach = "buffer";
            this.contentItem10.AttachData = null;
            this.contentItem10.OnwerContentCombox = this.cmbTRDGRDRegFunc;
            resources.ApplyResources(this.contentItem10, "contentItem10");
            // 
            // cmbTRDGRCRegFunc
            // 
            this.cmbTRDGRCRegFunc.ContainerMacro = this;
            this.cmbTRDGRCRegFunc.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbTRDGRCRegFunc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTRDGRCRegFunc.ErrorDisplayControl = null;
            this.cmbTRDGRCRegFunc.Items.AddRange(new object[] {
            this.contentItem7,
            this.contentItem8});
            this.cmbTRDGRCRegFunc.LastItem = null;
            resources.ApplyResources(this.cmbTRDGRCRegFunc, "cmbTRDGRCRegFunc");
            this.cmbTRDGRCRegFunc.Name = "cmbTRDGRCRegFunc";
            this.cmbTRDGRCRegFunc.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbTRDGRCRegFunc, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbTRDGRCRegFunc, "Empty | Empty");
            this.cmbTRDGRCRegFunc.SelectedIndexChanged += new System.EventHandler(this.cmbTRDGRCRegFunc_SelectedIndexChanged);
            // 
            // contentItem7
            // 
            this.contentItem7.Attach = "general";
            this.contentItem7.AttachData = null;
            this.contentItem7.OnwerContentCombox = this.cmbTRDGRCRegFunc;
            resources.ApplyResources(this.contentItem7, "contentItem7");
            // 
            // contentItem8
            // 
            this.contentItem8.Attach = "buffer";
            this.contentItem8.AttachData = null;
            this.contentItem8.OnwerContentCombox = this.cmbTRDGRCRegFunc;
            resources.ApplyResources(this.contentItem8, "contentItem8");
            // 
            // lblTRDGRDRegFunc
            // 
            resources.ApplyResources(this.lblTRDGRDRegFunc, "lblTRDGRDRegFunc");
            this.lblTRDGRDRegFunc.Name = "lblTRDGRDRegFunc";
            this.CGResource.SetRegisterBitsString(this.lblTRDGRDRegFunc, "");
            this.CGResource.SetSettingName(this.lblTRDGRDRegFunc, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblTRDGRDRegFunc, "");
            // 
            // lblTRDGRCRegFunc
            // 
            resources.ApplyResources(this.lblTRDGRCRegFunc, "lblTRDGRCRegFunc");
            this.lblTRDGRCRegFunc.Name = "lblTRDGRCRegFunc";
            this.CGResource.SetRegisterBitsString(this.lblTRDGRCRegFunc, "");
            this.CGResource.SetSettingName(this.lblTRDGRCRegFunc, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblTRDGRCRegFunc, "");
            // 
            // InputCaptureFunction
            // 
            this.Controls.Add(this.tlpTMRD);
            this.Name = "InputCaptureFunction";
            resources.ApplyResources(this, "$this");
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxManager)).EndInit();
            this.tlpTMRD.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpCunOper)).EndInit();
            this.grpCunOper.ResumeLayout(false);
            this.grpCunOper.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbConClear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpInput)).EndInit();
            this.grpInput.ResumeLayout(false);
            this.grpInput.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTRDIORDEdge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTRDIORAEdge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTRDIORBEdge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTRDIORCEdge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpDigitalFilter)).EndInit();
            this.grpDigitalFilter.ResumeLayout(false);
            this.grpDigitalFilter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSampleClock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpCountSource)).EndInit();
            this.grpCountSource.ResumeLayout(false);
            this.grpCountSource.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpInternalClock)).EndInit();
            this.grpInternalClock.ResumeLayout(false);
            this.grpInternalClock.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpExtClkEdge)).EndInit();
            this.grpExtClkEdge.ResumeLayout(false);
            this.grpExtClkEdge.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpInterrupt)).EndInit();
            this.grpInterrupt.ResumeLayout(false);
            this.grpInterrupt.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbINTPriority)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpREGFunction)).EndInit();
            this.grpREGFunction.ResumeLayout(false);
            this.grpREGFunction.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTRDGRDRegFunc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTRDGRCRegFunc)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Owns the ContentCombox controls created with it, and Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The only count-source radio wired to rdoClock_CheckedChanged.
        /// </summary>
        private System.Windows.Forms.RadioButton rdoInternalClock;
        private System.Windows.Forms.RadioButton rdoExtClock;
        /// <summary>
        /// The six clock radios make up rdoclklist. GetClockFromRdo maps them by caption, and
        /// CGResource gives each its TRDCR bits.
        /// </summary>
        private System.Windows.Forms.RadioButton rdof32;
        private System.Windows.Forms.RadioButton rdof8;
        private System.Windows.Forms.RadioButton rdof4;
        private System.Windows.Forms.RadioButton rdof2;
        private System.Windows.Forms.RadioButton rdof1;
        /// <summary>
        /// When fHOCO is 48 or 64, rdofHOCO is the only clock radio left selectable. At any other
        /// value it is the only one locked.
        /// </summary>
        private System.Windows.Forms.RadioButton rdofHOCO;
        /// <summary>
        /// Attach keys in list order: "disable", "bytrdgra", "bytrdgrb", "synchronous", "bytrdgrc",
        /// "bytrdgrd".
        /// </summary>
        private ContentCombox cmbConClear;
        private System.Windows.Forms.RadioButton rdoBoth;
        private System.Windows.Forms.RadioButton rdoFalling;
        private System.Windows.Forms.RadioButton rdoRising;
        /// <summary>
        /// Both role combos hold "general" and "buffer". Only "general" lets the matching input
        /// capture.
        /// </summary>
        private ContentCombox cmbTRDGRCRegFunc;
        private ContentCombox cmbTRDGRDRegFunc;
        private ContentCombox cmbTRDIORAEdge;
        private ContentCombox cmbTRDIORDEdge;
        private ContentCombox cmbTRDIORCEdge;
        private ContentCombox cmbTRDIORBEdge;
        /// <summary>
        /// TRDIOD and chkElc feed the same TRDGRD capture and interrupt, and each is disabled while
        /// the other is ticked.
        /// </summary>
        private System.Windows.Forms.CheckBox chkTRDIODInput;
        private System.Windows.Forms.CheckBox chkTRDIOCInput;
        private System.Windows.Forms.CheckBox chkTRDIOBInput;
        private System.Windows.Forms.CheckBox chkTRDIOAInput;
        private System.Windows.Forms.CheckBox chkElc;
        private System.Windows.Forms.CheckBox chkTRDIODFilter;
        private System.Windows.Forms.CheckBox chkTRDIOCFilter;
        private System.Windows.Forms.CheckBox chkTRDIOBFilter;
        private System.Windows.Forms.CheckBox chkTRDIOAFilter;
        /// <summary>
        /// Attach keys are "32", "8", "1" and "countsource". SetSampleClockStatus parses every key
        /// except "countsource" as a number, so a new item needs a numeric key.
        /// </summary>
        private ContentCombox cmbSampleClock;
        private System.Windows.Forms.CheckBox chkINTOverFlow;
        private System.Windows.Forms.CheckBox chkINTTRDGRD;
        private System.Windows.Forms.CheckBox chkINTTRDGRC;
        private System.Windows.Forms.CheckBox chkINTTRDGRB;
        private System.Windows.Forms.CheckBox chkINTTRDGRA;
        /// <summary>
        /// Items in order: "high", "level1", "level2", "low".
        /// </summary>
        private ContentCombox cmbINTPriority;
        private System.Windows.Forms.TableLayoutPanel tlpTMRD;
        private Infragistics.Win.Misc.UltraGroupBox grpInternalClock;
        private Infragistics.Win.Misc.UltraGroupBox grpExtClkEdge;
        private Infragistics.Win.Misc.UltraGroupBox grpREGFunction;
        private Infragistics.Win.Misc.UltraGroupBox grpInput;
        private Infragistics.Win.Misc.UltraGroupBox grpInterrupt;
        private System.Windows.Forms.Label lblPriority;
        private System.Windows.Forms.Label lblTRDGRDRegFunc;
        private System.Windows.Forms.Label lblTRDGRCRegFunc;
        private Infragistics.Win.Misc.UltraGroupBox grpCountSource;
        private Infragistics.Win.Misc.UltraGroupBox grpDigitalFilter;
        private System.Windows.Forms.Label lblSampleClock;
        private System.Windows.Forms.Label lblSmpClkUnit;
        /// <summary>
        /// Shown only while the ELC source is ticked and the channel's ELC link flag is "false".
        /// </summary>
        private System.Windows.Forms.Label lblLinkElc;
        private Infragistics.Win.Misc.UltraGroupBox grpCunOper;
        private System.Windows.Forms.Label lblCountClear;
        private ContentItem contentItem1;
        private ContentItem contentItem2;
        private ContentItem contentItem3;
        private ContentItem contentItem4;
        private ContentItem contentItem5;
        private ContentItem contentItem6;
        private ContentItem contentItem9;
        private ContentItem contentItem10;
        private ContentItem contentItem7;
        private ContentItem contentItem8;
        private ContentItem contentItem20;
        private ContentItem contentItem21;
        private ContentItem contentItem22;
        private ContentItem contentItem11;
        private ContentItem contentItem12;
        private ContentItem contentItem13;
        private ContentItem contentItem14;
        private ContentItem contentItem15;
        private ContentItem contentItem16;
        private ContentItem contentItem17;
        private ContentItem contentItem18;
        private ContentItem contentItem19;
        /// <summary>
        /// Read-only, and SetSampleClockStatus is its only writer.
        /// </summary>
        private System.Windows.Forms.TextBox txtSampleClock;
        private ContentItem contentItem23;
        private ContentItem contentItem24;
        private ContentItem contentItem25;
        private ContentItem contentItem26;
        private ContentItem contentItem27;
        private ContentItem contentItem28;
        private ContentItem contentItem29;
        private ContentItem contentItem30;
        /// <summary>
        /// Its text is inserted into the fHOCO frequency message.
        /// </summary>
        private System.Windows.Forms.Label lblFihsource;

        #endregion
    }
}
