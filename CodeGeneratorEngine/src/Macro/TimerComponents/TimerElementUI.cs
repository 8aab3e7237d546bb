/*
 * Binds one timer element to its WinForms controls and keeps those controls in step with the
 * element's validity. A TimerComponent drives refreshes through RefreshUI. Each pass first resets
 * the controls to the normal state, then checks whether the element or its master is unused, has a
 * unit error or has a master error. Only when none of these apply does it call RefreshUICore, a
 * hook that does nothing here. While an error is shown, clicking the input box moves focus to the
 * control causing it, selecting enclosing tab pages, and sends the relevant message through the
 * component. Initialize and DeInitialize attach and detach the enable check box handler.
 */
using Infragistics.Win.UltraWinTabControl;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents
{
    public abstract class TimerElementUI
    {
        /// <summary>
        /// Owner supplying the manager, container macro, error display controls, element lookup and
        /// message routing.
        /// </summary>
        private TimerComponent component;
        private TimerElementUIProvider uiprovider;
        /// <summary>
        /// Created lazily by Element through CreateElement, or replaced by BindElement.
        /// </summary>
        private TimerElement element;
        /// <summary>
        /// Name inserted into the default master error text; the setter keeps it non-empty.
        /// </summary>
        private string mastersymbol = "Period";
        /// <summary>
        /// Empty means MasterErrorInfo returns a generated default; the setter never sets it back
        /// to empty.
        /// </summary>
        private string mastererrorinfo = string.Empty;

        public TimerElementUI(TimerElementUIProvider provider, TimerComponent component)
        {
            this.component = component;
            this.uiprovider = provider;
        }

        public TimerElementUIProvider UIProvider
        {
            get 
            {
                return uiprovider;
            }
        }

        public TimerComponent TimerComponent
        {
            get
            {
                return component;
            }
        }

        public virtual bool HasError
        {
            get
            {
                return HasUnitError;
            }
        }

        /// <summary>
        /// True only when a unit combo exists and its selected item fails validation; an element
        /// without a unit combo never reports a unit error.
        /// </summary>
        public bool HasUnitError
        {
            get
            {
                if (UIProvider.UnitCombox != null)
                {
                    if (UIProvider.UnitCombox.IsContentItemValid(UIProvider.UnitCombox.SelectedContentItem, true) == false)
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        public MacroControl ContainerMacro
        {
            get
            {
                if (this.TimerComponent != null)
                {
                    return this.TimerComponent.ContainerMacro;
                }
                return null;
            }
        }

        /// <summary>
        /// Creates the element on first access, so CreateElement decides its type unless
        /// BindElement ran first.
        /// </summary>
        public TimerElement Element
        {
            get 
            {
                if (element == null)
                {
                    element = CreateElement();
                }
                return element;
            }
        }

        /// <summary>
        /// Default element type when none has been bound; override to supply another TimerElement
        /// subclass.
        /// </summary>
        protected virtual TimerElement CreateElement()
        {
            return new PeriodTimerElement();
        }

        public virtual void RefreshUI(object sender, RefreshUIArgs args)
        {
            // Turns off component refreshes while ResetUI changes the controls, then restores the
            // previous flag rather than true, so an outer caller's suppression is kept.
            bool orgCanRefresh = this.TimerComponent.CanRefresh;
            this.TimerComponent.CanRefresh = false;
            ResetUI();
            this.TimerComponent.CanRefresh = orgCanRefresh;
            UIEnviromentArgs uiargs = CreateUIEnviromentArgs(args);
            // Element-specific updates run only when the element is in use and neither it nor its
            // master has an error.
            if (RefreshUIByEnviroment(uiargs))
            {
                RefreshUICore(args);
            }
        }

        protected virtual UIEnviromentArgs CreateUIEnviromentArgs(RefreshUIArgs args)
        {
            return new UIEnviromentArgs(args.Reason, this,args.Data);
        }

        protected virtual bool RefreshUIByEnviroment(UIEnviromentArgs e)
        {
            // Needs both the environment's MasterInuse flag and this element's own Inuse; if
            // either is false the controls are disabled and the refresh stops.
            bool inuse = e.MasterInuse && this.Inuse;
            if (!inuse)
            {
                RefreshUIByInuse(inuse);
                return false;
            }
            // A unit error is checked before a master error; each case updates the controls and
            // stops the refresh.
            if (e.UintError)
            {
                RefreshUIByUnitError(true);
                return false;
            }
            else if (e.MaterError)
            {
                // Fallback text, used only when the arguments name no master UI whose
                // MasterErrorInfo could be shown.
                string errormsg = "master error";
                if (e.ErrorMasterElementUI != null)
                {
                    errormsg = e.ErrorMasterElementUI.MasterErrorInfo;
                }
                RefreshUIByMasterError(e.MaterError, errormsg);
                return false;
            }
            return true;
        }

        protected virtual void RefreshUICore(RefreshUIArgs args)
        {
        }

        public virtual void Initialize()
        {
            if (UIProvider.EnableCheckBox != null)
            {
                // Toggling the enable check box asks the component to refresh with reason
                // InuseChanged.
                UIProvider.EnableCheckBox.CheckedChanged += new EventHandler(CheckedChanged);
            }
        }

        public virtual void DeInitialize()
        {
            if (UIProvider.EnableCheckBox != null)
            {
                // Removing with a new delegate instance works because delegates over the same
                // method and target compare equal.
                UIProvider.EnableCheckBox.CheckedChanged -= new EventHandler(CheckedChanged);
            }
        }

        public virtual void BindElement(TimerElement element)
        {
            // Replaces any lazily created element and wires it to this component and the
            // component's manager.
            this.element = element;
            element.Propertys.ElementProvider = this.component;
            element.Manager = this.TimerComponent.Manager;
        }

        private void CheckedChanged(object sender, EventArgs e)
        {
            NotifyRefreshUI(this, new RefreshUIArgs(RefreshEvent.InuseChanged));
        }

        protected virtual void RefreshUIByInuse(bool inuse)
        {
            this.SetElementInuse(inuse);
        }

        protected virtual void RefreshUIByUnitError(bool uniterror)
        {
            if (uniterror)
            {
                // Marks the input red, takes it out of the tab order and replaces the actual-value
                // text with a prompt for a valid number.
                uiprovider.InputTextBox.ForeColor = System.Drawing.Color.Red;
                uiprovider.InputTextBox.TabStop = false;
                if (this.UIProvider.ActualValueLable != null)
                {
                    this.UIProvider.ActualValueLable.Text = GeneralMessageService.GetGeneralMessage("InputValidNumber");
                    this.UIProvider.ActualValueLable.ForeColor = System.Drawing.Color.Red;
                }
            }
            else
            {
                uiprovider.InputTextBox.ForeColor = System.Drawing.Color.Black;
                uiprovider.InputTextBox.TabStop = true;
                if (this.UIProvider.ActualValueLable != null)
                {
                    // Clearing restores colours only; the actual-value text is left as it was.
                    this.UIProvider.ActualValueLable.ForeColor = System.Drawing.SystemColors.HotTrack;
                }
            }
            if (uiprovider.InputTextBox != null)
            {
                // Also attaches or removes the click handler, so clicking an errored box redirects
                // focus to the unit combo.
                SetTextboxCanFocus(uiprovider.InputTextBox,!uniterror);
            }
        }

        protected virtual void RefreshUIByMasterError(bool mastererror,string errormsg)
        {
            // Errors are shown on the control the component returns for the input box, not
            // necessarily the box itself.
            var display = this.TimerComponent.GetErrorDisplayControl(uiprovider.InputTextBox);
            if (mastererror)
            {
                uiprovider.InputTextBox.ForeColor = System.Drawing.Color.Red;
                uiprovider.InputTextBox.TabStop = false;
                this.SetTextboxCanFocus(uiprovider.InputTextBox,false);
                // An empty message is replaced by a fixed fallback so the error marker always
                // carries text.
                if (!string.IsNullOrEmpty(errormsg))
                {
                    ContainerMacro.ErrorProviderManager.SetError(display, errormsg, 
                        ErrorProviderType.Normal, true);
                }
                else
                {
                    ContainerMacro.ErrorProviderManager.SetError(display, "lack of master error info", 
                        ErrorProviderType.Normal, true);
                }
                if (this.UIProvider.ActualValueLable != null)
                {
                    this.UIProvider.ActualValueLable.Text = GeneralMessageService.GetGeneralMessage("InputValidNumber");
                    this.UIProvider.ActualValueLable.ForeColor = System.Drawing.Color.Red;
                }
            }
            else
            {
                uiprovider.InputTextBox.ForeColor = System.Drawing.Color.Black;
                uiprovider.InputTextBox.TabStop = true;
                this.SetTextboxCanFocus(uiprovider.InputTextBox, true);
                // Clearing passes an empty message to remove the error marker.
                ContainerMacro.ErrorProviderManager.SetError(display, string.Empty, 
                    ErrorProviderType.Normal, true);
                if (this.UIProvider.ActualValueLable != null)
                {
                    this.UIProvider.ActualValueLable.ForeColor = System.Drawing.SystemColors.HotTrack;
                }
            }
        }

        private void SetTextboxCanFocus(TextBox tb,bool canfocus)
        {
            if (canfocus)
            {
                tb.TabStop = true;
                // The handler is removed before it is added, so repeated error refreshes never
                // attach MouseDown twice. When focus is allowed, the handler is only removed.
                tb.MouseDown -= MouseDown;
            }
            else
            {
                tb.TabStop = false;
                tb.MouseDown -= MouseDown;
                tb.MouseDown += MouseDown;
            }
        }

        private void MouseDown(object sender, MouseEventArgs e)
        {
            TextBox tb = sender as TextBox;
            if (tb != null)
            {
                this.FocusErrorControl(tb);
            }
        }

        /// <summary>
        /// This element's own unit error comes first and sends focus to its unit combo. Otherwise
        /// focus goes to the master element's UI, or to the period element's UI when that one has
        /// an error. The component's FocusErrorControl callback is used when set; otherwise the
        /// enclosing tabs are selected directly.
        /// </summary>
        protected virtual void FocusErrorControl(TextBox tb)
        {
            TimerComponent macro = this.TimerComponent;
            if (macro != null)
            {
                if (this.HasUnitError)
                {
                    if (macro.FocusErrorControl != null)
                    {
                        macro.FocusErrorControl(this, uiprovider.UnitCombox);
                    }
                    else
                    {
                        this.SelectControlTab(uiprovider.UnitCombox);
                    }
                    uiprovider.UnitCombox.Focus();

                }
                else
                {
                    TimerElementUI masterElementUI = null;
                    if (this.Element.Propertys.MasterElement != null)
                    {
                        masterElementUI = macro.GetElementUI(this.Element.Propertys.MasterElement);
                    }
                    if (this.Element.Propertys.PeriodElement != null)
                    {
                        var periodElementUI = macro.GetElementUI(this.Element.Propertys.PeriodElement);
                        if (periodElementUI != null && periodElementUI.HasError)
                        {
                            // A period UI with an error overrides the master UI; a period UI
                            // without errors is ignored, even when there is no master.
                            masterElementUI = periodElementUI;
                        }
                    }
                    if (masterElementUI != null)
                    {
                        if (macro.FocusErrorControl != null)
                        {
                            macro.FocusErrorControl(this, masterElementUI.UIProvider.InputTextBox);
                        }
                        else
                        {
                            this.SelectControlTab(masterElementUI.UIProvider.InputTextBox);
                        }
                        if (masterElementUI.HasUnitError)
                        {
                            masterElementUI.UIProvider.UnitCombox.Focus();
                        }
                        else
                        {
                            masterElementUI.UIProvider.InputTextBox.Focus();
                        }
                        // The message comes from the UI being focused and sits against the clicked
                        // box.
                        this.SendMessage(masterElementUI.MasterErrorMessage, tb);
                    }
                }
            }
        }

        /// <summary>
        /// Collects each tab page from the control itself up to, but not including, the nearest
        /// ModuleControl or the top of the parent chain. The inner-to-outer list is then reversed
        /// and the tabs are selected outermost first.
        /// </summary>
        internal void SelectControlTab(Control ctrl)
        {
            UltraTabPageControl tabPage = null;
            Control temp = ctrl;
            List<UltraTabPageControl> pages = new List<UltraTabPageControl>();
            while (temp.Parent != null)
            {
                tabPage = temp as UltraTabPageControl;
                if (tabPage != null)
                {
                    pages.Add(tabPage);
                }
                temp = temp.Parent;
                if (temp is ModuleControl)
                {
                    break;
                }
            }
            if (pages.Count > 0)
            {
                pages.Reverse();
                foreach (UltraTabPageControl tabpage in pages)
                {
                    tabpage.Tab.Selected = true;
                }
            }
        }

        protected virtual void ResetUI()
        {
            // Returns the controls to the enabled, error-free state so RefreshUIByEnviroment
            // starts from the same baseline each pass.
            this.RefreshUIByInuse(true);
            this.RefreshUIByUnitError(false);
            this.RefreshUIByMasterError(false,"");
        }

        /// <summary>
        /// Enables or disables the input, the actual-value label (also hidden when disabled), the
        /// unit combo and the unit label together; optional controls are skipped when null.
        /// </summary>
        private void SetElementInuse(bool inuse)
        {
            if (!inuse)
            {
                uiprovider.InputTextBox.Enabled = false;
                if (this.UIProvider.ActualValueLable != null)
                {
                    this.UIProvider.ActualValueLable.Enabled = false;
                    this.UIProvider.ActualValueLable.Visible = false;
                }
                if (this.UIProvider.UnitCombox != null)
                {
                    this.UIProvider.UnitCombox.Enabled = false;
                }
                if (this.UIProvider.UnitLabel != null)
                {
                    this.UIProvider.UnitLabel.Enabled = false;
                }
            }
            else
            {
                uiprovider.InputTextBox.Enabled = true;
                if (this.UIProvider.ActualValueLable != null)
                {
                    this.UIProvider.ActualValueLable.Enabled = true;
                    this.UIProvider.ActualValueLable.Visible = true;
                }
                if (this.UIProvider.UnitCombox != null)
                {
                    this.UIProvider.UnitCombox.Enabled = true;
                }
                if (this.UIProvider.UnitLabel != null)
                {
                    this.UIProvider.UnitLabel.Enabled = true;
                }
            }
            Control display = this.TimerComponent.GetErrorDisplayControl(uiprovider.InputTextBox);
            // In both cases any error marker is cleared, so a disabled element shows no leftover
            // error.
            this.ContainerMacro.ErrorProviderManager.SetError(display, "", ErrorProviderType.Normal, true);
        }

        public virtual bool Inuse
        {
            get
            {
                // With no check box the element is always in use; otherwise the box must be both
                // enabled and checked.
                return (UIProvider.EnableCheckBox == null ||
                    (UIProvider.EnableCheckBox.Enabled && UIProvider.EnableCheckBox.Checked));
            }
        }

        protected void NotifyRefreshUI(object sender, RefreshUIArgs args)
        {
            this.component.RefreshUI(sender, args);
        }

        public virtual void SendMessage(string msg, Control ctrl)
        {
            this.component.SendMessage(msg, ctrl);
        }

        [Localizable(true)]
        public string MasterSymbol
        {
            get { return mastersymbol; }
            set 
            {
                // Null or empty values are ignored, so the symbol always has text.
                if (!string.IsNullOrEmpty(value))
                {
                    mastersymbol = value;
                }
            }
        }

        [Localizable(true)]
        public string MasterErrorInfo
        {
            get 
            {
                // Until a custom text is set, the message is built from MasterSymbol, so changing
                // the symbol changes this default.
                if (mastererrorinfo == string.Empty)
                {
                    return ErrorMessageService.GetErrorMessage("TMCheckValueFirst", new string[] { MasterSymbol });
                }
                return mastererrorinfo;
            }
            set 
            {
                if (!string.IsNullOrEmpty(value))
                {
                    mastererrorinfo = value;
                }
            }
        }

        public string MasterErrorMessage
        {
            get
            {
                // Read by another element's UI when directing the user here. It names the unit if
                // this element's unit is invalid, otherwise this element's MasterSymbol.
                if (HasUnitError)
                {
                    return ErrorMessageService.GetErrorMessage("TMCheckValueFirst", new string[] { "unit" }, true);
                }
                return ErrorMessageService.GetErrorMessage("TMCheckValueFirst", new string[] { MasterSymbol }, true);
            }
        }
    }
}
