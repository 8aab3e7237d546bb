/*
 * Defines a handler signature of sender plus EventArgs, the same shape as System.EventHandler.
 */
namespace CaltaTor.TorroVio.CodeGenerator.Devices.DeviceRL78G1F
{
    using System;

    public delegate void DTCChannelCheckChanged(object sender, EventArgs e);
}
