/*
 * Handles the PWM3 settings form's cutoff-source and release-mode controls, and converts timer
 * inputs between their entered unit (clock counts, ratio, percent or time) and register counts.
 * The two event handlers enable and disable controls from the radio buttons and combo boxes, and
 * read the link flags intp0linkTMRD, comp0TMRD and elclinkTMRD0 to decide which warning labels to
 * show. GetRegisterValule turns a validated input into a register count, and GetActualValule
 * converts the count back through the propertys' RegiterValueCalculator. GetMinInput and
 * GetMaxInput bound the input from the period and master elements' register values. Whether the
 * input's first control is named "txtDelay" selects the delay formulas in both.
 */
using System;
using System.Windows.Forms;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;
using System.Linq;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents;

namespace CaltaTor.TorroVio.CodeGenerator.Devices.DeviceRL78G1F
{
    public partial class PWM3 : FunctionBase, IInputRangeCalculator, ICustomCondition, IActualValueCalculator, IRegiterValueCalculator
    {
        #region Events Handle
        /// <summary>
        /// handle checked change
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rdoPWMOPSource_CheckedChanged(object sender, EventArgs e)
        {
            // With no cutoff source selected, every cutoff-related control is disabled and all
            // three warning labels are hidden; the early return skips the logic below, which
            // assumes a source is chosen.
            if (this.rdoNOcutoff.Checked == true)
            {

                this.lbledge.Enabled =
                    this.cmbedge.Enabled =
                    this.lblReleaseMode.Enabled =
                    this.cmbReleaseMode.Enabled =
                    this.lblSoftwareReleaseTiming.Enabled =
                    this.cmbSoftwareReleaseTiming.Enabled =
                    this.chkhazard.Enabled =
                    this.lblTRDIOA0.Enabled =
                    this.cmbTRDIOA0.Enabled = lblTRDIOB0.Enabled = cmbTRDIOB0.Enabled = false;
                lblIntp0.Visible = lblCOMP0.Visible = lblElc.Visible = false;
                return;
            }

            this.lblReleaseMode.Enabled =
                this.cmbReleaseMode.Enabled =
                this.chkhazard.Enabled =
                this.lblTRDIOA0.Enabled =
                this.cmbTRDIOA0.Enabled = lblTRDIOB0.Enabled = cmbTRDIOB0.Enabled = true;
            // With ELC as the source, "hardware" is the release-mode item passed to
            // SetItemInVisible; the other sources pass string.Empty instead.
            if (rdoELC.Checked == true)
            {
                this.cmbReleaseMode.SetItemInVisible(new object[] { "hardware" });
            }
            else
            {
                this.cmbReleaseMode.SetItemInVisible(new object[] { string.Empty });
            }

            // This runs after the item visibility change, so it reads whichever release mode is
            // selected afterwards; timing is enabled only for "software".
            this.lblSoftwareReleaseTiming.Enabled =
                this.cmbSoftwareReleaseTiming.Enabled = this.cmbReleaseMode.SelectedAttach.ToString() == "software";

            // The edge selector is disabled only when ELC is checked and neither COMP0 nor INTP0
            // is.
            this.lbledge.Enabled =
                this.cmbedge.Enabled = (rdoCOMP0.Checked || rdoINTP0.Checked || !rdoELC.Checked);
            // Each warning label shows only for its own checked source, and only when that
            // source's link flag is known and false; a null nullable flag keeps the label hidden,
            // and the ELC flag is a string compared with "false".
            lblIntp0.Visible = rdoINTP0.Checked && intp0linkTMRD.HasValue && !intp0linkTMRD.Value;
            lblCOMP0.Visible = rdoCOMP0.Checked && comp0TMRD.HasValue && !comp0TMRD.Value;
            lblElc.Visible = rdoELC.Checked && elclinkTMRD0 == "false";
        }

        /// <summary>
        /// handle selected change
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbReleaseMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A release mode other than "hardware" or "software" leaves the timing controls
            // unchanged.
            if (this.cmbReleaseMode.SelectedAttach.ToString() == "hardware")
            {
                this.lblSoftwareReleaseTiming.Enabled =
                    this.cmbSoftwareReleaseTiming.Enabled = false;
            }
            else if (this.cmbReleaseMode.SelectedAttach.ToString() == "software")
            {
                this.lblSoftwareReleaseTiming.Enabled =
                    this.cmbSoftwareReleaseTiming.Enabled = true;
            }
        }

