/*
 * Backs a settings panel for one timer function: the designer part links each checkbox, radio
 * button and combo box to register bit strings and pins, and this code sets defaults, keeps the
 * controls' enabled state consistent, and turns the current selections into tags, interrupts,
 * report lines, register values and pin directions. Two flags, interrupta and interruptb, mirror
 * whether compare channels A and B are enabled and gate nearly every output. A single condition
 * recurs in several methods and must be kept identical in all of them: channel A enabled with its
 * interrupt checked, or channel B enabled with its interrupt checked, or the overflow interrupt
 * checked.
 */
namespace CaltaTor.TorroVio.CodeGenerator.Devices.DeviceRL78G1F
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;
    using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents;
    using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

    /// <summary>
    /// tmrg component setting dialog
    /// </summary>
    public partial class TmrgOutput : TmrgFun
    {
        /// <summary>
        /// Mirror chkTRGGRACount and chkTRGGRBCount; only chkTRGGRmnCount_CheckedandEnabledChanged
        /// updates them. They start true because the designer sets both checkboxes checked, and
        /// that handler does not run until a checkbox actually changes state.
        /// </summary>
        private bool interrupta = true;
        private bool interruptb = true;

        /// <summary>
        /// InitializeComponent must run first because the list below references controls it
        /// creates. The list holds the auto radio and the five divided-clock radios, but neither
        /// rdoInterClk nor rdoExtClk.
        /// </summary>
        public TmrgOutput(string function)
        {
            this.InitializeComponent();
            this.MacroType = function;
            this.rdoclklist = new List<RadioButton> { this.rdoAuto, this.rdoCLK0, this.rdoCLK1, this.rdoCLK2, this.rdoCLK3, this.rdoCLK4 };
        }

        /// <summary>
        /// Restores every control to its default. Setting rdoInterClk raises
        /// rdoClock_CheckedChanged only if its state actually changes.
        /// </summary>
        protected override void ShowDefaultCore()
        {
            this.rdoInterClk.Checked = true;
            // Picks the first visible clock pin. If no pin is visible, the pin selection is left
            // unchanged.
            foreach (ContentItem item in this.cmbClockPin.AllContentItems)
            {
                if (item.Visible)
                {
                    this.cmbClockPin.SelectedAttach = item.Attach;
                    break;
                }
            }

            // The unit lists are refreshed before SelectedIndex is set below, so that index refers
            // to the refreshed item list.
            this.cmbTRGGRAUnit.RefreshContentItems(false);
            this.cmbTRGGRBUnit.RefreshContentItems(false);

            this.rdoAuto.Checked = true;
            this.rdoExtClkRising.Checked = true;

            this.cmbConClear.SelectedAttach = "disable";
            this.cmbTRGGRCRegFunc.SelectedAttach = "general";
            this.cmbTRGGRDRegFunc.SelectedAttach = "general";

            this.chkTRGGRACount.Checked = true;
            this.txtTRGGRACount.Text = "100";
            // Index 1 is the second unit item, which the designer attaches as "us", so the default
            // compare value is 100 us.
            this.cmbTRGGRAUnit.SelectedIndex = 1;

            this.chkTRGGRBCount.Checked = true;
            this.txtTRGGRBCount.Text = "100";
            this.cmbTRGGRBUnit.SelectedIndex = 1;

            // The output is re-checked only when no error is recorded on the checkbox. This leaves
            // an output that has a recorded error unchecked.
            if (string.IsNullOrEmpty(this.ErrorProviderManager.GetError(this.chkOutputA)))
            {
                this.chkOutputA.Checked = true;
            }

            this.cmbInitOutputLevelA.SelectedAttach = "lowlevel";

            if (string.IsNullOrEmpty(this.ErrorProviderManager.GetError(this.chkOutputB)))
            {
                this.chkOutputB.Checked = true;
            }
            
            this.cmbInitOutputLevelB.SelectedAttach = "lowlevel";
            
            this.chkINTTRGGRA.Checked = true;
            this.chkINTTRGGRB.Checked = true;
            this.chkIntOverflow.Checked = true;
            // Index 3 is the fourth priority item, attached as "low", which writes TRGPR1=1 and
            // TRGPR0=1.
            this.cmbINTPriority.SelectedIndex = 3;
        }

        protected override TagCollection GetInuseExtendTag()
        {
            TagCollection tagCol = new TagCollection();
            // A channel's interrupt counts only while its compare channel is enabled; the overflow
            // interrupt counts on its own.
            if ((interrupta && chkINTTRGGRA.Checked) || (interruptb && chkINTTRGGRB.Checked) || chkIntOverflow.Checked)
            {
                tagCol.Add("TMRG_INT", null);
            }

            return tagCol;
        }
               
        /// <summary>
        /// Builds the report in display order: clock, counter clear, register functions, compare
        /// values, outputs, then interrupts. Entries for channel A or B are skipped while that
        /// channel's compare checkbox is off.
        /// </summary>
        protected override ReportInfoCollection GetReportCore()
        {
            ReportInfoCollection reportInfoCollection = new ReportInfoCollection();
            
            // Select clock
            GenerateReport(reportInfoCollection, this.grpClkSelect);
            // Only the branch for the selected clock source is reported. With internal clock, the
            // divided-clock group is reported; with external clock, the chosen pin and the edge
            // group are reported.
            if (this.rdoInterClk.Checked)
            {
                GenerateReport(reportInfoCollection, this.grpInterClk);
            }
            else if (this.rdoExtClk.Checked)
            {
                GenerateReport(reportInfoCollection, this.rdoExtClk.Text, string.Empty, this.cmbClockPin, string.Empty, string.Empty);
                GenerateReport(reportInfoCollection, this.grpExtClk);
            }

            // Counter Clear
            GenerateReport(reportInfoCollection, this.grpClearSource.Text + " (", this.lblCounterClear.Text + ")", this.cmbConClear, string.Empty, string.Empty);

            // Regesiter Function
            GenerateReport(reportInfoCollection, this.grpRegFunction.Text + " (", this.lblTRGGRCRegFunc.Text + ")", this.cmbTRGGRCRegFunc, string.Empty, string.Empty);

            GenerateReport(reportInfoCollection, this.grpRegFunction.Text + " (", this.lblTRGGRDRegFunc.Text + ")", this.cmbTRGGRDRegFunc, string.Empty, string.Empty);

            // Compare value
            if (interrupta)
            {
                // Compare entries include the text of the selected unit item and, after a space,
                // the text of the actual-value label.
                GenerateReport(reportInfoCollection, this.grpCompareValue.Text + " (", this.chkTRGGRACount.Text + ")", this.txtTRGGRACount,
                           this.cmbTRGGRAUnit.SelectedItem.ToString(), " " + this.lblTRGIORAActualValue.Text);
            }

            if (interruptb)
            {
                GenerateReport(reportInfoCollection, this.grpCompareValue.Text + " (", this.chkTRGGRBCount.Text + ")", this.txtTRGGRBCount,
                           this.cmbTRGGRBUnit.SelectedItem.ToString(), " " + this.lblTRGIORBActualValue.Text);
            }

            // Output pin
            if (interrupta && this.chkOutputA.Checked)
            {
                // An output level is reported only when both its channel and its output checkbox
                // are on, the same rule GetExtendInfoCore uses for pin direction.
                GenerateReport(reportInfoCollection, this.grpOutput.Text + " (", this.chkOutputA.Text + ")", this.cmbInitOutputLevelA, string.Empty, string.Empty);
            }

            if (interruptb && this.chkOutputB.Checked)
            {
                GenerateReport(reportInfoCollection, this.grpOutput.Text + " (", this.chkOutputB.Text + ")", this.cmbInitOutputLevelB, string.Empty, string.Empty);
            }

            // Interrupt
            if (interrupta)
            {
                GenerateReport(reportInfoCollection, this.chkINTTRGGRA);
            }

            if (interruptb)
            {
                GenerateReport(reportInfoCollection, this.chkINTTRGGRB);
            }

            GenerateReport(reportInfoCollection, this.chkIntOverflow);
            // The priority is reported only while at least one interrupt source is active,
            // matching the rule that enables the priority combo.
            if ((interrupta && chkINTTRGGRA.Checked) || (interruptb && chkINTTRGGRB.Checked) || chkIntOverflow.Checked)
            {
                GenerateReport(reportInfoCollection, this.lblINTPriority.Text, string.Empty, this.cmbINTPriority, string.Empty, string.Empty);
            }
            
            return reportInfoCollection;
        }

        /// <summary>
        /// Registers INTTRG under the same condition as the tag. It also sets the default handler
        /// name, which must match the name GetInuseExtendFun returns.
        /// </summary>
        protected override IntCollection GetInuseExtendInt()
        {
            IntCollection intCol = new IntCollection();
            if ((interrupta && chkINTTRGGRA.Checked) || (interruptb && chkINTTRGGRB.Checked) || chkIntOverflow.Checked)
            {
                intCol.Add("INTTRG");
                InterruptService.SetInterruptFunctionDefaultName("INTTRG", "tmb0_interrupt", this.RelatedProject);
            }
            return intCol;
        }

        /// <summary>
        /// Lists INTTRG regardless of any checkbox, unlike GetInuseExtendInt.
        /// </summary>
        protected override IntCollection GetExtendAllIntCollection()
        {
            IntCollection intCol = new IntCollection();
            intCol.Add("INTTRG");
            return intCol;
        }

        protected override FunCollection GetInuseExtendFun()
        {
            FunCollection funcName = new FunCollection();
            if ((interrupta && chkINTTRGGRA.Checked) || (interruptb && chkINTTRGGRB.Checked) || chkIntOverflow.Checked)
            {
                funcName.Add("tmb0_interrupt");
            }

            return funcName;
        }

        /// <summary>
        /// Calls the base implementation first, then checks whether both external clock pins carry
        /// the PinMutex flag. The bitwise test is true only when that flag is set, whatever other
        /// flags are also set.
        /// </summary>
        protected override void SetExtendInfo(IDictionary<string, string> globalvars)
        {
            base.SetExtendInfo(globalvars);
         
            // Clock 
            ContentItem zeroClockPin = this.cmbClockPin.GetItem("TBCLK0");
            ContentItem oneClockPin = this.cmbClockPin.GetItem("TBCLK1");
            if ((zeroClockPin.MutexType & MutexType.PinMutex) == MutexType.PinMutex &&
                (oneClockPin.MutexType & MutexType.PinMutex) == MutexType.PinMutex)
            {
                // With both pins taken, the combo's error is cleared, the first pin is selected,
                // and the conflict is reported on rdoExtClk, naming both pins.
                this.ErrorProviderManager.SetError(this.cmbClockPin, string.Empty, ErrorProviderType.None);
                this.cmbClockPin.SelectedIndex = 0;
                this.SetControlPinConflict(this.rdoExtClk, "TBCLK0,TBCLK1");
            }
            else
            {
                this.SetControlPinConflict(this.rdoExtClk, string.Empty);
            }

            ((TimerComponent)this.FreeRunningTimerComponent).RefreshUI(false);
        }
        
        /// <summary>
        /// Sets the direction of the two output pins. This runs only while the panel is enabled and
        /// attached to a parent.
        /// </summary>
        protected override void GetExtendInfoCore()
        {
            // Per request of UI group, when this function is not checked by user
            // change IO to input mode(same as default state)
            if (!this.Enabled || this.Parent == null)
            {
                return;
            }
            
            PinState timerIO0State = PinService.GetPinState("TBIO0", this.RelatedProject);
            // A pin with no state is skipped. Otherwise the pin becomes an output only when the
            // function is in use, its channel is enabled, and its output is checked; in every
            // other case it falls back to its default direction.
            if (timerIO0State != null)
            {
                if (this.InUse)
                {
                    if (this.interrupta && this.chkOutputA.Checked)
                    {
                        timerIO0State.PinInOut = PinIO.Output;
                    }
                    else
                    {
                        timerIO0State.PinInOut = PinService.GetPinDefaultState("TBIO0", this.RelatedProject).PinInOut;
                    }
                }
                else
                {
                    timerIO0State.PinInOut = PinService.GetPinDefaultState("TBIO0", this.RelatedProject).PinInOut;
                }
            }

            PinState timerIO1State = PinService.GetPinState("TBIO1", this.RelatedProject);
            if (timerIO1State != null)
            {
                if (this.InUse)
                {
                    if (this.interruptb && this.chkOutputB.Checked)
                    {
                        timerIO1State.PinInOut = PinIO.Output;
                    }
                    else
                    {
                        timerIO1State.PinInOut = PinService.GetPinDefaultState("TBIO1", this.RelatedProject).PinInOut;
                    }
                }
                else
                {
                    timerIO1State.PinInOut = PinService.GetPinDefaultState("TBIO1", this.RelatedProject).PinInOut;
                }
            }
        }

        /// <summary>
        /// Get other Reigsters' value which are related this function.
        /// </summary>
        /// <returns>The RegisterValueCollection object which contains other Reigsters' value.</returns>
        protected override RegisterSetCollection GetInuseExtendReigsterSet()
        {
            RegisterSetCollection extendcollection = new RegisterSetCollection();

            // TRGCNTC is always set to 0, whatever the selections.
            extendcollection.Add("TRGCNTC", 0, this.RelatedProject);

            // Clock divider bits are added only for the internal clock, taken from the register
            // bits attached to the component's RealClockControl. If that control is null, no clock
            // bits are added here.
            if (this.rdoInterClk.Checked  && ((TimerComponent)this.FreeRunningTimerComponent).RealClockControl != null)
            {
                extendcollection.AddRange(CGResource.GetRegisterBits(((TimerComponent)this.FreeRunningTimerComponent).RealClockControl));
            }

            // Compare Value
            if (interrupta && this.chkTRGGRACount.Checked)
            {
                // The computed register value is used only when the text box has no range error
                // and the unit has no time error. Otherwise 65535 is written, the MaxRegisterValue
                // the designer gives the compare providers.
                if (string.IsNullOrEmpty(this.ErrorProviderManager.GetError(this.txtTRGGRACount, ErrorProviderType.RegisterRangeError))
                    && string.IsNullOrEmpty(this.ErrorProviderManager.GetError(this.cmbTRGGRAUnit, ErrorProviderType.UnitTimeError)))
                {
                    extendcollection.Add("TRGGRA", ((TimerComponent)this.FreeRunningTimerComponent).GetRegisterValue(this.txtTRGGRACount), this.RelatedProject);
                    // In buffer mode, the buffer register receives the same value as its compare
                    // register. For example, TRGGRC gets whatever TRGGRA gets.
                    if(cmbTRGGRCRegFunc.SelectedAttach.ToString().Contains("buffer"))
                        extendcollection.Add("TRGGRC", ((TimerComponent)this.FreeRunningTimerComponent).GetRegisterValue(this.txtTRGGRACount), this.RelatedProject);
                }
                else
                {
                    extendcollection.Add("TRGGRA", 65535, this.RelatedProject);
                    if (cmbTRGGRCRegFunc.SelectedAttach.ToString().Contains("buffer"))
                        extendcollection.Add("TRGGRC", 65535, this.RelatedProject);
                }
            }

            if (interruptb && this.chkTRGGRBCount.Checked)
            {
                if (string.IsNullOrEmpty(this.ErrorProviderManager.GetError(this.txtTRGGRBCount, ErrorProviderType.RegisterRangeError))
                    && string.IsNullOrEmpty(this.ErrorProviderManager.GetError(this.cmbTRGGRBUnit, ErrorProviderType.UnitTimeError)))
                {
                    extendcollection.Add("TRGGRB", ((TimerComponent)this.FreeRunningTimerComponent).GetRegisterValue(this.txtTRGGRBCount), this.RelatedProject);
                    if (cmbTRGGRDRegFunc.SelectedAttach.ToString().Contains("buffer"))
                        extendcollection.Add("TRGGRD", ((TimerComponent)this.FreeRunningTimerComponent).GetRegisterValue(this.txtTRGGRBCount), this.RelatedProject);
                }
                else
                {
                    extendcollection.Add("TRGGRB", 65535, this.RelatedProject);
                    if (cmbTRGGRDRegFunc.SelectedAttach.ToString().Contains("buffer"))
                        extendcollection.Add("TRGGRD", 65535, this.RelatedProject);
                }
            }
            return extendcollection;
        }
        
        /// <summary>
        /// Enables the priority combo and its label together, using the same interrupt condition as
        /// the tag and interrupt lists.
        /// </summary>
        private void SetInteruptStatus()
        {
            this.cmbINTPriority.Enabled = this.lblINTPriority.Enabled = (interrupta && this.chkINTTRGGRA.Checked) || (interruptb && this.chkINTTRGGRB.Checked) || this.chkIntOverflow.Checked;
        }

        /// <summary>
        /// Wired only to rdoInterClk. Because rdoInterClk and rdoExtClk share a group box,
        /// selecting external clock unchecks rdoInterClk and raises this handler as well, so both
        /// directions are handled here.
        /// </summary>
        private void rdoClock_CheckedChanged(object sender, EventArgs e)
        {
            this.cmbClockPin.Enabled = !this.rdoInterClk.Checked;
            this.grpInterClk.Enabled = this.rdoInterClk.Checked;
            this.grpExtClk.Enabled = !this.rdoInterClk.Checked;
        }

        /// <summary>
        /// Wired to both CheckedChanged and EnabledChanged of the output checkboxes. The
        /// initial-level combo is enabled only when both the channel's compare checkbox and its
        /// output checkbox are checked.
        /// </summary>
        private void chkOutputmn_CheckedandEnabledChanged(object sender, EventArgs e)
        {
            CheckBox chk = sender as CheckBox;
            if (chk != null)
            {
                // Dispatches on the control's Name string, so renaming a checkbox without updating
                // these cases silently disables the update.
                switch (chk.Name)
                {
                    case "chkOutputA":
                        this.cmbInitOutputLevelA.Enabled = this.chkTRGGRACount.Checked && this.chkOutputA.Checked;
                        break;
                    case "chkOutputB":
                        this.cmbInitOutputLevelB.Enabled = this.chkTRGGRBCount.Checked && this.chkOutputB.Checked;
                        break;
                }
            }
        }

        /// <summary>
        /// Wired only to CheckedChanged of the compare checkboxes. Turning a channel off disables
        /// its output, interrupt, unit and text box, hides its actual-value label, and clears its
        /// flag.
        /// </summary>
        private void chkTRGGRmnCount_CheckedandEnabledChanged(object sender, EventArgs e)
        {
            CheckBox chk = sender as CheckBox;
            if (chk != null)
            {
                switch (chk.Name)
                {
                    case "chkTRGGRACount":
                        // Changing chkOutputA.Enabled raises its EnabledChanged event, which
                        // recomputes the initial-level combo for channel A.
                        this.chkOutputA.Enabled = this.chkINTTRGGRA.Enabled = this.lblTRGIORAActualValue.Visible = this.cmbTRGGRAUnit.Enabled = this.txtTRGGRACount.Enabled = this.chkTRGGRACount.Checked;
                        this.interrupta = this.chkTRGGRACount.Checked;
                        break;
                    case "chkTRGGRBCount":
                        this.chkOutputB.Enabled = this.chkINTTRGGRB.Enabled = this.lblTRGIORBActualValue.Visible = this.cmbTRGGRBUnit.Enabled = this.txtTRGGRBCount.Enabled = this.chkTRGGRBCount.Checked;
                        this.interruptb = this.chkTRGGRBCount.Checked;
                        break;
                }
            }

            // Runs after the flag update so the priority combo sees the new channel state.
            this.SetInteruptStatus();
        }

        /// <summary>
        /// Shared by all three interrupt checkboxes, so the priority combo tracks any change among
        /// them.
        /// </summary>
        private void chkINT_CheckedChanged(object sender, EventArgs e)
        {
            this.SetInteruptStatus();
        }
    }
}
