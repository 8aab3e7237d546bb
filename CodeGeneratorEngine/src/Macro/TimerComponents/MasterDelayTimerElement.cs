/*
 * Converts a master-delay entry given in count, register, percentage or time units into a register
 * value that stores a tick count as N - 1, and derives input bounds for each unit. Every Core
 * method of the duty element is overridden, so none of its conversions apply here.
 * GetActualValueCore calls GetRegisterValue and reverses the conversion, so the value shown comes
 * back from the stored register. The percentage and time paths read the period and master register
 * values through Propertys. If either element is missing, the register value and the upper bound
 * fall back to MaxRegisterValue.
 */
using System;
using System.Linq;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents
{
    /// <summary>
    /// Master delay: like the period, it stores a count as N - 1. In percent, its register is
    /// offset by the master element's register value.
    /// </summary>
    public class MasterDelayTimerElement : DutyTimerElement
    {
        protected override long GetRegisterValueCore()
        {
            if (UnitType == Macro.TimerComponents.UnitType.Count)
            {
                // A count entry is stored one lower, so 1 tick gives register 0. The Count branch
                // of GetActualValueCore adds the one back.
                return (long)Input.ValidInput - 1;
            }
            else if (UnitType == Macro.TimerComponents.UnitType.Register)
            {
                return (long)(Input.ValidInput);
            }
            else if (UnitType == Macro.TimerComponents.UnitType.Percentage)
            {
                if (Propertys.PeriodElement != null && Propertys.MasterElement != null)
                {
                    long periodRegValue = Propertys.PeriodElement.GetRegisterValue();
                    long masterRegValue = Propertys.MasterElement.GetRegisterValue();
                    // The percentage of the period count is shifted by the master register, minus
                    // one. The cast truncates instead of rounding. Period 99, master 20 and 25 %
                    // give 25 + 20 - 1 = 44.
                    long r = (long)((Input.ValidInput * (periodRegValue + 1d)) / 100
                        + masterRegValue - 1);
                    return r;
                }
            }
            else if (UnitType == Macro.TimerComponents.UnitType.USecond
                || UnitType == Macro.TimerComponents.UnitType.MilliSecond
                || UnitType == Macro.TimerComponents.UnitType.NanoSecond)
            {
                int unit = TimerElementManager.GetUnitValue(UnitType);

                // This multiplies by ticks per unit, the same ratio the duty element divides by,
                // and then removes one. With 2 ticks per unit, an entry of 5 gives 10 - 1 = 9.
                long r = (long)Math.Round(Input.ValidInput * (CurrentClock / unit), MidpointRounding.AwayFromZero) - 1;
                return r;
            }
            // This is also reached for percentage units when the period or master is missing.
            return MaxRegisterValue;
        }

        protected override double GetActualValueCore()
        {
            long registerValue = GetRegisterValue();

            if (UnitType == Macro.TimerComponents.UnitType.Count)
            {
                // The inverse of the Count branch of GetRegisterValueCore: register 0 shows as 1.
                return registerValue + 1d;
            }
            else if (UnitType == Macro.TimerComponents.UnitType.Register)
            {
                return registerValue;
            }
            else if (UnitType == Macro.TimerComponents.UnitType.Percentage)
            {
                if (Propertys.PeriodElement != null && Propertys.MasterElement != null)
                {
                    long periodRegValue = Propertys.PeriodElement.GetRegisterValue();
                    long masterRegValue = Propertys.MasterElement.GetRegisterValue();
                    // This reverses line 384 apart from the truncation. Register 44 with master 20
                    // and period 99 gives 25 %.
                    return (registerValue - masterRegValue + 1d)*100d / (periodRegValue + 1d);
                }
            }
            else if (UnitType == Macro.TimerComponents.UnitType.USecond
                || UnitType == Macro.TimerComponents.UnitType.MilliSecond
                || UnitType == Macro.TimerComponents.UnitType.NanoSecond)
            {
                int unit = TimerElementManager.GetUnitValue(UnitType);
                // The one is added back before ticks are turned into units, so register 9 at 2
                // ticks per unit shows 5.
                return unit / CurrentClock * (registerValue + 1d);
            }
            // If a percentage cannot be resolved without the period or master, the raw entry is
            // shown.
            return Input.ValidInput;
        }

        protected override double GetMinInputCore()
        {
            if (UnitType == Macro.TimerComponents.UnitType.Count)
            {
                // Count bounds sit one above register bounds, since count = register + 1.
                return MinRegisterValue + 1d;
            }
            else if (UnitType == Macro.TimerComponents.UnitType.Register)
            {
                return MinRegisterValue;
            }
            else if (UnitType == Macro.TimerComponents.UnitType.Percentage)
            {
                // The percentage lower bound is zero whether or not the period or master is
                // present.
                return 0d;
            }
            else if (UnitType == Macro.TimerComponents.UnitType.USecond
                || UnitType == Macro.TimerComponents.UnitType.MilliSecond
                || UnitType == Macro.TimerComponents.UnitType.NanoSecond)
            {
                int unit = TimerElementManager.GetUnitValue(UnitType);
                // The smallest register, as a tick count (register + 1), expressed in the current
                // unit.
                return unit / CurrentClock * (MinRegisterValue + 1d);
            }
            return MinRegisterValue;
        }

        protected override double GetMaxInputCore()
        {
            if (UnitType == Macro.TimerComponents.UnitType.Count)
            {
                // The count limit comes from this element's own register range, not from the
                // period or master.
                return MaxRegisterValue + 1d;
            }
            else if (UnitType == Macro.TimerComponents.UnitType.Register)
            {
                return MaxRegisterValue;
            }
            else 
            {
                // Percentage and time limits need both elements. If either is missing, control
                // reaches the final return, which gives a register-scale value even for these
                // units.
                if (Propertys.PeriodElement != null && Propertys.MasterElement != null)
                {
                    long periodRegValue = Propertys.PeriodElement.GetRegisterValue();
                    long masterRegValue = Propertys.MasterElement.GetRegisterValue();

                    if (UnitType == Macro.TimerComponents.UnitType.Percentage)
                    {
                        // This is the same headroom formula as the slave delay: the period count
                        // left after the master, in percent.
                        return (periodRegValue - masterRegValue + 1d) * 100 / (periodRegValue + 1d);
                    }
                    else if (UnitType == Macro.TimerComponents.UnitType.USecond
                        || UnitType == Macro.TimerComponents.UnitType.MilliSecond
                        || UnitType == Macro.TimerComponents.UnitType.NanoSecond)
                    {
                        int unit = TimerElementManager.GetUnitValue(UnitType);
                        // The ticks left after the master, in the current unit. Period 99 and
                        // master 20 give 80 ticks, which is 40 units at 2 ticks per unit.
                        return unit / CurrentClock * (periodRegValue - masterRegValue + 1d);
                    }
                }
            }
            return MaxRegisterValue;
        }
    }
}
