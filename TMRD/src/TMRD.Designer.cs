namespace CaltaTor.TorroVio.CodeGenerator.Devices.DeviceRL78G1F
{
    partial class TMRD
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TMRD));
            this.tbpFunctions = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.grpTMRD = new Infragistics.Win.Misc.UltraGroupBox();
            this.rdoPWM6Output = new System.Windows.Forms.RadioButton();
            this.rdoUnuse = new System.Windows.Forms.RadioButton();
            this.rdoPWM3 = new System.Windows.Forms.RadioButton();
            this.rdoResetSynPWM = new System.Windows.Forms.RadioButton();
            this.rdoComplementaryPWM = new System.Windows.Forms.RadioButton();
            this.rdoPWM3Output = new System.Windows.Forms.RadioButton();
            this.rdoOutPutCompare = new System.Windows.Forms.RadioButton();
            this.rdoInputCapture = new System.Windows.Forms.RadioButton();
            this.tbpsetting = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tbctrlTMRD = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.tlpTMRD = new System.Windows.Forms.TableLayoutPanel();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxManager)).BeginInit();
            this.tbpFunctions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpTMRD)).BeginInit();
            this.grpTMRD.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbctrlTMRD)).BeginInit();
            this.tbctrlTMRD.SuspendLayout();
            this.tlpTMRD.SuspendLayout();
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
            // tbpFunctions
            // 
            this.tbpFunctions.Controls.Add(this.grpTMRD);
            resources.ApplyResources(this.tbpFunctions, "tbpFunctions");
            this.tbpFunctions.Name = "tbpFunctions";
            this.CGResource.SetRegisterBitsString(this.tbpFunctions, "");
            this.CGResource.SetSettingName(this.tbpFunctions, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.tbpFunctions, "");
            // 
            // grpTMRD
            // 
            appearance1.FontData.UnderlineAsString = resources.GetString("resource.UnderlineAsString1");
            this.grpTMRD.Appearance = appearance1;
            this.grpTMRD.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rectangular3D;
            this.grpTMRD.Controls.Add(this.rdoPWM6Output);
            this.grpTMRD.Controls.Add(this.rdoUnuse);
            this.grpTMRD.Controls.Add(this.rdoPWM3);
            this.grpTMRD.Controls.Add(this.rdoResetSynPWM);
            this.grpTMRD.Controls.Add(this.rdoComplementaryPWM);
            this.grpTMRD.Controls.Add(this.rdoPWM3Output);
            this.grpTMRD.Controls.Add(this.rdoOutPutCompare);
            this.grpTMRD.Controls.Add(this.rdoInputCapture);
            resources.ApplyResources(this.grpTMRD, "grpTMRD");
            this.grpTMRD.Name = "grpTMRD";
            this.CGResource.SetRegisterBitsString(this.grpTMRD, "");
            this.CGResource.SetSettingName(this.grpTMRD, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.grpTMRD, "");
            // 
            // rdoPWM6Output
            // 
            resources.ApplyResources(this.rdoPWM6Output, "rdoPWM6Output");
            this.rdoPWM6Output.BackColor = System.Drawing.SystemColors.Control;
            this.CGResource.SetFun(this.rdoPWM6Output, "TMM0_Init,TMM0_Start,TMM0_Stop");
            this.rdoPWM6Output.Name = "rdoPWM6Output";
            this.CGResource.SetRegisterBitsString(this.rdoPWM6Output, "");
            this.CGResource.SetSettingName(this.rdoPWM6Output, "");
            this.CGResource.SetTag(this.rdoPWM6Output, "TMRD_PWM6OUTPUT");
            this.CGResource.SetUnCheckedRegisterBitsString(this.rdoPWM6Output, "");
            this.rdoPWM6Output.UseVisualStyleBackColor = false;
            this.rdoPWM6Output.CheckedChanged += new System.EventHandler(this.rdo_CheckedChanged);
            // 
            // rdoUnuse
            // 
            resources.ApplyResources(this.rdoUnuse, "rdoUnuse");
            this.rdoUnuse.BackColor = System.Drawing.SystemColors.Control;
            this.rdoUnuse.Checked = true;
            this.rdoUnuse.Name = "rdoUnuse";
            this.CGResource.SetRegisterBitsString(this.rdoUnuse, "");
            this.CGResource.SetSettingName(this.rdoUnuse, "");
            this.rdoUnuse.TabStop = true;
            this.CGResource.SetUnCheckedRegisterBitsString(this.rdoUnuse, "");
            this.rdoUnuse.UseVisualStyleBackColor = false;
            this.rdoUnuse.CheckedChanged += new System.EventHandler(this.rdo_CheckedChanged);
            // 
            // rdoPWM3
            // 
            resources.ApplyResources(this.rdoPWM3, "rdoPWM3");
            this.rdoPWM3.BackColor = System.Drawing.SystemColors.Control;
            this.CGResource.SetFun(this.rdoPWM3, "TMM0_Init,TMM0_Start,TMM0_Stop");
            this.rdoPWM3.Name = "rdoPWM3";
            this.CGResource.SetPin(this.rdoPWM3, "TMIOB0,TMIOA0");
            this.CGResource.SetRegisterBitsString(this.rdoPWM3, "");
            this.CGResource.SetSettingName(this.rdoPWM3, "");
            this.CGResource.SetTag(this.rdoPWM3, "TMRD_PWM3");
            this.CGResource.SetUnCheckedRegisterBitsString(this.rdoPWM3, "");
            this.rdoPWM3.UseVisualStyleBackColor = false;
            this.rdoPWM3.CheckedChanged += new System.EventHandler(this.rdo_CheckedChanged);
            // 
            // rdoResetSynPWM
            // 
            resources.ApplyResources(this.rdoResetSynPWM, "rdoResetSynPWM");
            this.rdoResetSynPWM.BackColor = System.Drawing.SystemColors.Control;
            this.CGResource.SetFun(this.rdoResetSynPWM, "TMM0_Init,TMM0_Start,TMM0_Stop");
            this.rdoResetSynPWM.Name = "rdoResetSynPWM";
            this.CGResource.SetPin(this.rdoResetSynPWM, "TMIOB0,TMIOD0,TMIOA1,TMIOB1,TMIOC1,TMIOD1");
            this.CGResource.SetRegisterBitsString(this.rdoResetSynPWM, "");
            this.CGResource.SetSettingName(this.rdoResetSynPWM, "");
            this.CGResource.SetTag(this.rdoResetSynPWM, "TMRD_RESETSYNPWM");
            this.CGResource.SetUnCheckedRegisterBitsString(this.rdoResetSynPWM, "");
            this.rdoResetSynPWM.UseVisualStyleBackColor = false;
            this.rdoResetSynPWM.CheckedChanged += new System.EventHandler(this.rdo_CheckedChanged);
            // 
            // rdoComplementaryPWM
            // 
            resources.ApplyResources(this.rdoComplementaryPWM, "rdoComplementaryPWM");
            this.rdoComplementaryPWM.BackColor = System.Drawing.SystemColors.Control;
            this.CGResource.SetFun(this.rdoComplementaryPWM, "TMM0_Init,TMM0_Start,TMM0_Stop");
            this.rdoComplementaryPWM.Name = "rdoComplementaryPWM";
            this.CGResource.SetPin(this.rdoComplementaryPWM, "TMIOB0,TMIOD0,TMIOA1,TMIOB1,TMIOC1,TMIOD1");
            this.CGResource.SetRegisterBitsString(this.rdoComplementaryPWM, "");
            this.CGResource.SetSettingName(this.rdoComplementaryPWM, "");
            this.CGResource.SetTag(this.rdoComplementaryPWM, "TMRD_COMPLEMENTARYPWM");
            this.CGResource.SetUnCheckedRegisterBitsString(this.rdoComplementaryPWM, "");
            this.rdoComplementaryPWM.UseVisualStyleBackColor = false;
            this.rdoComplementaryPWM.CheckedChanged += new System.EventHandler(this.rdo_CheckedChanged);
            // 
            // rdoPWM3Output
            // 
            resources.ApplyResources(this.rdoPWM3Output, "rdoPWM3Output");
            this.rdoPWM3Output.BackColor = System.Drawing.SystemColors.Control;
            this.CGResource.SetFun(this.rdoPWM3Output, "TMM#n_Init,TMM#n_Start,TMM#n_Stop");
            this.rdoPWM3Output.Name = "rdoPWM3Output";
            this.CGResource.SetRegisterBitsString(this.rdoPWM3Output, "");
            this.CGResource.SetSettingName(this.rdoPWM3Output, "");
            this.CGResource.SetTag(this.rdoPWM3Output, "TMRD_PWM3OUTPUT");
            this.CGResource.SetUnCheckedRegisterBitsString(this.rdoPWM3Output, "");
            this.rdoPWM3Output.UseVisualStyleBackColor = false;
            this.rdoPWM3Output.CheckedChanged += new System.EventHandler(this.rdo_CheckedChanged);
            // 
            // rdoOutPutCompare
            // 
            resources.ApplyResources(this.rdoOutPutCompare, "rdoOutPutCompare");
            this.rdoOutPutCompare.BackColor = System.Drawing.SystemColors.Control;
            this.CGResource.SetFun(this.rdoOutPutCompare, "TMM#n_Init,TMM#n_Start,TMM#n_Stop");
            this.rdoOutPutCompare.Name = "rdoOutPutCompare";
            this.CGResource.SetRegisterBitsString(this.rdoOutPutCompare, "");
            this.CGResource.SetSettingName(this.rdoOutPutCompare, "");
            this.CGResource.SetTag(this.rdoOutPutCompare, "TMRD_OUTPUTCOMPARE");
            this.CGResource.SetUnCheckedRegisterBitsString(this.rdoOutPutCompare, "");
            this.rdoOutPutCompare.UseVisualStyleBackColor = false;
            this.rdoOutPutCompare.CheckedChanged += new System.EventHandler(this.rdo_CheckedChanged);
            // 
            // rdoInputCapture
            // 
            resources.ApplyResources(this.rdoInputCapture, "rdoInputCapture");
            this.rdoInputCapture.BackColor = System.Drawing.SystemColors.Control;
            this.CGResource.SetFun(this.rdoInputCapture, "TMM#n_Init,TMM#n_Start,TMM#n_Stop,TMM#n_Get_PulseWidth");
            this.rdoInputCapture.Name = "rdoInputCapture";
            this.CGResource.SetRegisterBitsString(this.rdoInputCapture, "");
            this.CGResource.SetSettingName(this.rdoInputCapture, "");
            this.CGResource.SetTag(this.rdoInputCapture, "TMRD_INPUTCAPTURE");
            this.CGResource.SetUnCheckedRegisterBitsString(this.rdoInputCapture, "");
            this.rdoInputCapture.UseVisualStyleBackColor = false;
            this.rdoInputCapture.CheckedChanged += new System.EventHandler(this.rdo_CheckedChanged);
            // 
            // tbpsetting
            // 
            resources.ApplyResources(this.tbpsetting, "tbpsetting");
            this.tbpsetting.Name = "tbpsetting";
            this.CGResource.SetRegisterBitsString(this.tbpsetting, "");
            this.CGResource.SetSettingName(this.tbpsetting, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.tbpsetting, "");
            // 
            // tbctrlTMRD
            // 
            appearance2.FontData.UnderlineAsString = resources.GetString("resource.UnderlineAsString");
            this.tbctrlTMRD.ActiveTabAppearance = appearance2;
            this.tbctrlTMRD.Controls.Add(this.ultraTabSharedControlsPage1);
            this.tbctrlTMRD.Controls.Add(this.tbpFunctions);
            this.tbctrlTMRD.Controls.Add(this.tbpsetting);
            resources.ApplyResources(this.tbctrlTMRD, "tbctrlTMRD");
            this.tbctrlTMRD.Name = "tbctrlTMRD";
            this.CGResource.SetRegisterBitsString(this.tbctrlTMRD, "");
            this.CGResource.SetSettingName(this.tbctrlTMRD, "");
            this.tbctrlTMRD.SharedControlsPage = this.ultraTabSharedControlsPage1;
            ultraTab1.TabPage = this.tbpFunctions;
            resources.ApplyResources(ultraTab1, "ultraTab1");
            ultraTab1.ForceApplyResources = "";
            ultraTab2.TabPage = this.tbpsetting;
            resources.ApplyResources(ultraTab2, "ultraTab2");
            ultraTab2.ForceApplyResources = "";
            this.tbctrlTMRD.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
            this.CGResource.SetUnCheckedRegisterBitsString(this.tbctrlTMRD, "");
            this.tbctrlTMRD.EnabledChanged += new System.EventHandler(this.tbcTMRD_EnabledChanged);
            // 
            // ultraTabSharedControlsPage1
            // 
            resources.ApplyResources(this.ultraTabSharedControlsPage1, "ultraTabSharedControlsPage1");
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.CGResource.SetRegisterBitsString(this.ultraTabSharedControlsPage1, "");
            this.CGResource.SetSettingName(this.ultraTabSharedControlsPage1, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.ultraTabSharedControlsPage1, "");
            // 
            // tlpTMRD
            // 
            resources.ApplyResources(this.tlpTMRD, "tlpTMRD");
            this.tlpTMRD.Controls.Add(this.tbctrlTMRD, 0, 0);
            this.tlpTMRD.Name = "tlpTMRD";
            this.CGResource.SetRegisterBitsString(this.tlpTMRD, "");
            this.CGResource.SetSettingName(this.tlpTMRD, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.tlpTMRD, "");
            // 
            // ultraTabPageControl1
            // 
            resources.ApplyResources(this.ultraTabPageControl1, "ultraTabPageControl1");
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.CGResource.SetRegisterBitsString(this.ultraTabPageControl1, "");
            this.CGResource.SetSettingName(this.ultraTabPageControl1, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.ultraTabPageControl1, "");
            // 
            // TMRD
            // 
            this.Controls.Add(this.tlpTMRD);
            this.Name = "TMRD";
            resources.ApplyResources(this, "$this");
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxManager)).EndInit();
            this.tbpFunctions.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpTMRD)).EndInit();
            this.grpTMRD.ResumeLayout(false);
            this.grpTMRD.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbctrlTMRD)).EndInit();
            this.tbctrlTMRD.ResumeLayout(false);
            this.tlpTMRD.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.RadioButton rdoUnuse;
        private System.Windows.Forms.RadioButton rdoInputCapture;
        private System.Windows.Forms.RadioButton rdoOutPutCompare;
        private System.Windows.Forms.RadioButton rdoPWM3Output;
        private System.Windows.Forms.RadioButton rdoPWM6Output;
        private System.Windows.Forms.RadioButton rdoResetSynPWM;
        private System.Windows.Forms.RadioButton rdoComplementaryPWM;
        private System.Windows.Forms.RadioButton rdoPWM3;
        private Infragistics.Win.Misc.UltraGroupBox grpTMRD;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tbpsetting;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl tbctrlTMRD;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tbpFunctions;
        private System.Windows.Forms.TableLayoutPanel tlpTMRD;
    }
}
