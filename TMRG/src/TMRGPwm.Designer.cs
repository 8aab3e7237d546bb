namespace CaltaTor.TorroVio.CodeGenerator.Devices.DeviceRL78G1F
{
	partial class TmrgPwm
	{
		/// <summary> 
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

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
		/// 设计器支持所需的方法 - 不要
		/// 使用代码编辑器修改此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents.TimerElementUIProvider timerElementUIProvider1 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents.TimerElementUIProvider();
            CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents.TimerElementUIProvider timerElementUIProvider2 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents.TimerElementUIProvider();
            CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents.ClockUIProvider clockUIProvider1 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents.ClockUIProvider();
            CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents.ClockUIProvider clockUIProvider2 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents.ClockUIProvider();
            CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents.ClockUIProvider clockUIProvider3 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents.ClockUIProvider();
            CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents.ClockUIProvider clockUIProvider4 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents.ClockUIProvider();
            CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents.ClockUIProvider clockUIProvider5 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents.ClockUIProvider();
            CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents.ClockUIProvider clockUIProvider6 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents.ClockUIProvider();
            CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents.ClockUIProvider clockUIProvider7 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents.ClockUIProvider();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TmrgPwm));
            this.lblPeriodActualValue = new System.Windows.Forms.Label();
            this.NormalTimerComponent = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents.NormalTimerComponent(this.components);
            this.lblDutyActualValue = new System.Windows.Forms.Label();
            this.txtDuty = new System.Windows.Forms.TextBox();
            this.lblDutyUnit = new System.Windows.Forms.Label();
            this.rdoExtClk = new System.Windows.Forms.RadioButton();
            this.rdoAuto = new System.Windows.Forms.RadioButton();
            this.rdoCLK0 = new System.Windows.Forms.RadioButton();
            this.rdoCLK1 = new System.Windows.Forms.RadioButton();
            this.rdoCLK2 = new System.Windows.Forms.RadioButton();
            this.rdoCLK3 = new System.Windows.Forms.RadioButton();
            this.rdoCLK4 = new System.Windows.Forms.RadioButton();
            this.txtPeriod = new System.Windows.Forms.TextBox();
            this.cmbPeriodUnit = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox(this.components);
            this.contentItem13 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem14 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem15 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem16 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.grpClkSelect = new Infragistics.Win.Misc.UltraGroupBox();
            this.cmbClockPin = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox(this.components);
            this.contentItem2 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem1 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.rdoInterClk = new System.Windows.Forms.RadioButton();
            this.grpExtClk = new Infragistics.Win.Misc.UltraGroupBox();
            this.rdoExtClkBoth = new System.Windows.Forms.RadioButton();
            this.rdoExtClkRising = new System.Windows.Forms.RadioButton();
            this.rdoExtClkFalling = new System.Windows.Forms.RadioButton();
            this.grpInterClk = new Infragistics.Win.Misc.UltraGroupBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.grpInterrupt = new Infragistics.Win.Misc.UltraGroupBox();
            this.cmbINTPriority = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox(this.components);
            this.contentItem5 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem6 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem7 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem8 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.chkIntOverflow = new System.Windows.Forms.CheckBox();
            this.chkINTTRGGRB = new System.Windows.Forms.CheckBox();
            this.chkINTTRGGRA = new System.Windows.Forms.CheckBox();
            this.lblINTPriority = new System.Windows.Forms.Label();
            this.grpRegFunction = new Infragistics.Win.Misc.UltraGroupBox();
            this.cmbTRGGRDRegFunc = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox(this.components);
            this.contentItem10 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem11 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.cmbTRGGRCRegFunc = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox(this.components);
            this.contentItem9 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem12 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.lblTRGGRDRegFunc = new System.Windows.Forms.Label();
            this.lblTRGGRCRegFunc = new System.Windows.Forms.Label();
            this.grpClearSource = new Infragistics.Win.Misc.UltraGroupBox();
            this.cmbConClear = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox(this.components);
            this.contentItem3 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem4 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.lblCounterclear = new System.Windows.Forms.Label();
            this.grpPwmValue = new Infragistics.Win.Misc.UltraGroupBox();
            this.lblinfo3 = new System.Windows.Forms.Label();
            this.lblinfo2 = new System.Windows.Forms.Label();
            this.lblinfo0 = new System.Windows.Forms.Label();
            this.lblinfo1 = new System.Windows.Forms.Label();
            this.lblDuty = new System.Windows.Forms.Label();
            this.lblPeriod = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NormalTimerComponent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPeriodUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpClkSelect)).BeginInit();
            this.grpClkSelect.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbClockPin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpExtClk)).BeginInit();
            this.grpExtClk.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpInterClk)).BeginInit();
            this.grpInterClk.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpInterrupt)).BeginInit();
            this.grpInterrupt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbINTPriority)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpRegFunction)).BeginInit();
            this.grpRegFunction.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTRGGRDRegFunc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTRGGRCRegFunc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpClearSource)).BeginInit();
            this.grpClearSource.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbConClear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPwmValue)).BeginInit();
            this.grpPwmValue.SuspendLayout();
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
            // lblPeriodActualValue
            // 
            resources.ApplyResources(this.lblPeriodActualValue, "lblPeriodActualValue");
            this.lblPeriodActualValue.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblPeriodActualValue.Name = "lblPeriodActualValue";
            this.CGResource.SetRegisterBitsString(this.lblPeriodActualValue, "");
            this.CGResource.SetSettingName(this.lblPeriodActualValue, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblPeriodActualValue, "");
            // 
            // timerElementUIProvider1
            // 
            timerElementUIProvider1.ActualValueLable = this.lblPeriodActualValue;
            timerElementUIProvider1.Component = this.NormalTimerComponent;
            timerElementUIProvider1.InputTextBox = this.txtPeriod;
            resources.ApplyResources(timerElementUIProvider1, "timerElementUIProvider1");
            timerElementUIProvider1.MaxRegisterValue = ((long)(65535));
            timerElementUIProvider1.MinRegisterValue = ((long)(0));
            timerElementUIProvider1.UnitCombox = this.cmbPeriodUnit;
            timerElementUIProvider2.ActualValueLable = this.lblDutyActualValue;
            timerElementUIProvider2.Component = this.NormalTimerComponent;
            timerElementUIProvider2.InputTextBox = this.txtDuty;
            timerElementUIProvider2.MaxRegisterValue = ((long)(65535));
            timerElementUIProvider2.MinRegisterValue = ((long)(0));
            timerElementUIProvider2.UIType = CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents.TimerElementUIType.DutyCircleType;
            timerElementUIProvider2.UIUnitType = CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents.UnitUIType.Percentage;
            timerElementUIProvider2.UnitLabel = this.lblDutyUnit;
            this.NormalTimerComponent.AllTimerElementUIProviders.Add(timerElementUIProvider1);
            this.NormalTimerComponent.AllTimerElementUIProviders.Add(timerElementUIProvider2);
            clockUIProvider1.ClockGlobalKey = "";
            clockUIProvider1.ClockType = CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents.ClockType.ExternalClock;
            clockUIProvider1.Component = this.NormalTimerComponent;
            clockUIProvider1.RadioButton = this.rdoExtClk;
            clockUIProvider2.ClockType = CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents.ClockType.AutoMode;
            clockUIProvider2.Component = this.NormalTimerComponent;
            clockUIProvider2.RadioButton = this.rdoAuto;
            clockUIProvider3.Component = this.NormalTimerComponent;
            clockUIProvider3.RadioButton = this.rdoCLK0;
            clockUIProvider4.ClockDivider = ((double)(2));
            clockUIProvider4.Component = this.NormalTimerComponent;
            clockUIProvider4.RadioButton = this.rdoCLK1;
            clockUIProvider5.ClockDivider = ((double)(4));
            clockUIProvider5.Component = this.NormalTimerComponent;
            clockUIProvider5.RadioButton = this.rdoCLK2;
            clockUIProvider6.ClockDivider = ((double)(8));
            clockUIProvider6.Component = this.NormalTimerComponent;
            clockUIProvider6.RadioButton = this.rdoCLK3;
            clockUIProvider7.ClockDivider = ((double)(32));
            clockUIProvider7.Component = this.NormalTimerComponent;
            clockUIProvider7.RadioButton = this.rdoCLK4;
            this.NormalTimerComponent.ClockProviderUIs.Add(clockUIProvider1);
            this.NormalTimerComponent.ClockProviderUIs.Add(clockUIProvider2);
            this.NormalTimerComponent.ClockProviderUIs.Add(clockUIProvider3);
            this.NormalTimerComponent.ClockProviderUIs.Add(clockUIProvider4);
            this.NormalTimerComponent.ClockProviderUIs.Add(clockUIProvider5);
            this.NormalTimerComponent.ClockProviderUIs.Add(clockUIProvider6);
            this.NormalTimerComponent.ClockProviderUIs.Add(clockUIProvider7);
            this.NormalTimerComponent.ContainerMacro = this;
            // 
            // lblDutyActualValue
            // 
            resources.ApplyResources(this.lblDutyActualValue, "lblDutyActualValue");
            this.lblDutyActualValue.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblDutyActualValue.Name = "lblDutyActualValue";
            this.CGResource.SetRegisterBitsString(this.lblDutyActualValue, "");
            this.CGResource.SetSettingName(this.lblDutyActualValue, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblDutyActualValue, "");
            // 
            // txtDuty
            // 
            this.TextBoxManager.SetErrorDisplayControl(this.txtDuty, null);
            resources.ApplyResources(this.txtDuty, "txtDuty");
            this.txtDuty.Name = "txtDuty";
            this.CGResource.SetRegisterBitsString(this.txtDuty, "");
            this.CGResource.SetSettingName(this.txtDuty, "");
            this.txtDuty.Tag = "";
            this.TextBoxManager.SetTextBoxType(this.txtDuty, CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TextBoxType.Integer);
            this.CGResource.SetUnCheckedRegisterBitsString(this.txtDuty, "");
            this.txtDuty.TextChanged += new System.EventHandler(this.txtDuty_TextChanged);
            // 
            // lblDutyUnit
            // 
            resources.ApplyResources(this.lblDutyUnit, "lblDutyUnit");
            this.lblDutyUnit.Name = "lblDutyUnit";
            this.CGResource.SetRegisterBitsString(this.lblDutyUnit, "");
            this.CGResource.SetSettingName(this.lblDutyUnit, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblDutyUnit, "");
            // 
            // rdoExtClk
            // 
            resources.ApplyResources(this.rdoExtClk, "rdoExtClk");
            this.rdoExtClk.Name = "rdoExtClk";
            this.CGResource.SetRegisterBitsString(this.rdoExtClk, "");
            this.CGResource.SetSettingName(this.rdoExtClk, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.rdoExtClk, "");
            this.rdoExtClk.UseVisualStyleBackColor = true;
            // 
            // rdoAuto
            // 
            resources.ApplyResources(this.rdoAuto, "rdoAuto");
            this.rdoAuto.Checked = true;
            this.rdoAuto.Name = "rdoAuto";
            this.CGResource.SetRegisterBitsString(this.rdoAuto, "");
            this.CGResource.SetSettingName(this.rdoAuto, "");
            this.rdoAuto.TabStop = true;
            this.CGResource.SetUnCheckedRegisterBitsString(this.rdoAuto, "");
            this.rdoAuto.UseVisualStyleBackColor = true;
            // 
            // rdoCLK0
            // 
            resources.ApplyResources(this.rdoCLK0, "rdoCLK0");
            this.rdoCLK0.Name = "rdoCLK0";
            this.CGResource.SetRegisterBitsString(this.rdoCLK0, "Name=TRGCR,bit0=0,bit1=0,bit2=0");
            this.CGResource.SetSettingName(this.rdoCLK0, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.rdoCLK0, "");
            this.rdoCLK0.UseVisualStyleBackColor = true;
            // 
            // rdoCLK1
            // 
            resources.ApplyResources(this.rdoCLK1, "rdoCLK1");
            this.rdoCLK1.Name = "rdoCLK1";
            this.CGResource.SetRegisterBitsString(this.rdoCLK1, "Name=TRGCR,bit0=1,bit1=0,bit2=0");
            this.CGResource.SetSettingName(this.rdoCLK1, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.rdoCLK1, "");
            this.rdoCLK1.UseVisualStyleBackColor = true;
            // 
            // rdoCLK2
            // 
            resources.ApplyResources(this.rdoCLK2, "rdoCLK2");
            this.rdoCLK2.Name = "rdoCLK2";
            this.CGResource.SetRegisterBitsString(this.rdoCLK2, "Name=TRGCR,bit0=0,bit1=1,bit2=0");
            this.CGResource.SetSettingName(this.rdoCLK2, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.rdoCLK2, "");
            this.rdoCLK2.UseVisualStyleBackColor = true;
            // 
            // rdoCLK3
            // 
            resources.ApplyResources(this.rdoCLK3, "rdoCLK3");
            this.rdoCLK3.Name = "rdoCLK3";
            this.CGResource.SetRegisterBitsString(this.rdoCLK3, "Name=TRGCR,bit0=1,bit1=1,bit2=0");
            this.CGResource.SetSettingName(this.rdoCLK3, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.rdoCLK3, "");
            this.rdoCLK3.UseVisualStyleBackColor = true;
            // 
            // rdoCLK4
            // 
            resources.ApplyResources(this.rdoCLK4, "rdoCLK4");
            this.rdoCLK4.Name = "rdoCLK4";
            this.CGResource.SetRegisterBitsString(this.rdoCLK4, "Name=TRGCR,bit0=0,bit1=0,bit2=1");
            this.CGResource.SetSettingName(this.rdoCLK4, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.rdoCLK4, "");
            this.rdoCLK4.UseVisualStyleBackColor = true;
            // 
            // txtPeriod
            // 
            this.TextBoxManager.SetErrorDisplayControl(this.txtPeriod, null);
            resources.ApplyResources(this.txtPeriod, "txtPeriod");
            this.txtPeriod.Name = "txtPeriod";
            this.CGResource.SetRegisterBitsString(this.txtPeriod, "");
            this.CGResource.SetSettingName(this.txtPeriod, "");
            this.txtPeriod.Tag = "";
            this.TextBoxManager.SetTextBoxType(this.txtPeriod, CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TextBoxType.Integer);
            this.CGResource.SetUnCheckedRegisterBitsString(this.txtPeriod, "");
            // 
            // cmbPeriodUnit
            // 
            this.cmbPeriodUnit.ContainerMacro = this;
            this.cmbPeriodUnit.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbPeriodUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPeriodUnit.ErrorDisplayControl = null;
            this.cmbPeriodUnit.Items.AddRange(new object[] {
            this.contentItem13,
            this.contentItem14,
            this.contentItem15,
            this.contentItem16});
            this.cmbPeriodUnit.LastItem = null;
            resources.ApplyResources(this.cmbPeriodUnit, "cmbPeriodUnit");
            this.cmbPeriodUnit.Name = "cmbPeriodUnit";
            this.cmbPeriodUnit.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbPeriodUnit, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbPeriodUnit, "Empty | Empty | Empty | Empty");
            // 
            // contentItem13
            // 
            this.contentItem13.Attach = "ms";
            this.contentItem13.AttachData = null;
            this.contentItem13.OnwerContentCombox = this.cmbPeriodUnit;
            resources.ApplyResources(this.contentItem13, "contentItem13");
            // 
            // contentItem14
            // 
            this.contentItem14.Attach = "us";
            this.contentItem14.AttachData = null;
            this.contentItem14.OnwerContentCombox = this.cmbPeriodUnit;
            resources.ApplyResources(this.contentItem14, "contentItem14");
            // 
            // contentItem15
            // 
            this.contentItem15.Attach = "ns";
            this.contentItem15.AttachData = null;
            this.contentItem15.OnwerContentCombox = this.cmbPeriodUnit;
            resources.ApplyResources(this.contentItem15, "contentItem15");
            // 
            // contentItem16
            // 
            this.contentItem16.Attach = "count";
            this.contentItem16.AttachData = null;
            this.contentItem16.OnwerContentCombox = this.cmbPeriodUnit;
            resources.ApplyResources(this.contentItem16, "contentItem16");
            this.contentItem16.Visible = false;
            // 
            // grpClkSelect
            // 
            this.grpClkSelect.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSolid;
            this.grpClkSelect.Controls.Add(this.cmbClockPin);
            this.grpClkSelect.Controls.Add(this.rdoInterClk);
            this.grpClkSelect.Controls.Add(this.rdoExtClk);
            resources.ApplyResources(this.grpClkSelect, "grpClkSelect");
            this.grpClkSelect.Name = "grpClkSelect";
            this.CGResource.SetRegisterBitsString(this.grpClkSelect, "");
            this.CGResource.SetSettingName(this.grpClkSelect, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.grpClkSelect, "");
            // 
            // cmbClockPin
            // 
            this.cmbClockPin.ContainerMacro = this;
            this.cmbClockPin.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbClockPin.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbClockPin, "cmbClockPin");
            this.cmbClockPin.ErrorDisplayControl = null;
            this.cmbClockPin.Items.AddRange(new object[] {
            this.contentItem2,
            this.contentItem1});
            this.cmbClockPin.LastItem = null;
            this.cmbClockPin.Name = "cmbClockPin";
            this.cmbClockPin.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbClockPin, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbClockPin, "Name=TRGCR,bit0=1,bit1=0,bit2=1 | Name=TRGCR,bit0=1,bit1=1,bit2=1");
            // 
            // contentItem2
            // 
            this.contentItem2.Attach = "TBCLK0";
            this.contentItem2.AttachData = null;
            this.contentItem2.OnwerContentCombox = this.cmbClockPin;
            this.contentItem2.Pin = "TBCLK0";
            this.contentItem2.RegisterBitsString = "Name=TRGCR,bit0=1,bit1=0,bit2=1";
            resources.ApplyResources(this.contentItem2, "contentItem2");
            // 
            // contentItem1
            // 
            this.contentItem1.Attach = "TBCLK1";
            this.contentItem1.AttachData = null;
            this.contentItem1.OnwerContentCombox = this.cmbClockPin;
            this.contentItem1.Pin = "TBCLK1";
            this.contentItem1.RegisterBitsString = "Name=TRGCR,bit0=1,bit1=1,bit2=1";
            resources.ApplyResources(this.contentItem1, "contentItem1");
            // 
            // rdoInterClk
            // 
            resources.ApplyResources(this.rdoInterClk, "rdoInterClk");
            this.rdoInterClk.Checked = true;
            this.rdoInterClk.Name = "rdoInterClk";
            this.CGResource.SetRegisterBitsString(this.rdoInterClk, "");
            this.CGResource.SetSettingName(this.rdoInterClk, "");
            this.rdoInterClk.TabStop = true;
            this.CGResource.SetUnCheckedRegisterBitsString(this.rdoInterClk, "");
            this.rdoInterClk.UseVisualStyleBackColor = true;
            this.rdoInterClk.CheckedChanged += new System.EventHandler(this.rdoClock_CheckedChanged);
            // 
            // grpExtClk
            // 
            this.grpExtClk.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSolid;
            this.grpExtClk.Controls.Add(this.rdoExtClkBoth);
            this.grpExtClk.Controls.Add(this.rdoExtClkRising);
            this.grpExtClk.Controls.Add(this.rdoExtClkFalling);
            resources.ApplyResources(this.grpExtClk, "grpExtClk");
            this.grpExtClk.Name = "grpExtClk";
            this.CGResource.SetRegisterBitsString(this.grpExtClk, "");
            this.CGResource.SetSettingName(this.grpExtClk, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.grpExtClk, "");
            // 
            // rdoExtClkBoth
            // 
            resources.ApplyResources(this.rdoExtClkBoth, "rdoExtClkBoth");
            this.rdoExtClkBoth.Name = "rdoExtClkBoth";
            this.CGResource.SetRegisterBitsString(this.rdoExtClkBoth, "Name=TRGCR,bit3=0,bit4=1");
            this.CGResource.SetSettingName(this.rdoExtClkBoth, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.rdoExtClkBoth, "");
            this.rdoExtClkBoth.UseVisualStyleBackColor = true;
            // 
            // rdoExtClkRising
            // 
            resources.ApplyResources(this.rdoExtClkRising, "rdoExtClkRising");
            this.rdoExtClkRising.Checked = true;
            this.rdoExtClkRising.Name = "rdoExtClkRising";
            this.CGResource.SetRegisterBitsString(this.rdoExtClkRising, "Name=TRGCR,bit4=0,bit3=0");
            this.CGResource.SetSettingName(this.rdoExtClkRising, "");
            this.rdoExtClkRising.TabStop = true;
            this.CGResource.SetUnCheckedRegisterBitsString(this.rdoExtClkRising, "");
            this.rdoExtClkRising.UseVisualStyleBackColor = true;
            // 
            // rdoExtClkFalling
            // 
            resources.ApplyResources(this.rdoExtClkFalling, "rdoExtClkFalling");
            this.rdoExtClkFalling.Name = "rdoExtClkFalling";
            this.CGResource.SetRegisterBitsString(this.rdoExtClkFalling, "Name=TRGCR,bit3=1,bit4=0");
            this.CGResource.SetSettingName(this.rdoExtClkFalling, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.rdoExtClkFalling, "");
            this.rdoExtClkFalling.UseVisualStyleBackColor = true;
            // 
            // grpInterClk
            // 
            this.grpInterClk.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSolid;
            this.grpInterClk.Controls.Add(this.rdoAuto);
            this.grpInterClk.Controls.Add(this.rdoCLK4);
            this.grpInterClk.Controls.Add(this.rdoCLK3);
            this.grpInterClk.Controls.Add(this.rdoCLK1);
            this.grpInterClk.Controls.Add(this.rdoCLK0);
            this.grpInterClk.Controls.Add(this.rdoCLK2);
            resources.ApplyResources(this.grpInterClk, "grpInterClk");
            this.grpInterClk.Name = "grpInterClk";
            this.CGResource.SetRegisterBitsString(this.grpInterClk, "");
            this.CGResource.SetSettingName(this.grpInterClk, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.grpInterClk, "");
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel2.Controls.Add(this.grpInterrupt, 0, 6);
            this.tableLayoutPanel2.Controls.Add(this.grpRegFunction, 0, 4);
            this.tableLayoutPanel2.Controls.Add(this.grpClearSource, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.grpPwmValue, 0, 5);
            this.tableLayoutPanel2.Controls.Add(this.grpExtClk, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.grpClkSelect, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.grpInterClk, 0, 1);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.CGResource.SetRegisterBitsString(this.tableLayoutPanel2, "");
            this.CGResource.SetSettingName(this.tableLayoutPanel2, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.tableLayoutPanel2, "");
            // 
            // grpInterrupt
            // 
            this.grpInterrupt.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSolid;
            this.grpInterrupt.Controls.Add(this.cmbINTPriority);
            this.grpInterrupt.Controls.Add(this.chkIntOverflow);
            this.grpInterrupt.Controls.Add(this.chkINTTRGGRB);
            this.grpInterrupt.Controls.Add(this.chkINTTRGGRA);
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
            this.contentItem5,
            this.contentItem6,
            this.contentItem7,
            this.contentItem8});
            this.cmbINTPriority.LastItem = null;
            resources.ApplyResources(this.cmbINTPriority, "cmbINTPriority");
            this.cmbINTPriority.Name = "cmbINTPriority";
            this.cmbINTPriority.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbINTPriority, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbINTPriority, "Name=TRGPR1,bitvalue=0 | Name=TRGPR0,bitvalue=0 | Name=TRGPR1,bitvalue=0 | Name" +
                    "=TRGPR0,bitvalue=1 | Name=TRGPR1,bitvalue=1 | Name=TRGPR0,bitvalue=0 | Name=TRGP" +
                    "R1,bitvalue=1 | Name=TRGPR0,bitvalue=1");
            // 
            // contentItem5
            // 
            this.contentItem5.Attach = "high";
            this.contentItem5.AttachData = null;
            this.contentItem5.OnwerContentCombox = this.cmbINTPriority;
            this.contentItem5.RegisterBitsString = "Name=TRGPR1,bitvalue=0 | Name=TRGPR0,bitvalue=0";
            resources.ApplyResources(this.contentItem5, "contentItem5");
            // 
            // contentItem6
            // 
            this.contentItem6.Attach = "level1";
            this.contentItem6.AttachData = null;
            this.contentItem6.OnwerContentCombox = this.cmbINTPriority;
            this.contentItem6.RegisterBitsString = "Name=TRGPR1,bitvalue=0 | Name=TRGPR0,bitvalue=1";
            resources.ApplyResources(this.contentItem6, "contentItem6");
            // 
            // contentItem7
            // 
            this.contentItem7.Attach = "level2";
            this.contentItem7.AttachData = null;
            this.contentItem7.OnwerContentCombox = this.cmbINTPriority;
            this.contentItem7.RegisterBitsString = "Name=TRGPR1,bitvalue=1 | Name=TRGPR0,bitvalue=0";
            resources.ApplyResources(this.contentItem7, "contentItem7");
            // 
            // contentItem8
            // 
            this.contentItem8.Attach = "low";
            this.contentItem8.AttachData = null;
            this.contentItem8.OnwerContentCombox = this.cmbINTPriority;
            this.contentItem8.RegisterBitsString = "Name=TRGPR1,bitvalue=1 | Name=TRGPR0,bitvalue=1";
            resources.ApplyResources(this.contentItem8, "contentItem8");
            // 
            // chkIntOverflow
            // 
            resources.ApplyResources(this.chkIntOverflow, "chkIntOverflow");
            this.chkIntOverflow.Checked = true;
            this.chkIntOverflow.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkIntOverflow.Name = "chkIntOverflow";
            this.CGResource.SetRegisterBitsString(this.chkIntOverflow, "Name=TRGOVIE,bitvalue=1");
            this.CGResource.SetSettingName(this.chkIntOverflow, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.chkIntOverflow, "");
            this.chkIntOverflow.UseVisualStyleBackColor = true;
            this.chkIntOverflow.CheckedChanged += new System.EventHandler(this.chkINT_CheckedChanged);
            // 
            // chkINTTRGGRB
            // 
            resources.ApplyResources(this.chkINTTRGGRB, "chkINTTRGGRB");
            this.chkINTTRGGRB.Checked = true;
            this.chkINTTRGGRB.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkINTTRGGRB.Name = "chkINTTRGGRB";
            this.CGResource.SetRegisterBitsString(this.chkINTTRGGRB, "Name=TRGIMIEB,bitvalue=1");
            this.CGResource.SetSettingName(this.chkINTTRGGRB, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.chkINTTRGGRB, "");
            this.chkINTTRGGRB.UseVisualStyleBackColor = true;
            this.chkINTTRGGRB.CheckedChanged += new System.EventHandler(this.chkINT_CheckedChanged);
            // 
            // chkINTTRGGRA
            // 
            resources.ApplyResources(this.chkINTTRGGRA, "chkINTTRGGRA");
            this.chkINTTRGGRA.Checked = true;
            this.chkINTTRGGRA.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkINTTRGGRA.Name = "chkINTTRGGRA";
            this.CGResource.SetRegisterBitsString(this.chkINTTRGGRA, "Name=TRGIMIEA,bitvalue=1");
            this.CGResource.SetSettingName(this.chkINTTRGGRA, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.chkINTTRGGRA, "");
            this.chkINTTRGGRA.UseVisualStyleBackColor = true;
            this.chkINTTRGGRA.CheckedChanged += new System.EventHandler(this.chkINT_CheckedChanged);
            // 
            // lblINTPriority
            // 
            resources.ApplyResources(this.lblINTPriority, "lblINTPriority");
            this.lblINTPriority.Name = "lblINTPriority";
            this.CGResource.SetRegisterBitsString(this.lblINTPriority, "");
            this.CGResource.SetSettingName(this.lblINTPriority, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblINTPriority, "");
            // 
            // grpRegFunction
            // 
            this.grpRegFunction.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSolid;
            this.grpRegFunction.Controls.Add(this.cmbTRGGRDRegFunc);
            this.grpRegFunction.Controls.Add(this.cmbTRGGRCRegFunc);
            this.grpRegFunction.Controls.Add(this.lblTRGGRDRegFunc);
            this.grpRegFunction.Controls.Add(this.lblTRGGRCRegFunc);
            resources.ApplyResources(this.grpRegFunction, "grpRegFunction");
            this.grpRegFunction.Name = "grpRegFunction";
            this.CGResource.SetRegisterBitsString(this.grpRegFunction, "");
            this.CGResource.SetSettingName(this.grpRegFunction, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.grpRegFunction, "");
            // 
            // cmbTRGGRDRegFunc
            // 
            this.cmbTRGGRDRegFunc.ContainerMacro = this;
            this.cmbTRGGRDRegFunc.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbTRGGRDRegFunc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTRGGRDRegFunc.ErrorDisplayControl = null;
            this.cmbTRGGRDRegFunc.Items.AddRange(new object[] {
            this.contentItem10,
            this.contentItem11});
            this.cmbTRGGRDRegFunc.LastItem = null;
            resources.ApplyResources(this.cmbTRGGRDRegFunc, "cmbTRGGRDRegFunc");
            this.cmbTRGGRDRegFunc.Name = "cmbTRGGRDRegFunc";
            this.cmbTRGGRDRegFunc.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbTRGGRDRegFunc, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbTRGGRDRegFunc, "Name=TRGIOR,bit7=0 | Name=TRGIOR,bit7=1");
            // 
            // contentItem10
            // 
            this.contentItem10.Attach = "general";
            this.contentItem10.AttachData = null;
            this.contentItem10.OnwerContentCombox = this.cmbTRGGRDRegFunc;
            this.contentItem10.RegisterBitsString = "Name=TRGIOR,bit7=0";
            resources.ApplyResources(this.contentItem10, "contentItem10");
            // 
            // contentItem11
            // 
            this.contentItem11.Attach = "buffer";
            this.contentItem11.AttachData = null;
            this.contentItem11.OnwerContentCombox = this.cmbTRGGRDRegFunc;
            this.contentItem11.RegisterBitsString = "Name=TRGIOR,bit7=1";
            resources.ApplyResources(this.contentItem11, "contentItem11");
            // 
            // cmbTRGGRCRegFunc
            // 
            this.cmbTRGGRCRegFunc.ContainerMacro = this;
            this.cmbTRGGRCRegFunc.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbTRGGRCRegFunc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTRGGRCRegFunc.ErrorDisplayControl = null;
            this.cmbTRGGRCRegFunc.Items.AddRange(new object[] {
            this.contentItem9,
            this.contentItem12});
            this.cmbTRGGRCRegFunc.LastItem = null;
            resources.ApplyResources(this.cmbTRGGRCRegFunc, "cmbTRGGRCRegFunc");
            this.cmbTRGGRCRegFunc.Name = "cmbTRGGRCRegFunc";
            this.cmbTRGGRCRegFunc.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbTRGGRCRegFunc, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbTRGGRCRegFunc, "Name=TRGIOR,bit3=0 | Name=TRGIOR,bit3=1");
            // 
            // contentItem9
            // 
            this.contentItem9.Attach = "general";
            this.contentItem9.AttachData = null;
            this.contentItem9.OnwerContentCombox = this.cmbTRGGRCRegFunc;
            this.contentItem9.RegisterBitsString = "Name=TRGIOR,bit3=0";
            resources.ApplyResources(this.contentItem9, "contentItem9");
            // 
            // contentItem12
            // 
            this.contentItem12.Attach = "buffer";
            this.contentItem12.AttachData = null;
            this.contentItem12.OnwerContentCombox = this.cmbTRGGRCRegFunc;
            this.contentItem12.RegisterBitsString = "Name=TRGIOR,bit3=1";
            resources.ApplyResources(this.contentItem12, "contentItem12");
            // 
            // lblTRGGRDRegFunc
            // 
            resources.ApplyResources(this.lblTRGGRDRegFunc, "lblTRGGRDRegFunc");
            this.lblTRGGRDRegFunc.Name = "lblTRGGRDRegFunc";
            this.CGResource.SetRegisterBitsString(this.lblTRGGRDRegFunc, "");
            this.CGResource.SetSettingName(this.lblTRGGRDRegFunc, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblTRGGRDRegFunc, "");
            // 
            // lblTRGGRCRegFunc
            // 
            resources.ApplyResources(this.lblTRGGRCRegFunc, "lblTRGGRCRegFunc");
            this.lblTRGGRCRegFunc.Name = "lblTRGGRCRegFunc";
            this.CGResource.SetRegisterBitsString(this.lblTRGGRCRegFunc, "");
            this.CGResource.SetSettingName(this.lblTRGGRCRegFunc, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblTRGGRCRegFunc, "");
            // 
            // grpClearSource
            // 
            this.grpClearSource.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSolid;
            this.grpClearSource.Controls.Add(this.cmbConClear);
            this.grpClearSource.Controls.Add(this.lblCounterclear);
            resources.ApplyResources(this.grpClearSource, "grpClearSource");
            this.grpClearSource.Name = "grpClearSource";
            this.CGResource.SetRegisterBitsString(this.grpClearSource, "");
            this.CGResource.SetSettingName(this.grpClearSource, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.grpClearSource, "");
            // 
            // cmbConClear
            // 
            this.cmbConClear.ContainerMacro = this;
            this.cmbConClear.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbConClear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbConClear.ErrorDisplayControl = null;
            this.cmbConClear.Items.AddRange(new object[] {
            this.contentItem3,
            this.contentItem4});
            this.cmbConClear.LastItem = null;
            resources.ApplyResources(this.cmbConClear, "cmbConClear");
            this.cmbConClear.Name = "cmbConClear";
            this.cmbConClear.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbConClear, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbConClear, "Name=TRGCR,bit5=1,bit6=0 | Name=TRGCR,bit5=0,bit6=1");
            this.cmbConClear.SelectedIndexChanged += new System.EventHandler(this.cmbConClear_SelectedIndexChanged);
            // 
            // contentItem3
            // 
            this.contentItem3.Attach = "bytrggra";
            this.contentItem3.AttachData = null;
            this.contentItem3.OnwerContentCombox = this.cmbConClear;
            this.contentItem3.RegisterBitsString = "Name=TRGCR,bit5=1,bit6=0";
            resources.ApplyResources(this.contentItem3, "contentItem3");
            // 
            // contentItem4
            // 
            this.contentItem4.Attach = "bytrggrb";
            this.contentItem4.AttachData = null;
            this.contentItem4.OnwerContentCombox = this.cmbConClear;
            this.contentItem4.RegisterBitsString = "Name=TRGCR,bit5=0,bit6=1";
            resources.ApplyResources(this.contentItem4, "contentItem4");
            // 
            // lblCounterclear
            // 
            resources.ApplyResources(this.lblCounterclear, "lblCounterclear");
            this.lblCounterclear.Name = "lblCounterclear";
            this.CGResource.SetRegisterBitsString(this.lblCounterclear, "");
            this.CGResource.SetSettingName(this.lblCounterclear, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblCounterclear, "");
            // 
            // grpPwmValue
            // 
            this.grpPwmValue.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSolid;
            this.grpPwmValue.Controls.Add(this.lblinfo3);
            this.grpPwmValue.Controls.Add(this.cmbPeriodUnit);
            this.grpPwmValue.Controls.Add(this.lblinfo2);
            this.grpPwmValue.Controls.Add(this.lblinfo0);
            this.grpPwmValue.Controls.Add(this.lblinfo1);
            this.grpPwmValue.Controls.Add(this.lblDutyUnit);
            this.grpPwmValue.Controls.Add(this.lblDutyActualValue);
            this.grpPwmValue.Controls.Add(this.lblPeriodActualValue);
            this.grpPwmValue.Controls.Add(this.lblDuty);
            this.grpPwmValue.Controls.Add(this.txtDuty);
            this.grpPwmValue.Controls.Add(this.lblPeriod);
            this.grpPwmValue.Controls.Add(this.txtPeriod);
            resources.ApplyResources(this.grpPwmValue, "grpPwmValue");
            this.grpPwmValue.Name = "grpPwmValue";
            this.CGResource.SetRegisterBitsString(this.grpPwmValue, "");
            this.CGResource.SetSettingName(this.grpPwmValue, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.grpPwmValue, "");
            // 
            // lblinfo3
            // 
            resources.ApplyResources(this.lblinfo3, "lblinfo3");
            this.lblinfo3.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblinfo3.Name = "lblinfo3";
            this.CGResource.SetRegisterBitsString(this.lblinfo3, "");
            this.CGResource.SetSettingName(this.lblinfo3, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblinfo3, "");
            // 
            // lblinfo2
            // 
            resources.ApplyResources(this.lblinfo2, "lblinfo2");
            this.lblinfo2.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblinfo2.Name = "lblinfo2";
            this.CGResource.SetRegisterBitsString(this.lblinfo2, "");
            this.CGResource.SetSettingName(this.lblinfo2, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblinfo2, "");
            // 
            // lblinfo0
            // 
            resources.ApplyResources(this.lblinfo0, "lblinfo0");
            this.lblinfo0.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblinfo0.Name = "lblinfo0";
            this.CGResource.SetRegisterBitsString(this.lblinfo0, "");
            this.CGResource.SetSettingName(this.lblinfo0, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblinfo0, "");
            // 
            // lblinfo1
            // 
            resources.ApplyResources(this.lblinfo1, "lblinfo1");
            this.lblinfo1.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblinfo1.Name = "lblinfo1";
            this.CGResource.SetRegisterBitsString(this.lblinfo1, "");
            this.CGResource.SetSettingName(this.lblinfo1, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblinfo1, "");
            // 
            // lblDuty
            // 
            resources.ApplyResources(this.lblDuty, "lblDuty");
            this.lblDuty.Name = "lblDuty";
            this.CGResource.SetRegisterBitsString(this.lblDuty, "");
            this.CGResource.SetSettingName(this.lblDuty, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblDuty, "");
            // 
            // lblPeriod
            // 
            resources.ApplyResources(this.lblPeriod, "lblPeriod");
            this.lblPeriod.Name = "lblPeriod";
            this.CGResource.SetRegisterBitsString(this.lblPeriod, "");
            this.CGResource.SetSettingName(this.lblPeriod, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblPeriod, "");
            // 
            // TmrgPwm
            // 
            this.Controls.Add(this.tableLayoutPanel2);
            this.Name = "TmrgPwm";
            resources.ApplyResources(this, "$this");
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NormalTimerComponent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPeriodUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpClkSelect)).EndInit();
            this.grpClkSelect.ResumeLayout(false);
            this.grpClkSelect.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbClockPin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpExtClk)).EndInit();
            this.grpExtClk.ResumeLayout(false);
            this.grpExtClk.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpInterClk)).EndInit();
            this.grpInterClk.ResumeLayout(false);
            this.grpInterClk.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpInterrupt)).EndInit();
            this.grpInterrupt.ResumeLayout(false);
            this.grpInterrupt.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbINTPriority)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpRegFunction)).EndInit();
            this.grpRegFunction.ResumeLayout(false);
            this.grpRegFunction.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTRGGRDRegFunc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTRGGRCRegFunc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpClearSource)).EndInit();
            this.grpClearSource.ResumeLayout(false);
            this.grpClearSource.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbConClear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPwmValue)).EndInit();
            this.grpPwmValue.ResumeLayout(false);
            this.grpPwmValue.PerformLayout();
            this.ResumeLayout(false);

		}
		private CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents.NormalTimerComponent NormalTimerComponent;

		#endregion

        private System.Windows.Forms.RadioButton rdoInterClk;
		private System.Windows.Forms.RadioButton rdoCLK4;
		private System.Windows.Forms.RadioButton rdoCLK3;
		private System.Windows.Forms.RadioButton rdoCLK2;
		private System.Windows.Forms.RadioButton rdoCLK1;
		private System.Windows.Forms.RadioButton rdoCLK0;
		private System.Windows.Forms.RadioButton rdoAuto;
		private System.Windows.Forms.RadioButton rdoExtClk;
		private System.Windows.Forms.RadioButton rdoExtClkRising;
		private System.Windows.Forms.RadioButton rdoExtClkFalling;
		private System.Windows.Forms.RadioButton rdoExtClkBoth;
		private System.Windows.Forms.TextBox txtPeriod;
		private System.Windows.Forms.TextBox txtDuty;
        private System.Windows.Forms.CheckBox chkINTTRGGRA;
        private System.Windows.Forms.CheckBox chkINTTRGGRB;
        private System.Windows.Forms.CheckBox chkIntOverflow;
        private Infragistics.Win.Misc.UltraGroupBox grpClkSelect;
        private Infragistics.Win.Misc.UltraGroupBox grpInterClk;
        private Infragistics.Win.Misc.UltraGroupBox grpExtClk;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private Infragistics.Win.Misc.UltraGroupBox grpPwmValue;
        private System.Windows.Forms.Label lblDutyUnit;
        private System.Windows.Forms.Label lblDutyActualValue;
        private System.Windows.Forms.Label lblPeriodActualValue;
        private System.Windows.Forms.Label lblDuty;
        private System.Windows.Forms.Label lblPeriod;
        private Infragistics.Win.Misc.UltraGroupBox grpClearSource;
        private System.Windows.Forms.Label lblCounterclear;
        private Infragistics.Win.Misc.UltraGroupBox grpRegFunction;
        private System.Windows.Forms.Label lblTRGGRDRegFunc;
        private System.Windows.Forms.Label lblTRGGRCRegFunc;
        private Infragistics.Win.Misc.UltraGroupBox grpInterrupt;
        private System.Windows.Forms.Label lblINTPriority;
        private System.Windows.Forms.Label lblinfo1;
        private System.Windows.Forms.Label lblinfo0;
        private System.Windows.Forms.Label lblinfo2;
        private CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox cmbClockPin;
        private CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox cmbConClear;
        private CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem contentItem2;
        private CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem contentItem1;
        private CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox cmbTRGGRDRegFunc;
        private CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox cmbTRGGRCRegFunc;
        private CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox cmbPeriodUnit;
        private CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem contentItem3;
        private CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem contentItem4;
        private CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox cmbINTPriority;
        private CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem contentItem5;
        private CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem contentItem6;
        private CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem contentItem7;
        private CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem contentItem8;
        private CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem contentItem10;
        private CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem contentItem11;
        private CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem contentItem9;
        private CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem contentItem12;
        private CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem contentItem13;
        private CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem contentItem14;
        private CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem contentItem15;
        private CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem contentItem16;
        private System.Windows.Forms.Label lblinfo3;


    }
}
