using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinTabs;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

namespace CaltaTor.TorroVio.CodeGenerator.Devices.DeviceRL78G1F
{
    public partial class OutPutCompareFunction : FunctionBase
    {
        private void chkTRDIOCInput_MouseDown(object sender, MouseEventArgs e)
        {
            if (!String.IsNullOrEmpty(this.ErrorProviderManager.GetError(chkOutputC)))
            {
                string messageContent;
                MessageAttachData messageAttachData = new MessageAttachData();
                messageContent = this.GetAllPinConflictString("TMIOC0" + GeneralMessageService.GetGeneralMessage("PinConflictUsed1") +
                    "TMIOA1" + GeneralMessageService.GetGeneralMessage("PinConflictUsed2"), true);

                messageAttachData.Add("errorcontrol", chkOutputC);
                this.SendMessage(messageContent, messageAttachData);
                this.ActiveControl = null;
            }
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
