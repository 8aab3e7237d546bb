/*
 * Disposes the form's designer components and enables or disables the software release timing
 * label and combo box according to the release mode selected.
 */
using System;
using System.Windows.Forms;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;
using Infragistics.Win.Misc;

namespace CaltaTor.TorroVio.CodeGenerator.Devices.DeviceRL78G1F
{
    public partial class ResetSynPWM : FunctionBase
    {
        /// <summary>
        /// 01.Clean up any resources being used
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Components are disposed only on an explicit Dispose call, not from a finalizer, and
            // only if the container exists.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Handle events of control cmbReleaseMode
        /// </summary>
        private void cmbReleaseMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any selection other than hardware or software leaves the timing controls unchanged.
            if (cmbReleaseMode.SelectedAttach.ToString() == "hardware")
            {
                lblSoftwareReleaseTiming.Enabled = cmbSoftwareReleaseTiming.Enabled = false;
            }
            else if (cmbReleaseMode.SelectedAttach.ToString() == "software")
            {
                lblSoftwareReleaseTiming.Enabled = cmbSoftwareReleaseTiming.Enabled = true;
            }
        }
    }
}
