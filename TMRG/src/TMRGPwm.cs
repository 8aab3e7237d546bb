/*
 * Configures a PWM mode of the TMRG timer: the designer-built controls carry register bit strings,
 * and this partial class adds defaults, the report, interrupt, function and tag lists, the TBIO0
 * pin direction and the compare register values. The constructor registers this object with
 * NormalTimerComponent as the duty box's range, register-value and actual-value calculator, so the
 * interface methods at the end are called from that component. The counter-clear selection,
 * bytrggra or bytrggrb, is the state most methods read. It decides whether TRGGRA or TRGGRB holds
 * the period, which one gets the duty-derived value, and whether 100% or 0% duty is the special
 * case. Interrupt, tag, function and report output all depend on whether any of the three
 * interrupt check boxes is checked.
 */
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents;

namespace CaltaTor.TorroVio.CodeGenerator.Devices.DeviceRL78G1F
{
    public partial class TmrgPwm : TmrgFun, IInputRangeCalculator, ICustomCondition, IRegiterValueCalculator, IActualValueCalculator
    {
        /// <summary>
        /// function becomes MacroType. InitializeComponent must run first, because the calculator
        /// registrations below need txtDuty and NormalTimerComponent to exist. rdoclklist lists the
        /// internal clock buttons in the same order as their ClockUIProvider entries in the
        /// designer, after the external-clock entry.
        /// </summary>
        public TmrgPwm(string function)
        {
            InitializeComponent();
            this.MacroType = function;
            rdoclklist = new List<RadioButton>() { rdoAuto, rdoCLK0, rdoCLK1, rdoCLK2, rdoCLK3, rdoCLK4 };
            //占空比的范围控制变化
            this.NormalTimerComponent.CustomRangeCalculator(txtDuty, this);
            //占空比的寄存器数值计算方法变化
            this.NormalTimerComponent.CustomRegisterValueCalculator(txtDuty, this);
            //占空比的实际值精度变化
            this.NormalTimerComponent.CustomActualValueCalculator(txtDuty, this);
        }

        /// <summary>
        /// Show defaul  value
        /// </summary>
        protected override void ShowDefaultCore()
        {
            //默认设置为内部计数器时钟
            this.rdoInterClk.Checked = true;

            // Selects the first visible clock pin item. If no item is visible, SelectedAttach
            // keeps its previous value.
            foreach (ContentItem item in this.cmbClockPin.AllContentItems)
            {
                if (item.Visible)
                {
                    this.cmbClockPin.SelectedAttach = item.Attach;
                    break;
                }
            }

            //单位发生变化会引起周期和占空比的寄存器值变化，先刷新load值
            this.cmbPeriodUnit.RefreshContentItems(false);

            // Default values. The period is 100 in unit index 1, which is the "us" item in the
            // designer order ms, us, ns, count. Duty is 50%. Priority index 3 is the "low" item.
            rdoAuto.Checked = true;
            rdoExtClkRising.Checked = true;
            cmbConClear.SelectedAttach = "bytrggra";
            cmbTRGGRCRegFunc.SelectedAttach = "general";
            cmbTRGGRDRegFunc.SelectedAttach = "general";
            txtPeriod.Text = "100";
            this.cmbPeriodUnit.SelectedIndex = 1;
            txtDuty.Text = "50";
            chkINTTRGGRA.Checked = true;
            chkINTTRGGRB.Checked = true;
            chkIntOverflow.Checked = true;
            this.cmbINTPriority.SelectedIndex = 3;

        }

        /// <summary>
        /// Returns the TMRG_INT tag only when at least one of the three interrupt sources is
        /// enabled; otherwise the collection is empty.
        /// </summary>
        protected override TagCollection GetInuseExtendTag()
        {
            TagCollection tagArray = new TagCollection();

            if (this.chkINTTRGGRA.Checked ||
                this.chkINTTRGGRB.Checked ||
                this.chkIntOverflow.Checked)
            {
                tagArray.Add("TMRG_INT", null);
            }

            return tagArray;
        }

