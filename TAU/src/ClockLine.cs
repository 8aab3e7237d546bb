using System;
using System.Collections.Generic;

namespace CaltaTor.TorroVio.CodeGenerator.Devices.DeviceRL78G1F
{
    /// <summary>
    /// One operation clock line of the timer array unit (CK0n): the M values it can divide fCLK
    /// by (fCLK/2^M), the range of divided clocks they give and the M value chosen now.
    /// </summary>
    public class ClockLine : IComparable<ClockLine>
    {
        private string lineName;
        private int[] mDivideList;
        private int nowMValue = -1;
        private double nowDividedClock;
        private double maxDividedClock;
        private double minDividedClock;

        public ClockLine(string linename, int[] mdividelist)
        {
            this.lineName = linename;
            this.mDivideList = mdividelist;
        }

        public string LineName
        {
            get { return this.lineName; }
        }

        public int[] MDivideList
        {
            get { return this.mDivideList; }
        }

        public int MinMValue
        {
            get { return this.mDivideList[0]; }
        }

        public int MaxMValue
        {
            get { return this.mDivideList[this.mDivideList.Length - 1]; }
        }

        /// <summary>
        /// -1 means no M value has been chosen since the last Clear.
        /// </summary>
        public int NowMValue
        {
            get { return this.nowMValue; }
            set { this.nowMValue = value; }
        }

        public double NowDividedClock
        {
            get { return this.nowDividedClock; }
            set { this.nowDividedClock = value; }
        }

        public double MaxDividedClock
        {
            get { return this.maxDividedClock; }
            set { this.maxDividedClock = value; }
        }

        public double MinDividedClock
        {
            get { return this.minDividedClock; }
            set { this.minDividedClock = value; }
        }

        public void Clear()
        {
            this.nowMValue = -1;
            this.nowDividedClock = 0;
        }

        /// <summary>
        /// Orders by line name, so CK00 comes before CK01 and so on.
        /// </summary>
        public int CompareTo(ClockLine other)
        {
            return string.CompareOrdinal(this.lineName, other.lineName);
        }
    }
}
