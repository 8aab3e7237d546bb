/*
 * Converts a duty value between what the user types and the timer register, and reports the
 * allowed input range, for count, raw register, time (micro-, milli- or nanosecond) and percentage
 * units. Time units are scaled by unit / CurrentClock. Percentages are taken relative to the
 * linked period element's register value plus one, which is read on every call, so the duty tracks
 * the current period. With no period element, percentage conversion falls back to MaxRegisterValue
 * and the maximum input to 100 whatever the unit.
 */
using System;
using System.Linq;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents
{
    public class DutyTimerElement : ClockTimerElement
    {
        protected override long GetRegisterValueCore()
        {
            // Count and Register both store the input truncated to a whole number; unlike
            // PeriodTimerElement, counts get no minus-one adjustment.
            if (UnitType == Macro.TimerComponents.UnitType.Count)
            {
                return (long)Input.ValidInput;
            }
            else if (UnitType == Macro.TimerComponents.UnitType.Register)
            {
                return (long)(Input.ValidInput);
            }
            else if (UnitType == Macro.TimerComponents.UnitType.USecond
                || UnitType == Macro.TimerComponents.UnitType.MilliSecond
                || UnitType == Macro.TimerComponents.UnitType.NanoSecond)
            {
                // Divides the input by unit / CurrentClock and rounds away from zero; if that
                // ratio is 2, an input of 7 gives 3.5, stored as 4.
                int unit = TimerElementManager.GetUnitValue(UnitType);
                long r = (long)Math.Round(Input.ValidInput / (unit / CurrentClock), MidpointRounding.AwayFromZero);
                return r;
            }
            else if (UnitType == Macro.TimerComponents.UnitType.Percentage)
            {
                // Scales the percentage onto period register + 1 ticks: input 50 with a period
                // register of 9 gives 50 * 10 / 100 = 5.
                if (Propertys.PeriodElement != null)
                {
                    long periodRegValue = Propertys.PeriodElement.GetRegisterValue();
                    long r = (long)Math.Round((Input.ValidInput * (periodRegValue + 1d)) / 100, MidpointRounding.AwayFromZero);
                    return r;
                }
                else
                {
                    // Without a period no percentage can be resolved, so the register is pinned at
                    // its maximum; the final else does the same for any other unit.
                    return MaxRegisterValue;
                }
            }
            else
            {
                return MaxRegisterValue;
            }
        }

        protected override double GetActualValueCore()
        {
            // Works back from the register value rather than the typed input, so the result shows
            // the rounding applied by GetRegisterValue.
            long registerValue = GetRegisterValue();

            if (UnitType == Macro.TimerComponents.UnitType.Count)
            {
                return registerValue;
            }
            else if (UnitType == Macro.TimerComponents.UnitType.Register)
            {
                return registerValue;
            }
            else if (UnitType == Macro.TimerComponents.UnitType.USecond
                || UnitType == Macro.TimerComponents.UnitType.MilliSecond
                || UnitType == Macro.TimerComponents.UnitType.NanoSecond)
            {
                int unit = TimerElementManager.GetUnitValue(UnitType);
                // Inverse of the register conversion: register 4 with unit / CurrentClock equal to
                // 2 reads back as 8, not the 7 that was typed.
                return unit / CurrentClock * registerValue;
            }
            else if (UnitType == Macro.TimerComponents.UnitType.Percentage)
            {
                if (Propertys.PeriodElement != null)
                {
                    long periodRegValue = Propertys.PeriodElement.GetRegisterValue();
                    // Both operands are long, so the division truncates before conversion to
                    // double: register 1 with period register 2 gives 100 / 3 = 33.
                    return (registerValue * 100) / (periodRegValue + 1);
                }
                else
                {
                    // With no period element the raw register value is shown instead of a
                    // percentage.
                    return registerValue;
                }
            }
            else
            {
                return registerValue;
            }
        }

        protected override double GetMinInputCore()
        {
            // Counts start one above MinRegisterValue, while raw register input may equal it.
            if (UnitType == Macro.TimerComponents.UnitType.Count)
            {
                return MinRegisterValue + 1d;
            }
            else if (UnitType == Macro.TimerComponents.UnitType.Register)
            {
                return MinRegisterValue;
            }
            else
            {
                // Percentage and time minimums need the period element; without it, or for any
                // other unit, the minimum is 0.
                if (Propertys.PeriodElement != null)
                {
                    long periodRegValue = Propertys.PeriodElement.GetRegisterValue();
                    if (UnitType == Macro.TimerComponents.UnitType.Percentage)
                    {
                        return MinRegisterValue * 100 / (periodRegValue + 1);
                    }
                    else if (UnitType == Macro.TimerComponents.UnitType.USecond
                        || UnitType == Macro.TimerComponents.UnitType.MilliSecond
                        || UnitType == Macro.TimerComponents.UnitType.NanoSecond)
                    {
                        int unit = TimerElementManager.GetUnitValue(UnitType);
                        return unit / CurrentClock * MinRegisterValue;
                    }
                }

                return 0d;
            }
        }

        /// <summary>
        /// Every limit is tied to the period: a duty may span the whole period, so count allows
        /// period register + 1 and time allows period register + 1 ticks.
        /// </summary>
        protected override double GetMaxInputCore()
        {
            if (Propertys.PeriodElement != null)
            {
                TimerElement periodElement = Propertys.PeriodElement;
            
                if (UnitType == Macro.TimerComponents.UnitType.Count)
                {
                    return periodElement.GetRegisterValue() + 1d;
                }
                else if (UnitType == Macro.TimerComponents.UnitType.Register)
                {
                    return periodElement.GetRegisterValue();
                }
                else if (UnitType == Macro.TimerComponents.UnitType.Percentage)
                {
                    long periodRegValue = periodElement.GetRegisterValue();
                    // When the period register sits at its own maximum, the limit drops below 100;
                    // with a maximum of 99 the limit is 9900 / 100 = 99.
                    if (periodRegValue == periodElement.MaxRegisterValue)
                    {
                        return (periodRegValue * 100d) / (periodRegValue + 1d);
                    }
                    return 100d;
                }
                else
                {
                    long periodRegValue = periodElement.GetRegisterValue();
                    int unit = TimerElementManager.GetUnitValue(UnitType);
                    return unit / CurrentClock * (periodRegValue + 1d);
                }
            }
            else
            {
                // Without a period element the cap is 100 whatever the unit.
                return 100d;
            }
        }
    }
}
