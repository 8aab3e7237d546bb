using System.ComponentModel;
using System.Windows.Forms;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;

namespace CaltaTor.TorroVio.CodeGenerator.Devices.DeviceRL78G1F
{
    partial class DTC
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DTC));
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.UltraTabDTC = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxManager)).BeginInit();
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UltraTabDTC)).BeginInit();
            this.UltraTabDTC.SuspendLayout();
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
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.tableLayoutPanel1);
            resources.ApplyResources(this.ultraTabPageControl1, "ultraTabPageControl1");
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.CGResource.SetRegisterBitsString(this.ultraTabPageControl1, "");
            this.CGResource.SetSettingName(this.ultraTabPageControl1, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.ultraTabPageControl1, "");
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.CGResource.SetRegisterBitsString(this.tableLayoutPanel1, "");
            this.CGResource.SetSettingName(this.tableLayoutPanel1, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.tableLayoutPanel1, "");
            // 
            // UltraTabDTC
            // 
            appearance26.FontData.UnderlineAsString = resources.GetString("resource.UnderlineAsString");
            this.UltraTabDTC.ActiveTabAppearance = appearance26;
            this.UltraTabDTC.Controls.Add(this.ultraTabSharedControlsPage1);
            this.UltraTabDTC.Controls.Add(this.ultraTabPageControl1);
            resources.ApplyResources(this.UltraTabDTC, "UltraTabDTC");
            this.UltraTabDTC.Name = "UltraTabDTC";
            this.CGResource.SetRegisterBitsString(this.UltraTabDTC, "");
            this.CGResource.SetSettingName(this.UltraTabDTC, "");
            this.UltraTabDTC.SharedControlsPage = this.ultraTabSharedControlsPage1;
            ultraTab1.TabPage = this.ultraTabPageControl1;
            resources.ApplyResources(ultraTab1, "ultraTab1");
            ultraTab1.ForceApplyResources = "";
            this.UltraTabDTC.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1});
            this.CGResource.SetUnCheckedRegisterBitsString(this.UltraTabDTC, "");
            // 
            // ultraTabSharedControlsPage1
            // 
            resources.ApplyResources(this.ultraTabSharedControlsPage1, "ultraTabSharedControlsPage1");
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.CGResource.SetRegisterBitsString(this.ultraTabSharedControlsPage1, "");
            this.CGResource.SetSettingName(this.ultraTabSharedControlsPage1, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.ultraTabSharedControlsPage1, "");
            // 
            // DTC
            // 
            this.Controls.Add(this.UltraTabDTC);
            this.Name = "DTC";
            resources.ApplyResources(this, "$this");
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxManager)).EndInit();
            this.ultraTabPageControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UltraTabDTC)).EndInit();
            this.UltraTabDTC.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
        
        private Infragistics.Win.UltraWinTabControl.UltraTabControl UltraTabDTC;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private TableLayoutPanel tableLayoutPanel1;
    }
}
