/*
 * Enumerates edge choices (falling, rising or both) with fixed values 0, 1 and 2.
 */
using System.Windows.Forms;

namespace CaltaTor.TorroVio.CodeGenerator.Devices.DeviceRL78G1F
{
    public enum WaveEdge
    {
        Falling = 0,
        Rising = 1,
        Both = 2,
    }
}
