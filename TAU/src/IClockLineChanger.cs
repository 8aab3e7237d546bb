using System.Collections.Generic;

namespace CaltaTor.TorroVio.CodeGenerator.Devices.DeviceRL78G1F
{/// <summary>
    /// this interface defines macro can change support clock line  under  
    /// user's different change
    /// </summary>
    public interface IClockLineChanger
    {
       /// <summary>
       /// May add lines to the given list and returns the list to use for allocation.
       /// </summary>
       List<ClockLine> ChangeClockLines(List<ClockLine> clklist);
    }
}
