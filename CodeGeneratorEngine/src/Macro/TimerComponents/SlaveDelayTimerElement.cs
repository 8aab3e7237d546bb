/*
 * Sets the input limits for a delay measured against a master element and a period element. The
 * register and actual-value conversions inherited from DutyTimerElement are left unchanged. Limits
 * in register, percentage and time units come from the current register values of
 * Propertys.MasterElement and Propertys.PeriodElement, read on every call. When a needed element
 * is missing, the limit falls back to MinRegisterValue or MaxRegisterValue.
 */
using System;
using System.Linq;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents
{
    public class SlaveDelayTimerElement : DutyTimerElement
    {
        protected override double GetMinInputCore()
        {
            if (UnitType == Macro.TimerComponents.UnitType.Count)
            {
                return MinRegisterValue + 1d;
            }
            else if (UnitType == Macro.TimerComponents.UnitType.Register)
            {
                // In register units the delay cannot start below the master's register value;
                // without a master the shared fallback MinRegisterValue applies.
                TimerElement masterElement = Propertys.MasterElement;
                if (masterElement != null)
                {
                    return masterElement.GetRegisterValue();
                }
            }
            else
            {
                if (UnitType == Macro.TimerComponents.UnitType.Percentage)
                {
                    return 0d;
                }
                else if (UnitType == Macro.TimerComponents.UnitType.USecond 
                    || UnitType == Macro.TimerComponents.UnitType.MilliSecond 
                    || UnitType == Macro.TimerComponents.UnitType.NanoSecond)
                {
                    int unit = TimerElementManager.GetUnitValue(UnitType);
                    return unit / CurrentClock * (MinRegisterValue + 1d);
                }
            }

            return MinRegisterValue;
        }

        protected override double GetMaxInputCore()
        {
            if (UnitType == Macro.TimerComponents.UnitType.Count)
            {
                return MaxRegisterValue + 1d;
            }
            else if (UnitType == Macro.TimerComponents.UnitType.Register)
            {
                TimerElement masterElement = Propertys.MasterElement;
                TimerElement periodElement = Propertys.PeriodElement;
                if (masterElement != null && periodElement != null)
                {
                    long periodRegValue = periodElement.GetRegisterValue();
                    long maxRegValue = MaxRegisterValue;
                    long masterRegValue = masterElement.GetRegisterValue();

                    // Caps the sum of period and master register values at MaxRegisterValue:
                    // period 99 and master 19 with a maximum of 1000 give 118, while any sum above
                    // 1000 gives 1000.
                    return maxRegValue > periodRegValue + masterRegValue ?
                        periodRegValue + masterRegValue : maxRegValue;
                }

            }
            else
            {
                if (Propertys.PeriodElement != null && Propertys.MasterElement != null)
                {
                    long periodRegValue = Propertys.PeriodElement.GetRegisterValue();
                    long masterRegValue = Propertys.MasterElement.GetRegisterValue();
                    if (UnitType == Macro.TimerComponents.UnitType.Percentage)
                    {
                        // The room left after the master, period - master + 1 ticks, as a share of
                        // period + 1: period 99 and master 19 give 81 * 100 / 100 = 81.
                        return (periodRegValue - masterRegValue + 1d) * 100d / (periodRegValue + 1d);
                    }
                    else if (UnitType == Macro.TimerComponents.UnitType.USecond 
                        || UnitType == Macro.TimerComponents.UnitType.MilliSecond 
                        || UnitType == Macro.TimerComponents.UnitType.NanoSecond)
                    {
                        int unit = TimerElementManager.GetUnitValue(UnitType);
                        return unit / CurrentClock * (periodRegValue - masterRegValue + 1d);
                    }
                }
            }

            // Reached when Register units lack either element, when percentage or time units lack
            // one, or for any other unit.
            return MaxRegisterValue;
        }
    }
}
