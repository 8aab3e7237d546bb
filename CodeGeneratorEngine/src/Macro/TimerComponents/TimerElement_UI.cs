/*
 * Binds a timer element to WinForms input controls, checks typed numbers against the element's
 * range, and shows errors and the resulting actual value. TextBoxTimerElementUI hooks the input
 * box in Initialize and shares its TextBoxInputProvider with the bound element. On each refresh it
 * takes min and max from the element, rechecks the text, and updates colours, error marks and the
 * actual-value label. UnitTimerElementUI adds a unit combo box whose choice sets integer or
 * decimal input. PercentUnitTimerElementUI fixes the unit to percent and uses its label as the
 * error target.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Utility;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents
{
    /// <summary>
    /// Text box timer element ui
    /// </summary>
    public abstract class TextBoxTimerElementUI : TimerElementUI, IControlProvider
    {
        #region CTOR

        /// <summary>
        /// Created once per UI and handed to the element in BindElement, so the range info that
        /// RefreshUICore writes is the same one the element's input reads.
        /// </summary>
        private TextBoxInputProvider inputprovider;
        #region Ctor & Initialize
        /// <summary>
        /// TextBoxTimerElementUI
        /// </summary>
        /// <param name="provider"></param>
        /// <param name="componenet"></param>
        public TextBoxTimerElementUI(TimerElementUIProvider provider, TimerComponent componenet)
            : base(provider, componenet)
        {
            inputprovider = new TextBoxInputProvider(provider.InputTextBox);
        }
        #endregion
        #endregion CTOR

        #region Api for Own
        /// <summary>
        /// InputTextBox
        /// </summary>
        public TextBox InputTextBox
        {
            get { return UIProvider.InputTextBox; }
        }

        /// <summary>
        /// HasError
        /// </summary>
        public override bool HasError
        {
            get
            {
                // A range error takes precedence; without one, the base type decides.
                NumberErrorType resultinputerror = RangeInfo.ErrorType;
                if (resultinputerror != NumberErrorType.NoError)
                {
                    return true;
                }
                return base.HasError;
            }
        }

        /// <summary>
        /// InputError
        /// </summary>
        public NumberErrorType InputError
        {
            get
            {
                // Uses a fresh range info that copies only the int-or-double range type. This
                // checks the number format without the current Min and Max, and leaves the shared
                // RangeInfo's error state unchanged.
                TextBoxRangeInfo info = new TextBoxRangeInfo();
                info.RangeType = RangeInfo.RangeType;
                return TextBoxRangeChecker.CheckTextRangeValid(this.InputTextBox.Text, info);
            }
        }

        /// <summary>
        /// RangeInfo
        /// </summary>
        public TextBoxRangeInfo RangeInfo
        {
            get { return inputprovider.RangeInfo; }
        }
        #endregion

        #region Api for IControlProvider
        /// <summary>
        /// Initialize
        /// </summary>
        public override void Initialize()
        {
            AddRangeTxtBoxEvent(UIProvider.InputTextBox);
            base.Initialize();
        }

        /// <summary>
        /// DeInitialize
        /// </summary>
        public override void DeInitialize()
        {
            RemoveRangeTxtBoxEvent(UIProvider.InputTextBox);
            base.DeInitialize();
        }
        #endregion

        /// <summary>
        /// BindElement
        /// </summary>
        /// <param name="element"></param>
        public override void BindElement(TimerElement element)
        {
            base.BindElement(element);
            element.Propertys.InputProvider = inputprovider;
        }

        private void AddRangeTxtBoxEvent(TextBox txtb)
        {
            // Removing first keeps each handler attached only once, even when Initialize runs more
            // than once. Removing a handler that was never added does nothing.
            txtb.DoubleClick -= RangeTextBox_DoubleClick;
            txtb.TextChanged -= RangeTextBox_TextChanged;
            txtb.EnabledChanged -= RangeTextBox_EnabledChanged;

            txtb.DoubleClick += RangeTextBox_DoubleClick;
            txtb.TextChanged += RangeTextBox_TextChanged;
            txtb.EnabledChanged += RangeTextBox_EnabledChanged;
        }

        private void RemoveRangeTxtBoxEvent(TextBox txtb)
        {
            txtb.DoubleClick -= RangeTextBox_DoubleClick;
            txtb.TextChanged -= RangeTextBox_TextChanged;
            txtb.EnabledChanged -= RangeTextBox_EnabledChanged;
        }

        private void RangeTextBox_DoubleClick(object sender, EventArgs e)
        {
            TextBox txtb = sender as TextBox;
            // Acts only when the box has focus and the UI sits in a macro. It sends the valid
            // range with both bounds in invariant culture and up to six decimals; for example, 0.5
            // and 1000 become "0.5" and "1000".
            if (ContainerMacro != null && txtb.Focused)
            {
                TextBoxRangeInfo info = inputprovider.RangeInfo;
                if (info != null)
                {
                    string errormsg = ErrorMessageService.GetErrorMessage("ValidRange", new string[] { info.Min.ToString("0.######", CultureService.Service.InvariantCulture), info.Max.ToString("0.######", CultureService.Service.InvariantCulture) }, true);
                    SendMessage(errormsg, txtb);
                }
            }
        }

        private void RangeTextBox_EnabledChanged(object sender, EventArgs e)
        {
            TextBox txtb = sender as TextBox;
            // When the box is disabled, its error mark is cleared on the error display target,
            // which falls back to the box itself. Enabling the box instead requests a refresh, so
            // the input is rechecked.
            if (!txtb.Enabled)
            {
                if (ContainerMacro != null)
                {
                    Control errorcontrol = this.TimerComponent.GetErrorDisplayControl(txtb);
                    if (errorcontrol == null)
                    {
                        errorcontrol = txtb;
                    }
                    this.ContainerMacro.ErrorProviderManager.SetError(errorcontrol, null, ErrorProviderType.Normal);
                }
            }
            else
            {
                this.NotifyRefreshUI(this, new RefreshUIArgs(RefreshEvent.EnableChanged));
            }
        }


		/// <summary>
		/// RefreshUICore
		/// </summary>
		/// <param name="e"></param>
		protected override void RefreshUICore(RefreshUIArgs e)
        {
            TextBoxRangeInfo info = inputprovider.RangeInfo;

            double min = Element.GetMinInput();
            double max = Element.GetMaxInput();
            min = Element.ParseMinValue(min);
            max = Element.ParseMaxValue(max);


			// If the parsed bounds cross, min is pulled down to max. For min 20 and max 10, both
			// become 10, and only 10 passes the check.
			if (min > max)
			{
				min = max;
            }
            info.Min = min;
            info.Max = max;

            // Read before the recheck, so this reflects the previous text. A message is sent only
            // when the input was valid until now and the caller allows output, so no message goes
            // out while an error carries over from the last refresh.
            bool isforwardcontrolpass = (info.ErrorType == NumberErrorType.NoError);
            TextBoxRangeChecker.CheckTextRangeValid(this.InputTextBox.Text, info);
            NumberErrorType resultinputerror = info.ErrorType;

            //Handle error display
            HandleRangeTextBoxError(this.InputTextBox, resultinputerror, e.CanOutPut & isforwardcontrolpass);
        }

        private void RangeTextBox_TextChanged(object sender, EventArgs e)
        {
            TextBox txt = sender as TextBox;
            // CanSelect is false for a hidden or disabled box, so text set in that state does not
            // trigger a refresh.
            if(!txt.CanSelect)
            {
                return;
            }
            this.NotifyRefreshUI(this, new RefreshUIArgs(RefreshEvent.InputChanged));
        }

        private void HandleRangeTextBoxError(TextBox txt, NumberErrorType errortype, bool output)
        {
            int ext = 0;

            // Errors are shown on the control registered for this text box, such as a percent unit
            // label, or on the text box itself when none is registered.
            Control tocontrol = this.TimerComponent.GetErrorDisplayControl(txt);
            if (tocontrol == null && txt != null)
            {
                tocontrol = txt;
            }

            if (ext == 0)
            {
                string msg = string.Empty;
                string command = string.Empty;
                if (errortype == NumberErrorType.NoError)
                {
                    txt.ForeColor = System.Drawing.Color.Black;
                }
                else
                {
                    txt.ForeColor = System.Drawing.Color.Red;
                    // The command is the ValidRange template with xxx and yyy replaced by min and
                    // max in the current UI culture. It goes out as a message only when output is
                    // true.
                    command = ErrorMessageService.GetErrorMessage("ValidRange", true);

                    TextBoxRangeInfo info = this.inputprovider.RangeInfo;
                    if (info != null)
                    {
                        command = command.Replace("xxx", info.Min.ToString("0.######", CultureService.Service.CurrentUICulture)).Replace("yyy", info.Max.ToString("0.######", CultureService.Service.CurrentUICulture));
                    }


                    // The error-provider text depends on the kind of error: a not-double or
                    // not-int notice, or the valid range for an out-of-range value.
                    if (errortype == NumberErrorType.NotDouble)
                    {
                        msg = GeneralMessageService.GetGeneralMessage("TextNotifyDOUBLE");
                    }
                    else if (errortype == NumberErrorType.NotInt)
                    {
                        msg = GeneralMessageService.GetGeneralMessage("TextNotifyINT");
                    }
                    else if (errortype == NumberErrorType.NotInRange)
                    {
                        msg = ErrorMessageService.GetErrorMessage("ValidRange", new string[] { info.Min.ToString("0.######", CultureService.Service.CurrentUICulture), info.Max.ToString("0.######", CultureService.Service.CurrentUICulture) }, false);
                    }
                }

                if (ContainerMacro != null)
                {
                    // Runs in both cases, so when there is no error the target gets the empty
                    // message in place of the earlier one.
                    this.ContainerMacro.ErrorProviderManager.SetError(tocontrol, msg, ErrorProviderType.Normal);
                    if (output && !string.IsNullOrEmpty(command))
                    {
                        SendMessage(command, tocontrol);
                    }
                }
            }
            if (UIProvider.ActualValueLable != null)
            {
                if (errortype == NumberErrorType.NoError)
                {
                    UIProvider.ActualValueLable.ForeColor = System.Drawing.SystemColors.HotTrack;

                    // The shown value is the element's own computed value, passed through
                    // ParseValue with the current Min and Max and printed with up to six decimals.
                    double d = Element.GetActualValue();
                    d = Element.ParseValue(d, inputprovider.RangeInfo.Min, inputprovider.RangeInfo.Max);


                    UIProvider.ActualValueLable.Text = GeneralMessageService.GetGeneralMessage("Actual_Value").Replace("xxx", d.ToString("0.######"));
                }
                else
                {
                    UIProvider.ActualValueLable.ForeColor = System.Drawing.Color.Red;
                    UIProvider.ActualValueLable.Text = GeneralMessageService.GetGeneralMessage("InputValidNumber");
                }
            }
        }

        #region IControlProvider 成员

        /// <summary>
        /// Controls
        /// </summary>
        public virtual ICollection<Control> Controls
        {
            get
            {
                // Returns a new list on each call, which the two subclasses here extend with their
                // unit control.
                if (UIProvider.ActualValueLable != null)
                {
                    return new List<Control>() { InputTextBox, UIProvider.ActualValueLable };
                }
                return new List<Control>() { InputTextBox };
            }
        }

        #endregion
    }


    /// <summary>
    /// Unit timer element ui
    /// </summary>
    public class UnitTimerElementUI : TextBoxTimerElementUI, IControlProvider
    {
        private ContentComboxUnitProvider unitprovider;
        /// <summary>
        /// UnitTimerElementUI
        /// </summary>
        /// <param name="provider"></param>
        /// <param name="componenet"></param>
        public UnitTimerElementUI(TimerElementUIProvider provider, TimerComponent componenet)
            : base(provider, componenet)
        {
            // Wraps the unit combo box. BindElement gives it to the element as its unit type
            // provider, and its UnitType decides between integer and decimal input.
            unitprovider = new ContentComboxUnitProvider(provider.UnitCombox);
        }

        #region Api for Own
        /// <summary>
        /// UnitCombox
        /// </summary>
        public ContentCombox UnitCombox
        {
            get { return UIProvider.UnitCombox; }
        }
        #endregion

        #region Api for IControlProvider
        /// <summary>
        /// Initialize
        /// </summary>
        public override void Initialize()
        {
            base.Initialize();
            // The combo box is optional: without one, no unit event is hooked and Controls leaves
            // it out.
            if (UnitCombox != null)
            {
                AddUnitComboxEvent(UnitCombox);
            }
        }

        /// <summary>
        /// DeInitialize
        /// </summary>
        public override void DeInitialize()
        {
            base.DeInitialize();
            if(UnitCombox != null)
            {
                RemoveUnitComboxEvent(UnitCombox);
            }
        }
        #endregion

        /// <summary>
        /// BindElement
        /// </summary>
        /// <param name="element"></param>
        public override void BindElement(TimerElement element)
        {
            base.BindElement(element);
            element.Propertys.UnitTypeProvider = unitprovider;
        }


        private void AddUnitComboxEvent(ContentCombox cmb)
        {
            cmb.SelectedIndexChanged -= UnitSelectedChanged;
            cmb.SelectedIndexChanged += UnitSelectedChanged;
        }

        private void RemoveUnitComboxEvent(ContentCombox cmb)
        {
            cmb.SelectedIndexChanged -= UnitSelectedChanged;
        }

        private void UnitSelectedChanged(object sender, EventArgs e)
        {
            // Changing the unit changes the input kind: the Ms unit accepts only integers and
            // every other unit, the unit list's ms included, accepts decimals. The switch is made
            // before the refresh so the text is rechecked with the new type.
            TextBoxInputProvider texin = Element.Input as TextBoxInputProvider;
            // When the element's input is not a text box provider, the range type is left alone,
            // but the refresh still runs.
            if(texin != null)
            {
                if(unitprovider.UnitType == UnitType.Ms)
                {
                    texin.RangeInfo.RangeType = RangeType.Int;
                }
                else
                {
                    texin.RangeInfo.RangeType = RangeType.Double;
                }
            }
            this.NotifyRefreshUI(this, new RefreshUIArgs(RefreshEvent.UnitChanged));
        }

        #region IControlProvider 成员

        /// <summary>
        /// Controls
        /// </summary>
        public override ICollection<Control> Controls
        {
            get
            {
                ICollection<Control> ctrls = base.Controls;
                if (this.UnitCombox != null)
                {
                    ctrls.Add(UnitCombox);
                }
                return ctrls;
            }
        }

        #endregion
    }

    /// <summary>
    /// Percent unit timer element ui
    /// </summary>
    public class PercentUnitTimerElementUI : TextBoxTimerElementUI, IControlProvider
    {
        Label unitlb;
        IUnitTypeProvider unitprovider;
        /// <summary>
        /// PercentUnitTimerElementUI
        /// </summary>
        /// <param name="provider"></param>
        /// <param name="componenet"></param>
        public PercentUnitTimerElementUI(TimerElementUIProvider provider, TimerComponent componenet)
            : base(provider, componenet)
        {
            // The unit is fixed to percent, so the label is only displayed and has no selection
            // event to hook.
            unitlb = provider.UnitLabel;
            unitprovider = new PercentUnitProvider();
        }

        /// <summary>
        /// BindElement
        /// </summary>
        /// <param name="element"></param>
        public override void BindElement(TimerElement element)
        {
            base.BindElement(element);
            element.Propertys.UnitTypeProvider = unitprovider;

            // Registers the unit label as the error display target for the input box, so
            // HandleRangeTextBoxError and the disabled handler put their error marks on the label.
            this.TimerComponent.SetErrorDisplayControl(this.InputTextBox, unitlb);
        }
        #region IControlProvider 成员


        /// <summary>
        /// Controls
        /// </summary>
        public override ICollection<Control> Controls
        {
            get
            {
                ICollection<Control> ctrls = base.Controls;
                if (unitlb != null)
                {
                    ctrls.Add(unitlb);
                }
                return ctrls;
            }
        }

        #endregion
    }
}