        /// <summary>
        /// Returns the lowest allowed input in the current unit; the unit-specific bounds apply
        /// only when both the period and master elements exist.
        /// </summary>
        public double GetMinInput(TimerElementPropertys propertys)
        {
            UnitType unitType = propertys.UnitTypeProvider.UnitType;
            TimerElement masterElement = propertys.MasterElement;
            TimerElement periodElement = propertys.PeriodElement;
            long minRegisterValule = propertys.MinRegisterValue;

            int unitValule = TimerElementManager.GetUnitValue(unitType);

            if (periodElement != null && masterElement != null)
            {
                long periodRegisterValule = periodElement.GetRegisterValue();
                long masterRegisterValule = masterElement.GetRegisterValue();

                if (unitType == UnitType.Clock)
                {
                    // In clock counts, a delay must be one count above the minimum register value.
                    if (((TextBoxInputProvider)propertys.InputProvider).Controls.ElementAt(0).Name == "txtDelay")
                        return minRegisterValule + 1;
                    else
                        return minRegisterValule;
                }
                else if (unitType == UnitType.Ratio)
                {
                    ((TextBoxInputProvider)propertys.InputProvider).Controls.ElementAt(0).Name.Equals("txtDelay");
                    return minRegisterValule;
                }
                else if (unitType == UnitType.Percent)
                {
                    // In percent, a delay may start at 0; a period of 0xffff gives 100/65536, the
                    // share of one count; otherwise the minimum register is taken as a share of
                    // period+1, e.g. minimum 1 with period 999 gives 0.1.
                    if (((TextBoxInputProvider)propertys.InputProvider).Controls.ElementAt(0).Name == "txtDelay")
                        return 0;
                    else if (periodRegisterValule == 0xffff)
                        return 100.0 / (periodRegisterValule + 1);
                    else
                        return minRegisterValule * 100.0 / (periodRegisterValule + 1);
                }
                else if ((unitType == UnitType.Second) || (unitType == UnitType.Millisecond) || (unitType == UnitType.Microsecond))
                {
                    // unitValule divided by CurrentClock is the length of one count in the chosen
                    // unit; a delay again needs one count more than the minimum.
                    if (((TextBoxInputProvider)propertys.InputProvider).Controls.ElementAt(0).Name == "txtDelay")
                        return (unitValule / propertys.Onwer.Manager.CurrentClock) * (minRegisterValule + 1);
                    else
                        return (unitValule / propertys.Onwer.Manager.CurrentClock) * minRegisterValule;
                }
            }
            // Without both elements, a delay falls back to the raw minimum register value and any
            // other input to 0.
            if (((TextBoxInputProvider)propertys.InputProvider).Controls.ElementAt(0).Name == "txtDelay")
                return minRegisterValule;

            return 0.0;
        }

        /// <summary>
        /// Returns the highest allowed input; a delay is limited to the counts left in the period
        /// after the master value.
        /// </summary>
        public double GetMaxInput(TimerElementPropertys propertys)
        {
            UnitType unitType = propertys.UnitTypeProvider.UnitType;
            TimerElement masterElement = propertys.MasterElement;
            TimerElement periodElement = propertys.PeriodElement;
            long maxReisisterValue = propertys.MaxRegisterValue;
            int unitValule = TimerElementManager.GetUnitValue(unitType);
            if (periodElement != null && masterElement != null)
            {
                long periodRegisterValule = periodElement.GetRegisterValue();
                long masterReisisterValue = masterElement.GetRegisterValue();

                if (unitType == UnitType.Clock)
                {
                    // Example: period 999 and master 400 give a delay maximum of 600 counts, while
                    // other inputs may reach the period value.
                    if (((TextBoxInputProvider)propertys.InputProvider).Controls.ElementAt(0).Name == "txtDelay")
                        return periodRegisterValule + 1 - masterReisisterValue;
                    else
                        return periodRegisterValule;
                }
                else if (unitType == UnitType.Ratio)
                {
                    // In ratio, the delay limit is one less than in the clock case, and other
                    // inputs are capped at the master register value.
                    if (((TextBoxInputProvider)propertys.InputProvider).Controls.ElementAt(0).Name == "txtDelay")
                        return periodRegisterValule - masterReisisterValue;
                    else
                        return masterReisisterValue;
                }
                else if (unitType == UnitType.Percent)
                {
                    // Same room as the clock case, as a share of period+1: 600 counts of 1000 give
                    // 60.
                    if (((TextBoxInputProvider)propertys.InputProvider).Controls.ElementAt(0).Name == "txtDelay")
                        return (periodRegisterValule - masterReisisterValue + 1) * 100.0 / (periodRegisterValule + 1);
                    else
                        return 100.0;
                }
                else if ((unitType == UnitType.Second) || (unitType == UnitType.Millisecond) || (unitType == UnitType.Microsecond))
                {
                    // The delay's free counts, or the master count for other inputs, are converted
                    // to time through CurrentClock and unitValule.
                    if (((TextBoxInputProvider)propertys.InputProvider).Controls.ElementAt(0).Name == "txtDelay")
                        return ((double)(periodRegisterValule + 1 - masterReisisterValue) / (double)propertys.Onwer.Manager.CurrentClock) * unitValule;
                    else
                        return ((double)unitValule / (double)propertys.Onwer.Manager.CurrentClock) * masterReisisterValue;
                }
            }
            // Without both elements, a delay is bounded by the maximum register value and any
            // other input by 100.
            if (((TextBoxInputProvider)propertys.InputProvider).Controls.ElementAt(0).Name == "txtDelay")
                return maxReisisterValue;
            return 100.0;
        }

