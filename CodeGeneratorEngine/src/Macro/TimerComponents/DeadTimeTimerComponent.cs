/*
 * Sets up a dead-time timer with one period field, one dead-time field and any number of duty
 * fields. Each field is a TimerElementUI bound to its own TimerElement subclass, and that subclass
 * converts between the entered value and a register value. InitializeCore builds them in the order
 * period, dead time, duty, because each later UI is made a slave of the earlier one (dead time
 * under period, duty under dead time). Refreshes start at the period UI and then move on to its
 * slave UIs.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Utility;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents
{
    /// <summary>
    /// Summary description for DeadTimeTimerComponent .
    /// </summary>
    [ToolboxItem(true)]
    public class DeadTimeTimerComponent : TimerComponent
    {
        /// <summary>
        /// 设置的周期TimerElementUI
        /// </summary>
        UnitTimerElementUI periodelementui;

        /// <summary>
        /// 设置的DeadTime TimerElementUI
        /// </summary>
        TimerElementUI deadtimeui;

        /// <summary>
        /// 组件容器
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// The default constructor.
        /// </summary>
        public DeadTimeTimerComponent() : base()
        {

        }

        /// <summary>
        /// The designer constructor.
        /// </summary>
        /// <param name="container">
        /// Container for the Component.  
        /// </param>
        public DeadTimeTimerComponent(System.ComponentModel.IContainer container):base(container)
        {

        }

        /// <summary>
        /// 初始化核心方法
        /// </summary>
        protected override void InitializeCore()
        {
            // The base setup runs first so that AllTimerElementUIProviders and the other inherited
            // state are ready before the UIs are built.
            base.InitializeCore();

            
            // The order matters: InitializeDeadTimeUI reads periodelementui, and InitializeDutyUI
            // reads deadtimeui, so swapping these calls would leave the later UIs unattached.
            InitializePeriodUI();

            InitializeDeadTimeUI();

            InitializeDutyUI();
        }

        /// <summary>
        /// 初始化TimerElementUI
        /// </summary>
        private void InitializeUI(TimerElementUI elementui, TimerElementUIProvider elementuiprovider)
        {
            // Copies the register range and master symbol from the provider onto the bound
            // element, so BindElement must have been called before this.
            if (elementui != null && elementuiprovider != null)
            {
                elementui.Element.MinRegisterValue = elementuiprovider.MinRegisterValue;
                elementui.Element.MaxRegisterValue = elementuiprovider.MaxRegisterValue;
                elementui.MasterSymbol = elementuiprovider.MasterSymbol;
            }
        }
        /// <summary>
        /// 初始化InitializePeriodUI
        /// </summary>
        private void InitializePeriodUI()
        {
            TimerElementUIProvider provider =
                  this.AllTimerElementUIProviders.GetFirstUIProvider(TimerElementUIType.Period);
            // No period UI is built when there is no Period provider or it has no input box;
            // periodelementui then stays null and refreshes do nothing.
            if (provider != null && provider.InputTextBox != null)
            {
                periodelementui = new UnitTimerElementUI(provider, this);
                periodelementui.BindElement(
                    new DeadTimePeriodTimerElement()
                );
                // The period UI is registered with no slave, which marks it as the top of the
                // chain that the later UIs hang from.
                this.SetSlaveTimerElement(periodelementui, null);
                InitializeUI(periodelementui, provider);
            }
        }
        /// <summary>
        /// 初始化InitializeDutyUI
        /// </summary>
        private void InitializeDutyUI()
        {
            foreach (TimerElementUIProvider provider in
                this.AllTimerElementUIProviders.GetUIProvider(TimerElementUIType.Duty))
            {
                TimerElementUI dutyui = null;
                // A combo-box provider that has its combo box, or a provider with no unit control,
                // gets a plain UnitTimerElementUI. A label provider gets a
                // PercentUnitTimerElementUI. Any other provider gets no UI and is skipped.
                if ((provider.UIUnitType == UnitUIType.Combox && provider.UnitCombox != null)
                            || provider.UIUnitType == UnitUIType.Empty)
                {
                    dutyui = new UnitTimerElementUI(provider, this);
                    dutyui.BindElement(new DeadTimeDutyTimerElement());
                }
                else if (provider.UIUnitType == UnitUIType.Label
                    && provider.UnitLabel != null)
                {
                    dutyui = new PercentUnitTimerElementUI(provider, this);
                    dutyui.BindElement(new DeadTimeDutyTimerElement());

                }
                // Each duty UI is slaved to the dead-time UI. If the dead-time UI was not built,
                // the duty UI is still set up but is left out of the refresh chain.
                if (dutyui != null)
                {
                    if (this.deadtimeui != null)
                    {
                        this.SetSlaveTimerElement(deadtimeui, dutyui);
                    }
                    this.InitializeUI(dutyui, provider);
                }
            }
        }

        /// <summary>
        /// Builds the single dead-time UI from the first DeadTime provider. The UI class is picked
        /// by the same unit-control rules as the duty UIs.
        /// </summary>
        private void InitializeDeadTimeUI()
        {
            TimerElementUIProvider provider =
                 this.AllTimerElementUIProviders.GetFirstUIProvider(TimerElementUIType.DeadTime);
            if (provider != null && provider.InputTextBox != null
                && provider != null && provider.InputTextBox != null)
            {
                if ((provider.UIUnitType == UnitUIType.Combox && provider.UnitCombox != null)
                            || provider.UIUnitType == UnitUIType.Empty)
                {
                    deadtimeui = new UnitTimerElementUI(provider, this);
                    deadtimeui.BindElement(
                        new DeadTimeTimerElement()
                     );
                }
                else if (provider.UIUnitType == UnitUIType.Label
                    && provider.UnitLabel != null)
                {
                    deadtimeui = new PercentUnitTimerElementUI(provider, this);
                    deadtimeui.BindElement(
                        new DeadTimeTimerElement()
                     );

                }
                // deadtimeui stays null when the provider's unit control does not match either
                // branch, and then nothing is linked.
                if (deadtimeui != null)
                {
                    if (periodelementui != null)
                    {
                        this.SetSlaveTimerElement(periodelementui, deadtimeui);
                        // Stores the dead-time element under the "DeadTime" key in the period
                        // element's Propertys, which is the key the DeadTime property of
                        // DeadTimePeriodTimerElement reads back.
                        periodelementui.Element.Propertys.SetData<TimerElement>("DeadTime", deadtimeui.Element);
                    }
                    InitializeUI(deadtimeui, provider);
                }
            }
        }

        /// <summary>
        /// 刷新UI
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void RefreshUICore(object sender, RefreshUIArgs e)
        {
            // Refreshing is skipped while the period input is disabled or missing, so the
            // dead-time and duty UIs are not refreshed either.
            if (periodelementui != null && periodelementui.InputTextBox.Enabled)
            {
                // The clock is re-chosen only when the change came from the period UI with a valid
                // unit and an input that is either correct or only out of range; other input
                // errors leave the clock as it is.
                if (sender == periodelementui && periodelementui.HasUnitError == false)
                {
                    if (periodelementui.InputError == NumberErrorType.NoError
                   || periodelementui.InputError == NumberErrorType.NotInRange)
                    {
                        this.Manager.ChooseAutoClock();
                    }
                }
                // The period UI is refreshed before its slaves, so their bounds, which read the
                // period register value, see the new period.
                periodelementui.RefreshUI(sender, e);
                this.RefreshSlaveElementUIs(sender, periodelementui, e);
            }
        }

        /// <summary>
        /// 释放
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is assigned only in InitializeComponent; while it is null only the base
            // dispose runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion
    }

    /// <summary>
    /// 设置周期时间元素
    /// </summary>
    public class DeadTimePeriodTimerElement : ClockTimerElement
    {
        /// <summary>
        /// Cached dead-time element, filled on first access to DeadTime.
        /// </summary>
        ClockTimerElement deadtime;

        /// <summary>
        /// 设置的DeadTime TimerElement
        /// </summary>
        ClockTimerElement DeadTime
        {
            get
            {
                // The element is fetched from Propertys by the "DeadTime" key. While it is still
                // null the lookup is repeated on each access; once found it is kept.
                if (this.deadtime == null)
                {
                    this.deadtime = this.Propertys.GetData<ClockTimerElement>(
                        "DeadTime");
                }
                return deadtime;
            }
        }

        /// <summary>
        /// The register holds half the period, so GetActualValueCore and the input bounds double it
        /// back.
        /// </summary>
        protected override long GetRegisterValueCore()
        {
            if (this.UnitType == UnitType.Tick)
            {
                // For example, 1000 ticks give a register value of 500; an odd count such as 1001
                // gives 500.5, and the cast cuts it to 500.
                return (long)(this.Input.ValidInput / 2.0);
            }
            else if (this.UnitType == UnitType.Register)
            {
                return (long)this.Input.ValidInput;
            }
            else if (this.UnitType == UnitType.USecond
                || this.UnitType == UnitType.MilliSecond
                || this.UnitType == UnitType.NanoSecond)
            {
                int unitvalue = TimerElementManager.GetUnitValue(this.UnitType);
                // The time is scaled by clock divided by unit value, rounded away from zero, and
                // then halved with long division. With a unit value of 1000, a clock of 8,000,000
                // and an input of 5, the result is 5 × 8000 = 40000, halved to 20000.
                return (long)Math.Round((this.Input.ValidInput * (this.CurrentClock / unitvalue)),
                    MidpointRounding.AwayFromZero) / 2;
            }
            else
            {
                // Any other unit type falls back to the largest register value.
                return this.MaxRegisterValue;
            }
        }

        /// <summary>
        /// Turns the register value back into the input's unit by undoing GetRegisterValueCore,
        /// doubling for ticks and time units.
        /// </summary>
        protected override double GetActualValueCore()
        {
            long rv = this.GetRegisterValue();

            if (this.UnitType == UnitType.Tick)
            {
                // A register of 500 is shown as 1000 ticks.
                return rv * 2;
            }
            else if (this.UnitType == UnitType.Register)
            {
                return rv;
            }
            else if (this.UnitType == UnitType.USecond
                || this.UnitType == UnitType.MilliSecond
                || this.UnitType == UnitType.NanoSecond)
            {
                int unitvalue = TimerElementManager.GetUnitValue(this.UnitType);
                return (rv / this.CurrentClock) * unitvalue * 2;
            }
            else
            {
                // For unknown unit types the raw valid input is returned unchanged, not a value
                // derived from the register.
                return this.Input.ValidInput;
            }
        }

        /// <summary>
        /// The smallest input in each unit corresponds to a register value of 2.
        /// </summary>
        protected override double GetMinInputCore()
        {

            if (this.UnitType == UnitType.Tick)
            {
                // Four ticks is the smallest accepted input, because it halves to a register value
                // of 2.
                return 4;
            }
            else if (this.UnitType == UnitType.Register)
            {
                return this.MinRegisterValue;
            }
            else if (this.UnitType == UnitType.USecond
                || this.UnitType == UnitType.MilliSecond
                || this.UnitType == UnitType.NanoSecond)
            {
                int unitvalue = TimerElementManager.GetUnitValue(this.UnitType);

                // This is two register counts turned into time and doubled. In auto-clock mode it
                // is divided by MaxClock, which gives the smallest such time over the clocks the
                // manager may pick; otherwise it is divided by the current clock.
                if (!this.Manager.IsAutoClock)
                    return (2.0 / this.CurrentClock) * unitvalue * 2;
                else
                    return (2.0 / this.Manager.MaxClock) * unitvalue * 2;

            }
            else
            {
                return this.MinRegisterValue;  
            }
        }

        /// <summary>
        /// The largest input is MaxRegisterValue turned into the input's unit, doubled for ticks
        /// and time units.
        /// </summary>
        protected override double GetMaxInputCore()
        {
            if (this.UnitType == UnitType.Tick)
            {
                return this.MaxRegisterValue * 2;
            }
            else if (this.UnitType == UnitType.Register)
            {
                return this.MaxRegisterValue;
            }
            else if (this.UnitType == UnitType.USecond
                || this.UnitType == UnitType.MilliSecond
                || this.UnitType == UnitType.NanoSecond)
            {
                int unitvalue = TimerElementManager.GetUnitValue(this.UnitType);
                // In auto-clock mode it is divided by MinClock, which gives the largest time any
                // allowed clock can reach; otherwise it is divided by the current clock.
                if (!this.Manager.IsAutoClock)
                    return (this.MaxRegisterValue / this.CurrentClock) * unitvalue * 2;
                else
                    return (this.MaxRegisterValue / this.Manager.MinClock) * unitvalue * 2;
            }
            else
            {
                return this.MaxRegisterValue;
            }
        }
    }

    /// <summary>
    /// 设置DeadTime时间元素
    /// </summary>
    public class DeadTimeTimerElement : ClockTimerElement
    {
        /// <summary>
        /// Unlike the period element, the dead-time register is not halved: ticks and register
        /// input map straight to the register.
        /// </summary>
        protected override long GetRegisterValueCore()
        {
            if (this.UnitType == UnitType.Tick)
            {
                return (long)this.Input.ValidInput;
            }
            else if (this.UnitType == UnitType.Register)
            {
                return (long)this.Input.ValidInput;
            }
            else if (this.UnitType == UnitType.USecond
                || this.UnitType == UnitType.MilliSecond
                || this.UnitType == UnitType.NanoSecond)
            {
                int unitvalue = TimerElementManager.GetUnitValue(this.UnitType);
                // The time is turned into counts as input divided by unit value times clock,
                // rounded away from zero. With a unit value of 1000, a clock of 8,000,000 and an
                // input of 2, the result is 2 / 1000 × 8,000,000 = 16000.
                return (long)Math.Round(this.Input.ValidInput / unitvalue * this.CurrentClock,
                    MidpointRounding.AwayFromZero);
            }
            else
            {
                return this.MaxRegisterValue;
            }
        }

        /// <summary>
        /// This is the inverse of GetRegisterValueCore. For unknown unit types the register value
        /// is returned as it is.
        /// </summary>
        protected override double GetActualValueCore()
        {
            long rv = this.GetRegisterValue();
            if (this.UnitType == UnitType.Tick)
            {
                return rv;
            }
            else if (this.UnitType == UnitType.Register)
            {
                return rv;
            }
            else if (this.UnitType == UnitType.USecond
                || this.UnitType == UnitType.MilliSecond
                || this.UnitType == UnitType.NanoSecond)
            {
                int unitvalue = TimerElementManager.GetUnitValue(this.UnitType);
                // A register of 16000 with a unit value of 1000 and a clock of 8,000,000 is shown
                // as 2 again.
                return (rv * (unitvalue / this.CurrentClock));
            }
            else
            {
                return rv;
            }
        }

        /// <summary>
        /// Tick and register input may go down to MinRegisterValue, and time input may go down to
        /// 0.
        /// </summary>
        protected override double GetMinInputCore()
        {
            if (this.UnitType == UnitType.Tick)
            {
                return this.MinRegisterValue;
            }
            else if (this.UnitType == UnitType.Register)
            {
                return this.MinRegisterValue;
            }
            if (this.UnitType == UnitType.USecond
                || this.UnitType == UnitType.MilliSecond
                || this.UnitType == UnitType.NanoSecond)
            {
                return 0;
            }
            else
            {
                return this.MinRegisterValue;
            }
        }

        /// <summary>
        /// Caps the dead time by the current period register. Without a period element in Propertys
        /// the cap is MaxRegisterValue.
        /// </summary>
        protected override double GetMaxInputCore()
        {
            if (this.Propertys.PeriodElement != null)
            {
                long maxrv = this.Propertys.PeriodElement.MaxRegisterValue;
                long periodrv = this.Propertys.PeriodElement.GetRegisterValue();
                if (this.UnitType == UnitType.Tick)
                {
                    // tmpresult1 is simply maxrv − periodrv, and tmpresult2 is periodrv − 2; the
                    // smaller one wins. For example, with maxrv 65535 and periodrv 1000, the
                    // results are 64535 and 998, so the cap is 998.
                    long tmpresult1 = maxrv - 2 - (periodrv - 2);
                    long tmpresult2 = (periodrv - 2);
                    return tmpresult1 > tmpresult2 ? tmpresult2 : tmpresult1;
                }
                else if (this.UnitType == UnitType.Register)
                {
                    // Register input is capped only by maxrv − periodrv, without the periodrv − 2
                    // limit used for ticks and time.
                    return (maxrv - 2 - (periodrv - 2));
                }
                else if (this.UnitType == UnitType.USecond
                    || this.UnitType == UnitType.MilliSecond
                    || this.UnitType == UnitType.NanoSecond)
                {
                    long unitvalue = TimerElementManager.GetUnitValue(this.UnitType);
                    long tmpresult1 = maxrv - 2 - (periodrv - 2);
                    long tmpresult2 = (periodrv - 2);
                    // The same smaller bound as for ticks is turned into the input's unit by
                    // dividing by the clock and multiplying by the unit value.
                    return (tmpresult1 > tmpresult2 ? tmpresult2 : tmpresult1)
                        / this.CurrentClock * unitvalue;
                }
            }
            return this.MaxRegisterValue;
        }
    }

    /// <summary>
    /// DeadTime Duty元素
    /// </summary>
    public class DeadTimeDutyTimerElement : DutyTimerElement
    {
        /// <summary>
        /// The duty percentage is turned into a register value counted down from the period: a
        /// larger percentage gives a smaller register.
        /// </summary>
        protected override long GetRegisterValueCore()
        {
            if (this.Propertys.PeriodElement != null)
            {
                long periodrv = this.Propertys.PeriodElement.GetRegisterValue();

                // With periodrv 1000 and an input of 25, the result is 1000 − 250 − 1 = 749.
                double result = periodrv - this.Input.ValidInput * periodrv / 100.0 - 1;

                // The result can only exceed periodrv − 1 when the input is below zero, and then
                // it is held at periodrv − 1.
                if (result > periodrv - 1)
                {
                    result = periodrv - 1;
                }
                else
                {
                    // Otherwise the result is raised to the master element's register value when
                    // it falls below it. For example, with a master register of 800, 749 becomes
                    // 800.
                    if (this.Propertys.MasterElement != null)
                    {
                        long mrv = this.Propertys.MasterElement.GetRegisterValue();
                        if (result < mrv)
                        {
                            result = mrv;
                        }
                    }
                }
                // The final value is rounded away from zero before it is returned.
                return (long)Math.Round(result, MidpointRounding.AwayFromZero);
            }
            // Without a period element the duty register is MaxRegisterValue.
            return this.MaxRegisterValue;
        }

        protected override double GetActualValueCore()
        {
            long rv = this.GetRegisterValue();
            if (this.Propertys.PeriodElement != null)
            {
                long periodrv = this.Propertys.PeriodElement.GetRegisterValue();
                // This is the inverse of the register formula: (1000 − 749 − 1) × 100 / 1000 = 25
                // percent. The division is in floating point, so a period register of 0 gives an
                // infinite or NaN result instead of an exception.
                return ((periodrv - rv - 1.0) * 100.0 / periodrv);
            }

            // Without a period element the register value itself is returned.
            return rv;
        }

        protected override double GetMinInputCore()
        {
            if (this.Propertys.PeriodElement != null)
            {
                long periodrv = this.Propertys.PeriodElement.GetRegisterValue();
                // The smallest duty is one register count of the period as a percentage; a period
                // of 1000 gives 0.1.
                return (100.0 / periodrv);
            }
            return 0;
        }

        /// <summary>
        /// The largest duty keeps the register at or above the master's register value.
        /// </summary>
        protected override double GetMaxInputCore()
        {
            if (this.Propertys.PeriodElement != null
                && this.Propertys.MasterElement != null)
            {
                long maxrv = this.Propertys.PeriodElement.GetRegisterValue();

                long mrv = this.Propertys.MasterElement.GetRegisterValue();

                // With a period of 1000 and a master register of 50, the result is (1000 − 50 − 1)
                // × 100 / 1000 = 94.9 percent.
                return ((maxrv - mrv - 1.0) * 100 / maxrv);
            }
            // The maximum is 0 unless both the period and master elements are present.
            return 0;
        }
    }
}
