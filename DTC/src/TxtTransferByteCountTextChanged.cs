/*
 * Declares a delegate type matching System.EventHandler's sender-and-EventArgs signature.
 */
namespace CaltaTor.TorroVio.CodeGenerator.Devices.DeviceRL78G1F
{
    using System;

    public delegate void txtTransferByteCountTextChanged(object sender, EventArgs e);
}
