/*
 * Holds the clock providers for a timer element and decides which clock is current: either the
 * provider that was selected or, when that selection has ClockType.Auto, the provider picked by an
 * IAutoClockChooser. Setting the current provider re-runs the automatic choice, so
 * AutoClockProvider must be assigned before the selection for an auto pick to happen. The static
 * helpers round timing values to the precision of a UnitType, push minimum and maximum bounds in
 * the direction a RangeParseType asks for, and give the scale factor of each unit.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Globalization;
using System.Collections;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents
{
    /// <summary>
    /// 定时器元素管理类
    /// </summary>
    public class TimerElementManager
    {
        /// <summary>
        /// 定时器元素管理类配置类
        /// </summary>
        TimerElementManagerPropertys propertys;
        /// <summary>
        /// 时钟集合
        /// </summary>
        ICollection<IClockProvider> clockproviders;
        /// <summary>
        /// 当前时钟
        /// </summary>
        IClockProvider clockprovider;
        /// <summary>
        /// 自动选择的时钟
        /// </summary>
        IClockProvider realclockprovider;
        /// <summary>
        /// 自动时钟查找器
        /// </summary>
        IAutoClockChooser autoclockprovider;

        /// <summary>
        /// Only a getter exposes this and nothing in the class assigns it, so minima round down and
        /// maxima round up here.
        /// </summary>
        RangeParseType rangeparsetype = RangeParseType.MinDown_MaxUp;
      /// <summary>
        /// 定时器元素管理类构造方法
      /// </summary>
      /// <param name="clockproviders">时钟集合</param>
      /// <param name="propertys">定时器管理类配置类</param>
        public TimerElementManager(ICollection<IClockProvider> clockproviders, TimerElementManagerPropertys propertys)
        {
            this.propertys = propertys;
            this.clockproviders = clockproviders;
        }
        public RangeParseType RangeParseType
        {
            get { return rangeparsetype; }
        }
       /// <summary>
        /// 最大时钟
       /// </summary>
        public double MaxClock
        {
            get
            {
                // Starts at -1, which is the result when no provider is selectable; each
                // selectable provider's Clock is compared and the largest kept. Example:
                // selectable clocks 8000 and 16000 give 16000.
                double mutil = -1;
                foreach (IClockProvider item in clockproviders)
                {
                    if (item.CanSelect)
                    {
                        if (mutil < item.Clock)
                        {
                            mutil = item.Clock;
                        }
                    }
                }
                return mutil;
            }
        }

        /// <summary>
        /// 获取当前最小时钟
        /// </summary>
        public double MinClock
        {
            get
            {
                // Starts at double.MaxValue, which is returned when no selectable provider has a
                // non-zero clock.
                double mutil = double.MaxValue;
                foreach (IClockProvider item in clockproviders)
                {
                    double clock = item.Clock;
                    if (item.CanSelect)
                    {
                        // Zero clocks are skipped, so a GlobalKeyClockProvider whose key is
                        // missing or unparsable (Clock 0) does not become the minimum. Example:
                        // selectable clocks 0, 8000 and 16000 give 8000.
                        if (mutil > clock && clock!=0)
                        {
                            mutil = clock;
                        }
                    }
                }
                return mutil;
            }
        }

        /// <summary>
        /// 定时器管理类配置类
        /// </summary>
        public TimerElementManagerPropertys Propertys
        {
            get { return propertys; }
        }

        /// <summary>
        /// 获取当前时钟
        /// </summary>
        public double CurrentClock
        {
            get
            {
                //如果是自动选择并且自动选择的时钟不为空则返回自动选择的时钟
                if(IsAutoClock&&realclockprovider!=null)
                    return realclockprovider.Clock;
                //如果是当前时钟不为空返回当前时钟
                if (CurrentClockProvider != null)
                {
                    return CurrentClockProvider.Clock;
                }
                // Fixed fallback, returned when no provider is current and no automatic choice
                // applies.
                return 400000;
            }
        }
        /// <summary>
        /// 设置当前时钟提供器
        /// </summary>
        internal IClockProvider CurrentClockProvider
        {
            set
            {
                SetCurrentClockProvider(value, true);
            }
            get { return clockprovider; }
        }

        /// <summary>
        /// 选择自动时钟
        /// </summary>
        internal void ChooseAutoClock()
        {
            // Runs only while the current provider has ClockType.Auto and a chooser is set;
            // otherwise the previous automatic pick is left unchanged.
            if (IsAutoClock && autoclockprovider != null)
            {
                realclockprovider = autoclockprovider.GetSuitableClock(clockproviders);
            }
        }
       /// <summary>
        /// 获取自动时钟
        /// </summary>
        public IClockProvider AutoChooseClockProvider
        {
            get
            {
                return realclockprovider;
            }
        }
        /// <summary>
        /// 设置当前时钟提供器
        /// </summary>
        /// <param name="clock"></param>
        /// <param name="autochoose"></param>
        internal void SetCurrentClockProvider(IClockProvider clock, bool autochoose)
        {
            // Reassigning the same provider does nothing, so the automatic choice is not
            // recomputed; call ChooseAutoClock directly to refresh it.
            if (clockprovider != clock)
            {
                // The field is set before ChooseAutoClock runs because that method reads
                // IsAutoClock, which checks this new provider's ClockType.
                clockprovider = clock;
                // Clearing the provider with null leaves the last automatic pick in place, but
                // CurrentClock then ignores it, since IsAutoClock is false for null.
                if (clock != null)
                {
                    if (autochoose)
                    {
                        ChooseAutoClock();
                    }
                }
            }
        }
        /// <summary>
        /// 自动时钟查找器
        /// </summary>
        internal IAutoClockChooser AutoClockProvider
        {
            set { autoclockprovider = value; }
            get { return autoclockprovider; }
        }

        /// <summary>
        /// 当前时钟是否是自动
        /// </summary>
        public bool IsAutoClock
        {
            get
            {
                return IsAutoClockProvider(CurrentClockProvider);
            }
        }
       
        /// <summary>
        /// 检测某个时钟是否是自动
        /// </summary>
        /// <param name="clockprovider"></param>
        /// <returns></returns>
        internal static bool IsAutoClockProvider(IClockProvider clockprovider)
        {
            return (clockprovider != null && clockprovider.ClockType == ClockType.Auto);
        }
        /// <summary>
        /// 格式化最小值
        /// </summary>
        /// <param name="minvalue"></param>
        /// <param name="unittype"></param>
        /// <param name="vpt"></param>
        /// <returns></returns>
        public static double ParseMinValue(double minvalue, UnitType unittype,RangeParseType vpt)
        {
            // Rounds the value to the unit's format precision. For AllDown and MinDown_MaxUp it
            // steps one unit down if rounding went up, so the result never exceeds the input; the
            // other types step one unit up so the result never falls below it.
            string formatstring = GetFormatString(unittype);
            double unitmin = GetFormatDouble(unittype);

            if (vpt==RangeParseType.AllDown||vpt==RangeParseType.MinDown_MaxUp)
            {
                // Example with USecond ("0.###", step 0.001): 1.2346 formats as "1.235", which is
                // above the input, so the result is 1.235 - 0.001 = 1.234.
                if (minvalue - double.Parse(minvalue.ToString(formatstring, CultureInfo.InvariantCulture), CultureInfo.InvariantCulture) < 0)
                {
                    // The stepped value is formatted and parsed again, which cuts floating-point
                    // error from the subtraction back to the unit's precision.
                    minvalue = double.Parse((double.Parse(minvalue.ToString(formatstring, CultureInfo.InvariantCulture), CultureInfo.InvariantCulture) - unitmin).ToString(formatstring, CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
                }
                else
                {
                    minvalue = double.Parse(minvalue.ToString(formatstring, CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
                }
            }
            else
            {
                // Example with USecond: 1.2341 formats as "1.234", which is below the input, so
                // the result rises to 1.235.
                if (minvalue - double.Parse(minvalue.ToString(formatstring , CultureInfo.InvariantCulture), CultureInfo.InvariantCulture) > 0)
                {
                    minvalue = double.Parse((double.Parse(minvalue.ToString(formatstring, CultureInfo.InvariantCulture), CultureInfo.InvariantCulture) + unitmin).ToString(formatstring, CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
                }
                else
                {
                    minvalue = double.Parse(minvalue.ToString(formatstring, CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
                }
            }
            return minvalue;
        }
        /// <summary>
        /// 格式化最大值
        /// </summary>
        /// <param name="maxvalue"></param>
        /// <param name="unittype"></param>
        /// <param name="vpt"></param>
        /// <returns></returns>
        public static double ParseMaxValue(double maxvalue, UnitType unittype, RangeParseType vpt)
        {
            // Mirror of ParseMinValue: AllUp and MinDown_MaxUp round up so the result is never
            // below the input, and the other types round down.
            string formatstring = GetFormatString(unittype);
            double unitmin = GetFormatDouble(unittype);

            if (vpt == RangeParseType.AllUp || vpt==RangeParseType.MinDown_MaxUp)
            {
                // Example with MilliSecond ("0.######", step 0.000001): 0.0000012 formats as
                // "0.000001", which is below the input, so the result is 0.000002.
                if (maxvalue - double.Parse(maxvalue.ToString(formatstring, CultureInfo.InvariantCulture), CultureInfo.InvariantCulture) > 0)
                {
                    maxvalue = double.Parse((double.Parse(maxvalue.ToString(formatstring, CultureInfo.InvariantCulture), CultureInfo.InvariantCulture) + unitmin).ToString(formatstring, CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
                }
                else
                {
                    maxvalue = double.Parse(maxvalue.ToString(formatstring, CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
                }
            }
            else
            {
                // Example with NanoSecond ("0", step 1): 7.6 formats as "8", which is above the
                // input, so rounding down gives 7.
                if (maxvalue - double.Parse(maxvalue.ToString(formatstring, CultureInfo.InvariantCulture), CultureInfo.InvariantCulture) < 0)
                {
                    maxvalue = double.Parse((double.Parse(maxvalue.ToString(formatstring, CultureInfo.InvariantCulture), CultureInfo.InvariantCulture) - unitmin).ToString(formatstring, CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
                }
                else
                {
                    maxvalue = double.Parse(maxvalue.ToString(formatstring, CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
                }
            }
            return maxvalue;
        }

        public static double ParseValue(double value, double min, double max, UnitType unittype, RangeParseType vpt)
        {
            // A value below the midpoint of min and max is rounded as a minimum, and any other
            // value as a maximum. Example: min 0, max 10, value 3 gives 6 < 10, so ParseMinValue
            // is used; value 5 gives 10, which is not below 10, so ParseMaxValue is used.
            if (value * 2 < min + max)
            {
                return ParseMinValue(value, unittype, vpt);
            }
            else
            {
                return ParseMaxValue(value, unittype, vpt);
            }
        }

        public static int GetUnitValue(UnitType type)
        {
            // Scale factors: MilliSecond 1000, USecond 1,000,000, NanoSecond 1,000,000,000 (still
            // below int.MaxValue); Count, Register and any other type give 1.
            if (type == UnitType.MilliSecond)
            {
                return 1000;
            }
            else if (type == UnitType.USecond)
            {
                return 1000 * 1000;
            }
            else if (type == UnitType.NanoSecond)
            {
                return 1000 * 1000 * 1000;
            }
            return 1;
        }


        
        public static string GetFormatString(UnitType unittype)
        {
            // Decimal places follow the unit: six for MilliSecond, three for USecond and
            // Percentage, and none for NanoSecond and any other type. Each format matches the step
            // that GetFormatDouble returns for the same type.
            string formatstring = "0";
            if (unittype == UnitType.MilliSecond)
            {
                formatstring = "0.######";
            }
            else if (unittype == UnitType.USecond||unittype==UnitType.Percentage)
            {
                formatstring = "0.###";
            }
            else if (unittype == UnitType.NanoSecond)
            {
                formatstring = "0";
            }
            return formatstring;
        }
        public static double GetFormatDouble(UnitType unittype)
        {
            // The smallest step at that precision; ParseMinValue and ParseMaxValue add or subtract
            // it once when rounding went the wrong way.
            double unitmin = 1;
            if (unittype == UnitType.MilliSecond)
            {
                unitmin = 0.000001;
            }
            else if (unittype == UnitType.USecond||unittype == UnitType.Percentage)
            {
                unitmin = 0.001;
            }
            else if (unittype == UnitType.NanoSecond)
            {
                unitmin = 1;
            }
            return unitmin;
        }
    }

   
}
