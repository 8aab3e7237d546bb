/*
 * Declares a delegate type for event handlers that take a sender and plain EventArgs.
 */
namespace CaltaTor.TorroVio.CodeGenerator.Devices.DeviceRL78G1F
{
    using System;

    public delegate void ChainTransferCheckChanged(object sender, EventArgs e);
}
