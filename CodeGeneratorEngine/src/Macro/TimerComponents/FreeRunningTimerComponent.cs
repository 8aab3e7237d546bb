/*
 * Turns every UI provider into its own period field, with no duty, dead-time or slave links. On
 * refresh it re-chooses the clock when auto clock is on and then refreshes each field in use. The
 * top element is the in-use field whose entered value, divided by its unit value, is largest.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Utility;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents
{
    /// <summary>
    /// 自由运行定时器组件
    /// </summary>
    [ToolboxItem(true)]
    public class FreeRunningTimerComponent : NormalTimerComponent
    {
        /// <summary>
        /// 自由运行定时器组件
        /// </summary>
        public FreeRunningTimerComponent()
            : base()
        {
        }

        /// <summary>
        /// 自由运行定时器组件
        /// </summary>
        /// <param name="container"></param>
        public FreeRunningTimerComponent(System.ComponentModel.IContainer container)
            : base(container)
        {
        }

        /// <summary>
        /// 初始化
        /// </summary>
        protected override void InitializeCore()
        {
            // base.InitializeCore is not called, so the period, duty and delay setup of
            // NormalTimerComponent does not run for this class.
            this.InitializeUI();
        }

        /// <summary>
        /// 初始化UI
        /// </summary>
        private void InitializeUI()
        {
            // New UIs are added to the collection returned by AllTimerElementUIs, one per
            // provider, whatever type the provider has.
            ICollection<TimerElementUI> tmpuis = this.AllTimerElementUIs;

            foreach (TimerElementUIProvider provider in this.AllTimerElementUIProviders)
            {
                UnitTimerElementUI elementui =
                    new UnitTimerElementUI(provider, this);

                elementui.BindElement(
                    new PeriodTimerElement()
                );

                tmpuis.Add(elementui);
            }
        }

        protected override void RefreshUICore(object sender, RefreshUIArgs e)
        {
            // The clock is re-chosen on every refresh in auto-clock mode, whichever field sent the
            // change.
            if (this.Manager.IsAutoClock)
            {
                this.Manager.ChooseAutoClock();
            }

            // Fields that are not in use are not refreshed.
            foreach (TimerElementUI ui in this.AllTimerElementUIs)
            {
                if (ui.Inuse)
                {
                    ui.RefreshUI(sender, e);
                }
            }				
        }

        public override TimerElementUI GetTopElementUI()
        {
            return GetPeriodUI(this.AllTimerElementUIs);
        }

        /// <summary>
        /// Among in-use fields without a unit error, picks the one with the largest ValidInput
        /// divided by its unit value. For example, an input of 500 with a unit value of 1000 (0.5)
        /// loses to an input of 2 with a unit value of 1 (2). Ties keep the earlier field, and null
        /// is returned when no field scores above 0.
        /// </summary>
        private TimerElementUI GetPeriodUI(ICollection<TimerElementUI> uis)
        {
            TimerElementUI ui = null;
            double valuemax = 0;
            foreach (TimerElementUI u in uis)
            {
                if (u.Inuse == true && u.HasUnitError == false)
                {
                    double value = u.Element.Input.ValidInput;
                    int unit = TimerElementManager.GetUnitValue(u.Element.UnitType);
                    if ((value / unit) > valuemax)
                    {
                        {
                            valuemax = (value / unit);
                            ui = u;
                        }
                    }
                }
            }
            if (ui != null)
            {
                return ui;
            }
            return null;
        }
    }
}