        /// <summary>
        /// Converts the register count back into the entered unit, reading the count through
        /// propertys.RegiterValueCalculator rather than calling GetRegisterValule directly.
        /// </summary>
        public double GetActualValule(TimerElementPropertys propertys)
        {
            UnitType unitType = propertys.UnitTypeProvider.UnitType;
            int register = propertys.RegiterValueCalculator.GetRegisterValule(propertys);

            if (unitType == UnitType.Clock)
            {
                // The register holds the count entered, as it does for time units.
                return register;
            }
            else if (unitType == UnitType.Ratio)
            {
                return register;
            }
            else if ((unitType == UnitType.Second) || (unitType == UnitType.Millisecond) || (unitType == UnitType.Microsecond))
            {
                int unitValule = TimerElementManager.GetUnitValue(unitType);
                // Register counts times the length of one count give the time in the chosen unit.
                double result = ((double)unitValule / propertys.Onwer.Manager.CurrentClock) * (double)register;
                return result;
            }
            else if ((unitType == UnitType.Percent))
            {
                // In percent, 0 maps to 0 and a count equal to the period maps to 100; otherwise
                // (register+1) is taken against period+1, e.g. 499 of 999 gives 50. Without a
                // period element the raw register is returned below.
                if (propertys.PeriodElement != null)
                {
                    long periodRegisterValule = propertys.PeriodElement.GetRegisterValue();
                    if (register == 0)
                        return 0;
                    else if (register == periodRegisterValule)
                        return 100;
                    else
                        return ((double)register + 1) * 100 / (periodRegisterValule + 1);
                }
            }
            return register;
        }

        /// <summary>
        /// Converts the validated input into a register count; clock and ratio inputs are cast to
        /// int, dropping any fraction.
        /// </summary>
        public int GetRegisterValule(TimerElementPropertys propertys)
        {
            UnitType unitType = propertys.UnitTypeProvider.UnitType;
            if (unitType == UnitType.Clock)
            {
                return (int)propertys.InputProvider.ValidInput;
            }
            else if (unitType == UnitType.Ratio)
            {
                return (int)propertys.InputProvider.ValidInput;
            }
            else if ((unitType == UnitType.Second) || (unitType == UnitType.Millisecond) || (unitType == UnitType.Microsecond))
            {
                int unitValule = TimerElementManager.GetUnitValue(unitType);
                // Input times counts per unit, rounded half away from zero, so a value exactly
                // halfway between counts rounds up.
                return (int)Math.Round(propertys.InputProvider.ValidInput * (propertys.Onwer.Manager.CurrentClock / unitValule), MidpointRounding.AwayFromZero);
            }
            else if (unitType == UnitType.Percent)
            {
                if (propertys.PeriodElement != null)
                {
                    long periodRegisterValule = propertys.PeriodElement.GetRegisterValue();
                    // The inverse of the percent branch of GetActualValule: 50 with period 999
                    // gives 50*1000/100-1 = 499.
                    return (int)Math.Round(propertys.InputProvider.ValidInput * (periodRegisterValule + 1) / 100.0 - 1, MidpointRounding.AwayFromZero);
                }
            }
            // Any other unit, or percent without a period element, yields the maximum register
            // value.
            return (int)propertys.MaxRegisterValue;

        }

        public bool IsCustomConditionValid(TimerElementPropertys propertys)
        {
            // PWM3 adds no condition of its own, so every input passes this check.
            return true;
        }
        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit dispose; the base class then releases
            // its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
