/*
 * Builds a period-based timer with one period field, any number of duty fields, and an optional
 * delay plus delay-duty pair. Each field is a TimerElementUI bound to its own element, and the
 * fields are linked as slaves so that refreshes start at the period UI and flow down.
 * InitializeCore builds the period first, because the duty and delay setup attach to
 * periodelementui. ChangeMasterElement lets another input take the period role. Other
 * NormalTimerComponent instances can be combined in as slaves; they share this component's period
 * UI and clock provider and are refreshed after its own fields.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Security.Permissions;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Utility;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents
{
    /// <summary>
    ///常用定时器器组件
    /// </summary>
    [ToolboxItem(true)]
    public class NormalTimerComponent : TimerComponent
    {
        /// <summary>
        /// 设置的周期TimerElementUI
        /// </summary>
        UnitTimerElementUI periodelementui;

        /// <summary>
        /// 组件容器
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// 从属定时器组件
        /// </summary>
        List<TimerComponent> slaveTimerComponents = new List<TimerComponent>();
        /// <summary>
        /// The default constructor.
        /// </summary>
        public NormalTimerComponent()
            : base()
        {
            // This creates the components container that Dispose later frees.
            InitializeComponent();
        }

        /// <summary>
        /// The designer constructor.
        /// </summary>
        /// <param name="container">
        /// Container for the Component.  
        /// </param>
        public NormalTimerComponent(System.ComponentModel.IContainer container)
            : base(container)
        {
            InitializeComponent();
        }

        protected override void InitializeCore()
        {
            base.InitializeCore();

            // The period UI must be built first, because the duty and delay-duty setups slave
            // their UIs to periodelementui.
            InitializePeriodUI();
            InitializeDutyUI();
            InitializeDelayDutyUI();
        }

        /// <summary>
        /// 初始化TimerElementUI
        /// </summary>
        private void InitializeUI(TimerElementUI elementui, TimerElementUIProvider elementuiprovider)
        {
            // Copies the provider's register range and master symbol onto the element that
            // BindElement attached.
            if (elementui != null && elementuiprovider != null)
            {
                elementui.Element.MinRegisterValue = elementuiprovider.MinRegisterValue;
                elementui.Element.MaxRegisterValue = elementuiprovider.MaxRegisterValue;
                elementui.MasterSymbol = elementuiprovider.MasterSymbol;
            }
        }

        private void InitializePeriodUI()
        {
            TimerElementUIProvider provider =
                this.AllTimerElementUIProviders.GetFirstUIProvider(TimerElementUIType.Period);
            // Without a Period provider that has an input box, periodelementui stays null. The
            // duty UIs are then still built but not slaved, and RefreshUICore does nothing.
            if (provider != null && provider.InputTextBox != null)
            {
                periodelementui = new UnitTimerElementUI(provider, this);
                periodelementui.BindElement(
                    new PeriodTimerElement()
                );
                this.SetSlaveTimerElement(periodelementui, null);
                InitializeUI(periodelementui, provider);
            }
        }

        private void InitializeDutyUI()
        {
            // A combo-box provider that has its combo box, or a provider with no unit control,
            // gets a UnitTimerElementUI. A label provider gets a PercentUnitTimerElementUI. Other
            // providers are skipped.
            foreach (TimerElementUIProvider provider in
                this.AllTimerElementUIProviders.GetUIProvider(TimerElementUIType.Duty))
            {
                TimerElementUI dutyui = null;
                if ((provider.UIUnitType == UnitUIType.Combox && provider.UnitCombox != null)
                            || provider.UIUnitType == UnitUIType.Empty)
                {
                    dutyui = new UnitTimerElementUI(provider, this);
                    dutyui.BindElement(new DutyTimerElement());
                }
                else if (provider.UIUnitType == UnitUIType.Label
                    && provider.UnitLabel != null)
                {
                    dutyui = new PercentUnitTimerElementUI(provider, this);
                    dutyui.BindElement(new DutyTimerElement());

                }
                if (dutyui != null)
                {
                    if (this.periodelementui != null)
                    {
                        this.SetSlaveTimerElement(periodelementui, dutyui);
                    }
                    InitializeUI(dutyui, provider);
                }
            }
        }

        /// <summary>
        /// Builds the delay and delay-duty UIs from the first Delay and DelayDuty providers. Both
        /// providers need an input box, and both UIs must be built, or neither is linked.
        /// </summary>
        private void InitializeDelayDutyUI()
        {
            TimerElementUIProvider delayprovider =
                 this.AllTimerElementUIProviders.GetFirstUIProvider(TimerElementUIType.Delay);

            TimerElementUIProvider dutyprovider =
                 this.AllTimerElementUIProviders.GetFirstUIProvider(TimerElementUIType.DelayDuty);

            if (delayprovider != null && delayprovider.InputTextBox != null
                && dutyprovider != null && dutyprovider.InputTextBox != null)
            {
                TimerElementUI delayui = null;
                if ((delayprovider.UIUnitType == UnitUIType.Combox && delayprovider.UnitCombox != null)
                            || delayprovider.UIUnitType == UnitUIType.Empty)
                {
                    delayui = new UnitTimerElementUI(delayprovider, this);
                    delayui.BindElement(
                        new SlaveDelayTimerElement()
                     );
                }
                else if (delayprovider.UIUnitType == UnitUIType.Label
                    && delayprovider.UnitLabel != null)
                {
                    delayui = new PercentUnitTimerElementUI(delayprovider, this);
                    delayui.BindElement(
                        new SlaveDelayTimerElement()
                     );

                }
                TimerElementUI dutyui = null;
                if ((dutyprovider.UIUnitType == UnitUIType.Combox && dutyprovider.UnitCombox != null)
                            || dutyprovider.UIUnitType == UnitUIType.Empty)
                {
                    dutyui = new UnitTimerElementUI(dutyprovider, this);
                    dutyui.BindElement(
                        new DutyTimerElement()
                     );
                }
                else if (dutyprovider.UIUnitType == UnitUIType.Label
                    && dutyprovider.UnitLabel != null)
                {
                    dutyui = new PercentUnitTimerElementUI(dutyprovider, this);
                    dutyui.BindElement(
                        new DutyTimerElement()
                     );
                }
                // The duty UI is slaved to the period UI, and the delay UI is slaved to the duty
                // UI, giving the chain period, duty, delay.
                if (dutyui != null && delayui != null)
                {
                    this.SetSlaveTimerElement(periodelementui, dutyui);
                    this.SetSlaveTimerElement(dutyui, delayui);
                    InitializeUI(delayui, delayprovider);
                    InitializeUI(dutyui, dutyprovider);
                }
            }
        }

        /// <summary>
        /// Makes the UI behind ctrl the new period: the current top UI's provider takes the clicked
        /// UI's type, the clicked provider becomes Period, and ReInitialize(true) rebuilds from the
        /// changed types.
        /// </summary>
        public void ChangeMasterElement(Control ctrl)
        {
            TimerElementUI oldui = this.GetTopElementUI();
            TimerElementUI newui = GetElementUIFromControl(ctrl);

            // Nothing changes if there is no current period UI or if ctrl does not map to a UI.
            if (oldui != null && newui != null)
            {
                oldui.UIProvider.UIType = newui.UIProvider.UIType;
                newui.UIProvider.UIType = TimerElementUIType.Period;

                this.ReInitialize(true);
            }
        }

        public override TimerElementUI GetTopElementUI()
        {
            return periodelementui;
        }

        /// <summary>
        /// 刷新页面数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void RefreshUICore(object sender, RefreshUIArgs e)
        {
            // Works like the dead-time refresh: the clock is re-chosen only for a valid change
            // from the period UI. The period UI is refreshed first, then its slave UIs, then every
            // combined slave component.
            if (periodelementui != null && periodelementui.InputTextBox.Enabled)
            {
                if (sender == periodelementui && periodelementui.HasUnitError == false)
                {
                    if (periodelementui.InputError == NumberErrorType.NoError
                        || periodelementui.InputError == NumberErrorType.NotInRange)
                    {
                        this.Manager.ChooseAutoClock();
                    }
                }
                periodelementui.RefreshUI(sender, e);
                this.RefreshSlaveElementUIs(sender, periodelementui, e);

                foreach (TimerComponent tc in slaveTimerComponents)
                {
                    tc.RefreshUI(sender, e);
                }
            }


        }

        /// <summary>
        /// The cast requires the component to be a NormalTimerComponent. It is given this
        /// component's period UI and clock provider before ReInitialize(true), and then added to
        /// the list so that RefreshUICore refreshes it after this component.
        /// </summary>
        public override void CombineSlaveComponent(TimerComponent component)
        {
            ((NormalTimerComponent)component).periodelementui = this.periodelementui;
            component.CurrentClockProvider = this.CurrentClockProvider;
            component.ReInitialize(true);
            this.slaveTimerComponents.Add(component);
        }
        /// <summary>
        /// 释放函数
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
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
    /// Event data holding one FocusMasterControl value, read and written through DoBeforeFocus.
    /// </summary>
    public class CombineArgs : EventArgs
    {
        FocusMasterControl dobeforefocus;

        public FocusMasterControl DoBeforeFocus
        {
            get { return dobeforefocus; }
            set { dobeforefocus = value; }
        }
    }
}
