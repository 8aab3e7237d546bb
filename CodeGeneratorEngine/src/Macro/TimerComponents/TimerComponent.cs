/*
 * Coordinates clock sources and timer element UIs for a macro control. Clock UI entries become
 * IClockProvider objects, and element UIs are registered through master/slave pairs. A
 * TimerElementManager built in Initialize holds the current clock that every element computes
 * against. Initialization runs once, from EndInit outside design mode or from the macro's
 * EndCreating state event, unless UserInitialize hands that job to the caller; ReInitialize clears
 * the registrations and builds a new manager. Clock changes from radio buttons or
 * NotifyClockChanged update the manager, adjust the unit choices and refresh through RefreshUI,
 * which does nothing until CanRefresh is set. Subclasses plug in through InitializeCore and
 * RefreshUICore.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.Linq;
using System.Windows.Forms;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents
{
    /// <summary>
    /// 定时器控件类，所有定时器计算的UI和规则都有本类来进行封装
    /// </summary>
    [Designer(typeof(TimerComponentDesigner))]
    [ToolboxItem(false)]
    public class TimerComponent : Component, IAutoClockChooser, IExtenderProvider, ISupportInitialize, ITimerElementProvider
    {
        /// <summary>
        /// Clock控件的集合
        /// </summary>
        private ClockProviderUIs clockctrls;

        /// <summary>
        /// 定时器元素控件的集合
        /// </summary>
        private TimerElementUIProviders elementuis;

        /// <summary>
        /// 包含宏窗体控件
        /// </summary>
        private MacroControl containermacro;

        /// <summary>
        /// 定时器时钟管理者
        /// </summary>
        private TimerElementManager manager;

        /// <summary>
        /// Clock控件提供者
        /// </summary>
        private List<IClockProvider> clockproviders = new List<IClockProvider>();

        /// <summary>
        /// 提示错误的控件对应关系
        /// </summary>
        private Dictionary<TextBox, Control> errordisplayctrls = new Dictionary<TextBox, Control>();

        /// <summary>
        /// 定时器元素控件
        /// </summary>
        private List<TimerElementUI> timerelementuis = new List<TimerElementUI>();

        /// <summary>
        /// 主从定时器元素对应关系
        /// </summary>
        private Dictionary<TimerElementUI, ICollection<TimerElementUI>> mastertoslavs =
            new Dictionary<TimerElementUI, ICollection<TimerElementUI>>();

        /// <summary>
        /// 初始化标识
        /// </summary>
        private bool initialized;

        /// <summary>
        /// 用户需要自己初始化标识
        /// </summary>
        private bool userinit;

        /// <summary>
        /// 时钟信息获取者
        /// </summary>
        private ClockGetter clockgetter;

        /// <summary>
        /// 是否可以刷新界面
        /// </summary>
        private bool canrefresh;

        /// <summary>
        /// 刷新后回调委托
        /// </summary>
        private DoAfterRefreshUI afterrefresh;

        /// <summary>
        /// 宏定时器顶级定时器元素
        /// </summary>
        private TimerElementUI top;

        

        /// <summary>
        /// 实现真正计算的定时器组件
        /// </summary>
        private TimerComponent mastercomponent;


        /// <summary>
        /// Backing field of FocusErrorControl; within this class it is only stored and handed back
        /// through that property.
        /// </summary>
        private FocusMasterControl focus;

        /// <summary>
        /// Designer自动创建的
        /// </summary>
        private System.ComponentModel.IContainer components;

        #region 构造函数

        /// <summary>
        /// 初始化定时器 
        /// </summary>
        public TimerComponent()
        {
            // Creates the components container that Dispose releases.
            InitializeComponent();
        }

        /// <summary>
        /// 初始化定时器
        /// </summary>
        /// <param name="container">被添加的容器</param>
        public TimerComponent(System.ComponentModel.IContainer container)
        {
            // 将此组件添加到该容器的组件集合中
            container.Add(this);

            // The component is added to the container before its own components container exists,
            // so a null container throws before any initialization happens.
            InitializeComponent();
        }

        #endregion

        /// <summary>
        /// 获取Clock
        /// </summary>
        [Editor(typeof(ControlClockProviderCollectionEditor), typeof(UITypeEditor))]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [RefreshProperties(RefreshProperties.All)]
        [Category("Timer")]
        public ClockProviderUIs ClockProviderUIs
        {
            get
            {
                // Created on first access, so the designer's Content serialization and
                // InitializeClockUI both work on this one instance, which is owned by this
                // component.
                if (clockctrls == null)
                {
                    clockctrls = new ClockProviderUIs(this);
                }

                return clockctrls;
            }
        }

        /// <summary>
        /// 获取定时器元素提供者的集合
        /// </summary>
        [Editor(typeof(ElementUIProviderCollectionEditor), typeof(UITypeEditor))]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Category("Timer")]
        [DisplayName("AllTimerElementUIs")]
        public virtual TimerElementUIProviders AllTimerElementUIProviders
        {
            get
            {
                // Created lazily like ClockProviderUIs; CombineSlaveComponent also reads and
                // extends this same instance.
                if (this.elementuis == null)
                {
                    this.elementuis = new TimerElementUIProviders(this);
                }

                return this.elementuis;
            }
        }
        /// <summary>
        /// 自动时钟选择者
        /// </summary>
        [Browsable(false)]
        public IAutoClockChooser AutoClockChooser
        {
            set
            {
                // A null chooser falls back to this component, whose GetSuitableClock then does
                // the automatic selection. Manager is only created in Initialize, so this setter
                // throws if used before then.
                if (value != null)
                {
                    Manager.AutoClockProvider = value;
                }
                else
                {
                    Manager.AutoClockProvider = this;
                }
            }
        }

        /// <summary>
        /// 当前的时钟源
        /// </summary>
        [Browsable(false)]
        public IClockProvider CurrentClockProvider
        {
            protected get
            {
                return Manager.CurrentClockProvider;
            }
            set
            {
                // Null is ignored, so the manager keeps its previous current clock.
                if (value != null)
                {
                    Manager.CurrentClockProvider = value;
                }
            }
        }

        /// <summary>
        /// 真正在使用的时钟源
        /// </summary>
        [Browsable(false)]
        public IClockProvider RealClockProvider
        {
            get
            {
                // Reads through Manager, so it needs Initialize to have run. An Auto clock is only
                // a selector, so the manager's automatically chosen provider is returned in its
                // place.
                if (CurrentClockProvider != null && CurrentClockProvider.ClockType == ClockType.Auto)
                {
                    return Manager.AutoChooseClockProvider;
                }

                return CurrentClockProvider;
            }
        }

        /// <summary>
        /// 当前正在使用的时钟源的控件
        /// </summary>
        [Browsable(false)]
        public Control RealClockControl
        {
            get
            {
                IControlProvider provider = RealClockProvider as IControlProvider;
                // Returns the provider's first control, or null when the provider exposes no
                // controls or has none.
                if (provider != null && provider.Controls.Count > 0)
                {
                    return provider.Controls.ElementAt(0);
                }

                return null;
            }
        }

        /// <summary>
        /// 自动选择推荐的时钟源
        /// </summary>
        [Browsable(false)]
        public IClockProvider AutoChooseClockProvider
        {
            get
            {
                // Unlike the other Manager-based properties, this one returns null instead of
                // throwing before Initialize.
                if (manager != null)
                {
                    return manager.AutoChooseClockProvider;
                }

                return null;
            }
        }

        /// <summary>
        /// 定时器元素提供者
        /// </summary>
        [Browsable(false)]
        public ICollection<TimerElementUI> AllTimerElementUIs
        {
            get { return this.timerelementuis; }
        }
        #region 根据控件获取对应的元素

        /// <summary>
        /// 根据控件获取对应的时钟
        /// </summary>
        /// <param name="ctrl">控件</param>
        /// <returns>根据控件获取对应的时钟</returns>
        public IClockProvider GetClockProviderFromControl(Control ctrl)
        {
            // Linear scan that returns the first provider whose controls contain ctrl; providers
            // that are not IControlProvider are skipped. The list is filled by InitializeClockUI,
            // so before Initialize the result is always null.
            foreach (IClockProvider provider in this.clockproviders)
            {
                IControlProvider controlprovider = provider as IControlProvider;
                if (controlprovider != null)
                {
                    ICollection<Control> ctrls = controlprovider.Controls;
                    if (ctrls != null && ctrls.Contains(ctrl))
                    {
                        return provider;
                    }
                }
            }

            return null;
        }

        #endregion

        /// <summary>
        /// 自动切换时钟，比较哪个时钟更靠近输入的值
        /// </summary>
        /// <param name="clockproviders">需要在查找的时钟集合</param>
        /// <returns>指定范围内的时钟</returns>
        public virtual IClockProvider GetSuitableClock(ICollection<IClockProvider> clockproviders)
        {
            // Tries each candidate clock on the manager in turn, reads the top element's actual
            // value under it, and keeps the clock whose value is closest to the user's valid
            // input.
            TimerElement top = GetTopElement();
            IClockProvider result = null;

            // 如果有top元素
            if (top != null)
            {
                double min = double.MaxValue;

                // 记录一下当前的clock
                IClockProvider provider = Manager.CurrentClockProvider;

                foreach (IClockProvider clock in clockproviders)
                {
                    // Only selectable, non-Auto clocks are tried; an Auto clock would make the
                    // choice recursive.
                    if (clock.CanSelect && clock.ClockType != ClockType.Auto)
                    {
                        // 重新设置一下时钟
                        Manager.CurrentClockProvider = clock;

                        // 获取一下值，比较
                        double act = top.GetActualValue();

                        // 当前用户在输入的值
                        double input = top.Input.ValidInput;

                        double delt = Math.Abs(act - input);
                        // Strict less-than keeps the earlier clock on a tie. Example with input
                        // 10: clock A gives 9.5 (delta 0.5) and becomes the result; clock B gives
                        // 10.2 (delta 0.2) and replaces it; a later clock with delta 0.2 does not.
                        if (delt < min)
                        {
                            min = delt;
                            result = clock;

                            // 如果误差是0，那么说明找到了
                            if (delt == 0.0)
                            {
                                // An exact match cannot be beaten, so the remaining clocks are not
                                // tried.
                                break;
                            }
                        }
                    }
                }

                // Restores the clock saved before the loop, so the trial assignments do not remain
                // on the manager.
                Manager.SetCurrentClockProvider(provider, false);
            }

            // Null when there is no top element or no clock qualified.
            return result;
        }

        /// <summary>
        /// 对应的宏界面
        /// 在自动切换时钟的时候需要判断用户是否在配置宏控件,如果是才选择其他的时钟
        /// </summary>
        [Browsable(false)]
        public MacroControl ContainerMacro
        {
            get
            {
                return this.containermacro;
            }

            set
            {
                this.containermacro = value;

                // Removing the handler before adding it keeps a repeated assignment of the same
                // macro from subscribing twice.
                BindMacroStateEvent(value, false);
            }
        }

        /// <summary>
        /// 定时器时钟管理者
        /// </summary>
        [Browsable(false)]
        public TimerElementManager Manager
        {
            get
            {
                return this.manager;
            }

            internal set
            {
                // Assigned only from Initialize in this class.
                this.manager = value;
            }
        }
        #region 初始化

        /// <summary>
        /// 初始化，把自身的属性提供者赋值给所有的TimerElementUI
        /// </summary>
        /// <param name="refreshui">是否刷新界面</param>
        public void Initialize(bool refreshui)
        {
            // A second call does nothing until ReInitialize resets the flag.
            if (!this.initialized)
            {
                #region 属性提供者初始化

                TimerElementManagerPropertys propertys = new TimerElementManagerPropertys();
                // A fresh manager is built over the component's clock provider list, which is
                // still empty at this point and is filled by InitializeClockUI below.
                this.Manager = new TimerElementManager(this.clockproviders, propertys);

                // 提供者
                this.Manager.AutoClockProvider = this;

                #endregion

                #region 时钟UI初始化

                // 初始化时钟UI
                InitializeClockUI();

                #endregion

                #region 子类控件初始化

                // Runs after the clock providers exist and before the element UI loop, so element
                // UIs registered by a subclass here are initialized by that loop.
                InitializeCore();

                #endregion

                #region 定时器元素控件初始化

                foreach (TimerElementUI ui in this.timerelementuis)
                {
                    // Only UIs registered through SetSlaveTimerElement are in this list.
                    ui.Initialize();

                    // 注册名称更新
                    IFormatInfoProvider f = this.ContainerMacro as IFormatInfoProvider;
                    if (f != null)
                    {
                        // When the container macro implements IFormatInfoProvider, each UI's
                        // MasterSymbol is rewritten through its FormatInfo.
                        ui.MasterSymbol = f.FormatInfo(ui.MasterSymbol);
                    }
                }

                #endregion

                // The flag is set before the refresh. RefreshUI(bool) checks this flag, so the
                // refresh below is not blocked while it runs.
                this.initialized = true;

                // EndInit and MacroStateEvent pass false; the refresh then happens separately once
                // CanRefresh is set.
                if (refreshui)
                {
                    // 刷新UI
                    RefreshUI();
                }
            }
        }

        /// <summary>
        /// 此方法允许重新初始化,如果手动初始化，可以当控件提供者集合有变化的时候，调用本方法刷新
        /// </summary>
        /// <param name="refreshui">是否刷新界面</param>
        protected internal void ReInitialize(bool refreshui)
        {
            // Clears the guard so that the Initialize call below runs its full body again.
            this.initialized = false;

            // 先清空所有
            this.timerelementuis.ForEach(item => { item.DeInitialize(); });
            // The UIs are deinitialized and dropped, and the master/slave map is cleared below.
            // The pairs must be registered again, for example from InitializeCore, or Initialize
            // finds no UIs.
            this.timerelementuis.Clear();

            // Cleared so that InitializeClockUI rebuilds the providers from ClockProviderUIs
            // without keeping duplicates.
            this.clockproviders.Clear();
            this.mastertoslavs.Clear();

            // Builds a new TimerElementManager; the previous manager and its current clock are
            // replaced.
            this.Initialize(refreshui);
        }

        /// <summary>
        /// 绑定一下macro的状态变化
        /// </summary>
        /// <param name="macro">macro控件</param>
        /// <param name="isremove">绑定和解绑定</param>
        private void BindMacroStateEvent(MacroControl macro, bool isremove)
        {
            // A null macro is ignored in both modes.
            if (macro != null)
            {
                if (isremove)
                {
                    macro.MacroStateChanged -= MacroStateEvent;
                }
                else
                {
                    // Removing first makes the subscription idempotent.
                    macro.MacroStateChanged -= MacroStateEvent;
                    macro.MacroStateChanged += MacroStateEvent;
                }
            }
        }

        // 宏状态改变的时候
        private void MacroStateEvent(object sender, MacroStateChangedArgs e)
        {
            // 添加到module完成之后去初始化
            if (e.CurrentState == MacroState.EndCreating)
            {
                // 如果是用户手动初始化，那么此事件应该不管
                if (!userinit)
                {
                    // No refresh here, because CanRefresh is only switched on after this call, and
                    // the RefreshUI below does the first refresh.
                    Initialize(false);
                }

                // 第一次可以刷新了
                CanRefresh = true;

                // 界面刷新
                RefreshUI();
            }
            else if (e.CurrentState == MacroState.EndCheckInput)
            {
                // Input checks are answered only after initialization; before that ResultData is
                // left as the macro set it.
                if (initialized)
                {
                    bool[] data = e.StateData as bool[];
                    // StateData is expected to be a bool array of at least two entries: the second
                    // requests the check, and the first is passed to CheckInput as the output
                    // flag. Any other shape leaves ResultData untouched.
                    if (data != null && data.Length > 1)
                    {
                        if (this.ContainerMacro.InUse && data[1])
                        {
                            // The check result is handed back to the macro through the event
                            // arguments.
                            e.ResultData = this.CheckInput(data[0]);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 由子类具体控件来重写此方法进行初始化
        /// </summary>
        protected virtual void InitializeCore()
        {
        }

        /// <summary>
        /// 初始化时钟UI
        /// </summary>
        private void InitializeClockUI()
        {
            // Each clock UI entry produces one provider, owned by this component, in the order of
            // the ClockProviderUIs collection.
            foreach (ClockUIProvider ctrl in this.ClockProviderUIs)
            {
                IClockProvider provider = ctrl.MakeClockProvider(this);
                this.clockproviders.Add(provider);

                if (ctrl.RadioButton != null)
                {
                    // 时钟源
                    // 事件绑定
                    if (ctrl.RadioButton.Checked && provider.CanSelect)
                    {
                        if (Manager.CurrentClockProvider != null)
                        {
                            Manager.CurrentClockProvider = provider;
                        }
                    }

                    // Handlers are removed before being added, so ReInitialize does not subscribe
                    // twice. Both CheckedChanged and EnabledChanged go to the same handler, which
                    // acts only when the button is checked, so enabling a checked button
                    // re-applies its clock.
                    ctrl.RadioButton.CheckedChanged -= RadioButtonClockProviderChanged;
                    ctrl.RadioButton.CheckedChanged += RadioButtonClockProviderChanged;

                    ctrl.RadioButton.EnabledChanged -= RadioButtonClockProviderChanged;
                    ctrl.RadioButton.EnabledChanged += RadioButtonClockProviderChanged;
                }
                else if (provider.CanSelect)
                {
                    if (Manager.CurrentClockProvider != null)
                    {
                        Manager.CurrentClockProvider = provider;
                    }
                }
            }
        }
        // 时钟源改变了
        private void RadioButtonClockProviderChanged(object sender, EventArgs e)
        {
            RadioButton btn = sender as RadioButton;
            if (btn != null && btn.Checked)
            {
                // The provider found for the button is kept separately, because the unit choices
                // follow it even when the macro substitutes its own clock.
                IClockProvider provider = GetClockProviderFromControl(btn);
                IClockProvider oldprovider = provider;

                // 看看是否有额外的时钟源在提供
                IMacroClockProvider macroprovider = this.ContainerMacro as IMacroClockProvider;
                // When the macro supplies a clock of its own, that provider becomes the manager's
                // current clock in place of the button's.
                if (macroprovider != null && macroprovider.CanProviderClock)
                {
                    if (macroprovider.ClockProvider != null)
                    {
                        // 设置双时钟
                        provider = macroprovider.ClockProvider;
                    }
                }

                // A button that belongs to no provider, with no macro clock, leaves the current
                // clock unchanged.
                if (provider != null)
                {
                    Manager.CurrentClockProvider = provider;
                }

                if (oldprovider != null)
                {
                    // 自动切换到当前正在使用的时钟
                    bool oldrefresh = CanRefresh;
                    // CanRefresh is forced off while the unit items change, so any
                    // RefreshUI(object, RefreshUIArgs) reached meanwhile returns early. The
                    // previous value is restored afterwards.
                    CanRefresh = false;

                    SetUnitByClock(oldprovider);

                    CanRefresh = oldrefresh;
                }

                RefreshUIArgs args = new RefreshUIArgs(RefreshEvent.ClockChanged);
                // Output is allowed only when the effective provider is selectable; a null
                // provider disables output.
                if (provider != null && provider.CanSelect)
                {
                    args.CanOutPut = true;
                }
                else
                {
                    args.CanOutPut = false;
                }

                // The effective provider is passed as the sender of the refresh.
                RefreshUI(provider, args);
            }
        }

        /// <summary>
        /// 根据时钟的属性来隐藏相应的项
        /// </summary>
        /// <param name="provider">时钟</param>
        private void SetUnitByClock(IClockProvider provider)
        {
            // The provider must not be null, because its ClockType is read immediately; all
            // callers here pass a checked or required provider.
            bool isauto = provider.ClockType == ClockType.Auto;
            bool isoutside = provider.ClockType == ClockType.Outside;


            // Only UnitTimerElementUI instances with a unit combo box are touched. An Outside
            // clock leaves only the count item visible, an Auto clock hides count, and any other
            // type passes an empty list to SetItemInVisible.
            foreach (TimerElementUI ui in AllTimerElementUIs)
            {
                UnitTimerElementUI uniti = ui as UnitTimerElementUI;
                if (uniti != null && uniti.UnitCombox != null)
                {
                    if (isoutside)
                    {
                        // 只有count可选
                        uniti.UnitCombox.SetItemVisible(new object[] { "count" });
                    }
                    else if (isauto)
                    {
                        // 需要把count隐藏掉
                        uniti.UnitCombox.SetItemInVisible(new object[] { "count" });
                    }
                    else
                    {
                        uniti.UnitCombox.SetItemInVisible(new object[0]);
                    }
                }
            }
        }
        /// <summary>
        /// 选择自动使用的时钟
        /// </summary>
        protected void SelectInuseClock()
        {
            // 上一个能被选择的时钟
            IClockProvider lastclock = null;

            // 页面上面默认选中的时钟
            RadioButtonClockProvider uiinused = null;

            // The first radio-button provider marked Inused wins; otherwise the last selectable
            // provider seen is used. Example: with [A selectable, B selectable, C Inused] the
            // result is C; with [A selectable, B selectable] it is B.
            foreach (IClockProvider provider in this.clockproviders)
            {
                RadioButtonClockProvider provider2 = provider as RadioButtonClockProvider;

                if (provider2 != null && provider2.Inused)
                {
                    // 找到UI默认选择的
                    uiinused = provider2;

                    // Stops at the first Inused provider, so later providers are not considered.
                    break;
                }

                if (provider.CanSelect)
                {
                    // 同时记录一下可以选择的时钟
                    lastclock = provider;
                }
            }

            // When nothing qualifies, the current clock is left unchanged, which may still be
            // null.
            if (uiinused != null)
            {
                this.CurrentClockProvider = uiinused;
            }
            else
            {
                if (lastclock != null)
                {
                    this.CurrentClockProvider = lastclock;
                }
            }
        }

        /// <summary>
        /// 获取时钟提供者
        /// </summary>
        /// <param name="ctype">时钟类型</param>
        /// <returns>时钟提供者</returns>
        protected IClockProvider GetInuseClock(ClockType ctype)
        {
            // 上一个能被选择的时钟
            IClockProvider lastclock = null;

            // 页面上面默认选中的时钟
            RadioButtonClockProvider uiinused = null;

            // Same rule as SelectInuseClock, but only radio-button providers of the given type are
            // considered. The clock is returned instead of being assigned.
            foreach (IClockProvider provider in this.clockproviders)
            {
                RadioButtonClockProvider provider2 = provider as RadioButtonClockProvider;

                if (provider2 != null && provider2.ClockType == ctype)
                {
                    // An Inused match ends the search; selectability is checked only for matches
                    // that are not marked Inused.
                    if (provider2.Inused)
                    {
                        // 找到UI默认选择的
                        uiinused = provider2;

                        break;
                    }

                    else if (provider.CanSelect)
                    {
                        // 同时记录一下可以选择的时钟
                        lastclock = provider;
                    }
                }
            }

            if (uiinused != null)
            {
                return uiinused;
            }
            else
            {
                if (lastclock != null)
                {
                    return lastclock;
                }
            }

            // Null when no radio-button provider of that type is Inused or selectable.
            return null;
        }
        #endregion

        #region 提示信息接口

        /// <summary>
        /// 获取对应的提示信息对象
        /// </summary>
        /// <param name="ctrl">主控件</param>
        /// <returns>一个提示控件</returns>
        public Control GetErrorDisplayControl(TextBox ctrl)
        {
            // Falls back to the text box itself when no separate error display control was
            // registered.
            if (this.errordisplayctrls.ContainsKey(ctrl))
            {
                return this.errordisplayctrls[ctrl];
            }

            return ctrl;
        }

        /// <summary>
        /// 设置主控件和提出控件的对应关系
        /// </summary>
        /// <param name="ctrl">主控件</param>
        /// <param name="errordisplayctrl">指示控件</param>
        public void SetErrorDisplayControl(TextBox ctrl, Control errordisplayctrl)
        {
            // A null display control is ignored, so an existing mapping cannot be removed through
            // this method; a non-null one replaces any earlier mapping.
            if (errordisplayctrl != null)
            {
                if (!this.errordisplayctrls.ContainsKey(ctrl))
                {
                    this.errordisplayctrls.Add(ctrl, errordisplayctrl);
                }
                else
                {
                    this.errordisplayctrls[ctrl] = errordisplayctrl;
                }
            }
        }
        #endregion

        #region IExtenderProvider 成员

        /// <summary>
        /// 接收一个指示该控件是否可接受扩展程序提供程序所提供属性的值。
        /// </summary>
        /// <param name="extendee">要接受扩展属性的组件。</param>
        /// <returns>如果该控件可被扩展，则为 true；否则为 false。 </returns>
        public bool CanExtend(object extendee)
        {
            // The component extends only itself.
            if (extendee == this)
            {
                return true;
            }

            return false;
        }
        #endregion

        #region ISupportInitialize 成员

        /// <summary>
        /// 开始进行初始化操作
        /// </summary>
        public void BeginInit()
        {
        }
        /// <summary>
        /// 结束进行初始化操作
        /// </summary>
        public void EndInit()
        {
            // 如果用户没有手动初始化，那么通过CM模型添加的时候，要自动初始化
            if (!this.userinit)
            {
                // 通过设计器自动创建
                if (this.Site == null || (this.Site != null && !this.Site.DesignMode))
                {
                    // Skipped when a site reports design mode; otherwise it initializes without
                    // refreshing, and the UI refresh is left to a later RefreshUI call once
                    // CanRefresh is on.
                    Initialize(false);
                }
            }
        }
        #endregion

        #region Clock的改变

        /// <summary>
        /// 用户自己负责初始化和刷新控件,如果要自己负责初始化和刷新，那么必须设置成true
        /// </summary>
        [Category("Timer")]
        [DefaultValue(false)]
        [Description("Initialize by user")]
        public bool UserInitialize
        {
            get
            {
                // Read by EndInit and MacroStateEvent; when true, neither one calls Initialize, so
                // the caller must call Initialize.
                return this.userinit;
            }

            set
            {
                this.userinit = value;
            }
        }

        /// <summary>
        /// 时钟信息获取者，如果不设置，库自动去获取
        /// </summary>
        [Browsable(false)]
        [DefaultValue(null)]
        public ClockGetter ClockGetter
        {
            get
            {
                return this.clockgetter;
            }

            set
            {
                this.clockgetter = value;
            }
        }
        #endregion

        #region 控件变化刷新UI

        /// <summary>
        /// 是否可以刷新界面
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool CanRefresh
        {
            set
            {
                // False by default; MacroStateEvent switches it on at EndCreating, and the
                // clock-change paths turn it off temporarily while unit items change.
                this.canrefresh = value;
            }

            get
            {
                return this.canrefresh;
            }
        }

        /// <summary>
        /// 刷新后回调的委托
        /// </summary>
        public DoAfterRefreshUI AfterRefreshUI
        {
            set
            {
                // Write-only; the callback runs after RefreshUICore on every refresh that passes
                // the CanRefresh gate.
                this.afterrefresh = value;
            }
        }
        /// <summary>
        /// 刷新UI
        /// </summary>
        /// <param name="sender">引起刷新的对象</param>
        /// <param name="e">刷新参数</param>
        public void RefreshUI(object sender, RefreshUIArgs e)
        {
            // The whole refresh, including clock selection, RefreshUICore and the callback, is
            // skipped while CanRefresh is false.
            if (this.CanRefresh)
            {
                // The first refresh without a clock picks one through SelectInuseClock and then
                // adjusts the unit items for it. If no clock qualifies, the refresh continues with
                // none.
                if (CurrentClockProvider == null)
                {
                    // 如果当前没有时钟
                    // 那么选择当前使用的时钟
                    SelectInuseClock();

                    if (CurrentClockProvider != null)
                    {
                        // 根据时钟设置一下单位
                        SetUnitByClock(CurrentClockProvider);
                    }
                }

                // Subclass hook that does the actual UI update for this sender.
                RefreshUICore(sender, e);

                if (afterrefresh != null)
                {
                    // 回调
                    afterrefresh(sender, e);
                }
            }
        }
        /// <summary>
        /// 刷新UI
        /// </summary>
        public void RefreshUI()
        {
            // Refreshes with output enabled.
            RefreshUI(true);
        }

        /// <summary>
        /// 刷新UI
        /// </summary>
        public void RefreshUI(bool canoutput)
        {
            // Does nothing before Initialize.
            if (this.initialized)
            {
                // One argument object is shared by every refresh call below.
                RefreshUIArgs e = new RefreshUIArgs(RefreshEvent.ClockChanged);
                e.CanOutPut = canoutput;

                // 刷新本体
                RefreshUI(this.Manager.CurrentClockProvider, e);

                // RefreshUICore runs once with the current clock as sender and then once per
                // registered UI; with three UIs that is four calls, each still subject to
                // CanRefresh.
                foreach (TimerElementUI ui in AllTimerElementUIs)
                {
                    // 对每一个ui进行刷新
                    RefreshUI(ui, e);
                }
            }
        }

        /// <summary>
        /// 刷新界面
        /// </summary>
        /// <param name="clkprovider">新的时钟提供者</param>
        public void NotifyClockChanged(IClockProvider clkprovider)
        {
            // 刷新时钟
            Manager.CurrentClockProvider = clkprovider;

            // 自动切换到当前正在使用的时钟
            bool oldrefresh = CanRefresh;
            // The same suppression as in the radio-button handler: refreshes reached while the
            // units change are skipped.
            CanRefresh = false;

            // A null clkprovider is accepted by the manager assignment above but throws here.
            SetUnitByClock(clkprovider);

            CanRefresh = oldrefresh;

            RefreshUIArgs args = new RefreshUIArgs(RefreshEvent.ClockChanged);
            // Output is always enabled for an explicit clock notification.
            args.CanOutPut = true;
            RefreshUI(clkprovider, args);
        }

        /// <summary>
        /// 由具体的子类进行重写，设置界面数据
        /// </summary>
        /// <param name="sender">改变UI的原因对象</param>
        /// <param name="e">改变UI的参数</param>
        protected virtual void RefreshUICore(object sender, RefreshUIArgs e)
        {
        }

        /// <summary>
        /// 刷新所有的从control
        /// </summary>
        /// <param name="sender">引起变化的对象</param>
        /// <param name="masterui">主control</param>
        /// <param name="e">刷新参数</param>
        protected void RefreshSlaveElementUIs(object sender, TimerElementUI masterui, RefreshUIArgs e)
        {
            // An unregistered master yields an empty list, so nothing is refreshed.
            ICollection<TimerElementUI> slaveuis = GetSlaveElementUI(masterui);

            // The same argument object is passed down the whole subtree.
            RefreshUIArgs newe = e;

            // Depth-first recursion through the master/slave map, which must be acyclic for the
            // recursion to end. A slave that is not in use is skipped together with all of its own
            // slaves.
            foreach (TimerElementUI ui in slaveuis)
            {
                // 只有有效的才刷新
                if (ui.Inuse)
                {
                    // 刷新slave
                    ui.RefreshUI(sender, newe);

                    // 递归刷新slave的slave
                    RefreshSlaveElementUIs(sender, ui, newe);
                }
            }
        }
        #endregion

        #region 对主从关系的操作，为了配置CM模型
        /// <summary>
        /// 设置主从资源关系
        /// </summary>
        /// <param name="master">实现计算的UI控件</param>
        /// <param name="slave">响应master变化的UI控件</param>
        /// <remarks>此方法用来配置CM模型，Top是第一个被设置的master</remarks>
        public void SetSlaveTimerElement(TimerElementUI master, TimerElementUI slave)
        {
            // A null master does nothing, even when a slave is given.
            if (master != null)
            {
                // The first master ever registered becomes the top element.
                if (this.top == null)
                {
                    // 第一个Master作为顶级的定时器元素控件
                    this.top = master;
                }
                else
                {
                    if (slave != null)
                    {
                        // 如果被关联的slave是顶级的UI，那么这个UI升级为顶级UI
                        {
                            // Promotion keeps top at the root whatever the registration order.
                            // Example: Set(B, C) makes B top; Set(A, B) then finds slave B is top
                            // and makes A top; a later Set(X, Y) with unrelated UIs leaves A as
                            // top.
                            if (slave == this.top)
                            {
                                this.top = master;
                            }
                        }
                    }
                }

                // A master gets an entry even with no slave, so GetSlaveElementUI returns its live
                // list.
                if (!this.mastertoslavs.ContainsKey(master))
                {
                    this.mastertoslavs.Add(master, new List<TimerElementUI>());
                }

                // Registering a pair also adds both UIs to the list that Initialize, RefreshUI and
                // CheckInput iterate; the Contains checks prevent duplicates.
                if (!this.timerelementuis.Contains(master))
                {
                    this.timerelementuis.Add(master);
                }

                if (slave != null)
                {
                    // The same slave is added to a master only once, but may be added under
                    // several masters.
                    if (!this.mastertoslavs[master].Contains(slave))
                    {
                        this.mastertoslavs[master].Add(slave);
                    }

                    if (!this.timerelementuis.Contains(slave))
                    {
                        this.timerelementuis.Add(slave);
                    }
                }
            }
        }

        /// <summary>
        /// 清空master对应的slave对象
        /// </summary>
        /// <param name="master">主的定时器元素控件</param>
        public void ClearSlaveTimerElement(TimerElementUI master)
        {
            if (this.mastertoslavs.ContainsKey(master))
            {
                // The master keeps its key and empty list, and the UIs stay registered and top is
                // unchanged.
                this.mastertoslavs[master].Clear();
            }
        }

        /// <summary>
        /// 清空所有的主对应的从元素
        /// </summary>
        public void ClearAllSlaveTimerElement()
        {
            // Only the mapping is cleared; registered UIs and top remain.
            this.mastertoslavs.Clear();
        }

        /// <summary>
        /// 获取slave对象的master对象
        /// </summary>
        /// <param name="ui">slave对象</param>
        /// <returns>master对象</returns>
        /// <remarks>要先调用SetSlaveTimerElement方法来设置CM模型</remarks>
        public TimerElementUI GetMasterElementUI(TimerElementUI ui)
        {
            if (ui != null)
            {
                // Linear over all masters; a slave listed under several masters returns the first
                // in dictionary enumeration order, and an unlisted UI yields null.
                foreach (TimerElementUI key in this.mastertoslavs.Keys)
                {
                    if (this.mastertoslavs[key].Contains(ui))
                    {
                        return key;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// 获取slave对象的master对象
        /// </summary>
        /// <param name="slave">slave对象</param>
        /// <returns>master对象</returns>
        /// <remarks>要先调用SetSlaveTimerElement方法来设置CM模型</remarks>
        public TimerElementUI GetMasterElementUI(TimerElement slave)
        {
            // The element is mapped to its UI first; an unregistered or null element gives null
            // here and so null from the call below.
            TimerElementUI ui = this.GetElementUI(slave);

            return this.GetMasterElementUI(ui);
        }

        /// <summary>
        /// 获取master对象的slave对象
        /// </summary>
        /// <param name="master">master对象</param>
        /// <returns>slave对象</returns>
        /// <remarks>要先调用SetSlaveTimerElement方法来设置CM模型</remarks>
        public ICollection<TimerElementUI> GetSlaveElementUI(TimerElementUI master)
        {
            if (this.mastertoslavs.ContainsKey(master))
            {
                // Returns the live list, so changes to it change the mapping.
                return this.mastertoslavs[master];
            }

            // A new empty list on each call; adding to it registers nothing.
            return new List<TimerElementUI>();
        }
        #endregion

        #region 根据控件获取对应的元素

        /// <summary>
        /// 根据控件获取对应的定时器元素
        /// </summary>
        /// <param name="ctrl">控件</param>
        /// <returns>指定控件对应的定时器元素</returns>
        public TimerElement GetElementFromControl(Control ctrl)
        {
            // Null when no registered UI owns the control.
            TimerElementUI ui = this.GetElementUIFromControl(ctrl);
            if (ui != null)
            {
                return ui.Element;
            }

            return null;
        }

        /// <summary>
        /// 根据控件获取对应的定时器元素控件
        /// </summary>
        /// <param name="ctrl">控件</param>
        /// <returns>指定控件对应的定时器元素控件</returns>
        public TimerElementUI GetElementUIFromControl(Control ctrl)
        {
            // Linear scan in registration order; only UIs implementing IControlProvider can match.
            foreach (TimerElementUI provider in this.timerelementuis)
            {
                IControlProvider controlprovider = provider as IControlProvider;
                if (controlprovider != null)
                {
                    ICollection<Control> ctrls = controlprovider.Controls;
                    if (ctrls != null && ctrls.Contains(ctrl))
                    {
                        return provider;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// 根据控件删除它对应的TimerElementUI对象
        /// </summary>
        /// <param name="ctrl">一个控件</param>
        public void RemoveElementUIByControl(Control ctrl)
        {
            // Removes the UI only from the registered list; the master/slave map and top still
            // reference it.
            TimerElementUI ui = this.GetElementUIFromControl(ctrl);
            if (ui != null)
            {
                this.timerelementuis.Remove(ui);
            }
        }

        /// <summary>
        /// 根据定时器元素获取它在TimerComponent中对应的TimerElementUI
        /// </summary>
        /// <param name="element">TimerElement对象</param>
        /// <returns>element对应的包含UI信息的TimerElementUI</returns>
        public TimerElementUI GetElementUI(TimerElement element)
        {
            if (element != null)
            {
                foreach (TimerElementUI ui in this.timerelementuis)
                {
                    // Compares by reference, so only the exact element instance matches.
                    if (ui.Element == element)
                    {
                        return ui;
                    }
                }
            }

            return null;
        }
        #endregion

        #region 获取宏实际的顶级的定时器元素

        /// <summary>
        /// 获取宏定时器元素控件的顶级控件
        /// </summary>
        /// <returns>TimerElement</returns>
        public TimerElement GetTopElement()
        {
            TimerElementUI ui = this.GetTopElementUI();
            if (ui != null)
            {
                return ui.Element;
            }

            return null;
        }

        /// <summary>
        /// 获取顶级的TimerElementUI
        /// </summary>
        /// <returns>顶级TimerElementUI</returns>
        public virtual TimerElementUI GetTopElementUI()
        {
            // The top set by SetSlaveTimerElement; subclasses may override how it is chosen, which
            // also changes GetTopElement and GetSuitableClock.
            return this.top;
        }

        /// <summary>
        /// 获取slave组件的master组件
        /// </summary>
        /// <param name="slavelement">slave组件</param>
        /// <returns>master组件</returns>
        /// <remarks>此方法仅仅为了配置CM模型方便、使用，不能滥用</remarks>
        public TimerElement GetMasterElement(TimerElement slavelement)
        {
            // Goes element to UI, then to the master UI, then to that UI's element; any missing
            // link gives null.
            TimerElementUI ui = this.GetMasterElementUI(slavelement);
            if (ui != null)
            {
                return ui.Element;
            }

            return null;
        }
        #endregion


        #region 联合其他定时器使用

        /// <summary>
        /// 组合定时器
        /// </summary>
        /// <param name="component">另外一个定时器</param>
        public virtual void CombineSlaveComponent(TimerComponent component)
        {
            // 让从方的组件失效
            component.mastercomponent = this;

            // 合并两个定时器控件
            foreach (TimerElementUIProvider provider in component.AllTimerElementUIProviders)
            {
                // Providers already present are skipped. The others are added and their Component
                // is switched to this one, after which ReInitialize rebuilds clocks and element
                // UIs over the merged collection.
                if (!this.AllTimerElementUIProviders.Contains(provider))
                {
                    this.AllTimerElementUIProviders.Add(provider);

                    // 定时器元素控件的父容器修改一下
                    provider.Component = this;
                }
            }

            // 重新初始化一下
            ReInitialize(true);

            // 刷新一下界面
            RefreshUI();
        }

        private bool ContainControl(Control ctrl)
        {
            foreach (TimerElementUIProvider provider in AllTimerElementUIProviders)
            {
                if (provider.Controls.Contains(ctrl))
                {
                    return true;
                }
            }

            return false;
        }
        private TimerComponent MasterComponent
        {
            get
            {
                if (this.mastercomponent == null)
                {
                    return this;
                }

                return this.mastercomponent;
            }
        }

        #endregion

        #region 定制自己的计算属性

        /// <summary>
        /// 定制自己的输入范围的计算方式
        /// </summary>
        /// <param name="ctrl">实现计算的UI控件</param>
        /// <param name="calculator">计算方式</param>
        public void CustomRangeCalculator(Control ctrl, IInputRangeCalculator calculator)
        {
            // Does nothing when no registered UI owns the control. The calculator is used by
            // TimerElement.GetMinInput and GetMaxInput only while its IsCustomConditionValid
            // returns true.
            TimerElement ele = GetElementFromControl(ctrl);
            if (ele != null)
            {
                ele.Propertys.InputRangeCalculator = calculator;
            }
        }

        /// <summary>
        /// 定制自己的寄存器值的计算方式
        /// </summary>
        /// <param name="ctrl">实现计算的UI控件</param>
        /// <param name="calculator">计算方式</param>
        public void CustomRegisterValueCalculator(Control ctrl, IRegiterValueCalculator calculator)
        {
            // Same lookup rule. A custom register calculator's result bypasses the min/max clamp
            // in TimerElement.GetRegisterValue.
            TimerElement ele = GetElementFromControl(ctrl);
            if (ele != null)
            {
                ele.Propertys.RegiterValueCalculator = calculator;
            }
        }

        /// <summary>
        /// 定制自己的实际值的计算方式
        /// </summary>
        /// <param name="ctrl">实现计算的UI控件</param>
        public void CustomActualValueCalculator(Control ctrl, IActualValueCalculator calculator)
        {
            // Same lookup rule; GetActualValue and GetSuitableClock then use this calculator
            // whenever its condition holds.
            TimerElement ele = GetElementFromControl(ctrl);
            if (ele != null)
            {
                ele.Propertys.ActualValueCalculator = calculator;
            }
        }

        #endregion

        #region 检查各个资源控件的合理性

        /// <summary>
        /// 判断定时器组件中UI是否有错
        /// </summary>
        /// <param name="output">有错的话是否输出信息</param>
        /// <returns>检查完全，ok</returns>
        public virtual bool CheckInput(bool output)
        {
            // Stops at the first in-use UI with an error whose text box belongs to the macro's
            // resource controls. Errors on other UI kinds, or on text boxes outside that resource,
            // do not fail the check.
            foreach (TimerElementUI ui in this.timerelementuis)
            {
                if (ui.HasError && ui.Inuse)
                {
                    // 只有用户可输入控件的情况下，才需要判断范围
                    TextBoxTimerElementUI tbui = ui as TextBoxTimerElementUI;
                    // Needs ContainerMacro to be set whenever an in-use text box UI has an error.
                    if (tbui != null && this.ContainerMacro.CGResource.AllControls.Contains(tbui.InputTextBox))
                    {
                        // Moves to the tab that holds the offending text box before any message is
                        // shown.
                        tbui.SelectControlTab(tbui.InputTextBox);

                        if (output)
                        {
                            // The bounds are formatted in invariant culture with up to six
                            // decimals and no trailing zeros; for example a range of 0.5 to 1000
                            // yields "0.5" and "1000" as the message arguments.
                            string msg = ErrorMessageService.GetErrorMessage("ValidRange",
                                new string[]
                                {
                                    tbui.RangeInfo.Min.ToString("0.######", CultureService.Service.InvariantCulture),
                                    tbui.RangeInfo.Max.ToString("0.######", CultureService.Service.InvariantCulture)
                                },
                                true);

                            this.SendMessage(msg, tbui.InputTextBox);
                        }

                        // Only the first error found is reported.
                        return false;
                    }
                }
            }

            // True also when no UIs are registered.
            return true;
        }

        /// <summary>
        /// 发送提示信息
        /// </summary>
        /// <param name="msg">提示信息</param>
        /// <param name="ctrl">提示指向的控件</param>
        protected internal void SendMessage(string msg, Control ctrl)
        {
            // Requires ContainerMacro; the message and its target control are passed straight to
            // it.
            this.ContainerMacro.SendMessage(msg, ctrl);
        }

        #endregion

        /// <summary>
        /// 错误聚集的控件
        /// </summary>
        public FocusMasterControl FocusErrorControl
        {
            // Readable only within the assembly; the setter is public.
            internal get { return this.focus; }
            set { this.focus = value; }
        }

        #region 获取寄存器值的更新接口
        /// <summary>
        /// 宏获取寄存器值调用的方法
        /// </summary>
        /// <param name="ctrl">一个控件</param>
        /// <returns>返回控件对应的、定时器元素的寄存器值</returns>
        public virtual int GetRegisterValue(Control ctrl)
        {
            // Narrows the long result to int; the -1 returned for an unknown control passes
            // through unchanged.
            return (int)GetRegisterLongValue(ctrl);
        }

        /// <summary>
        /// 宏获取寄存器值调用的方法
        /// </summary>
        /// <param name="ctrl">一个控件</param>
        /// <returns>返回控件对应的、定时器元素的寄存器值</returns>
        public virtual long GetRegisterLongValue(Control ctrl)
        {
            // The element's GetRegisterValue applies a custom calculator or the min/max clamp.
            TimerElement ele = GetElementFromControl(ctrl);
            if (ele != null)
            {
                return ele.GetRegisterValue();
            }

            // -1 marks a control with no registered element.
            return -1L;
        }
        #endregion

        #region Dispose方法
        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer-created components container is released here; the registered UIs
            // and the manager are not touched.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
        #endregion
        #region Designer自动创建

        /// <summary>
        /// Designer自动创建
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
        #endregion

    }
}
