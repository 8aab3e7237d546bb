/*
 * Declares a delegate whose handlers get the raising object and EventArgs with no extra data.
 */
namespace CaltaTor.TorroVio.CodeGenerator.Devices.DeviceRL78G1F
{
    using System;

    public delegate void SourceChanged(object sender, EventArgs e);
}
