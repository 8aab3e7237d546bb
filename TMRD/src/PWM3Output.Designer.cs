using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.Misc;
using System.Windows;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine;
using System.ComponentModel;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents;
namespace CaltaTor.TorroVio.CodeGenerator.Devices.DeviceRL78G1F
{
    public partial class PWM3Output : FunctionBase
    {
        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents.TimerElementUIProvider timerElementUIProvider3 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents.TimerElementUIProvider();
            CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents.TimerElementUIProvider timerElementUIProvider4 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents.TimerElementUIProvider();
            CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents.TimerElementUIProvider timerElementUIProvider5 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents.TimerElementUIProvider();
            CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents.TimerElementUIProvider timerElementUIProvider6 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents.TimerElementUIProvider();
            CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents.ClockUIProvider clockUIProvider11 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents.ClockUIProvider();
            CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents.ClockUIProvider clockUIProvider12 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents.ClockUIProvider();
            CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents.ClockUIProvider clockUIProvider13 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents.ClockUIProvider();
            CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents.ClockUIProvider clockUIProvider14 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents.ClockUIProvider();
            CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents.ClockUIProvider clockUIProvider15 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents.ClockUIProvider();
            CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents.ClockUIProvider clockUIProvider16 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents.ClockUIProvider();
            CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents.ClockUIProvider clockUIProvider17 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents.ClockUIProvider();
            CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents.ClockUIProvider clockUIProvider18 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents.ClockUIProvider();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PWM3Output));
            this.lblPeriodActualValue = new System.Windows.Forms.Label();
            this.NormalTimerComponent = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents.NormalTimerComponent(this.components);
            this.lblDuty1ActualValue = new System.Windows.Forms.Label();
            this.chkDuty1 = new System.Windows.Forms.CheckBox();
            this.txtDuty1 = new System.Windows.Forms.TextBox();
            this.lblDuty1Unit = new System.Windows.Forms.Label();
            this.lblDuty2ActualValue = new System.Windows.Forms.Label();
            this.chkDuty2 = new System.Windows.Forms.CheckBox();
            this.txtDuty2 = new System.Windows.Forms.TextBox();
            this.lblDuty2Unit = new System.Windows.Forms.Label();
            this.lblDuty3ActualValue = new System.Windows.Forms.Label();
            this.chkDuty3 = new System.Windows.Forms.CheckBox();
            this.txtDuty3 = new System.Windows.Forms.TextBox();
            this.lblDuty3Unit = new System.Windows.Forms.Label();
            this.rdoExtClock = new System.Windows.Forms.RadioButton();
            this.rdoAuto = new System.Windows.Forms.RadioButton();
            this.rdof1 = new System.Windows.Forms.RadioButton();
            this.rdof2 = new System.Windows.Forms.RadioButton();
            this.rdof4 = new System.Windows.Forms.RadioButton();
            this.rdof8 = new System.Windows.Forms.RadioButton();
            this.rdof32 = new System.Windows.Forms.RadioButton();
            this.rdofHOCO = new System.Windows.Forms.RadioButton();
            this.txtPeriod = new System.Windows.Forms.TextBox();
            this.cmbPeriodUnit = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox(this.components);
            this.contentItem7 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem8 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem9 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem10 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.rdoInternalClock = new System.Windows.Forms.RadioButton();
            this.lblDuty1 = new System.Windows.Forms.Label();
            this.lblDuty2 = new System.Windows.Forms.Label();
            this.lblDuty3 = new System.Windows.Forms.Label();
            this.tlpTMRD0 = new System.Windows.Forms.TableLayoutPanel();
            this.grpPWMOP = new Infragistics.Win.Misc.UltraGroupBox();
            this.lblPWMOPinfo = new System.Windows.Forms.Label();
            this.cmbTRDIOD0 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox(this.components);
            this.contentItem53 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem54 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem55 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem56 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.lblTRDIOD0 = new System.Windows.Forms.Label();
            this.cmbTRDIOC0 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox(this.components);
            this.contentItem49 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem50 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem51 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem52 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.lblTRDIOC0 = new System.Windows.Forms.Label();
            this.cmbTRDIOB0 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox(this.components);
            this.contentItem45 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem46 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem47 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem48 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.chkhazard = new System.Windows.Forms.CheckBox();
            this.lblTRDIOB0 = new System.Windows.Forms.Label();
            this.cmbSoftwareReleaseTiming = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox(this.components);
            this.contentItem43 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem44 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.lblSoftwareReleaseTiming = new System.Windows.Forms.Label();
            this.cmbReleaseMode = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox(this.components);
            this.contentItem42 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem41 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.lblReleaseMode = new System.Windows.Forms.Label();
            this.cmbedge = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox(this.components);
            this.contentItem39 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem40 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.lbledge = new System.Windows.Forms.Label();
            this.lblCOMP0 = new System.Windows.Forms.Label();
            this.rdoNOcutoff = new System.Windows.Forms.RadioButton();
            this.rdoELC = new System.Windows.Forms.RadioButton();
            this.lblElc = new System.Windows.Forms.Label();
            this.rdoINTP0 = new System.Windows.Forms.RadioButton();
            this.lblIntp0 = new System.Windows.Forms.Label();
            this.rdoCOMP0 = new System.Windows.Forms.RadioButton();
            this.grpCountSource = new Infragistics.Win.Misc.UltraGroupBox();
            this.grpInternalClock = new Infragistics.Win.Misc.UltraGroupBox();
            this.lblFihsource = new System.Windows.Forms.Label();
            this.grpExtClkEdge = new Infragistics.Win.Misc.UltraGroupBox();
            this.rdoBoth = new System.Windows.Forms.RadioButton();
            this.rdoFalling = new System.Windows.Forms.RadioButton();
            this.rdoRising = new System.Windows.Forms.RadioButton();
            this.grpREGFunction = new Infragistics.Win.Misc.UltraGroupBox();
            this.cmbTRDGRDRegFunc = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox(this.components);
            this.contentItem5 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem6 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.cmbTRDGRCRegFunc = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox(this.components);
            this.contentItem3 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem4 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.lblTRDGRDRegFunc = new System.Windows.Forms.Label();
            this.lblTRDGRCRegFunc = new System.Windows.Forms.Label();
            this.grpCountOperation = new Infragistics.Win.Misc.UltraGroupBox();
            this.cmbConOper = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox(this.components);
            this.contentItem1 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem2 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.lblCounterOperation = new System.Windows.Forms.Label();
            this.grpPWMOutput = new Infragistics.Win.Misc.UltraGroupBox();
            this.lblPeriod = new System.Windows.Forms.Label();
            this.grpOutput = new Infragistics.Win.Misc.UltraGroupBox();
            this.lblOutputLevelD = new System.Windows.Forms.Label();
            this.lblOutputLevelC = new System.Windows.Forms.Label();
            this.lblOutputLevelB = new System.Windows.Forms.Label();
            this.lblInitOutputD = new System.Windows.Forms.Label();
            this.lblInitOutputC = new System.Windows.Forms.Label();
            this.lblInitOutputB = new System.Windows.Forms.Label();
            this.lblOutputD = new System.Windows.Forms.Label();
            this.lblOutputC = new System.Windows.Forms.Label();
            this.lblOutputB = new System.Windows.Forms.Label();
            this.cmbInitOutputLevelD = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox(this.components);
            this.contentItem13 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem16 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.cmbOutputLevelD = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox(this.components);
            this.contentItem19 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem22 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.cmbInitOutputLevelC = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox(this.components);
            this.contentItem12 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem15 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.cmbOutputLevelC = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox(this.components);
            this.contentItem18 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem21 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.cmbInitOutputLevelB = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox(this.components);
            this.contentItem11 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem14 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.cmbOutputLevelB = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox(this.components);
            this.contentItem17 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem20 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.grpInterrupt = new Infragistics.Win.Misc.UltraGroupBox();
            this.cmbINTPriority = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox(this.components);
            this.contentItem35 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem36 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem37 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem38 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.chkINTOverFlow = new System.Windows.Forms.CheckBox();
            this.lblPriority = new System.Windows.Forms.Label();
            this.chkINTTRDGRD = new System.Windows.Forms.CheckBox();
            this.chkINTTRDGRC = new System.Windows.Forms.CheckBox();
            this.chkINTTRDGRB = new System.Windows.Forms.CheckBox();
            this.chkINTTRDGRA = new System.Windows.Forms.CheckBox();
            this.grpPulseCutoff = new Infragistics.Win.Misc.UltraGroupBox();
            this.lblIntp0Cutoff = new System.Windows.Forms.Label();
            this.lblLinkElc = new System.Windows.Forms.Label();
            this.cmbTRDIOCCutoff = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox(this.components);
            this.contentItem24 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem27 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem30 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem33 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.cmbTRDIODCutoff = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox(this.components);
            this.contentItem25 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem26 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem31 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem32 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.lblTRDIODCutoff = new System.Windows.Forms.Label();
            this.lblTRDIOCCutoff = new System.Windows.Forms.Label();
            this.cmbTRDIOBCutoff = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox(this.components);
            this.contentItem23 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem28 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem29 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem34 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.lblTRDIOBCutoff = new System.Windows.Forms.Label();
            this.chkINTP0Link = new System.Windows.Forms.CheckBox();
            this.chkElcLink = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NormalTimerComponent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPeriodUnit)).BeginInit();
            this.tlpTMRD0.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpPWMOP)).BeginInit();
            this.grpPWMOP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTRDIOD0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTRDIOC0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTRDIOB0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSoftwareReleaseTiming)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbReleaseMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbedge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpCountSource)).BeginInit();
            this.grpCountSource.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpInternalClock)).BeginInit();
            this.grpInternalClock.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpExtClkEdge)).BeginInit();
            this.grpExtClkEdge.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpREGFunction)).BeginInit();
            this.grpREGFunction.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTRDGRDRegFunc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTRDGRCRegFunc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpCountOperation)).BeginInit();
            this.grpCountOperation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbConOper)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPWMOutput)).BeginInit();
            this.grpPWMOutput.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpOutput)).BeginInit();
            this.grpOutput.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbInitOutputLevelD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOutputLevelD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbInitOutputLevelC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOutputLevelC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbInitOutputLevelB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOutputLevelB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpInterrupt)).BeginInit();
            this.grpInterrupt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbINTPriority)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPulseCutoff)).BeginInit();
            this.grpPulseCutoff.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTRDIOCCutoff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTRDIODCutoff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTRDIOBCutoff)).BeginInit();
            this.SuspendLayout();
            // 
            // TextBoxManager
            // 
            this.TextBoxManager.ContainerMacro = this;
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
            timerElementUIProvider3.ActualValueLable = this.lblPeriodActualValue;
            timerElementUIProvider3.Component = this.NormalTimerComponent;
            timerElementUIProvider3.InputTextBox = this.txtPeriod;
            resources.ApplyResources(timerElementUIProvider3, "timerElementUIProvider1");
            timerElementUIProvider3.MaxRegisterValue = ((long)(65535));
            timerElementUIProvider3.MinRegisterValue = ((long)(0));
            timerElementUIProvider3.UnitCombox = this.cmbPeriodUnit;
            timerElementUIProvider4.ActualValueLable = this.lblDuty1ActualValue;
            timerElementUIProvider4.Component = this.NormalTimerComponent;
            timerElementUIProvider4.EnableCheckBox = this.chkDuty1;
            timerElementUIProvider4.InputTextBox = this.txtDuty1;
            timerElementUIProvider4.MaxRegisterValue = ((long)(65535));
            timerElementUIProvider4.MinRegisterValue = ((long)(0));
            timerElementUIProvider4.UIType = CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents.TimerElementUIType.DUTY;
            timerElementUIProvider4.UIUnitType = CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents.UnitUIType.INVERSE;
            timerElementUIProvider4.UnitLabel = this.lblDuty1Unit;
            timerElementUIProvider5.ActualValueLable = this.lblDuty2ActualValue;
            timerElementUIProvider5.Component = this.NormalTimerComponent;
            timerElementUIProvider5.EnableCheckBox = this.chkDuty2;
            timerElementUIProvider5.InputTextBox = this.txtDuty2;
            timerElementUIProvider5.MaxRegisterValue = ((long)(65535));
            timerElementUIProvider5.MinRegisterValue = ((long)(0));
            timerElementUIProvider5.UIType = CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents.TimerElementUIType.DUTY;
            timerElementUIProvider5.UIUnitType = CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents.UnitUIType.INVERSE;
            timerElementUIProvider5.UnitLabel = this.lblDuty2Unit;
            timerElementUIProvider6.ActualValueLable = this.lblDuty3ActualValue;
            timerElementUIProvider6.Component = this.NormalTimerComponent;
            timerElementUIProvider6.EnableCheckBox = this.chkDuty3;
            timerElementUIProvider6.InputTextBox = this.txtDuty3;
            timerElementUIProvider6.MaxRegisterValue = ((long)(65535));
            timerElementUIProvider6.MinRegisterValue = ((long)(0));
            timerElementUIProvider6.UIType = CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents.TimerElementUIType.DUTY;
            timerElementUIProvider6.UIUnitType = CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents.UnitUIType.INVERSE;
            timerElementUIProvider6.UnitLabel = this.lblDuty3Unit;
            this.NormalTimerComponent.AllTimerElementUIProviders.Add(timerElementUIProvider3);
            this.NormalTimerComponent.AllTimerElementUIProviders.Add(timerElementUIProvider4);
            this.NormalTimerComponent.AllTimerElementUIProviders.Add(timerElementUIProvider5);
            this.NormalTimerComponent.AllTimerElementUIProviders.Add(timerElementUIProvider6);
            clockUIProvider11.ClockGlobalKey = "";
            clockUIProvider11.ClockType = CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents.ClockType.EXTERNAL;
            clockUIProvider11.Component = this.NormalTimerComponent;
            clockUIProvider11.RadioButton = this.rdoExtClock;
            clockUIProvider12.ClockType = CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents.ClockType.AUTO;
            clockUIProvider12.Component = this.NormalTimerComponent;
            clockUIProvider12.RadioButton = this.rdoAuto;
            clockUIProvider13.Component = this.NormalTimerComponent;
            clockUIProvider13.RadioButton = this.rdof1;
            clockUIProvider14.ClockDivider = 2;
            clockUIProvider14.Component = this.NormalTimerComponent;
            clockUIProvider14.RadioButton = this.rdof2;
            clockUIProvider15.ClockDivider = 4;
            clockUIProvider15.Component = this.NormalTimerComponent;
            clockUIProvider15.RadioButton = this.rdof4;
            clockUIProvider16.ClockDivider = 8;
            clockUIProvider16.Component = this.NormalTimerComponent;
            clockUIProvider16.RadioButton = this.rdof8;
            clockUIProvider17.ClockDivider = 32;
            clockUIProvider17.Component = this.NormalTimerComponent;
            clockUIProvider17.RadioButton = this.rdof32;
            clockUIProvider18.ClockGlobalKey = "fHOCO";
            clockUIProvider18.Component = this.NormalTimerComponent;
            clockUIProvider18.RadioButton = this.rdofHOCO;
            this.NormalTimerComponent.ClockProviderUIs.Add(clockUIProvider11);
            this.NormalTimerComponent.ClockProviderUIs.Add(clockUIProvider12);
            this.NormalTimerComponent.ClockProviderUIs.Add(clockUIProvider13);
            this.NormalTimerComponent.ClockProviderUIs.Add(clockUIProvider14);
            this.NormalTimerComponent.ClockProviderUIs.Add(clockUIProvider15);
            this.NormalTimerComponent.ClockProviderUIs.Add(clockUIProvider16);
            this.NormalTimerComponent.ClockProviderUIs.Add(clockUIProvider17);
            this.NormalTimerComponent.ClockProviderUIs.Add(clockUIProvider18);
            this.NormalTimerComponent.ContainerMacro = this;
            // 
            // lblDuty1ActualValue
            // 
            resources.ApplyResources(this.lblDuty1ActualValue, "lblDuty1ActualValue");
            this.lblDuty1ActualValue.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblDuty1ActualValue.Name = "lblDuty1ActualValue";
            this.CGResource.SetRegisterBitsString(this.lblDuty1ActualValue, "");
            this.CGResource.SetSettingName(this.lblDuty1ActualValue, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblDuty1ActualValue, "");
            // 
            // chkDuty1
            // 
            resources.ApplyResources(this.chkDuty1, "chkDuty1");
            this.chkDuty1.Checked = true;
            this.chkDuty1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDuty1.Name = "chkDuty1";
            this.CGResource.SetPin(this.chkDuty1, "TMIOB#n");
            this.CGResource.SetRegisterBitsString(this.chkDuty1, "");
            this.CGResource.SetSettingName(this.chkDuty1, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.chkDuty1, "");
            this.chkDuty1.UseVisualStyleBackColor = true;
            this.chkDuty1.CheckedChanged += new System.EventHandler(this.chkDuty_CheckedandEnabledChanged);
            this.chkDuty1.EnabledChanged += new System.EventHandler(this.chkDuty_CheckedandEnabledChanged);
            // 
            // txtDuty1
            // 
            this.TextBoxManager.SetErrorDisplayControl(this.txtDuty1, null);
            resources.ApplyResources(this.txtDuty1, "txtDuty1");
            this.txtDuty1.Name = "txtDuty1";
            this.CGResource.SetRegisterBitsString(this.txtDuty1, "");
            this.CGResource.SetSettingName(this.txtDuty1, "");
            this.TextBoxManager.SetTextBoxType(this.txtDuty1, CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TextBoxType.INTEGER);
            this.CGResource.SetUnCheckedRegisterBitsString(this.txtDuty1, "");
            // 
            // lblDuty1Unit
            // 
            resources.ApplyResources(this.lblDuty1Unit, "lblDuty1Unit");
            this.lblDuty1Unit.Name = "lblDuty1Unit";
            this.CGResource.SetRegisterBitsString(this.lblDuty1Unit, "");
            this.CGResource.SetSettingName(this.lblDuty1Unit, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblDuty1Unit, "");
            // 
            // lblDuty2ActualValue
            // 
            resources.ApplyResources(this.lblDuty2ActualValue, "lblDuty2ActualValue");
            this.lblDuty2ActualValue.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblDuty2ActualValue.Name = "lblDuty2ActualValue";
            this.CGResource.SetRegisterBitsString(this.lblDuty2ActualValue, "");
            this.CGResource.SetSettingName(this.lblDuty2ActualValue, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblDuty2ActualValue, "");
            // 
            // chkDuty2
            // 
            resources.ApplyResources(this.chkDuty2, "chkDuty2");
            this.chkDuty2.Checked = true;
            this.chkDuty2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDuty2.Name = "chkDuty2";
            this.CGResource.SetPin(this.chkDuty2, "TMIOC#n");
            this.CGResource.SetRegisterBitsString(this.chkDuty2, "");
            this.CGResource.SetSettingName(this.chkDuty2, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.chkDuty2, "");
            this.chkDuty2.UseVisualStyleBackColor = true;
            this.chkDuty2.CheckedChanged += new System.EventHandler(this.chkDuty_CheckedandEnabledChanged);
            this.chkDuty2.EnabledChanged += new System.EventHandler(this.chkDuty_CheckedandEnabledChanged);
            // 
            // txtDuty2
            // 
            this.TextBoxManager.SetErrorDisplayControl(this.txtDuty2, null);
            resources.ApplyResources(this.txtDuty2, "txtDuty2");
            this.txtDuty2.Name = "txtDuty2";
            this.CGResource.SetRegisterBitsString(this.txtDuty2, "");
            this.CGResource.SetSettingName(this.txtDuty2, "");
            this.TextBoxManager.SetTextBoxType(this.txtDuty2, CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TextBoxType.INTEGER);
            this.CGResource.SetUnCheckedRegisterBitsString(this.txtDuty2, "");
            // 
            // lblDuty2Unit
            // 
            resources.ApplyResources(this.lblDuty2Unit, "lblDuty2Unit");
            this.lblDuty2Unit.Name = "lblDuty2Unit";
            this.CGResource.SetRegisterBitsString(this.lblDuty2Unit, "");
            this.CGResource.SetSettingName(this.lblDuty2Unit, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblDuty2Unit, "");
            // 
            // lblDuty3ActualValue
            // 
            resources.ApplyResources(this.lblDuty3ActualValue, "lblDuty3ActualValue");
            this.lblDuty3ActualValue.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblDuty3ActualValue.Name = "lblDuty3ActualValue";
            this.CGResource.SetRegisterBitsString(this.lblDuty3ActualValue, "");
            this.CGResource.SetSettingName(this.lblDuty3ActualValue, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblDuty3ActualValue, "");
            // 
            // chkDuty3
            // 
            resources.ApplyResources(this.chkDuty3, "chkDuty3");
            this.chkDuty3.Checked = true;
            this.chkDuty3.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDuty3.Name = "chkDuty3";
            this.CGResource.SetPin(this.chkDuty3, "TMIOD#n");
            this.CGResource.SetRegisterBitsString(this.chkDuty3, "");
            this.CGResource.SetSettingName(this.chkDuty3, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.chkDuty3, "");
            this.chkDuty3.UseVisualStyleBackColor = true;
            this.chkDuty3.CheckedChanged += new System.EventHandler(this.chkDuty_CheckedandEnabledChanged);
            this.chkDuty3.EnabledChanged += new System.EventHandler(this.chkDuty_CheckedandEnabledChanged);
            // 
            // txtDuty3
            // 
            this.TextBoxManager.SetErrorDisplayControl(this.txtDuty3, null);
            resources.ApplyResources(this.txtDuty3, "txtDuty3");
            this.txtDuty3.Name = "txtDuty3";
            this.CGResource.SetRegisterBitsString(this.txtDuty3, "");
            this.CGResource.SetSettingName(this.txtDuty3, "");
            this.TextBoxManager.SetTextBoxType(this.txtDuty3, CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TextBoxType.INTEGER);
            this.CGResource.SetUnCheckedRegisterBitsString(this.txtDuty3, "");
            // 
            // lblDuty3Unit
            // 
            resources.ApplyResources(this.lblDuty3Unit, "lblDuty3Unit");
            this.lblDuty3Unit.Name = "lblDuty3Unit";
            this.CGResource.SetRegisterBitsString(this.lblDuty3Unit, "");
            this.CGResource.SetSettingName(this.lblDuty3Unit, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblDuty3Unit, "");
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
            this.rdoAuto.TabStop = true;
            this.CGResource.SetRegisterBitsString(this.rdoAuto, "");
            this.CGResource.SetSettingName(this.rdoAuto, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.rdoAuto, "");
            this.rdoAuto.UseVisualStyleBackColor = true;
            // 
            // rdof1
            // 
            resources.ApplyResources(this.rdof1, "rdof1");
            this.rdof1.Name = "rdof1";
            this.CGResource.SetRegisterBitsString(this.rdof1, "Name=TRDCR#n,bit2=0,bit1=0,bit0=0");
            this.CGResource.SetSettingName(this.rdof1, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.rdof1, "");
            this.rdof1.UseVisualStyleBackColor = true;
            // 
            // rdof2
            // 
            resources.ApplyResources(this.rdof2, "rdof2");
            this.rdof2.Name = "rdof2";
            this.CGResource.SetRegisterBitsString(this.rdof2, "Name=TRDCR#n,bit0=1,bit1=0,bit2=0");
            this.CGResource.SetSettingName(this.rdof2, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.rdof2, "");
            this.rdof2.UseVisualStyleBackColor = true;
            // 
            // rdof4
            // 
            resources.ApplyResources(this.rdof4, "rdof4");
            this.rdof4.Name = "rdof4";
            this.CGResource.SetRegisterBitsString(this.rdof4, "Name=TRDCR#n,bit0=0,bit1=1,bit2=0");
            this.CGResource.SetSettingName(this.rdof4, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.rdof4, "");
            this.rdof4.UseVisualStyleBackColor = true;
            // 
            // rdof8
            // 
            resources.ApplyResources(this.rdof8, "rdof8");
            this.rdof8.Name = "rdof8";
            this.CGResource.SetRegisterBitsString(this.rdof8, "Name=TRDCR#n,bit0=1,bit1=1,bit2=0");
            this.CGResource.SetSettingName(this.rdof8, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.rdof8, "");
            this.rdof8.UseVisualStyleBackColor = true;
            // 
            // rdof32
            // 
            resources.ApplyResources(this.rdof32, "rdof32");
            this.rdof32.Name = "rdof32";
            this.CGResource.SetRegisterBitsString(this.rdof32, "Name=TRDCR#n,bit0=0,bit1=0,bit2=1");
            this.CGResource.SetSettingName(this.rdof32, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.rdof32, "");
            this.rdof32.UseVisualStyleBackColor = true;
            // 
            // rdofHOCO
            // 
            resources.ApplyResources(this.rdofHOCO, "rdofHOCO");
            this.rdofHOCO.Name = "rdofHOCO";
            this.CGResource.SetRegisterBitsString(this.rdofHOCO, "Name=TRDCR#n,bit0=0,bit1=1,bit2=1");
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
            this.TextBoxManager.SetTextBoxType(this.txtPeriod, CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TextBoxType.INTEGER);
            this.CGResource.SetUnCheckedRegisterBitsString(this.txtPeriod, "");
            // 
            // cmbPeriodUnit
            // 
            this.cmbPeriodUnit.ContainerMacro = this;
            this.cmbPeriodUnit.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbPeriodUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPeriodUnit.ErrorDisplayControl = null;
            this.cmbPeriodUnit.Items.AddRange(new object[] {
            this.contentItem7,
            this.contentItem8,
            this.contentItem9,
            this.contentItem10});
            this.cmbPeriodUnit.LastItem = null;
            resources.ApplyResources(this.cmbPeriodUnit, "cmbPeriodUnit");
            this.cmbPeriodUnit.Name = "cmbPeriodUnit";
            this.cmbPeriodUnit.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbPeriodUnit, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbPeriodUnit, "Empty | Empty | Empty | Empty");
            // 
            // contentItem7
            // 
            this.contentItem7.Attach = "ms";
            this.contentItem7.AttachData = null;
            this.contentItem7.OnwerContentCombox = this.cmbPeriodUnit;
            resources.ApplyResources(this.contentItem7, "contentItem7");
            // 
            // contentItem8
            // 
            this.contentItem8.Attach = "us";
            this.contentItem8.AttachData = null;
            this.contentItem8.OnwerContentCombox = this.cmbPeriodUnit;
            resources.ApplyResources(this.contentItem8, "contentItem8");
            // 
            // contentItem9
            // 
            this.contentItem9.Attach = "ns";
            this.contentItem9.AttachData = null;
            this.contentItem9.OnwerContentCombox = this.cmbPeriodUnit;
            resources.ApplyResources(this.contentItem9, "contentItem9");
            // 
            // contentItem10
            // 
            this.contentItem10.Attach = "count";
            this.contentItem10.AttachData = null;
            this.contentItem10.OnwerContentCombox = this.cmbPeriodUnit;
            resources.ApplyResources(this.contentItem10, "contentItem10");
            // 
            // rdoInternalClock
            // 
            resources.ApplyResources(this.rdoInternalClock, "rdoInternalClock");
            this.rdoInternalClock.Checked = true;
            this.rdoInternalClock.Name = "rdoInternalClock";
            this.rdoInternalClock.TabStop = true;
            this.CGResource.SetRegisterBitsString(this.rdoInternalClock, "");
            this.CGResource.SetSettingName(this.rdoInternalClock, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.rdoInternalClock, "");
            this.rdoInternalClock.UseVisualStyleBackColor = true;
            this.rdoInternalClock.CheckedChanged += new System.EventHandler(this.rdoClock_CheckedChanged);
            // 
            // lblDuty1
            // 
            resources.ApplyResources(this.lblDuty1, "lblDuty1");
            this.lblDuty1.Name = "lblDuty1";
            this.CGResource.SetRegisterBitsString(this.lblDuty1, "");
            this.CGResource.SetSettingName(this.lblDuty1, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblDuty1, "");
            // 
            // lblDuty2
            // 
            resources.ApplyResources(this.lblDuty2, "lblDuty2");
            this.lblDuty2.Name = "lblDuty2";
            this.CGResource.SetRegisterBitsString(this.lblDuty2, "");
            this.CGResource.SetSettingName(this.lblDuty2, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblDuty2, "");
            // 
            // lblDuty3
            // 
            resources.ApplyResources(this.lblDuty3, "lblDuty3");
            this.lblDuty3.Name = "lblDuty3";
            this.CGResource.SetRegisterBitsString(this.lblDuty3, "");
            this.CGResource.SetSettingName(this.lblDuty3, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblDuty3, "");
            // 
            // tlpTMRD0
            // 
            resources.ApplyResources(this.tlpTMRD0, "tlpTMRD0");
            this.tlpTMRD0.Controls.Add(this.grpPWMOP, 0, 8);
            this.tlpTMRD0.Controls.Add(this.grpCountSource, 0, 0);
            this.tlpTMRD0.Controls.Add(this.grpInternalClock, 0, 1);
            this.tlpTMRD0.Controls.Add(this.grpExtClkEdge, 0, 2);
            this.tlpTMRD0.Controls.Add(this.grpREGFunction, 0, 4);
            this.tlpTMRD0.Controls.Add(this.grpCountOperation, 0, 3);
            this.tlpTMRD0.Controls.Add(this.grpPWMOutput, 0, 5);
            this.tlpTMRD0.Controls.Add(this.grpOutput, 0, 6);
            this.tlpTMRD0.Controls.Add(this.grpInterrupt, 0, 9);
            this.tlpTMRD0.Controls.Add(this.grpPulseCutoff, 0, 7);
            this.tlpTMRD0.Name = "tlpTMRD0";
            this.CGResource.SetRegisterBitsString(this.tlpTMRD0, "");
            this.CGResource.SetSettingName(this.tlpTMRD0, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.tlpTMRD0, "");
            // 
            // grpPWMOP
            // 
            this.grpPWMOP.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rounded3;
            this.grpPWMOP.Controls.Add(this.lblPWMOPinfo);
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
            this.grpPWMOP.Controls.Add(this.lblCOMP0);
            this.grpPWMOP.Controls.Add(this.rdoNOcutoff);
            this.grpPWMOP.Controls.Add(this.rdoELC);
            this.grpPWMOP.Controls.Add(this.lblElc);
            this.grpPWMOP.Controls.Add(this.rdoINTP0);
            this.grpPWMOP.Controls.Add(this.lblIntp0);
            this.grpPWMOP.Controls.Add(this.rdoCOMP0);
            resources.ApplyResources(this.grpPWMOP, "grpPWMOP");
            this.grpPWMOP.Name = "grpPWMOP";
            this.CGResource.SetRegisterBitsString(this.grpPWMOP, "");
            this.CGResource.SetSettingName(this.grpPWMOP, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.grpPWMOP, "");
            // 
            // lblPWMOPinfo
            // 
            resources.ApplyResources(this.lblPWMOPinfo, "lblPWMOPinfo");
            this.lblPWMOPinfo.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblPWMOPinfo.Name = "lblPWMOPinfo";
            this.CGResource.SetRegisterBitsString(this.lblPWMOPinfo, "");
            this.CGResource.SetSettingName(this.lblPWMOPinfo, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblPWMOPinfo, "");
            // 
            // cmbTRDIOD0
            // 
            this.cmbTRDIOD0.ContainerMacro = this;
            this.cmbTRDIOD0.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbTRDIOD0.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbTRDIOD0, "cmbTRDIOD0");
            this.cmbTRDIOD0.ErrorDisplayControl = null;
            this.cmbTRDIOD0.Items.AddRange(new object[] {
            this.contentItem53,
            this.contentItem54,
            this.contentItem55,
            this.contentItem56});
            this.cmbTRDIOD0.LastItem = null;
            this.cmbTRDIOD0.Name = "cmbTRDIOD0";
            this.cmbTRDIOD0.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbTRDIOD0, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbTRDIOD0, "Name=OPDF#n,bit7=0,bit6=0 | Name=OPDF#n,bit7=0,bit6=1 | Name=OPDF#n,bit7=1," +
        "bit6=0 | Name=OPDF#n,bit7=1,bit6=1");
            // 
            // contentItem53
            // 
            this.contentItem53.Attach = "disabled";
            this.contentItem53.AttachData = null;
            this.contentItem53.OnwerContentCombox = this.cmbTRDIOD0;
            this.contentItem53.RegisterBitsString = "Name=OPDF#n,bit7=0,bit6=0";
            resources.ApplyResources(this.contentItem53, "contentItem53");
            // 
            // contentItem54
            // 
            this.contentItem54.Attach = "HZ";
            this.contentItem54.AttachData = null;
            this.contentItem54.OnwerContentCombox = this.cmbTRDIOD0;
            this.contentItem54.RegisterBitsString = "Name=OPDF#n,bit7=0,bit6=1";
            resources.ApplyResources(this.contentItem54, "contentItem54");
            // 
            // contentItem55
            // 
            this.contentItem55.Attach = "low";
            this.contentItem55.AttachData = null;
            this.contentItem55.OnwerContentCombox = this.cmbTRDIOD0;
            this.contentItem55.RegisterBitsString = "Name=OPDF#n,bit7=1,bit6=0";
            resources.ApplyResources(this.contentItem55, "contentItem55");
            // 
            // contentItem56
            // 
            this.contentItem56.Attach = "high";
            this.contentItem56.AttachData = null;
            this.contentItem56.OnwerContentCombox = this.cmbTRDIOD0;
            this.contentItem56.RegisterBitsString = "Name=OPDF#n,bit7=1,bit6=1";
            resources.ApplyResources(this.contentItem56, "contentItem56");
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
            this.contentItem49,
            this.contentItem50,
            this.contentItem51,
            this.contentItem52});
            this.cmbTRDIOC0.LastItem = null;
            this.cmbTRDIOC0.Name = "cmbTRDIOC0";
            this.cmbTRDIOC0.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbTRDIOC0, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbTRDIOC0, "Name=OPDF#n,bit5=0,bit4=0 | Name=OPDF#n,bit5=0,bit4=1 | Name=OPDF#n,bit5=1," +
        "bit4=0 | Name=OPDF#n,bit5=1,bit4=1");
            // 
            // contentItem49
            // 
            this.contentItem49.Attach = "disabled";
            this.contentItem49.AttachData = null;
            this.contentItem49.OnwerContentCombox = this.cmbTRDIOC0;
            this.contentItem49.RegisterBitsString = "Name=OPDF#n,bit5=0,bit4=0";
            resources.ApplyResources(this.contentItem49, "contentItem49");
            // 
            // contentItem50
            // 
            this.contentItem50.Attach = "HZ";
            this.contentItem50.AttachData = null;
            this.contentItem50.OnwerContentCombox = this.cmbTRDIOC0;
            this.contentItem50.RegisterBitsString = "Name=OPDF#n,bit5=0,bit4=1";
            resources.ApplyResources(this.contentItem50, "contentItem50");
            // 
            // contentItem51
            // 
            this.contentItem51.Attach = "low";
            this.contentItem51.AttachData = null;
            this.contentItem51.OnwerContentCombox = this.cmbTRDIOC0;
            this.contentItem51.RegisterBitsString = "Name=OPDF#n,bit5=1,bit4=0";
            resources.ApplyResources(this.contentItem51, "contentItem51");
            // 
            // contentItem52
            // 
            this.contentItem52.Attach = "high";
            this.contentItem52.AttachData = null;
            this.contentItem52.OnwerContentCombox = this.cmbTRDIOC0;
            this.contentItem52.RegisterBitsString = "Name=OPDF#n,bit5=1,bit4=1";
            resources.ApplyResources(this.contentItem52, "contentItem52");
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
            this.contentItem45,
            this.contentItem46,
            this.contentItem47,
            this.contentItem48});
            this.cmbTRDIOB0.LastItem = null;
            this.cmbTRDIOB0.Name = "cmbTRDIOB0";
            this.cmbTRDIOB0.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbTRDIOB0, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbTRDIOB0, "Name=OPDF#n,bit3=0,bit2=0 | Name=OPDF#n,bit3=0,bit2=1 | Name=OPDF#n,bit3=1," +
        "bit2=0 | Name=OPDF#n,bit3=1,bit2=1");
            // 
            // contentItem45
            // 
            this.contentItem45.Attach = "disabled";
            this.contentItem45.AttachData = null;
            this.contentItem45.OnwerContentCombox = this.cmbTRDIOB0;
            this.contentItem45.RegisterBitsString = "Name=OPDF#n,bit3=0,bit2=0";
            resources.ApplyResources(this.contentItem45, "contentItem45");
            // 
            // contentItem46
            // 
            this.contentItem46.Attach = "HZ";
            this.contentItem46.AttachData = null;
            this.contentItem46.OnwerContentCombox = this.cmbTRDIOB0;
            this.contentItem46.RegisterBitsString = "Name=OPDF#n,bit3=0,bit2=1";
            resources.ApplyResources(this.contentItem46, "contentItem46");
            // 
            // contentItem47
            // 
            this.contentItem47.Attach = "low";
            this.contentItem47.AttachData = null;
            this.contentItem47.OnwerContentCombox = this.cmbTRDIOB0;
            this.contentItem47.RegisterBitsString = "Name=OPDF#n,bit3=1,bit2=0";
            resources.ApplyResources(this.contentItem47, "contentItem47");
            // 
            // contentItem48
            // 
            this.contentItem48.Attach = "high";
            this.contentItem48.AttachData = null;
            this.contentItem48.OnwerContentCombox = this.cmbTRDIOB0;
            this.contentItem48.RegisterBitsString = "Name=OPDF#n,bit3=1,bit2=1";
            resources.ApplyResources(this.contentItem48, "contentItem48");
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
            this.contentItem43,
            this.contentItem44});
            this.cmbSoftwareReleaseTiming.LastItem = null;
            this.cmbSoftwareReleaseTiming.Name = "cmbSoftwareReleaseTiming";
            this.cmbSoftwareReleaseTiming.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbSoftwareReleaseTiming, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbSoftwareReleaseTiming, "Name=OPCTL0,bit2=0 | Name=OPCTL0,bit2=1");
            // 
            // contentItem43
            // 
            this.contentItem43.Attach = "Immediately";
            this.contentItem43.AttachData = null;
            this.contentItem43.OnwerContentCombox = this.cmbSoftwareReleaseTiming;
            this.contentItem43.RegisterBitsString = "Name=OPCTL0,bit2=0";
            resources.ApplyResources(this.contentItem43, "contentItem43");
            // 
            // contentItem44
            // 
            this.contentItem44.Attach = "Conditional";
            this.contentItem44.AttachData = null;
            this.contentItem44.OnwerContentCombox = this.cmbSoftwareReleaseTiming;
            this.contentItem44.RegisterBitsString = "Name=OPCTL0,bit2=1";
            resources.ApplyResources(this.contentItem44, "contentItem44");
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
            this.contentItem42,
            this.contentItem41});
            this.cmbReleaseMode.LastItem = null;
            this.cmbReleaseMode.Name = "cmbReleaseMode";
            this.cmbReleaseMode.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbReleaseMode, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbReleaseMode, "Name=OPCTL0,bit0=0 | Name=OPCTL0,bit0=1");
            this.cmbReleaseMode.SelectedIndexChanged += new System.EventHandler(this.cmbReleaseMode_SelectedIndexChanged);
            // 
            // contentItem42
            // 
            this.contentItem42.Attach = "hardware";
            this.contentItem42.AttachData = null;
            this.contentItem42.OnwerContentCombox = this.cmbReleaseMode;
            this.contentItem42.RegisterBitsString = "Name=OPCTL0,bit0=0";
            resources.ApplyResources(this.contentItem42, "contentItem42");
            // 
            // contentItem41
            // 
            this.contentItem41.Attach = "software";
            this.contentItem41.AttachData = null;
            this.contentItem41.Fun = "TMM_PWMOP_ForcedOutput_Stop";
            this.contentItem41.OnwerContentCombox = this.cmbReleaseMode;
            this.contentItem41.RegisterBitsString = "Name=OPCTL0,bit0=1";
            resources.ApplyResources(this.contentItem41, "contentItem41");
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
            this.contentItem39,
            this.contentItem40});
            this.cmbedge.LastItem = null;
            this.cmbedge.Name = "cmbedge";
            this.cmbedge.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbedge, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbedge, "Name=OPCTL0,bit5=0 | Name=OPCTL0,bit5=1");
            // 
            // contentItem39
            // 
            this.contentItem39.Attach = "FallingRelease";
            this.contentItem39.AttachData = null;
            this.contentItem39.OnwerContentCombox = this.cmbedge;
            this.contentItem39.RegisterBitsString = "Name=OPCTL0,bit5=0";
            resources.ApplyResources(this.contentItem39, "contentItem39");
            // 
            // contentItem40
            // 
            this.contentItem40.Attach = "RisingRelease";
            this.contentItem40.AttachData = null;
            this.contentItem40.OnwerContentCombox = this.cmbedge;
            this.contentItem40.RegisterBitsString = "Name=OPCTL0,bit5=1";
            resources.ApplyResources(this.contentItem40, "contentItem40");
            // 
            // lbledge
            // 
            resources.ApplyResources(this.lbledge, "lbledge");
            this.lbledge.Name = "lbledge";
            this.CGResource.SetRegisterBitsString(this.lbledge, "");
            this.CGResource.SetSettingName(this.lbledge, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lbledge, "");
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
            // rdoNOcutoff
            // 
            resources.ApplyResources(this.rdoNOcutoff, "rdoNOcutoff");
            this.rdoNOcutoff.Checked = true;
            this.rdoNOcutoff.Name = "rdoNOcutoff";
            this.rdoNOcutoff.TabStop = true;
            this.CGResource.SetRegisterBitsString(this.rdoNOcutoff, "Name=OPCTL0,bit4=0,bit3=0");
            this.CGResource.SetSettingName(this.rdoNOcutoff, "");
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
            // lblElc
            // 
            resources.ApplyResources(this.lblElc, "lblElc");
            this.lblElc.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblElc.Name = "lblElc";
            this.CGResource.SetRegisterBitsString(this.lblElc, "");
            this.CGResource.SetSettingName(this.lblElc, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblElc, "");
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
            // lblIntp0
            // 
            resources.ApplyResources(this.lblIntp0, "lblIntp0");
            this.lblIntp0.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblIntp0.Name = "lblIntp0";
            this.CGResource.SetRegisterBitsString(this.lblIntp0, "");
            this.CGResource.SetSettingName(this.lblIntp0, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblIntp0, "");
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
            // grpCountSource
            // 
            this.grpCountSource.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rounded3;
            this.grpCountSource.Controls.Add(this.rdoInternalClock);
            this.grpCountSource.Controls.Add(this.rdoExtClock);
            resources.ApplyResources(this.grpCountSource, "grpCountSource");
            this.grpCountSource.Name = "grpCountSource";
            this.CGResource.SetRegisterBitsString(this.grpCountSource, "");
            this.CGResource.SetSettingName(this.grpCountSource, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.grpCountSource, "");
            // 
            // grpInternalClock
            // 
            this.grpInternalClock.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rounded3;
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
            // grpExtClkEdge
            // 
            this.grpExtClkEdge.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rounded3;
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
            this.rdoRising.TabStop = true;
            this.CGResource.SetRegisterBitsString(this.rdoRising, "Name=TRDCR#n,bit4=0,bit3=0");
            this.CGResource.SetSettingName(this.rdoRising, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.rdoRising, "");
            this.rdoRising.UseVisualStyleBackColor = true;
            // 
            // grpREGFunction
            // 
            this.grpREGFunction.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rounded3;
            this.grpREGFunction.Controls.Add(this.cmbTRDGRDRegFunc);
            this.grpREGFunction.Controls.Add(this.cmbTRDGRCRegFunc);
            this.grpREGFunction.Controls.Add(this.lblTRDGRDRegFunc);
            this.grpREGFunction.Controls.Add(this.lblTRDGRCRegFunc);
            resources.ApplyResources(this.grpREGFunction, "grpREGFunction");
            this.grpREGFunction.Name = "grpREGFunction";
            this.CGResource.SetRegisterBitsString(this.grpREGFunction, "");
            this.CGResource.SetSettingName(this.grpREGFunction, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.grpREGFunction, "");
            // 
            // cmbTRDGRDRegFunc
            // 
            this.cmbTRDGRDRegFunc.ContainerMacro = this;
            this.cmbTRDGRDRegFunc.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbTRDGRDRegFunc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTRDGRDRegFunc.ErrorDisplayControl = null;
            this.cmbTRDGRDRegFunc.Items.AddRange(new object[] {
            this.contentItem5,
            this.contentItem6});
            this.cmbTRDGRDRegFunc.LastItem = null;
            resources.ApplyResources(this.cmbTRDGRDRegFunc, "cmbTRDGRDRegFunc");
            this.cmbTRDGRDRegFunc.Name = "cmbTRDGRDRegFunc";
            this.cmbTRDGRDRegFunc.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbTRDGRDRegFunc, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbTRDGRDRegFunc, "Empty | Empty");
            this.cmbTRDGRDRegFunc.SelectedIndexChanged += new System.EventHandler(this.cmbTRDGRDRegFunc_SelectedIndexChanged);
            // 
            // contentItem5
            // 
            this.contentItem5.Attach = "general";
            this.contentItem5.AttachData = null;
            this.contentItem5.OnwerContentCombox = this.cmbTRDGRDRegFunc;
            resources.ApplyResources(this.contentItem5, "contentItem5");
            // 
            // contentItem6
            // 
            this.contentItem6.Attach = "buffer";
            this.contentItem6.AttachData = null;
            this.contentItem6.OnwerContentCombox = this.cmbTRDGRDRegFunc;
            resources.ApplyResources(this.contentItem6, "contentItem6");
            // 
            // cmbTRDGRCRegFunc
            // 
            this.cmbTRDGRCRegFunc.ContainerMacro = this;
            this.cmbTRDGRCRegFunc.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbTRDGRCRegFunc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTRDGRCRegFunc.ErrorDisplayControl = null;
            this.cmbTRDGRCRegFunc.Items.AddRange(new object[] {
            this.contentItem3,
            this.contentItem4});
            this.cmbTRDGRCRegFunc.LastItem = null;
            resources.ApplyResources(this.cmbTRDGRCRegFunc, "cmbTRDGRCRegFunc");
            this.cmbTRDGRCRegFunc.Name = "cmbTRDGRCRegFunc";
            this.cmbTRDGRCRegFunc.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbTRDGRCRegFunc, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbTRDGRCRegFunc, "Empty | Empty");
            this.cmbTRDGRCRegFunc.SelectedIndexChanged += new System.EventHandler(this.cmbTRDGRCRegFunc_SelectedIndexChanged);
            // 
            // contentItem3
            // 
            this.contentItem3.Attach = "general";
            this.contentItem3.AttachData = null;
            this.contentItem3.OnwerContentCombox = this.cmbTRDGRCRegFunc;
            resources.ApplyResources(this.contentItem3, "contentItem3");
            // 
            // contentItem4
            // 
            this.contentItem4.Attach = "buffer";
            this.contentItem4.AttachData = null;
            this.contentItem4.OnwerContentCombox = this.cmbTRDGRCRegFunc;
            resources.ApplyResources(this.contentItem4, "contentItem4");
            // 
            // lblTRDGRDRegFunc
            // 
            resources.ApplyResources(this.lblTRDGRDRegFunc, "lblTRDGRDRegFunc");
            this.lblTRDGRDRegFunc.Name = "lblTRDGRDRegFunc";
            this.CGResource.SetRegisterBitsString(this.lblTRDGRDRegFunc, "");
            this.CGResource.SetSettingName(this.lblTRDGRDRegFunc, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblTRDGRDRegFunc, "");
            // 
            // lblTRDGRCRegFunc
            // 
            resources.ApplyResources(this.lblTRDGRCRegFunc, "lblTRDGRCRegFunc");
            this.lblTRDGRCRegFunc.Name = "lblTRDGRCRegFunc";
            this.CGResource.SetRegisterBitsString(this.lblTRDGRCRegFunc, "");
            this.CGResource.SetSettingName(this.lblTRDGRCRegFunc, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblTRDGRCRegFunc, "");
            // 
            // grpCountOperation
            // 
            this.grpCountOperation.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rounded3;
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
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbConOper, "Name=CSEL#n,bitvalue=1 | Name=CSEL#n,bitvalue=0");
            // 
            // contentItem1
            // 
            this.contentItem1.Attach = "continue";
            this.contentItem1.AttachData = null;
            this.contentItem1.OnwerContentCombox = this.cmbConOper;
            this.contentItem1.RegisterBitsString = "Name=CSEL#n,bitvalue=1";
            this.contentItem1.Tag = "TMRD_COUNT_CONTINUE";
            resources.ApplyResources(this.contentItem1, "contentItem1");
            // 
            // contentItem2
            // 
            this.contentItem2.Attach = "stop";
            this.contentItem2.AttachData = null;
            this.contentItem2.OnwerContentCombox = this.cmbConOper;
            this.contentItem2.RegisterBitsString = "Name=CSEL#n,bitvalue=0";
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
            // grpPWMOutput
            // 
            this.grpPWMOutput.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rounded3;
            this.grpPWMOutput.Controls.Add(this.chkDuty1);
            this.grpPWMOutput.Controls.Add(this.lblDuty3);
            this.grpPWMOutput.Controls.Add(this.lblDuty2);
            this.grpPWMOutput.Controls.Add(this.lblDuty1);
            this.grpPWMOutput.Controls.Add(this.lblDuty3ActualValue);
            this.grpPWMOutput.Controls.Add(this.lblDuty2ActualValue);
            this.grpPWMOutput.Controls.Add(this.lblDuty1ActualValue);
            this.grpPWMOutput.Controls.Add(this.cmbPeriodUnit);
            this.grpPWMOutput.Controls.Add(this.lblPeriod);
            this.grpPWMOutput.Controls.Add(this.chkDuty3);
            this.grpPWMOutput.Controls.Add(this.chkDuty2);
            this.grpPWMOutput.Controls.Add(this.lblDuty3Unit);
            this.grpPWMOutput.Controls.Add(this.lblDuty2Unit);
            this.grpPWMOutput.Controls.Add(this.lblDuty1Unit);
            this.grpPWMOutput.Controls.Add(this.lblPeriodActualValue);
            this.grpPWMOutput.Controls.Add(this.txtDuty3);
            this.grpPWMOutput.Controls.Add(this.txtDuty2);
            this.grpPWMOutput.Controls.Add(this.txtDuty1);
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
            // grpOutput
            // 
            this.grpOutput.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rounded3;
            this.grpOutput.Controls.Add(this.lblOutputLevelD);
            this.grpOutput.Controls.Add(this.lblOutputLevelC);
            this.grpOutput.Controls.Add(this.lblOutputLevelB);
            this.grpOutput.Controls.Add(this.lblInitOutputD);
            this.grpOutput.Controls.Add(this.lblInitOutputC);
            this.grpOutput.Controls.Add(this.lblInitOutputB);
            this.grpOutput.Controls.Add(this.lblOutputD);
            this.grpOutput.Controls.Add(this.lblOutputC);
            this.grpOutput.Controls.Add(this.lblOutputB);
            this.grpOutput.Controls.Add(this.cmbInitOutputLevelD);
            this.grpOutput.Controls.Add(this.cmbOutputLevelD);
            this.grpOutput.Controls.Add(this.cmbInitOutputLevelC);
            this.grpOutput.Controls.Add(this.cmbOutputLevelC);
            this.grpOutput.Controls.Add(this.cmbInitOutputLevelB);
            this.grpOutput.Controls.Add(this.cmbOutputLevelB);
            resources.ApplyResources(this.grpOutput, "grpOutput");
            this.grpOutput.Name = "grpOutput";
            this.CGResource.SetRegisterBitsString(this.grpOutput, "");
            this.CGResource.SetSettingName(this.grpOutput, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.grpOutput, "");
            // 
            // lblOutputLevelD
            // 
            resources.ApplyResources(this.lblOutputLevelD, "lblOutputLevelD");
            this.lblOutputLevelD.Name = "lblOutputLevelD";
            this.CGResource.SetRegisterBitsString(this.lblOutputLevelD, "");
            this.CGResource.SetSettingName(this.lblOutputLevelD, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblOutputLevelD, "");
            // 
            // lblOutputLevelC
            // 
            resources.ApplyResources(this.lblOutputLevelC, "lblOutputLevelC");
            this.lblOutputLevelC.Name = "lblOutputLevelC";
            this.CGResource.SetRegisterBitsString(this.lblOutputLevelC, "");
            this.CGResource.SetSettingName(this.lblOutputLevelC, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblOutputLevelC, "");
            // 
            // lblOutputLevelB
            // 
            resources.ApplyResources(this.lblOutputLevelB, "lblOutputLevelB");
            this.lblOutputLevelB.Name = "lblOutputLevelB";
            this.CGResource.SetRegisterBitsString(this.lblOutputLevelB, "");
            this.CGResource.SetSettingName(this.lblOutputLevelB, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblOutputLevelB, "");
            // 
            // lblInitOutputD
            // 
            resources.ApplyResources(this.lblInitOutputD, "lblInitOutputD");
            this.lblInitOutputD.Name = "lblInitOutputD";
            this.CGResource.SetRegisterBitsString(this.lblInitOutputD, "");
            this.CGResource.SetSettingName(this.lblInitOutputD, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblInitOutputD, "");
            // 
            // lblInitOutputC
            // 
            resources.ApplyResources(this.lblInitOutputC, "lblInitOutputC");
            this.lblInitOutputC.Name = "lblInitOutputC";
            this.CGResource.SetRegisterBitsString(this.lblInitOutputC, "");
            this.CGResource.SetSettingName(this.lblInitOutputC, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblInitOutputC, "");
            // 
            // lblInitOutputB
            // 
            resources.ApplyResources(this.lblInitOutputB, "lblInitOutputB");
            this.lblInitOutputB.Name = "lblInitOutputB";
            this.CGResource.SetRegisterBitsString(this.lblInitOutputB, "");
            this.CGResource.SetSettingName(this.lblInitOutputB, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblInitOutputB, "");
            // 
            // lblOutputD
            // 
            resources.ApplyResources(this.lblOutputD, "lblOutputD");
            this.lblOutputD.Name = "lblOutputD";
            this.CGResource.SetRegisterBitsString(this.lblOutputD, "");
            this.CGResource.SetSettingName(this.lblOutputD, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblOutputD, "");
            // 
            // lblOutputC
            // 
            resources.ApplyResources(this.lblOutputC, "lblOutputC");
            this.lblOutputC.Name = "lblOutputC";
            this.CGResource.SetRegisterBitsString(this.lblOutputC, "");
            this.CGResource.SetSettingName(this.lblOutputC, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblOutputC, "");
            // 
            // lblOutputB
            // 
            resources.ApplyResources(this.lblOutputB, "lblOutputB");
            this.lblOutputB.Name = "lblOutputB";
            this.CGResource.SetRegisterBitsString(this.lblOutputB, "");
            this.CGResource.SetSettingName(this.lblOutputB, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblOutputB, "");
            // 
            // cmbInitOutputLevelD
            // 
            this.cmbInitOutputLevelD.ContainerMacro = this;
            this.cmbInitOutputLevelD.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbInitOutputLevelD.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInitOutputLevelD.ErrorDisplayControl = null;
            this.cmbInitOutputLevelD.Items.AddRange(new object[] {
            this.contentItem13,
            this.contentItem16});
            this.cmbInitOutputLevelD.LastItem = null;
            resources.ApplyResources(this.cmbInitOutputLevelD, "cmbInitOutputLevelD");
            this.cmbInitOutputLevelD.Name = "cmbInitOutputLevelD";
            this.cmbInitOutputLevelD.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbInitOutputLevelD, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbInitOutputLevelD, "Empty | Empty");
            // 
            // contentItem13
            // 
            this.contentItem13.Attach = "nonactive";
            this.contentItem13.AttachData = null;
            this.contentItem13.OnwerContentCombox = this.cmbInitOutputLevelD;
            resources.ApplyResources(this.contentItem13, "contentItem13");
            // 
            // contentItem16
            // 
            this.contentItem16.Attach = "active";
            this.contentItem16.AttachData = null;
            this.contentItem16.OnwerContentCombox = this.cmbInitOutputLevelD;
            resources.ApplyResources(this.contentItem16, "contentItem16");
            // 
            // cmbOutputLevelD
            // 
            this.cmbOutputLevelD.ContainerMacro = this;
            this.cmbOutputLevelD.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbOutputLevelD.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOutputLevelD.ErrorDisplayControl = null;
            this.cmbOutputLevelD.Items.AddRange(new object[] {
            this.contentItem19,
            this.contentItem22});
            this.cmbOutputLevelD.LastItem = null;
            resources.ApplyResources(this.cmbOutputLevelD, "cmbOutputLevelD");
            this.cmbOutputLevelD.Name = "cmbOutputLevelD";
            this.cmbOutputLevelD.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbOutputLevelD, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbOutputLevelD, "Name=TRDPOCR#n,bit2=0 | Name=TRDPOCR#n,bit2=1");
            // 
            // contentItem19
            // 
            this.contentItem19.Attach = "low";
            this.contentItem19.AttachData = null;
            this.contentItem19.OnwerContentCombox = this.cmbOutputLevelD;
            this.contentItem19.RegisterBitsString = "Name=TRDPOCR#n,bit2=0";
            resources.ApplyResources(this.contentItem19, "contentItem19");
            // 
            // contentItem22
            // 
            this.contentItem22.Attach = "high";
            this.contentItem22.AttachData = null;
            this.contentItem22.OnwerContentCombox = this.cmbOutputLevelD;
            this.contentItem22.RegisterBitsString = "Name=TRDPOCR#n,bit2=1";
            resources.ApplyResources(this.contentItem22, "contentItem22");
            // 
            // cmbInitOutputLevelC
            // 
            this.cmbInitOutputLevelC.ContainerMacro = this;
            this.cmbInitOutputLevelC.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbInitOutputLevelC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInitOutputLevelC.ErrorDisplayControl = null;
            this.cmbInitOutputLevelC.Items.AddRange(new object[] {
            this.contentItem12,
            this.contentItem15});
            this.cmbInitOutputLevelC.LastItem = null;
            resources.ApplyResources(this.cmbInitOutputLevelC, "cmbInitOutputLevelC");
            this.cmbInitOutputLevelC.Name = "cmbInitOutputLevelC";
            this.cmbInitOutputLevelC.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbInitOutputLevelC, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbInitOutputLevelC, "Empty | Empty");
            // 
            // contentItem12
            // 
            this.contentItem12.Attach = "nonactive";
            this.contentItem12.AttachData = null;
            this.contentItem12.OnwerContentCombox = this.cmbInitOutputLevelC;
            resources.ApplyResources(this.contentItem12, "contentItem12");
            // 
            // contentItem15
            // 
            this.contentItem15.Attach = "active";
            this.contentItem15.AttachData = null;
            this.contentItem15.OnwerContentCombox = this.cmbInitOutputLevelC;
            resources.ApplyResources(this.contentItem15, "contentItem15");
            // 
            // cmbOutputLevelC
            // 
            this.cmbOutputLevelC.ContainerMacro = this;
            this.cmbOutputLevelC.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbOutputLevelC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOutputLevelC.ErrorDisplayControl = null;
            this.cmbOutputLevelC.Items.AddRange(new object[] {
            this.contentItem18,
            this.contentItem21});
            this.cmbOutputLevelC.LastItem = null;
            resources.ApplyResources(this.cmbOutputLevelC, "cmbOutputLevelC");
            this.cmbOutputLevelC.Name = "cmbOutputLevelC";
            this.cmbOutputLevelC.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbOutputLevelC, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbOutputLevelC, "Name=TRDPOCR#n,bit1=0 | Name=TRDPOCR#n,bit1=1");
            // 
            // contentItem18
            // 
            this.contentItem18.Attach = "low";
            this.contentItem18.AttachData = null;
            this.contentItem18.OnwerContentCombox = this.cmbOutputLevelC;
            this.contentItem18.RegisterBitsString = "Name=TRDPOCR#n,bit1=0";
            resources.ApplyResources(this.contentItem18, "contentItem18");
            // 
            // contentItem21
            // 
            this.contentItem21.Attach = "high";
            this.contentItem21.AttachData = null;
            this.contentItem21.OnwerContentCombox = this.cmbOutputLevelC;
            this.contentItem21.RegisterBitsString = "Name=TRDPOCR#n,bit1=1";
            resources.ApplyResources(this.contentItem21, "contentItem21");
            // 
            // cmbInitOutputLevelB
            // 
            this.cmbInitOutputLevelB.ContainerMacro = this;
            this.cmbInitOutputLevelB.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbInitOutputLevelB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInitOutputLevelB.ErrorDisplayControl = null;
            this.cmbInitOutputLevelB.Items.AddRange(new object[] {
            this.contentItem11,
            this.contentItem14});
            this.cmbInitOutputLevelB.LastItem = null;
            resources.ApplyResources(this.cmbInitOutputLevelB, "cmbInitOutputLevelB");
            this.cmbInitOutputLevelB.Name = "cmbInitOutputLevelB";
            this.cmbInitOutputLevelB.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbInitOutputLevelB, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbInitOutputLevelB, "Empty | Empty");
            // 
            // contentItem11
            // 
            this.contentItem11.Attach = "nonactive";
            this.contentItem11.AttachData = null;
            this.contentItem11.OnwerContentCombox = this.cmbInitOutputLevelB;
            resources.ApplyResources(this.contentItem11, "contentItem11");
            // 
            // contentItem14
            // 
            this.contentItem14.Attach = "active";
            this.contentItem14.AttachData = null;
            this.contentItem14.OnwerContentCombox = this.cmbInitOutputLevelB;
            resources.ApplyResources(this.contentItem14, "contentItem14");
            // 
            // cmbOutputLevelB
            // 
            this.cmbOutputLevelB.ContainerMacro = this;
            this.cmbOutputLevelB.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbOutputLevelB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOutputLevelB.ErrorDisplayControl = null;
            this.cmbOutputLevelB.Items.AddRange(new object[] {
            this.contentItem17,
            this.contentItem20});
            this.cmbOutputLevelB.LastItem = null;
            resources.ApplyResources(this.cmbOutputLevelB, "cmbOutputLevelB");
            this.cmbOutputLevelB.Name = "cmbOutputLevelB";
            this.cmbOutputLevelB.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbOutputLevelB, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbOutputLevelB, "Name=TRDPOCR#n,bit0=0 | Name=TRDPOCR#n,bit0=1");
            // 
            // contentItem17
            // 
            this.contentItem17.Attach = "low";
            this.contentItem17.AttachData = null;
            this.contentItem17.OnwerContentCombox = this.cmbOutputLevelB;
            this.contentItem17.RegisterBitsString = "Name=TRDPOCR#n,bit0=0";
            resources.ApplyResources(this.contentItem17, "contentItem17");
            // 
            // contentItem20
            // 
            this.contentItem20.Attach = "high";
            this.contentItem20.AttachData = null;
            this.contentItem20.OnwerContentCombox = this.cmbOutputLevelB;
            this.contentItem20.RegisterBitsString = "Name=TRDPOCR#n,bit0=1";
            resources.ApplyResources(this.contentItem20, "contentItem20");
            // 
            // grpInterrupt
            // 
            this.grpInterrupt.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rounded3;
            this.grpInterrupt.Controls.Add(this.cmbINTPriority);
            this.grpInterrupt.Controls.Add(this.chkINTOverFlow);
            this.grpInterrupt.Controls.Add(this.lblPriority);
            this.grpInterrupt.Controls.Add(this.chkINTTRDGRD);
            this.grpInterrupt.Controls.Add(this.chkINTTRDGRC);
            this.grpInterrupt.Controls.Add(this.chkINTTRDGRB);
            this.grpInterrupt.Controls.Add(this.chkINTTRDGRA);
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
            this.contentItem35,
            this.contentItem36,
            this.contentItem37,
            this.contentItem38});
            this.cmbINTPriority.LastItem = null;
            resources.ApplyResources(this.cmbINTPriority, "cmbINTPriority");
            this.cmbINTPriority.Name = "cmbINTPriority";
            this.cmbINTPriority.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbINTPriority, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbINTPriority, resources.GetString("cmbINTPriority.UnCheckedRegisterBitsString"));
            // 
            // contentItem35
            // 
            this.contentItem35.Attach = "high";
            this.contentItem35.AttachData = null;
            this.contentItem35.OnwerContentCombox = this.cmbINTPriority;
            this.contentItem35.RegisterBitsString = "Name=TRDPR1#n,bitvalue=0 | Name=TRDPR0#n,bitvalue=0";
            resources.ApplyResources(this.contentItem35, "contentItem35");
            // 
            // contentItem36
            // 
            this.contentItem36.Attach = "level1";
            this.contentItem36.AttachData = null;
            this.contentItem36.OnwerContentCombox = this.cmbINTPriority;
            this.contentItem36.RegisterBitsString = "Name=TRDPR1#n,bitvalue=0 | Name=TRDPR0#n,bitvalue=1";
            resources.ApplyResources(this.contentItem36, "contentItem36");
            // 
            // contentItem37
            // 
            this.contentItem37.Attach = "level2";
            this.contentItem37.AttachData = null;
            this.contentItem37.OnwerContentCombox = this.cmbINTPriority;
            this.contentItem37.RegisterBitsString = "Name=TRDPR1#n,bitvalue=1 | Name=TRDPR0#n,bitvalue=0";
            resources.ApplyResources(this.contentItem37, "contentItem37");
            // 
            // contentItem38
            // 
            this.contentItem38.Attach = "low";
            this.contentItem38.AttachData = null;
            this.contentItem38.OnwerContentCombox = this.cmbINTPriority;
            this.contentItem38.RegisterBitsString = "Name=TRDPR1#n,bitvalue=1 | Name=TRDPR0#n,bitvalue=1";
            resources.ApplyResources(this.contentItem38, "contentItem38");
            // 
            // chkINTOverFlow
            // 
            resources.ApplyResources(this.chkINTOverFlow, "chkINTOverFlow");
            this.chkINTOverFlow.Checked = true;
            this.chkINTOverFlow.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkINTOverFlow.Name = "chkINTOverFlow";
            this.CGResource.SetRegisterBitsString(this.chkINTOverFlow, "Name=TRDIER#n,bit4=1");
            this.CGResource.SetSettingName(this.chkINTOverFlow, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.chkINTOverFlow, "");
            this.chkINTOverFlow.UseVisualStyleBackColor = true;
            this.chkINTOverFlow.CheckedChanged += new System.EventHandler(this.chkINT_CheckedChanged);
            // 
            // lblPriority
            // 
            resources.ApplyResources(this.lblPriority, "lblPriority");
            this.lblPriority.Name = "lblPriority";
            this.CGResource.SetRegisterBitsString(this.lblPriority, "");
            this.CGResource.SetSettingName(this.lblPriority, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblPriority, "");
            // 
            // chkINTTRDGRD
            // 
            resources.ApplyResources(this.chkINTTRDGRD, "chkINTTRDGRD");
            this.chkINTTRDGRD.Checked = true;
            this.chkINTTRDGRD.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkINTTRDGRD.Name = "chkINTTRDGRD";
            this.CGResource.SetRegisterBitsString(this.chkINTTRDGRD, "Name=TRDIER#n,bit3=1");
            this.CGResource.SetSettingName(this.chkINTTRDGRD, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.chkINTTRDGRD, "");
            this.chkINTTRDGRD.UseVisualStyleBackColor = true;
            this.chkINTTRDGRD.CheckedChanged += new System.EventHandler(this.chkINT_CheckedChanged);
            // 
            // chkINTTRDGRC
            // 
            resources.ApplyResources(this.chkINTTRDGRC, "chkINTTRDGRC");
            this.chkINTTRDGRC.Checked = true;
            this.chkINTTRDGRC.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkINTTRDGRC.Name = "chkINTTRDGRC";
            this.CGResource.SetRegisterBitsString(this.chkINTTRDGRC, "Name=TRDIER#n,bit2=1");
            this.CGResource.SetSettingName(this.chkINTTRDGRC, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.chkINTTRDGRC, "");
            this.chkINTTRDGRC.UseVisualStyleBackColor = true;
            this.chkINTTRDGRC.CheckedChanged += new System.EventHandler(this.chkINT_CheckedChanged);
            // 
            // chkINTTRDGRB
            // 
            resources.ApplyResources(this.chkINTTRDGRB, "chkINTTRDGRB");
            this.chkINTTRDGRB.Checked = true;
            this.chkINTTRDGRB.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkINTTRDGRB.Name = "chkINTTRDGRB";
            this.CGResource.SetRegisterBitsString(this.chkINTTRDGRB, "Name=TRDIER#n,bit1=1");
            this.CGResource.SetSettingName(this.chkINTTRDGRB, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.chkINTTRDGRB, "");
            this.chkINTTRDGRB.UseVisualStyleBackColor = true;
            this.chkINTTRDGRB.CheckedChanged += new System.EventHandler(this.chkINT_CheckedChanged);
            // 
            // chkINTTRDGRA
            // 
            resources.ApplyResources(this.chkINTTRDGRA, "chkINTTRDGRA");
            this.chkINTTRDGRA.Checked = true;
            this.chkINTTRDGRA.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkINTTRDGRA.Name = "chkINTTRDGRA";
            this.CGResource.SetRegisterBitsString(this.chkINTTRDGRA, "Name=TRDIER#n,bit0=1");
            this.CGResource.SetSettingName(this.chkINTTRDGRA, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.chkINTTRDGRA, "");
            this.chkINTTRDGRA.UseVisualStyleBackColor = true;
            this.chkINTTRDGRA.CheckedChanged += new System.EventHandler(this.chkINT_CheckedChanged);
            // 
            // grpPulseCutoff
            // 
            this.grpPulseCutoff.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rounded3;
            this.grpPulseCutoff.Controls.Add(this.lblIntp0Cutoff);
            this.grpPulseCutoff.Controls.Add(this.lblLinkElc);
            this.grpPulseCutoff.Controls.Add(this.cmbTRDIOCCutoff);
            this.grpPulseCutoff.Controls.Add(this.cmbTRDIODCutoff);
            this.grpPulseCutoff.Controls.Add(this.lblTRDIODCutoff);
            this.grpPulseCutoff.Controls.Add(this.lblTRDIOCCutoff);
            this.grpPulseCutoff.Controls.Add(this.cmbTRDIOBCutoff);
            this.grpPulseCutoff.Controls.Add(this.lblTRDIOBCutoff);
            this.grpPulseCutoff.Controls.Add(this.chkINTP0Link);
            this.grpPulseCutoff.Controls.Add(this.chkElcLink);
            resources.ApplyResources(this.grpPulseCutoff, "grpPulseCutoff");
            this.grpPulseCutoff.Name = "grpPulseCutoff";
            this.CGResource.SetRegisterBitsString(this.grpPulseCutoff, "");
            this.CGResource.SetSettingName(this.grpPulseCutoff, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.grpPulseCutoff, "");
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
            // cmbTRDIOCCutoff
            // 
            this.cmbTRDIOCCutoff.ContainerMacro = this;
            this.cmbTRDIOCCutoff.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbTRDIOCCutoff.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTRDIOCCutoff.ErrorDisplayControl = null;
            this.cmbTRDIOCCutoff.Items.AddRange(new object[] {
            this.contentItem24,
            this.contentItem27,
            this.contentItem30,
            this.contentItem33});
            this.cmbTRDIOCCutoff.LastItem = null;
            resources.ApplyResources(this.cmbTRDIOCCutoff, "cmbTRDIOCCutoff");
            this.cmbTRDIOCCutoff.Name = "cmbTRDIOCCutoff";
            this.cmbTRDIOCCutoff.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbTRDIOCCutoff, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbTRDIOCCutoff, "Name=TRDDF#n,bit2=0,bit3=0 | Name=TRDDF#n,bit2=1,bit3=0 | Name=TRDDF#n,bit2" +
        "=0,bit3=1 | Name=TRDDF#n,bit2=1,bit3=1");
            // 
            // contentItem24
            // 
            this.contentItem24.Attach = "cutoffdisable";
            this.contentItem24.AttachData = null;
            this.contentItem24.OnwerContentCombox = this.cmbTRDIOCCutoff;
            this.contentItem24.RegisterBitsString = "Name=TRDDF#n,bit2=0,bit3=0";
            resources.ApplyResources(this.contentItem24, "contentItem24");
            // 
            // contentItem27
            // 
            this.contentItem27.Attach = "highimpedance";
            this.contentItem27.AttachData = null;
            this.contentItem27.OnwerContentCombox = this.cmbTRDIOCCutoff;
            this.contentItem27.RegisterBitsString = "Name=TRDDF#n,bit2=1,bit3=0";
            resources.ApplyResources(this.contentItem27, "contentItem27");
            // 
            // contentItem30
            // 
            this.contentItem30.Attach = "low";
            this.contentItem30.AttachData = null;
            this.contentItem30.OnwerContentCombox = this.cmbTRDIOCCutoff;
            this.contentItem30.RegisterBitsString = "Name=TRDDF#n,bit2=0,bit3=1";
            resources.ApplyResources(this.contentItem30, "contentItem30");
            // 
            // contentItem33
            // 
            this.contentItem33.Attach = "high";
            this.contentItem33.AttachData = null;
            this.contentItem33.OnwerContentCombox = this.cmbTRDIOCCutoff;
            this.contentItem33.RegisterBitsString = "Name=TRDDF#n,bit2=1,bit3=1";
            resources.ApplyResources(this.contentItem33, "contentItem33");
            // 
            // cmbTRDIODCutoff
            // 
            this.cmbTRDIODCutoff.ContainerMacro = this;
            this.cmbTRDIODCutoff.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbTRDIODCutoff.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTRDIODCutoff.ErrorDisplayControl = null;
            this.cmbTRDIODCutoff.Items.AddRange(new object[] {
            this.contentItem25,
            this.contentItem26,
            this.contentItem31,
            this.contentItem32});
            this.cmbTRDIODCutoff.LastItem = null;
            resources.ApplyResources(this.cmbTRDIODCutoff, "cmbTRDIODCutoff");
            this.cmbTRDIODCutoff.Name = "cmbTRDIODCutoff";
            this.cmbTRDIODCutoff.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbTRDIODCutoff, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbTRDIODCutoff, "Name=TRDDF#n,bit0=0,bit1=0 | Name=TRDDF#n,bit0=1,bit1=0 | Name=TRDDF#n,bit0" +
        "=0,bit1=1 | Name=TRDDF#n,bit0=1,bit1=1");
            // 
            // contentItem25
            // 
            this.contentItem25.Attach = "cutoffdisable";
            this.contentItem25.AttachData = null;
            this.contentItem25.OnwerContentCombox = this.cmbTRDIODCutoff;
            this.contentItem25.RegisterBitsString = "Name=TRDDF#n,bit0=0,bit1=0";
            resources.ApplyResources(this.contentItem25, "contentItem25");
            // 
            // contentItem26
            // 
            this.contentItem26.Attach = "highimpedance";
            this.contentItem26.AttachData = null;
            this.contentItem26.OnwerContentCombox = this.cmbTRDIODCutoff;
            this.contentItem26.RegisterBitsString = "Name=TRDDF#n,bit0=1,bit1=0";
            resources.ApplyResources(this.contentItem26, "contentItem26");
            // 
            // contentItem31
            // 
            this.contentItem31.Attach = "low";
            this.contentItem31.AttachData = null;
            this.contentItem31.OnwerContentCombox = this.cmbTRDIODCutoff;
            this.contentItem31.RegisterBitsString = "Name=TRDDF#n,bit0=0,bit1=1";
            resources.ApplyResources(this.contentItem31, "contentItem31");
            // 
            // contentItem32
            // 
            this.contentItem32.Attach = "high";
            this.contentItem32.AttachData = null;
            this.contentItem32.OnwerContentCombox = this.cmbTRDIODCutoff;
            this.contentItem32.RegisterBitsString = "Name=TRDDF#n,bit0=1,bit1=1";
            resources.ApplyResources(this.contentItem32, "contentItem32");
            // 
            // lblTRDIODCutoff
            // 
            resources.ApplyResources(this.lblTRDIODCutoff, "lblTRDIODCutoff");
            this.lblTRDIODCutoff.Name = "lblTRDIODCutoff";
            this.CGResource.SetRegisterBitsString(this.lblTRDIODCutoff, "");
            this.CGResource.SetSettingName(this.lblTRDIODCutoff, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblTRDIODCutoff, "");
            // 
            // lblTRDIOCCutoff
            // 
            resources.ApplyResources(this.lblTRDIOCCutoff, "lblTRDIOCCutoff");
            this.lblTRDIOCCutoff.Name = "lblTRDIOCCutoff";
            this.CGResource.SetRegisterBitsString(this.lblTRDIOCCutoff, "");
            this.CGResource.SetSettingName(this.lblTRDIOCCutoff, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblTRDIOCCutoff, "");
            // 
            // cmbTRDIOBCutoff
            // 
            this.cmbTRDIOBCutoff.ContainerMacro = this;
            this.cmbTRDIOBCutoff.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbTRDIOBCutoff.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTRDIOBCutoff.ErrorDisplayControl = null;
            this.cmbTRDIOBCutoff.Items.AddRange(new object[] {
            this.contentItem23,
            this.contentItem28,
            this.contentItem29,
            this.contentItem34});
            this.cmbTRDIOBCutoff.LastItem = null;
            resources.ApplyResources(this.cmbTRDIOBCutoff, "cmbTRDIOBCutoff");
            this.cmbTRDIOBCutoff.Name = "cmbTRDIOBCutoff";
            this.cmbTRDIOBCutoff.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbTRDIOBCutoff, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbTRDIOBCutoff, "Name=TRDDF#n,bit4=0,bit5=0 | Name=TRDDF#n,bit4=1,bit5=0 | Name=TRDDF#n,bit4" +
        "=0,bit5=1 | Name=TRDDF#n,bit4=1,bit5=1");
            // 
            // contentItem23
            // 
            this.contentItem23.Attach = "cutoffdisable";
            this.contentItem23.AttachData = null;
            this.contentItem23.OnwerContentCombox = this.cmbTRDIOBCutoff;
            this.contentItem23.RegisterBitsString = "Name=TRDDF#n,bit4=0,bit5=0";
            resources.ApplyResources(this.contentItem23, "contentItem23");
            // 
            // contentItem28
            // 
            this.contentItem28.Attach = "highimpedance";
            this.contentItem28.AttachData = null;
            this.contentItem28.OnwerContentCombox = this.cmbTRDIOBCutoff;
            this.contentItem28.RegisterBitsString = "Name=TRDDF#n,bit4=1,bit5=0";
            resources.ApplyResources(this.contentItem28, "contentItem28");
            // 
            // contentItem29
            // 
            this.contentItem29.Attach = "low";
            this.contentItem29.AttachData = null;
            this.contentItem29.OnwerContentCombox = this.cmbTRDIOBCutoff;
            this.contentItem29.RegisterBitsString = "Name=TRDDF#n,bit4=0,bit5=1";
            resources.ApplyResources(this.contentItem29, "contentItem29");
            // 
            // contentItem34
            // 
            this.contentItem34.Attach = "high";
            this.contentItem34.AttachData = null;
            this.contentItem34.OnwerContentCombox = this.cmbTRDIOBCutoff;
            this.contentItem34.RegisterBitsString = "Name=TRDDF#n,bit4=1,bit5=1";
            resources.ApplyResources(this.contentItem34, "contentItem34");
            // 
            // lblTRDIOBCutoff
            // 
            resources.ApplyResources(this.lblTRDIOBCutoff, "lblTRDIOBCutoff");
            this.lblTRDIOBCutoff.Name = "lblTRDIOBCutoff";
            this.CGResource.SetRegisterBitsString(this.lblTRDIOBCutoff, "");
            this.CGResource.SetSettingName(this.lblTRDIOBCutoff, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblTRDIOBCutoff, "");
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
            // PWM3Output
            // 
            this.Controls.Add(this.tlpTMRD0);
            this.Name = "PWM3Output";
            resources.ApplyResources(this, "$this");
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NormalTimerComponent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPeriodUnit)).EndInit();
            this.tlpTMRD0.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpPWMOP)).EndInit();
            this.grpPWMOP.ResumeLayout(false);
            this.grpPWMOP.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTRDIOD0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTRDIOC0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTRDIOB0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSoftwareReleaseTiming)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbReleaseMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbedge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpCountSource)).EndInit();
            this.grpCountSource.ResumeLayout(false);
            this.grpCountSource.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpInternalClock)).EndInit();
            this.grpInternalClock.ResumeLayout(false);
            this.grpInternalClock.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpExtClkEdge)).EndInit();
            this.grpExtClkEdge.ResumeLayout(false);
            this.grpExtClkEdge.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpREGFunction)).EndInit();
            this.grpREGFunction.ResumeLayout(false);
            this.grpREGFunction.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTRDGRDRegFunc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTRDGRCRegFunc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpCountOperation)).EndInit();
            this.grpCountOperation.ResumeLayout(false);
            this.grpCountOperation.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbConOper)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPWMOutput)).EndInit();
            this.grpPWMOutput.ResumeLayout(false);
            this.grpPWMOutput.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpOutput)).EndInit();
            this.grpOutput.ResumeLayout(false);
            this.grpOutput.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbInitOutputLevelD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOutputLevelD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbInitOutputLevelC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOutputLevelC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbInitOutputLevelB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOutputLevelB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpInterrupt)).EndInit();
            this.grpInterrupt.ResumeLayout(false);
            this.grpInterrupt.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbINTPriority)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPulseCutoff)).EndInit();
            this.grpPulseCutoff.ResumeLayout(false);
            this.grpPulseCutoff.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTRDIOCCutoff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTRDIODCutoff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTRDIOBCutoff)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion


    }
}