        /// <summary>
        /// Builds the report in the same order as the UI. Clock details follow the chosen clock
        /// source: the internal divider group, or the pin plus the edge group for an external
        /// clock.
        /// </summary>
        protected override CodeGeneratorEngine.Service.ReportInfoCollection GetReportCore()
        {
            ReportInfoCollection infos = new ReportInfoCollection();

            this.GenerateReport(infos, this.grpClkSelect);
            if (this.rdoInterClk.Checked)
            {
                this.GenerateReport(infos, this.grpInterClk);
            }
            else if (this.rdoExtClk.Checked)
            {
                this.GenerateReport(infos, rdoExtClk.Text, string.Empty, this.cmbClockPin, string.Empty, string.Empty);
                this.GenerateReport(infos, this.grpExtClk);
            }

            this.GenerateReport(infos, this.lblCounterclear.Text, string.Empty, this.cmbConClear, string.Empty, string.Empty);
            this.GenerateReport(infos, this.grpRegFunction.Text + " (", lblTRGGRCRegFunc.Text + ")", this.cmbTRGGRCRegFunc, string.Empty, string.Empty);
            this.GenerateReport(infos, this.grpRegFunction.Text + " (", lblTRGGRDRegFunc.Text + ")", this.cmbTRGGRDRegFunc, string.Empty, string.Empty);

            // The period line uses the selected unit item's text as its unit and appends the
            // computed actual value shown in the label.
            this.GenerateReport(infos, this.lblPeriod.Text, string.Empty, this.txtPeriod,
                 this.cmbPeriodUnit.SelectedItem.ToString(), " " + this.lblPeriodActualValue.Text);

            this.GenerateReport(infos, this.lblDuty.Text, string.Empty, this.txtDuty,
                this.lblDutyUnit.Text, " " + this.lblDutyActualValue.Text);

            this.GenerateReport(infos, this.chkINTTRGGRA);
            this.GenerateReport(infos, this.chkINTTRGGRB);
            this.GenerateReport(infos, this.chkIntOverflow);
            // Priority is reported under the same condition that chkINT_CheckedChanged uses to
            // enable the priority combo.
            if (this.chkINTTRGGRA.Checked || this.chkINTTRGGRB.Checked || this.chkIntOverflow.Checked)
            {
                this.GenerateReport(infos, this.lblINTPriority.Text, string.Empty, this.cmbINTPriority, string.Empty, string.Empty);
            }


            return infos;
        }

        /// <summary>
        /// 在用的扩展中断
        /// </summary>
        /// <returns>在用中断集合</returns>
        protected override IntCollection GetInuseExtendInt()
        {
            // All three interrupt sources share the single INTTB vector. While it is in use, its
            // handler name defaults to tmb0_interrupt, matching GetInuseExtendFun.
            IntCollection intArray = new IntCollection();

            if (this.chkINTTRGGRA.Checked ||
                this.chkINTTRGGRB.Checked ||
                this.chkIntOverflow.Checked)
            {
                intArray.Add("INTTB");

                // The function will use the interrupt, set the interrupt function name.
                InterruptService.SetInterruptFunctionDefaultName("INTTB", "tmb0_interrupt", this.RelatedProject);
            }

            return intArray;
        }

