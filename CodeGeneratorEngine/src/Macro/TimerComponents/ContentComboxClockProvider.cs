/*
 * A clock provider bound to a ContentCombox. When the owning TimerComponent has a ClockGetter,
 * that getter computes the clock from the combo box; otherwise the global-variable lookup
 * inherited from GlobalKeyClockProvider is used. Selectability follows the combo box, and the
 * combo box is the only control it exposes through IControlProvider.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents
{
    /// <summary>
    /// 下拉框时钟提供器
    /// </summary>
    public class ContentComboxClockProvider : GlobalKeyClockProvider, IControlProvider
    {
        ContentCombox cmb;
        public ContentComboxClockProvider(ContentCombox cmb, ClockType clocktype, string globalkey, int unit, int divider, TimerComponent timercomponent)
            : base(clocktype, globalkey, unit, divider, timercomponent)
        {
            this.cmb = cmb;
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
                    return this.TimerComponent.ClockGetter(this.cmb);
                }
                return base.Clock;
            }
        }

        public override bool CanSelect
        {
            get
            {
                return this.cmb.CanSelect;
            }
        }


        public ICollection<Control> Controls
        {
            get
            {
                // A new single-element array is built on every read.
                return new Control[] { this.cmb };
            }
        }
    }
}
