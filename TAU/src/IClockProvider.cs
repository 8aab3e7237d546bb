using System.Collections.Generic; 
using System.Windows.Forms;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;
using System.Xml.Serialization;
namespace CaltaTor.TorroVio.CodeGenerator.Devices.DeviceRL78G1F
{
    /// <summary>
    /// Define interface for clock provider macro.
    /// And in clock provider its line includes the selector which is used for caculate the kvalue
    /// </summary>
    public interface IClockProvider
    {
        /// <summary>
        /// Support clock selector till macro defined
        /// </summary>
        /// <param name="linelist">all of the clock lines</param>
        /// <returns>clock select info collection list</returns>
        List<ClockSelector> GetClockList(List<ClockLine> linelist);

        /// <summary>
        /// this function  will be called after clock allocated. and doing something that macro need to do
        /// </summary>
        /// <param name="clklinelist">all clock lines defined</param>
        /// <param name="clklist">selector list of all macro</param>
        void DoAfterAllocClock(List<ClockLine> clklinelist, List<ClockSelector> clklist);
    }
}
