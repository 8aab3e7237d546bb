using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;

namespace CaltaTor.TorroVio.CodeGenerator.Devices.DeviceRL78G1F
{
    partial class BaseAddress
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            TextBoxRangeInfo textBoxRangeInfo1 = new TextBoxRangeInfo();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BaseAddress));
            this.lblBaseAddress = new System.Windows.Forms.Label();
            this.txtBaseAddress = new System.Windows.Forms.TextBox();
            this.lblinfo = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxManager)).BeginInit();
            this.SuspendLayout();
            // 
            // TextBoxManager
            // 
            this.TextBoxManager.ContainerMacro = this;
            // 
            // CGResource
            // 
            this.CGResource.ContainerMacro = this;
            // 
            // lblBaseAddress
            // 
            resources.ApplyResources(this.lblBaseAddress, "lblBaseAddress");
            this.lblBaseAddress.Name = "lblBaseAddress";
            this.CGResource.SetRegisterBitsString(this.lblBaseAddress, "");
            this.CGResource.SetSettingName(this.lblBaseAddress, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblBaseAddress, "");
            // 
            // txtBaseAddress
            // 
            this.TextBoxManager.SetErrorDisplayControl(this.txtBaseAddress, null);
            resources.ApplyResources(this.txtBaseAddress, "txtBaseAddress");
            this.txtBaseAddress.Name = "txtBaseAddress";
            this.CGResource.SetRegisterBitsString(this.txtBaseAddress, "");
            this.CGResource.SetSettingName(this.txtBaseAddress, "BASE_ADDRESS");
            textBoxRangeInfo1.Max = 100D;
            textBoxRangeInfo1.Min = 0D;
            this.TextBoxManager.SetTextBoxInfo(this.txtBaseAddress, textBoxRangeInfo1);
            this.TextBoxManager.SetTextBoxType(this.txtBaseAddress, TextBoxType.Hex);
            this.CGResource.SetUnCheckedRegisterBitsString(this.txtBaseAddress, "");
            // 
            // lblinfo
            // 
            resources.ApplyResources(this.lblinfo, "lblinfo");
            this.lblinfo.Name = "lblinfo";
            this.CGResource.SetRegisterBitsString(this.lblinfo, "");
            this.CGResource.SetSettingName(this.lblinfo, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblinfo, "");
            // 
            // BaseAddress
            // 
            this.Controls.Add(this.lblinfo);
            this.Controls.Add(this.txtBaseAddress);
            this.Controls.Add(this.lblBaseAddress);
            this.Name = "BaseAddress";
            resources.ApplyResources(this, "$this");
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxManager)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblBaseAddress;
        private System.Windows.Forms.TextBox txtBaseAddress;
        private System.Windows.Forms.Label lblinfo;
    }
}
