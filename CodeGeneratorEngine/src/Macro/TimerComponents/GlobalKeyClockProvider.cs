/*
 * Default IClockProvider that turns a value from the container macro's current global variables
 * into a clock. It looks up the configured key, parses the text as a number, and scales it by
 * divider and unit. Subclasses bound to controls override Clock, CanSelect and Inused.
 * IGlobalKeyRequester lets the key be replaced after construction through the write-only
 * GlobalKey, and the next Clock read uses the new key.
 */
using System.Collections.Generic;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents
{
    /// <summary>
    /// 默认的通过全局变量key来获取时钟的时钟提供器
    /// </summary>
    public class GlobalKeyClockProvider : IClockProvider,IGlobalKeyRequester
    {
        private ClockType clocktype;
        private TimerComponent timercomponent;
        private string globalkey = string.Empty;
        private double divider = 1;
        private int unit = 1000;

        public GlobalKeyClockProvider(ClockType clocktype, string globalkey, int unit, double divider, TimerComponent timercomponent)
        {
            this.globalkey = globalkey;
            this.divider = divider;
            this.clocktype = clocktype;
            this.unit = unit;
            this.timercomponent = timercomponent;
        }

        /// <summary>
        /// 所属的定时器组件
        /// </summary>
        public TimerComponent TimerComponent
        {
            get { return timercomponent; }
        }

        /// <summary>
        /// 从全局变量配置组件中按全局变量key获取时钟
        /// </summary>
        public virtual double Clock
        {
            get
            {
                // Without a container macro there is nothing to read, and the getter returns 0.
                if (timercomponent.ContainerMacro != null)
                {
                    Dictionary<string, string> values;
                    object container = timercomponent.ContainerMacro;
                    // A container implementing ICurrentGlobalValueInfoProvider supplies the values
                    // through its method; otherwise the ContainerMacro's CurrentGlobalValueInfo
                    // property is read.
                    ICurrentGlobalValueInfoProvider provider = container as ICurrentGlobalValueInfoProvider;
                    if (provider != null)
                    {
                        values = provider.CurrentGlobalValueInfo();
                    }
                    else
                    {
                        values = timercomponent.ContainerMacro.CurrentGlobalValueInfo;
                    }
                    if (values.ContainsKey(globalkey))
                    {
                        string text = values[globalkey];
                        double clock = -1;
                        // Parses with the invariant culture the values are published in.
                        if (double.TryParse(text, System.Globalization.NumberStyles.Float, CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service.CultureService.Service.InvariantCulture, out clock))
                        {
                            // Example: value "8", divider 2, unit 1000 gives 8 / 2 * 1000 = 4000.
                            // Because this is double division, a divider of 0 gives infinity (or
                            // NaN for "0") rather than throwing.
                            return clock / divider * unit;
                        }
                    }
                }
                // A missing key or text that does not parse also ends here, with 0.
                return 0;
            }
        }

        public ClockType ClockType
        {
            get { return clocktype; }
        }

        public virtual bool CanSelect
        {
            get { return true; }
        }

        public virtual bool Inused
        {
            get { return true; }
        }
        public string GlobalKey { set { globalkey = value; } }
    }
}
