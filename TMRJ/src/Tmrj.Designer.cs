using System.Collections.Generic;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabControl;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;

namespace CaltaTor.TorroVio.CodeGenerator.Devices.DeviceRL78G1F
{
	partial class Tmrj
    {
        #region Designer created

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
        {
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Tmrj));
            this.tbpFunctions = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.rdoUnuse = new System.Windows.Forms.RadioButton();
            this.rdoTimer = new System.Windows.Forms.RadioButton();
            this.rdoPulsePeriod = new System.Windows.Forms.RadioButton();
            this.rdoPulseOutput = new System.Windows.Forms.RadioButton();
            this.rdoEventCounter = new System.Windows.Forms.RadioButton();
            this.rdoPulseWidth = new System.Windows.Forms.RadioButton();
            this.tbpsetting = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tabcTMRJ = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxManager)).BeginInit();
            this.tbpFunctions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabcTMRJ)).BeginInit();
            this.tabcTMRJ.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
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
            this.tbpFunctions.Controls.Add(this.ultraGroupBox1);
            resources.ApplyResources(this.tbpFunctions, "tbpFunctions");
            this.tbpFunctions.Name = "tbpFunctions";
            this.CGResource.SetRegisterBitsString(this.tbpFunctions, "");
            this.CGResource.SetSettingName(this.tbpFunctions, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.tbpFunctions, "");
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSolid;
            this.ultraGroupBox1.Controls.Add(this.rdoUnuse);
            this.ultraGroupBox1.Controls.Add(this.rdoTimer);
            this.ultraGroupBox1.Controls.Add(this.rdoPulsePeriod);
            this.ultraGroupBox1.Controls.Add(this.rdoPulseOutput);
            this.ultraGroupBox1.Controls.Add(this.rdoEventCounter);
            this.ultraGroupBox1.Controls.Add(this.rdoPulseWidth);
            resources.ApplyResources(this.ultraGroupBox1, "ultraGroupBox1");
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.CGResource.SetRegisterBitsString(this.ultraGroupBox1, "");
            this.CGResource.SetSettingName(this.ultraGroupBox1, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.ultraGroupBox1, "");
            // 
            // rdoUnuse
            // 
            resources.ApplyResources(this.rdoUnuse, "rdoUnuse");
            this.rdoUnuse.BackColor = System.Drawing.SystemColors.Control;
            this.rdoUnuse.Checked = true;
            this.rdoUnuse.Name = "rdoUnuse";
            this.CGResource.SetRegisterBitsString(this.rdoUnuse, "");
            this.CGResource.SetSettingName(this.rdoUnuse, "Function=Unused");
            this.rdoUnuse.TabStop = true;
            this.CGResource.SetUnCheckedRegisterBitsString(this.rdoUnuse, "");
            this.rdoUnuse.UseVisualStyleBackColor = false;
            // 
            // rdoTimer
            // 
            resources.ApplyResources(this.rdoTimer, "rdoTimer");
            this.rdoTimer.BackColor = System.Drawing.SystemColors.Control;
            this.CGResource.SetFun(this.rdoTimer, "TMA0_Init,TMA0_Start,TMA0_Stop");
            this.rdoTimer.Name = "rdoTimer";
            this.CGResource.SetRegisterBitsString(this.rdoTimer, "Name=TRJMR0,bit2=0,bit1=0,bit0=0");
            this.CGResource.SetSettingName(this.rdoTimer, "Function=Timer");
            this.CGResource.SetTag(this.rdoTimer, "TMRJ_MODE = _00_TMRJ_MODE_TIMER");
            this.CGResource.SetUnCheckedRegisterBitsString(this.rdoTimer, "");
            this.rdoTimer.UseVisualStyleBackColor = false;
            // 
            // rdoPulsePeriod
            // 
            resources.ApplyResources(this.rdoPulsePeriod, "rdoPulsePeriod");
            this.rdoPulsePeriod.BackColor = System.Drawing.SystemColors.Control;
            this.CGResource.SetFun(this.rdoPulsePeriod, "TMA0_Init,TMA0_Start,TMA0_Stop,TMA0_Get_PulseWidth");
            this.rdoPulsePeriod.Name = "rdoPulsePeriod";
            this.CGResource.SetPin(this.rdoPulsePeriod, "TAIO");
            this.CGResource.SetRegisterBitsString(this.rdoPulsePeriod, "Name=TRJMR0,bit2=1,bit1=0,bit0=0");
            this.CGResource.SetSettingName(this.rdoPulsePeriod, "Function=PulsePeriod");
            this.CGResource.SetTag(this.rdoPulsePeriod, "TMRJ_MODE = _04_TMRJ_MODE_PULSE_PERIOD");
            this.CGResource.SetUnCheckedRegisterBitsString(this.rdoPulsePeriod, "");
            this.rdoPulsePeriod.UseVisualStyleBackColor = false;
            // 
            // rdoPulseOutput
            // 
            resources.ApplyResources(this.rdoPulseOutput, "rdoPulseOutput");
            this.rdoPulseOutput.BackColor = System.Drawing.SystemColors.Control;
            this.CGResource.SetFun(this.rdoPulseOutput, "TMA0_Init,TMA0_Start,TMA0_Stop");
            this.rdoPulseOutput.Name = "rdoPulseOutput";
            this.CGResource.SetPin(this.rdoPulseOutput, "TAIO");
            this.CGResource.SetRegisterBitsString(this.rdoPulseOutput, "Name=TRJMR0,bit2=0,bit1=0,bit0=1");
            this.CGResource.SetSettingName(this.rdoPulseOutput, "Function=PulseOutput");
            this.CGResource.SetTag(this.rdoPulseOutput, "TMRJ_MODE =_01_TMRJ_MODE_PULSE_OUTPUT");
            this.CGResource.SetUnCheckedRegisterBitsString(this.rdoPulseOutput, "");
            this.rdoPulseOutput.UseVisualStyleBackColor = false;
            // 
            // rdoEventCounter
            // 
            resources.ApplyResources(this.rdoEventCounter, "rdoEventCounter");
            this.rdoEventCounter.BackColor = System.Drawing.SystemColors.Control;
            this.CGResource.SetFun(this.rdoEventCounter, "TMA0_Init,TMA0_Start,TMA0_Stop");
            this.rdoEventCounter.Name = "rdoEventCounter";
            this.CGResource.SetPin(this.rdoEventCounter, "TAIO");
            this.CGResource.SetRegisterBitsString(this.rdoEventCounter, "Name=TRJMR0,bit2=0,bit1=1,bit0=0");
            this.CGResource.SetSettingName(this.rdoEventCounter, "Function=EventCounter");
            this.CGResource.SetTag(this.rdoEventCounter, "TMRJ_MODE = _02_TMRJ_MODE_EVENT_COUNTER");
            this.CGResource.SetUnCheckedRegisterBitsString(this.rdoEventCounter, "");
            this.rdoEventCounter.UseVisualStyleBackColor = false;
            // 
            // rdoPulseWidth
            // 
            resources.ApplyResources(this.rdoPulseWidth, "rdoPulseWidth");
            this.rdoPulseWidth.BackColor = System.Drawing.SystemColors.Control;
            this.CGResource.SetFun(this.rdoPulseWidth, "TMA0_Init,TMA0_Start,TMA0_Stop,TMA0_Get_PulseWidth");
            this.rdoPulseWidth.Name = "rdoPulseWidth";
            this.CGResource.SetPin(this.rdoPulseWidth, "TAIO");
            this.CGResource.SetRegisterBitsString(this.rdoPulseWidth, "Name=TRJMR0,bit2=0,bit1=1,bit0=1");
            this.CGResource.SetSettingName(this.rdoPulseWidth, "Function=PulseWidth");
            this.CGResource.SetTag(this.rdoPulseWidth, "TMRJ_MODE = _03_TMRJ_MODE_PULSE_WIDTH");
            this.CGResource.SetUnCheckedRegisterBitsString(this.rdoPulseWidth, "");
            this.rdoPulseWidth.UseVisualStyleBackColor = false;
            // 
            // tbpsetting
            // 
            resources.ApplyResources(this.tbpsetting, "tbpsetting");
            this.tbpsetting.Name = "tbpsetting";
            this.CGResource.SetRegisterBitsString(this.tbpsetting, "");
            this.CGResource.SetSettingName(this.tbpsetting, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.tbpsetting, "");
            // 
            // tabcTMRJ
            // 
            this.tabcTMRJ.Controls.Add(this.ultraTabSharedControlsPage1);
            this.tabcTMRJ.Controls.Add(this.tbpFunctions);
            this.tabcTMRJ.Controls.Add(this.tbpsetting);
            resources.ApplyResources(this.tabcTMRJ, "tabcTMRJ");
            this.tabcTMRJ.Name = "tabcTMRJ";
            this.CGResource.SetRegisterBitsString(this.tabcTMRJ, "");
            this.CGResource.SetSettingName(this.tabcTMRJ, "");
            this.tabcTMRJ.SharedControlsPage = this.ultraTabSharedControlsPage1;
            ultraTab1.TabPage = this.tbpFunctions;
            resources.ApplyResources(ultraTab1, "ultraTab1");
            ultraTab1.ForceApplyResources = "";
            ultraTab2.TabPage = this.tbpsetting;
            resources.ApplyResources(ultraTab2, "ultraTab2");
            ultraTab2.ForceApplyResources = "";
            this.tabcTMRJ.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
            this.CGResource.SetUnCheckedRegisterBitsString(this.tabcTMRJ, "");
            // 
            // ultraTabSharedControlsPage1
            // 
            resources.ApplyResources(this.ultraTabSharedControlsPage1, "ultraTabSharedControlsPage1");
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.CGResource.SetRegisterBitsString(this.ultraTabSharedControlsPage1, "");
            this.CGResource.SetSettingName(this.ultraTabSharedControlsPage1, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.ultraTabSharedControlsPage1, "");
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.tabcTMRJ, 0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.CGResource.SetRegisterBitsString(this.tableLayoutPanel1, "");
            this.CGResource.SetSettingName(this.tableLayoutPanel1, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.tableLayoutPanel1, "");
            // 
            // ultraTabPageControl1
            // 
            resources.ApplyResources(this.ultraTabPageControl1, "ultraTabPageControl1");
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.CGResource.SetRegisterBitsString(this.ultraTabPageControl1, "");
            this.CGResource.SetSettingName(this.ultraTabPageControl1, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.ultraTabPageControl1, "");
            // 
            // Tmrj
            // 
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "Tmrj";
            resources.ApplyResources(this, "$this");
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxManager)).EndInit();
            this.tbpFunctions.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabcTMRJ)).EndInit();
            this.tabcTMRJ.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		#endregion

		#region Control declaration
		private UltraTabControl tabcTMRJ;
		private UltraTabSharedControlsPage ultraTabSharedControlsPage1;
		private UltraTabPageControl tbpFunctions;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.RadioButton rdoUnuse;
        private System.Windows.Forms.RadioButton rdoTimer;
        private System.Windows.Forms.RadioButton rdoPulseOutput;
        private System.Windows.Forms.RadioButton rdoEventCounter;
        private System.Windows.Forms.RadioButton rdoPulseWidth;
        private System.Windows.Forms.RadioButton rdoPulsePeriod; 
		private UltraTabPageControl tbpsetting;
        private UltraTabPageControl ultraTabPageControl1; 
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        #endregion
    }
}