        /// <summary>
        /// 扩展中断集合
        /// </summary>
        protected override IntCollection GetExtendAllIntCollection()
        {
            // Lists INTTB regardless of the check boxes, as the full set this function can ever
            // use.
            IntCollection intCol = new IntCollection();
            intCol.Add("INTTB");
            return intCol;
        }
        /// <summary>
        /// 在用的扩展函数
        /// </summary>
        /// <returns>在用函数集合</returns>
        protected override FunCollection GetInuseExtendFun()
        {
            FunCollection extendfunctions = new FunCollection();

            if (this.chkINTTRGGRA.Checked ||
                this.chkINTTRGGRB.Checked ||
                this.chkIntOverflow.Checked)
            {
                extendfunctions.Add("tmb0_interrupt");
            }

            return extendfunctions;
        }
        /// <summary>
        /// If both TBCLK0 and TBCLK1 carry the PinMutex flag, no external clock pin is free. In
        /// that case the pin error is cleared, the first item is selected and the external-clock
        /// button is marked as conflicting with both pins. Otherwise any earlier conflict is
        /// cleared. Refreshing the component afterwards recomputes the period and duty values
        /// shown.
        /// </summary>
        protected override void SetExtendInfo(IDictionary<string, string> globalvars)
        {
            base.SetExtendInfo(globalvars);
            if ((this.cmbClockPin.GetItem("TBCLK0").MutexType & MutexType.PinMutex) == MutexType.PinMutex &&
                (this.cmbClockPin.GetItem("TBCLK1").MutexType & MutexType.PinMutex) == MutexType.PinMutex)
            {
                this.ErrorProviderManager.SetError(this.cmbClockPin, string.Empty);
                this.cmbClockPin.SelectedIndex = 0;
                this.SetControlPinConflict(this.rdoExtClk, "TBCLK0,TBCLK1");
            }
            else
            {
                this.SetControlPinConflict(this.rdoExtClk, string.Empty);
            }

            this.NormalTimerComponent.RefreshUI(false);
            RefreshHintInfo();
        }

        protected override void GetExtendInfoCore()
        {
            // Does nothing while the panel is disabled or not yet placed in a parent control.
            if (!this.Enabled
                || this.Parent == null)
            {
                return;
            }


            //设置TBIO0引脚的输入输出状态
            PinState pinState = PinService.GetPinState("TBIO0", this.RelatedProject);
            // TBIO0 is forced to input while this function is in use and is restored to the
            // project default state when it is not. If the pin has no state, nothing changes.
            if (pinState != null)
            {
                if (this.InUse)
                {
                    pinState.PinInOut = PinIO.Input;
                }
                else
                {
                    pinState.PinInOut = PinService.GetPinDefaultState("TBIO0", this.RelatedProject).PinInOut;
                }
            }
        }


