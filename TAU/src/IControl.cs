using System.Collections.Generic;

namespace CaltaTor.TorroVio.CodeGenerator.Devices.DeviceRL78G1F
{
    /// <summary>
    ///  与えられた分周数に対して、ClockSelector が動作可能かを返却するデリゲート
    ///       This delegate returns whether ClockSelector is operable to a supplied frequency division number.
    /// </summary>
    /// <param name="cs">入力元のクロック/ clock source.</param>
    /// <param name="dividedclock">ソースクロック</param>
    /// <returns>動作可能かどうか/ whether can or not</returns>
    public delegate bool ClockValidCheck(ClockSelector cs, double dividedclock);

    /// <summary>
    ///     Interface about like feed-back forward
    /// </summary>
    public interface IClockProvider
    {
        /// <summary>
        /// Returns the clock selectors this provider offers, built from the given clock lines.
        /// </summary>
        List<ClockSelector> GetClockList(List<ClockLine> linelist);
        /// <summary>
        /// Called once clock allocation is done, with both the clock lines and the selectors that
        /// were allocated.
        /// </summary>
        void DoAfterAllocClock(List<ClockLine> clklinelist, List<ClockSelector> clklist);
    }

    public delegate void FunctionChanged(FunItemBase sender, FunctionChangedEventArgs e);

    /// <summary>
    ///     Interface needed while ClockProvider is being created.
    ///     Normally "output" of Clocklines is performed by ClockProvider itself.
    ///     So "don't do anything" is most. 
    /// </summary>
    public interface IClockLineNeeder
    {
        /// <summary>
        /// Called after clock calculation; most implementers need no action, because the provider
        /// outputs the clock lines itself.
        /// </summary>
        void DoAfterClockCalculate(List<ClockLine> clklines);
    }
    public interface IClockLineChanger
    {
        /// <summary>
        /// Returns the clock line list to use in place of the one passed in, so an implementer can
        /// add, drop or reorder lines.
        /// </summary>
        List<ClockLine> ChangeClockLines(List<ClockLine> clklist);
    }

    public interface IPwmSlaveChannel
    {
        void DoAfterClockCalculate(List<ClockLine> clklines, ClockSelector cs);
        /// <summary>
        /// masterright tells whether the master cycle is valid; value and unit are passed as text,
        /// unparsed.
        /// </summary>
        void DoAfterMasterCycleChanged(bool masterright, string value, string unit);
    }

    public interface IOneShotSlaveChannel
    {
        void DoAfterClockCalculate(List<ClockLine> clklines, ClockSelector cs);
        /// <summary>
        /// The edge comes as text, not as a WaveEdge value.
        /// </summary>
        void DoAfterInputEdgeChanged(string edge);
    }

    public interface IPictureRefresh
    {
        void DoAfterInputEdgeChanged(string edge);
    }

    public interface IPWMRefreshPicture
    {
        void DoAfterMasterCycleChanged(bool masterright, string value, string masterunit);
    }

    public interface ITabChangeNeeder
    {
        /// <summary>
        /// Called after an input error, so the implementer can react when the selected tab changes.
        /// </summary>
        void TabSelectedChangeAfterInputError();
    }
}
