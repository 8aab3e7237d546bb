namespace CaltaTor.TorroVio.CodeGenerator.Devices.DeviceRL78G1F
{
    partial class TmrjTimerMode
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

        #region Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TmrjTimerMode));
            CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents.TimerElementUIProvider timerElementUIProvider1 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents.TimerElementUIProvider();
            CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents.ClockUIProvider clockUIProvider1 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents.ClockUIProvider();
            CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents.ClockUIProvider clockUIProvider2 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents.ClockUIProvider();
            CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents.ClockUIProvider clockUIProvider3 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents.ClockUIProvider();
            CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents.ClockUIProvider clockUIProvider4 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents.ClockUIProvider();
            CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents.ClockUIProvider clockUIProvider5 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents.ClockUIProvider();
            CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents.ClockUIProvider clockUIProvider6 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents.ClockUIProvider();
            CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents.ClockUIProvider clockUIProvider7 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents.ClockUIProvider();
            this.lblCurValue = new System.Windows.Forms.Label();
            this.TmrjTimerComponent = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents.NormalTimerComponent(this.components);
            this.rdoAuto = new System.Windows.Forms.RadioButton();
            this.rdofCLK = new System.Windows.Forms.RadioButton();
            this.rdofELC = new System.Windows.Forms.RadioButton();
            this.rdofCLK2 = new System.Windows.Forms.RadioButton();
            this.rdofCLK8 = new System.Windows.Forms.RadioButton();
            this.rdofIL = new System.Windows.Forms.RadioButton();
            this.rdofSUB = new System.Windows.Forms.RadioButton();
            this.txtValue = new System.Windows.Forms.TextBox();
            this.cmbScale = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox(this.components);
            this.contentItem5 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem6 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem7 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem8 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.grpInterClk = new Infragistics.Win.Misc.UltraGroupBox();
            this.lblELCInfo = new System.Windows.Forms.Label();
            this.grpTimerValue = new Infragistics.Win.Misc.UltraGroupBox();
            this.lblValue = new System.Windows.Forms.Label();
            this.grpInterrupt = new Infragistics.Win.Misc.UltraGroupBox();
            this.cmbINTPriority = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox(this.components);
            this.contentItem1 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem2 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem3 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem4 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.chkINT = new System.Windows.Forms.CheckBox();
            this.lblINTPriority = new System.Windows.Forms.Label();
            this.tlpTimer = new System.Windows.Forms.TableLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TmrjTimerComponent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbScale)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpInterClk)).BeginInit();
            this.grpInterClk.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpTimerValue)).BeginInit();
            this.grpTimerValue.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpInterrupt)).BeginInit();
            this.grpInterrupt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbINTPriority)).BeginInit();
            this.tlpTimer.SuspendLayout();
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
            // lblCurValue
            // 
            resources.ApplyResources(this.lblCurValue, "lblCurValue");
            this.lblCurValue.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblCurValue.Name = "lblCurValue";
            this.CGResource.SetRegisterBitsString(this.lblCurValue, "");
            this.CGResource.SetSettingName(this.lblCurValue, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblCurValue, "");
            // 
            // TmrjTimerComponent
            // 
            timerElementUIProvider1.ActualValueLable = this.lblCurValue;
            timerElementUIProvider1.Component = this.TmrjTimerComponent;
            timerElementUIProvider1.InputTextBox = this.txtValue;
            timerElementUIProvider1.MaxRegisterValue = 65535L;
            timerElementUIProvider1.MinRegisterValue = 0L;
            timerElementUIProvider1.UnitCombox = this.cmbScale;
            this.TmrjTimerComponent.AllTimerElementUIProviders.Add(timerElementUIProvider1);
            clockUIProvider1.ClockType = CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents.ClockType.InternalClockDivide;
            clockUIProvider1.Component = this.TmrjTimerComponent;
            clockUIProvider1.RadioButton = this.rdoAuto;
            clockUIProvider2.Component = this.TmrjTimerComponent;
            clockUIProvider2.RadioButton = this.rdofCLK;
            clockUIProvider3.ClockType = CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents.ClockType.ExternalClock;
            clockUIProvider3.Component = this.TmrjTimerComponent;
            clockUIProvider3.RadioButton = this.rdofELC;
            clockUIProvider4.ClockDivider = 2D;
            clockUIProvider4.Component = this.TmrjTimerComponent;
            clockUIProvider4.RadioButton = this.rdofCLK2;
            clockUIProvider5.ClockDivider = 8D;
            clockUIProvider5.Component = this.TmrjTimerComponent;
            clockUIProvider5.RadioButton = this.rdofCLK8;
            clockUIProvider6.ClockGlobalKey = "fIL";
            clockUIProvider6.Component = this.TmrjTimerComponent;
            clockUIProvider6.RadioButton = this.rdofIL;
            clockUIProvider7.ClockGlobalKey = "fSUB";
            clockUIProvider7.Component = this.TmrjTimerComponent;
            clockUIProvider7.RadioButton = this.rdofSUB;
            this.TmrjTimerComponent.ClockProviderUIs.Add(clockUIProvider1);
            this.TmrjTimerComponent.ClockProviderUIs.Add(clockUIProvider2);
            this.TmrjTimerComponent.ClockProviderUIs.Add(clockUIProvider3);
            this.TmrjTimerComponent.ClockProviderUIs.Add(clockUIProvider4);
            this.TmrjTimerComponent.ClockProviderUIs.Add(clockUIProvider5);
            this.TmrjTimerComponent.ClockProviderUIs.Add(clockUIProvider6);
            this.TmrjTimerComponent.ClockProviderUIs.Add(clockUIProvider7);
            this.TmrjTimerComponent.ContainerMacro = this;
            // 
            // rdoAuto
            // 
            resources.ApplyResources(this.rdoAuto, "rdoAuto");
            this.rdoAuto.Checked = true;
            this.rdoAuto.Name = "rdoAuto";
            this.CGResource.SetRegisterBitsString(this.rdoAuto, "");
            this.CGResource.SetSettingName(this.rdoAuto, "InterClock_Auto");
            this.rdoAuto.TabStop = true;
            this.CGResource.SetUnCheckedRegisterBitsString(this.rdoAuto, "");
            this.rdoAuto.UseVisualStyleBackColor = true;
            // 
            // rdofCLK
            // 
            resources.ApplyResources(this.rdofCLK, "rdofCLK");
            this.rdofCLK.Name = "rdofCLK";
            this.CGResource.SetRegisterBitsString(this.rdofCLK, "Name=TRJMR[#n],bit6=0,bit5=0,bit4=0");
            this.CGResource.SetSettingName(this.rdofCLK, "InterClock_fCLK");
            this.CGResource.SetUnCheckedRegisterBitsString(this.rdofCLK, "");
            this.rdofCLK.UseVisualStyleBackColor = true;
            // 
            // rdofELC
            // 
            resources.ApplyResources(this.rdofELC, "rdofELC");
            this.rdofELC.Name = "rdofELC";
            this.CGResource.SetRegisterBitsString(this.rdofELC, "Name=TRJMR[#n],bit6=1,bit5=0,bit4=1");
            this.CGResource.SetSettingName(this.rdofELC, "InterClock_fELC");
            this.CGResource.SetUnCheckedRegisterBitsString(this.rdofELC, "");
            this.rdofELC.UseVisualStyleBackColor = true;
            // 
            // rdofCLK2
            // 
            resources.ApplyResources(this.rdofCLK2, "rdofCLK2");
            this.rdofCLK2.Name = "rdofCLK2";
            this.CGResource.SetRegisterBitsString(this.rdofCLK2, "Name=TRJMR[#n],bit6=0,bit5=1,bit4=1");
            this.CGResource.SetSettingName(this.rdofCLK2, "InterClock_fCLK2");
            this.CGResource.SetUnCheckedRegisterBitsString(this.rdofCLK2, "");
            this.rdofCLK2.UseVisualStyleBackColor = true;
            // 
            // rdofCLK8
            // 
            resources.ApplyResources(this.rdofCLK8, "rdofCLK8");
            this.rdofCLK8.Name = "rdofCLK8";
            this.CGResource.SetRegisterBitsString(this.rdofCLK8, "Name=TRJMR[#n],bit6=0,bit5=0,bit4=1");
            this.CGResource.SetSettingName(this.rdofCLK8, "InterClock_fCLK8");
            this.CGResource.SetUnCheckedRegisterBitsString(this.rdofCLK8, "");
            this.rdofCLK8.UseVisualStyleBackColor = true;
            // 
            // rdofIL
            // 
            resources.ApplyResources(this.rdofIL, "rdofIL");
            this.rdofIL.Name = "rdofIL";
            this.CGResource.SetRegisterBitsString(this.rdofIL, "Name=TRJMR[#n],bit6=1,bit5=0,bit4=0");
            this.CGResource.SetSettingName(this.rdofIL, "InterClock_fIL");
            this.CGResource.SetUnCheckedRegisterBitsString(this.rdofIL, "");
            this.rdofIL.UseVisualStyleBackColor = true;
            this.rdofIL.MouseDown += new System.Windows.Forms.MouseEventHandler(this.rdofIL_MouseDown);
            // 
            // rdofSUB
            // 
            resources.ApplyResources(this.rdofSUB, "rdofSUB");
            this.rdofSUB.Name = "rdofSUB";
            this.CGResource.SetRegisterBitsString(this.rdofSUB, "Name=TRJMR[#n],bit4=0,bit5=1,bit6=1");
            this.CGResource.SetSettingName(this.rdofSUB, "InterClock_fSUB");
            this.CGResource.SetUnCheckedRegisterBitsString(this.rdofSUB, "");
            this.rdofSUB.UseVisualStyleBackColor = true;
            this.rdofSUB.MouseDown += new System.Windows.Forms.MouseEventHandler(this.rdofSUB_MouseDown);
            // 
            // txtValue
            // 
            this.TextBoxManager.SetErrorDisplayControl(this.txtValue, null);
            resources.ApplyResources(this.txtValue, "txtValue");
            this.txtValue.Name = "txtValue";
            this.CGResource.SetRegisterBitsString(this.txtValue, "");
            this.CGResource.SetSettingName(this.txtValue, "InputValue");
            this.TextBoxManager.SetTextBoxType(this.txtValue, CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TextBoxType.Normal);
            this.CGResource.SetUnCheckedRegisterBitsString(this.txtValue, "");
            // 
            // cmbScale
            // 
            this.cmbScale.ContainerMacro = this;
            this.cmbScale.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbScale.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbScale.ErrorDisplayControl = null;
            this.cmbScale.Items.AddRange(new object[] {
            this.contentItem5,
            this.contentItem6,
            this.contentItem7,
            this.contentItem8});
            this.cmbScale.LastItem = null;
            resources.ApplyResources(this.cmbScale, "cmbScale");
            this.cmbScale.Name = "cmbScale";
            this.cmbScale.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbScale, "SelectScale");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbScale, "Empty | Empty | Empty | Empty");
            // 
            // contentItem5
            // 
            this.contentItem5.Attach = "ms";
            this.contentItem5.AttachData = null;
            this.contentItem5.OnwerContentCombox = this.cmbScale;
            resources.ApplyResources(this.contentItem5, "contentItem5");
            // 
            // contentItem6
            // 
            this.contentItem6.Attach = "us";
            this.contentItem6.AttachData = null;
            this.contentItem6.OnwerContentCombox = this.cmbScale;
            resources.ApplyResources(this.contentItem6, "contentItem6");
            // 
            // contentItem7
            // 
            this.contentItem7.Attach = "ns";
            this.contentItem7.AttachData = null;
            this.contentItem7.OnwerContentCombox = this.cmbScale;
            resources.ApplyResources(this.contentItem7, "contentItem7");
            // 
            // contentItem8
            // 
            this.contentItem8.Attach = "count";
            this.contentItem8.AttachData = null;
            this.contentItem8.OnwerContentCombox = this.cmbScale;
            resources.ApplyResources(this.contentItem8, "contentItem8");
            // 
            // grpInterClk
            // 
            this.grpInterClk.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.OfficeControlGroupBoxBorder;
            this.grpInterClk.Controls.Add(this.rdofSUB);
            this.grpInterClk.Controls.Add(this.lblELCInfo);
            this.grpInterClk.Controls.Add(this.rdofELC);
            this.grpInterClk.Controls.Add(this.rdofIL);
            this.grpInterClk.Controls.Add(this.rdofCLK2);
            this.grpInterClk.Controls.Add(this.rdofCLK);
            this.grpInterClk.Controls.Add(this.rdofCLK8);
            this.grpInterClk.Controls.Add(this.rdoAuto);
            resources.ApplyResources(this.grpInterClk, "grpInterClk");
            this.grpInterClk.Name = "grpInterClk";
            this.CGResource.SetRegisterBitsString(this.grpInterClk, "");
            this.CGResource.SetSettingName(this.grpInterClk, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.grpInterClk, "");
            // 
            // lblELCInfo
            // 
            resources.ApplyResources(this.lblELCInfo, "lblELCInfo");
            this.lblELCInfo.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblELCInfo.Name = "lblELCInfo";
            this.CGResource.SetRegisterBitsString(this.lblELCInfo, "");
            this.CGResource.SetSettingName(this.lblELCInfo, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblELCInfo, "");
            // 
            // grpTimerValue
            // 
            this.grpTimerValue.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.OfficeControlGroupBoxBorder;
            this.grpTimerValue.Controls.Add(this.cmbScale);
            this.grpTimerValue.Controls.Add(this.lblCurValue);
            this.grpTimerValue.Controls.Add(this.txtValue);
            this.grpTimerValue.Controls.Add(this.lblValue);
            resources.ApplyResources(this.grpTimerValue, "grpTimerValue");
            this.grpTimerValue.Name = "grpTimerValue";
            this.CGResource.SetRegisterBitsString(this.grpTimerValue, "");
            this.CGResource.SetSettingName(this.grpTimerValue, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.grpTimerValue, "");
            // 
            // lblValue
            // 
            resources.ApplyResources(this.lblValue, "lblValue");
            this.lblValue.Name = "lblValue";
            this.CGResource.SetRegisterBitsString(this.lblValue, "");
            this.CGResource.SetSettingName(this.lblValue, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblValue, "");
            // 
            // grpInterrupt
            // 
            this.grpInterrupt.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.OfficeControlGroupBoxBorder;
            this.grpInterrupt.Controls.Add(this.cmbINTPriority);
            this.grpInterrupt.Controls.Add(this.chkINT);
            this.grpInterrupt.Controls.Add(this.lblINTPriority);
            resources.ApplyResources(this.grpInterrupt, "grpInterrupt");
            this.grpInterrupt.Name = "grpInterrupt";
            this.CGResource.SetRegisterBitsString(this.grpInterrupt, "");
            this.CGResource.SetSettingName(this.grpInterrupt, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.grpInterrupt, "");
            // 
            // cmbINTPriority
            // 
            this.cmbINTPriority.ContainerMacro = this;
            this.cmbINTPriority.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbINTPriority.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbINTPriority.ErrorDisplayControl = null;
            this.cmbINTPriority.Items.AddRange(new object[] {
            this.contentItem1,
            this.contentItem2,
            this.contentItem3,
            this.contentItem4});
            this.cmbINTPriority.LastItem = null;
            resources.ApplyResources(this.cmbINTPriority, "cmbINTPriority");
            this.cmbINTPriority.Name = "cmbINTPriority";
            this.cmbINTPriority.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbINTPriority, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbINTPriority, resources.GetString("cmbINTPriority.UnCheckedRegisterBitsString"));
            // 
            // contentItem1
            // 
            this.contentItem1.Attach = "High";
            this.contentItem1.AttachData = null;
            this.contentItem1.OnwerContentCombox = this.cmbINTPriority;
            this.contentItem1.RegisterBitsString = "Name=TRJPR00,bitvalue=0 | Name=TRJPR10,bitvalue=0";
            this.contentItem1.Tag = "INTTMRJ_Priority=High";
            resources.ApplyResources(this.contentItem1, "contentItem1");
            // 
            // contentItem2
            // 
            this.contentItem2.Attach = "Level1";
            this.contentItem2.AttachData = null;
            this.contentItem2.OnwerContentCombox = this.cmbINTPriority;
            this.contentItem2.RegisterBitsString = "Name=TRJPR00,bitvalue=1 | Name=TRJPR10,bitvalue=0";
            this.contentItem2.Tag = "INTTMRJ_Priority=Level1";
            resources.ApplyResources(this.contentItem2, "contentItem2");
            // 
            // contentItem3
            // 
            this.contentItem3.Attach = "Level2";
            this.contentItem3.AttachData = null;
            this.contentItem3.OnwerContentCombox = this.cmbINTPriority;
            this.contentItem3.RegisterBitsString = "Name=TRJPR00,bitvalue=0 | Name=TRJPR10,bitvalue=1";
            this.contentItem3.Tag = "INTTMRJ_Priority=Level2";
            resources.ApplyResources(this.contentItem3, "contentItem3");
            // 
            // contentItem4
            // 
            this.contentItem4.Attach = "Low";
            this.contentItem4.AttachData = null;
            this.contentItem4.OnwerContentCombox = this.cmbINTPriority;
            this.contentItem4.RegisterBitsString = "Name=TRJPR00,bitvalue=1 | Name=TRJPR10,bitvalue=1";
            this.contentItem4.Tag = "INTTMRJ_Priority=Low";
            resources.ApplyResources(this.contentItem4, "contentItem4");
            // 
            // chkINT
            // 
            resources.ApplyResources(this.chkINT, "chkINT");
            this.chkINT.Checked = true;
            this.chkINT.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CGResource.SetFun(this.chkINT, "tma0_interrupt");
            this.CGResource.SetInt(this.chkINT, "INTTMA");
            this.chkINT.Name = "chkINT";
            this.CGResource.SetRegisterBitsString(this.chkINT, "");
            this.CGResource.SetSettingName(this.chkINT, "INTTERRUPT_USED");
            this.CGResource.SetTag(this.chkINT, "INTTMRJUsed");
            this.CGResource.SetUnCheckedRegisterBitsString(this.chkINT, "");
            this.chkINT.UseVisualStyleBackColor = true;
            this.chkINT.CheckedChanged += new System.EventHandler(this.chkINT_CheckedChanged);
            // 
            // lblINTPriority
            // 
            resources.ApplyResources(this.lblINTPriority, "lblINTPriority");
            this.lblINTPriority.Name = "lblINTPriority";
            this.CGResource.SetRegisterBitsString(this.lblINTPriority, "");
            this.CGResource.SetSettingName(this.lblINTPriority, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblINTPriority, "");
            // 
            // tlpTimer
            // 
            resources.ApplyResources(this.tlpTimer, "tlpTimer");
            this.tlpTimer.Controls.Add(this.grpInterClk, 0, 0);
            this.tlpTimer.Controls.Add(this.grpTimerValue, 0, 1);
            this.tlpTimer.Controls.Add(this.grpInterrupt, 0, 2);
            this.tlpTimer.Name = "tlpTimer";
            this.CGResource.SetRegisterBitsString(this.tlpTimer, "");
            this.CGResource.SetSettingName(this.tlpTimer, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.tlpTimer, "");
            // 
            // TmrjTimerMode
            // 
            this.Controls.Add(this.tlpTimer);
            this.Name = macroname;
            resources.ApplyResources(this, "$this");
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TmrjTimerComponent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbScale)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpInterClk)).EndInit();
            this.grpInterClk.ResumeLayout(false);
            this.grpInterClk.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpTimerValue)).EndInit();
            this.grpTimerValue.ResumeLayout(false);
            this.grpTimerValue.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpInterrupt)).EndInit();
            this.grpInterrupt.ResumeLayout(false);
            this.grpInterrupt.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbINTPriority)).EndInit();
            this.tlpTimer.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        #region Component Designer generated code

        private System.Windows.Forms.TableLayoutPanel tlpTimer;
        private Infragistics.Win.Misc.UltraGroupBox grpInterClk;
        private System.Windows.Forms.RadioButton rdoAuto;
        private System.Windows.Forms.RadioButton rdofCLK;
        private System.Windows.Forms.RadioButton rdofCLK2;
        private System.Windows.Forms.RadioButton rdofCLK8;
        private System.Windows.Forms.RadioButton rdofIL;
        private System.Windows.Forms.RadioButton rdofSUB;
        private System.Windows.Forms.RadioButton rdofELC;
        private System.Windows.Forms.Label lblELCInfo;
        private Infragistics.Win.Misc.UltraGroupBox grpTimerValue;
        private System.Windows.Forms.Label lblValue;
        private System.Windows.Forms.TextBox txtValue;
        private System.Windows.Forms.Label lblCurValue;
        private Infragistics.Win.Misc.UltraGroupBox grpInterrupt;
        private System.Windows.Forms.CheckBox chkINT;
        private System.Windows.Forms.Label lblINTPriority;
        private CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox cmbINTPriority;
        private CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem contentItem1;
        private CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem contentItem2;
        private CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem contentItem3;
        private CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem contentItem4;
        private CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox cmbScale;
        private CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem contentItem5;
        private CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem contentItem6;
        private CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem contentItem7;
        private CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem contentItem8;
        private CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents.NormalTimerComponent TmrjTimerComponent;
        #endregion
    }
}