        /// <summary>
        /// 在用的扩展寄存器设定。
        /// </summary>
        protected override RegisterSetCollection GetInuseExtendReigsterSet()
        {
            RegisterSetCollection registerSetCollection = new RegisterSetCollection();


            // TRGCNTC is always written as 0x00 first.
            registerSetCollection.Add("TRGCNTC", 0x00, this.RelatedProject);

            // Internal divider bits come from the clock control that NormalTimerComponent
            // resolved, which can differ from the radio button the user checked when auto mode is
            // selected.
            if (this.rdoInterClk.Checked && this.NormalTimerComponent.RealClockControl != null)
            {
                registerSetCollection.AddRange(this.CGResource.GetRegisterBits(this.NormalTimerComponent.RealClockControl));
            }

            // Clear by TRGGRA: TRGGRA holds the period and TRGGRB holds the duty-derived value.
            // When buffer mode is chosen, TRGGRC and TRGGRD mirror them.
            if (this.cmbConClear.SelectedAttach.Equals("bytrggra"))
            {
                if (string.IsNullOrEmpty(this.ErrorProviderManager.GetError(this.txtPeriod, ErrorProviderType.ContentError))
                     && string.IsNullOrEmpty(this.ErrorProviderManager.GetError(this.cmbPeriodUnit, ErrorProviderType.NumValueOutOfRangeError)))
                {
                    registerSetCollection.Add("TRGGRA", (int)this.NormalTimerComponent.GetRegisterValue(this.txtPeriod), this.RelatedProject);
                    if (this.cmbTRGGRCRegFunc.SelectedAttach.ToString().Contains("buffer"))
                    {
                        registerSetCollection.Add("TRGGRC", (int)this.NormalTimerComponent.GetRegisterValue(this.txtPeriod), this.RelatedProject);
                    }
                }
                else
                {
                    // If the period text or its unit has an error, the registers fall back to
                    // 65535, the MaxRegisterValue given in the designer.
                    registerSetCollection.Add("TRGGRA", 65535, this.RelatedProject);
                    if (this.cmbTRGGRCRegFunc.SelectedAttach.ToString().Contains("buffer"))
                    {
                        registerSetCollection.Add("TRGGRC", 65535, this.RelatedProject);
                    }
                }

                // Duty errors are stored on lblDutyUnit, not on txtDuty, so that control is
                // checked here. Example: a period register of 199 and 50% duty give a duty
                // register of 99, so TRGGRB = 199 - 99 - 1 = 99.
                if (string.IsNullOrEmpty(this.ErrorProviderManager.GetError(this.lblDutyUnit, ErrorProviderType.ContentError)))
                {
                    registerSetCollection.Add("TRGGRB", (int)(this.NormalTimerComponent.GetRegisterValue(this.txtPeriod)
                                                              - this.NormalTimerComponent.GetRegisterValue(this.txtDuty) - 1), this.RelatedProject);
                    if (this.cmbTRGGRDRegFunc.SelectedAttach.ToString().Contains("buffer"))
                    {
                        registerSetCollection.Add("TRGGRD", (int)(this.NormalTimerComponent.GetRegisterValue(this.txtPeriod)
                                                                  - this.NormalTimerComponent.GetRegisterValue(this.txtDuty) - 1), this.RelatedProject);
                    }
                }
                else
                {
                    registerSetCollection.Add("TRGGRB", 65535, this.RelatedProject);
                    if (this.cmbTRGGRDRegFunc.SelectedAttach.ToString().Contains("buffer"))
                    {
                        registerSetCollection.Add("TRGGRD", 65535, this.RelatedProject);
                    }
                }
            }
            else
            {
                // Clear by TRGGRB swaps the roles: TRGGRB (and TRGGRD when buffered) holds the
                // period, and TRGGRA/TRGGRC hold period minus duty minus one.
                if (string.IsNullOrEmpty(this.ErrorProviderManager.GetError(this.txtPeriod, ErrorProviderType.ContentError))
                     && string.IsNullOrEmpty(this.ErrorProviderManager.GetError(this.cmbPeriodUnit, ErrorProviderType.NumValueOutOfRangeError)))
                {
                    registerSetCollection.Add("TRGGRB", (int)this.NormalTimerComponent.GetRegisterValue(this.txtPeriod), this.RelatedProject);
                    if (this.cmbTRGGRDRegFunc.SelectedAttach.ToString().Contains("buffer"))
                    {
                        registerSetCollection.Add("TRGGRD", (int)this.NormalTimerComponent.GetRegisterValue(this.txtPeriod), this.RelatedProject);
                    }
                }
                else
                {
                    registerSetCollection.Add("TRGGRB", 65535, this.RelatedProject);
                    if (this.cmbTRGGRDRegFunc.SelectedAttach.ToString().Contains("buffer"))
                    {
                        registerSetCollection.Add("TRGGRD", 65535, this.RelatedProject);
                    }
                }

                if (string.IsNullOrEmpty(this.ErrorProviderManager.GetError(this.lblDutyUnit, ErrorProviderType.ContentError)))
                {
                    registerSetCollection.Add("TRGGRA", (int)(this.NormalTimerComponent.GetRegisterValue(this.txtPeriod)
                                                              - this.NormalTimerComponent.GetRegisterValue(this.txtDuty) - 1), this.RelatedProject);
                    if (this.cmbTRGGRCRegFunc.SelectedAttach.ToString().Contains("buffer"))
                    {
                        registerSetCollection.Add("TRGGRC", (int)(this.NormalTimerComponent.GetRegisterValue(this.txtPeriod)
                                                                  - this.NormalTimerComponent.GetRegisterValue(this.txtDuty) - 1), this.RelatedProject);
                    }
                }
                else
                {
                    registerSetCollection.Add("TRGGRA", 65535, this.RelatedProject);
                    if (this.cmbTRGGRCRegFunc.SelectedAttach.ToString().Contains("buffer"))
                    {
                        registerSetCollection.Add("TRGGRC", 65535, this.RelatedProject);
                    }
                }
            }


            return registerSetCollection;
        }

