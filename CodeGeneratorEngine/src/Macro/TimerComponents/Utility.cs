/*
 * Two small fixed providers for timer components. FixClockProvider reports a clock rate, clock
 * type and owning timer component. All three are fixed when it is constructed, and it always
 * reports itself as selectable and in use. PercentUnitProvider always reports the Percentage unit
 * type.
 */
using System;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents
{
    public class FixClockProvider : IClockProvider
    {
        private TimerComponent timercomponent;
        private ClockType clocktype;
        private Double clock = 4*1000*1000;

        /// <summary>
        /// The clock passed here replaces the field's initial value, so every instance reports the
        /// rate it was built with.
        /// </summary>
        public FixClockProvider(Double clock, ClockType clocktype, TimerComponent timercomponent)
        {
            this.clock = clock;
            this.timercomponent = timercomponent;
            this.clocktype = clocktype;
        }

        #region IClockProvider Members

        public TimerComponent TimerComponent
        {
            get { return timercomponent; }
        }

        public double Clock
        {
            get { return this.clock; }
        }

        public ClockType ClockType
        {
            get { return this.clocktype; }
        }

        /// <summary>
        /// Hard-wired to true, so a fixed clock is always offered as a choice.
        /// </summary>
        public bool CanSelect
        {
            get { return true; }
        }

        /// <summary>
        /// Also hard-wired to true, so consumers always treat this clock as used.
        /// </summary>
        public bool Inused
        {
            get { return true; }
        }
        #endregion
    }

    public class PercentUnitProvider : IUnitTypeProvider
    {
        #region IUnitTypeProvider 成员

        public UnitType UnitType
        {
            get { return UnitType.Percentage; }
        }

        #endregion
    }

    
}
