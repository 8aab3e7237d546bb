namespace CaltaTor.TorroVio.CodeGenerator.Devices.DeviceRL78G1F
{
    using System.Windows.Forms;
    using Infragistics.Win.Misc;
    using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;
    using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents;

    public partial class TmrgOutput
    {
        private System.ComponentModel.IContainer components;
        private RadioButton rdoInterClk;
        private RadioButton rdoExtClk;
        private RadioButton rdoAuto;
        private RadioButton rdoCLK0;
        private RadioButton rdoCLK1;
        private RadioButton rdoCLK2;
        private RadioButton rdoCLK3;
        private RadioButton rdoCLK4;
        private RadioButton rdoExtClkRising;
        private RadioButton rdoExtClkFalling;
        private RadioButton rdoExtClkBoth;
        private ContentCombox cmbConClear;
        private ContentCombox cmbTRGGRCRegFunc;
        private ContentCombox cmbTRGGRDRegFunc;
        private CheckBox chkTRGGRACount;
        private TextBox txtTRGGRACount;
        private ContentCombox cmbTRGGRAUnit;
        private CheckBox chkTRGGRBCount;
        private TextBox txtTRGGRBCount;
        private ContentCombox cmbTRGGRBUnit;
        private CheckBox chkOutputA;
        private ContentCombox cmbInitOutputLevelA;
        private CheckBox chkOutputB;
        private ContentCombox cmbInitOutputLevelB;
        private CheckBox chkINTTRGGRA;
        private CheckBox chkINTTRGGRB;
        private CheckBox chkIntOverflow;
        private ContentCombox cmbINTPriority;
        private TableLayoutPanel tableLayoutPanel2;
        private UltraGroupBox grpCompareValue;
        private UltraGroupBox grpOutput;
        private UltraGroupBox grpExtClk;
        private UltraGroupBox grpClkSelect;
        private UltraGroupBox grpInterClk;
        private Label lblTRGIORAActualValue;
        private Label lblTRGIORBActualValue;
        private UltraGroupBox grpClearSource;
        private Label lblCounterClear;
        private UltraGroupBox grpRegFunction;
        private Label lblTRGGRDRegFunc;
        private Label lblTRGGRCRegFunc;
        private UltraGroupBox grpInterrupt;
        private Label lblINTPriority;
        private ContentCombox cmbClockPin;
        private ContentItem contentItem1;
        private ContentItem contentItem2;
        private ContentItem contentItem3;
        private ContentItem contentItem4;
        private ContentItem contentItem5;
        private ContentItem contentItem6;
        private ContentItem contentItem7;
        private ContentItem contentItem8;
        private ContentItem contentItem9;
        private ContentItem contentItem11;
        private ContentItem contentItem13;
        private ContentItem contentItem10;
        private ContentItem contentItem12;
        private ContentItem contentItem16;
        private ContentItem contentItem17;
        private ContentItem contentItem20;
        private ContentItem contentItem21;
        private ContentItem contentItem14;
        private ContentItem contentItem15;
        private ContentItem contentItem18;
        private ContentItem contentItem19;
        private ContentItem contentItem24;
        private ContentItem contentItem25;
        private ContentItem contentItem26;
        private ContentItem contentItem22;
        private ContentItem contentItem23;
        private ContentItem contentItem27;
        private FreeRunningTimerComponent FreeRunningTimerComponent;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            TimerElementUIProvider timerElementUIProvider1 = new TimerElementUIProvider();
            TimerElementUIProvider timerElementUIProvider2 = new TimerElementUIProvider();
            ClockUIProvider clockUIProvider1 = new ClockUIProvider();
            ClockUIProvider clockUIProvider2 = new ClockUIProvider();
            ClockUIProvider clockUIProvider3 = new ClockUIProvider();
            ClockUIProvider clockUIProvider4 = new ClockUIProvider();
            ClockUIProvider clockUIProvider5 = new ClockUIProvider();
            ClockUIProvider clockUIProvider6 = new ClockUIProvider();
            ClockUIProvider clockUIProvider7 = new ClockUIProvider();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TmrgOutput));
            this.lblTRGIORAActualValue = new Label();
            this.FreeRunningTimerComponent = new FreeRunningTimerComponent(this.components);
            this.lblTRGIORBActualValue = new Label();
            this.chkTRGGRBCount = new CheckBox();
            this.txtTRGGRBCount = new TextBox();
            this.cmbTRGGRBUnit = new ContentCombox(this.components);
            this.contentItem16 = new ContentItem();
            this.contentItem17 = new ContentItem();
            this.contentItem20 = new ContentItem();
            this.contentItem21 = new ContentItem();
            this.rdoExtClk = new RadioButton();
            this.rdoAuto = new RadioButton();
            this.rdoCLK0 = new RadioButton();
            this.rdoCLK1 = new RadioButton();
            this.rdoCLK2 = new RadioButton();
            this.rdoCLK3 = new RadioButton();
            this.rdoCLK4 = new RadioButton();
            this.chkTRGGRACount = new CheckBox();
            this.txtTRGGRACount = new TextBox();
            this.cmbTRGGRAUnit = new ContentCombox(this.components);
            this.contentItem14 = new ContentItem();
            this.contentItem15 = new ContentItem();
            this.contentItem18 = new ContentItem();
            this.contentItem19 = new ContentItem();
            this.tableLayoutPanel2 = new TableLayoutPanel();
            this.grpInterrupt = new UltraGroupBox();
            this.cmbINTPriority = new ContentCombox(this.components);
            this.contentItem6 = new ContentItem();
            this.contentItem7 = new ContentItem();
            this.contentItem8 = new ContentItem();
            this.contentItem9 = new ContentItem();
            this.chkIntOverflow = new CheckBox();
            this.chkINTTRGGRB = new CheckBox();
            this.chkINTTRGGRA = new CheckBox();
            this.lblINTPriority = new Label();
            this.grpRegFunction = new UltraGroupBox();
            this.cmbTRGGRDRegFunc = new ContentCombox(this.components);
            this.contentItem11 = new ContentItem();
            this.contentItem13 = new ContentItem();
            this.cmbTRGGRCRegFunc = new ContentCombox(this.components);
            this.contentItem10 = new ContentItem();
            this.contentItem12 = new ContentItem();
            this.lblTRGGRDRegFunc = new Label();
            this.lblTRGGRCRegFunc = new Label();
            this.grpClearSource = new UltraGroupBox();
            this.cmbConClear = new ContentCombox(this.components);
            this.contentItem3 = new ContentItem();
            this.contentItem4 = new ContentItem();
            this.contentItem5 = new ContentItem();
            this.lblCounterClear = new Label();
            this.grpInterClk = new UltraGroupBox();
            this.grpOutput = new UltraGroupBox();
            this.cmbInitOutputLevelB = new ContentCombox(this.components);
            this.contentItem24 = new ContentItem();
            this.contentItem25 = new ContentItem();
            this.contentItem26 = new ContentItem();
            this.cmbInitOutputLevelA = new ContentCombox(this.components);
            this.contentItem22 = new ContentItem();
            this.contentItem23 = new ContentItem();
            this.contentItem27 = new ContentItem();
            this.chkOutputB = new CheckBox();
            this.chkOutputA = new CheckBox();
            this.grpCompareValue = new UltraGroupBox();
            this.grpExtClk = new UltraGroupBox();
            this.rdoExtClkBoth = new RadioButton();
            this.rdoExtClkRising = new RadioButton();
            this.rdoExtClkFalling = new RadioButton();
            this.grpClkSelect = new UltraGroupBox();
            this.cmbClockPin = new ContentCombox(this.components);
            this.contentItem1 = new ContentItem();
            this.contentItem2 = new ContentItem();
            this.rdoInterClk = new RadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FreeRunningTimerComponent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTRGGRBUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTRGGRAUnit)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.grpInterClk)).BeginInit();
            this.grpInterClk.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpOutput)).BeginInit();
            this.grpOutput.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbInitOutputLevelB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbInitOutputLevelA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpCompareValue)).BeginInit();
            this.grpCompareValue.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpExtClk)).BeginInit();
            this.grpExtClk.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpClkSelect)).BeginInit();
            this.grpClkSelect.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbClockPin)).BeginInit();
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
            // lblTRGIORAActualValue
            // 
            resources.ApplyResources(this.lblTRGIORAActualValue, "lblTRGIORAActualValue");
            this.lblTRGIORAActualValue.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblTRGIORAActualValue.Name = "lblTRGIORAActualValue";
            this.CGResource.SetRegisterBitsString(this.lblTRGIORAActualValue, "");
            this.CGResource.SetSettingName(this.lblTRGIORAActualValue, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblTRGIORAActualValue, "");
            // 
            // FreeRunningTimerComponent
            // 
            timerElementUIProvider1.ActualValueLable = this.lblTRGIORAActualValue;
            timerElementUIProvider1.Component = this.FreeRunningTimerComponent;
            timerElementUIProvider1.EnableCheckBox = this.chkTRGGRACount;
            timerElementUIProvider1.InputTextBox = this.txtTRGGRACount;
            timerElementUIProvider1.MaxRegisterValue = 65535L;
            timerElementUIProvider1.MinRegisterValue = 0L;
            timerElementUIProvider1.UnitCombox = this.cmbTRGGRAUnit;
            timerElementUIProvider2.ActualValueLable = this.lblTRGIORBActualValue;
            timerElementUIProvider2.Component = this.FreeRunningTimerComponent;
            timerElementUIProvider2.EnableCheckBox = this.chkTRGGRBCount;
            timerElementUIProvider2.InputTextBox = this.txtTRGGRBCount;
            timerElementUIProvider2.MaxRegisterValue = 65535L;
            timerElementUIProvider2.MinRegisterValue = 0L;
            timerElementUIProvider2.UnitCombox = this.cmbTRGGRBUnit;
            this.FreeRunningTimerComponent.AllTimerElementUIProviders.Add(timerElementUIProvider1);
            this.FreeRunningTimerComponent.AllTimerElementUIProviders.Add(timerElementUIProvider2);
            clockUIProvider1.ClockGlobalKey = "";
            clockUIProvider1.ClockType = ClockType.External;
            clockUIProvider1.Component = this.FreeRunningTimerComponent;
            clockUIProvider1.RadioButton = this.rdoExtClk;
            clockUIProvider2.ClockType = ClockType.Auto;
            clockUIProvider2.Component = this.FreeRunningTimerComponent;
            clockUIProvider2.RadioButton = this.rdoAuto;
            clockUIProvider3.Component = this.FreeRunningTimerComponent;
            clockUIProvider3.RadioButton = this.rdoCLK0;
            clockUIProvider4.ClockDivider = 2D;
            clockUIProvider4.Component = this.FreeRunningTimerComponent;
            clockUIProvider4.RadioButton = this.rdoCLK1;
            clockUIProvider5.ClockDivider = 4D;
            clockUIProvider5.Component = this.FreeRunningTimerComponent;
            clockUIProvider5.RadioButton = this.rdoCLK2;
            clockUIProvider6.ClockDivider = 8D;
            clockUIProvider6.Component = this.FreeRunningTimerComponent;
            clockUIProvider6.RadioButton = this.rdoCLK3;
            clockUIProvider7.ClockDivider = 32D;
            clockUIProvider7.Component = this.FreeRunningTimerComponent;
            clockUIProvider7.RadioButton = this.rdoCLK4;
            this.FreeRunningTimerComponent.ClockProviderUIs.Add(clockUIProvider1);
            this.FreeRunningTimerComponent.ClockProviderUIs.Add(clockUIProvider2);
            this.FreeRunningTimerComponent.ClockProviderUIs.Add(clockUIProvider3);
            this.FreeRunningTimerComponent.ClockProviderUIs.Add(clockUIProvider4);
            this.FreeRunningTimerComponent.ClockProviderUIs.Add(clockUIProvider5);
            this.FreeRunningTimerComponent.ClockProviderUIs.Add(clockUIProvider6);
            this.FreeRunningTimerComponent.ClockProviderUIs.Add(clockUIProvider7);
            this.FreeRunningTimerComponent.ContainerMacro = this;
            // 
            // lblTRGIORBActualValue
            // 
            resources.ApplyResources(this.lblTRGIORBActualValue, "lblTRGIORBActualValue");
            this.lblTRGIORBActualValue.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblTRGIORBActualValue.Name = "lblTRGIORBActualValue";
            this.CGResource.SetRegisterBitsString(this.lblTRGIORBActualValue, "");
            this.CGResource.SetSettingName(this.lblTRGIORBActualValue, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblTRGIORBActualValue, "");
            // 
            // chkTRGGRBCount
            // 
            resources.ApplyResources(this.chkTRGGRBCount, "chkTRGGRBCount");
            this.chkTRGGRBCount.Checked = true;
            this.chkTRGGRBCount.CheckState = CheckState.Checked;
            this.chkTRGGRBCount.Name = "chkTRGGRBCount";
            this.CGResource.SetRegisterBitsString(this.chkTRGGRBCount, "");
            this.CGResource.SetSettingName(this.chkTRGGRBCount, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.chkTRGGRBCount, "");
            this.chkTRGGRBCount.UseVisualStyleBackColor = true;
            this.chkTRGGRBCount.CheckedChanged += new System.EventHandler(this.chkTRGGRmnCount_CheckedandEnabledChanged);
            // 
            // txtTRGGRBCount
            // 
            this.TextBoxManager.SetErrorDisplayControl(this.txtTRGGRBCount, null);
            resources.ApplyResources(this.txtTRGGRBCount, "txtTRGGRBCount");
            this.txtTRGGRBCount.Name = "txtTRGGRBCount";
            this.CGResource.SetRegisterBitsString(this.txtTRGGRBCount, "");
            this.CGResource.SetSettingName(this.txtTRGGRBCount, "");
            this.TextBoxManager.SetTextBoxType(this.txtTRGGRBCount, TextBoxType.Decimal);
            this.CGResource.SetUnCheckedRegisterBitsString(this.txtTRGGRBCount, "");
            // 
            // cmbTRGGRBUnit
            // 
            this.cmbTRGGRBUnit.ContainerMacro = this;
            this.cmbTRGGRBUnit.DrawMode = DrawMode.OwnerDrawFixed;
            this.cmbTRGGRBUnit.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbTRGGRBUnit.ErrorDisplayControl = null;
            this.cmbTRGGRBUnit.Items.AddRange(new object[] { this.contentItem16, this.contentItem17, this.contentItem20, this.contentItem21 });
            this.cmbTRGGRBUnit.LastItem = null;
            resources.ApplyResources(this.cmbTRGGRBUnit, "cmbTRGGRBUnit");
            this.cmbTRGGRBUnit.Name = "cmbTRGGRBUnit";
            this.cmbTRGGRBUnit.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbTRGGRBUnit, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbTRGGRBUnit, "Empty | Empty | Empty | Empty");
            // 
            // contentItem16
            // 
            this.contentItem16.Attach = "ms";
            this.contentItem16.AttachData = null;
            this.contentItem16.OnwerContentCombox = this.cmbTRGGRBUnit;
            resources.ApplyResources(this.contentItem16, "contentItem16");
            // 
            // contentItem17
            // 
            this.contentItem17.Attach = "us";
            this.contentItem17.AttachData = null;
            this.contentItem17.OnwerContentCombox = this.cmbTRGGRBUnit;
            resources.ApplyResources(this.contentItem17, "contentItem17");
            // 
            // contentItem20
            // 
            this.contentItem20.Attach = "ns";
            this.contentItem20.AttachData = null;
            this.contentItem20.OnwerContentCombox = this.cmbTRGGRBUnit;
            resources.ApplyResources(this.contentItem20, "contentItem20");
            // 
            // contentItem21
            // 
            this.contentItem21.Attach = "count";
            this.contentItem21.AttachData = null;
            this.contentItem21.OnwerContentCombox = this.cmbTRGGRBUnit;
            resources.ApplyResources(this.contentItem21, "contentItem21");
            this.contentItem21.Visible = false;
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
            // chkTRGGRACount
            // 
            resources.ApplyResources(this.chkTRGGRACount, "chkTRGGRACount");
            this.chkTRGGRACount.Checked = true;
            this.chkTRGGRACount.CheckState = CheckState.Checked;
            this.chkTRGGRACount.Name = "chkTRGGRACount";
            this.CGResource.SetRegisterBitsString(this.chkTRGGRACount, "");
            this.CGResource.SetSettingName(this.chkTRGGRACount, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.chkTRGGRACount, "");
            this.chkTRGGRACount.UseVisualStyleBackColor = true;
            this.chkTRGGRACount.CheckedChanged += new System.EventHandler(this.chkTRGGRmnCount_CheckedandEnabledChanged);
            // 
            // txtTRGGRACount
            // 
            this.TextBoxManager.SetErrorDisplayControl(this.txtTRGGRACount, null);
            resources.ApplyResources(this.txtTRGGRACount, "txtTRGGRACount");
            this.txtTRGGRACount.Name = "txtTRGGRACount";
            this.CGResource.SetRegisterBitsString(this.txtTRGGRACount, "");
            this.CGResource.SetSettingName(this.txtTRGGRACount, "");
            this.TextBoxManager.SetTextBoxType(this.txtTRGGRACount, TextBoxType.Decimal);
            this.CGResource.SetUnCheckedRegisterBitsString(this.txtTRGGRACount, "");
            // 
            // cmbTRGGRAUnit
            // 
            this.cmbTRGGRAUnit.ContainerMacro = this;
            this.cmbTRGGRAUnit.DrawMode = DrawMode.OwnerDrawFixed;
            this.cmbTRGGRAUnit.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbTRGGRAUnit.ErrorDisplayControl = null;
            this.cmbTRGGRAUnit.Items.AddRange(new object[] { this.contentItem14, this.contentItem15, this.contentItem18, this.contentItem19 });
            this.cmbTRGGRAUnit.LastItem = null;
            resources.ApplyResources(this.cmbTRGGRAUnit, "cmbTRGGRAUnit");
            this.cmbTRGGRAUnit.Name = "cmbTRGGRAUnit";
            this.cmbTRGGRAUnit.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbTRGGRAUnit, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbTRGGRAUnit, "Empty | Empty | Empty | Empty");
            // 
            // contentItem14
            // 
            this.contentItem14.Attach = "ms";
            this.contentItem14.AttachData = null;
            this.contentItem14.OnwerContentCombox = this.cmbTRGGRAUnit;
            resources.ApplyResources(this.contentItem14, "contentItem14");
            // 
            // contentItem15
            // 
            this.contentItem15.Attach = "us";
            this.contentItem15.AttachData = null;
            this.contentItem15.OnwerContentCombox = this.cmbTRGGRAUnit;
            resources.ApplyResources(this.contentItem15, "contentItem15");
            // 
            // contentItem18
            // 
            this.contentItem18.Attach = "ns";
            this.contentItem18.AttachData = null;
            this.contentItem18.OnwerContentCombox = this.cmbTRGGRAUnit;
            resources.ApplyResources(this.contentItem18, "contentItem18");
            // 
            // contentItem19
            // 
            this.contentItem19.Attach = "count";
            this.contentItem19.AttachData = null;
            this.contentItem19.OnwerContentCombox = this.cmbTRGGRAUnit;
            resources.ApplyResources(this.contentItem19, "contentItem19");
            this.contentItem19.Visible = false;
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel2.Controls.Add(this.grpInterrupt, 0, 7);
            this.tableLayoutPanel2.Controls.Add(this.grpRegFunction, 0, 4);
            this.tableLayoutPanel2.Controls.Add(this.grpClearSource, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.grpInterClk, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.grpOutput, 0, 6);
            this.tableLayoutPanel2.Controls.Add(this.grpCompareValue, 0, 5);
            this.tableLayoutPanel2.Controls.Add(this.grpExtClk, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.grpClkSelect, 0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.CGResource.SetRegisterBitsString(this.tableLayoutPanel2, "");
            this.CGResource.SetSettingName(this.tableLayoutPanel2, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.tableLayoutPanel2, "");
            // 
            // grpInterrupt
            // 
            this.grpInterrupt.BorderStyle = (GroupBoxBorderStyle)1;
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
            this.cmbINTPriority.DrawMode = DrawMode.OwnerDrawFixed;
            this.cmbINTPriority.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbINTPriority.ErrorDisplayControl = null;
            this.cmbINTPriority.Items.AddRange(new object[] { this.contentItem6, this.contentItem7, this.contentItem8, this.contentItem9 });
            this.cmbINTPriority.LastItem = null;
            resources.ApplyResources(this.cmbINTPriority, "cmbINTPriority");
            this.cmbINTPriority.Name = "cmbINTPriority";
            this.cmbINTPriority.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbINTPriority, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbINTPriority, "Name=TRGPR1,bitvalue=0 | Name=TRGPR0,bitvalue=0 | Name=TRGPR1,bitvalue=0 | Name=TRGPR0,bitvalue=1 | Name=TRGPR1,bitvalue=1 | Name=TRGPR0,bitvalue=0 | Name=TRGPR1,bitvalue=1 | Name=TRGPR0,bitvalue=1");
            // 
            // contentItem6
            // 
            this.contentItem6.Attach = "high";
            this.contentItem6.AttachData = null;
            this.contentItem6.OnwerContentCombox = this.cmbINTPriority;
            this.contentItem6.RegisterBitsString = "Name=TRGPR1,bitvalue=0 | Name=TRGPR0,bitvalue=0";
            resources.ApplyResources(this.contentItem6, "contentItem6");
            // 
            // contentItem7
            // 
            this.contentItem7.Attach = "level1";
            this.contentItem7.AttachData = null;
            this.contentItem7.OnwerContentCombox = this.cmbINTPriority;
            this.contentItem7.RegisterBitsString = "Name=TRGPR1,bitvalue=0 | Name=TRGPR0,bitvalue=1";
            resources.ApplyResources(this.contentItem7, "contentItem7");
            // 
            // contentItem8
            // 
            this.contentItem8.Attach = "level2";
            this.contentItem8.AttachData = null;
            this.contentItem8.OnwerContentCombox = this.cmbINTPriority;
            this.contentItem8.RegisterBitsString = "Name=TRGPR1,bitvalue=1 | Name=TRGPR0,bitvalue=0";
            resources.ApplyResources(this.contentItem8, "contentItem8");
            // 
            // contentItem9
            // 
            this.contentItem9.Attach = "low";
            this.contentItem9.AttachData = null;
            this.contentItem9.OnwerContentCombox = this.cmbINTPriority;
            this.contentItem9.RegisterBitsString = "Name=TRGPR1,bitvalue=1 | Name=TRGPR0,bitvalue=1";
            resources.ApplyResources(this.contentItem9, "contentItem9");
            // 
            // chkIntOverflow
            // 
            resources.ApplyResources(this.chkIntOverflow, "chkIntOverflow");
            this.chkIntOverflow.Checked = true;
            this.chkIntOverflow.CheckState = CheckState.Checked;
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
            this.chkINTTRGGRB.CheckState = CheckState.Checked;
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
            this.chkINTTRGGRA.CheckState = CheckState.Checked;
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
            this.grpRegFunction.BorderStyle = (GroupBoxBorderStyle)1;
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
            this.cmbTRGGRDRegFunc.DrawMode = DrawMode.OwnerDrawFixed;
            this.cmbTRGGRDRegFunc.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbTRGGRDRegFunc.ErrorDisplayControl = null;
            this.cmbTRGGRDRegFunc.Items.AddRange(new object[] { this.contentItem11, this.contentItem13 });
            this.cmbTRGGRDRegFunc.LastItem = null;
            resources.ApplyResources(this.cmbTRGGRDRegFunc, "cmbTRGGRDRegFunc");
            this.cmbTRGGRDRegFunc.Name = "cmbTRGGRDRegFunc";
            this.cmbTRGGRDRegFunc.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbTRGGRDRegFunc, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbTRGGRDRegFunc, "Name=TRGIOR,bit7=0 | Name=TRGIOR,bit7=1");
            // 
            // contentItem11
            // 
            this.contentItem11.Attach = "general";
            this.contentItem11.AttachData = null;
            this.contentItem11.OnwerContentCombox = this.cmbTRGGRDRegFunc;
            this.contentItem11.RegisterBitsString = "Name=TRGIOR,bit7=0";
            resources.ApplyResources(this.contentItem11, "contentItem11");
            // 
            // contentItem13
            // 
            this.contentItem13.Attach = "buffer";
            this.contentItem13.AttachData = null;
            this.contentItem13.OnwerContentCombox = this.cmbTRGGRDRegFunc;
            this.contentItem13.RegisterBitsString = "Name=TRGIOR,bit7=1";
            resources.ApplyResources(this.contentItem13, "contentItem13");
            // 
            // cmbTRGGRCRegFunc
            // 
            this.cmbTRGGRCRegFunc.ContainerMacro = this;
            this.cmbTRGGRCRegFunc.DrawMode = DrawMode.OwnerDrawFixed;
            this.cmbTRGGRCRegFunc.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbTRGGRCRegFunc.ErrorDisplayControl = null;
            this.cmbTRGGRCRegFunc.Items.AddRange(new object[] { this.contentItem10, this.contentItem12 });
            this.cmbTRGGRCRegFunc.LastItem = null;
            resources.ApplyResources(this.cmbTRGGRCRegFunc, "cmbTRGGRCRegFunc");
            this.cmbTRGGRCRegFunc.Name = "cmbTRGGRCRegFunc";
            this.cmbTRGGRCRegFunc.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbTRGGRCRegFunc, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbTRGGRCRegFunc, "Name=TRGIOR,bit3=0 | Name=TRGIOR,bit3=1");
            // 
            // contentItem10
            // 
            this.contentItem10.Attach = "general";
            this.contentItem10.AttachData = null;
            this.contentItem10.OnwerContentCombox = this.cmbTRGGRCRegFunc;
            this.contentItem10.RegisterBitsString = "Name=TRGIOR,bit3=0";
            resources.ApplyResources(this.contentItem10, "contentItem10");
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
            this.grpClearSource.BorderStyle = (GroupBoxBorderStyle)1;
            this.grpClearSource.Controls.Add(this.cmbConClear);
            this.grpClearSource.Controls.Add(this.lblCounterClear);
            resources.ApplyResources(this.grpClearSource, "grpClearSource");
            this.grpClearSource.Name = "grpClearSource";
            this.CGResource.SetRegisterBitsString(this.grpClearSource, "");
            this.CGResource.SetSettingName(this.grpClearSource, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.grpClearSource, "");
            // 
            // cmbConClear
            // 
            this.cmbConClear.ContainerMacro = this;
            this.cmbConClear.DrawMode = DrawMode.OwnerDrawFixed;
            this.cmbConClear.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbConClear.ErrorDisplayControl = null;
            this.cmbConClear.Items.AddRange(new object[] { this.contentItem3, this.contentItem4, this.contentItem5 });
            this.cmbConClear.LastItem = null;
            resources.ApplyResources(this.cmbConClear, "cmbConClear");
            this.cmbConClear.Name = "cmbConClear";
            this.cmbConClear.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbConClear, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbConClear, "Name=TRGCR,bit5=0,bit6=0 | Name=TRGCR,bit5=1,bit6=0 | Name=TRGCR,bit5=0,bit6=1");
            // 
            // contentItem3
            // 
            this.contentItem3.Attach = "disable";
            this.contentItem3.AttachData = null;
            this.contentItem3.OnwerContentCombox = this.cmbConClear;
            this.contentItem3.RegisterBitsString = "Name=TRGCR,bit5=0,bit6=0";
            resources.ApplyResources(this.contentItem3, "contentItem3");
            // 
            // contentItem4
            // 
            this.contentItem4.Attach = "bytrggra";
            this.contentItem4.AttachData = null;
            this.contentItem4.OnwerContentCombox = this.cmbConClear;
            this.contentItem4.RegisterBitsString = "Name=TRGCR,bit5=1,bit6=0";
            resources.ApplyResources(this.contentItem4, "contentItem4");
            // 
            // contentItem5
            // 
            this.contentItem5.Attach = "bytrggrb";
            this.contentItem5.AttachData = null;
            this.contentItem5.OnwerContentCombox = this.cmbConClear;
            this.contentItem5.RegisterBitsString = "Name=TRGCR,bit5=0,bit6=1";
            resources.ApplyResources(this.contentItem5, "contentItem5");
            // 
            // lblCounterClear
            // 
            resources.ApplyResources(this.lblCounterClear, "lblCounterClear");
            this.lblCounterClear.Name = "lblCounterClear";
            this.CGResource.SetRegisterBitsString(this.lblCounterClear, "");
            this.CGResource.SetSettingName(this.lblCounterClear, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblCounterClear, "");
            // 
            // grpInterClk
            // 
            this.grpInterClk.BorderStyle = (GroupBoxBorderStyle)1;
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
            // grpOutput
            // 
            this.grpOutput.BorderStyle = (GroupBoxBorderStyle)1;
            this.grpOutput.Controls.Add(this.cmbInitOutputLevelB);
            this.grpOutput.Controls.Add(this.cmbInitOutputLevelA);
            this.grpOutput.Controls.Add(this.chkOutputB);
            this.grpOutput.Controls.Add(this.chkOutputA);
            resources.ApplyResources(this.grpOutput, "grpOutput");
            this.grpOutput.Name = "grpOutput";
            this.CGResource.SetRegisterBitsString(this.grpOutput, "");
            this.CGResource.SetSettingName(this.grpOutput, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.grpOutput, "");
            // 
            // cmbInitOutputLevelB
            // 
            this.cmbInitOutputLevelB.ContainerMacro = this;
            this.cmbInitOutputLevelB.DrawMode = DrawMode.OwnerDrawFixed;
            this.cmbInitOutputLevelB.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbInitOutputLevelB.ErrorDisplayControl = null;
            this.cmbInitOutputLevelB.Items.AddRange(new object[] { this.contentItem24, this.contentItem25, this.contentItem26 });
            this.cmbInitOutputLevelB.LastItem = null;
            resources.ApplyResources(this.cmbInitOutputLevelB, "cmbInitOutputLevelB");
            this.cmbInitOutputLevelB.Name = "cmbInitOutputLevelB";
            this.cmbInitOutputLevelB.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbInitOutputLevelB, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbInitOutputLevelB, "Name=TRGIOR,bit4=1,bit5=0 | Name=TRGIOR,bit4=0,bit5=1 | Name=TRGIOR,bit4=1,bit5=1");
            // 
            // contentItem24
            // 
            this.contentItem24.Attach = "lowlevel";
            this.contentItem24.AttachData = null;
            this.contentItem24.OnwerContentCombox = this.cmbInitOutputLevelB;
            this.contentItem24.RegisterBitsString = "Name=TRGIOR,bit4=1,bit5=0";
            resources.ApplyResources(this.contentItem24, "contentItem24");
            // 
            // contentItem25
            // 
            this.contentItem25.Attach = "highlevel";
            this.contentItem25.AttachData = null;
            this.contentItem25.OnwerContentCombox = this.cmbInitOutputLevelB;
            this.contentItem25.RegisterBitsString = "Name=TRGIOR,bit4=0,bit5=1";
            resources.ApplyResources(this.contentItem25, "contentItem25");
            // 
            // contentItem26
            // 
            this.contentItem26.Attach = "toggle";
            this.contentItem26.AttachData = null;
            this.contentItem26.OnwerContentCombox = this.cmbInitOutputLevelB;
            this.contentItem26.RegisterBitsString = "Name=TRGIOR,bit4=1,bit5=1";
            resources.ApplyResources(this.contentItem26, "contentItem26");
            // 
            // cmbInitOutputLevelA
            // 
            this.cmbInitOutputLevelA.ContainerMacro = this;
            this.cmbInitOutputLevelA.DrawMode = DrawMode.OwnerDrawFixed;
            this.cmbInitOutputLevelA.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbInitOutputLevelA.ErrorDisplayControl = null;
            this.cmbInitOutputLevelA.Items.AddRange(new object[] { this.contentItem22, this.contentItem23, this.contentItem27 });
            this.cmbInitOutputLevelA.LastItem = null;
            resources.ApplyResources(this.cmbInitOutputLevelA, "cmbInitOutputLevelA");
            this.cmbInitOutputLevelA.Name = "cmbInitOutputLevelA";
            this.cmbInitOutputLevelA.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbInitOutputLevelA, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbInitOutputLevelA, "Name=TRGIOR,bit0=1,bit1=0 | Name=TRGIOR,bit0=0,bit1=1 | Name=TRGIOR,bit0=1,bit1=1");
            // 
            // contentItem22
            // 
            this.contentItem22.Attach = "lowlevel";
            this.contentItem22.AttachData = null;
            this.contentItem22.OnwerContentCombox = this.cmbInitOutputLevelA;
            this.contentItem22.RegisterBitsString = "Name=TRGIOR,bit0=1,bit1=0";
            resources.ApplyResources(this.contentItem22, "contentItem22");
            // 
            // contentItem23
            // 
            this.contentItem23.Attach = "highlevel";
            this.contentItem23.AttachData = null;
            this.contentItem23.OnwerContentCombox = this.cmbInitOutputLevelA;
            this.contentItem23.RegisterBitsString = "Name=TRGIOR,bit0=0,bit1=1";
            resources.ApplyResources(this.contentItem23, "contentItem23");
            // 
            // contentItem27
            // 
            this.contentItem27.Attach = "toggle";
            this.contentItem27.AttachData = null;
            this.contentItem27.OnwerContentCombox = this.cmbInitOutputLevelA;
            this.contentItem27.RegisterBitsString = "Name=TRGIOR,bit0=1,bit1=1";
            resources.ApplyResources(this.contentItem27, "contentItem27");
            // 
            // chkOutputB
            // 
            resources.ApplyResources(this.chkOutputB, "chkOutputB");
            this.chkOutputB.Checked = true;
            this.chkOutputB.CheckState = CheckState.Checked;
            this.chkOutputB.Name = "chkOutputB";
            this.CGResource.SetPin(this.chkOutputB, "TBIO1");
            this.CGResource.SetRegisterBitsString(this.chkOutputB, "Name=TRGIOR,bit6=0");
            this.CGResource.SetSettingName(this.chkOutputB, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.chkOutputB, "");
            this.chkOutputB.UseVisualStyleBackColor = true;
            this.chkOutputB.CheckedChanged += new System.EventHandler(this.chkOutputmn_CheckedandEnabledChanged);
            this.chkOutputB.EnabledChanged += new System.EventHandler(this.chkOutputmn_CheckedandEnabledChanged);
            // 
            // chkOutputA
            // 
            resources.ApplyResources(this.chkOutputA, "chkOutputA");
            this.chkOutputA.Checked = true;
            this.chkOutputA.CheckState = CheckState.Checked;
            this.chkOutputA.Name = "chkOutputA";
            this.CGResource.SetPin(this.chkOutputA, "TBIO0");
            this.CGResource.SetRegisterBitsString(this.chkOutputA, "Name=TRGIOR,bit2=0");
            this.CGResource.SetSettingName(this.chkOutputA, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.chkOutputA, "");
            this.chkOutputA.UseVisualStyleBackColor = true;
            this.chkOutputA.CheckedChanged += new System.EventHandler(this.chkOutputmn_CheckedandEnabledChanged);
            this.chkOutputA.EnabledChanged += new System.EventHandler(this.chkOutputmn_CheckedandEnabledChanged);
            // 
            // grpCompareValue
            // 
            this.grpCompareValue.BorderStyle = (GroupBoxBorderStyle)1;
            this.grpCompareValue.Controls.Add(this.cmbTRGGRBUnit);
            this.grpCompareValue.Controls.Add(this.cmbTRGGRAUnit);
            this.grpCompareValue.Controls.Add(this.lblTRGIORBActualValue);
            this.grpCompareValue.Controls.Add(this.txtTRGGRBCount);
            this.grpCompareValue.Controls.Add(this.lblTRGIORAActualValue);
            this.grpCompareValue.Controls.Add(this.txtTRGGRACount);
            this.grpCompareValue.Controls.Add(this.chkTRGGRBCount);
            this.grpCompareValue.Controls.Add(this.chkTRGGRACount);
            resources.ApplyResources(this.grpCompareValue, "grpCompareValue");
            this.grpCompareValue.Name = "grpCompareValue";
            this.CGResource.SetRegisterBitsString(this.grpCompareValue, "");
            this.CGResource.SetSettingName(this.grpCompareValue, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.grpCompareValue, "");
            // 
            // grpExtClk
            // 
            this.grpExtClk.BorderStyle = (GroupBoxBorderStyle)1;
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
            // grpClkSelect
            // 
            this.grpClkSelect.BorderStyle = (GroupBoxBorderStyle)1;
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
            this.cmbClockPin.DrawMode = DrawMode.OwnerDrawFixed;
            this.cmbClockPin.DropDownStyle = ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbClockPin, "cmbClockPin");
            this.cmbClockPin.ErrorDisplayControl = null;
            this.cmbClockPin.Items.AddRange(new object[] { this.contentItem1, this.contentItem2 });
            this.cmbClockPin.LastItem = null;
            this.cmbClockPin.Name = "cmbClockPin";
            this.cmbClockPin.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbClockPin, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbClockPin, "Name=TRGCR,bit0=1,bit1=0,bit2=1 | Name=TRGCR,bit0=1,bit1=1,bit2=1");
            // 
            // contentItem1
            // 
            this.contentItem1.Attach = "TBCLK0";
            this.contentItem1.AttachData = null;
            this.contentItem1.OnwerContentCombox = this.cmbClockPin;
            this.contentItem1.Pin = "TBCLK0";
            this.contentItem1.RegisterBitsString = "Name=TRGCR,bit0=1,bit1=0,bit2=1";
            resources.ApplyResources(this.contentItem1, "contentItem1");
            // 
            // contentItem2
            // 
            this.contentItem2.Attach = "TBCLK1";
            this.contentItem2.AttachData = null;
            this.contentItem2.OnwerContentCombox = this.cmbClockPin;
            this.contentItem2.Pin = "TBCLK1";
            this.contentItem2.RegisterBitsString = "Name=TRGCR,bit0=1,bit1=1,bit2=1";
            resources.ApplyResources(this.contentItem2, "contentItem2");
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
            // TmrgOutput
            // 
            this.Controls.Add(this.tableLayoutPanel2);
            this.Name = "TmrgOutput";
            resources.ApplyResources(this, "$this");
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FreeRunningTimerComponent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTRGGRBUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTRGGRAUnit)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.grpInterClk)).EndInit();
            this.grpInterClk.ResumeLayout(false);
            this.grpInterClk.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpOutput)).EndInit();
            this.grpOutput.ResumeLayout(false);
            this.grpOutput.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbInitOutputLevelB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbInitOutputLevelA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpCompareValue)).EndInit();
            this.grpCompareValue.ResumeLayout(false);
            this.grpCompareValue.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpExtClk)).EndInit();
            this.grpExtClk.ResumeLayout(false);
            this.grpExtClk.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpClkSelect)).EndInit();
            this.grpClkSelect.ResumeLayout(false);
            this.grpClkSelect.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbClockPin)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