        #region Private Function

        /// <summary>
        /// Shows exactly one of the four hint labels. Clearing by TRGGRA shows lblinfo2 only for a
        /// valid period and exactly 100% duty, and lblinfo0 otherwise. Clearing by TRGGRB shows
        /// lblinfo3 only for a valid period and exactly 0% duty, and lblinfo1 otherwise.
        /// </summary>
        private void RefreshHintInfo()
        {
            //设置提示信息
            if (this.cmbConClear.SelectedAttach.Equals("bytrggra"))
            {
                if (string.IsNullOrEmpty(this.ErrorProviderManager.GetError(this.txtPeriod, ErrorProviderType.ContentError))
                     && string.IsNullOrEmpty(this.ErrorProviderManager.GetError(this.lblDutyUnit, ErrorProviderType.ContentError))
                     && this.NormalTimerComponent.GetElementFromControl(this.txtDuty).Input.ValidInput == 100)
                {
                    this.lblinfo2.Visible = true;
                    this.lblinfo0.Visible = this.lblinfo1.Visible = this.lblinfo3.Visible = false;
                }
                else
                {
                    this.lblinfo0.Visible = true;
                    this.lblinfo1.Visible = this.lblinfo2.Visible = this.lblinfo3.Visible = false;
                }
            }
            else
            {
                if (string.IsNullOrEmpty(this.ErrorProviderManager.GetError(this.txtPeriod, ErrorProviderType.ContentError))
                    && string.IsNullOrEmpty(this.ErrorProviderManager.GetError(this.lblDutyUnit, ErrorProviderType.ContentError))
                    && this.NormalTimerComponent.GetElementFromControl(this.txtDuty).Input.ValidInput == 0)
                {
                    this.lblinfo3.Visible = true;
                    this.lblinfo0.Visible = this.lblinfo1.Visible = this.lblinfo2.Visible = false;
                }
                else
                {
                    this.lblinfo1.Visible = true;
                    this.lblinfo0.Visible = this.lblinfo2.Visible = this.lblinfo3.Visible = false;
                }


            }
        }

        /// <summary>
        /// Keeps the hint label in step with each edit of the duty text.
        /// </summary>
        private void txtDuty_TextChanged(object sender, EventArgs e)
        {
            RefreshHintInfo();
        }


        #endregion

        #region Parent Forms Event


        /// <summary>
        /// Wired only to rdoInterClk. Because rdoExtClk shares grpClkSelect, selecting it unchecks
        /// rdoInterClk and still raises this handler. The pin combo and edge group are then
        /// enabled, and the divider group is disabled.
        /// </summary>
        private void rdoClock_CheckedChanged(object sender, EventArgs e)
        {
            this.cmbClockPin.Enabled = !this.rdoInterClk.Checked;
            this.grpInterClk.Enabled = this.rdoInterClk.Checked;
            this.grpExtClk.Enabled = !this.rdoInterClk.Checked;
        }


        /// <summary>
        /// Changing the clear source changes the duty range and register formulas, so the component
        /// recomputes its values before the hint labels are updated.
        /// </summary>
        private void cmbConClear_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.NormalTimerComponent.RefreshUI(true);
            RefreshHintInfo();
        }

        /// <summary>
        /// Shared by all three interrupt check boxes. The priority label and combo are enabled
        /// while any one of them is checked.
        /// </summary>
        private void chkINT_CheckedChanged(object sender, EventArgs e)
        {
            this.cmbINTPriority.Enabled = this.lblINTPriority.Enabled = this.chkINTTRGGRA.Checked || this.chkINTTRGGRB.Checked || this.chkIntOverflow.Checked;
        }
        #endregion

