/*
 * Clock provider bound to a radio button. When the TimerComponent's ClockGetter is set, it
 * computes the clock from the radio button; otherwise the global-key lookup is used. Whether the
 * clock is in use follows the button's checked state.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents
{
    public class RadioButtonClockProvider : GlobalKeyClockProvider, IControlProvider
    {
        RadioButton rdo;
        public RadioButtonClockProvider(RadioButton rdo, ClockType clocktype, string globalkey, int unit, double divider, TimerComponent timercomponent)
            : base(clocktype, globalkey, unit, divider, timercomponent)
        {
            this.rdo = rdo;
        }

        /// <summary>
        /// 如果定时器组件设置了时钟获取方法则使用该方法获取时钟
        /// </summary>
        public override double Clock
        {
            get
            {
                if (this.TimerComponent.ClockGetter != null)
                {
                    return this.TimerComponent.ClockGetter(rdo);
                }
                return base.Clock;
            }
        }

        public override bool CanSelect
        {
            get
            {
                // Selectable only for providers created with ClockType.Radio, and only while the
                // button is enabled and AutoCheck is on.
                return (base.ClockType == ClockType.Radio) && rdo.Enabled && rdo.AutoCheck;
            }
        }

        public override bool Inused
        {
            get
            {
                // The base always reports in use; this override follows the button's Checked state
                // instead.
                return rdo.Checked;
            }
        }


        public System.Collections.Generic.ICollection<Control> Controls
        {
            get
            {
                return new Control[] { rdo };
            }
        }
    }
}
