/*
 * Converts a timer period between user input and register value and reports its input range, in
 * count, raw register or time units. The register holds one less than the period length, so count
 * and time conversions subtract one on the way in and add one on the way out. Time limits depend
 * on the manager's clock mode. With automatic clock selection they are computed from MaxClock and
 * MinClock; otherwise they come from CurrentClock. Percentage or any other unit pins the register
 * at MaxRegisterValue.
 */
using System;
using System.Linq;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents
{
    public class PeriodTimerElement:ClockTimerElement
    {
        protected override long GetRegisterValueCore()
        {
            if (UnitType == Macro.TimerComponents.UnitType.Count)
            {
                // A period of N counts is stored as N - 1, so 1000 counts becomes register 999.
                return (long)Input.ValidInput - 1;
            }
            else if (UnitType == Macro.TimerComponents.UnitType.Register)
            {
                return (long)(Input.ValidInput);
            }
            else if (UnitType == Macro.TimerComponents.UnitType.USecond 
                || UnitType == Macro.TimerComponents.UnitType.MilliSecond 
                || UnitType == Macro.TimerComponents.UnitType.NanoSecond)
            {
                int unit = TimerElementManager.GetUnitValue(UnitType);
                // Multiplies by CurrentClock / unit, rounds away from zero, then subtracts one; if
                // that factor is 2, an input of 7.3 gives 14.6, rounded to 15 and stored as 14.
                long r = (long)Math.Round(Input.ValidInput * (CurrentClock / unit), MidpointRounding.AwayFromZero) - 1;
                return r;
            }
            else
            {
                return MaxRegisterValue;
            }
        }

        protected override double GetActualValueCore()
        {
            long registerValue = GetRegisterValue();

            if (UnitType == Macro.TimerComponents.UnitType.Count)
            {
                // Adds back the one subtracted on input, so register 999 reads as 1000 counts.
                return registerValue + 1d;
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
                return unit / CurrentClock * (registerValue + 1d);
            }
            else
            {
                // For units with no register conversion the typed input is echoed unchanged.
                return Input.ValidInput;
            }
        }

        protected override double GetMinInputCore()
        {
            if (UnitType == Macro.TimerComponents.UnitType.Count)
            {
                return MinRegisterValue + 1d;
            }
            else if (UnitType == Macro.TimerComponents.UnitType.Register)
            {
                return MinRegisterValue;
            }
            else if (UnitType == Macro.TimerComponents.UnitType.USecond 
                || UnitType == Macro.TimerComponents.UnitType.MilliSecond 
                || UnitType == Macro.TimerComponents.UnitType.NanoSecond)
            {
                int unit = TimerElementManager.GetUnitValue(UnitType);
                if (Manager.IsAutoClock == false)
                {
                    return unit / CurrentClock * (MinRegisterValue + 1d);
                }
                else
                {
                    // In automatic clock mode, unit / MaxClock gives the smallest factor and so
                    // the shortest period. GetMaxInputCore uses MinClock for the longest.
                    return unit / Manager.MaxClock * (MinRegisterValue + 1d);
                }
            }
            else
            {
                return MinRegisterValue;
            }
        }

        protected override double GetMaxInputCore()
        {
            if (UnitType == Macro.TimerComponents.UnitType.Count)
            {
                // The longest period is MaxRegisterValue + 1 counts, mirroring the minus one in
                // GetRegisterValueCore.
                return MaxRegisterValue + 1d;
            }
            else if (UnitType == Macro.TimerComponents.UnitType.Register)
            {
                return MaxRegisterValue;
            }
            else if (UnitType == Macro.TimerComponents.UnitType.USecond 
                || UnitType == Macro.TimerComponents.UnitType.MilliSecond 
                || UnitType == Macro.TimerComponents.UnitType.NanoSecond)
            {
                int unit = TimerElementManager.GetUnitValue(UnitType);
                if (Manager.IsAutoClock == false)
                {
                    return unit / CurrentClock * (MaxRegisterValue + 1d);
                }
                else
                {
                    return unit / Manager.MinClock * (MaxRegisterValue + 1d);
                }
            }
            else
            {
                return MaxRegisterValue;
            }
        }
    }
}