        /// <summary>
        /// Minimum duty when clearing by TRGGRA is one count of the period. Example: period
        /// register 199 gives 100 / 200 = 0.5%. When clearing by TRGGRB, or when there is no period
        /// element, the minimum is 0.
        /// </summary>
        public double GetMinInput(TimerElementPropertys propertys)
        {
            if (propertys.PeriodElement != null)
            {
                int period = (int)propertys.PeriodElement.GetRegisterValue();
                if (this.cmbConClear.SelectedAttach.Equals("bytrggra"))
                {
                    return 100.0 / (period + 1);
                }
                else
                {
                    return 0;
                }
            }

            return 0;
        }

        /// <summary>
        /// When clearing by TRGGRB, the maximum uses integer arithmetic. Example: period 199 gives
        /// 19900 / 200 = 99, returned as 99.0. Clearing by TRGGRA, or having no period element,
        /// allows 100.
        /// </summary>
        public double GetMaxInput(TimerElementPropertys propertys)
        {
            if (propertys.PeriodElement != null)
            {
                int period = (int)propertys.PeriodElement.GetRegisterValue();
                if (this.cmbConClear.SelectedAttach.Equals("bytrggra"))
                {
                    return 100;
                }
                else
                {
                    return period * 100 / (period + 1);
                }
            }

            return 100;
        }

        /// <summary>
        /// No extra validity rule applies; the duty is accepted whenever the range check passes.
        /// </summary>
        public bool IsCustomConditionValid(TimerElementPropertys propertys)
        {
            return true;
        }

        /// <summary>
        /// Turns a duty percentage into a compare count. The full-on edge (100% when clearing by
        /// TRGGRA, 0% when clearing by TRGGRB) returns the period register itself. Other inputs use
        /// round(duty × (period + 1) / 100 − 1), with halves rounded away from zero. Example: 25%
        /// of period 199 gives 25 × 200 / 100 − 1 = 49. Without a period element, the maximum
        /// register value is returned.
        /// </summary>
        public int GetRegisterValule(TimerElementPropertys propertys)
        {
            if (propertys.PeriodElement != null)
            {
                int period = (int)propertys.PeriodElement.GetRegisterValue();
                if (this.cmbConClear.SelectedAttach.Equals("bytrggra") && propertys.InputProvider.ValidInput == 100)
                {

                    return period;


                }
                else if (this.cmbConClear.SelectedAttach.Equals("bytrggrb") && propertys.InputProvider.ValidInput == 0)
                {

                    return period;

                }
                else
                {
                    //RAQAC 11892 添加对四舍五入和输入和除法的优先级
                    return (int)Math.Round((propertys.InputProvider.ValidInput * (period + 1)) / 100 - 1, MidpointRounding.AwayFromZero);
                }

            }

            return (int)propertys.MaxRegisterValue;
        }

        /// <summary>
        /// Inverse of GetRegisterValule, giving the duty percentage that the chosen count actually
        /// produces. The edge cases report exactly 100 or 0. Other values use (register + 1) × 100
        /// / (period + 1); for example, register 49 with period 199 gives 50 × 100 / 200 = 25.
        /// Without a period element, the raw register value is returned.
        /// </summary>
        public double GetActualValule(TimerElementPropertys propertys)
        {
            int regiterValue = propertys.RegiterValueCalculator.GetRegisterValule(propertys);
            if (propertys.PeriodElement != null)
            {
                int period = (int)propertys.PeriodElement.GetRegisterValue();
                if (this.cmbConClear.SelectedAttach.Equals("bytrggra") && propertys.InputProvider.ValidInput == 100)
                {

                    return 100;

                }
                else if (this.cmbConClear.SelectedAttach.Equals("bytrggrb") && propertys.InputProvider.ValidInput == 0)
                {

                    return 0;

                }
                else
                {
                    return (regiterValue + 1.0) * 100 / (period + 1);
                }

            }

            return regiterValue;
        }
    }
}
