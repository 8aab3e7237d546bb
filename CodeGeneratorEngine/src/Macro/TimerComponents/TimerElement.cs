/*
 * Base for a computed timer quantity: it turns input into register and actual values and supplies
 * the allowed input range. Each public calculation first asks an optional custom calculator stored
 * in the element's TimerElementPropertys, and uses it only while its IsCustomConditionValid
 * accepts those properties; otherwise it calls the abstract Core method of the subclass. Register
 * values from the Core path are clamped to the configured minimum and maximum. ParseMinValue,
 * ParseMaxValue and ParseValue snap values to the decimal format that TimerElementManager gives
 * for the element's unit type. ClockTimerElement adds the manager's current clock for elements
 * whose formulas need it.
 */
using System.Globalization;
using System.Windows.Forms;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents
{
    /// <summary>
    /// 抽象的、定时器元素对象：比如相位、宽度、占空比等。
    /// <para>新的计算方式必须是从本类继承的，并且在必要时重写里面的实现。一个新的计算方式以后会自动包含相位处理，相位和占空比比较等机制。</para>
    /// </summary>
    public abstract class TimerElement
    {
        /// <summary>
        /// 属性提供者
        /// </summary>
        private TimerElementPropertys propertys;

        #region 构造函数

        /// <summary>
        /// 初始化TimerElement对象
        /// </summary>
        /// <param name="propertys">TimerElement的属性提供者</param>
        public TimerElement(TimerElementPropertys propertys)
        {
            // The properties object gets a back-reference to this element, so calculators that
            // receive only the properties can reach it.
            this.propertys = propertys;

            // 设置对象的所有者
            this.propertys.Onwer = this;
        }

        /// <summary>
        /// 初始化TimerElement对象
        /// </summary>
        public TimerElement()
        {
            // A default properties object is created and owned by this element.
            this.propertys = new TimerElementPropertys();

            // 设置对象的所有者
            this.propertys.Onwer = this;
        }

        #endregion

        /// <summary>
        /// 获取、设置Element对象的属性器
        /// </summary>
        /// <value>The manager.</value>
        public TimerElementManager Manager
        {
            get
            {
                // The manager lives on the properties object, so elements that share a properties
                // object share a manager; calculators receive it through the properties.
                return propertys.TimerElementManager;
            }
            set
            {
                propertys.TimerElementManager = value;
            }
        }

        /// <summary>
        /// 获取、设置Element的单位类型
        /// </summary>
        public UnitType UnitType
        {
            get
            {
                // Without a unit type provider the element reports Percentage.
                if (this.propertys.UnitTypeProvider != null)
                {
                    return this.propertys.UnitTypeProvider.UnitType;
                }

                return UnitType.Percentage;
            }
        }

        /// <summary>
        /// 获取Element的输入情况
        /// </summary>
        public IInputProvider Input
        {
            get { return this.propertys.InputProvider; }
        }

        #region 寄存器值的上下限

        /// <summary>
        /// 获取、设置Element的寄存器值的最小值(仅仅当执行GetRegisterValue方法的时候，此最小值起作用)
        /// </summary>
        public long MinRegisterValue
        {
            // Applies only to the Core path of GetRegisterValue; custom register calculators are
            // not clamped.
            get
            {
                return propertys.MinRegisterValue;
            }
            set
            {
                propertys.MinRegisterValue = value;
            }
        }

        /// <summary>
        /// 获取、设置Element的寄存器值的最大值(仅仅当执行GetRegisterValue方法的时候，此最大值起作用)
        /// </summary>
        public long MaxRegisterValue
        {
            get
            {
                return propertys.MaxRegisterValue;
            }
            set
            {
                propertys.MaxRegisterValue = value;
            }
        }
        #endregion

        /// <summary>
        /// 新的计算方式需要的属性
        /// </summary>
        public TimerElementPropertys Propertys
        {
            get
            {
                // Recreates the properties when a null was assigned through the setter below.
                if (this.propertys == null)
                {
                    this.propertys = new TimerElementPropertys();

                    // 设置对象的所有者
                    this.propertys.Onwer = this;
                }

                return this.propertys;
            }

            set
            {
                this.propertys = value;

                // Null may be assigned; only a non-null object gets this element as its owner.
                if (this.propertys != null)
                {
                    // 设置对象的所有者
                    this.propertys.Onwer = this;
                }
            }
        }

        /// <summary>
        /// 获取给定范围的最小值
        /// </summary>
        /// <returns>根据公式计算的给定范围的最小值</returns>
        public double GetMinInput()
        {
            // The custom range calculator is consulted each time, so its condition can switch
            // between custom and Core results as the properties change.
            if (this.propertys.InputRangeCalculator != null && this.propertys.InputRangeCalculator.IsCustomConditionValid(this.propertys))
            {
                return this.propertys.InputRangeCalculator.GetMinInput(this.propertys);
            }

            return GetMinInputCore();
        }

        /// <summary>
        /// 获取给定范围的最大值
        /// </summary>
        /// <returns>根据公式计算的给定范围的最大值</returns>
        public double GetMaxInput()
        {
            if (this.propertys.InputRangeCalculator != null && this.propertys.InputRangeCalculator.IsCustomConditionValid(this.propertys))
            {
                return this.propertys.InputRangeCalculator.GetMaxInput(this.propertys);
            }

            return GetMaxInputCore();
        }

        /// <summary>
        /// 获取寄存器值
        /// </summary>
        /// <returns>根据公式计算的寄存器值</returns>
        public long GetRegisterValue()
        {
            // 先检查是否需要定制计算方式
            if (this.propertys.RegiterValueCalculator != null && this.propertys.RegiterValueCalculator.IsCustomConditionValid(this.propertys))
            {
                // A custom result is returned as is, without the min/max clamp below.
                return this.propertys.RegiterValueCalculator.GetRegisterValule(this.propertys);
            }

            long registervalue = GetRegisterValueCore();

            // Clamp example: with a minimum of 0 and a maximum of 255, a Core value of 300 becomes
            // 255 and -4 becomes 0. If the minimum is above the maximum, a value below the minimum
            // takes the minimum.
            if (registervalue < this.MinRegisterValue)
            {
                registervalue = this.MinRegisterValue;
            }
            else if (registervalue > this.MaxRegisterValue)
            {
                registervalue = this.MaxRegisterValue;
            }

            return registervalue;
        }

        /// <summary>
        /// 获取实际值
        /// </summary>
        /// <returns>根据公式计算的实际值</returns>
        public double GetActualValue()
        {
            // 先检查是否需要定制计算方式
            if (this.propertys.ActualValueCalculator != null && this.propertys.ActualValueCalculator.IsCustomConditionValid(this.propertys))
            {
                return this.propertys.ActualValueCalculator.GetActualValule(this.propertys);
            }

            return GetActualValueCore();
        }

        /// <summary>
        /// 对给定的最小值进行转换
        /// </summary>
        /// <param name="minvalue">计算后得到的最小值</param>
        /// <returns>根据四舍五入方式换算后得到的合理的最小值</returns>
        public double ParseMinValue(double minvalue)
        {
            UnitType unittype = this.UnitType;

            // Needs Manager to be set, because the rounding direction comes from its
            // RangeParseType.
            RangeParseType parsetype = this.Manager.RangeParseType;

            string format = TimerElementManager.GetFormatString(unittype);

            double off = TimerElementManager.GetFormatDouble(unittype);

            // In this branch the minimum never ends below its computed value: it is rounded
            // through the unit's format, and if that rounded down, one format step (off) is added.
            // Example with a two-decimal format and an off of 0.01: 1.234 rounds to 1.23, lies
            // above it, and becomes 1.24; 1.236 rounds to 1.24 and is kept.
            if (parsetype == RangeParseType.AllDown || parsetype == RangeParseType.MinDown_MaxUp)
            {
                if (minvalue - double.Parse(minvalue.ToString(format, CultureInfo.InvariantCulture), CultureInfo.InvariantCulture) <= 0.0)
                {
                    minvalue = double.Parse(minvalue.ToString(format, CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
                }
                else
                {
                    minvalue = double.Parse((double.Parse(minvalue.ToString(format, CultureInfo.InvariantCulture), CultureInfo.InvariantCulture) + off).ToString(format, CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
                }
            }
            else
            {
                if (minvalue - double.Parse(minvalue.ToString(format, CultureInfo.InvariantCulture), CultureInfo.InvariantCulture) <= 0.0)
                {
                    minvalue = double.Parse((double.Parse(minvalue.ToString(format, CultureInfo.InvariantCulture), CultureInfo.InvariantCulture) + off).ToString(format, CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
                }
                else
                {
                    minvalue = double.Parse(minvalue.ToString(format, CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
                }
            }

            return minvalue;
        }

        /// <summary>
        /// 对给定的最大值进行转换
        /// </summary>
        /// <param name="maxvalue">计算后得到的最大值</param>
        /// <returns>根据四舍五入方式换算后得到的合理的最大值</returns>
        public double ParseMaxValue(double maxvalue)
        {
            UnitType unittype = this.UnitType;

            RangeParseType parsetype = this.Manager.RangeParseType;

            string format = TimerElementManager.GetFormatString(unittype);

            double off = TimerElementManager.GetFormatDouble(unittype);

            // In this branch the maximum never ends above its computed value: it is rounded
            // through the format, and if that rounded up, one step is subtracted.
            if (parsetype == RangeParseType.AllDown || parsetype == RangeParseType.MinDown_MaxUp)
            {
                // Example with a two-decimal format and an off of 0.01: 5.678 rounds to 5.68, lies
                // below it, and becomes 5.67; 5.672 rounds to 5.67 and is kept.
                if (maxvalue - double.Parse(maxvalue.ToString(format, CultureInfo.InvariantCulture), CultureInfo.InvariantCulture) >= 0.0)
                {
                    maxvalue = double.Parse(maxvalue.ToString(format, CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
                }
                else
                {
                    maxvalue = double.Parse((double.Parse(maxvalue.ToString(format, CultureInfo.InvariantCulture), CultureInfo.InvariantCulture) - off).ToString(format, CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
                }
            }
            else
            {
                if (maxvalue - double.Parse(maxvalue.ToString(format, CultureInfo.InvariantCulture), CultureInfo.InvariantCulture) >= 0.0)
                {
                    maxvalue = double.Parse((double.Parse(maxvalue.ToString(format, CultureInfo.InvariantCulture), CultureInfo.InvariantCulture) - off).ToString(format, CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
                }
                else
                {
                    maxvalue = double.Parse(maxvalue.ToString(format, CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
                }
            }

            return maxvalue;
        }

        /// <summary>
        /// 计算的实际值，比较给定的最小、最大值来转换
        /// </summary>
        /// <param name="value">计算得到的实际值</param>
        /// <param name="min">给定的最小值</param>
        /// <param name="max">给定的最大值</param>
        /// <returns>经过比较和换算后得到的合理的实际值</returns>
        public double ParseValue(double value, double min, double max)
        {
            UnitType unittype = this.UnitType;

            // Values outside the range are replaced by the bound as given, with no reformatting.
            // Only values inside the range are rounded to the unit format; for example, with a min
            // of 0, a max of 100 and a two-decimal format, 120 gives 100 and 3.14159 gives 3.14.
            if (value < min)
            {
                return min;
            }
            else if (value > max)
            {
                return max;
            }
            else
            {
                // Formatting and parsing both use an invariant culture, so the decimal separator
                // is the same in both directions.
                return double.Parse(value.ToString(TimerElementManager.GetFormatString(unittype), CultureService.Service.InvariantCulture), CultureInfo.InvariantCulture);
            }
        }

        #region 抽象方法

        /// <summary>
        /// 计算寄存器值
        /// </summary>
        /// <returns>计算公式的具体实现,返回寄存器值</returns>
        protected abstract long GetRegisterValueCore();

        /// <summary>
        /// 计算实际值
        /// </summary>
        /// <returns>计算公式的具体实现,返回实际值</returns>
        protected abstract double GetActualValueCore();

        /// <summary>
        /// 获取输入范围的最小值
        /// </summary>
        /// <returns>计算公式的具体实现,返回给定范围的最小值</returns>
        protected abstract double GetMinInputCore();

        /// <summary>
        /// 获取输入范围的最大值
        /// </summary>
        /// <returns>计算公式的具体实现,返回给定范围的最大值</returns>
        protected abstract double GetMaxInputCore();

        #endregion
    }

    /// <summary>
    /// 需要时钟参与的Element
    /// </summary>
    public abstract class ClockTimerElement : TimerElement
    {
        /// <summary>
        /// 当前时钟
        /// </summary>
        public virtual double CurrentClock
        {
            get
            {
                // Reads the clock through Manager, so the element must be attached to a manager;
                // for the component's elements, that value follows the manager's current clock
                // provider, including the trial switches made by GetSuitableClock.
                return this.Manager.CurrentClock;
            }
        }
    }
}
