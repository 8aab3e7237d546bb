using System.Windows.Forms;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents;
namespace CaltaTor.TorroVio.CodeGenerator.Devices.DeviceRL78G1F
{
    /// <summary>
    /// PWM6 Output、ContainerMacroプロパティ設定
    /// </summary>
    public partial class PWM6Output : FunctionBase
    {
        /// <summary>
        /// Initializes the component.
        /// </summary>
        // タイマ部品を初期化する。
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            TimerElementUIProvider timerActualValueUIProvider1 = new TimerElementUIProvider();
            TimerElementUIProvider timerActualValueUIProvider3 = new TimerElementUIProvider();
            TimerElementUIProvider timerActualValueUIProvider4 = new TimerElementUIProvider();
            TimerElementUIProvider timerActualValueUIProvider5 = new TimerElementUIProvider();
            TimerElementUIProvider timerActualValueUIProvider6 = new TimerElementUIProvider();
            TimerElementUIProvider timerActualValueUIProvider7 = new TimerElementUIProvider();
            TimerElementUIProvider timerActualValueUIProvider8 = new TimerElementUIProvider();
            ClockUIProvider sourceClockOption1 = new ClockUIProvider();
            ClockUIProvider sourceClockOption2 = new ClockUIProvider();
            ClockUIProvider sourceClockOption3 = new ClockUIProvider();
            ClockUIProvider sourceClockOption4 = new ClockUIProvider();
            ClockUIProvider sourceClockOption5 = new ClockUIProvider();
            ClockUIProvider sourceClockOption6 = new ClockUIProvider();
            ClockUIProvider sourceClockOption7 = new ClockUIProvider();
            ClockUIProvider sourceClockOption8 = new ClockUIProvider();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PWM6Output));
            this.lblPeriodActualValue = new System.Windows.Forms.Label();
            this.NormalTimerComponent = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents.NormalTimerComponent(this.components);
            this.lblDutyB0ActualValue = new System.Windows.Forms.Label();
            this.chkTRDGRB0 = new System.Windows.Forms.CheckBox();
            this.txtDutyB0 = new System.Windows.Forms.TextBox();
            this.lblDutyB0Unit = new System.Windows.Forms.Label();
            this.lblDutyC0ActualValue = new System.Windows.Forms.Label();
            this.chkTRDGRC0 = new System.Windows.Forms.CheckBox();
            this.txtDutyC0 = new System.Windows.Forms.TextBox();
            this.lblDutyC0Unit = new System.Windows.Forms.Label();
            this.lblDutyD0ActualValue = new System.Windows.Forms.Label();
            this.chkTRDGRD0 = new System.Windows.Forms.CheckBox();
            this.txtDutyD0 = new System.Windows.Forms.TextBox();
            this.lblDutyD0Unit = new System.Windows.Forms.Label();
            this.lblDutyB1ActualValue = new System.Windows.Forms.Label();
            this.chkTRDGRB1 = new System.Windows.Forms.CheckBox();
            this.txtDutyB1 = new System.Windows.Forms.TextBox();
            this.lblDutyB1Unit = new System.Windows.Forms.Label();
            this.lblDutyC1ActualValue = new System.Windows.Forms.Label();
            this.chkTRDGRC1 = new System.Windows.Forms.CheckBox();
            this.txtDutyC1 = new System.Windows.Forms.TextBox();
            this.lblDutyC1Unit = new System.Windows.Forms.Label();
            this.lblDutyD1ActualValue = new System.Windows.Forms.Label();
            this.chkTRDGRD1 = new System.Windows.Forms.CheckBox();
            this.txtDutyD1 = new System.Windows.Forms.TextBox();
            this.lblDutyD1Unit = new System.Windows.Forms.Label();
            this.rdoExtClock = new System.Windows.Forms.RadioButton();
            this.rdoAuto = new System.Windows.Forms.RadioButton();
            this.rdof1 = new System.Windows.Forms.RadioButton();
            this.rdof2 = new System.Windows.Forms.RadioButton();
            this.rdof4 = new System.Windows.Forms.RadioButton();
            this.rdof8 = new System.Windows.Forms.RadioButton();
            this.rdof32 = new System.Windows.Forms.RadioButton();
            this.rdofHOCO = new System.Windows.Forms.RadioButton();
            this.txtPeriod = new System.Windows.Forms.TextBox();
            this.cmbPeriodUnit = new ContentCombox(this.components);
            this.contentItem11 = new ContentItem();
            this.contentItem12 = new ContentItem();
            this.contentItem13 = new ContentItem();
            this.contentItem14 = new ContentItem();
            this.rdoInternalClock = new System.Windows.Forms.RadioButton();
            this.lblDutyB0 = new System.Windows.Forms.Label();
            this.lblDutyC0 = new System.Windows.Forms.Label();
            this.lblDutyD0 = new System.Windows.Forms.Label();
            this.lblDutyB1 = new System.Windows.Forms.Label();
            this.lblDutyC1 = new System.Windows.Forms.Label();
            this.lblDutyD1 = new System.Windows.Forms.Label();
            this.tlpPwm6 = new System.Windows.Forms.TableLayoutPanel();
            this.grpInterrupt = new Infragistics.Win.Misc.UltraGroupBox();
            this.cmbINT1Priority = new ContentCombox(this.components);
            this.contentItem67 = new ContentItem();
            this.contentItem68 = new ContentItem();
            this.contentItem69 = new ContentItem();
            this.contentItem70 = new ContentItem();
            this.cmbINT0Priority = new ContentCombox(this.components);
            this.contentItem63 = new ContentItem();
            this.contentItem64 = new ContentItem();
            this.contentItem65 = new ContentItem();
            this.contentItem66 = new ContentItem();
            this.lblPriority1 = new System.Windows.Forms.Label();
            this.chkINTOverFlow1 = new System.Windows.Forms.CheckBox();
            this.chkINTTRDGRA1 = new System.Windows.Forms.CheckBox();
            this.chkINTTRDGRD1 = new System.Windows.Forms.CheckBox();
            this.chkINTTRDGRC1 = new System.Windows.Forms.CheckBox();
            this.chkINTTRDGRB1 = new System.Windows.Forms.CheckBox();
            this.chkINTOverFlow0 = new System.Windows.Forms.CheckBox();
            this.lblPriority0 = new System.Windows.Forms.Label();
            this.chkINTTRDGRD0 = new System.Windows.Forms.CheckBox();
            this.chkINTTRDGRC0 = new System.Windows.Forms.CheckBox();
            this.chkINTTRDGRB0 = new System.Windows.Forms.CheckBox();
            this.chkINTTRDGRA0 = new System.Windows.Forms.CheckBox();
            this.grpOutput = new Infragistics.Win.Misc.UltraGroupBox();
            this.lblOutputLevelD1 = new System.Windows.Forms.Label();
            this.lblOutputLevelC1 = new System.Windows.Forms.Label();
            this.lblOutputLevelB1 = new System.Windows.Forms.Label();
            this.lblInitOutputD1 = new System.Windows.Forms.Label();
            this.lblInitOutputC1 = new System.Windows.Forms.Label();
            this.lblInitOutputB1 = new System.Windows.Forms.Label();
            this.lblOutputD1 = new System.Windows.Forms.Label();
            this.lblOutputC1 = new System.Windows.Forms.Label();
            this.lblOutputB1 = new System.Windows.Forms.Label();
            this.cmbInitOutputLevelD1 = new ContentCombox(this.components);
            this.contentItem20 = new ContentItem();
            this.contentItem26 = new ContentItem();
            this.cmbOutputLevelD1 = new ContentCombox(this.components);
            this.contentItem32 = new ContentItem();
            this.contentItem38 = new ContentItem();
            this.cmbInitOutputLevelC1 = new ContentCombox(this.components);
            this.contentItem19 = new ContentItem();
            this.contentItem25 = new ContentItem();
            this.cmbOutputLevelC1 = new ContentCombox(this.components);
            this.contentItem31 = new ContentItem();
            this.contentItem37 = new ContentItem();
            this.cmbInitOutputLevelB1 = new ContentCombox(this.components);
            this.contentItem18 = new ContentItem();
            this.contentItem24 = new ContentItem();
            this.cmbOutputLevelB1 = new ContentCombox(this.components);
            this.contentItem30 = new ContentItem();
            this.contentItem36 = new ContentItem();
            this.lblOutputLevelD0 = new System.Windows.Forms.Label();
            this.lblOutputLevelC0 = new System.Windows.Forms.Label();
            this.lblOutputLevelB0 = new System.Windows.Forms.Label();
            this.lblInitOutputD0 = new System.Windows.Forms.Label();
            this.lblInitOutputC0 = new System.Windows.Forms.Label();
            this.lblInitOutputB0 = new System.Windows.Forms.Label();
            this.lblOutputD0 = new System.Windows.Forms.Label();
            this.lblOutputC0 = new System.Windows.Forms.Label();
            this.lblOutputB0 = new System.Windows.Forms.Label();
            this.cmbInitOutputLevelD0 = new ContentCombox(this.components);
            this.contentItem17 = new ContentItem();
            this.contentItem23 = new ContentItem();
            this.cmbOutputLevelD0 = new ContentCombox(this.components);
            this.contentItem29 = new ContentItem();
            this.contentItem35 = new ContentItem();
            this.cmbInitOutputLevelC0 = new ContentCombox(this.components);
            this.contentItem16 = new ContentItem();
            this.contentItem22 = new ContentItem();
            this.cmbOutputLevelC0 = new ContentCombox(this.components);
            this.contentItem28 = new ContentItem();
            this.contentItem34 = new ContentItem();
            this.cmbInitOutputLevelB0 = new ContentCombox(this.components);
            this.contentItem15 = new ContentItem();
            this.contentItem21 = new ContentItem();
            this.cmbOutputLevelB0 = new ContentCombox(this.components);
            this.contentItem27 = new ContentItem();
            this.contentItem33 = new ContentItem();
            this.grpCountSource = new Infragistics.Win.Misc.UltraGroupBox();
            this.grpCountOperation = new Infragistics.Win.Misc.UltraGroupBox();
            this.cmbConOper = new ContentCombox(this.components);
            this.contentItem1 = new ContentItem();
            this.contentItem2 = new ContentItem();
            this.lblCounterOperation = new System.Windows.Forms.Label();
            this.grpExtClkEdge = new Infragistics.Win.Misc.UltraGroupBox();
            this.rdoBoth = new System.Windows.Forms.RadioButton();
            this.rdoFalling = new System.Windows.Forms.RadioButton();
            this.rdoRising = new System.Windows.Forms.RadioButton();
            this.grpInternalClock = new Infragistics.Win.Misc.UltraGroupBox();
            this.lblFihsource = new System.Windows.Forms.Label();
            this.grpPWMOutput = new Infragistics.Win.Misc.UltraGroupBox();
            this.lblPeriod = new System.Windows.Forms.Label();
            this.grpPulseCutoff = new Infragistics.Win.Misc.UltraGroupBox();
            this.cmbTRDIOC1Cutoff = new ContentCombox(this.components);
            this.contentItem43 = new ContentItem();
            this.contentItem49 = new ContentItem();
            this.contentItem55 = new ContentItem();
            this.contentItem61 = new ContentItem();
            this.cmbTRDIOD1Cutoff = new ContentCombox(this.components);
            this.contentItem44 = new ContentItem();
            this.contentItem50 = new ContentItem();
            this.contentItem56 = new ContentItem();
            this.contentItem62 = new ContentItem();
            this.lblTRDIOD1Cutoff = new System.Windows.Forms.Label();
            this.lblTRDIOC1Cutoff = new System.Windows.Forms.Label();
            this.cmbTRDIOB1Cutoff = new ContentCombox(this.components);
            this.contentItem42 = new ContentItem();
            this.contentItem48 = new ContentItem();
            this.contentItem54 = new ContentItem();
            this.contentItem60 = new ContentItem();
            this.lblTRDIOB1Cutoff = new System.Windows.Forms.Label();
            this.lblIntp0Cutoff = new System.Windows.Forms.Label();
            this.lblLinkElc = new System.Windows.Forms.Label();
            this.cmbTRDIOC0Cutoff = new ContentCombox(this.components);
            this.contentItem40 = new ContentItem();
            this.contentItem46 = new ContentItem();
            this.contentItem52 = new ContentItem();
            this.contentItem58 = new ContentItem();
            this.cmbTRDIOD0Cutoff = new ContentCombox(this.components);
            this.contentItem41 = new ContentItem();
            this.contentItem47 = new ContentItem();
            this.contentItem53 = new ContentItem();
            this.contentItem59 = new ContentItem();
            this.lblTRDIOD0Cutoff = new System.Windows.Forms.Label();
            this.lblTRDIOC0Cutoff = new System.Windows.Forms.Label();
            this.cmbTRDIOB0Cutoff = new ContentCombox(this.components);
            this.contentItem39 = new ContentItem();
            this.contentItem45 = new ContentItem();
            this.contentItem51 = new ContentItem();
            this.contentItem57 = new ContentItem();
            this.lblTRDIOB0Cutoff = new System.Windows.Forms.Label();
            this.chkINTP0Link = new System.Windows.Forms.CheckBox();
            this.chkElcLink = new System.Windows.Forms.CheckBox();
            this.grpREGFunction = new Infragistics.Win.Misc.UltraGroupBox();
            this.cmbTRDGRD1RegFunc = new ContentCombox(this.components);
            this.contentItem6 = new ContentItem();
            this.contentItem10 = new ContentItem();
            this.cmbTRDGRC1RegFunc = new ContentCombox(this.components);
            this.contentItem5 = new ContentItem();
            this.contentItem9 = new ContentItem();
            this.lblTRDGRD1RegFunc = new System.Windows.Forms.Label();
            this.lblTRDGRC1RegFunc = new System.Windows.Forms.Label();
            this.cmbTRDGRD0RegFunc = new ContentCombox(this.components);
            this.contentItem4 = new ContentItem();
            this.contentItem8 = new ContentItem();
            this.cmbTRDGRC0RegFunc = new ContentCombox(this.components);
            this.contentItem3 = new ContentItem();
            this.contentItem7 = new ContentItem();
            this.lblTRDGRD0RegFunc = new System.Windows.Forms.Label();
            this.lblTRDGRC0RegFunc = new System.Windows.Forms.Label();
            this.grpPWMOP = new Infragistics.Win.Misc.UltraGroupBox();
            this.lblElc = new System.Windows.Forms.Label();
            this.lblCOMP0 = new System.Windows.Forms.Label();
            this.lblIntp0 = new System.Windows.Forms.Label();
            this.cmbTRDIOD1 = new ContentCombox(this.components);
            this.contentItem97 = new ContentItem();
            this.contentItem98 = new ContentItem();
            this.contentItem99 = new ContentItem();
            this.contentItem100 = new ContentItem();
            this.lblTRDIOD1 = new System.Windows.Forms.Label();
            this.cmbTRDIOC1 = new ContentCombox(this.components);
            this.contentItem93 = new ContentItem();
            this.contentItem94 = new ContentItem();
            this.contentItem95 = new ContentItem();
            this.contentItem96 = new ContentItem();
            this.lblTRDIOC1 = new System.Windows.Forms.Label();
            this.cmbTRDIOB1 = new ContentCombox(this.components);
            this.contentItem89 = new ContentItem();
            this.contentItem90 = new ContentItem();
            this.contentItem91 = new ContentItem();
            this.contentItem92 = new ContentItem();
            this.lblTRDIOB1 = new System.Windows.Forms.Label();
            this.cmbTRDIOD0 = new ContentCombox(this.components);
            this.contentItem85 = new ContentItem();
            this.contentItem86 = new ContentItem();
            this.contentItem87 = new ContentItem();
            this.contentItem88 = new ContentItem();
            this.lblTRDIOD0 = new System.Windows.Forms.Label();
            this.cmbTRDIOC0 = new ContentCombox(this.components);
            this.contentItem81 = new ContentItem();
            this.contentItem82 = new ContentItem();
            this.contentItem83 = new ContentItem();
            this.contentItem84 = new ContentItem();
            this.lblTRDIOC0 = new System.Windows.Forms.Label();
            this.cmbTRDIOB0 = new ContentCombox(this.components);
            this.contentItem77 = new ContentItem();
            this.contentItem78 = new ContentItem();
            this.contentItem79 = new ContentItem();
            this.contentItem80 = new ContentItem();
            this.chkhazard = new System.Windows.Forms.CheckBox();
            this.lblTRDIOB0 = new System.Windows.Forms.Label();
            this.cmbSoftwareReleaseTiming = new ContentCombox(this.components);
            this.contentItem75 = new ContentItem();
            this.contentItem76 = new ContentItem();
            this.lblSoftwareReleaseTiming = new System.Windows.Forms.Label();
            this.cmbReleaseMode = new ContentCombox(this.components);
            this.contentItem73 = new ContentItem();
            this.contentItem74 = new ContentItem();
            this.lblReleaseMode = new System.Windows.Forms.Label();
            this.cmbedge = new ContentCombox(this.components);
            this.contentItem71 = new ContentItem();
            this.contentItem72 = new ContentItem();
            this.lbledge = new System.Windows.Forms.Label();
            this.rdoNOcutoff = new System.Windows.Forms.RadioButton();
            this.rdoELC = new System.Windows.Forms.RadioButton();
            this.rdoINTP0 = new System.Windows.Forms.RadioButton();
            this.rdoCOMP0 = new System.Windows.Forms.RadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NormalTimerComponent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPeriodUnit)).BeginInit();
            this.tlpPwm6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpInterrupt)).BeginInit();
            this.grpInterrupt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbINT1Priority)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbINT0Priority)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpOutput)).BeginInit();
            this.grpOutput.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbInitOutputLevelD1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOutputLevelD1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbInitOutputLevelC1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOutputLevelC1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbInitOutputLevelB1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOutputLevelB1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbInitOutputLevelD0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOutputLevelD0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbInitOutputLevelC0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOutputLevelC0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbInitOutputLevelB0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOutputLevelB0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpCountSource)).BeginInit();
            this.grpCountSource.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpCountOperation)).BeginInit();
            this.grpCountOperation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbConOper)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpExtClkEdge)).BeginInit();
            this.grpExtClkEdge.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpInternalClock)).BeginInit();
            this.grpInternalClock.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpPWMOutput)).BeginInit();
            this.grpPWMOutput.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpPulseCutoff)).BeginInit();
            this.grpPulseCutoff.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTRDIOC1Cutoff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTRDIOD1Cutoff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTRDIOB1Cutoff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTRDIOC0Cutoff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTRDIOD0Cutoff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTRDIOB0Cutoff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpREGFunction)).BeginInit();
            this.grpREGFunction.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTRDGRD1RegFunc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTRDGRC1RegFunc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTRDGRD0RegFunc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTRDGRC0RegFunc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPWMOP)).BeginInit();
            this.grpPWMOP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTRDIOD1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTRDIOC1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTRDIOB1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTRDIOD0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTRDIOC0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTRDIOB0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSoftwareReleaseTiming)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbReleaseMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbedge)).BeginInit();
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
            // NormalTimerComponent
            // 
            timerActualValueUIProvider1.ActualValueLable = this.lblPeriodActualValue;
            timerActualValueUIProvider1.Component = this.NormalTimerComponent;
            timerActualValueUIProvider1.InputTextBox = this.txtPeriod;
            resources.ApplyResources(timerActualValueUIProvider1, "timerElementUIProvider1");
            timerActualValueUIProvider1.MaxRegisterValue = ((long)(65535));
            timerActualValueUIProvider1.MinRegisterValue = ((long)(0));
            timerActualValueUIProvider1.UnitCombox = this.cmbPeriodUnit;
            timerActualValueUIProvider3.ActualValueLable = this.lblDutyB0ActualValue;
            timerActualValueUIProvider3.Component = this.NormalTimerComponent;
            timerActualValueUIProvider3.EnableCheckBox = this.chkTRDGRB0;
            timerActualValueUIProvider3.InputTextBox = this.txtDutyB0;
            timerActualValueUIProvider3.MaxRegisterValue = ((long)(65535));
            timerActualValueUIProvider3.MinRegisterValue = ((long)(0));
            timerActualValueUIProvider3.UIType = CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents.TimerElementUIType.DutyAtKHz;
            timerActualValueUIProvider3.UIUnitType = CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents.UnitUIType.Count;
            timerActualValueUIProvider3.UnitLabel = this.lblDutyB0Unit;
            timerActualValueUIProvider4.ActualValueLable = this.lblDutyC0ActualValue;
            timerActualValueUIProvider4.Component = this.NormalTimerComponent;
            timerActualValueUIProvider4.EnableCheckBox = this.chkTRDGRC0;
            timerActualValueUIProvider4.InputTextBox = this.txtDutyC0;
            timerActualValueUIProvider4.MaxRegisterValue = ((long)(65535));
            timerActualValueUIProvider4.MinRegisterValue = ((long)(0));
            timerActualValueUIProvider4.UIType = CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents.TimerElementUIType.DutyAtKHz;
            timerActualValueUIProvider4.UIUnitType = CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents.UnitUIType.Count;
            timerActualValueUIProvider4.UnitLabel = this.lblDutyC0Unit;
            timerActualValueUIProvider5.ActualValueLable = this.lblDutyD0ActualValue;
            timerActualValueUIProvider5.Component = this.NormalTimerComponent;
            timerActualValueUIProvider5.EnableCheckBox = this.chkTRDGRD0;
            timerActualValueUIProvider5.InputTextBox = this.txtDutyD0;
            timerActualValueUIProvider5.MaxRegisterValue = ((long)(65535));
            timerActualValueUIProvider5.MinRegisterValue = ((long)(0));
            timerActualValueUIProvider5.UIType = CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents.TimerElementUIType.DutyAtKHz;
            timerActualValueUIProvider5.UIUnitType = CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents.UnitUIType.Count;
            timerActualValueUIProvider5.UnitLabel = this.lblDutyD0Unit;
            timerActualValueUIProvider6.ActualValueLable = this.lblDutyB1ActualValue;
            timerActualValueUIProvider6.Component = this.NormalTimerComponent;
            timerActualValueUIProvider6.EnableCheckBox = this.chkTRDGRB1;
            timerActualValueUIProvider6.InputTextBox = this.txtDutyB1;
            timerActualValueUIProvider6.MaxRegisterValue = ((long)(65535));
            timerActualValueUIProvider6.MinRegisterValue = ((long)(0));
            timerActualValueUIProvider6.UIType = CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents.TimerElementUIType.DutyAtKHz;
            timerActualValueUIProvider6.UIUnitType = CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents.UnitUIType.Count;
            timerActualValueUIProvider6.UnitLabel = this.lblDutyB1Unit;
            timerActualValueUIProvider7.ActualValueLable = this.lblDutyC1ActualValue;
            timerActualValueUIProvider7.Component = this.NormalTimerComponent;
            timerActualValueUIProvider7.EnableCheckBox = this.chkTRDGRC1;
            timerActualValueUIProvider7.InputTextBox = this.txtDutyC1;
            timerActualValueUIProvider7.MaxRegisterValue = ((long)(65535));
            timerActualValueUIProvider7.MinRegisterValue = ((long)(0));
            timerActualValueUIProvider7.UIType = CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents.TimerElementUIType.DutyAtKHz;
            timerActualValueUIProvider7.UIUnitType = CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents.UnitUIType.Count;
            timerActualValueUIProvider7.UnitLabel = this.lblDutyC1Unit;
            timerActualValueUIProvider8.ActualValueLable = this.lblDutyD1ActualValue;
            timerActualValueUIProvider8.Component = this.NormalTimerComponent;
            timerActualValueUIProvider8.EnableCheckBox = this.chkTRDGRD1;
            timerActualValueUIProvider8.InputTextBox = this.txtDutyD1;
            timerActualValueUIProvider8.MaxRegisterValue = ((long)(65535));
            timerActualValueUIProvider8.MinRegisterValue = ((long)(0));
            timerActualValueUIProvider8.UIType = CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents.TimerElementUIType.DutyAtKHz;
            timerActualValueUIProvider8.UIUnitType = CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents.UnitUIType.Count;
            timerActualValueUIProvider8.UnitLabel = this.lblDutyD1Unit;
            this.NormalTimerComponent.AllTimerElementUIProviders.Add(timerActualValueUIProvider1);
            this.NormalTimerComponent.AllTimerElementUIProviders.Add(timerActualValueUIProvider3);
            this.NormalTimerComponent.AllTimerElementUIProviders.Add(timerActualValueUIProvider4);
            this.NormalTimerComponent.AllTimerElementUIProviders.Add(timerActualValueUIProvider5);
            this.NormalTimerComponent.AllTimerElementUIProviders.Add(timerActualValueUIProvider6);
            this.NormalTimerComponent.AllTimerElementUIProviders.Add(timerActualValueUIProvider7);
            this.NormalTimerComponent.AllTimerElementUIProviders.Add(timerActualValueUIProvider8);
            sourceClockOption1.ClockGlobalKey = "";
            sourceClockOption1.ClockType = CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents.ClockType.ExternalClock;
            sourceClockOption1.Component = this.NormalTimerComponent;
            sourceClockOption1.RadioButton = this.rdoExtClock;
            sourceClockOption2.ClockType = CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents.ClockType.Auto;
            sourceClockOption2.Component = this.NormalTimerComponent;
            sourceClockOption2.RadioButton = this.rdoAuto;
            sourceClockOption3.Component = this.NormalTimerComponent;
            sourceClockOption3.RadioButton = this.rdof1;
            sourceClockOption4.ClockDivider = 2;
            sourceClockOption4.Component = this.NormalTimerComponent;
            sourceClockOption4.RadioButton = this.rdof2;
            sourceClockOption5.ClockDivider = 4;
            sourceClockOption5.Component = this.NormalTimerComponent;
            sourceClockOption5.RadioButton = this.rdof4;
            sourceClockOption6.ClockDivider = 8;
            sourceClockOption6.Component = this.NormalTimerComponent;
            sourceClockOption6.RadioButton = this.rdof8;
            sourceClockOption7.ClockDivider = 32;
            sourceClockOption7.Component = this.NormalTimerComponent;
            sourceClockOption7.RadioButton = this.rdof32;
            sourceClockOption8.ClockGlobalKey = "fHOCO";
            sourceClockOption8.Component = this.NormalTimerComponent;
            sourceClockOption8.RadioButton = this.rdofHOCO;
            this.NormalTimerComponent.ClockProviderUIs.Add(sourceClockOption1);
            this.NormalTimerComponent.ClockProviderUIs.Add(sourceClockOption2);
            this.NormalTimerComponent.ClockProviderUIs.Add(sourceClockOption3);
            this.NormalTimerComponent.ClockProviderUIs.Add(sourceClockOption4);
            this.NormalTimerComponent.ClockProviderUIs.Add(sourceClockOption5);
            this.NormalTimerComponent.ClockProviderUIs.Add(sourceClockOption6);
            this.NormalTimerComponent.ClockProviderUIs.Add(sourceClockOption7);
            this.NormalTimerComponent.ClockProviderUIs.Add(sourceClockOption8);
            this.NormalTimerComponent.ContainerMacro = this;
            // 
            // lblDutyB0ActualValue
            // 
            resources.ApplyResources(this.lblDutyB0ActualValue, "lblDutyB0ActualValue");
            this.lblDutyB0ActualValue.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblDutyB0ActualValue.Name = "lblDutyB0ActualValue";
            this.CGResource.SetRegisterBitsString(this.lblDutyB0ActualValue, "");
            this.CGResource.SetSettingName(this.lblDutyB0ActualValue, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblDutyB0ActualValue, "");
            // 
            // chkTRDGRB0
            // 
            resources.ApplyResources(this.chkTRDGRB0, "chkTRDGRB0");
            this.chkTRDGRB0.Checked = true;
            this.chkTRDGRB0.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkTRDGRB0.Name = "chkTRDGRB0";
            this.CGResource.SetPin(this.chkTRDGRB0, "TMIOB0");
            this.CGResource.SetRegisterBitsString(this.chkTRDGRB0, "");
            this.CGResource.SetSettingName(this.chkTRDGRB0, "");
            this.CGResource.SetTag(this.chkTRDGRB0, "TMRD_TRDIOB0_MODE=_01_TMM_TMIOB0_PWM_MODE");
            this.CGResource.SetUnCheckedRegisterBitsString(this.chkTRDGRB0, "");
            this.chkTRDGRB0.UseVisualStyleBackColor = true;
            this.chkTRDGRB0.CheckedChanged += new System.EventHandler(this.chkDuty_CheckedandEnabledChanged);
            this.chkTRDGRB0.EnabledChanged += new System.EventHandler(this.chkDuty_CheckedandEnabledChanged);
            // 
            // txtDutyB0
            // 
            this.TextBoxManager.SetErrorDisplayControl(this.txtDutyB0, null);
            resources.ApplyResources(this.txtDutyB0, "txtDutyB0");
            this.txtDutyB0.Name = "txtDutyB0";
            this.CGResource.SetRegisterBitsString(this.txtDutyB0, "");
            this.CGResource.SetSettingName(this.txtDutyB0, "");
            this.TextBoxManager.SetTextBoxType(this.txtDutyB0, CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TextBoxType.Half);
            this.CGResource.SetUnCheckedRegisterBitsString(this.txtDutyB0, "");
            // 
            // lblDutyB0Unit
            // 
            resources.ApplyResources(this.lblDutyB0Unit, "lblDutyB0Unit");
            this.lblDutyB0Unit.Name = "lblDutyB0Unit";
            this.CGResource.SetRegisterBitsString(this.lblDutyB0Unit, "");
            this.CGResource.SetSettingName(this.lblDutyB0Unit, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblDutyB0Unit, "");
            // 
            // lblDutyC0ActualValue
            // 
            resources.ApplyResources(this.lblDutyC0ActualValue, "lblDutyC0ActualValue");
            this.lblDutyC0ActualValue.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblDutyC0ActualValue.Name = "lblDutyC0ActualValue";
            this.CGResource.SetRegisterBitsString(this.lblDutyC0ActualValue, "");
            this.CGResource.SetSettingName(this.lblDutyC0ActualValue, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblDutyC0ActualValue, "");
            // 
            // chkTRDGRC0
            // 
            resources.ApplyResources(this.chkTRDGRC0, "chkTRDGRC0");
            this.chkTRDGRC0.Checked = true;
            this.chkTRDGRC0.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkTRDGRC0.Name = "chkTRDGRC0";
            this.CGResource.SetPin(this.chkTRDGRC0, "TMIOC0");
            this.CGResource.SetRegisterBitsString(this.chkTRDGRC0, "");
            this.CGResource.SetSettingName(this.chkTRDGRC0, "");
            this.CGResource.SetTag(this.chkTRDGRC0, "TMRD_TRDIOC0_MODE=_02_TMM_TMIOC0_PWM_MODE");
            this.CGResource.SetUnCheckedRegisterBitsString(this.chkTRDGRC0, "");
            this.chkTRDGRC0.UseVisualStyleBackColor = true;
            this.chkTRDGRC0.CheckedChanged += new System.EventHandler(this.chkDuty_CheckedandEnabledChanged);
            this.chkTRDGRC0.EnabledChanged += new System.EventHandler(this.chkDuty_CheckedandEnabledChanged);
            // 
            // txtDutyC0
            // 
            this.TextBoxManager.SetErrorDisplayControl(this.txtDutyC0, null);
            resources.ApplyResources(this.txtDutyC0, "txtDutyC0");
            this.txtDutyC0.Name = "txtDutyC0";
            this.CGResource.SetRegisterBitsString(this.txtDutyC0, "");
            this.CGResource.SetSettingName(this.txtDutyC0, "");
            this.TextBoxManager.SetTextBoxType(this.txtDutyC0, CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TextBoxType.Half);
            this.CGResource.SetUnCheckedRegisterBitsString(this.txtDutyC0, "");
            // 
            // lblDutyC0Unit
            // 
            resources.ApplyResources(this.lblDutyC0Unit, "lblDutyC0Unit");
            this.lblDutyC0Unit.Name = "lblDutyC0Unit";
            this.CGResource.SetRegisterBitsString(this.lblDutyC0Unit, "");
            this.CGResource.SetSettingName(this.lblDutyC0Unit, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblDutyC0Unit, "");
            // 
            // lblDutyD0ActualValue
            // 
            resources.ApplyResources(this.lblDutyD0ActualValue, "lblDutyD0ActualValue");
            this.lblDutyD0ActualValue.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblDutyD0ActualValue.Name = "lblDutyD0ActualValue";
            this.CGResource.SetRegisterBitsString(this.lblDutyD0ActualValue, "");
            this.CGResource.SetSettingName(this.lblDutyD0ActualValue, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblDutyD0ActualValue, "");
            // 
            // chkTRDGRD0
            // 
            resources.ApplyResources(this.chkTRDGRD0, "chkTRDGRD0");
            this.chkTRDGRD0.Checked = true;
            this.chkTRDGRD0.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkTRDGRD0.Name = "chkTRDGRD0";
            this.CGResource.SetPin(this.chkTRDGRD0, "TMIOD0");
            this.CGResource.SetRegisterBitsString(this.chkTRDGRD0, "");
            this.CGResource.SetSettingName(this.chkTRDGRD0, "");
            this.CGResource.SetTag(this.chkTRDGRD0, "TMRD_TRDIOD0_MODE=_04_TMM_TMIOD0_PWM_MODE");
            this.CGResource.SetUnCheckedRegisterBitsString(this.chkTRDGRD0, "");
            this.chkTRDGRD0.UseVisualStyleBackColor = true;
            this.chkTRDGRD0.CheckedChanged += new System.EventHandler(this.chkDuty_CheckedandEnabledChanged);
            this.chkTRDGRD0.EnabledChanged += new System.EventHandler(this.chkDuty_CheckedandEnabledChanged);
            // 
            // txtDutyD0
            // 
            this.TextBoxManager.SetErrorDisplayControl(this.txtDutyD0, null);
            resources.ApplyResources(this.txtDutyD0, "txtDutyD0");
            this.txtDutyD0.Name = "txtDutyD0";
            this.CGResource.SetRegisterBitsString(this.txtDutyD0, "");
            this.CGResource.SetSettingName(this.txtDutyD0, "");
            this.TextBoxManager.SetTextBoxType(this.txtDutyD0, CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TextBoxType.Half);
            this.CGResource.SetUnCheckedRegisterBitsString(this.txtDutyD0, "");
            // 
            // lblDutyD0Unit
            // 
            resources.ApplyResources(this.lblDutyD0Unit, "lblDutyD0Unit");
            this.lblDutyD0Unit.Name = "lblDutyD0Unit";
            this.CGResource.SetRegisterBitsString(this.lblDutyD0Unit, "");
            this.CGResource.SetSettingName(this.lblDutyD0Unit, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblDutyD0Unit, "");
            // 
            // lblDutyB1ActualValue
            // 
            resources.ApplyResources(this.lblDutyB1ActualValue, "lblDutyB1ActualValue");
            this.lblDutyB1ActualValue.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblDutyB1ActualValue.Name = "lblDutyB1ActualValue";
            this.CGResource.SetRegisterBitsString(this.lblDutyB1ActualValue, "");
            this.CGResource.SetSettingName(this.lblDutyB1ActualValue, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblDutyB1ActualValue, "");
            // 
            // chkTRDGRB1
            // 
            resources.ApplyResources(this.chkTRDGRB1, "chkTRDGRB1");
            this.chkTRDGRB1.Checked = true;
            this.chkTRDGRB1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkTRDGRB1.Name = "chkTRDGRB1";
            this.CGResource.SetPin(this.chkTRDGRB1, "TMIOB1");
            this.CGResource.SetRegisterBitsString(this.chkTRDGRB1, "");
            this.CGResource.SetSettingName(this.chkTRDGRB1, "");
            this.CGResource.SetTag(this.chkTRDGRB1, "TMRD_TRDIOB1_MODE=_10_TMM_TMIOB1_PWM_MODE");
            this.CGResource.SetUnCheckedRegisterBitsString(this.chkTRDGRB1, "");
            this.chkTRDGRB1.UseVisualStyleBackColor = true;
            this.chkTRDGRB1.CheckedChanged += new System.EventHandler(this.chkDuty_CheckedandEnabledChanged);
            this.chkTRDGRB1.EnabledChanged += new System.EventHandler(this.chkDuty_CheckedandEnabledChanged);
            // 
            // txtDutyB1
            // 
            this.TextBoxManager.SetErrorDisplayControl(this.txtDutyB1, null);
            resources.ApplyResources(this.txtDutyB1, "txtDutyB1");
            this.txtDutyB1.Name = "txtDutyB1";
            this.CGResource.SetRegisterBitsString(this.txtDutyB1, "");
            this.CGResource.SetSettingName(this.txtDutyB1, "");
            this.TextBoxManager.SetTextBoxType(this.txtDutyB1, CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TextBoxType.Half);
            this.CGResource.SetUnCheckedRegisterBitsString(this.txtDutyB1, "");
            // 
            // lblDutyB1Unit
            // 
            resources.ApplyResources(this.lblDutyB1Unit, "lblDutyB1Unit");
            this.lblDutyB1Unit.Name = "lblDutyB1Unit";
            this.CGResource.SetRegisterBitsString(this.lblDutyB1Unit, "");
            this.CGResource.SetSettingName(this.lblDutyB1Unit, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblDutyB1Unit, "");
            // 
            // lblDutyC1ActualValue
            // 
            resources.ApplyResources(this.lblDutyC1ActualValue, "lblDutyC1ActualValue");
            this.lblDutyC1ActualValue.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblDutyC1ActualValue.Name = "lblDutyC1ActualValue";
            this.CGResource.SetRegisterBitsString(this.lblDutyC1ActualValue, "");
            this.CGResource.SetSettingName(this.lblDutyC1ActualValue, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblDutyC1ActualValue, "");
            // 
            // chkTRDGRC1
            // 
            resources.ApplyResources(this.chkTRDGRC1, "chkTRDGRC1");
            this.chkTRDGRC1.Checked = true;
            this.chkTRDGRC1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkTRDGRC1.Name = "chkTRDGRC1";
            this.CGResource.SetPin(this.chkTRDGRC1, "TMIOC1");
            this.CGResource.SetRegisterBitsString(this.chkTRDGRC1, "");
            this.CGResource.SetSettingName(this.chkTRDGRC1, "");
            this.CGResource.SetTag(this.chkTRDGRC1, "TMRD_TRDIOC1_MODE=_20_TMM_TMIOC1_PWM_MODE");
            this.CGResource.SetUnCheckedRegisterBitsString(this.chkTRDGRC1, "");
            this.chkTRDGRC1.UseVisualStyleBackColor = true;
            this.chkTRDGRC1.CheckedChanged += new System.EventHandler(this.chkDuty_CheckedandEnabledChanged);
            this.chkTRDGRC1.EnabledChanged += new System.EventHandler(this.chkDuty_CheckedandEnabledChanged);
            // 
            // txtDutyC1
            // 
            this.TextBoxManager.SetErrorDisplayControl(this.txtDutyC1, null);
            resources.ApplyResources(this.txtDutyC1, "txtDutyC1");
            this.txtDutyC1.Name = "txtDutyC1";
            this.CGResource.SetRegisterBitsString(this.txtDutyC1, "");
            this.CGResource.SetSettingName(this.txtDutyC1, "");
            this.TextBoxManager.SetTextBoxType(this.txtDutyC1, CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TextBoxType.Half);
            this.CGResource.SetUnCheckedRegisterBitsString(this.txtDutyC1, "");
            // 
            // lblDutyC1Unit
            // 
            resources.ApplyResources(this.lblDutyC1Unit, "lblDutyC1Unit");
            this.lblDutyC1Unit.Name = "lblDutyC1Unit";
            this.CGResource.SetRegisterBitsString(this.lblDutyC1Unit, "");
            this.CGResource.SetSettingName(this.lblDutyC1Unit, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblDutyC1Unit, "");
            // 
            // lblDutyD1ActualValue
            // 
            resources.ApplyResources(this.lblDutyD1ActualValue, "lblDutyD1ActualValue");
            this.lblDutyD1ActualValue.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblDutyD1ActualValue.Name = "lblDutyD1ActualValue";
            this.CGResource.SetRegisterBitsString(this.lblDutyD1ActualValue, "");
            this.CGResource.SetSettingName(this.lblDutyD1ActualValue, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblDutyD1ActualValue, "");
            // 
            // chkTRDGRD1
            // 
            resources.ApplyResources(this.chkTRDGRD1, "chkTRDGRD1");
            this.chkTRDGRD1.Checked = true;
            this.chkTRDGRD1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkTRDGRD1.Name = "chkTRDGRD1";
            this.CGResource.SetPin(this.chkTRDGRD1, "TMIOD1");
            this.CGResource.SetRegisterBitsString(this.chkTRDGRD1, "");
            this.CGResource.SetSettingName(this.chkTRDGRD1, "");
            this.CGResource.SetTag(this.chkTRDGRD1, "TMRD_TRDIOD1_MODE=_40_TMM_TMIOD1_PWM_MODE");
            this.CGResource.SetUnCheckedRegisterBitsString(this.chkTRDGRD1, "");
            this.chkTRDGRD1.UseVisualStyleBackColor = true;
            this.chkTRDGRD1.CheckedChanged += new System.EventHandler(this.chkDuty_CheckedandEnabledChanged);
            this.chkTRDGRD1.EnabledChanged += new System.EventHandler(this.chkDuty_CheckedandEnabledChanged);
            // 
            // txtDutyD1
            // 
            this.TextBoxManager.SetErrorDisplayControl(this.txtDutyD1, null);
            resources.ApplyResources(this.txtDutyD1, "txtDutyD1");
            this.txtDutyD1.Name = "txtDutyD1";
            this.CGResource.SetRegisterBitsString(this.txtDutyD1, "");
            this.CGResource.SetSettingName(this.txtDutyD1, "");
            this.TextBoxManager.SetTextBoxType(this.txtDutyD1, CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TextBoxType.Half);
            this.CGResource.SetUnCheckedRegisterBitsString(this.txtDutyD1, "");
            // 
            // lblDutyD1Unit
            // 
            resources.ApplyResources(this.lblDutyD1Unit, "lblDutyD1Unit");
            this.lblDutyD1Unit.Name = "lblDutyD1Unit";
            this.CGResource.SetRegisterBitsString(this.lblDutyD1Unit, "");
            this.CGResource.SetSettingName(this.lblDutyD1Unit, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblDutyD1Unit, "");
            // 
            // rdoExtClock
            // 
            resources.ApplyResources(this.rdoExtClock, "rdoExtClock");
            this.rdoExtClock.Name = "rdoExtClock";
            this.CGResource.SetPin(this.rdoExtClock, "TMCLK");
            this.CGResource.SetRegisterBitsString(this.rdoExtClock, "Name=TRDCR#n,bit0=1,bit1=0,bit2=1");
            this.CGResource.SetSettingName(this.rdoExtClock, "");
            this.CGResource.SetTag(this.rdoExtClock, "TMRD_EXTERNAL_CLOCK_INPUT = _40_TMM_EXTERNAL_CLOCK_ENABLE");
            this.CGResource.SetUnCheckedRegisterBitsString(this.rdoExtClock, "");
            this.rdoExtClock.UseVisualStyleBackColor = true;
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
            // rdof1
            // 
            resources.ApplyResources(this.rdof1, "rdof1");
            this.rdof1.Name = "rdof1";
            this.CGResource.SetRegisterBitsString(this.rdof1, "Name=TRDCR#n,bit2=0,bit1=0,bit0=0 | Name=TRDCR1,bit2=0,bit1=0,bit0=0");
            this.CGResource.SetSettingName(this.rdof1, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.rdof1, "");
            this.rdof1.UseVisualStyleBackColor = true;
            // 
            // rdof2
            // 
            resources.ApplyResources(this.rdof2, "rdof2");
            this.rdof2.Name = "rdof2";
            this.CGResource.SetRegisterBitsString(this.rdof2, "Name=TRDCR#n,bit0=1,bit1=0,bit2=0 | Name=TRDCR1,bit0=1,bit1=0,bit2=0");
            this.CGResource.SetSettingName(this.rdof2, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.rdof2, "");
            this.rdof2.UseVisualStyleBackColor = true;
            // 
            // rdof4
            // 
            resources.ApplyResources(this.rdof4, "rdof4");
            this.rdof4.Name = "rdof4";
            this.CGResource.SetRegisterBitsString(this.rdof4, "Name=TRDCR#n,bit0=0,bit1=1,bit2=0 | Name=TRDCR1,bit0=0,bit1=1,bit2=0");
            this.CGResource.SetSettingName(this.rdof4, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.rdof4, "");
            this.rdof4.UseVisualStyleBackColor = true;
            // 
            // rdof8
            // 
            resources.ApplyResources(this.rdof8, "rdof8");
            this.rdof8.Name = "rdof8";
            this.CGResource.SetRegisterBitsString(this.rdof8, "Name=TRDCR#n,bit0=1,bit1=1,bit2=0 | Name=TRDCR1,bit0=1,bit1=1,bit2=0");
            this.CGResource.SetSettingName(this.rdof8, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.rdof8, "");
            this.rdof8.UseVisualStyleBackColor = true;
            // 
            // rdof32
            // 
            resources.ApplyResources(this.rdof32, "rdof32");
            this.rdof32.Name = "rdof32";
            this.CGResource.SetRegisterBitsString(this.rdof32, "Name=TRDCR#n,bit0=0,bit1=0,bit2=1 | Name=TRDCR1,bit0=0,bit1=0,bit2=1");
            this.CGResource.SetSettingName(this.rdof32, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.rdof32, "");
            this.rdof32.UseVisualStyleBackColor = true;
            // 
            // rdofHOCO
            // 
            resources.ApplyResources(this.rdofHOCO, "rdofHOCO");
            this.rdofHOCO.Name = "rdofHOCO";
            this.CGResource.SetRegisterBitsString(this.rdofHOCO, "Name=TRDCR#n,bit0=0,bit1=1,bit2=1 | Name=TRDCR1,bit0=0,bit1=1,bit2=1");
            this.CGResource.SetSettingName(this.rdofHOCO, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.rdofHOCO, "");
            this.rdofHOCO.UseVisualStyleBackColor = true;
            // 
            // txtPeriod
            // 
            this.TextBoxManager.SetErrorDisplayControl(this.txtPeriod, null);
            resources.ApplyResources(this.txtPeriod, "txtPeriod");
            this.txtPeriod.Name = "txtPeriod";
            this.CGResource.SetRegisterBitsString(this.txtPeriod, "");
            this.CGResource.SetSettingName(this.txtPeriod, "");
            this.TextBoxManager.SetTextBoxType(this.txtPeriod, CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TextBoxType.Half);
            this.CGResource.SetUnCheckedRegisterBitsString(this.txtPeriod, "");
            // 
            // cmbPeriodUnit
            // 
            this.cmbPeriodUnit.ContainerMacro = this;
            this.cmbPeriodUnit.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbPeriodUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPeriodUnit.ErrorDisplayControl = null;
            this.cmbPeriodUnit.Items.AddRange(new object[] {
            this.contentItem11,
            this.contentItem12,
            this.contentItem13,
            this.contentItem14});
            this.cmbPeriodUnit.LastItem = null;
            resources.ApplyResources(this.cmbPeriodUnit, "cmbPeriodUnit");
            this.cmbPeriodUnit.Name = "cmbPeriodUnit";
            this.cmbPeriodUnit.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbPeriodUnit, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbPeriodUnit, "Empty | Empty | Empty | Empty");
            // 
            // contentItem11
            // 
            this.contentItem11.Attach = "ms";
            this.contentItem11.AttachData = null;
            this.contentItem11.OnwerContentCombox = this.cmbPeriodUnit;
            resources.ApplyResources(this.contentItem11, "contentItem11");
            // 
            // contentItem12
            // 
            this.contentItem12.Attach = "us";
            this.contentItem12.AttachData = null;
            this.contentItem12.OnwerContentCombox = this.cmbPeriodUnit;
            resources.ApplyResources(this.contentItem12, "contentItem12");
            // 
            // contentItem13
            // 
            this.contentItem13.Attach = "ns";
            this.contentItem13.AttachData = null;
            this.contentItem13.OnwerContentCombox = this.cmbPeriodUnit;
            resources.ApplyResources(this.contentItem13, "contentItem13");
            // 
            // contentItem14
            // 
            this.contentItem14.Attach = "count";
            this.contentItem14.AttachData = null;
            this.contentItem14.OnwerContentCombox = this.cmbPeriodUnit;
            resources.ApplyResources(this.contentItem14, "contentItem14");
            // 
            // rdoInternalClock
            // 
            resources.ApplyResources(this.rdoInternalClock, "rdoInternalClock");
            this.rdoInternalClock.Checked = true;
            this.rdoInternalClock.Name = "rdoInternalClock";
            this.CGResource.SetRegisterBitsString(this.rdoInternalClock, "");
            this.CGResource.SetSettingName(this.rdoInternalClock, "");
            this.rdoInternalClock.TabStop = true;
            this.CGResource.SetUnCheckedRegisterBitsString(this.rdoInternalClock, "");
            this.rdoInternalClock.UseVisualStyleBackColor = true;
            this.rdoInternalClock.CheckedChanged += new System.EventHandler(this.rdoClock_CheckedChanged);
            // 
            // lblDutyB0
            // 
            resources.ApplyResources(this.lblDutyB0, "lblDutyB0");
            this.lblDutyB0.Name = "lblDutyB0";
            this.CGResource.SetRegisterBitsString(this.lblDutyB0, "");
            this.CGResource.SetSettingName(this.lblDutyB0, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblDutyB0, "");
            // 
            // lblDutyC0
            // 
            resources.ApplyResources(this.lblDutyC0, "lblDutyC0");
            this.lblDutyC0.Name = "lblDutyC0";
            this.CGResource.SetRegisterBitsString(this.lblDutyC0, "");
            this.CGResource.SetSettingName(this.lblDutyC0, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblDutyC0, "");
            // 
            // lblDutyD0
            // 
            resources.ApplyResources(this.lblDutyD0, "lblDutyD0");
            this.lblDutyD0.Name = "lblDutyD0";
            this.CGResource.SetRegisterBitsString(this.lblDutyD0, "");
            this.CGResource.SetSettingName(this.lblDutyD0, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblDutyD0, "");
            // 
            // lblDutyB1
            // 
            resources.ApplyResources(this.lblDutyB1, "lblDutyB1");
            this.lblDutyB1.Name = "lblDutyB1";
            this.CGResource.SetRegisterBitsString(this.lblDutyB1, "");
            this.CGResource.SetSettingName(this.lblDutyB1, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblDutyB1, "");
            // 
            // lblDutyC1
            // 
            resources.ApplyResources(this.lblDutyC1, "lblDutyC1");
            this.lblDutyC1.Name = "lblDutyC1";
            this.CGResource.SetRegisterBitsString(this.lblDutyC1, "");
            this.CGResource.SetSettingName(this.lblDutyC1, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblDutyC1, "");
            // 
            // lblDutyD1
            // 
            resources.ApplyResources(this.lblDutyD1, "lblDutyD1");
            this.lblDutyD1.Name = "lblDutyD1";
            this.CGResource.SetRegisterBitsString(this.lblDutyD1, "");
            this.CGResource.SetSettingName(this.lblDutyD1, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblDutyD1, "");
            // 
            // tlpPwm6
            // 
            resources.ApplyResources(this.tlpPwm6, "tlpPwm6");
            this.tlpPwm6.Controls.Add(this.grpInterrupt, 0, 9);
            this.tlpPwm6.Controls.Add(this.grpOutput, 0, 6);
            this.tlpPwm6.Controls.Add(this.grpCountSource, 0, 0);
            this.tlpPwm6.Controls.Add(this.grpCountOperation, 0, 3);
            this.tlpPwm6.Controls.Add(this.grpExtClkEdge, 0, 2);
            this.tlpPwm6.Controls.Add(this.grpInternalClock, 0, 1);
            this.tlpPwm6.Controls.Add(this.grpPWMOutput, 0, 5);
            this.tlpPwm6.Controls.Add(this.grpPulseCutoff, 0, 7);
            this.tlpPwm6.Controls.Add(this.grpREGFunction, 0, 4);
            this.tlpPwm6.Controls.Add(this.grpPWMOP, 0, 8);
            this.tlpPwm6.Name = "tlpPwm6";
            this.CGResource.SetRegisterBitsString(this.tlpPwm6, "");
            this.CGResource.SetSettingName(this.tlpPwm6, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.tlpPwm6, "");
            // 
            // grpInterrupt
            // 
            this.grpInterrupt.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rectangular2;
            this.grpInterrupt.Controls.Add(this.cmbINT1Priority);
            this.grpInterrupt.Controls.Add(this.cmbINT0Priority);
            this.grpInterrupt.Controls.Add(this.lblPriority1);
            this.grpInterrupt.Controls.Add(this.chkINTOverFlow1);
            this.grpInterrupt.Controls.Add(this.chkINTTRDGRA1);
            this.grpInterrupt.Controls.Add(this.chkINTTRDGRD1);
            this.grpInterrupt.Controls.Add(this.chkINTTRDGRC1);
            this.grpInterrupt.Controls.Add(this.chkINTTRDGRB1);
            this.grpInterrupt.Controls.Add(this.chkINTOverFlow0);
            this.grpInterrupt.Controls.Add(this.lblPriority0);
            this.grpInterrupt.Controls.Add(this.chkINTTRDGRD0);
            this.grpInterrupt.Controls.Add(this.chkINTTRDGRC0);
            this.grpInterrupt.Controls.Add(this.chkINTTRDGRB0);
            this.grpInterrupt.Controls.Add(this.chkINTTRDGRA0);
            resources.ApplyResources(this.grpInterrupt, "grpInterrupt");
            this.grpInterrupt.Name = "grpInterrupt";
            this.CGResource.SetRegisterBitsString(this.grpInterrupt, "");
            this.CGResource.SetSettingName(this.grpInterrupt, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.grpInterrupt, "");
            // 
            // cmbINT1Priority
            // 
            this.cmbINT1Priority.ContainerMacro = this;
            this.cmbINT1Priority.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbINT1Priority.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbINT1Priority.ErrorDisplayControl = null;
            this.cmbINT1Priority.Items.AddRange(new object[] {
            this.contentItem67,
            this.contentItem68,
            this.contentItem69,
            this.contentItem70});
            this.cmbINT1Priority.LastItem = null;
            resources.ApplyResources(this.cmbINT1Priority, "cmbINT1Priority");
            this.cmbINT1Priority.Name = "cmbINT1Priority";
            this.cmbINT1Priority.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbINT1Priority, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbINT1Priority, resources.GetString("cmbINT1Priority.UnCheckedRegisterBitsString"));
            // 
            // contentItem67
            // 
            this.contentItem67.Attach = "high";
            this.contentItem67.AttachData = null;
            this.contentItem67.OnwerContentCombox = this.cmbINT1Priority;
            this.contentItem67.RegisterBitsString = "Name=TRDPR11,bitvalue=0 | Name=TRDPR01,bitvalue=0";
            resources.ApplyResources(this.contentItem67, "contentItem67");
            // 
            // contentItem68
            // 
            this.contentItem68.Attach = "level1";
            this.contentItem68.AttachData = null;
            this.contentItem68.OnwerContentCombox = this.cmbINT1Priority;
            this.contentItem68.RegisterBitsString = "Name=TRDPR11,bitvalue=0 | Name=TRDPR01,bitvalue=1";
            resources.ApplyResources(this.contentItem68, "contentItem68");
            // 
            // contentItem69
            // 
            this.contentItem69.Attach = "level2";
            this.contentItem69.AttachData = null;
            this.contentItem69.OnwerContentCombox = this.cmbINT1Priority;
            this.contentItem69.RegisterBitsString = "Name=TRDPR11,bitvalue=1 | Name=TRDPR01,bitvalue=0";
            resources.ApplyResources(this.contentItem69, "contentItem69");
            // 
            // contentItem70
            // 
            this.contentItem70.Attach = "low";
            this.contentItem70.AttachData = null;
            this.contentItem70.OnwerContentCombox = this.cmbINT1Priority;
            this.contentItem70.RegisterBitsString = "Name=TRDPR11,bitvalue=1 | Name=TRDPR01,bitvalue=1";
            resources.ApplyResources(this.contentItem70, "contentItem70");
            // 
            // cmbINT0Priority
            // 
            this.cmbINT0Priority.ContainerMacro = this;
            this.cmbINT0Priority.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbINT0Priority.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbINT0Priority.ErrorDisplayControl = null;
            this.cmbINT0Priority.Items.AddRange(new object[] {
            this.contentItem63,
            this.contentItem64,
            this.contentItem65,
            this.contentItem66});
            this.cmbINT0Priority.LastItem = null;
            resources.ApplyResources(this.cmbINT0Priority, "cmbINT0Priority");
            this.cmbINT0Priority.Name = "cmbINT0Priority";
            this.cmbINT0Priority.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbINT0Priority, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbINT0Priority, resources.GetString("cmbINT0Priority.UnCheckedRegisterBitsString"));
            // 
            // contentItem63
            // 
            this.contentItem63.Attach = "high";
            this.contentItem63.AttachData = null;
            this.contentItem63.OnwerContentCombox = this.cmbINT0Priority;
            this.contentItem63.RegisterBitsString = "Name=TRDPR1#n,bitvalue=0 | Name=TRDPR0#n,bitvalue=0";
            resources.ApplyResources(this.contentItem63, "contentItem63");
            // 
            // contentItem64
            // 
            this.contentItem64.Attach = "level1";
            this.contentItem64.AttachData = null;
            this.contentItem64.OnwerContentCombox = this.cmbINT0Priority;
            this.contentItem64.RegisterBitsString = "Name=TRDPR1#n,bitvalue=0 | Name=TRDPR0#n,bitvalue=1";
            resources.ApplyResources(this.contentItem64, "contentItem64");
            // 
            // contentItem65
            // 
            this.contentItem65.Attach = "level2";
            this.contentItem65.AttachData = null;
            this.contentItem65.OnwerContentCombox = this.cmbINT0Priority;
            this.contentItem65.RegisterBitsString = "Name=TRDPR1#n,bitvalue=1 | Name=TRDPR0#n,bitvalue=0";
            resources.ApplyResources(this.contentItem65, "contentItem65");
            // 
            // contentItem66
            // 
            this.contentItem66.Attach = "low";
            this.contentItem66.AttachData = null;
            this.contentItem66.OnwerContentCombox = this.cmbINT0Priority;
            this.contentItem66.RegisterBitsString = "Name=TRDPR1#n,bitvalue=1 | Name=TRDPR0#n,bitvalue=1";
            resources.ApplyResources(this.contentItem66, "contentItem66");
            // 
            // lblPriority1
            // 
            resources.ApplyResources(this.lblPriority1, "lblPriority1");
            this.lblPriority1.Name = "lblPriority1";
            this.CGResource.SetRegisterBitsString(this.lblPriority1, "");
            this.CGResource.SetSettingName(this.lblPriority1, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblPriority1, "");
            // 
            // chkINTOverFlow1
            // 
            resources.ApplyResources(this.chkINTOverFlow1, "chkINTOverFlow1");
            this.chkINTOverFlow1.Checked = true;
            this.chkINTOverFlow1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkINTOverFlow1.Name = "chkINTOverFlow1";
            this.CGResource.SetRegisterBitsString(this.chkINTOverFlow1, "Name=TRDIER1,bit4=1");
            this.CGResource.SetSettingName(this.chkINTOverFlow1, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.chkINTOverFlow1, "");
            this.chkINTOverFlow1.UseVisualStyleBackColor = true;
            this.chkINTOverFlow1.CheckedChanged += new System.EventHandler(this.chkINT1_CheckedChanged);
            // 
            // chkINTTRDGRA1
            // 
            resources.ApplyResources(this.chkINTTRDGRA1, "chkINTTRDGRA1");
            this.chkINTTRDGRA1.Checked = true;
            this.chkINTTRDGRA1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkINTTRDGRA1.Name = "chkINTTRDGRA1";
            this.CGResource.SetRegisterBitsString(this.chkINTTRDGRA1, "Name=TRDIER1,bit0=1");
            this.CGResource.SetSettingName(this.chkINTTRDGRA1, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.chkINTTRDGRA1, "");
            this.chkINTTRDGRA1.UseVisualStyleBackColor = true;
            this.chkINTTRDGRA1.CheckedChanged += new System.EventHandler(this.chkINT1_CheckedChanged);
            // 
            // chkINTTRDGRD1
            // 
            resources.ApplyResources(this.chkINTTRDGRD1, "chkINTTRDGRD1");
            this.chkINTTRDGRD1.Checked = true;
            this.chkINTTRDGRD1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkINTTRDGRD1.Name = "chkINTTRDGRD1";
            this.CGResource.SetRegisterBitsString(this.chkINTTRDGRD1, "Name=TRDIER1,bit3=1");
            this.CGResource.SetSettingName(this.chkINTTRDGRD1, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.chkINTTRDGRD1, "");
            this.chkINTTRDGRD1.UseVisualStyleBackColor = true;
            this.chkINTTRDGRD1.CheckedChanged += new System.EventHandler(this.chkINT1_CheckedChanged);
            // 
            // chkINTTRDGRC1
            // 
            resources.ApplyResources(this.chkINTTRDGRC1, "chkINTTRDGRC1");
            this.chkINTTRDGRC1.Checked = true;
            this.chkINTTRDGRC1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkINTTRDGRC1.Name = "chkINTTRDGRC1";
            this.CGResource.SetRegisterBitsString(this.chkINTTRDGRC1, "Name=TRDIER1,bit2=1");
            this.CGResource.SetSettingName(this.chkINTTRDGRC1, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.chkINTTRDGRC1, "");
            this.chkINTTRDGRC1.UseVisualStyleBackColor = true;
            this.chkINTTRDGRC1.CheckedChanged += new System.EventHandler(this.chkINT1_CheckedChanged);
            // 
            // chkINTTRDGRB1
            // 
            resources.ApplyResources(this.chkINTTRDGRB1, "chkINTTRDGRB1");
            this.chkINTTRDGRB1.Checked = true;
            this.chkINTTRDGRB1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkINTTRDGRB1.Name = "chkINTTRDGRB1";
            this.CGResource.SetRegisterBitsString(this.chkINTTRDGRB1, "Name=TRDIER1,bit1=1");
            this.CGResource.SetSettingName(this.chkINTTRDGRB1, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.chkINTTRDGRB1, "");
            this.chkINTTRDGRB1.UseVisualStyleBackColor = true;
            this.chkINTTRDGRB1.CheckedChanged += new System.EventHandler(this.chkINT1_CheckedChanged);
            // 
            // chkINTOverFlow0
            // 
            resources.ApplyResources(this.chkINTOverFlow0, "chkINTOverFlow0");
            this.chkINTOverFlow0.Checked = true;
            this.chkINTOverFlow0.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkINTOverFlow0.Name = "chkINTOverFlow0";
            this.CGResource.SetRegisterBitsString(this.chkINTOverFlow0, "Name=TRDIER#n,bit4=1");
            this.CGResource.SetSettingName(this.chkINTOverFlow0, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.chkINTOverFlow0, "");
            this.chkINTOverFlow0.UseVisualStyleBackColor = true;
            this.chkINTOverFlow0.CheckedChanged += new System.EventHandler(this.chkINT0_CheckedChanged);
            // 
            // lblPriority0
            // 
            resources.ApplyResources(this.lblPriority0, "lblPriority0");
            this.lblPriority0.Name = "lblPriority0";
            this.CGResource.SetRegisterBitsString(this.lblPriority0, "");
            this.CGResource.SetSettingName(this.lblPriority0, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblPriority0, "");
            // 
            // chkINTTRDGRD0
            // 
            resources.ApplyResources(this.chkINTTRDGRD0, "chkINTTRDGRD0");
            this.chkINTTRDGRD0.Checked = true;
            this.chkINTTRDGRD0.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkINTTRDGRD0.Name = "chkINTTRDGRD0";
            this.CGResource.SetRegisterBitsString(this.chkINTTRDGRD0, "Name=TRDIER#n,bit3=1");
            this.CGResource.SetSettingName(this.chkINTTRDGRD0, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.chkINTTRDGRD0, "");
            this.chkINTTRDGRD0.UseVisualStyleBackColor = true;
            this.chkINTTRDGRD0.CheckedChanged += new System.EventHandler(this.chkINT0_CheckedChanged);
            // 
            // chkINTTRDGRC0
            // 
            resources.ApplyResources(this.chkINTTRDGRC0, "chkINTTRDGRC0");
            this.chkINTTRDGRC0.Checked = true;
            this.chkINTTRDGRC0.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkINTTRDGRC0.Name = "chkINTTRDGRC0";
            this.CGResource.SetRegisterBitsString(this.chkINTTRDGRC0, "Name=TRDIER#n,bit2=1");
            this.CGResource.SetSettingName(this.chkINTTRDGRC0, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.chkINTTRDGRC0, "");
            this.chkINTTRDGRC0.UseVisualStyleBackColor = true;
            this.chkINTTRDGRC0.CheckedChanged += new System.EventHandler(this.chkINT0_CheckedChanged);
            // 
            // chkINTTRDGRB0
            // 
            resources.ApplyResources(this.chkINTTRDGRB0, "chkINTTRDGRB0");
            this.chkINTTRDGRB0.Checked = true;
            this.chkINTTRDGRB0.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkINTTRDGRB0.Name = "chkINTTRDGRB0";
            this.CGResource.SetRegisterBitsString(this.chkINTTRDGRB0, "Name=TRDIER#n,bit1=1");
            this.CGResource.SetSettingName(this.chkINTTRDGRB0, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.chkINTTRDGRB0, "");
            this.chkINTTRDGRB0.UseVisualStyleBackColor = true;
            this.chkINTTRDGRB0.CheckedChanged += new System.EventHandler(this.chkINT0_CheckedChanged);
            // 
            // chkINTTRDGRA0
            // 
            resources.ApplyResources(this.chkINTTRDGRA0, "chkINTTRDGRA0");
            this.chkINTTRDGRA0.Checked = true;
            this.chkINTTRDGRA0.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkINTTRDGRA0.Name = "chkINTTRDGRA0";
            this.CGResource.SetRegisterBitsString(this.chkINTTRDGRA0, "Name=TRDIER#n,bit0=1");
            this.CGResource.SetSettingName(this.chkINTTRDGRA0, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.chkINTTRDGRA0, "");
            this.chkINTTRDGRA0.UseVisualStyleBackColor = true;
            this.chkINTTRDGRA0.CheckedChanged += new System.EventHandler(this.chkINT0_CheckedChanged);
            // 
            // grpOutput
            // 
            this.grpOutput.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rectangular2;
            this.grpOutput.Controls.Add(this.lblOutputLevelD1);
            this.grpOutput.Controls.Add(this.lblOutputLevelC1);
            this.grpOutput.Controls.Add(this.lblOutputLevelB1);
            this.grpOutput.Controls.Add(this.lblInitOutputD1);
            this.grpOutput.Controls.Add(this.lblInitOutputC1);
            this.grpOutput.Controls.Add(this.lblInitOutputB1);
            this.grpOutput.Controls.Add(this.lblOutputD1);
            this.grpOutput.Controls.Add(this.lblOutputC1);
            this.grpOutput.Controls.Add(this.lblOutputB1);
            this.grpOutput.Controls.Add(this.cmbInitOutputLevelD1);
            this.grpOutput.Controls.Add(this.cmbOutputLevelD1);
            this.grpOutput.Controls.Add(this.cmbInitOutputLevelC1);
            this.grpOutput.Controls.Add(this.cmbOutputLevelC1);
            this.grpOutput.Controls.Add(this.cmbInitOutputLevelB1);
            this.grpOutput.Controls.Add(this.cmbOutputLevelB1);
            this.grpOutput.Controls.Add(this.lblOutputLevelD0);
            this.grpOutput.Controls.Add(this.lblOutputLevelC0);
            this.grpOutput.Controls.Add(this.lblOutputLevelB0);
            this.grpOutput.Controls.Add(this.lblInitOutputD0);
            this.grpOutput.Controls.Add(this.lblInitOutputC0);
            this.grpOutput.Controls.Add(this.lblInitOutputB0);
            this.grpOutput.Controls.Add(this.lblOutputD0);
            this.grpOutput.Controls.Add(this.lblOutputC0);
            this.grpOutput.Controls.Add(this.lblOutputB0);
            this.grpOutput.Controls.Add(this.cmbInitOutputLevelD0);
            this.grpOutput.Controls.Add(this.cmbOutputLevelD0);
            this.grpOutput.Controls.Add(this.cmbInitOutputLevelC0);
            this.grpOutput.Controls.Add(this.cmbOutputLevelC0);
            this.grpOutput.Controls.Add(this.cmbInitOutputLevelB0);
            this.grpOutput.Controls.Add(this.cmbOutputLevelB0);
            resources.ApplyResources(this.grpOutput, "grpOutput");
            this.grpOutput.Name = "grpOutput";
            this.CGResource.SetRegisterBitsString(this.grpOutput, "");
            this.CGResource.SetSettingName(this.grpOutput, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.grpOutput, "");
            // 
            // lblOutputLevelD1
            // 
            resources.ApplyResources(this.lblOutputLevelD1, "lblOutputLevelD1");
            this.lblOutputLevelD1.Name = "lblOutputLevelD1";
            this.CGResource.SetRegisterBitsString(this.lblOutputLevelD1, "");
            this.CGResource.SetSettingName(this.lblOutputLevelD1, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblOutputLevelD1, "");
            // 
            // lblOutputLevelC1
            // 
            resources.ApplyResources(this.lblOutputLevelC1, "lblOutputLevelC1");
            this.lblOutputLevelC1.Name = "lblOutputLevelC1";
            this.CGResource.SetRegisterBitsString(this.lblOutputLevelC1, "");
            this.CGResource.SetSettingName(this.lblOutputLevelC1, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblOutputLevelC1, "");
            // 
            // lblOutputLevelB1
            // 
            resources.ApplyResources(this.lblOutputLevelB1, "lblOutputLevelB1");
            this.lblOutputLevelB1.Name = "lblOutputLevelB1";
            this.CGResource.SetRegisterBitsString(this.lblOutputLevelB1, "");
            this.CGResource.SetSettingName(this.lblOutputLevelB1, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblOutputLevelB1, "");
            // 
            // lblInitOutputD1
            // 
            resources.ApplyResources(this.lblInitOutputD1, "lblInitOutputD1");
            this.lblInitOutputD1.Name = "lblInitOutputD1";
            this.CGResource.SetRegisterBitsString(this.lblInitOutputD1, "");
            this.CGResource.SetSettingName(this.lblInitOutputD1, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblInitOutputD1, "");
            // 
            // lblInitOutputC1
            // 
            resources.ApplyResources(this.lblInitOutputC1, "lblInitOutputC1");
            this.lblInitOutputC1.Name = "lblInitOutputC1";
            this.CGResource.SetRegisterBitsString(this.lblInitOutputC1, "");
            this.CGResource.SetSettingName(this.lblInitOutputC1, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblInitOutputC1, "");
            // 
            // lblInitOutputB1
            // 
            resources.ApplyResources(this.lblInitOutputB1, "lblInitOutputB1");
            this.lblInitOutputB1.Name = "lblInitOutputB1";
            this.CGResource.SetRegisterBitsString(this.lblInitOutputB1, "");
            this.CGResource.SetSettingName(this.lblInitOutputB1, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblInitOutputB1, "");
            // 
            // lblOutputD1
            // 
            resources.ApplyResources(this.lblOutputD1, "lblOutputD1");
            this.lblOutputD1.Name = "lblOutputD1";
            this.CGResource.SetRegisterBitsString(this.lblOutputD1, "");
            this.CGResource.SetSettingName(this.lblOutputD1, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblOutputD1, "");
            // 
            // lblOutputC1
            // 
            resources.ApplyResources(this.lblOutputC1, "lblOutputC1");
            this.lblOutputC1.Name = "lblOutputC1";
            this.CGResource.SetRegisterBitsString(this.lblOutputC1, "");
            this.CGResource.SetSettingName(this.lblOutputC1, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblOutputC1, "");
            // 
            // lblOutputB1
            // 
            resources.ApplyResources(this.lblOutputB1, "lblOutputB1");
            this.lblOutputB1.Name = "lblOutputB1";
            this.CGResource.SetRegisterBitsString(this.lblOutputB1, "");
            this.CGResource.SetSettingName(this.lblOutputB1, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblOutputB1, "");
            // 
            // cmbInitOutputLevelD1
            // 
            this.cmbInitOutputLevelD1.ContainerMacro = this;
            this.cmbInitOutputLevelD1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbInitOutputLevelD1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInitOutputLevelD1.ErrorDisplayControl = null;
            this.cmbInitOutputLevelD1.Items.AddRange(new object[] {
            this.contentItem20,
            this.contentItem26});
            this.cmbInitOutputLevelD1.LastItem = null;
            resources.ApplyResources(this.cmbInitOutputLevelD1, "cmbInitOutputLevelD1");
            this.cmbInitOutputLevelD1.Name = "cmbInitOutputLevelD1";
            this.cmbInitOutputLevelD1.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbInitOutputLevelD1, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbInitOutputLevelD1, "Empty | Empty");
            // 
            // contentItem20
            // 
            this.contentItem20.Attach = "nonactive";
            this.contentItem20.AttachData = null;
            this.contentItem20.OnwerContentCombox = this.cmbInitOutputLevelD1;
            resources.ApplyResources(this.contentItem20, "contentItem20");
            // 
            // contentItem26
            // 
            this.contentItem26.Attach = "active";
            this.contentItem26.AttachData = null;
            this.contentItem26.OnwerContentCombox = this.cmbInitOutputLevelD1;
            resources.ApplyResources(this.contentItem26, "contentItem26");
            // 
            // cmbOutputLevelD1
            // 
            this.cmbOutputLevelD1.ContainerMacro = this;
            this.cmbOutputLevelD1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbOutputLevelD1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOutputLevelD1.ErrorDisplayControl = null;
            this.cmbOutputLevelD1.Items.AddRange(new object[] {
            this.contentItem32,
            this.contentItem38});
            this.cmbOutputLevelD1.LastItem = null;
            resources.ApplyResources(this.cmbOutputLevelD1, "cmbOutputLevelD1");
            this.cmbOutputLevelD1.Name = "cmbOutputLevelD1";
            this.cmbOutputLevelD1.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbOutputLevelD1, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbOutputLevelD1, "Name=TRDPOCR1,bit2=0 | Name=TRDPOCR1,bit2=1");
            // 
            // contentItem32
            // 
            this.contentItem32.Attach = "low";
            this.contentItem32.AttachData = null;
            this.contentItem32.OnwerContentCombox = this.cmbOutputLevelD1;
            this.contentItem32.RegisterBitsString = "Name=TRDPOCR1,bit2=0";
            resources.ApplyResources(this.contentItem32, "contentItem32");
            // 
            // contentItem38
            // 
            this.contentItem38.Attach = "high";
            this.contentItem38.AttachData = null;
            this.contentItem38.OnwerContentCombox = this.cmbOutputLevelD1;
            this.contentItem38.RegisterBitsString = "Name=TRDPOCR1,bit2=1";
            resources.ApplyResources(this.contentItem38, "contentItem38");
            // 
            // cmbInitOutputLevelC1
            // 
            this.cmbInitOutputLevelC1.ContainerMacro = this;
            this.cmbInitOutputLevelC1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbInitOutputLevelC1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInitOutputLevelC1.ErrorDisplayControl = null;
            this.cmbInitOutputLevelC1.Items.AddRange(new object[] {
            this.contentItem19,
            this.contentItem25});
            this.cmbInitOutputLevelC1.LastItem = null;
            resources.ApplyResources(this.cmbInitOutputLevelC1, "cmbInitOutputLevelC1");
            this.cmbInitOutputLevelC1.Name = "cmbInitOutputLevelC1";
            this.cmbInitOutputLevelC1.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbInitOutputLevelC1, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbInitOutputLevelC1, "Empty | Empty");
            // 
            // contentItem19
            // 
            this.contentItem19.Attach = "nonactive";
            this.contentItem19.AttachData = null;
            this.contentItem19.OnwerContentCombox = this.cmbInitOutputLevelC1;
            resources.ApplyResources(this.contentItem19, "contentItem19");
            // 
            // contentItem25
            // 
            this.contentItem25.Attach = "active";
            this.contentItem25.AttachData = null;
            this.contentItem25.OnwerContentCombox = this.cmbInitOutputLevelC1;
            resources.ApplyResources(this.contentItem25, "contentItem25");
            // 
            // cmbOutputLevelC1
            // 
            this.cmbOutputLevelC1.ContainerMacro = this;
            this.cmbOutputLevelC1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbOutputLevelC1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOutputLevelC1.ErrorDisplayControl = null;
            this.cmbOutputLevelC1.Items.AddRange(new object[] {
            this.contentItem31,
            this.contentItem37});
            this.cmbOutputLevelC1.LastItem = null;
            resources.ApplyResources(this.cmbOutputLevelC1, "cmbOutputLevelC1");
            this.cmbOutputLevelC1.Name = "cmbOutputLevelC1";
            this.cmbOutputLevelC1.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbOutputLevelC1, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbOutputLevelC1, "Name=TRDPOCR1,bit1=0 | Name=TRDPOCR1,bit1=1");
            // 
            // contentItem31
            // 
            this.contentItem31.Attach = "low";
            this.contentItem31.AttachData = null;
            this.contentItem31.OnwerContentCombox = this.cmbOutputLevelC1;
            this.contentItem31.RegisterBitsString = "Name=TRDPOCR1,bit1=0";
            resources.ApplyResources(this.contentItem31, "contentItem31");
            // 
            // contentItem37
            // 
            this.contentItem37.Attach = "high";
            this.contentItem37.AttachData = null;
            this.contentItem37.OnwerContentCombox = this.cmbOutputLevelC1;
            this.contentItem37.RegisterBitsString = "Name=TRDPOCR1,bit1=1";
            resources.ApplyResources(this.contentItem37, "contentItem37");
            // 
            // cmbInitOutputLevelB1
            // 
            this.cmbInitOutputLevelB1.ContainerMacro = this;
            this.cmbInitOutputLevelB1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbInitOutputLevelB1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInitOutputLevelB1.ErrorDisplayControl = null;
            this.cmbInitOutputLevelB1.Items.AddRange(new object[] {
            this.contentItem18,
            this.contentItem24});
            this.cmbInitOutputLevelB1.LastItem = null;
            resources.ApplyResources(this.cmbInitOutputLevelB1, "cmbInitOutputLevelB1");
            this.cmbInitOutputLevelB1.Name = "cmbInitOutputLevelB1";
            this.cmbInitOutputLevelB1.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbInitOutputLevelB1, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbInitOutputLevelB1, "Empty | Empty");
            // 
            // contentItem18
            // 
            this.contentItem18.Attach = "nonactive";
            this.contentItem18.AttachData = null;
            this.contentItem18.OnwerContentCombox = this.cmbInitOutputLevelB1;
            resources.ApplyResources(this.contentItem18, "contentItem18");
            // 
            // contentItem24
            // 
            this.contentItem24.Attach = "active";
            this.contentItem24.AttachData = null;
            this.contentItem24.OnwerContentCombox = this.cmbInitOutputLevelB1;
            resources.ApplyResources(this.contentItem24, "contentItem24");
            // 
            // cmbOutputLevelB1
            // 
            this.cmbOutputLevelB1.ContainerMacro = this;
            this.cmbOutputLevelB1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbOutputLevelB1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOutputLevelB1.ErrorDisplayControl = null;
            this.cmbOutputLevelB1.Items.AddRange(new object[] {
            this.contentItem30,
            this.contentItem36});
            this.cmbOutputLevelB1.LastItem = null;
            resources.ApplyResources(this.cmbOutputLevelB1, "cmbOutputLevelB1");
            this.cmbOutputLevelB1.Name = "cmbOutputLevelB1";
            this.cmbOutputLevelB1.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbOutputLevelB1, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbOutputLevelB1, "Name=TRDPOCR1,bit0=0 | Name=TRDPOCR1,bit0=1");
            // 
            // contentItem30
            // 
            this.contentItem30.Attach = "low";
            this.contentItem30.AttachData = null;
            this.contentItem30.OnwerContentCombox = this.cmbOutputLevelB1;
            this.contentItem30.RegisterBitsString = "Name=TRDPOCR1,bit0=0";
            resources.ApplyResources(this.contentItem30, "contentItem30");
            // 
            // contentItem36
            // 
            this.contentItem36.Attach = "high";
            this.contentItem36.AttachData = null;
            this.contentItem36.OnwerContentCombox = this.cmbOutputLevelB1;
            this.contentItem36.RegisterBitsString = "Name=TRDPOCR1,bit0=1";
            resources.ApplyResources(this.contentItem36, "contentItem36");
            // 
            // lblOutputLevelD0
            // 
            resources.ApplyResources(this.lblOutputLevelD0, "lblOutputLevelD0");
            this.lblOutputLevelD0.Name = "lblOutputLevelD0";
            this.CGResource.SetRegisterBitsString(this.lblOutputLevelD0, "");
            this.CGResource.SetSettingName(this.lblOutputLevelD0, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblOutputLevelD0, "");
            // 
            // lblOutputLevelC0
            // 
            resources.ApplyResources(this.lblOutputLevelC0, "lblOutputLevelC0");
            this.lblOutputLevelC0.Name = "lblOutputLevelC0";
            this.CGResource.SetRegisterBitsString(this.lblOutputLevelC0, "");
            this.CGResource.SetSettingName(this.lblOutputLevelC0, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblOutputLevelC0, "");
            // 
            // lblOutputLevelB0
            // 
            resources.ApplyResources(this.lblOutputLevelB0, "lblOutputLevelB0");
            this.lblOutputLevelB0.Name = "lblOutputLevelB0";
            this.CGResource.SetRegisterBitsString(this.lblOutputLevelB0, "");
            this.CGResource.SetSettingName(this.lblOutputLevelB0, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblOutputLevelB0, "");
            // 
            // lblInitOutputD0
            // 
            resources.ApplyResources(this.lblInitOutputD0, "lblInitOutputD0");
            this.lblInitOutputD0.Name = "lblInitOutputD0";
            this.CGResource.SetRegisterBitsString(this.lblInitOutputD0, "");
            this.CGResource.SetSettingName(this.lblInitOutputD0, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblInitOutputD0, "");
            // 
            // lblInitOutputC0
            // 
            resources.ApplyResources(this.lblInitOutputC0, "lblInitOutputC0");
            this.lblInitOutputC0.Name = "lblInitOutputC0";
            this.CGResource.SetRegisterBitsString(this.lblInitOutputC0, "");
            this.CGResource.SetSettingName(this.lblInitOutputC0, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblInitOutputC0, "");
            // 
            // lblInitOutputB0
            // 
            resources.ApplyResources(this.lblInitOutputB0, "lblInitOutputB0");
            this.lblInitOutputB0.Name = "lblInitOutputB0";
            this.CGResource.SetRegisterBitsString(this.lblInitOutputB0, "");
            this.CGResource.SetSettingName(this.lblInitOutputB0, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblInitOutputB0, "");
            // 
            // lblOutputD0
            // 
            resources.ApplyResources(this.lblOutputD0, "lblOutputD0");
            this.lblOutputD0.Name = "lblOutputD0";
            this.CGResource.SetRegisterBitsString(this.lblOutputD0, "");
            this.CGResource.SetSettingName(this.lblOutputD0, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblOutputD0, "");
            // 
            // lblOutputC0
            // 
            resources.ApplyResources(this.lblOutputC0, "lblOutputC0");
            this.lblOutputC0.Name = "lblOutputC0";
            this.CGResource.SetRegisterBitsString(this.lblOutputC0, "");
            this.CGResource.SetSettingName(this.lblOutputC0, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblOutputC0, "");
            // 
            // lblOutputB0
            // 
            resources.ApplyResources(this.lblOutputB0, "lblOutputB0");
            this.lblOutputB0.Name = "lblOutputB0";
            this.CGResource.SetRegisterBitsString(this.lblOutputB0, "");
            this.CGResource.SetSettingName(this.lblOutputB0, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblOutputB0, "");
            // 
            // cmbInitOutputLevelD0
            // 
            this.cmbInitOutputLevelD0.ContainerMacro = this;
            this.cmbInitOutputLevelD0.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbInitOutputLevelD0.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInitOutputLevelD0.ErrorDisplayControl = null;
            this.cmbInitOutputLevelD0.Items.AddRange(new object[] {
            this.contentItem17,
            this.contentItem23});
            this.cmbInitOutputLevelD0.LastItem = null;
            resources.ApplyResources(this.cmbInitOutputLevelD0, "cmbInitOutputLevelD0");
            this.cmbInitOutputLevelD0.Name = "cmbInitOutputLevelD0";
            this.cmbInitOutputLevelD0.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbInitOutputLevelD0, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbInitOutputLevelD0, "Empty | Empty");
            // 
            // contentItem17
            // 
            this.contentItem17.Attach = "nonactive";
            this.contentItem17.AttachData = null;
            this.contentItem17.OnwerContentCombox = this.cmbInitOutputLevelD0;
            resources.ApplyResources(this.contentItem17, "contentItem17");
            // 
            // contentItem23
            // 
            this.contentItem23.Attach = "active";
            this.contentItem23.AttachData = null;
            this.contentItem23.OnwerContentCombox = this.cmbInitOutputLevelD0;
            resources.ApplyResources(this.contentItem23, "contentItem23");
            // 
            // cmbOutputLevelD0
            // 
            this.cmbOutputLevelD0.ContainerMacro = this;
            this.cmbOutputLevelD0.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbOutputLevelD0.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOutputLevelD0.ErrorDisplayControl = null;
            this.cmbOutputLevelD0.Items.AddRange(new object[] {
            this.contentItem29,
            this.contentItem35});
            this.cmbOutputLevelD0.LastItem = null;
            resources.ApplyResources(this.cmbOutputLevelD0, "cmbOutputLevelD0");
            this.cmbOutputLevelD0.Name = "cmbOutputLevelD0";
            this.cmbOutputLevelD0.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbOutputLevelD0, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbOutputLevelD0, "Name=TRDPOCR#n,bit2=0 | Name=TRDPOCR#n,bit2=1");
            // 
            // contentItem29
            // 
            this.contentItem29.Attach = "low";
            this.contentItem29.AttachData = null;
            this.contentItem29.OnwerContentCombox = this.cmbOutputLevelD0;
            this.contentItem29.RegisterBitsString = "Name=TRDPOCR#n,bit2=0";
            resources.ApplyResources(this.contentItem29, "contentItem29");
            // 
            // contentItem35
            // 
            this.contentItem35.Attach = "high";
            this.contentItem35.AttachData = null;
            this.contentItem35.OnwerContentCombox = this.cmbOutputLevelD0;
            this.contentItem35.RegisterBitsString = "Name=TRDPOCR#n,bit2=1";
            resources.ApplyResources(this.contentItem35, "contentItem35");
            // 
            // cmbInitOutputLevelC0
            // 
            this.cmbInitOutputLevelC0.ContainerMacro = this;
            this.cmbInitOutputLevelC0.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbInitOutputLevelC0.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInitOutputLevelC0.ErrorDisplayControl = null;
            this.cmbInitOutputLevelC0.Items.AddRange(new object[] {
            this.contentItem16,
            this.contentItem22});
            this.cmbInitOutputLevelC0.LastItem = null;
            resources.ApplyResources(this.cmbInitOutputLevelC0, "cmbInitOutputLevelC0");
            this.cmbInitOutputLevelC0.Name = "cmbInitOutputLevelC0";
            this.cmbInitOutputLevelC0.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbInitOutputLevelC0, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbInitOutputLevelC0, "Empty | Empty");
            // 
            // contentItem16
            // 
            this.contentItem16.Attach = "nonactive";
            this.contentItem16.AttachData = null;
            this.contentItem16.OnwerContentCombox = this.cmbInitOutputLevelC0;
            resources.ApplyResources(this.contentItem16, "contentItem16");
            // 
            // contentItem22
            // 
            this.contentItem22.Attach = "active";
            this.contentItem22.AttachData = null;
            this.contentItem22.OnwerContentCombox = this.cmbInitOutputLevelC0;
            resources.ApplyResources(this.contentItem22, "contentItem22");
            // 
            // cmbOutputLevelC0
            // 
            this.cmbOutputLevelC0.ContainerMacro = this;
            this.cmbOutputLevelC0.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbOutputLevelC0.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOutputLevelC0.ErrorDisplayControl = null;
            this.cmbOutputLevelC0.Items.AddRange(new object[] {
            this.contentItem28,
            this.contentItem34});
            this.cmbOutputLevelC0.LastItem = null;
            resources.ApplyResources(this.cmbOutputLevelC0, "cmbOutputLevelC0");
            this.cmbOutputLevelC0.Name = "cmbOutputLevelC0";
            this.cmbOutputLevelC0.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbOutputLevelC0, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbOutputLevelC0, "Name=TRDPOCR#n,bit1=0 | Name=TRDPOCR#n,bit1=1");
            // 
            // contentItem28
            // 
            this.contentItem28.Attach = "low";
            this.contentItem28.AttachData = null;
            this.contentItem28.OnwerContentCombox = this.cmbOutputLevelC0;
            this.contentItem28.RegisterBitsString = "Name=TRDPOCR#n,bit1=0";
            resources.ApplyResources(this.contentItem28, "contentItem28");
            // 
            // contentItem34
            // 
            this.contentItem34.Attach = "high";
            this.contentItem34.AttachData = null;
            this.contentItem34.OnwerContentCombox = this.cmbOutputLevelC0;
            this.contentItem34.RegisterBitsString = "Name=TRDPOCR#n,bit1=1";
            resources.ApplyResources(this.contentItem34, "contentItem34");
            // 
            // cmbInitOutputLevelB0
            // 
            this.cmbInitOutputLevelB0.ContainerMacro = this;
            this.cmbInitOutputLevelB0.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbInitOutputLevelB0.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInitOutputLevelB0.ErrorDisplayControl = null;
            this.cmbInitOutputLevelB0.Items.AddRange(new object[] {
            this.contentItem15,
            this.contentItem21});
            this.cmbInitOutputLevelB0.LastItem = null;
            resources.ApplyResources(this.cmbInitOutputLevelB0, "cmbInitOutputLevelB0");
            this.cmbInitOutputLevelB0.Name = "cmbInitOutputLevelB0";
            this.cmbInitOutputLevelB0.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbInitOutputLevelB0, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbInitOutputLevelB0, "Empty | Empty");
            // 
            // contentItem15
            // 
            this.contentItem15.Attach = "nonactive";
            this.contentItem15.AttachData = null;
            this.contentItem15.OnwerContentCombox = this.cmbInitOutputLevelB0;
            resources.ApplyResources(this.contentItem15, "contentItem15");
            // 
            // contentItem21
            // 
            this.contentItem21.Attach = "active";
            this.contentItem21.AttachData = null;
            this.contentItem21.OnwerContentCombox = this.cmbInitOutputLevelB0;
            resources.ApplyResources(this.contentItem21, "contentItem21");
            // 
            // cmbOutputLevelB0
            // 
            this.cmbOutputLevelB0.ContainerMacro = this;
            this.cmbOutputLevelB0.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbOutputLevelB0.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOutputLevelB0.ErrorDisplayControl = null;
            this.cmbOutputLevelB0.Items.AddRange(new object[] {
            this.contentItem27,
            this.contentItem33});
            this.cmbOutputLevelB0.LastItem = null;
            resources.ApplyResources(this.cmbOutputLevelB0, "cmbOutputLevelB0");
            this.cmbOutputLevelB0.Name = "cmbOutputLevelB0";
            this.cmbOutputLevelB0.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbOutputLevelB0, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbOutputLevelB0, "Name=TRDPOCR#n,bit0=0 | Name=TRDPOCR#n,bit0=1");
            // 
            // contentItem27
            // 
            this.contentItem27.Attach = "low";
            this.contentItem27.AttachData = null;
            this.contentItem27.OnwerContentCombox = this.cmbOutputLevelB0;
            this.contentItem27.RegisterBitsString = "Name=TRDPOCR#n,bit0=0";
            resources.ApplyResources(this.contentItem27, "contentItem27");
            // 
            // contentItem33
            // 
            this.contentItem33.Attach = "high";
            this.contentItem33.AttachData = null;
            this.contentItem33.OnwerContentCombox = this.cmbOutputLevelB0;
            this.contentItem33.RegisterBitsString = "Name=TRDPOCR#n,bit0=1";
            resources.ApplyResources(this.contentItem33, "contentItem33");
            // 
            // grpCountSource
            // 
            this.grpCountSource.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rectangular2;
            this.grpCountSource.Controls.Add(this.rdoInternalClock);
            this.grpCountSource.Controls.Add(this.rdoExtClock);
            resources.ApplyResources(this.grpCountSource, "grpCountSource");
            this.grpCountSource.Name = "grpCountSource";
            this.CGResource.SetRegisterBitsString(this.grpCountSource, "");
            this.CGResource.SetSettingName(this.grpCountSource, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.grpCountSource, "");
            // 
            // grpCountOperation
            // 
            this.grpCountOperation.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rectangular2;
            this.grpCountOperation.Controls.Add(this.cmbConOper);
            this.grpCountOperation.Controls.Add(this.lblCounterOperation);
            resources.ApplyResources(this.grpCountOperation, "grpCountOperation");
            this.grpCountOperation.Name = "grpCountOperation";
            this.CGResource.SetRegisterBitsString(this.grpCountOperation, "");
            this.CGResource.SetSettingName(this.grpCountOperation, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.grpCountOperation, "");
            // 
            // cmbConOper
            // 
            this.cmbConOper.ContainerMacro = this;
            this.cmbConOper.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbConOper.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbConOper.ErrorDisplayControl = null;
            this.cmbConOper.Items.AddRange(new object[] {
            this.contentItem1,
            this.contentItem2});
            this.cmbConOper.LastItem = null;
            resources.ApplyResources(this.cmbConOper, "cmbConOper");
            this.cmbConOper.Name = "cmbConOper";
            this.cmbConOper.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbConOper, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbConOper, "Empty | Empty");
            // 
            // contentItem1
            // 
            this.contentItem1.Attach = "continue";
            this.contentItem1.AttachData = null;
            this.contentItem1.OnwerContentCombox = this.cmbConOper;
            this.contentItem1.Tag = "TMRD_COUNT_CONTINUE";
            resources.ApplyResources(this.contentItem1, "contentItem1");
            // 
            // contentItem2
            // 
            this.contentItem2.Attach = "stop";
            this.contentItem2.AttachData = null;
            this.contentItem2.OnwerContentCombox = this.cmbConOper;
            this.contentItem2.Tag = "TMRD_COUNT_STOP";
            resources.ApplyResources(this.contentItem2, "contentItem2");
            // 
            // lblCounterOperation
            // 
            resources.ApplyResources(this.lblCounterOperation, "lblCounterOperation");
            this.lblCounterOperation.Name = "lblCounterOperation";
            this.CGResource.SetRegisterBitsString(this.lblCounterOperation, "");
            this.CGResource.SetSettingName(this.lblCounterOperation, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblCounterOperation, "");
            // 
            // grpExtClkEdge
            // 
            this.grpExtClkEdge.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rectangular2;
            this.grpExtClkEdge.Controls.Add(this.rdoBoth);
            this.grpExtClkEdge.Controls.Add(this.rdoFalling);
            this.grpExtClkEdge.Controls.Add(this.rdoRising);
            resources.ApplyResources(this.grpExtClkEdge, "grpExtClkEdge");
            this.grpExtClkEdge.Name = "grpExtClkEdge";
            this.CGResource.SetRegisterBitsString(this.grpExtClkEdge, "");
            this.CGResource.SetSettingName(this.grpExtClkEdge, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.grpExtClkEdge, "");
            // 
            // rdoBoth
            // 
            resources.ApplyResources(this.rdoBoth, "rdoBoth");
            this.rdoBoth.Name = "rdoBoth";
            this.CGResource.SetRegisterBitsString(this.rdoBoth, "Name=TRDCR#n,bit3=0,bit4=1");
            this.CGResource.SetSettingName(this.rdoBoth, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.rdoBoth, "");
            this.rdoBoth.UseVisualStyleBackColor = true;
            // 
            // rdoFalling
            // 
            resources.ApplyResources(this.rdoFalling, "rdoFalling");
            this.rdoFalling.Name = "rdoFalling";
            this.CGResource.SetRegisterBitsString(this.rdoFalling, "Name=TRDCR#n,bit3=1,bit4=0");
            this.CGResource.SetSettingName(this.rdoFalling, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.rdoFalling, "");
            this.rdoFalling.UseVisualStyleBackColor = true;
            // 
            // rdoRising
            // 
            resources.ApplyResources(this.rdoRising, "rdoRising");
            this.rdoRising.Checked = true;
            this.rdoRising.Name = "rdoRising";
            this.CGResource.SetRegisterBitsString(this.rdoRising, "Name=TRDCR#n,bit3=0,bit4=0");
            this.CGResource.SetSettingName(this.rdoRising, "");
            this.rdoRising.TabStop = true;
            this.CGResource.SetUnCheckedRegisterBitsString(this.rdoRising, "");
            this.rdoRising.UseVisualStyleBackColor = true;
            // 
            // grpInternalClock
            // 
            this.grpInternalClock.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rectangular2;
            this.grpInternalClock.Controls.Add(this.lblFihsource);
            this.grpInternalClock.Controls.Add(this.rdofHOCO);
            this.grpInternalClock.Controls.Add(this.rdoAuto);
            this.grpInternalClock.Controls.Add(this.rdof32);
            this.grpInternalClock.Controls.Add(this.rdof8);
            this.grpInternalClock.Controls.Add(this.rdof4);
            this.grpInternalClock.Controls.Add(this.rdof2);
            this.grpInternalClock.Controls.Add(this.rdof1);
            resources.ApplyResources(this.grpInternalClock, "grpInternalClock");
            this.grpInternalClock.Name = "grpInternalClock";
            this.CGResource.SetRegisterBitsString(this.grpInternalClock, "");
            this.CGResource.SetSettingName(this.grpInternalClock, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.grpInternalClock, "");
            // 
            // lblFihsource
            // 
            resources.ApplyResources(this.lblFihsource, "lblFihsource");
            this.lblFihsource.Name = "lblFihsource";
            this.CGResource.SetRegisterBitsString(this.lblFihsource, "");
            this.CGResource.SetSettingName(this.lblFihsource, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblFihsource, "");
            // 
            // grpPWMOutput
            // 
            this.grpPWMOutput.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rectangular2;
            this.grpPWMOutput.Controls.Add(this.chkTRDGRB1);
            this.grpPWMOutput.Controls.Add(this.lblDutyD1);
            this.grpPWMOutput.Controls.Add(this.lblDutyC1);
            this.grpPWMOutput.Controls.Add(this.lblDutyB1);
            this.grpPWMOutput.Controls.Add(this.lblDutyD1ActualValue);
            this.grpPWMOutput.Controls.Add(this.lblDutyC1ActualValue);
            this.grpPWMOutput.Controls.Add(this.lblDutyB1ActualValue);
            this.grpPWMOutput.Controls.Add(this.chkTRDGRD1);
            this.grpPWMOutput.Controls.Add(this.chkTRDGRC1);
            this.grpPWMOutput.Controls.Add(this.lblDutyD1Unit);
            this.grpPWMOutput.Controls.Add(this.lblDutyC1Unit);
            this.grpPWMOutput.Controls.Add(this.lblDutyB1Unit);
            this.grpPWMOutput.Controls.Add(this.txtDutyD1);
            this.grpPWMOutput.Controls.Add(this.txtDutyC1);
            this.grpPWMOutput.Controls.Add(this.txtDutyB1);
            this.grpPWMOutput.Controls.Add(this.chkTRDGRB0);
            this.grpPWMOutput.Controls.Add(this.lblDutyD0);
            this.grpPWMOutput.Controls.Add(this.lblDutyC0);
            this.grpPWMOutput.Controls.Add(this.lblDutyB0);
            this.grpPWMOutput.Controls.Add(this.lblDutyD0ActualValue);
            this.grpPWMOutput.Controls.Add(this.lblDutyC0ActualValue);
            this.grpPWMOutput.Controls.Add(this.lblDutyB0ActualValue);
            this.grpPWMOutput.Controls.Add(this.cmbPeriodUnit);
            this.grpPWMOutput.Controls.Add(this.lblPeriod);
            this.grpPWMOutput.Controls.Add(this.chkTRDGRD0);
            this.grpPWMOutput.Controls.Add(this.chkTRDGRC0);
            this.grpPWMOutput.Controls.Add(this.lblDutyD0Unit);
            this.grpPWMOutput.Controls.Add(this.lblDutyC0Unit);
            this.grpPWMOutput.Controls.Add(this.lblDutyB0Unit);
            this.grpPWMOutput.Controls.Add(this.lblPeriodActualValue);
            this.grpPWMOutput.Controls.Add(this.txtDutyD0);
            this.grpPWMOutput.Controls.Add(this.txtDutyC0);
            this.grpPWMOutput.Controls.Add(this.txtDutyB0);
            this.grpPWMOutput.Controls.Add(this.txtPeriod);
            resources.ApplyResources(this.grpPWMOutput, "grpPWMOutput");
            this.grpPWMOutput.Name = "grpPWMOutput";
            this.CGResource.SetRegisterBitsString(this.grpPWMOutput, "");
            this.CGResource.SetSettingName(this.grpPWMOutput, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.grpPWMOutput, "");
            // 
            // lblPeriod
            // 
            resources.ApplyResources(this.lblPeriod, "lblPeriod");
            this.lblPeriod.Name = "lblPeriod";
            this.CGResource.SetRegisterBitsString(this.lblPeriod, "");
            this.CGResource.SetSettingName(this.lblPeriod, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblPeriod, "");
            // 
            // grpPulseCutoff
            // 
            this.grpPulseCutoff.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rectangular2;
            this.grpPulseCutoff.Controls.Add(this.cmbTRDIOC1Cutoff);
            this.grpPulseCutoff.Controls.Add(this.cmbTRDIOD1Cutoff);
            this.grpPulseCutoff.Controls.Add(this.lblTRDIOD1Cutoff);
            this.grpPulseCutoff.Controls.Add(this.lblTRDIOC1Cutoff);
            this.grpPulseCutoff.Controls.Add(this.cmbTRDIOB1Cutoff);
            this.grpPulseCutoff.Controls.Add(this.lblTRDIOB1Cutoff);
            this.grpPulseCutoff.Controls.Add(this.lblIntp0Cutoff);
            this.grpPulseCutoff.Controls.Add(this.lblLinkElc);
            this.grpPulseCutoff.Controls.Add(this.cmbTRDIOC0Cutoff);
            this.grpPulseCutoff.Controls.Add(this.cmbTRDIOD0Cutoff);
            this.grpPulseCutoff.Controls.Add(this.lblTRDIOD0Cutoff);
            this.grpPulseCutoff.Controls.Add(this.lblTRDIOC0Cutoff);
            this.grpPulseCutoff.Controls.Add(this.cmbTRDIOB0Cutoff);
            this.grpPulseCutoff.Controls.Add(this.lblTRDIOB0Cutoff);
            this.grpPulseCutoff.Controls.Add(this.chkINTP0Link);
            this.grpPulseCutoff.Controls.Add(this.chkElcLink);
            resources.ApplyResources(this.grpPulseCutoff, "grpPulseCutoff");
            this.grpPulseCutoff.Name = "grpPulseCutoff";
            this.CGResource.SetRegisterBitsString(this.grpPulseCutoff, "");
            this.CGResource.SetSettingName(this.grpPulseCutoff, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.grpPulseCutoff, "");
            // 
            // cmbTRDIOC1Cutoff
            // 
            this.cmbTRDIOC1Cutoff.ContainerMacro = this;
            this.cmbTRDIOC1Cutoff.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbTRDIOC1Cutoff.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTRDIOC1Cutoff.ErrorDisplayControl = null;
            this.cmbTRDIOC1Cutoff.Items.AddRange(new object[] {
            this.contentItem43,
            this.contentItem49,
            this.contentItem55,
            this.contentItem61});
            this.cmbTRDIOC1Cutoff.LastItem = null;
            resources.ApplyResources(this.cmbTRDIOC1Cutoff, "cmbTRDIOC1Cutoff");
            this.cmbTRDIOC1Cutoff.Name = "cmbTRDIOC1Cutoff";
            this.cmbTRDIOC1Cutoff.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbTRDIOC1Cutoff, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbTRDIOC1Cutoff, "Name=TRDDF1,bit2=0,bit3=0 | Name=TRDDF1,bit2=1,bit3=0 | Name=TRDDF1,bit2=0,bit3=1 |" +
        " Name=TRDDF1,bit2=1,bit3=1");
            // 
            // contentItem43
            // 
            this.contentItem43.Attach = "cutoffdisable";
            this.contentItem43.AttachData = null;
            this.contentItem43.OnwerContentCombox = this.cmbTRDIOC1Cutoff;
            this.contentItem43.RegisterBitsString = "Name=TRDDF1,bit2=0,bit3=0";
            resources.ApplyResources(this.contentItem43, "contentItem43");
            // 
            // contentItem49
            // 
            this.contentItem49.Attach = "highimpedance";
            this.contentItem49.AttachData = null;
            this.contentItem49.OnwerContentCombox = this.cmbTRDIOC1Cutoff;
            this.contentItem49.RegisterBitsString = "Name=TRDDF1,bit2=1,bit3=0";
            resources.ApplyResources(this.contentItem49, "contentItem49");
            // 
            // contentItem55
            // 
            this.contentItem55.Attach = "low";
            this.contentItem55.AttachData = null;
            this.contentItem55.OnwerContentCombox = this.cmbTRDIOC1Cutoff;
            this.contentItem55.RegisterBitsString = "Name=TRDDF1,bit2=0,bit3=1";
            resources.ApplyResources(this.contentItem55, "contentItem55");
            // 
            // contentItem61
            // 
            this.contentItem61.Attach = "high";
            this.contentItem61.AttachData = null;
            this.contentItem61.OnwerContentCombox = this.cmbTRDIOC1Cutoff;
            this.contentItem61.RegisterBitsString = "Name=TRDDF1,bit2=1,bit3=1";
            resources.ApplyResources(this.contentItem61, "contentItem61");
            // 
            // cmbTRDIOD1Cutoff
            // 
            this.cmbTRDIOD1Cutoff.ContainerMacro = this;
            this.cmbTRDIOD1Cutoff.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbTRDIOD1Cutoff.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTRDIOD1Cutoff.ErrorDisplayControl = null;
            this.cmbTRDIOD1Cutoff.Items.AddRange(new object[] {
            this.contentItem44,
            this.contentItem50,
            this.contentItem56,
            this.contentItem62});
            this.cmbTRDIOD1Cutoff.LastItem = null;
            resources.ApplyResources(this.cmbTRDIOD1Cutoff, "cmbTRDIOD1Cutoff");
            this.cmbTRDIOD1Cutoff.Name = "cmbTRDIOD1Cutoff";
            this.cmbTRDIOD1Cutoff.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbTRDIOD1Cutoff, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbTRDIOD1Cutoff, "Name=TRDDF1,bit0=0,bit1=0 | Name=TRDDF1,bit0=1,bit1=0 | Name=TRDDF1,bit0=0,bit1=1 |" +
        " Name=TRDDF1,bit0=1,bit1=1");
            // 
            // contentItem44
            // 
            this.contentItem44.Attach = "cutoffdisable";
            this.contentItem44.AttachData = null;
            this.contentItem44.OnwerContentCombox = this.cmbTRDIOD1Cutoff;
            this.contentItem44.RegisterBitsString = "Name=TRDDF1,bit0=0,bit1=0";
            resources.ApplyResources(this.contentItem44, "contentItem44");
            // 
            // contentItem50
            // 
            this.contentItem50.Attach = "highimpedance";
            this.contentItem50.AttachData = null;
            this.contentItem50.OnwerContentCombox = this.cmbTRDIOD1Cutoff;
            this.contentItem50.RegisterBitsString = "Name=TRDDF1,bit0=1,bit1=0";
            resources.ApplyResources(this.contentItem50, "contentItem50");
            // 
            // contentItem56
            // 
            this.contentItem56.Attach = "low";
            this.contentItem56.AttachData = null;
            this.contentItem56.OnwerContentCombox = this.cmbTRDIOD1Cutoff;
            this.contentItem56.RegisterBitsString = "Name=TRDDF1,bit0=0,bit1=1";
            resources.ApplyResources(this.contentItem56, "contentItem56");
            // 
            // contentItem62
            // 
            this.contentItem62.Attach = "high";
            this.contentItem62.AttachData = null;
            this.contentItem62.OnwerContentCombox = this.cmbTRDIOD1Cutoff;
            this.contentItem62.RegisterBitsString = "Name=TRDDF1,bit0=1,bit1=1";
            resources.ApplyResources(this.contentItem62, "contentItem62");
            // 
            // lblTRDIOD1Cutoff
            // 
            resources.ApplyResources(this.lblTRDIOD1Cutoff, "lblTRDIOD1Cutoff");
            this.lblTRDIOD1Cutoff.Name = "lblTRDIOD1Cutoff";
            this.CGResource.SetRegisterBitsString(this.lblTRDIOD1Cutoff, "");
            this.CGResource.SetSettingName(this.lblTRDIOD1Cutoff, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblTRDIOD1Cutoff, "");
            // 
            // lblTRDIOC1Cutoff
            // 
            resources.ApplyResources(this.lblTRDIOC1Cutoff, "lblTRDIOC1Cutoff");
            this.lblTRDIOC1Cutoff.Name = "lblTRDIOC1Cutoff";
            this.CGResource.SetRegisterBitsString(this.lblTRDIOC1Cutoff, "");
            this.CGResource.SetSettingName(this.lblTRDIOC1Cutoff, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblTRDIOC1Cutoff, "");
            // 
            // cmbTRDIOB1Cutoff
            // 
            this.cmbTRDIOB1Cutoff.ContainerMacro = this;
            this.cmbTRDIOB1Cutoff.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbTRDIOB1Cutoff.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTRDIOB1Cutoff.ErrorDisplayControl = null;
            this.cmbTRDIOB1Cutoff.Items.AddRange(new object[] {
            this.contentItem42,
            this.contentItem48,
            this.contentItem54,
            this.contentItem60});
            this.cmbTRDIOB1Cutoff.LastItem = null;
            resources.ApplyResources(this.cmbTRDIOB1Cutoff, "cmbTRDIOB1Cutoff");
            this.cmbTRDIOB1Cutoff.Name = "cmbTRDIOB1Cutoff";
            this.cmbTRDIOB1Cutoff.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbTRDIOB1Cutoff, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbTRDIOB1Cutoff, "Name=TRDDF1,bit4=0,bit5=0 | Name=TRDDF1,bit4=1,bit5=0 | Name=TRDDF1,bit4=0,bit5=1 |" +
        " Name=TRDDF1,bit4=1,bit5=1");
            // 
            // contentItem42
            // 
            this.contentItem42.Attach = "cutoffdisable";
            this.contentItem42.AttachData = null;
            this.contentItem42.OnwerContentCombox = this.cmbTRDIOB1Cutoff;
            this.contentItem42.RegisterBitsString = "Name=TRDDF1,bit4=0,bit5=0";
            resources.ApplyResources(this.contentItem42, "contentItem42");
            // 
            // contentItem48
            // 
            this.contentItem48.Attach = "highimpedance";
            this.contentItem48.AttachData = null;
            this.contentItem48.OnwerContentCombox = this.cmbTRDIOB1Cutoff;
            this.contentItem48.RegisterBitsString = "Name=TRDDF1,bit4=1,bit5=0";
            resources.ApplyResources(this.contentItem48, "contentItem48");
            // 
            // contentItem54
            // 
            this.contentItem54.Attach = "low";
            this.contentItem54.AttachData = null;
            this.contentItem54.OnwerContentCombox = this.cmbTRDIOB1Cutoff;
            this.contentItem54.RegisterBitsString = "Name=TRDDF1,bit4=0,bit5=1";
            resources.ApplyResources(this.contentItem54, "contentItem54");
            // 
            // contentItem60
            // 
            this.contentItem60.Attach = "high";
            this.contentItem60.AttachData = null;
            this.contentItem60.OnwerContentCombox = this.cmbTRDIOB1Cutoff;
            this.contentItem60.RegisterBitsString = "Name=TRDDF1,bit4=1,bit5=1";
            resources.ApplyResources(this.contentItem60, "contentItem60");
            // 
            // lblTRDIOB1Cutoff
            // 
            resources.ApplyResources(this.lblTRDIOB1Cutoff, "lblTRDIOB1Cutoff");
            this.lblTRDIOB1Cutoff.Name = "lblTRDIOB1Cutoff";
            this.CGResource.SetRegisterBitsString(this.lblTRDIOB1Cutoff, "");
            this.CGResource.SetSettingName(this.lblTRDIOB1Cutoff, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblTRDIOB1Cutoff, "");
            // 
            // lblIntp0Cutoff
            // 
            resources.ApplyResources(this.lblIntp0Cutoff, "lblIntp0Cutoff");
            this.lblIntp0Cutoff.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblIntp0Cutoff.Name = "lblIntp0Cutoff";
            this.CGResource.SetRegisterBitsString(this.lblIntp0Cutoff, "");
            this.CGResource.SetSettingName(this.lblIntp0Cutoff, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblIntp0Cutoff, "");
            // 
            // lblLinkElc
            // 
            resources.ApplyResources(this.lblLinkElc, "lblLinkElc");
            this.lblLinkElc.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblLinkElc.Name = "lblLinkElc";
            this.CGResource.SetRegisterBitsString(this.lblLinkElc, "");
            this.CGResource.SetSettingName(this.lblLinkElc, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblLinkElc, "");
            // 
            // cmbTRDIOC0Cutoff
            // 
            this.cmbTRDIOC0Cutoff.ContainerMacro = this;
            this.cmbTRDIOC0Cutoff.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbTRDIOC0Cutoff.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTRDIOC0Cutoff.ErrorDisplayControl = null;
            this.cmbTRDIOC0Cutoff.Items.AddRange(new object[] {
            this.contentItem40,
            this.contentItem46,
            this.contentItem52,
            this.contentItem58});
            this.cmbTRDIOC0Cutoff.LastItem = null;
            resources.ApplyResources(this.cmbTRDIOC0Cutoff, "cmbTRDIOC0Cutoff");
            this.cmbTRDIOC0Cutoff.Name = "cmbTRDIOC0Cutoff";
            this.cmbTRDIOC0Cutoff.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbTRDIOC0Cutoff, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbTRDIOC0Cutoff, "Name=TRDDF#n,bit2=0,bit3=0 | Name=TRDDF#n,bit2=1,bit3=0 | Name=TRDDF#n,bit2=0,bit3=" +
        "1 | Name=TRDDF#n,bit2=1,bit3=1");
            // 
            // contentItem40
            // 
            this.contentItem40.Attach = "cutoffdisable";
            this.contentItem40.AttachData = null;
            this.contentItem40.OnwerContentCombox = this.cmbTRDIOC0Cutoff;
            this.contentItem40.RegisterBitsString = "Name=TRDDF#n,bit2=0,bit3=0";
            resources.ApplyResources(this.contentItem40, "contentItem40");
            // 
            // contentItem46
            // 
            this.contentItem46.Attach = "highimpedance";
            this.contentItem46.AttachData = null;
            this.contentItem46.OnwerContentCombox = this.cmbTRDIOC0Cutoff;
            this.contentItem46.RegisterBitsString = "Name=TRDDF#n,bit2=1,bit3=0";
            resources.ApplyResources(this.contentItem46, "contentItem46");
            // 
            // contentItem52
            // 
            this.contentItem52.Attach = "low";
            this.contentItem52.AttachData = null;
            this.contentItem52.OnwerContentCombox = this.cmbTRDIOC0Cutoff;
            this.contentItem52.RegisterBitsString = "Name=TRDDF#n,bit2=0,bit3=1";
            resources.ApplyResources(this.contentItem52, "contentItem52");
            // 
            // contentItem58
            // 
            this.contentItem58.Attach = "high";
            this.contentItem58.AttachData = null;
            this.contentItem58.OnwerContentCombox = this.cmbTRDIOC0Cutoff;
            this.contentItem58.RegisterBitsString = "Name=TRDDF#n,bit2=1,bit3=1";
            resources.ApplyResources(this.contentItem58, "contentItem58");
            // 
            // cmbTRDIOD0Cutoff
            // 
            this.cmbTRDIOD0Cutoff.ContainerMacro = this;
            this.cmbTRDIOD0Cutoff.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbTRDIOD0Cutoff.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTRDIOD0Cutoff.ErrorDisplayControl = null;
            this.cmbTRDIOD0Cutoff.Items.AddRange(new object[] {
            this.contentItem41,
            this.contentItem47,
            this.contentItem53,
            this.contentItem59});
            this.cmbTRDIOD0Cutoff.LastItem = null;
            resources.ApplyResources(this.cmbTRDIOD0Cutoff, "cmbTRDIOD0Cutoff");
            this.cmbTRDIOD0Cutoff.Name = "cmbTRDIOD0Cutoff";
            this.cmbTRDIOD0Cutoff.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbTRDIOD0Cutoff, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbTRDIOD0Cutoff, "Name=TRDDF#n,bit0=0,bit1=0 | Name=TRDDF#n,bit0=1,bit1=0 | Name=TRDDF#n,bit0=0,bit1=" +
        "1 | Name=TRDDF#n,bit0=1,bit1=1");
            // 
            // contentItem41
            // 
            this.contentItem41.Attach = "cutoffdisable";
            this.contentItem41.AttachData = null;
            this.contentItem41.OnwerContentCombox = this.cmbTRDIOD0Cutoff;
            this.contentItem41.RegisterBitsString = "Name=TRDDF#n,bit0=0,bit1=0";
            resources.ApplyResources(this.contentItem41, "contentItem41");
            // 
            // contentItem47
            // 
            this.contentItem47.Attach = "highimpedance";
            this.contentItem47.AttachData = null;
            this.contentItem47.OnwerContentCombox = this.cmbTRDIOD0Cutoff;
            this.contentItem47.RegisterBitsString = "Name=TRDDF#n,bit0=1,bit1=0";
            resources.ApplyResources(this.contentItem47, "contentItem47");
            // 
            // contentItem53
            // 
            this.contentItem53.Attach = "low";
            this.contentItem53.AttachData = null;
            this.contentItem53.OnwerContentCombox = this.cmbTRDIOD0Cutoff;
            this.contentItem53.RegisterBitsString = "Name=TRDDF#n,bit0=0,bit1=1";
            resources.ApplyResources(this.contentItem53, "contentItem53");
            // 
            // contentItem59
            // 
            this.contentItem59.Attach = "high";
            this.contentItem59.AttachData = null;
            this.contentItem59.OnwerContentCombox = this.cmbTRDIOD0Cutoff;
            this.contentItem59.RegisterBitsString = "Name=TRDDF#n,bit0=1,bit1=1";
            resources.ApplyResources(this.contentItem59, "contentItem59");
            // 
            // lblTRDIOD0Cutoff
            // 
            resources.ApplyResources(this.lblTRDIOD0Cutoff, "lblTRDIOD0Cutoff");
            this.lblTRDIOD0Cutoff.Name = "lblTRDIOD0Cutoff";
            this.CGResource.SetRegisterBitsString(this.lblTRDIOD0Cutoff, "");
            this.CGResource.SetSettingName(this.lblTRDIOD0Cutoff, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblTRDIOD0Cutoff, "");
            // 
            // lblTRDIOC0Cutoff
            // 
            resources.ApplyResources(this.lblTRDIOC0Cutoff, "lblTRDIOC0Cutoff");
            this.lblTRDIOC0Cutoff.Name = "lblTRDIOC0Cutoff";
            this.CGResource.SetRegisterBitsString(this.lblTRDIOC0Cutoff, "");
            this.CGResource.SetSettingName(this.lblTRDIOC0Cutoff, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblTRDIOC0Cutoff, "");
            // 
            // cmbTRDIOB0Cutoff
            // 
            this.cmbTRDIOB0Cutoff.ContainerMacro = this;
            this.cmbTRDIOB0Cutoff.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbTRDIOB0Cutoff.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTRDIOB0Cutoff.ErrorDisplayControl = null;
            this.cmbTRDIOB0Cutoff.Items.AddRange(new object[] {
            this.contentItem39,
            this.contentItem45,
            this.contentItem51,
            this.contentItem57});
            this.cmbTRDIOB0Cutoff.LastItem = null;
            resources.ApplyResources(this.cmbTRDIOB0Cutoff, "cmbTRDIOB0Cutoff");
            this.cmbTRDIOB0Cutoff.Name = "cmbTRDIOB0Cutoff";
            this.cmbTRDIOB0Cutoff.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbTRDIOB0Cutoff, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbTRDIOB0Cutoff, "Name=TRDDF#n,bit4=0,bit5=0 | Name=TRDDF#n,bit4=1,bit5=0 | Name=TRDDF#n,bit4=0,bit5=" +
        "1 | Name=TRDDF#n,bit4=1,bit5=1");
            // 
            // contentItem39
            // 
            this.contentItem39.Attach = "cutoffdisable";
            this.contentItem39.AttachData = null;
            this.contentItem39.OnwerContentCombox = this.cmbTRDIOB0Cutoff;
            this.contentItem39.RegisterBitsString = "Name=TRDDF#n,bit4=0,bit5=0";
            resources.ApplyResources(this.contentItem39, "contentItem39");
            // 
            // contentItem45
            // 
            this.contentItem45.Attach = "highimpedance";
            this.contentItem45.AttachData = null;
            this.contentItem45.OnwerContentCombox = this.cmbTRDIOB0Cutoff;
            this.contentItem45.RegisterBitsString = "Name=TRDDF#n,bit4=1,bit5=0";
            resources.ApplyResources(this.contentItem45, "contentItem45");
            // 
            // contentItem51
            // 
            this.contentItem51.Attach = "low";
            this.contentItem51.AttachData = null;
            this.contentItem51.OnwerContentCombox = this.cmbTRDIOB0Cutoff;
            this.contentItem51.RegisterBitsString = "Name=TRDDF#n,bit4=0,bit5=1";
            resources.ApplyResources(this.contentItem51, "contentItem51");
            // 
            // contentItem57
            // 
            this.contentItem57.Attach = "high";
            this.contentItem57.AttachData = null;
            this.contentItem57.OnwerContentCombox = this.cmbTRDIOB0Cutoff;
            this.contentItem57.RegisterBitsString = "Name=TRDDF#n,bit4=1,bit5=1";
            resources.ApplyResources(this.contentItem57, "contentItem57");
            // 
            // lblTRDIOB0Cutoff
            // 
            resources.ApplyResources(this.lblTRDIOB0Cutoff, "lblTRDIOB0Cutoff");
            this.lblTRDIOB0Cutoff.Name = "lblTRDIOB0Cutoff";
            this.CGResource.SetRegisterBitsString(this.lblTRDIOB0Cutoff, "");
            this.CGResource.SetSettingName(this.lblTRDIOB0Cutoff, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblTRDIOB0Cutoff, "");
            // 
            // chkINTP0Link
            // 
            resources.ApplyResources(this.chkINTP0Link, "chkINTP0Link");
            this.chkINTP0Link.Name = "chkINTP0Link";
            this.CGResource.SetRegisterBitsString(this.chkINTP0Link, "");
            this.CGResource.SetSettingName(this.chkINTP0Link, "");
            this.CGResource.SetTag(this.chkINTP0Link, "TMRD_INTP0_USE=_80_TMM_ALL_OUTPUT_ENABLE");
            this.CGResource.SetUnCheckedRegisterBitsString(this.chkINTP0Link, "");
            this.chkINTP0Link.UseVisualStyleBackColor = true;
            this.chkINTP0Link.CheckedChanged += new System.EventHandler(this.chkLink_CheckedChanged);
            // 
            // chkElcLink
            // 
            resources.ApplyResources(this.chkElcLink, "chkElcLink");
            this.chkElcLink.Name = "chkElcLink";
            this.CGResource.SetRegisterBitsString(this.chkElcLink, "");
            this.CGResource.SetSettingName(this.chkElcLink, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.chkElcLink, "");
            this.chkElcLink.UseVisualStyleBackColor = true;
            this.chkElcLink.CheckedChanged += new System.EventHandler(this.chkLink_CheckedChanged);
            // 
            // grpREGFunction
            // 
            this.grpREGFunction.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rectangular2;
            this.grpREGFunction.Controls.Add(this.cmbTRDGRD1RegFunc);
            this.grpREGFunction.Controls.Add(this.cmbTRDGRC1RegFunc);
            this.grpREGFunction.Controls.Add(this.lblTRDGRD1RegFunc);
            this.grpREGFunction.Controls.Add(this.lblTRDGRC1RegFunc);
            this.grpREGFunction.Controls.Add(this.cmbTRDGRD0RegFunc);
            this.grpREGFunction.Controls.Add(this.cmbTRDGRC0RegFunc);
            this.grpREGFunction.Controls.Add(this.lblTRDGRD0RegFunc);
            this.grpREGFunction.Controls.Add(this.lblTRDGRC0RegFunc);
            resources.ApplyResources(this.grpREGFunction, "grpREGFunction");
            this.grpREGFunction.Name = "grpREGFunction";
            this.CGResource.SetRegisterBitsString(this.grpREGFunction, "");
            this.CGResource.SetSettingName(this.grpREGFunction, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.grpREGFunction, "");
            // 
            // cmbTRDGRD1RegFunc
            // 
            this.cmbTRDGRD1RegFunc.ContainerMacro = this;
            this.cmbTRDGRD1RegFunc.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbTRDGRD1RegFunc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTRDGRD1RegFunc.ErrorDisplayControl = null;
            this.cmbTRDGRD1RegFunc.Items.AddRange(new object[] {
            this.contentItem6,
            this.contentItem10});
            this.cmbTRDGRD1RegFunc.LastItem = null;
            resources.ApplyResources(this.cmbTRDGRD1RegFunc, "cmbTRDGRD1RegFunc");
            this.cmbTRDGRD1RegFunc.Name = "cmbTRDGRD1RegFunc";
            this.cmbTRDGRD1RegFunc.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbTRDGRD1RegFunc, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbTRDGRD1RegFunc, "Name=TRDMR,bit7=0 | Name=TRDMR,bit7=1");
            this.cmbTRDGRD1RegFunc.SelectedIndexChanged += new System.EventHandler(this.cmbTRDGRmnRegFunc_SelectedIndexChanged);
            // 
            // contentItem6
            // 
            this.contentItem6.Attach = "general";
            this.contentItem6.AttachData = null;
            this.contentItem6.OnwerContentCombox = this.cmbTRDGRD1RegFunc;
            this.contentItem6.RegisterBitsString = "Name=TRDMR,bit7=0";
            resources.ApplyResources(this.contentItem6, "contentItem6");
            // 
            // contentItem10
            // 
            this.contentItem10.Attach = "buffer";
            this.contentItem10.AttachData = null;
            this.contentItem10.OnwerContentCombox = this.cmbTRDGRD1RegFunc;
            this.contentItem10.RegisterBitsString = "Name=TRDMR,bit7=1";
            resources.ApplyResources(this.contentItem10, "contentItem10");
            // 
            // cmbTRDGRC1RegFunc
            // 
            this.cmbTRDGRC1RegFunc.ContainerMacro = this;
            this.cmbTRDGRC1RegFunc.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbTRDGRC1RegFunc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTRDGRC1RegFunc.ErrorDisplayControl = null;
            this.cmbTRDGRC1RegFunc.Items.AddRange(new object[] {
            this.contentItem5,
            this.contentItem9});
            this.cmbTRDGRC1RegFunc.LastItem = null;
            resources.ApplyResources(this.cmbTRDGRC1RegFunc, "cmbTRDGRC1RegFunc");
            this.cmbTRDGRC1RegFunc.Name = "cmbTRDGRC1RegFunc";
            this.cmbTRDGRC1RegFunc.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbTRDGRC1RegFunc, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbTRDGRC1RegFunc, "Name=TRDMR,bit6=0 | Name=TRDMR,bit6=1");
            this.cmbTRDGRC1RegFunc.SelectedIndexChanged += new System.EventHandler(this.cmbTRDGRmnRegFunc_SelectedIndexChanged);
            // 
            // contentItem5
            // 
            this.contentItem5.Attach = "general";
            this.contentItem5.AttachData = null;
            this.contentItem5.OnwerContentCombox = this.cmbTRDGRC1RegFunc;
            this.contentItem5.RegisterBitsString = "Name=TRDMR,bit6=0";
            resources.ApplyResources(this.contentItem5, "contentItem5");
            // 
            // contentItem9
            // 
            this.contentItem9.Attach = "buffer";
            this.contentItem9.AttachData = null;
            this.contentItem9.OnwerContentCombox = this.cmbTRDGRC1RegFunc;
            this.contentItem9.RegisterBitsString = "Name=TRDMR,bit6=1";
            resources.ApplyResources(this.contentItem9, "contentItem9");
            // 
            // lblTRDGRD1RegFunc
            // 
            resources.ApplyResources(this.lblTRDGRD1RegFunc, "lblTRDGRD1RegFunc");
            this.lblTRDGRD1RegFunc.Name = "lblTRDGRD1RegFunc";
            this.CGResource.SetRegisterBitsString(this.lblTRDGRD1RegFunc, "");
            this.CGResource.SetSettingName(this.lblTRDGRD1RegFunc, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblTRDGRD1RegFunc, "");
            // 
            // lblTRDGRC1RegFunc
            // 
            resources.ApplyResources(this.lblTRDGRC1RegFunc, "lblTRDGRC1RegFunc");
            this.lblTRDGRC1RegFunc.Name = "lblTRDGRC1RegFunc";
            this.CGResource.SetRegisterBitsString(this.lblTRDGRC1RegFunc, "");
            this.CGResource.SetSettingName(this.lblTRDGRC1RegFunc, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblTRDGRC1RegFunc, "");
            // 
            // cmbTRDGRD0RegFunc
            // 
            this.cmbTRDGRD0RegFunc.ContainerMacro = this;
            this.cmbTRDGRD0RegFunc.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbTRDGRD0RegFunc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTRDGRD0RegFunc.ErrorDisplayControl = null;
            this.cmbTRDGRD0RegFunc.Items.AddRange(new object[] {
            this.contentItem4,
            this.contentItem8});
            this.cmbTRDGRD0RegFunc.LastItem = null;
            resources.ApplyResources(this.cmbTRDGRD0RegFunc, "cmbTRDGRD0RegFunc");
            this.cmbTRDGRD0RegFunc.Name = "cmbTRDGRD0RegFunc";
            this.cmbTRDGRD0RegFunc.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbTRDGRD0RegFunc, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbTRDGRD0RegFunc, "Name=TRDMR,bit5=0 | Name=TRDMR,bit5=1");
            this.cmbTRDGRD0RegFunc.SelectedIndexChanged += new System.EventHandler(this.cmbTRDGRmnRegFunc_SelectedIndexChanged);
            // 
            // contentItem4
            // 
            this.contentItem4.Attach = "general";
            this.contentItem4.AttachData = null;
            this.contentItem4.OnwerContentCombox = this.cmbTRDGRD0RegFunc;
            this.contentItem4.RegisterBitsString = "Name=TRDMR,bit5=0";
            resources.ApplyResources(this.contentItem4, "contentItem4");
            // 
            // contentItem8
            // 
            this.contentItem8.Attach = "buffer";
            this.contentItem8.AttachData = null;
            this.contentItem8.OnwerContentCombox = this.cmbTRDGRD0RegFunc;
            this.contentItem8.RegisterBitsString = "Name=TRDMR,bit5=1";
            resources.ApplyResources(this.contentItem8, "contentItem8");
            // 
            // cmbTRDGRC0RegFunc
            // 
            this.cmbTRDGRC0RegFunc.ContainerMacro = this;
            this.cmbTRDGRC0RegFunc.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbTRDGRC0RegFunc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTRDGRC0RegFunc.ErrorDisplayControl = null;
            this.cmbTRDGRC0RegFunc.Items.AddRange(new object[] {
            this.contentItem3,
            this.contentItem7});
            this.cmbTRDGRC0RegFunc.LastItem = null;
            resources.ApplyResources(this.cmbTRDGRC0RegFunc, "cmbTRDGRC0RegFunc");
            this.cmbTRDGRC0RegFunc.Name = "cmbTRDGRC0RegFunc";
            this.cmbTRDGRC0RegFunc.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbTRDGRC0RegFunc, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbTRDGRC0RegFunc, "Name=TRDMR,bit4=0 | Name=TRDMR,bit4=1");
            this.cmbTRDGRC0RegFunc.SelectedIndexChanged += new System.EventHandler(this.cmbTRDGRmnRegFunc_SelectedIndexChanged);
            // 
            // contentItem3
            // 
            this.contentItem3.Attach = "general";
            this.contentItem3.AttachData = null;
            this.contentItem3.OnwerContentCombox = this.cmbTRDGRC0RegFunc;
            this.contentItem3.RegisterBitsString = "Name=TRDMR,bit4=0";
            resources.ApplyResources(this.contentItem3, "contentItem3");
            // 
            // contentItem7
            // 
            this.contentItem7.Attach = "buffer";
            this.contentItem7.AttachData = null;
            this.contentItem7.OnwerContentCombox = this.cmbTRDGRC0RegFunc;
            this.contentItem7.RegisterBitsString = "Name=TRDMR,bit4=1";
            resources.ApplyResources(this.contentItem7, "contentItem7");
            // 
            // lblTRDGRD0RegFunc
            // 
            resources.ApplyResources(this.lblTRDGRD0RegFunc, "lblTRDGRD0RegFunc");
            this.lblTRDGRD0RegFunc.Name = "lblTRDGRD0RegFunc";
            this.CGResource.SetRegisterBitsString(this.lblTRDGRD0RegFunc, "");
            this.CGResource.SetSettingName(this.lblTRDGRD0RegFunc, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblTRDGRD0RegFunc, "");
            // 
            // lblTRDGRC0RegFunc
            // 
            resources.ApplyResources(this.lblTRDGRC0RegFunc, "lblTRDGRC0RegFunc");
            this.lblTRDGRC0RegFunc.Name = "lblTRDGRC0RegFunc";
            this.CGResource.SetRegisterBitsString(this.lblTRDGRC0RegFunc, "");
            this.CGResource.SetSettingName(this.lblTRDGRC0RegFunc, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblTRDGRC0RegFunc, "");
            // 
            // grpPWMOP
            // 
            this.grpPWMOP.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rectangular2;
            this.grpPWMOP.Controls.Add(this.lblElc);
            this.grpPWMOP.Controls.Add(this.lblCOMP0);
            this.grpPWMOP.Controls.Add(this.lblIntp0);
            this.grpPWMOP.Controls.Add(this.cmbTRDIOD1);
            this.grpPWMOP.Controls.Add(this.lblTRDIOD1);
            this.grpPWMOP.Controls.Add(this.cmbTRDIOC1);
            this.grpPWMOP.Controls.Add(this.lblTRDIOC1);
            this.grpPWMOP.Controls.Add(this.cmbTRDIOB1);
            this.grpPWMOP.Controls.Add(this.lblTRDIOB1);
            this.grpPWMOP.Controls.Add(this.cmbTRDIOD0);
            this.grpPWMOP.Controls.Add(this.lblTRDIOD0);
            this.grpPWMOP.Controls.Add(this.cmbTRDIOC0);
            this.grpPWMOP.Controls.Add(this.lblTRDIOC0);
            this.grpPWMOP.Controls.Add(this.cmbTRDIOB0);
            this.grpPWMOP.Controls.Add(this.chkhazard);
            this.grpPWMOP.Controls.Add(this.lblTRDIOB0);
            this.grpPWMOP.Controls.Add(this.cmbSoftwareReleaseTiming);
            this.grpPWMOP.Controls.Add(this.lblSoftwareReleaseTiming);
            this.grpPWMOP.Controls.Add(this.cmbReleaseMode);
            this.grpPWMOP.Controls.Add(this.lblReleaseMode);
            this.grpPWMOP.Controls.Add(this.cmbedge);
            this.grpPWMOP.Controls.Add(this.lbledge);
            this.grpPWMOP.Controls.Add(this.rdoNOcutoff);
            this.grpPWMOP.Controls.Add(this.rdoELC);
            this.grpPWMOP.Controls.Add(this.rdoINTP0);
            this.grpPWMOP.Controls.Add(this.rdoCOMP0);
            resources.ApplyResources(this.grpPWMOP, "grpPWMOP");
            this.grpPWMOP.Name = "grpPWMOP";
            this.CGResource.SetRegisterBitsString(this.grpPWMOP, "");
            this.CGResource.SetSettingName(this.grpPWMOP, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.grpPWMOP, "");
            // 
            // lblElc
            // 
            resources.ApplyResources(this.lblElc, "lblElc");
            this.lblElc.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblElc.Name = "lblElc";
            this.CGResource.SetRegisterBitsString(this.lblElc, "");
            this.CGResource.SetSettingName(this.lblElc, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblElc, "");
            // 
            // lblCOMP0
            // 
            resources.ApplyResources(this.lblCOMP0, "lblCOMP0");
            this.lblCOMP0.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblCOMP0.Name = "lblCOMP0";
            this.CGResource.SetRegisterBitsString(this.lblCOMP0, "");
            this.CGResource.SetSettingName(this.lblCOMP0, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblCOMP0, "");
            // 
            // lblIntp0
            // 
            resources.ApplyResources(this.lblIntp0, "lblIntp0");
            this.lblIntp0.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblIntp0.Name = "lblIntp0";
            this.CGResource.SetRegisterBitsString(this.lblIntp0, "");
            this.CGResource.SetSettingName(this.lblIntp0, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblIntp0, "");
            // 
            // cmbTRDIOD1
            // 
            this.cmbTRDIOD1.ContainerMacro = this;
            this.cmbTRDIOD1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbTRDIOD1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbTRDIOD1, "cmbTRDIOD1");
            this.cmbTRDIOD1.ErrorDisplayControl = null;
            this.cmbTRDIOD1.Items.AddRange(new object[] {
            this.contentItem97,
            this.contentItem98,
            this.contentItem99,
            this.contentItem100});
            this.cmbTRDIOD1.LastItem = null;
            this.cmbTRDIOD1.Name = "cmbTRDIOD1";
            this.cmbTRDIOD1.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbTRDIOD1, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbTRDIOD1, "Name=OPDF1,bit7=0,bit6=0 | Name=OPDF1,bit7=0,bit6=1 | Name=OPDF1,bit7=1,bit6=0 | " +
        "Name=OPDF1,bit7=1,bit6=1");
            // 
            // contentItem97
            // 
            this.contentItem97.Attach = "disabled";
            this.contentItem97.AttachData = null;
            this.contentItem97.OnwerContentCombox = this.cmbTRDIOD1;
            this.contentItem97.RegisterBitsString = "Name=OPDF1,bit7=0,bit6=0";
            resources.ApplyResources(this.contentItem97, "contentItem97");
            // 
            // contentItem98
            // 
            this.contentItem98.Attach = "HZ";
            this.contentItem98.AttachData = null;
            this.contentItem98.OnwerContentCombox = this.cmbTRDIOD1;
            this.contentItem98.RegisterBitsString = "Name=OPDF1,bit7=0,bit6=1";
            resources.ApplyResources(this.contentItem98, "contentItem98");
            // 
            // contentItem99
            // 
            this.contentItem99.Attach = "low";
            this.contentItem99.AttachData = null;
            this.contentItem99.OnwerContentCombox = this.cmbTRDIOD1;
            this.contentItem99.RegisterBitsString = "Name=OPDF1,bit7=1,bit6=0";
            resources.ApplyResources(this.contentItem99, "contentItem99");
            // 
            // contentItem100
            // 
            this.contentItem100.Attach = "high";
            this.contentItem100.AttachData = null;
            this.contentItem100.OnwerContentCombox = this.cmbTRDIOD1;
            this.contentItem100.RegisterBitsString = "Name=OPDF1,bit7=1,bit6=1";
            resources.ApplyResources(this.contentItem100, "contentItem100");
            // 
            // lblTRDIOD1
            // 
            resources.ApplyResources(this.lblTRDIOD1, "lblTRDIOD1");
            this.lblTRDIOD1.Name = "lblTRDIOD1";
            this.CGResource.SetRegisterBitsString(this.lblTRDIOD1, "");
            this.CGResource.SetSettingName(this.lblTRDIOD1, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblTRDIOD1, "");
            // 
            // cmbTRDIOC1
            // 
            this.cmbTRDIOC1.ContainerMacro = this;
            this.cmbTRDIOC1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbTRDIOC1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbTRDIOC1, "cmbTRDIOC1");
            this.cmbTRDIOC1.ErrorDisplayControl = null;
            this.cmbTRDIOC1.Items.AddRange(new object[] {
            this.contentItem93,
            this.contentItem94,
            this.contentItem95,
            this.contentItem96});
            this.cmbTRDIOC1.LastItem = null;
            this.cmbTRDIOC1.Name = "cmbTRDIOC1";
            this.cmbTRDIOC1.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbTRDIOC1, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbTRDIOC1, "Name=OPDF1,bit5=0,bit4=0 | Name=OPDF1,bit5=0,bit4=1 | Name=OPDF1,bit5=1,bit4=0 | " +
        "Name=OPDF1,bit5=1,bit4=1");
            // 
            // contentItem93
            // 
            this.contentItem93.Attach = "disabled";
            this.contentItem93.AttachData = null;
            this.contentItem93.OnwerContentCombox = this.cmbTRDIOC1;
            this.contentItem93.RegisterBitsString = "Name=OPDF1,bit5=0,bit4=0";
            resources.ApplyResources(this.contentItem93, "contentItem93");
            // 
            // contentItem94
            // 
            this.contentItem94.Attach = "HZ";
            this.contentItem94.AttachData = null;
            this.contentItem94.OnwerContentCombox = this.cmbTRDIOC1;
            this.contentItem94.RegisterBitsString = "Name=OPDF1,bit5=0,bit4=1";
            resources.ApplyResources(this.contentItem94, "contentItem94");
            // 
            // contentItem95
            // 
            this.contentItem95.Attach = "low";
            this.contentItem95.AttachData = null;
            this.contentItem95.OnwerContentCombox = this.cmbTRDIOC1;
            this.contentItem95.RegisterBitsString = "Name=OPDF1,bit5=1,bit4=0";
            resources.ApplyResources(this.contentItem95, "contentItem95");
            // 
            // contentItem96
            // 
            this.contentItem96.Attach = "high";
            this.contentItem96.AttachData = null;
            this.contentItem96.OnwerContentCombox = this.cmbTRDIOC1;
            this.contentItem96.RegisterBitsString = "Name=OPDF1,bit5=1,bit4=1";
            resources.ApplyResources(this.contentItem96, "contentItem96");
            // 
            // lblTRDIOC1
            // 
            resources.ApplyResources(this.lblTRDIOC1, "lblTRDIOC1");
            this.lblTRDIOC1.Name = "lblTRDIOC1";
            this.CGResource.SetRegisterBitsString(this.lblTRDIOC1, "");
            this.CGResource.SetSettingName(this.lblTRDIOC1, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblTRDIOC1, "");
            // 
            // cmbTRDIOB1
            // 
            this.cmbTRDIOB1.ContainerMacro = this;
            this.cmbTRDIOB1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbTRDIOB1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbTRDIOB1, "cmbTRDIOB1");
            this.cmbTRDIOB1.ErrorDisplayControl = null;
            this.cmbTRDIOB1.Items.AddRange(new object[] {
            this.contentItem89,
            this.contentItem90,
            this.contentItem91,
            this.contentItem92});
            this.cmbTRDIOB1.LastItem = null;
            this.cmbTRDIOB1.Name = "cmbTRDIOB1";
            this.cmbTRDIOB1.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbTRDIOB1, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbTRDIOB1, "Name=OPDF1,bit3=0,bit2=0 | Name=OPDF1,bit3=0,bit2=1 | Name=OPDF1,bit3=1,bit2=0 | " +
        "Name=OPDF1,bit3=1,bit2=1");
            // 
            // contentItem89
            // 
            this.contentItem89.Attach = "disabled";
            this.contentItem89.AttachData = null;
            this.contentItem89.OnwerContentCombox = this.cmbTRDIOB1;
            this.contentItem89.RegisterBitsString = "Name=OPDF1,bit3=0,bit2=0";
            resources.ApplyResources(this.contentItem89, "contentItem89");
            // 
            // contentItem90
            // 
            this.contentItem90.Attach = "HZ";
            this.contentItem90.AttachData = null;
            this.contentItem90.OnwerContentCombox = this.cmbTRDIOB1;
            this.contentItem90.RegisterBitsString = "Name=OPDF1,bit3=0,bit2=1";
            resources.ApplyResources(this.contentItem90, "contentItem90");
            // 
            // contentItem91
            // 
            this.contentItem91.Attach = "low";
            this.contentItem91.AttachData = null;
            this.contentItem91.OnwerContentCombox = this.cmbTRDIOB1;
            this.contentItem91.RegisterBitsString = "Name=OPDF1,bit3=1,bit2=0";
            resources.ApplyResources(this.contentItem91, "contentItem91");
            // 
            // contentItem92
            // 
            this.contentItem92.Attach = "high";
            this.contentItem92.AttachData = null;
            this.contentItem92.OnwerContentCombox = this.cmbTRDIOB1;
            this.contentItem92.RegisterBitsString = "Name=OPDF1,bit3=1,bit2=1";
            resources.ApplyResources(this.contentItem92, "contentItem92");
            // 
            // lblTRDIOB1
            // 
            resources.ApplyResources(this.lblTRDIOB1, "lblTRDIOB1");
            this.lblTRDIOB1.Name = "lblTRDIOB1";
            this.CGResource.SetRegisterBitsString(this.lblTRDIOB1, "");
            this.CGResource.SetSettingName(this.lblTRDIOB1, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblTRDIOB1, "");
            // 
            // cmbTRDIOD0
            // 
            this.cmbTRDIOD0.ContainerMacro = this;
            this.cmbTRDIOD0.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbTRDIOD0.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbTRDIOD0, "cmbTRDIOD0");
            this.cmbTRDIOD0.ErrorDisplayControl = null;
            this.cmbTRDIOD0.Items.AddRange(new object[] {
            this.contentItem85,
            this.contentItem86,
            this.contentItem87,
            this.contentItem88});
            this.cmbTRDIOD0.LastItem = null;
            this.cmbTRDIOD0.Name = "cmbTRDIOD0";
            this.cmbTRDIOD0.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbTRDIOD0, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbTRDIOD0, "Name=OPDF0,bit7=0,bit6=0 | Name=OPDF0,bit7=0,bit6=1 | Name=OPDF0,bit7=1,bit6=0 | " +
        "Name=OPDF0,bit7=1,bit6=1");
            // 
            // contentItem85
            // 
            this.contentItem85.Attach = "disabled";
            this.contentItem85.AttachData = null;
            this.contentItem85.OnwerContentCombox = this.cmbTRDIOD0;
            this.contentItem85.RegisterBitsString = "Name=OPDF0,bit7=0,bit6=0";
            resources.ApplyResources(this.contentItem85, "contentItem85");
            // 
            // contentItem86
            // 
            this.contentItem86.Attach = "HZ";
            this.contentItem86.AttachData = null;
            this.contentItem86.OnwerContentCombox = this.cmbTRDIOD0;
            this.contentItem86.RegisterBitsString = "Name=OPDF0,bit7=0,bit6=1";
            resources.ApplyResources(this.contentItem86, "contentItem86");
            // 
            // contentItem87
            // 
            this.contentItem87.Attach = "low";
            this.contentItem87.AttachData = null;
            this.contentItem87.OnwerContentCombox = this.cmbTRDIOD0;
            this.contentItem87.RegisterBitsString = "Name=OPDF0,bit7=1,bit6=0";
            resources.ApplyResources(this.contentItem87, "contentItem87");
            // 
            // contentItem88
            // 
            this.contentItem88.Attach = "high";
            this.contentItem88.AttachData = null;
            this.contentItem88.OnwerContentCombox = this.cmbTRDIOD0;
            this.contentItem88.RegisterBitsString = "Name=OPDF0,bit7=1,bit6=1";
            resources.ApplyResources(this.contentItem88, "contentItem88");
            // 
            // lblTRDIOD0
            // 
            resources.ApplyResources(this.lblTRDIOD0, "lblTRDIOD0");
            this.lblTRDIOD0.Name = "lblTRDIOD0";
            this.CGResource.SetRegisterBitsString(this.lblTRDIOD0, "");
            this.CGResource.SetSettingName(this.lblTRDIOD0, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblTRDIOD0, "");
            // 
            // cmbTRDIOC0
            // 
            this.cmbTRDIOC0.ContainerMacro = this;
            this.cmbTRDIOC0.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbTRDIOC0.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbTRDIOC0, "cmbTRDIOC0");
            this.cmbTRDIOC0.ErrorDisplayControl = null;
            this.cmbTRDIOC0.Items.AddRange(new object[] {
            this.contentItem81,
            this.contentItem82,
            this.contentItem83,
            this.contentItem84});
            this.cmbTRDIOC0.LastItem = null;
            this.cmbTRDIOC0.Name = "cmbTRDIOC0";
            this.cmbTRDIOC0.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbTRDIOC0, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbTRDIOC0, "Name=OPDF0,bit5=0,bit4=0 | Name=OPDF0,bit5=0,bit4=1 | Name=OPDF0,bit5=1,bit4=0 | " +
        "Name=OPDF0,bit5=1,bit4=1");
            // 
            // contentItem81
            // 
            this.contentItem81.Attach = "disabled";
            this.contentItem81.AttachData = null;
            this.contentItem81.OnwerContentCombox = this.cmbTRDIOC0;
            this.contentItem81.RegisterBitsString = "Name=OPDF0,bit5=0,bit4=0";
            resources.ApplyResources(this.contentItem81, "contentItem81");
            // 
            // contentItem82
            // 
            this.contentItem82.Attach = "HZ";
            this.contentItem82.AttachData = null;
            this.contentItem82.OnwerContentCombox = this.cmbTRDIOC0;
            this.contentItem82.RegisterBitsString = "Name=OPDF0,bit5=0,bit4=1";
            resources.ApplyResources(this.contentItem82, "contentItem82");
            // 
            // contentItem83
            // 
            this.contentItem83.Attach = "low";
            this.contentItem83.AttachData = null;
            this.contentItem83.OnwerContentCombox = this.cmbTRDIOC0;
            this.contentItem83.RegisterBitsString = "Name=OPDF0,bit5=1,bit4=0";
            resources.ApplyResources(this.contentItem83, "contentItem83");
            // 
            // contentItem84
            // 
            this.contentItem84.Attach = "high";
            this.contentItem84.AttachData = null;
            this.contentItem84.OnwerContentCombox = this.cmbTRDIOC0;
            this.contentItem84.RegisterBitsString = "Name=OPDF0,bit5=1,bit4=1";
            resources.ApplyResources(this.contentItem84, "contentItem84");
            // 
            // lblTRDIOC0
            // 
            resources.ApplyResources(this.lblTRDIOC0, "lblTRDIOC0");
            this.lblTRDIOC0.Name = "lblTRDIOC0";
            this.CGResource.SetRegisterBitsString(this.lblTRDIOC0, "");
            this.CGResource.SetSettingName(this.lblTRDIOC0, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblTRDIOC0, "");
            // 
            // cmbTRDIOB0
            // 
            this.cmbTRDIOB0.ContainerMacro = this;
            this.cmbTRDIOB0.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbTRDIOB0.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbTRDIOB0, "cmbTRDIOB0");
            this.cmbTRDIOB0.ErrorDisplayControl = null;
            this.cmbTRDIOB0.Items.AddRange(new object[] {
            this.contentItem77,
            this.contentItem78,
            this.contentItem79,
            this.contentItem80});
            this.cmbTRDIOB0.LastItem = null;
            this.cmbTRDIOB0.Name = "cmbTRDIOB0";
            this.cmbTRDIOB0.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbTRDIOB0, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbTRDIOB0, "Name=OPDF0,bit3=0,bit2=0 | Name=OPDF0,bit3=0,bit2=1 | Name=OPDF0,bit3=1,bit2=0 | " +
        "Name=OPDF0,bit3=1,bit2=1");
            // 
            // contentItem77
            // 
            this.contentItem77.Attach = "disabled";
            this.contentItem77.AttachData = null;
            this.contentItem77.OnwerContentCombox = this.cmbTRDIOB0;
            this.contentItem77.RegisterBitsString = "Name=OPDF0,bit3=0,bit2=0";
            resources.ApplyResources(this.contentItem77, "contentItem77");
            // 
            // contentItem78
            // 
            this.contentItem78.Attach = "HZ";
            this.contentItem78.AttachData = null;
            this.contentItem78.OnwerContentCombox = this.cmbTRDIOB0;
            this.contentItem78.RegisterBitsString = "Name=OPDF0,bit3=0,bit2=1";
            resources.ApplyResources(this.contentItem78, "contentItem78");
            // 
            // contentItem79
            // 
            this.contentItem79.Attach = "low";
            this.contentItem79.AttachData = null;
            this.contentItem79.OnwerContentCombox = this.cmbTRDIOB0;
            this.contentItem79.RegisterBitsString = "Name=OPDF0,bit3=1,bit2=0";
            resources.ApplyResources(this.contentItem79, "contentItem79");
            // 
            // contentItem80
            // 
            this.contentItem80.Attach = "high";
            this.contentItem80.AttachData = null;
            this.contentItem80.OnwerContentCombox = this.cmbTRDIOB0;
            this.contentItem80.RegisterBitsString = "Name=OPDF0,bit3=1,bit2=1";
            resources.ApplyResources(this.contentItem80, "contentItem80");
            // 
            // chkhazard
            // 
            resources.ApplyResources(this.chkhazard, "chkhazard");
            this.chkhazard.Name = "chkhazard";
            this.CGResource.SetRegisterBitsString(this.chkhazard, "Name=OPCTL0,bit6=1");
            this.CGResource.SetSettingName(this.chkhazard, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.chkhazard, "Name=OPCTL0,bit6=0");
            this.chkhazard.UseVisualStyleBackColor = true;
            // 
            // lblTRDIOB0
            // 
            resources.ApplyResources(this.lblTRDIOB0, "lblTRDIOB0");
            this.lblTRDIOB0.Name = "lblTRDIOB0";
            this.CGResource.SetRegisterBitsString(this.lblTRDIOB0, "");
            this.CGResource.SetSettingName(this.lblTRDIOB0, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblTRDIOB0, "");
            // 
            // cmbSoftwareReleaseTiming
            // 
            this.cmbSoftwareReleaseTiming.ContainerMacro = this;
            this.cmbSoftwareReleaseTiming.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbSoftwareReleaseTiming.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbSoftwareReleaseTiming, "cmbSoftwareReleaseTiming");
            this.cmbSoftwareReleaseTiming.ErrorDisplayControl = null;
            this.cmbSoftwareReleaseTiming.Items.AddRange(new object[] {
            this.contentItem75,
            this.contentItem76});
            this.cmbSoftwareReleaseTiming.LastItem = null;
            this.cmbSoftwareReleaseTiming.Name = "cmbSoftwareReleaseTiming";
            this.cmbSoftwareReleaseTiming.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbSoftwareReleaseTiming, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbSoftwareReleaseTiming, "Name=OPCTL0,bit2=0 | Name=OPCTL0,bit2=1");
            // 
            // contentItem75
            // 
            this.contentItem75.Attach = "Immediately";
            this.contentItem75.AttachData = null;
            this.contentItem75.OnwerContentCombox = this.cmbSoftwareReleaseTiming;
            this.contentItem75.RegisterBitsString = "Name=OPCTL0,bit2=0";
            resources.ApplyResources(this.contentItem75, "contentItem75");
            // 
            // contentItem76
            // 
            this.contentItem76.Attach = "Conditional";
            this.contentItem76.AttachData = null;
            this.contentItem76.OnwerContentCombox = this.cmbSoftwareReleaseTiming;
            this.contentItem76.RegisterBitsString = "Name=OPCTL0,bit2=1";
            resources.ApplyResources(this.contentItem76, "contentItem76");
            // 
            // lblSoftwareReleaseTiming
            // 
            resources.ApplyResources(this.lblSoftwareReleaseTiming, "lblSoftwareReleaseTiming");
            this.lblSoftwareReleaseTiming.Name = "lblSoftwareReleaseTiming";
            this.CGResource.SetRegisterBitsString(this.lblSoftwareReleaseTiming, "");
            this.CGResource.SetSettingName(this.lblSoftwareReleaseTiming, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblSoftwareReleaseTiming, "");
            // 
            // cmbReleaseMode
            // 
            this.cmbReleaseMode.ContainerMacro = this;
            this.cmbReleaseMode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbReleaseMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbReleaseMode, "cmbReleaseMode");
            this.cmbReleaseMode.ErrorDisplayControl = null;
            this.cmbReleaseMode.Items.AddRange(new object[] {
            this.contentItem73,
            this.contentItem74});
            this.cmbReleaseMode.LastItem = null;
            this.cmbReleaseMode.Name = "cmbReleaseMode";
            this.cmbReleaseMode.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbReleaseMode, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbReleaseMode, "Name=OPCTL0,bit0=0 | Name=OPCTL0,bit0=1");
            this.cmbReleaseMode.SelectedIndexChanged += new System.EventHandler(this.cmbReleaseMode_SelectedIndexChanged);
            // 
            // contentItem73
            // 
            this.contentItem73.Attach = "hardware";
            this.contentItem73.AttachData = null;
            this.contentItem73.OnwerContentCombox = this.cmbReleaseMode;
            this.contentItem73.RegisterBitsString = "Name=OPCTL0,bit0=0";
            resources.ApplyResources(this.contentItem73, "contentItem73");
            // 
            // contentItem74
            // 
            this.contentItem74.Attach = "software";
            this.contentItem74.AttachData = null;
            this.contentItem74.Fun = "TMM_PWMOP_ForcedOutput_Stop";
            this.contentItem74.OnwerContentCombox = this.cmbReleaseMode;
            this.contentItem74.RegisterBitsString = "Name=OPCTL0,bit0=1";
            resources.ApplyResources(this.contentItem74, "contentItem74");
            // 
            // lblReleaseMode
            // 
            resources.ApplyResources(this.lblReleaseMode, "lblReleaseMode");
            this.lblReleaseMode.Name = "lblReleaseMode";
            this.CGResource.SetRegisterBitsString(this.lblReleaseMode, "");
            this.CGResource.SetSettingName(this.lblReleaseMode, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblReleaseMode, "");
            // 
            // cmbedge
            // 
            this.cmbedge.ContainerMacro = this;
            this.cmbedge.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbedge.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbedge, "cmbedge");
            this.cmbedge.ErrorDisplayControl = null;
            this.cmbedge.Items.AddRange(new object[] {
            this.contentItem71,
            this.contentItem72});
            this.cmbedge.LastItem = null;
            this.cmbedge.Name = "cmbedge";
            this.cmbedge.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbedge, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbedge, "Name=OPCTL0,bit5=0 | Name=OPCTL0,bit5=1");
            // 
            // contentItem71
            // 
            this.contentItem71.Attach = "FallingRelease";
            this.contentItem71.AttachData = null;
            this.contentItem71.OnwerContentCombox = this.cmbedge;
            this.contentItem71.RegisterBitsString = "Name=OPCTL0,bit5=0";
            resources.ApplyResources(this.contentItem71, "contentItem71");
            // 
            // contentItem72
            // 
            this.contentItem72.Attach = "RisingRelease";
            this.contentItem72.AttachData = null;
            this.contentItem72.OnwerContentCombox = this.cmbedge;
            this.contentItem72.RegisterBitsString = "Name=OPCTL0,bit5=1";
            resources.ApplyResources(this.contentItem72, "contentItem72");
            // 
            // lbledge
            // 
            resources.ApplyResources(this.lbledge, "lbledge");
            this.lbledge.Name = "lbledge";
            this.CGResource.SetRegisterBitsString(this.lbledge, "");
            this.CGResource.SetSettingName(this.lbledge, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lbledge, "");
            // 
            // rdoNOcutoff
            // 
            resources.ApplyResources(this.rdoNOcutoff, "rdoNOcutoff");
            this.rdoNOcutoff.Checked = true;
            this.rdoNOcutoff.Name = "rdoNOcutoff";
            this.CGResource.SetRegisterBitsString(this.rdoNOcutoff, "Name=OPCTL0,bit4=0,bit3=0");
            this.CGResource.SetSettingName(this.rdoNOcutoff, "");
            this.rdoNOcutoff.TabStop = true;
            this.CGResource.SetUnCheckedRegisterBitsString(this.rdoNOcutoff, "");
            this.rdoNOcutoff.UseVisualStyleBackColor = true;
            this.rdoNOcutoff.CheckedChanged += new System.EventHandler(this.rdoPWMOPSource_CheckedChanged);
            // 
            // rdoELC
            // 
            resources.ApplyResources(this.rdoELC, "rdoELC");
            this.rdoELC.Name = "rdoELC";
            this.CGResource.SetRegisterBitsString(this.rdoELC, "Name=OPCTL0,bit4=1,bit3=1");
            this.CGResource.SetSettingName(this.rdoELC, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.rdoELC, "");
            this.rdoELC.UseVisualStyleBackColor = true;
            this.rdoELC.CheckedChanged += new System.EventHandler(this.rdoPWMOPSource_CheckedChanged);
            // 
            // rdoINTP0
            // 
            resources.ApplyResources(this.rdoINTP0, "rdoINTP0");
            this.rdoINTP0.Name = "rdoINTP0";
            this.CGResource.SetRegisterBitsString(this.rdoINTP0, "Name=OPCTL0,bit4=1,bit3=0");
            this.CGResource.SetSettingName(this.rdoINTP0, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.rdoINTP0, "");
            this.rdoINTP0.UseVisualStyleBackColor = true;
            this.rdoINTP0.CheckedChanged += new System.EventHandler(this.rdoPWMOPSource_CheckedChanged);
            // 
            // rdoCOMP0
            // 
            resources.ApplyResources(this.rdoCOMP0, "rdoCOMP0");
            this.rdoCOMP0.Name = "rdoCOMP0";
            this.CGResource.SetRegisterBitsString(this.rdoCOMP0, "Name=OPCTL0,bit4=0,bit3=1");
            this.CGResource.SetSettingName(this.rdoCOMP0, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.rdoCOMP0, "");
            this.rdoCOMP0.UseVisualStyleBackColor = true;
            this.rdoCOMP0.CheckedChanged += new System.EventHandler(this.rdoPWMOPSource_CheckedChanged);
            // 
            // PWM6Output
            // 
            this.Controls.Add(this.tlpPwm6);
            this.Name = "PWM6Output";
            resources.ApplyResources(this, "$this");
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NormalTimerComponent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPeriodUnit)).EndInit();
            this.tlpPwm6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpInterrupt)).EndInit();
            this.grpInterrupt.ResumeLayout(false);
            this.grpInterrupt.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbINT1Priority)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbINT0Priority)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpOutput)).EndInit();
            this.grpOutput.ResumeLayout(false);
            this.grpOutput.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbInitOutputLevelD1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOutputLevelD1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbInitOutputLevelC1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOutputLevelC1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbInitOutputLevelB1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOutputLevelB1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbInitOutputLevelD0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOutputLevelD0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbInitOutputLevelC0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOutputLevelC0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbInitOutputLevelB0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOutputLevelB0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpCountSource)).EndInit();
            this.grpCountSource.ResumeLayout(false);
            this.grpCountSource.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpCountOperation)).EndInit();
            this.grpCountOperation.ResumeLayout(false);
            this.grpCountOperation.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbConOper)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpExtClkEdge)).EndInit();
            this.grpExtClkEdge.ResumeLayout(false);
            this.grpExtClkEdge.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpInternalClock)).EndInit();
            this.grpInternalClock.ResumeLayout(false);
            this.grpInternalClock.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpPWMOutput)).EndInit();
            this.grpPWMOutput.ResumeLayout(false);
            this.grpPWMOutput.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpPulseCutoff)).EndInit();
            this.grpPulseCutoff.ResumeLayout(false);
            this.grpPulseCutoff.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTRDIOC1Cutoff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTRDIOD1Cutoff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTRDIOB1Cutoff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTRDIOC0Cutoff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTRDIOD0Cutoff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTRDIOB0Cutoff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpREGFunction)).EndInit();
            this.grpREGFunction.ResumeLayout(false);
            this.grpREGFunction.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTRDGRD1RegFunc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTRDGRC1RegFunc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTRDGRD0RegFunc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTRDGRC0RegFunc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPWMOP)).EndInit();
            this.grpPWMOP.ResumeLayout(false);
            this.grpPWMOP.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTRDIOD1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTRDIOC1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTRDIOB1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTRDIOD0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTRDIOC0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTRDIOB0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSoftwareReleaseTiming)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbReleaseMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbedge)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
