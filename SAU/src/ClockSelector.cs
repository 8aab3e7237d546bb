/*
 * Declares the callback types for clock selection: a provider builds ClockSelector lists from
 * clock lines and is notified after allocation, while other parties may replace the line list or
 * react once clocks are calculated.
 */
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;
using System;
using System.Collections.Generic;

namespace CaltaTor.TorroVio.CodeGenerator.Devices.DeviceRL78G1F
{
    public delegate void FunctionChanged(FunItemBase sender, FunctionChangedEventArgs e);
    /// <summary>
    /// Decides whether a divided clock is acceptable for the given selector.
    /// </summary>
    public delegate Boolean ClockValidCheck(ClockSelector cs,double dividedclock);

    public interface IClockProvider
    {
        List<ClockSelector> GetClockList(List<ClockLine> linelist);
        void DoAfterAllocalClock(List<ClockLine> clklinelist, List<ClockSelector> clklist);
    }

    public interface IClockLineNeeder
    {
        void DoAfterClockCalculate(List<ClockLine> clklines);
    }

    public interface IClockLineChanger
    {
        List<ClockLine> ChangeClockLines(List<ClockLine> clklist);
    }
}
