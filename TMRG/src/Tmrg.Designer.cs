using Infragistics.Win.UltraWinTabControl;

namespace CaltaTor.TorroVio.CodeGenerator.Devices.DeviceRL78G1F
{
    partial class Tmrg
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
            UltraTab ultraTab1 = new UltraTab();
            UltraTab ultraTab2 = new UltraTab();
            this.tabcTMRG = new UltraTabControl();
            this.ultraTabSharedControlsPage1 = new UltraTabSharedControlsPage();
            this.tbpFunctions = new UltraTabPageControl();
            this.tbpsetting = new UltraTabPageControl();
            this.grpFunction = new Infragistics.Win.Misc.UltraGroupBox();
            this.rdoUnuse = new System.Windows.Forms.RadioButton();
            this.rdoInput = new System.Windows.Forms.RadioButton();
            this.rdoOutput = new System.Windows.Forms.RadioButton();
            this.rdoPwm = new System.Windows.Forms.RadioButton();
            this.rdoPhase = new System.Windows.Forms.RadioButton();
            this.SuspendLayout();
            this.TextBoxManager.ContainerMacro = this;
            this.CGResource.ContainerMacro = this;
            // 
            // grpFunction
            // 
            this.grpFunction.Location = new System.Drawing.Point(10, 10);
            this.grpFunction.Name = "grpFunction";
            this.grpFunction.Size = new System.Drawing.Size(360, 170);
            this.grpFunction.Text = "Function";
            // 
            // rdoUnuse
            // 
            this.rdoUnuse.Location = new System.Drawing.Point(20, 25);
            this.rdoUnuse.Name = "rdoUnuse";
            this.rdoUnuse.Size = new System.Drawing.Size(320, 22);
            this.rdoUnuse.Text = "Unused";
            this.grpFunction.Controls.Add(this.rdoUnuse);
            // 
            // rdoInput
            // 
            this.rdoInput.Location = new System.Drawing.Point(20, 53);
            this.rdoInput.Name = "rdoInput";
            this.rdoInput.Size = new System.Drawing.Size(320, 22);
            this.rdoInput.Text = "Input capture function";
            this.CGResource.SetFun(this.rdoInput, "TMB0_Init,TMB0_Start,TMB0_Stop,TMB0_Get_PulseWidth");
            this.CGResource.SetRegisterBitsString(this.rdoInput, "Name=TRGMR,bit1=0,bit0=0");
            this.CGResource.SetTag(this.rdoInput, "TMRG_MODE = INPUT");
            this.grpFunction.Controls.Add(this.rdoInput);
            // 
            // rdoOutput
            // 
            this.rdoOutput.Location = new System.Drawing.Point(20, 81);
            this.rdoOutput.Name = "rdoOutput";
            this.rdoOutput.Size = new System.Drawing.Size(320, 22);
            this.rdoOutput.Text = "Output compare function";
            this.CGResource.SetFun(this.rdoOutput, "TMB0_Init,TMB0_Start,TMB0_Stop");
            this.CGResource.SetRegisterBitsString(this.rdoOutput, "Name=TRGMR,bit1=0,bit0=0");
            this.CGResource.SetTag(this.rdoOutput, "TMRG_MODE = OUTPUT");
            this.grpFunction.Controls.Add(this.rdoOutput);
            // 
            // rdoPwm
            // 
            this.rdoPwm.Location = new System.Drawing.Point(20, 109);
            this.rdoPwm.Name = "rdoPwm";
            this.rdoPwm.Size = new System.Drawing.Size(320, 22);
            this.rdoPwm.Text = "PWM function";
            this.CGResource.SetFun(this.rdoPwm, "TMB0_Init,TMB0_Start,TMB0_Stop");
            this.CGResource.SetRegisterBitsString(this.rdoPwm, "Name=TRGMR,bit1=0,bit0=1");
            this.CGResource.SetTag(this.rdoPwm, "TMRG_MODE = PWM");
            this.grpFunction.Controls.Add(this.rdoPwm);
            // 
            // rdoPhase
            // 
            this.rdoPhase.Location = new System.Drawing.Point(20, 137);
            this.rdoPhase.Name = "rdoPhase";
            this.rdoPhase.Size = new System.Drawing.Size(320, 22);
            this.rdoPhase.Text = "Phase counting mode";
            this.CGResource.SetFun(this.rdoPhase, "TMB0_Init,TMB0_Start,TMB0_Stop");
            this.CGResource.SetRegisterBitsString(this.rdoPhase, "Name=TRGMR,bit1=1,bit0=0");
            this.CGResource.SetTag(this.rdoPhase, "TMRG_MODE = PHASE");
            this.grpFunction.Controls.Add(this.rdoPhase);
            this.rdoUnuse.Checked = true;
            // 
            // tabcTMRG
            // 
            this.tbpFunctions.Controls.Add(this.grpFunction);
            this.tbpFunctions.Name = "tbpFunctions";
            this.tbpsetting.Name = "tbpsetting";
            this.tabcTMRG.Controls.Add(this.ultraTabSharedControlsPage1);
            this.tabcTMRG.Controls.Add(this.tbpFunctions);
            this.tabcTMRG.Controls.Add(this.tbpsetting);
            this.tabcTMRG.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabcTMRG.Name = "tabcTMRG";
            this.tabcTMRG.SharedControlsPage = this.ultraTabSharedControlsPage1;
            ultraTab1.TabPage = this.tbpFunctions;
            ultraTab1.Key = "Functions";
            ultraTab1.Text = "Function";
            ultraTab2.TabPage = this.tbpsetting;
            ultraTab2.Key = "Setting";
            ultraTab2.Text = "Setting";
            this.tabcTMRG.Tabs.AddRange(new UltraTab[] { ultraTab1, ultraTab2 });
            // 
            // Tmrg
            // 
            this.Controls.Add(this.tabcTMRG);
            this.Name = "Tmrg";
            this.Size = new System.Drawing.Size(640, 700);
            this.ResumeLayout(false);
        }

        private UltraTabControl tabcTMRG;
        private UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private UltraTabPageControl tbpFunctions;
        private UltraTabPageControl tbpsetting;
        private Infragistics.Win.Misc.UltraGroupBox grpFunction;
        private System.Windows.Forms.RadioButton rdoUnuse;
        private System.Windows.Forms.RadioButton rdoInput;
        private System.Windows.Forms.RadioButton rdoOutput;
        private System.Windows.Forms.RadioButton rdoPwm;
        private System.Windows.Forms.RadioButton rdoPhase;
    }
}
