using Macro = CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;

namespace CaltaTor.TorroVio.CodeGenerator.Devices.DeviceRL78G1F
{
    partial class TmrjPulseOutput
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel tlpPulseOutput;
        private Infragistics.Win.Misc.UltraGroupBox grpInterClk;
        private System.Windows.Forms.RadioButton rdoAuto;
        private System.Windows.Forms.RadioButton rdofCLK;
        private System.Windows.Forms.RadioButton rdofCLK2;
        private System.Windows.Forms.RadioButton rdofCLK8;
        private System.Windows.Forms.RadioButton rdofIL;
        private System.Windows.Forms.RadioButton rdofELC;
        private System.Windows.Forms.RadioButton rdofSUB;
        private System.Windows.Forms.Label lblELCInfo;
        private Infragistics.Win.Misc.UltraGroupBox grptimerValue;
        private System.Windows.Forms.Label lblValue;
        private System.Windows.Forms.TextBox txtValue;
        private System.Windows.Forms.Label lblCurValue;
        private Macro.TimerComponents.NormalTimerComponent TmrjTimerComponent;
        private Infragistics.Win.Misc.UltraGroupBox grpOutput;
        private System.Windows.Forms.Label lblTRJIOOutput;
        private System.Windows.Forms.CheckBox chkTRJOOutput;
        private Infragistics.Win.Misc.UltraGroupBox grpInterrupt;
        private System.Windows.Forms.CheckBox chkINT;
        private Macro.ContentCombox cmbINTPriority;
        private System.Windows.Forms.Label lblINTPriority;
        private Macro.ContentCombox cmbTRJIOPolarity;
        private Macro.ContentCombox cmbScale;
        private Macro.ContentItem contentItem1;
        private Macro.ContentItem contentItem2;
        private Macro.ContentItem contentItem3;
        private Macro.ContentItem contentItem4;
        private Macro.ContentItem contentItem7;
        private Macro.ContentItem contentItem8;
        private Macro.ContentItem contentItem9;
        private Macro.ContentItem contentItem10;
        private Macro.ContentItem contentItem5;
        private Macro.ContentItem contentItem6;
        private Macro.ContentItem contentItem11;
        private Macro.ContentItem contentItem12;
        private Macro.ContentItem contentItem13;
        private Macro.ContentItem contentItem14;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            Macro.TimerComponents.TimerElementUIProvider timerElementUIProvider1 = new Macro.TimerComponents.TimerElementUIProvider();
            Macro.TimerComponents.ClockUIProvider clockUIProvider1 = new Macro.TimerComponents.ClockUIProvider();
            Macro.TimerComponents.ClockUIProvider clockUIProvider2 = new Macro.TimerComponents.ClockUIProvider();
            Macro.TimerComponents.ClockUIProvider clockUIProvider3 = new Macro.TimerComponents.ClockUIProvider();
            Macro.TimerComponents.ClockUIProvider clockUIProvider4 = new Macro.TimerComponents.ClockUIProvider();
            Macro.TimerComponents.ClockUIProvider clockUIProvider5 = new Macro.TimerComponents.ClockUIProvider();
            Macro.TimerComponents.ClockUIProvider clockUIProvider6 = new Macro.TimerComponents.ClockUIProvider();
            Macro.TimerComponents.ClockUIProvider clockUIProvider7 = new Macro.TimerComponents.ClockUIProvider();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TmrjPulseOutput));
            this.lblCurValue = new System.Windows.Forms.Label();
            this.TmrjTimerComponent = new Macro.TimerComponents.NormalTimerComponent(this.components);
            this.rdoAuto = new System.Windows.Forms.RadioButton();
            this.rdofCLK = new System.Windows.Forms.RadioButton();
            this.rdofCLK2 = new System.Windows.Forms.RadioButton();
            this.rdofCLK8 = new System.Windows.Forms.RadioButton();
            this.rdofIL = new System.Windows.Forms.RadioButton();
            this.rdofELC = new System.Windows.Forms.RadioButton();
            this.rdofSUB = new System.Windows.Forms.RadioButton();
            this.txtValue = new System.Windows.Forms.TextBox();
            this.cmbScale = new Macro.ContentCombox(this.components);
            this.contentItem11 = new Macro.ContentItem();
            this.contentItem12 = new Macro.ContentItem();
            this.contentItem13 = new Macro.ContentItem();
            this.contentItem14 = new Macro.ContentItem();
            this.contentItem1 = new Macro.ContentItem();
            this.contentItem2 = new Macro.ContentItem();
            this.contentItem3 = new Macro.ContentItem();
            this.contentItem4 = new Macro.ContentItem();
            this.grpInterClk = new Infragistics.Win.Misc.UltraGroupBox();
            this.lblELCInfo = new System.Windows.Forms.Label();
            this.grptimerValue = new Infragistics.Win.Misc.UltraGroupBox();
            this.lblValue = new System.Windows.Forms.Label();
            this.grpInterrupt = new Infragistics.Win.Misc.UltraGroupBox();
            this.lblINTPriority = new System.Windows.Forms.Label();
            this.cmbINTPriority = new Macro.ContentCombox(this.components);
            this.contentItem7 = new Macro.ContentItem();
            this.contentItem8 = new Macro.ContentItem();
            this.contentItem9 = new Macro.ContentItem();
            this.contentItem10 = new Macro.ContentItem();
            this.chkINT = new System.Windows.Forms.CheckBox();
            this.tlpPulseOutput = new System.Windows.Forms.TableLayoutPanel();
            this.grpOutput = new Infragistics.Win.Misc.UltraGroupBox();
            this.cmbTRJIOPolarity = new Macro.ContentCombox(this.components);
            this.contentItem5 = new Macro.ContentItem();
            this.contentItem6 = new Macro.ContentItem();
            this.lblTRJIOOutput = new System.Windows.Forms.Label();
            this.chkTRJOOutput = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TmrjTimerComponent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbScale)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpInterClk)).BeginInit();
            this.grpInterClk.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grptimerValue)).BeginInit();
            this.grptimerValue.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpInterrupt)).BeginInit();
            this.grpInterrupt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbINTPriority)).BeginInit();
            this.tlpPulseOutput.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpOutput)).BeginInit();
            this.grpOutput.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTRJIOPolarity)).BeginInit();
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
            timerElementUIProvider1.MaxRegisterValue = ((long)(65535));
            timerElementUIProvider1.MinRegisterValue = ((long)(0));
            timerElementUIProvider1.UnitCombox = this.cmbScale;
            this.TmrjTimerComponent.AllTimerElementUIProviders.Add(timerElementUIProvider1);
            clockUIProvider1.ClockType = Macro.TimerComponents.ClockType.OscillationNoClock;
            clockUIProvider1.Component = this.TmrjTimerComponent;
            clockUIProvider1.RadioButton = this.rdoAuto;
            clockUIProvider2.Component = this.TmrjTimerComponent;
            clockUIProvider2.RadioButton = this.rdofCLK;
            clockUIProvider3.ClockDivider = 2D;
            clockUIProvider3.Component = this.TmrjTimerComponent;
            clockUIProvider3.RadioButton = this.rdofCLK2;
            clockUIProvider4.ClockDivider = 8D;
            clockUIProvider4.Component = this.TmrjTimerComponent;
            clockUIProvider4.RadioButton = this.rdofCLK8;
            clockUIProvider5.ClockGlobalKey = "fIL";
            clockUIProvider5.Component = this.TmrjTimerComponent;
            clockUIProvider5.RadioButton = this.rdofIL;
            clockUIProvider6.ClockGlobalKey = "fELC";
            clockUIProvider6.ClockType = Macro.TimerComponents.ClockType.OutOfDevice;
            clockUIProvider6.Component = this.TmrjTimerComponent;
            clockUIProvider6.RadioButton = this.rdofELC;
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
            this.CGResource.SetRegisterBitsString(this.rdofCLK, "Name=TRJMR0,bit6=0,bit5=0,bit4=0");
            this.CGResource.SetSettingName(this.rdofCLK, "InterClock_fCLK");
            this.CGResource.SetUnCheckedRegisterBitsString(this.rdofCLK, "");
            this.rdofCLK.UseVisualStyleBackColor = true;
            // 
            // rdofCLK2
            // 
            resources.ApplyResources(this.rdofCLK2, "rdofCLK2");
            this.rdofCLK2.Name = "rdofCLK2";
            this.CGResource.SetRegisterBitsString(this.rdofCLK2, "Name=TRJMR0,bit6=0,bit5=1,bit4=1");
            this.CGResource.SetSettingName(this.rdofCLK2, "InterClock_fCLK2");
            this.CGResource.SetUnCheckedRegisterBitsString(this.rdofCLK2, "");
            this.rdofCLK2.UseVisualStyleBackColor = true;
            // 
            // rdofCLK8
            // 
            resources.ApplyResources(this.rdofCLK8, "rdofCLK8");
            this.rdofCLK8.Name = "rdofCLK8";
            this.CGResource.SetRegisterBitsString(this.rdofCLK8, "Name=TRJMR0,bit6=0,bit5=0,bit4=1");
            this.CGResource.SetSettingName(this.rdofCLK8, "InterClock_fCLK8");
            this.CGResource.SetUnCheckedRegisterBitsString(this.rdofCLK8, "");
            this.rdofCLK8.UseVisualStyleBackColor = true;
            // 
            // rdofIL
            // 
            resources.ApplyResources(this.rdofIL, "rdofIL");
            this.rdofIL.Name = "rdofIL";
            this.CGResource.SetRegisterBitsString(this.rdofIL, "Name=TRJMR0,bit6=1,bit5=0,bit4=0");
            this.CGResource.SetSettingName(this.rdofIL, "InterClock_fIL");
            this.CGResource.SetUnCheckedRegisterBitsString(this.rdofIL, "");
            this.rdofIL.UseVisualStyleBackColor = true;
            this.rdofIL.MouseDown += new System.Windows.Forms.MouseEventHandler(this.rdofIL_MouseDown);
            // 
            // rdofELC
            // 
            resources.ApplyResources(this.rdofELC, "rdofELC");
            this.rdofELC.Name = "rdofELC";
            this.CGResource.SetRegisterBitsString(this.rdofELC, "Name=TRJMR0,bit6=1,bit5=0,bit4=1");
            this.CGResource.SetSettingName(this.rdofELC, "InterClock_fELC");
            this.CGResource.SetUnCheckedRegisterBitsString(this.rdofELC, "");
            this.rdofELC.UseVisualStyleBackColor = true;
            // 
            // rdofSUB
            // 
            resources.ApplyResources(this.rdofSUB, "rdofSUB");
            this.rdofSUB.Name = "rdofSUB";
            this.CGResource.SetRegisterBitsString(this.rdofSUB, "Name=TRJMR0,bit4=0,bit5=1,bit6=1");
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
            this.CGResource.SetSettingName(this.txtValue, "");
            this.TextBoxManager.SetTextBoxType(this.txtValue, Macro.TextBoxType.General);
            this.CGResource.SetUnCheckedRegisterBitsString(this.txtValue, "");
            // 
            // cmbScale
            // 
            this.cmbScale.ContainerMacro = this;
            this.cmbScale.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbScale.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbScale.ErrorDisplayControl = null;
            this.cmbScale.Items.AddRange(new object[] {
            this.contentItem11,
            this.contentItem12,
            this.contentItem13,
            this.contentItem14});
            this.cmbScale.LastItem = null;
            resources.ApplyResources(this.cmbScale, "cmbScale");
            this.cmbScale.Name = "cmbScale";
            this.cmbScale.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbScale, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbScale, "Empty | Empty | Empty | Empty");
            // 
            // contentItem11
            // 
            this.contentItem11.Attach = "ms";
            this.contentItem11.AttachData = null;
            this.contentItem11.OnwerContentCombox = this.cmbScale;
            resources.ApplyResources(this.contentItem11, "contentItem11");
            // 
            // contentItem12
            // 
            this.contentItem12.Attach = "us";
            this.contentItem12.AttachData = null;
            this.contentItem12.OnwerContentCombox = this.cmbScale;
            resources.ApplyResources(this.contentItem12, "contentItem12");
            // 
            // contentItem13
            // 
            this.contentItem13.Attach = "ns";
            this.contentItem13.AttachData = null;
            this.contentItem13.OnwerContentCombox = this.cmbScale;
            resources.ApplyResources(this.contentItem13, "contentItem13");
            // 
            // contentItem14
            // 
            this.contentItem14.Attach = "count";
            this.contentItem14.AttachData = null;
            this.contentItem14.OnwerContentCombox = this.cmbScale;
            resources.ApplyResources(this.contentItem14, "contentItem14");
            // 
            // contentItem1
            // 
            this.contentItem1.Attach = "ms";
            this.contentItem1.AttachData = null;
            this.contentItem1.OnwerContentCombox = this.cmbScale;
            resources.ApplyResources(this.contentItem1, "contentItem1");
            // 
            // contentItem2
            // 
            this.contentItem2.Attach = "us";
            this.contentItem2.AttachData = null;
            this.contentItem2.OnwerContentCombox = this.cmbScale;
            resources.ApplyResources(this.contentItem2, "contentItem2");
            // 
            // contentItem3
            // 
            this.contentItem3.Attach = "ns";
            this.contentItem3.AttachData = null;
            this.contentItem3.OnwerContentCombox = this.cmbScale;
            resources.ApplyResources(this.contentItem3, "contentItem3");
            // 
            // contentItem4
            // 
            this.contentItem4.Attach = "count";
            this.contentItem4.AttachData = null;
            this.contentItem4.OnwerContentCombox = this.cmbScale;
            resources.ApplyResources(this.contentItem4, "contentItem4");
            // 
            // grpInterClk
            // 
            this.grpInterClk.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Etched;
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
            // grptimerValue
            // 
            this.grptimerValue.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Etched;
            this.grptimerValue.Controls.Add(this.cmbScale);
            this.grptimerValue.Controls.Add(this.lblCurValue);
            this.grptimerValue.Controls.Add(this.txtValue);
            this.grptimerValue.Controls.Add(this.lblValue);
            resources.ApplyResources(this.grptimerValue, "grptimerValue");
            this.grptimerValue.Name = "grptimerValue";
            this.CGResource.SetRegisterBitsString(this.grptimerValue, "");
            this.CGResource.SetSettingName(this.grptimerValue, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.grptimerValue, "");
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
            this.grpInterrupt.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Etched;
            this.grpInterrupt.Controls.Add(this.lblINTPriority);
            this.grpInterrupt.Controls.Add(this.cmbINTPriority);
            this.grpInterrupt.Controls.Add(this.chkINT);
            resources.ApplyResources(this.grpInterrupt, "grpInterrupt");
            this.grpInterrupt.Name = "grpInterrupt";
            this.CGResource.SetRegisterBitsString(this.grpInterrupt, "");
            this.CGResource.SetSettingName(this.grpInterrupt, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.grpInterrupt, "");
            // 
            // lblINTPriority
            // 
            resources.ApplyResources(this.lblINTPriority, "lblINTPriority");
            this.lblINTPriority.Name = "lblINTPriority";
            this.CGResource.SetRegisterBitsString(this.lblINTPriority, "");
            this.CGResource.SetSettingName(this.lblINTPriority, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblINTPriority, "");
            // 
            // cmbINTPriority
            // 
            this.cmbINTPriority.ContainerMacro = this;
            this.cmbINTPriority.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbINTPriority.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbINTPriority.ErrorDisplayControl = null;
            this.cmbINTPriority.Items.AddRange(new object[] {
            this.contentItem7,
            this.contentItem8,
            this.contentItem9,
            this.contentItem10});
            this.cmbINTPriority.LastItem = null;
            resources.ApplyResources(this.cmbINTPriority, "cmbINTPriority");
            this.cmbINTPriority.Name = "cmbINTPriority";
            this.cmbINTPriority.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbINTPriority, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbINTPriority, resources.GetString("cmbINTPriority.UnCheckedRegisterBitsString"));
            // 
            // contentItem7
            // 
            this.contentItem7.Attach = "High";
            this.contentItem7.AttachData = null;
            this.contentItem7.OnwerContentCombox = this.cmbINTPriority;
            this.contentItem7.RegisterBitsString = "Name=TRJPR00,bitvalue=0 | Name=TRJPR10,bitvalue=0";
            this.contentItem7.Tag = "INTTMRJ_Priority=High";
            resources.ApplyResources(this.contentItem7, "contentItem7");
            // 
            // contentItem8
            // 
            this.contentItem8.Attach = "Level1";
            this.contentItem8.AttachData = null;
            this.contentItem8.OnwerContentCombox = this.cmbINTPriority;
            this.contentItem8.RegisterBitsString = "Name=TRJPR00,bitvalue=1 | Name=TRJPR10,bitvalue=0";
            this.contentItem8.Tag = "INTTMRJ_Priority=Level1";
            resources.ApplyResources(this.contentItem8, "contentItem8");
            // 
            // contentItem9
            // 
            this.contentItem9.Attach = "Level2";
            this.contentItem9.AttachData = null;
            this.contentItem9.OnwerContentCombox = this.cmbINTPriority;
            this.contentItem9.RegisterBitsString = "Name=TRJPR00,bitvalue=0 | Name=TRJPR10,bitvalue=1";
            this.contentItem9.Tag = "INTTMRJ_Priority=Level2";
            resources.ApplyResources(this.contentItem9, "contentItem9");
            // 
            // contentItem10
            // 
            this.contentItem10.Attach = "Low";
            this.contentItem10.AttachData = null;
            this.contentItem10.OnwerContentCombox = this.cmbINTPriority;
            this.contentItem10.RegisterBitsString = "Name=TRJPR00,bitvalue=1 | Name=TRJPR10,bitvalue=1";
            this.contentItem10.Tag = "INTTMRJ_Priority=Low";
            resources.ApplyResources(this.contentItem10, "contentItem10");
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
            // tlpPulseOutput
            // 
            resources.ApplyResources(this.tlpPulseOutput, "tlpPulseOutput");
            this.tlpPulseOutput.Controls.Add(this.grpInterClk, 0, 0);
            this.tlpPulseOutput.Controls.Add(this.grptimerValue, 0, 1);
            this.tlpPulseOutput.Controls.Add(this.grpInterrupt, 0, 3);
            this.tlpPulseOutput.Controls.Add(this.grpOutput, 0, 2);
            this.tlpPulseOutput.Name = "tlpPulseOutput";
            this.CGResource.SetRegisterBitsString(this.tlpPulseOutput, "");
            this.CGResource.SetSettingName(this.tlpPulseOutput, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.tlpPulseOutput, "");
            // 
            // grpOutput
            // 
            this.grpOutput.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Etched;
            this.grpOutput.Controls.Add(this.cmbTRJIOPolarity);
            this.grpOutput.Controls.Add(this.lblTRJIOOutput);
            this.grpOutput.Controls.Add(this.chkTRJOOutput);
            resources.ApplyResources(this.grpOutput, "grpOutput");
            this.grpOutput.Name = "grpOutput";
            this.CGResource.SetRegisterBitsString(this.grpOutput, "");
            this.CGResource.SetSettingName(this.grpOutput, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.grpOutput, "");
            // 
            // cmbTRJIOPolarity
            // 
            this.cmbTRJIOPolarity.ContainerMacro = this;
            this.cmbTRJIOPolarity.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbTRJIOPolarity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTRJIOPolarity.ErrorDisplayControl = null;
            this.cmbTRJIOPolarity.Items.AddRange(new object[] {
            this.contentItem5,
            this.contentItem6});
            this.cmbTRJIOPolarity.LastItem = null;
            resources.ApplyResources(this.cmbTRJIOPolarity, "cmbTRJIOPolarity");
            this.cmbTRJIOPolarity.Name = "cmbTRJIOPolarity";
            this.cmbTRJIOPolarity.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbTRJIOPolarity, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbTRJIOPolarity, "Name=TRJIOC0,bit0=0 | Name=TRJIOC0,bit0=1");
            // 
            // contentItem5
            // 
            this.contentItem5.Attach = "H";
            this.contentItem5.AttachData = null;
            this.contentItem5.OnwerContentCombox = this.cmbTRJIOPolarity;
            this.contentItem5.RegisterBitsString = "Name=TRJIOC0,bit0=0";
            this.contentItem5.Tag = "pulseoutput";
            resources.ApplyResources(this.contentItem5, "contentItem5");
            // 
            // contentItem6
            // 
            this.contentItem6.Attach = "L";
            this.contentItem6.AttachData = null;
            this.contentItem6.OnwerContentCombox = this.cmbTRJIOPolarity;
            this.contentItem6.RegisterBitsString = "Name=TRJIOC0,bit0=1";
            this.contentItem6.Tag = "pulseoutput";
            resources.ApplyResources(this.contentItem6, "contentItem6");
            // 
            // lblTRJIOOutput
            // 
            resources.ApplyResources(this.lblTRJIOOutput, "lblTRJIOOutput");
            this.lblTRJIOOutput.Name = "lblTRJIOOutput";
            this.CGResource.SetRegisterBitsString(this.lblTRJIOOutput, "");
            this.CGResource.SetSettingName(this.lblTRJIOOutput, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblTRJIOOutput, "");
            // 
            // chkTRJOOutput
            // 
            resources.ApplyResources(this.chkTRJOOutput, "chkTRJOOutput");
            this.chkTRJOOutput.Name = "chkTRJOOutput";
            this.CGResource.SetPin(this.chkTRJOOutput, "TAO");
            this.CGResource.SetRegisterBitsString(this.chkTRJOOutput, "Name=TOENA,bitvalue=1");
            this.CGResource.SetSettingName(this.chkTRJOOutput, "");
            this.CGResource.SetTag(this.chkTRJOOutput, "TRJO_OUTPUT=_04_TMRJ_TRJO_OUTPUT_ENABLE");
            this.CGResource.SetUnCheckedRegisterBitsString(this.chkTRJOOutput, "Name=TOENA,bitvalue=0");
            this.chkTRJOOutput.UseVisualStyleBackColor = true;
            // 
            // TmrjPulseOutput
            // 
            this.Controls.Add(this.tlpPulseOutput);
            this.Name = "TmrjPulseOutput";
            resources.ApplyResources(this, "$this");
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TmrjTimerComponent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbScale)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpInterClk)).EndInit();
            this.grpInterClk.ResumeLayout(false);
            this.grpInterClk.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grptimerValue)).EndInit();
            this.grptimerValue.ResumeLayout(false);
            this.grptimerValue.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpInterrupt)).EndInit();
            this.grpInterrupt.ResumeLayout(false);
            this.grpInterrupt.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbINTPriority)).EndInit();
            this.tlpPulseOutput.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpOutput)).EndInit();
            this.grpOutput.ResumeLayout(false);
            this.grpOutput.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTRJIOPolarity)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
