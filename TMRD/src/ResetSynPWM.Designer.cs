using System;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using Infragistics.Win.Misc;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents;

namespace CaltaTor.TorroVio.CodeGenerator.Devices.DeviceRL78G1F
{
    public partial class ResetSynPWM : FunctionBase
    {
        #region Private Method
        /// <summary>
        /// This method initializes the reset synchronous PWM components.
        /// </summary>
        private void InitializeComponent()
        {
            //----------businessRuleInitial----------
            this.components = new System.ComponentModel.Container();

            #region TimerElementUIProvider initialization
            TimerElementUIProvider timerElementUIProvider1 = new TimerElementUIProvider();
            TimerElementUIProvider timerElementUIProvider2 = new TimerElementUIProvider();
            TimerElementUIProvider timerElementUIProvider3 = new TimerElementUIProvider();
            TimerElementUIProvider timerElementUIProvider4 = new TimerElementUIProvider();

            ClockUIProvider clockUIProvider1 = new ClockUIProvider();
            ClockUIProvider clockUIProvider2 = new ClockUIProvider();
            ClockUIProvider clockUIProvider3 = new ClockUIProvider();
            ClockUIProvider clockUIProvider4 = new ClockUIProvider();
            ClockUIProvider clockUIProvider5 = new ClockUIProvider();
            ClockUIProvider clockUIProvider6 = new ClockUIProvider();
            ClockUIProvider clockUIProvider7 = new ClockUIProvider();
            ClockUIProvider clockUIProvider8 = new ClockUIProvider();
            #endregion

            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ResetSynPWM));
            this.lblPeriodActualValue = new Label();
            this.NormalTimerComponent = new NormalTimerComponent(this.components);
            this.lblDuty1ActualValue = new Label();
            this.txtDuty1 = new TextBox();
            this.lblDuty1Unit = new Label();
            this.lblDuty2ActualValue = new Label();
            this.txtDuty2 = new TextBox();
            this.lblDuty2Unit = new Label();
            this.lblDuty3ActualValue = new Label();
            this.txtDuty3 = new TextBox();
            this.lblDuty3Unit = new Label();
            this.rdoExtClock = new RadioButton();
            this.rdoAuto = new RadioButton();
            this.rdof1 = new RadioButton();
            this.rdof2 = new RadioButton();
            this.rdof4 = new RadioButton();
            this.rdof8 = new RadioButton();
            this.rdof32 = new RadioButton();
            this.rdofHOCO = new RadioButton();
            this.txtPeriod = new TextBox();
            this.cmbPeriodUnit = new ContentCombox(this.components);
            this.contentItem3 = new ContentItem();
            this.contentItem93 = new ContentItem();
            this.contentItem94 = new ContentItem();
            this.contentItem95 = new ContentItem();
            this.contentItem4 = new ContentItem();
            this.cmbTRDGRD0RegFunc = new ContentCombox(this.components);
            this.contentItem50 = new ContentItem();
            this.contentItem5 = new ContentItem();
            this.cmbTRDGRC1RegFunc = new ContentCombox(this.components);
            this.contentItem51 = new ContentItem();
            this.contentItem6 = new ContentItem();
            this.cmbTRDGRD1RegFunc = new ContentCombox(this.components);
            this.contentItem52 = new ContentItem();
            this.contentItem49 = new ContentItem();
            this.rdoInternalClock = new RadioButton();
            this.lblDuty1 = new Label();
            this.lblDuty2 = new Label();
            this.lblDuty3 = new Label();
            this.tlpTMRD = new TableLayoutPanel();
            this.grpPWMOP = new UltraGroupBox();
            this.lblElc = new Label();
            this.lblCOMP0 = new Label();
            this.lblIntp0 = new Label();
            this.cmbTRDIOA1 = new ContentCombox(this.components);
            this.contentItem77 = new ContentItem();
            this.contentItem78 = new ContentItem();
            this.contentItem79 = new ContentItem();
            this.contentItem80 = new ContentItem();
            this.lblTRDIOA1 = new Label();
            this.cmbTRDIOD1 = new ContentCombox(this.components);
            this.contentItem89 = new ContentItem();
            this.contentItem90 = new ContentItem();
            this.contentItem91 = new ContentItem();
            this.contentItem92 = new ContentItem();
            this.lblTRDIOD1 = new Label();
            this.cmbTRDIOC1 = new ContentCombox(this.components);
            this.contentItem81 = new ContentItem();
            this.contentItem82 = new ContentItem();
            this.contentItem83 = new ContentItem();
            this.contentItem84 = new ContentItem();
            this.lblTRDIOC1 = new Label();
            this.cmbTRDIOB1 = new ContentCombox(this.components);
            this.contentItem85 = new ContentItem();
            this.contentItem86 = new ContentItem();
            this.contentItem87 = new ContentItem();
            this.contentItem88 = new ContentItem();
            this.lblTRDIOB1 = new Label();
            this.cmbTRDIOD0 = new ContentCombox(this.components);
            this.contentItem73 = new ContentItem();
            this.contentItem74 = new ContentItem();
            this.contentItem75 = new ContentItem();
            this.contentItem76 = new ContentItem();
            this.lblTRDIOD0 = new Label();
            this.cmbTRDIOC0 = new ContentCombox(this.components);
            this.contentItem65 = new ContentItem();
            this.contentItem66 = new ContentItem();
            this.contentItem67 = new ContentItem();
            this.contentItem68 = new ContentItem();
            this.lblTRDIOC0 = new Label();
            this.cmbTRDIOB0 = new ContentCombox(this.components);
            this.contentItem69 = new ContentItem();
            this.contentItem70 = new ContentItem();
            this.contentItem71 = new ContentItem();
            this.contentItem72 = new ContentItem();
            this.chkhazard = new CheckBox();
            this.lblTRDIOB0 = new Label();
            this.cmbSoftwareReleaseTiming = new ContentCombox(this.components);
            this.contentItem59 = new ContentItem();
            this.contentItem60 = new ContentItem();
            this.lblSoftwareReleaseTiming = new Label();
            this.cmbReleaseMode = new ContentCombox(this.components);
            this.contentItem58 = new ContentItem();
            this.contentItem57 = new ContentItem();
            this.lblReleaseMode = new Label();
            this.cmbedge = new ContentCombox(this.components);
            this.contentItem55 = new ContentItem();
            this.contentItem56 = new ContentItem();
            this.lbledge = new Label();
            this.rdoNOcutoff = new RadioButton();
            this.rdoELC = new RadioButton();
            this.rdoINTP0 = new RadioButton();
            this.rdoCOMP0 = new RadioButton();
            this.grpREGFunction = new UltraGroupBox();
            this.cmbTRDGRC0RegFunc = new ContentCombox(this.components);
            this.contentItem53 = new ContentItem();
            this.contentItem54 = new ContentItem();
            this.lblTRDGRD1RegFunc = new Label();
            this.lblTRDGRC1RegFunc = new Label();
            this.lblTRDGRD0RegFunc = new Label();
            this.lblTRDGRC0RegFunc = new Label();
            this.grpCountSource = new UltraGroupBox();
            this.grpInternalClock = new UltraGroupBox();
            this.lblFihsource = new Label();
            this.grpPulseCutoff = new UltraGroupBox();
            this.lblIntp0Cutoff = new Label();
            this.lblLinkElc = new Label();
            this.cmbPWMPeriod = new ContentCombox(this.components);
            this.contentItem13 = new ContentItem();
            this.contentItem20 = new ContentItem();
            this.contentItem21 = new ContentItem();
            this.contentItem28 = new ContentItem();
            this.cmbPWM1Counter = new ContentCombox(this.components);
            this.contentItem29 = new ContentItem();
            this.contentItem32 = new ContentItem();
            this.contentItem35 = new ContentItem();
            this.contentItem38 = new ContentItem();
            this.cmbPWM2Normal = new ContentCombox(this.components);
            this.contentItem15 = new ContentItem();
            this.contentItem18 = new ContentItem();
            this.contentItem23 = new ContentItem();
            this.contentItem26 = new ContentItem();
            this.cmbPWM2Counter = new ContentCombox(this.components);
            this.contentItem30 = new ContentItem();
            this.contentItem33 = new ContentItem();
            this.contentItem36 = new ContentItem();
            this.contentItem39 = new ContentItem();
            this.cmbPWM3Counter = new ContentCombox(this.components);
            this.contentItem31 = new ContentItem();
            this.contentItem34 = new ContentItem();
            this.contentItem37 = new ContentItem();
            this.contentItem40 = new ContentItem();
            this.cmbPWM3Normal = new ContentCombox(this.components);
            this.contentItem16 = new ContentItem();
            this.contentItem17 = new ContentItem();
            this.contentItem24 = new ContentItem();
            this.contentItem25 = new ContentItem();
            this.lblPWM3Counter = new Label();
            this.lblPWM3Normal = new Label();
            this.lblPWM2Counter = new Label();
            this.lblPWM2Normal = new Label();
            this.lblPWM1Counter = new Label();
            this.cmbPWM1Normal = new ContentCombox(this.components);
            this.contentItem14 = new ContentItem();
            this.contentItem19 = new ContentItem();
            this.contentItem22 = new ContentItem();
            this.contentItem27 = new ContentItem();
            this.lblPWM1Normal = new Label();
            this.lblPWMPeriod = new Label();
            this.chkINTP0Link = new CheckBox();
            this.chkElcLink = new CheckBox();
            this.grpExtClkEdge = new UltraGroupBox();
            this.rdoBoth = new RadioButton();
            this.rdoFalling = new RadioButton();
            this.rdoRising = new RadioButton();
            this.grpCountOperation = new UltraGroupBox();
            this.cmbConOper = new ContentCombox(this.components);
            this.contentItem1 = new ContentItem();
            this.contentItem2 = new ContentItem();
            this.lblCounterOperation = new Label();
            this.grpPWMOutput = new UltraGroupBox();
            this.lblPeriod = new Label();
            this.grpInterrupt = new UltraGroupBox();
            this.cmbINT1Priority = new ContentCombox(this.components);
            this.contentItem45 = new ContentItem();
            this.contentItem46 = new ContentItem();
            this.contentItem47 = new ContentItem();
            this.contentItem48 = new ContentItem();
            this.lblPriority1 = new Label();
            this.chkINTOverFlow1 = new CheckBox();
            this.chkINTTRDGRA1 = new CheckBox();
            this.chkINTTRDGRB1 = new CheckBox();
            this.cmbINT0Priority = new ContentCombox(this.components);
            this.contentItem41 = new ContentItem();
            this.contentItem42 = new ContentItem();
            this.contentItem43 = new ContentItem();
            this.contentItem44 = new ContentItem();
            this.chkINTOverFlow0 = new CheckBox();
            this.lblPriority0 = new Label();
            this.chkINTTRDGRB0 = new CheckBox();
            this.chkINTTRDGRA0 = new CheckBox();
            this.grpOutputLevel = new UltraGroupBox();
            this.chkPwmPeriod = new CheckBox();
            this.cmbPeriodInitialLevel = new ContentCombox(this.components);
            this.contentItem7 = new ContentItem();
            this.contentItem8 = new ContentItem();
            this.lblNormalPhase = new Label();
            this.cmbNormalPhase = new ContentCombox(this.components);
            this.contentItem9 = new ContentItem();
            this.contentItem10 = new ContentItem();
            this.lblCounterPhase = new Label();
            this.cmbCounterPhase = new ContentCombox(this.components);
            this.contentItem11 = new ContentItem();
            this.contentItem12 = new ContentItem();
            this.contentItem61 = new ContentItem();
            this.contentItem62 = new ContentItem();
            this.contentItem63 = new ContentItem();
            this.contentItem64 = new ContentItem();
            ((System.ComponentModel.ISupportInitialize)(TextBoxManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NormalTimerComponent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPeriodUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTRDGRD0RegFunc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTRDGRC1RegFunc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTRDGRD1RegFunc)).BeginInit();
            this.tlpTMRD.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpPWMOP)).BeginInit();
            this.grpPWMOP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTRDIOA1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTRDIOD1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTRDIOC1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTRDIOB1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTRDIOD0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTRDIOC0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTRDIOB0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSoftwareReleaseTiming)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbReleaseMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbedge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpREGFunction)).BeginInit();
            this.grpREGFunction.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTRDGRC0RegFunc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpCountSource)).BeginInit();
            this.grpCountSource.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpInternalClock)).BeginInit();
            this.grpInternalClock.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpPulseCutoff)).BeginInit();
            this.grpPulseCutoff.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPWMPeriod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPWM1Counter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPWM2Normal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPWM2Counter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPWM3Counter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPWM3Normal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPWM1Normal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpExtClkEdge)).BeginInit();
            this.grpExtClkEdge.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpCountOperation)).BeginInit();
            this.grpCountOperation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbConOper)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPWMOutput)).BeginInit();
            this.grpPWMOutput.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpInterrupt)).BeginInit();
            this.grpInterrupt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbINT1Priority)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbINT0Priority)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpOutputLevel)).BeginInit();
            this.grpOutputLevel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPeriodInitialLevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbNormalPhase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCounterPhase)).BeginInit();
            this.SuspendLayout();

            TextBoxManager.ContainerMacro = this;
            CGResource.ContainerMacro = this;

            // lblPeriodActualValue
            resources.ApplyResources(this.lblPeriodActualValue, "lblPeriodActualValue");
            this.lblPeriodActualValue.ForeColor = SystemColors.HotTrack;
            this.lblPeriodActualValue.Name = "lblPeriodActualValue";
            CGResource.SetRegisterBitsString(this.lblPeriodActualValue, "");
            CGResource.SetSettingName(this.lblPeriodActualValue, "");
            CGResource.SetUnCheckedRegisterBitsString(this.lblPeriodActualValue, "");

            #region Timer Element UI Provider Set
            timerElementUIProvider1.ActualValueLable = this.lblPeriodActualValue;
            timerElementUIProvider1.Component = this.NormalTimerComponent;
            timerElementUIProvider1.InputTextBox = this.txtPeriod;
            resources.ApplyResources(timerElementUIProvider1, "timerElementUIProvider1");
            timerElementUIProvider1.MaxRegisterValue = 65535;
            timerElementUIProvider1.MinRegisterValue = 0;
            timerElementUIProvider1.UnitCombox = this.cmbPeriodUnit;

            timerElementUIProvider2.ActualValueLable = this.lblDuty1ActualValue;
            timerElementUIProvider2.Component = this.NormalTimerComponent;
            timerElementUIProvider2.InputTextBox = this.txtDuty1;
            timerElementUIProvider2.MaxRegisterValue = 65535;
            timerElementUIProvider2.MinRegisterValue = 0;
            timerElementUIProvider2.UIType = TimerElementUIType.CounterNum;
            timerElementUIProvider2.UIUnitType = UnitUIType.Count;
            timerElementUIProvider2.UnitLabel = this.lblDuty1Unit;

            timerElementUIProvider3.ActualValueLable = this.lblDuty2ActualValue;
            timerElementUIProvider3.Component = this.NormalTimerComponent;
            timerElementUIProvider3.InputTextBox = this.txtDuty2;
            timerElementUIProvider3.MaxRegisterValue = 65535;
            timerElementUIProvider3.MinRegisterValue = 0;
            timerElementUIProvider3.UIType = TimerElementUIType.CounterNum;
            timerElementUIProvider3.UIUnitType = UnitUIType.Count;
            timerElementUIProvider3.UnitLabel = this.lblDuty2Unit;

            timerElementUIProvider4.ActualValueLable = this.lblDuty3ActualValue;
            timerElementUIProvider4.Component = this.NormalTimerComponent;
            timerElementUIProvider4.InputTextBox = this.txtDuty3;
            timerElementUIProvider4.MaxRegisterValue = 65535;
            timerElementUIProvider4.MinRegisterValue = 0;
            timerElementUIProvider4.UIType = TimerElementUIType.CounterNum;
            timerElementUIProvider4.UIUnitType = UnitUIType.Count;
            timerElementUIProvider4.UnitLabel = this.lblDuty3Unit;

            this.NormalTimerComponent.AllTimerElementUIProviders.Add(timerElementUIProvider1);
            this.NormalTimerComponent.AllTimerElementUIProviders.Add(timerElementUIProvider2);
            this.NormalTimerComponent.AllTimerElementUIProviders.Add(timerElementUIProvider3);
            this.NormalTimerComponent.AllTimerElementUIProviders.Add(timerElementUIProvider4);
            #endregion

            #region Clock UI Provider Set
            clockUIProvider1.ClockGlobalKey = "";
            clockUIProvider1.ClockType = ClockType.ExtClock;
            clockUIProvider1.Component = this.NormalTimerComponent;
            clockUIProvider1.RadioButton = this.rdoExtClock;
            clockUIProvider2.ClockType = ClockType.Auto;
            clockUIProvider2.Component = this.NormalTimerComponent;
            clockUIProvider2.RadioButton = this.rdoAuto;
            clockUIProvider3.Component = this.NormalTimerComponent;
            clockUIProvider3.RadioButton = this.rdof1;
            clockUIProvider4.ClockDivider = 2;
            clockUIProvider4.Component = this.NormalTimerComponent;
            clockUIProvider4.RadioButton = this.rdof2;
            clockUIProvider5.ClockDivider = 4;
            clockUIProvider5.Component = this.NormalTimerComponent;
            clockUIProvider5.RadioButton = this.rdof4;
            clockUIProvider6.ClockDivider = 8;
            clockUIProvider6.Component = this.NormalTimerComponent;
            clockUIProvider6.RadioButton = this.rdof8;
            clockUIProvider7.ClockDivider = 32;
            clockUIProvider7.Component = this.NormalTimerComponent;
            clockUIProvider7.RadioButton = this.rdof32;
            clockUIProvider8.ClockGlobalKey = "fHOCO";
            clockUIProvider8.Component = this.NormalTimerComponent;
            clockUIProvider8.RadioButton = this.rdofHOCO;

            this.NormalTimerComponent.ClockProviderUIs.Add(clockUIProvider1);
            this.NormalTimerComponent.ClockProviderUIs.Add(clockUIProvider2);
            this.NormalTimerComponent.ClockProviderUIs.Add(clockUIProvider3);
            this.NormalTimerComponent.ClockProviderUIs.Add(clockUIProvider4);
            this.NormalTimerComponent.ClockProviderUIs.Add(clockUIProvider5);
            this.NormalTimerComponent.ClockProviderUIs.Add(clockUIProvider6);
            this.NormalTimerComponent.ClockProviderUIs.Add(clockUIProvider7);
            this.NormalTimerComponent.ClockProviderUIs.Add(clockUIProvider8);
            #endregion

            this.NormalTimerComponent.ContainerMacro = this;

            // lblDuty1ActualValue
            resources.ApplyResources(this.lblDuty1ActualValue, "lblDuty1ActualValue");
            this.lblDuty1ActualValue.ForeColor = SystemColors.HotTrack;
            this.lblDuty1ActualValue.Name = "lblDuty1ActualValue";
            CGResource.SetRegisterBitsString(this.lblDuty1ActualValue, "");
            CGResource.SetSettingName(this.lblDuty1ActualValue, "");
            CGResource.SetUnCheckedRegisterBitsString(this.lblDuty1ActualValue, "");

            // txtDuty1
            TextBoxManager.SetErrorDisplayControl(this.txtDuty1, null);
            resources.ApplyResources(this.txtDuty1, "txtDuty1");
            this.txtDuty1.Name = "txtDuty1";
            CGResource.SetRegisterBitsString(this.txtDuty1, "");
            CGResource.SetSettingName(this.txtDuty1, "");
            TextBoxManager.SetTextBoxType(this.txtDuty1, TextBoxType.Decimal);
            CGResource.SetUnCheckedRegisterBitsString(this.txtDuty1, "");

            // lblDuty1Unit
            resources.ApplyResources(this.lblDuty1Unit, "lblDuty1Unit");
            this.lblDuty1Unit.Name = "lblDuty1Unit";
            CGResource.SetRegisterBitsString(this.lblDuty1Unit, "");
            CGResource.SetSettingName(this.lblDuty1Unit, "");
            CGResource.SetUnCheckedRegisterBitsString(this.lblDuty1Unit, "");

            // lblDuty2ActualValue
            resources.ApplyResources(this.lblDuty2ActualValue, "lblDuty2ActualValue");
            this.lblDuty2ActualValue.ForeColor = SystemColors.HotTrack;
            this.lblDuty2ActualValue.Name = "lblDuty2ActualValue";
            CGResource.SetRegisterBitsString(this.lblDuty2ActualValue, "");
            CGResource.SetSettingName(this.lblDuty2ActualValue, "");
            CGResource.SetUnCheckedRegisterBitsString(this.lblDuty2ActualValue, "");

            // txtDuty2
            TextBoxManager.SetErrorDisplayControl(this.txtDuty2, null);
            resources.ApplyResources(this.txtDuty2, "txtDuty2");
            this.txtDuty2.Name = "txtDuty2";
            CGResource.SetRegisterBitsString(this.txtDuty2, "");
            CGResource.SetSettingName(this.txtDuty2, "");
            TextBoxManager.SetTextBoxType(this.txtDuty2, TextBoxType.Decimal);
            CGResource.SetUnCheckedRegisterBitsString(this.txtDuty2, "");

            // lblDuty2Unit
            resources.ApplyResources(this.lblDuty2Unit, "lblDuty2Unit");
            this.lblDuty2Unit.Name = "lblDuty2Unit";
            CGResource.SetRegisterBitsString(this.lblDuty2Unit, "");
            CGResource.SetSettingName(this.lblDuty2Unit, "");
            CGResource.SetUnCheckedRegisterBitsString(this.lblDuty2Unit, "");

            // lblDuty3ActualValue
            resources.ApplyResources(this.lblDuty3ActualValue, "lblDuty3ActualValue");
            this.lblDuty3ActualValue.ForeColor = SystemColors.HotTrack;
            this.lblDuty3ActualValue.Name = "lblDuty3ActualValue";
            CGResource.SetRegisterBitsString(this.lblDuty3ActualValue, "");
            CGResource.SetSettingName(this.lblDuty3ActualValue, "");
            CGResource.SetUnCheckedRegisterBitsString(this.lblDuty3ActualValue, "");

            // txtDuty3
            TextBoxManager.SetErrorDisplayControl(this.txtDuty3, null);
            resources.ApplyResources(this.txtDuty3, "txtDuty3");
            this.txtDuty3.Name = "txtDuty3";
            CGResource.SetRegisterBitsString(this.txtDuty3, "");
            CGResource.SetSettingName(this.txtDuty3, "");
            TextBoxManager.SetTextBoxType(this.txtDuty3, TextBoxType.Decimal);
            CGResource.SetUnCheckedRegisterBitsString(this.txtDuty3, "");

            // lblDuty3Unit
            resources.ApplyResources(this.lblDuty3Unit, "lblDuty3Unit");
            this.lblDuty3Unit.Name = "lblDuty3Unit";
            CGResource.SetRegisterBitsString(this.lblDuty3Unit, "");
            CGResource.SetSettingName(this.lblDuty3Unit, "");
            CGResource.SetUnCheckedRegisterBitsString(this.lblDuty3Unit, "");

            // rdoExtClock
            resources.ApplyResources(this.rdoExtClock, "rdoExtClock");
            this.rdoExtClock.Name = "rdoExtClock";
            CGResource.SetPin(this.rdoExtClock, "TMCLK");
            CGResource.SetRegisterBitsString(this.rdoExtClock, "Name=TRDCR#n,bit0=1,bit1=0,bit2=1");
            CGResource.SetSettingName(this.rdoExtClock, "");
            CGResource.SetTag(this.rdoExtClock, "TMRD_EXTERNAL_CLOCK_INPUT = _40_TMM_EXTERNAL_CLOCK_ENABLE");
            CGResource.SetUnCheckedRegisterBitsString(this.rdoExtClock, "");
            this.rdoExtClock.UseVisualStyleBackColor = true;

            // rdoAuto
            resources.ApplyResources(this.rdoAuto, "rdoAuto");
            this.rdoAuto.Checked = true;
            this.rdoAuto.Name = "rdoAuto";
            CGResource.SetRegisterBitsString(this.rdoAuto, "");
            CGResource.SetSettingName(this.rdoAuto, "");
            this.rdoAuto.TabStop = true;
            CGResource.SetUnCheckedRegisterBitsString(this.rdoAuto, "");
            this.rdoAuto.UseVisualStyleBackColor = true;

            // rdof1
            resources.ApplyResources(this.rdof1, "rdof1");
            this.rdof1.Name = "rdof1";
            CGResource.SetRegisterBitsString(this.rdof1, "Name=TRDCR#n,bit2=0,bit1=0,bit0=0");
            CGResource.SetSettingName(this.rdof1, "");
            CGResource.SetUnCheckedRegisterBitsString(this.rdof1, "");
            this.rdof1.UseVisualStyleBackColor = true;

            // rdof2
            resources.ApplyResources(this.rdof2, "rdof2");
            this.rdof2.Name = "rdof2";
            CGResource.SetRegisterBitsString(this.rdof2, "Name=TRDCR#n,bit0=1,bit1=0,bit2=0");
            CGResource.SetSettingName(this.rdof2, "");
            CGResource.SetUnCheckedRegisterBitsString(this.rdof2, "");
            this.rdof2.UseVisualStyleBackColor = true;

            // rdof4
            resources.ApplyResources(this.rdof4, "rdof4");
            this.rdof4.Name = "rdof4";
            CGResource.SetRegisterBitsString(this.rdof4, "Name=TRDCR#n,bit0=0,bit1=1,bit2=0");
            CGResource.SetSettingName(this.rdof4, "");
            CGResource.SetUnCheckedRegisterBitsString(this.rdof4, "");
            this.rdof4.UseVisualStyleBackColor = true;

            // rdof8
            resources.ApplyResources(this.rdof8, "rdof8");
            this.rdof8.Name = "rdof8";
            CGResource.SetRegisterBitsString(this.rdof8, "Name=TRDCR#n,bit0=1,bit1=1,bit2=0");
            CGResource.SetSettingName(this.rdof8, "");
            CGResource.SetUnCheckedRegisterBitsString(this.rdof8, "");
            this.rdof8.UseVisualStyleBackColor = true;

            // rdof32
            resources.ApplyResources(this.rdof32, "rdof32");
            this.rdof32.Name = "rdof32";
            CGResource.SetRegisterBitsString(this.rdof32, "Name=TRDCR#n,bit0=0,bit1=0,bit2=1");
            CGResource.SetSettingName(this.rdof32, "");
            CGResource.SetUnCheckedRegisterBitsString(this.rdof32, "");
            this.rdof32.UseVisualStyleBackColor = true;

            // rdofHOCO
            resources.ApplyResources(this.rdofHOCO, "rdofHOCO");
            this.rdofHOCO.Name = "rdofHOCO";
            CGResource.SetRegisterBitsString(this.rdofHOCO, "Name=TRDCR#n,bit0=0,bit1=1,bit2=1");
            CGResource.SetSettingName(this.rdofHOCO, "");
            CGResource.SetUnCheckedRegisterBitsString(this.rdofHOCO, "");
            this.rdofHOCO.UseVisualStyleBackColor = true;

            // txtPeriod
            TextBoxManager.SetErrorDisplayControl(this.txtPeriod, null);
            resources.ApplyResources(this.txtPeriod, "txtPeriod");
            this.txtPeriod.Name = "txtPeriod";
            CGResource.SetRegisterBitsString(this.txtPeriod, "");
            CGResource.SetSettingName(this.txtPeriod, "");
            TextBoxManager.SetTextBoxType(this.txtPeriod, TextBoxType.Decimal);
            CGResource.SetUnCheckedRegisterBitsString(this.txtPeriod, "");

            // cmbPeriodUnit
            this.cmbPeriodUnit.ContainerMacro = this;
            this.cmbPeriodUnit.DrawMode = DrawMode.OwnerDrawFixed;
            this.cmbPeriodUnit.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbPeriodUnit.ErrorDisplayControl = null;
            this.cmbPeriodUnit.Items.AddRange(new object[] { this.contentItem3, this.contentItem93, this.contentItem94, this.contentItem95 });
            this.cmbPeriodUnit.LastItem = null;
            resources.ApplyResources(this.cmbPeriodUnit, "cmbPeriodUnit");
            this.cmbPeriodUnit.Name = "cmbPeriodUnit";
            this.cmbPeriodUnit.SelectedAttach = null;
            CGResource.SetSettingName(this.cmbPeriodUnit, "");
            CGResource.SetUnCheckedRegisterBitsString(this.cmbPeriodUnit, "Empty | Empty | Empty | Empty");

            this.contentItem3.Attach = "ms";
            this.contentItem3.AttachData = null;
            this.contentItem3.OnwerContentCombox = this.cmbPeriodUnit;
            resources.ApplyResources(this.contentItem3, "contentItem3");
            this.contentItem93.Attach = "us";
            this.contentItem93.AttachData = null;
            this.contentItem93.OnwerContentCombox = this.cmbPeriodUnit;
            resources.ApplyResources(this.contentItem93, "contentItem93");
            this.contentItem94.Attach = "ns";
            this.contentItem94.AttachData = null;
            this.contentItem94.OnwerContentCombox = this.cmbPeriodUnit;
            resources.ApplyResources(this.contentItem94, "contentItem94");
            this.contentItem95.Attach = "count";
            this.contentItem95.AttachData = null;
            this.contentItem95.OnwerContentCombox = this.cmbPeriodUnit;
            resources.ApplyResources(this.contentItem95, "contentItem95");

            this.contentItem4.Attach = "general";
            this.contentItem4.AttachData = null;
            this.contentItem4.OnwerContentCombox = this.cmbTRDGRD0RegFunc;
            this.contentItem4.RegisterBitsString = "Name=TRDMR,bit5=0";
            resources.ApplyResources(this.contentItem4, "contentItem4");

            // cmbTRDGRD0RegFunc
            this.cmbTRDGRD0RegFunc.ContainerMacro = this;
            this.cmbTRDGRD0RegFunc.DrawMode = DrawMode.OwnerDrawFixed;
            this.cmbTRDGRD0RegFunc.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbTRDGRD0RegFunc.ErrorDisplayControl = null;
            this.cmbTRDGRD0RegFunc.Items.AddRange(new object[] { this.contentItem4, this.contentItem50 });
            this.cmbTRDGRD0RegFunc.LastItem = null;
            resources.ApplyResources(this.cmbTRDGRD0RegFunc, "cmbTRDGRD0RegFunc");
            this.cmbTRDGRD0RegFunc.Name = "cmbTRDGRD0RegFunc";
            this.cmbTRDGRD0RegFunc.SelectedAttach = null;
            CGResource.SetSettingName(this.cmbTRDGRD0RegFunc, "");
            CGResource.SetUnCheckedRegisterBitsString(this.cmbTRDGRD0RegFunc, "Name=TRDMR,bit5=0 | Name=TRDMR,bit5=1");

            this.contentItem50.Attach = "buffer";
            this.contentItem50.AttachData = null;
            this.contentItem50.OnwerContentCombox = this.cmbTRDGRD0RegFunc;
            this.contentItem50.RegisterBitsString = "Name=TRDMR,bit5=1";
            resources.ApplyResources(this.contentItem50, "contentItem50");

            this.contentItem5.Attach = "general";
            this.contentItem5.AttachData = null;
            this.contentItem5.OnwerContentCombox = this.cmbTRDGRC1RegFunc;
            this.contentItem5.RegisterBitsString = "Name=TRDMR,bit6=0";
            resources.ApplyResources(this.contentItem5, "contentItem5");

            // cmbTRDGRC1RegFunc
            this.cmbTRDGRC1RegFunc.ContainerMacro = this;
            this.cmbTRDGRC1RegFunc.DrawMode = DrawMode.OwnerDrawFixed;
            this.cmbTRDGRC1RegFunc.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbTRDGRC1RegFunc.ErrorDisplayControl = null;
            this.cmbTRDGRC1RegFunc.Items.AddRange(new object[] { this.contentItem5, this.contentItem51 });
            this.cmbTRDGRC1RegFunc.LastItem = null;
            resources.ApplyResources(this.cmbTRDGRC1RegFunc, "cmbTRDGRC1RegFunc");
            this.cmbTRDGRC1RegFunc.Name = "cmbTRDGRC1RegFunc";
            this.cmbTRDGRC1RegFunc.SelectedAttach = null;
            CGResource.SetSettingName(this.cmbTRDGRC1RegFunc, "");
            CGResource.SetUnCheckedRegisterBitsString(this.cmbTRDGRC1RegFunc, "Name=TRDMR,bit6=0 | Name=TRDMR,bit6=1");

            this.contentItem51.Attach = "buffer";
            this.contentItem51.AttachData = null;
            this.contentItem51.OnwerContentCombox = this.cmbTRDGRC1RegFunc;
            this.contentItem51.RegisterBitsString = "Name=TRDMR,bit6=1";
            resources.ApplyResources(this.contentItem51, "contentItem51");

            this.contentItem6.Attach = "general";
            this.contentItem6.AttachData = null;
            this.contentItem6.OnwerContentCombox = this.cmbTRDGRD1RegFunc;
            this.contentItem6.RegisterBitsString = "Name=TRDMR,bit7=0";
            resources.ApplyResources(this.contentItem6, "contentItem6");

            // cmbTRDGRD1RegFunc
            this.cmbTRDGRD1RegFunc.ContainerMacro = this;
            this.cmbTRDGRD1RegFunc.DrawMode = DrawMode.OwnerDrawFixed;
            this.cmbTRDGRD1RegFunc.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbTRDGRD1RegFunc.ErrorDisplayControl = null;
            this.cmbTRDGRD1RegFunc.Items.AddRange(new object[] { this.contentItem6, this.contentItem52 });
            this.cmbTRDGRD1RegFunc.LastItem = null;
            resources.ApplyResources(this.cmbTRDGRD1RegFunc, "cmbTRDGRD1RegFunc");
            this.cmbTRDGRD1RegFunc.Name = "cmbTRDGRD1RegFunc";
            this.cmbTRDGRD1RegFunc.SelectedAttach = null;
            CGResource.SetSettingName(this.cmbTRDGRD1RegFunc, "");
            CGResource.SetUnCheckedRegisterBitsString(this.cmbTRDGRD1RegFunc, "Name=TRDMR,bit7=0 | Name=TRDMR,bit7=1");

            this.contentItem52.Attach = "buffer";
            this.contentItem52.AttachData = null;
            this.contentItem52.OnwerContentCombox = this.cmbTRDGRD1RegFunc;
            this.contentItem52.RegisterBitsString = "Name=TRDMR,bit7=1";
            resources.ApplyResources(this.contentItem52, "contentItem52");

            this.contentItem49.Attach = "low";
            this.contentItem49.AttachData = null;
            this.contentItem49.OnwerContentCombox = null;
            resources.ApplyResources(this.contentItem49, "contentItem49");

            // rdoInternalClock
            resources.ApplyResources(this.rdoInternalClock, "rdoInternalClock");
            this.rdoInternalClock.Checked = true;
            this.rdoInternalClock.Name = "rdoInternalClock";
            CGResource.SetRegisterBitsString(this.rdoInternalClock, "");
            CGResource.SetSettingName(this.rdoInternalClock, "");
            this.rdoInternalClock.TabStop = true;
            CGResource.SetUnCheckedRegisterBitsString(this.rdoInternalClock, "");
            this.rdoInternalClock.UseVisualStyleBackColor = true;
            this.rdoInternalClock.CheckedChanged += new EventHandler(this.rdoClock_CheckedChanged);

            // lblDuty1
            resources.ApplyResources(this.lblDuty1, "lblDuty1");
            this.lblDuty1.Name = "lblDuty1";
            CGResource.SetRegisterBitsString(this.lblDuty1, "");
            CGResource.SetSettingName(this.lblDuty1, "");
            CGResource.SetUnCheckedRegisterBitsString(this.lblDuty1, "");

            // lblDuty2
            resources.ApplyResources(this.lblDuty2, "lblDuty2");
            this.lblDuty2.Name = "lblDuty2";
            CGResource.SetRegisterBitsString(this.lblDuty2, "");
            CGResource.SetSettingName(this.lblDuty2, "");
            CGResource.SetUnCheckedRegisterBitsString(this.lblDuty2, "");

            // lblDuty3
            resources.ApplyResources(this.lblDuty3, "lblDuty3");
            this.lblDuty3.Name = "lblDuty3";
            CGResource.SetRegisterBitsString(this.lblDuty3, "");
            CGResource.SetSettingName(this.lblDuty3, "");
            CGResource.SetUnCheckedRegisterBitsString(this.lblDuty3, "");

            // tlpTMRD
            resources.ApplyResources(this.tlpTMRD, "tlpTMRD");
            this.tlpTMRD.Controls.Add(this.grpPWMOP, 0, 8);
            this.tlpTMRD.Controls.Add(this.grpREGFunction, 0, 4);
            this.tlpTMRD.Controls.Add(this.grpCountSource, 0, 0);
            this.tlpTMRD.Controls.Add(this.grpInternalClock, 0, 1);
            this.tlpTMRD.Controls.Add(this.grpPulseCutoff, 0, 7);
            this.tlpTMRD.Controls.Add(this.grpExtClkEdge, 0, 2);
            this.tlpTMRD.Controls.Add(this.grpCountOperation, 0, 3);
            this.tlpTMRD.Controls.Add(this.grpPWMOutput, 0, 5);
            this.tlpTMRD.Controls.Add(this.grpInterrupt, 0, 9);
            this.tlpTMRD.Controls.Add(this.grpOutputLevel, 0, 6);
            this.tlpTMRD.Name = "tlpTMRD";
            CGResource.SetRegisterBitsString(this.tlpTMRD, "");
            CGResource.SetSettingName(this.tlpTMRD, "");
            CGResource.SetUnCheckedRegisterBitsString(this.tlpTMRD, "");

            // grpPWMOP
            this.grpPWMOP.BorderStyle = GroupBoxBorderStyle.Rectangular3D;
            this.grpPWMOP.Controls.Add(this.lblElc);
            this.grpPWMOP.Controls.Add(this.lblCOMP0);
            this.grpPWMOP.Controls.Add(this.lblIntp0);
            this.grpPWMOP.Controls.Add(this.cmbTRDIOA1);
            this.grpPWMOP.Controls.Add(this.lblTRDIOA1);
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
            CGResource.SetRegisterBitsString(this.grpPWMOP, "");
            CGResource.SetSettingName(this.grpPWMOP, "");
            CGResource.SetUnCheckedRegisterBitsString(this.grpPWMOP, "");

            // lblElc
            resources.ApplyResources(this.lblElc, "lblElc");
            this.lblElc.ForeColor = SystemColors.HotTrack;
            this.lblElc.Name = "lblElc";
            CGResource.SetRegisterBitsString(this.lblElc, "");
            CGResource.SetSettingName(this.lblElc, "");
            CGResource.SetUnCheckedRegisterBitsString(this.lblElc, "");

            // lblCOMP0
            resources.ApplyResources(this.lblCOMP0, "lblCOMP0");
            this.lblCOMP0.ForeColor = SystemColors.HotTrack;
            this.lblCOMP0.Name = "lblCOMP0";
            CGResource.SetRegisterBitsString(this.lblCOMP0, "");
            CGResource.SetSettingName(this.lblCOMP0, "");
            CGResource.SetUnCheckedRegisterBitsString(this.lblCOMP0, "");

            // lblIntp0
            resources.ApplyResources(this.lblIntp0, "lblIntp0");
            this.lblIntp0.ForeColor = SystemColors.HotTrack;
            this.lblIntp0.Name = "lblIntp0";
            CGResource.SetRegisterBitsString(this.lblIntp0, "");
            CGResource.SetSettingName(this.lblIntp0, "");
            CGResource.SetUnCheckedRegisterBitsString(this.lblIntp0, "");

            // cmbTRDIOA1
            this.cmbTRDIOA1.ContainerMacro = this;
            this.cmbTRDIOA1.DrawMode = DrawMode.OwnerDrawFixed;
            this.cmbTRDIOA1.DropDownStyle = ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbTRDIOA1, "cmbTRDIOA1");
            this.cmbTRDIOA1.ErrorDisplayControl = null;
            this.cmbTRDIOA1.Items.AddRange(new object[] { this.contentItem77, this.contentItem78, this.contentItem79, this.contentItem80 });
            this.cmbTRDIOA1.LastItem = null;
            this.cmbTRDIOA1.Name = "cmbTRDIOA1";
            this.cmbTRDIOA1.SelectedAttach = null;
            CGResource.SetSettingName(this.cmbTRDIOA1, "");
            CGResource.SetUnCheckedRegisterBitsString(this.cmbTRDIOA1, "Name=OPDF1,bit1=0,bit0=0 | Name=OPDF1,bit1=0,bit0=1 | Name=OPDF1,bit1=1,bit0=0 | Name=OPDF1,bit1=1,bit0=1");

            this.contentItem77.Attach = "disabled";
            this.contentItem77.AttachData = null;
            this.contentItem77.OnwerContentCombox = this.cmbTRDIOA1;
            this.contentItem77.RegisterBitsString = "Name=OPDF1,bit1=0,bit0=0";
            resources.ApplyResources(this.contentItem77, "contentItem77");
            this.contentItem78.Attach = "HZ";
            this.contentItem78.AttachData = null;
            this.contentItem78.OnwerContentCombox = this.cmbTRDIOA1;
            this.contentItem78.RegisterBitsString = "Name=OPDF1,bit1=0,bit0=1";
            resources.ApplyResources(this.contentItem78, "contentItem78");
            this.contentItem79.Attach = "low";
            this.contentItem79.AttachData = null;
            this.contentItem79.OnwerContentCombox = this.cmbTRDIOA1;
            this.contentItem79.RegisterBitsString = "Name=OPDF1,bit1=1,bit0=0";
            resources.ApplyResources(this.contentItem79, "contentItem79");
            this.contentItem80.Attach = "high";
            this.contentItem80.AttachData = null;
            this.contentItem80.OnwerContentCombox = this.cmbTRDIOA1;
            this.contentItem80.RegisterBitsString = "Name=OPDF1,bit1=1,bit0=1";
            resources.ApplyResources(this.contentItem80, "contentItem80");

            // lblTRDIOA1
            resources.ApplyResources(this.lblTRDIOA1, "lblTRDIOA1");
            this.lblTRDIOA1.Name = "lblTRDIOA1";
            CGResource.SetRegisterBitsString(this.lblTRDIOA1, "");
            CGResource.SetSettingName(this.lblTRDIOA1, "");
            CGResource.SetUnCheckedRegisterBitsString(this.lblTRDIOA1, "");

            // cmbTRDIOD1
            this.cmbTRDIOD1.ContainerMacro = this;
            this.cmbTRDIOD1.DrawMode = DrawMode.OwnerDrawFixed;
            this.cmbTRDIOD1.DropDownStyle = ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbTRDIOD1, "cmbTRDIOD1");
            this.cmbTRDIOD1.ErrorDisplayControl = null;
            this.cmbTRDIOD1.Items.AddRange(new object[] { this.contentItem89, this.contentItem90, this.contentItem91, this.contentItem92 });
            this.cmbTRDIOD1.LastItem = null;
            this.cmbTRDIOD1.Name = "cmbTRDIOD1";
            this.cmbTRDIOD1.SelectedAttach = null;
            CGResource.SetSettingName(this.cmbTRDIOD1, "");
            CGResource.SetUnCheckedRegisterBitsString(this.cmbTRDIOD1, "Name=OPDF1,bit7=0,bit6=0 | Name=OPDF1,bit7=0,bit6=1 | Name=OPDF1,bit7=1,bit6=0 | Name=OPDF1,bit7=1,bit6=1");

            this.contentItem89.Attach = "disabled";
            this.contentItem89.AttachData = null;
            this.contentItem89.OnwerContentCombox = this.cmbTRDIOD1;
            this.contentItem89.RegisterBitsString = "Name=OPDF1,bit7=0,bit6=0";
            resources.ApplyResources(this.contentItem89, "contentItem89");
            this.contentItem90.Attach = "HZ";
            this.contentItem90.AttachData = null;
            this.contentItem90.OnwerContentCombox = this.cmbTRDIOD1;
            this.contentItem90.RegisterBitsString = "Name=OPDF1,bit7=0,bit6=1";
            resources.ApplyResources(this.contentItem90, "contentItem90");
            this.contentItem91.Attach = "low";
            this.contentItem91.AttachData = null;
            this.contentItem91.OnwerContentCombox = this.cmbTRDIOD1;
            this.contentItem91.RegisterBitsString = "Name=OPDF1,bit7=1,bit6=0";
            resources.ApplyResources(this.contentItem91, "contentItem91");
            this.contentItem92.Attach = "high";
            this.contentItem92.AttachData = null;
            this.contentItem92.OnwerContentCombox = this.cmbTRDIOD1;
            this.contentItem92.RegisterBitsString = "Name=OPDF1,bit7=1,bit6=1";
            resources.ApplyResources(this.contentItem92, "contentItem92");

            // lblTRDIOD1
            resources.ApplyResources(this.lblTRDIOD1, "lblTRDIOD1");
            this.lblTRDIOD1.Name = "lblTRDIOD1";
            CGResource.SetRegisterBitsString(this.lblTRDIOD1, "");
            CGResource.SetSettingName(this.lblTRDIOD1, "");
            CGResource.SetUnCheckedRegisterBitsString(this.lblTRDIOD1, "");

            // cmbTRDIOC1
            this.cmbTRDIOC1.ContainerMacro = this;
            this.cmbTRDIOC1.DrawMode = DrawMode.OwnerDrawFixed;
            this.cmbTRDIOC1.DropDownStyle = ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbTRDIOC1, "cmbTRDIOC1");
            this.cmbTRDIOC1.ErrorDisplayControl = null;
            this.cmbTRDIOC1.Items.AddRange(new object[] { this.contentItem81, this.contentItem82, this.contentItem83, this.contentItem84 });
            this.cmbTRDIOC1.LastItem = null;
            this.cmbTRDIOC1.Name = "cmbTRDIOC1";
            this.cmbTRDIOC1.SelectedAttach = null;
            CGResource.SetSettingName(this.cmbTRDIOC1, "");
            CGResource.SetUnCheckedRegisterBitsString(this.cmbTRDIOC1, "Name=OPDF1,bit5=0,bit4=0 | Name=OPDF1,bit5=0,bit4=1 | Name=OPDF1,bit5=1,bit4=0 | Name=OPDF1,bit5=1,bit4=1");

            this.contentItem81.Attach = "disabled";
            this.contentItem81.AttachData = null;
            this.contentItem81.OnwerContentCombox = this.cmbTRDIOC1;
            this.contentItem81.RegisterBitsString = "Name=OPDF1,bit5=0,bit4=0";
            resources.ApplyResources(this.contentItem81, "contentItem81");
            this.contentItem82.Attach = "HZ";
            this.contentItem82.AttachData = null;
            this.contentItem82.OnwerContentCombox = this.cmbTRDIOC1;
            this.contentItem82.RegisterBitsString = "Name=OPDF1,bit5=0,bit4=1";
            resources.ApplyResources(this.contentItem82, "contentItem82");
            this.contentItem83.Attach = "low";
            this.contentItem83.AttachData = null;
            this.contentItem83.OnwerContentCombox = this.cmbTRDIOC1;
            this.contentItem83.RegisterBitsString = "Name=OPDF1,bit5=1,bit4=0";
            resources.ApplyResources(this.contentItem83, "contentItem83");
            this.contentItem84.Attach = "high";
            this.contentItem84.AttachData = null;
            this.contentItem84.OnwerContentCombox = this.cmbTRDIOC1;
            this.contentItem84.RegisterBitsString = "Name=OPDF1,bit5=1,bit4=1";
            resources.ApplyResources(this.contentItem84, "contentItem84");

            // lblTRDIOC1
            resources.ApplyResources(this.lblTRDIOC1, "lblTRDIOC1");
            this.lblTRDIOC1.Name = "lblTRDIOC1";
            CGResource.SetRegisterBitsString(this.lblTRDIOC1, "");
            CGResource.SetSettingName(this.lblTRDIOC1, "");
            CGResource.SetUnCheckedRegisterBitsString(this.lblTRDIOC1, "");

            // cmbTRDIOB1
            this.cmbTRDIOB1.ContainerMacro = this;
            this.cmbTRDIOB1.DrawMode = DrawMode.OwnerDrawFixed;
            this.cmbTRDIOB1.DropDownStyle = ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbTRDIOB1, "cmbTRDIOB1");
            this.cmbTRDIOB1.ErrorDisplayControl = null;
            this.cmbTRDIOB1.Items.AddRange(new object[] { this.contentItem85, this.contentItem86, this.contentItem87, this.contentItem88 });
            this.cmbTRDIOB1.LastItem = null;
            this.cmbTRDIOB1.Name = "cmbTRDIOB1";
            this.cmbTRDIOB1.SelectedAttach = null;
            CGResource.SetSettingName(this.cmbTRDIOB1, "");
            CGResource.SetUnCheckedRegisterBitsString(this.cmbTRDIOB1, "Name=OPDF1,bit3=0,bit2=0 | Name=OPDF1,bit3=0,bit2=1 | Name=OPDF1,bit3=1,bit2=0 | Name=OPDF1,bit3=1,bit2=1");

            this.contentItem85.Attach = "disabled";
            this.contentItem85.AttachData = null;
            this.contentItem85.OnwerContentCombox = this.cmbTRDIOB1;
            this.contentItem85.RegisterBitsString = "Name=OPDF1,bit3=0,bit2=0";
            resources.ApplyResources(this.contentItem85, "contentItem85");
            this.contentItem86.Attach = "HZ";
            this.contentItem86.AttachData = null;
            this.contentItem86.OnwerContentCombox = this.cmbTRDIOB1;
            this.contentItem86.RegisterBitsString = "Name=OPDF1,bit3=0,bit2=1";
            resources.ApplyResources(this.contentItem86, "contentItem86");
            this.contentItem87.Attach = "low";
            this.contentItem87.AttachData = null;
            this.contentItem87.OnwerContentCombox = this.cmbTRDIOB1;
            this.contentItem87.RegisterBitsString = "Name=OPDF1,bit3=1,bit2=0";
            resources.ApplyResources(this.contentItem87, "contentItem87");
            this.contentItem88.Attach = "high";
            this.contentItem88.AttachData = null;
            this.contentItem88.OnwerContentCombox = this.cmbTRDIOB1;
            this.contentItem88.RegisterBitsString = "Name=OPDF1,bit3=1,bit2=1";
            resources.ApplyResources(this.contentItem88, "contentItem88");

            // lblTRDIOB1
            resources.ApplyResources(this.lblTRDIOB1, "lblTRDIOB1");
            this.lblTRDIOB1.Name = "lblTRDIOB1";
            CGResource.SetRegisterBitsString(this.lblTRDIOB1, "");
            CGResource.SetSettingName(this.lblTRDIOB1, "");
            CGResource.SetUnCheckedRegisterBitsString(this.lblTRDIOB1, "");

            // cmbTRDIOD0
            this.cmbTRDIOD0.ContainerMacro = this;
            this.cmbTRDIOD0.DrawMode = DrawMode.OwnerDrawFixed;
            this.cmbTRDIOD0.DropDownStyle = ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbTRDIOD0, "cmbTRDIOD0");
            this.cmbTRDIOD0.ErrorDisplayControl = null;
            this.cmbTRDIOD0.Items.AddRange(new object[] { this.contentItem73, this.contentItem74, this.contentItem75, this.contentItem76 });
            this.cmbTRDIOD0.LastItem = null;
            this.cmbTRDIOD0.Name = "cmbTRDIOD0";
            this.cmbTRDIOD0.SelectedAttach = null;
            CGResource.SetSettingName(this.cmbTRDIOD0, "");
            CGResource.SetUnCheckedRegisterBitsString(this.cmbTRDIOD0, "Name=OPDF0,bit7=0,bit6=0 | Name=OPDF0,bit7=0,bit6=1 | Name=OPDF0,bit7=1,bit6=0 | Name=OPDF0,bit7=1,bit6=1");

            this.contentItem73.Attach = "disabled";
            this.contentItem73.AttachData = null;
            this.contentItem73.OnwerContentCombox = this.cmbTRDIOD0;
            this.contentItem73.RegisterBitsString = "Name=OPDF0,bit7=0,bit6=0";
            resources.ApplyResources(this.contentItem73, "contentItem73");
            this.contentItem74.Attach = "HZ";
            this.contentItem74.AttachData = null;
            this.contentItem74.OnwerContentCombox = this.cmbTRDIOD0;
            this.contentItem74.RegisterBitsString = "Name=OPDF0,bit7=0,bit6=1";
            resources.ApplyResources(this.contentItem74, "contentItem74");
            this.contentItem75.Attach = "low";
            this.contentItem75.AttachData = null;
            this.contentItem75.OnwerContentCombox = this.cmbTRDIOD0;
            this.contentItem75.RegisterBitsString = "Name=OPDF0,bit7=1,bit6=0";
            resources.ApplyResources(this.contentItem75, "contentItem75");
            this.contentItem76.Attach = "high";
            this.contentItem76.AttachData = null;
            this.contentItem76.OnwerContentCombox = this.cmbTRDIOD0;
            this.contentItem76.RegisterBitsString = "Name=OPDF0,bit7=1,bit6=1";
            resources.ApplyResources(this.contentItem76, "contentItem76");

            // lblTRDIOD0
            resources.ApplyResources(this.lblTRDIOD0, "lblTRDIOD0");
            this.lblTRDIOD0.Name = "lblTRDIOD0";
            CGResource.SetRegisterBitsString(this.lblTRDIOD0, "");
            CGResource.SetSettingName(this.lblTRDIOD0, "");
            CGResource.SetUnCheckedRegisterBitsString(this.lblTRDIOD0, "");

            // cmbTRDIOC0
            this.cmbTRDIOC0.ContainerMacro = this;
            this.cmbTRDIOC0.DrawMode = DrawMode.OwnerDrawFixed;
            this.cmbTRDIOC0.DropDownStyle = ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbTRDIOC0, "cmbTRDIOC0");
            this.cmbTRDIOC0.ErrorDisplayControl = null;
            this.cmbTRDIOC0.Items.AddRange(new object[] { this.contentItem65, this.contentItem66, this.contentItem67, this.contentItem68 });
            this.cmbTRDIOC0.LastItem = null;
            this.cmbTRDIOC0.Name = "cmbTRDIOC0";
            this.cmbTRDIOC0.SelectedAttach = null;
            CGResource.SetSettingName(this.cmbTRDIOC0, "");
            CGResource.SetUnCheckedRegisterBitsString(this.cmbTRDIOC0, "Name=OPDF0,bit5=0,bit4=0 | Name=OPDF0,bit5=0,bit4=1 | Name=OPDF0,bit5=1,bit4=0 | Name=OPDF0,bit5=1,bit4=1");

            this.contentItem65.Attach = "disabled";
            this.contentItem65.AttachData = null;
            this.contentItem65.OnwerContentCombox = this.cmbTRDIOC0;
            this.contentItem65.RegisterBitsString = "Name=OPDF0,bit5=0,bit4=0";
            resources.ApplyResources(this.contentItem65, "contentItem65");
            this.contentItem66.Attach = "HZ";
            this.contentItem66.AttachData = null;
            this.contentItem66.OnwerContentCombox = this.cmbTRDIOC0;
            this.contentItem66.RegisterBitsString = "Name=OPDF0,bit5=0,bit4=1";
            resources.ApplyResources(this.contentItem66, "contentItem66");
            this.contentItem67.Attach = "low";
            this.contentItem67.AttachData = null;
            this.contentItem67.OnwerContentCombox = this.cmbTRDIOC0;
            this.contentItem67.RegisterBitsString = "Name=OPDF0,bit5=1,bit4=0";
            resources.ApplyResources(this.contentItem67, "contentItem67");
            this.contentItem68.Attach = "high";
            this.contentItem68.AttachData = null;
            this.contentItem68.OnwerContentCombox = this.cmbTRDIOC0;
            this.contentItem68.RegisterBitsString = "Name=OPDF0,bit5=1,bit4=1";
            resources.ApplyResources(this.contentItem68, "contentItem68");

            // lblTRDIOC0
            resources.ApplyResources(this.lblTRDIOC0, "lblTRDIOC0");
            this.lblTRDIOC0.Name = "lblTRDIOC0";
            CGResource.SetRegisterBitsString(this.lblTRDIOC0, "");
            CGResource.SetSettingName(this.lblTRDIOC0, "");
            CGResource.SetUnCheckedRegisterBitsString(this.lblTRDIOC0, "");

            // cmbTRDIOB0
            this.cmbTRDIOB0.ContainerMacro = this;
            this.cmbTRDIOB0.DrawMode = DrawMode.OwnerDrawFixed;
            this.cmbTRDIOB0.DropDownStyle = ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbTRDIOB0, "cmbTRDIOB0");
            this.cmbTRDIOB0.ErrorDisplayControl = null;
            this.cmbTRDIOB0.Items.AddRange(new object[] { this.contentItem69, this.contentItem70, this.contentItem71, this.contentItem72 });
            this.cmbTRDIOB0.LastItem = null;
            this.cmbTRDIOB0.Name = "cmbTRDIOB0";
            this.cmbTRDIOB0.SelectedAttach = null;
            CGResource.SetSettingName(this.cmbTRDIOB0, "");
            CGResource.SetUnCheckedRegisterBitsString(this.cmbTRDIOB0, "Name=OPDF0,bit3=0,bit2=0 | Name=OPDF0,bit3=0,bit2=1 | Name=OPDF0,bit3=1,bit2=0 | Name=OPDF0,bit3=1,bit2=1");

            this.contentItem69.Attach = "disabled";
            this.contentItem69.AttachData = null;
            this.contentItem69.OnwerContentCombox = this.cmbTRDIOB0;
            this.contentItem69.RegisterBitsString = "Name=OPDF0,bit3=0,bit2=0";
            resources.ApplyResources(this.contentItem69, "contentItem69");
            this.contentItem70.Attach = "HZ";
            this.contentItem70.AttachData = null;
            this.contentItem70.OnwerContentCombox = this.cmbTRDIOB0;
            this.contentItem70.RegisterBitsString = "Name=OPDF0,bit3=0,bit2=1";
            resources.ApplyResources(this.contentItem70, "contentItem70");
            this.contentItem71.Attach = "low";
            this.contentItem71.AttachData = null;
            this.contentItem71.OnwerContentCombox = this.cmbTRDIOB0;
            this.contentItem71.RegisterBitsString = "Name=OPDF0,bit3=1,bit2=0";
            resources.ApplyResources(this.contentItem71, "contentItem71");
            this.contentItem72.Attach = "high";
            this.contentItem72.AttachData = null;
            this.contentItem72.OnwerContentCombox = this.cmbTRDIOB0;
            this.contentItem72.RegisterBitsString = "Name=OPDF0,bit3=1,bit2=1";
            resources.ApplyResources(this.contentItem72, "contentItem72");

            // chkhazard
            resources.ApplyResources(this.chkhazard, "chkhazard");
            this.chkhazard.Name = "chkhazard";
            CGResource.SetRegisterBitsString(this.chkhazard, "Name=OPCTL0,bit6=1");
            CGResource.SetSettingName(this.chkhazard, "");
            CGResource.SetUnCheckedRegisterBitsString(this.chkhazard, "Name=OPCTL0,bit6=0");
            this.chkhazard.UseVisualStyleBackColor = true;

            // lblTRDIOB0
            resources.ApplyResources(this.lblTRDIOB0, "lblTRDIOB0");
            this.lblTRDIOB0.Name = "lblTRDIOB0";
            CGResource.SetRegisterBitsString(this.lblTRDIOB0, "");
            CGResource.SetSettingName(this.lblTRDIOB0, "");
            CGResource.SetUnCheckedRegisterBitsString(this.lblTRDIOB0, "");

            // cmbSoftwareReleaseTiming
            this.cmbSoftwareReleaseTiming.ContainerMacro = this;
            this.cmbSoftwareReleaseTiming.DrawMode = DrawMode.OwnerDrawFixed;
            this.cmbSoftwareReleaseTiming.DropDownStyle = ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbSoftwareReleaseTiming, "cmbSoftwareReleaseTiming");
            this.cmbSoftwareReleaseTiming.ErrorDisplayControl = null;
            this.cmbSoftwareReleaseTiming.Items.AddRange(new object[] { this.contentItem59, this.contentItem60 });
            this.cmbSoftwareReleaseTiming.LastItem = null;
            this.cmbSoftwareReleaseTiming.Name = "cmbSoftwareReleaseTiming";
            this.cmbSoftwareReleaseTiming.SelectedAttach = null;
            CGResource.SetSettingName(this.cmbSoftwareReleaseTiming, "");
            CGResource.SetUnCheckedRegisterBitsString(this.cmbSoftwareReleaseTiming, "Name=OPCTL0,bit2=0 | Name=OPCTL0,bit2=1");

            this.contentItem59.Attach = "Immediately";
            this.contentItem59.AttachData = null;
            this.contentItem59.OnwerContentCombox = this.cmbSoftwareReleaseTiming;
            this.contentItem59.RegisterBitsString = "Name=OPCTL0,bit2=0";
            resources.ApplyResources(this.contentItem59, "contentItem59");
            this.contentItem60.Attach = "Conditional";
            this.contentItem60.AttachData = null;
            this.contentItem60.OnwerContentCombox = this.cmbSoftwareReleaseTiming;
            this.contentItem60.RegisterBitsString = "Name=OPCTL0,bit2=1";
            resources.ApplyResources(this.contentItem60, "contentItem60");

            // lblSoftwareReleaseTiming
            resources.ApplyResources(this.lblSoftwareReleaseTiming, "lblSoftwareReleaseTiming");
            this.lblSoftwareReleaseTiming.Name = "lblSoftwareReleaseTiming";
            CGResource.SetRegisterBitsString(this.lblSoftwareReleaseTiming, "");
            CGResource.SetSettingName(this.lblSoftwareReleaseTiming, "");
            CGResource.SetUnCheckedRegisterBitsString(this.lblSoftwareReleaseTiming, "");

            // cmbReleaseMode
            this.cmbReleaseMode.ContainerMacro = this;
            this.cmbReleaseMode.DrawMode = DrawMode.OwnerDrawFixed;
            this.cmbReleaseMode.DropDownStyle = ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbReleaseMode, "cmbReleaseMode");
            this.cmbReleaseMode.ErrorDisplayControl = null;
            this.cmbReleaseMode.Items.AddRange(new object[] { this.contentItem58, this.contentItem57 });
            this.cmbReleaseMode.LastItem = null;
            this.cmbReleaseMode.Name = "cmbReleaseMode";
            this.cmbReleaseMode.SelectedAttach = null;
            CGResource.SetSettingName(this.cmbReleaseMode, "");
            CGResource.SetUnCheckedRegisterBitsString(this.cmbReleaseMode, "Name=OPCTL0,bit0=0 | Name=OPCTL0,bit0=1");
            this.cmbReleaseMode.SelectedIndexChanged += new EventHandler(this.cmbReleaseMode_SelectedIndexChanged);

            this.contentItem58.Attach = "hardware";
            this.contentItem58.AttachData = null;
            this.contentItem58.OnwerContentCombox = this.cmbReleaseMode;
            this.contentItem58.RegisterBitsString = "Name=OPCTL0,bit0=0";
            resources.ApplyResources(this.contentItem58, "contentItem58");
            this.contentItem57.Attach = "software";
            this.contentItem57.AttachData = null;
            this.contentItem57.Fun = "TMM_PWMOP_ForcedOutput_Stop";
            this.contentItem57.OnwerContentCombox = this.cmbReleaseMode;
            this.contentItem57.RegisterBitsString = "Name=OPCTL0,bit0=1";
            resources.ApplyResources(this.contentItem57, "contentItem57");

            // lblReleaseMode
            resources.ApplyResources(this.lblReleaseMode, "lblReleaseMode");
            this.lblReleaseMode.Name = "lblReleaseMode";
            CGResource.SetRegisterBitsString(this.lblReleaseMode, "");
            CGResource.SetSettingName(this.lblReleaseMode, "");
            CGResource.SetUnCheckedRegisterBitsString(this.lblReleaseMode, "");

            // cmbedge
            this.cmbedge.ContainerMacro = this;
            this.cmbedge.DrawMode = DrawMode.OwnerDrawFixed;
            this.cmbedge.DropDownStyle = ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbedge, "cmbedge");
            this.cmbedge.ErrorDisplayControl = null;
            this.cmbedge.Items.AddRange(new object[] { this.contentItem55, this.contentItem56 });
            this.cmbedge.LastItem = null;
            this.cmbedge.Name = "cmbedge";
            this.cmbedge.SelectedAttach = null;
            CGResource.SetSettingName(this.cmbedge, "");
            CGResource.SetUnCheckedRegisterBitsString(this.cmbedge, "Name=OPCTL0,bit5=0 | Name=OPCTL0,bit5=1");

            this.contentItem55.Attach = "FallingRelease";
            this.contentItem55.AttachData = null;
            this.contentItem55.OnwerContentCombox = this.cmbedge;
            this.contentItem55.RegisterBitsString = "Name=OPCTL0,bit5=0";
            resources.ApplyResources(this.contentItem55, "contentItem55");
            this.contentItem56.Attach = "RisingRelease";
            this.contentItem56.AttachData = null;
            this.contentItem56.OnwerContentCombox = this.cmbedge;
            this.contentItem56.RegisterBitsString = "Name=OPCTL0,bit5=1";
            resources.ApplyResources(this.contentItem56, "contentItem56");

            // lbledge
            resources.ApplyResources(this.lbledge, "lbledge");
            this.lbledge.Name = "lbledge";
            CGResource.SetRegisterBitsString(this.lbledge, "");
            CGResource.SetSettingName(this.lbledge, "");
            CGResource.SetUnCheckedRegisterBitsString(this.lbledge, "");

            // rdoNOcutoff
            resources.ApplyResources(this.rdoNOcutoff, "rdoNOcutoff");
            this.rdoNOcutoff.Checked = true;
            this.rdoNOcutoff.Name = "rdoNOcutoff";
            CGResource.SetRegisterBitsString(this.rdoNOcutoff, "Name=OPCTL0,bit4=0,bit3=0");
            CGResource.SetSettingName(this.rdoNOcutoff, "");
            this.rdoNOcutoff.TabStop = true;
            CGResource.SetUnCheckedRegisterBitsString(this.rdoNOcutoff, "");
            this.rdoNOcutoff.UseVisualStyleBackColor = true;
            this.rdoNOcutoff.CheckedChanged += new EventHandler(this.rdoPWMOPSource_CheckedChanged);

            // rdoELC
            resources.ApplyResources(this.rdoELC, "rdoELC");
            this.rdoELC.Name = "rdoELC";
            CGResource.SetRegisterBitsString(this.rdoELC, "Name=OPCTL0,bit4=1,bit3=1");
            CGResource.SetSettingName(this.rdoELC, "");
            CGResource.SetUnCheckedRegisterBitsString(this.rdoELC, "");
            this.rdoELC.UseVisualStyleBackColor = true;
            this.rdoELC.CheckedChanged += new EventHandler(this.rdoPWMOPSource_CheckedChanged);

            // rdoINTP0
            resources.ApplyResources(this.rdoINTP0, "rdoINTP0");
            this.rdoINTP0.Name = "rdoINTP0";
            CGResource.SetRegisterBitsString(this.rdoINTP0, "Name=OPCTL0,bit4=1,bit3=0");
            CGResource.SetSettingName(this.rdoINTP0, "");
            CGResource.SetUnCheckedRegisterBitsString(this.rdoINTP0, "");
            this.rdoINTP0.UseVisualStyleBackColor = true;
            this.rdoINTP0.CheckedChanged += new EventHandler(this.rdoPWMOPSource_CheckedChanged);

            // rdoCOMP0
            resources.ApplyResources(this.rdoCOMP0, "rdoCOMP0");
            this.rdoCOMP0.Name = "rdoCOMP0";
            CGResource.SetRegisterBitsString(this.rdoCOMP0, "Name=OPCTL0,bit4=0,bit3=1");
            CGResource.SetSettingName(this.rdoCOMP0, "");
            CGResource.SetUnCheckedRegisterBitsString(this.rdoCOMP0, "");
            this.rdoCOMP0.UseVisualStyleBackColor = true;
            this.rdoCOMP0.CheckedChanged += new EventHandler(this.rdoPWMOPSource_CheckedChanged);

            // grpREGFunction
            this.grpREGFunction.BorderStyle = GroupBoxBorderStyle.Rectangular3D;
            this.grpREGFunction.Controls.Add(this.cmbTRDGRC0RegFunc);
            this.grpREGFunction.Controls.Add(this.cmbTRDGRD1RegFunc);
            this.grpREGFunction.Controls.Add(this.cmbTRDGRC1RegFunc);
            this.grpREGFunction.Controls.Add(this.cmbTRDGRD0RegFunc);
            this.grpREGFunction.Controls.Add(this.lblTRDGRD1RegFunc);
            this.grpREGFunction.Controls.Add(this.lblTRDGRC1RegFunc);
            this.grpREGFunction.Controls.Add(this.lblTRDGRD0RegFunc);
            this.grpREGFunction.Controls.Add(this.lblTRDGRC0RegFunc);
            resources.ApplyResources(this.grpREGFunction, "grpREGFunction");
            this.grpREGFunction.Name = "grpREGFunction";
            CGResource.SetRegisterBitsString(this.grpREGFunction, "");
            CGResource.SetSettingName(this.grpREGFunction, "");
            CGResource.SetUnCheckedRegisterBitsString(this.grpREGFunction, "");

            // cmbTRDGRC0RegFunc
            this.cmbTRDGRC0RegFunc.ContainerMacro = this;
            this.cmbTRDGRC0RegFunc.DrawMode = DrawMode.OwnerDrawFixed;
            this.cmbTRDGRC0RegFunc.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbTRDGRC0RegFunc.ErrorDisplayControl = null;
            this.cmbTRDGRC0RegFunc.Items.AddRange(new object[] { this.contentItem53, this.contentItem54 });
            this.cmbTRDGRC0RegFunc.LastItem = null;
            resources.ApplyResources(this.cmbTRDGRC0RegFunc, "cmbTRDGRC0RegFunc");
            this.cmbTRDGRC0RegFunc.Name = "cmbTRDGRC0RegFunc";
            this.cmbTRDGRC0RegFunc.SelectedAttach = null;
            CGResource.SetSettingName(this.cmbTRDGRC0RegFunc, "");
            CGResource.SetUnCheckedRegisterBitsString(this.cmbTRDGRC0RegFunc, "Name=TRDMR,bit4=0 | Name=TRDMR,bit4=1");

            this.contentItem53.Attach = "general";
            this.contentItem53.AttachData = null;
            this.contentItem53.OnwerContentCombox = this.cmbTRDGRC0RegFunc;
            this.contentItem53.RegisterBitsString = "Name=TRDMR,bit4=0";
            resources.ApplyResources(this.contentItem53, "contentItem53");
            this.contentItem54.Attach = "buffer";
            this.contentItem54.AttachData = null;
            this.contentItem54.OnwerContentCombox = this.cmbTRDGRC0RegFunc;
            this.contentItem54.RegisterBitsString = "Name=TRDMR,bit4=1";
            resources.ApplyResources(this.contentItem54, "contentItem54");

            // lblTRDGRD1RegFunc
            resources.ApplyResources(this.lblTRDGRD1RegFunc, "lblTRDGRD1RegFunc");
            this.lblTRDGRD1RegFunc.Name = "lblTRDGRD1RegFunc";
            CGResource.SetRegisterBitsString(this.lblTRDGRD1RegFunc, "");
            CGResource.SetSettingName(this.lblTRDGRD1RegFunc, "");
            CGResource.SetUnCheckedRegisterBitsString(this.lblTRDGRD1RegFunc, "");

            // lblTRDGRC1RegFunc
            resources.ApplyResources(this.lblTRDGRC1RegFunc, "lblTRDGRC1RegFunc");
            this.lblTRDGRC1RegFunc.Name = "lblTRDGRC1RegFunc";
            CGResource.SetRegisterBitsString(this.lblTRDGRC1RegFunc, "");
            CGResource.SetSettingName(this.lblTRDGRC1RegFunc, "");
            CGResource.SetUnCheckedRegisterBitsString(this.lblTRDGRC1RegFunc, "");

            // lblTRDGRD0RegFunc
            resources.ApplyResources(this.lblTRDGRD0RegFunc, "lblTRDGRD0RegFunc");
            this.lblTRDGRD0RegFunc.Name = "lblTRDGRD0RegFunc";
            CGResource.SetRegisterBitsString(this.lblTRDGRD0RegFunc, "");
            CGResource.SetSettingName(this.lblTRDGRD0RegFunc, "");
            CGResource.SetUnCheckedRegisterBitsString(this.lblTRDGRD0RegFunc, "");

            // lblTRDGRC0RegFunc
            resources.ApplyResources(this.lblTRDGRC0RegFunc, "lblTRDGRC0RegFunc");
            this.lblTRDGRC0RegFunc.Name = "lblTRDGRC0RegFunc";
            CGResource.SetRegisterBitsString(this.lblTRDGRC0RegFunc, "");
            CGResource.SetSettingName(this.lblTRDGRC0RegFunc, "");
            CGResource.SetUnCheckedRegisterBitsString(this.lblTRDGRC0RegFunc, "");

            // grpCountSource
            this.grpCountSource.BorderStyle = GroupBoxBorderStyle.Rectangular3D;
            this.grpCountSource.Controls.Add(this.rdoInternalClock);
            this.grpCountSource.Controls.Add(this.rdoExtClock);
            resources.ApplyResources(this.grpCountSource, "grpCountSource");
            this.grpCountSource.Name = "grpCountSource";
            CGResource.SetRegisterBitsString(this.grpCountSource, "");
            CGResource.SetSettingName(this.grpCountSource, "");
            CGResource.SetUnCheckedRegisterBitsString(this.grpCountSource, "");

            // grpInternalClock
            this.grpInternalClock.BorderStyle = GroupBoxBorderStyle.Rectangular3D;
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
            CGResource.SetRegisterBitsString(this.grpInternalClock, "");
            CGResource.SetSettingName(this.grpInternalClock, "");
            CGResource.SetUnCheckedRegisterBitsString(this.grpInternalClock, "");

            // lblFihsource
            resources.ApplyResources(this.lblFihsource, "lblFihsource");
            this.lblFihsource.Name = "lblFihsource";
            CGResource.SetRegisterBitsString(this.lblFihsource, "");
            CGResource.SetSettingName(this.lblFihsource, "");
            CGResource.SetUnCheckedRegisterBitsString(this.lblFihsource, "");

            // grpPulseCutoff
            this.grpPulseCutoff.BorderStyle = GroupBoxBorderStyle.Rectangular3D;
            this.grpPulseCutoff.Controls.Add(this.lblIntp0Cutoff);
            this.grpPulseCutoff.Controls.Add(this.lblLinkElc);
            this.grpPulseCutoff.Controls.Add(this.cmbPWMPeriod);
            this.grpPulseCutoff.Controls.Add(this.cmbPWM1Counter);
            this.grpPulseCutoff.Controls.Add(this.cmbPWM2Normal);
            this.grpPulseCutoff.Controls.Add(this.cmbPWM2Counter);
            this.grpPulseCutoff.Controls.Add(this.cmbPWM3Counter);
            this.grpPulseCutoff.Controls.Add(this.cmbPWM3Normal);
            this.grpPulseCutoff.Controls.Add(this.lblPWM3Counter);
            this.grpPulseCutoff.Controls.Add(this.lblPWM3Normal);
            this.grpPulseCutoff.Controls.Add(this.lblPWM2Counter);
            this.grpPulseCutoff.Controls.Add(this.lblPWM2Normal);
            this.grpPulseCutoff.Controls.Add(this.lblPWM1Counter);
            this.grpPulseCutoff.Controls.Add(this.cmbPWM1Normal);
            this.grpPulseCutoff.Controls.Add(this.lblPWM1Normal);
            this.grpPulseCutoff.Controls.Add(this.lblPWMPeriod);
            this.grpPulseCutoff.Controls.Add(this.chkINTP0Link);
            this.grpPulseCutoff.Controls.Add(this.chkElcLink);
            resources.ApplyResources(this.grpPulseCutoff, "grpPulseCutoff");
            this.grpPulseCutoff.Name = "grpPulseCutoff";
            CGResource.SetRegisterBitsString(this.grpPulseCutoff, "");
            CGResource.SetSettingName(this.grpPulseCutoff, "");
            CGResource.SetUnCheckedRegisterBitsString(this.grpPulseCutoff, "");

            // lblIntp0Cutoff
            resources.ApplyResources(this.lblIntp0Cutoff, "lblIntp0Cutoff");
            this.lblIntp0Cutoff.ForeColor = SystemColors.HotTrack;
            this.lblIntp0Cutoff.Name = "lblIntp0Cutoff";
            CGResource.SetRegisterBitsString(this.lblIntp0Cutoff, "");
            CGResource.SetSettingName(this.lblIntp0Cutoff, "");
            CGResource.SetUnCheckedRegisterBitsString(this.lblIntp0Cutoff, "");

            // lblLinkElc
            resources.ApplyResources(this.lblLinkElc, "lblLinkElc");
            this.lblLinkElc.ForeColor = SystemColors.HotTrack;
            this.lblLinkElc.Name = "lblLinkElc";
            CGResource.SetRegisterBitsString(this.lblLinkElc, "");
            CGResource.SetSettingName(this.lblLinkElc, "");
            CGResource.SetUnCheckedRegisterBitsString(this.lblLinkElc, "");

            // cmbPWMPeriod
            this.cmbPWMPeriod.ContainerMacro = this;
            this.cmbPWMPeriod.DrawMode = DrawMode.OwnerDrawFixed;
            this.cmbPWMPeriod.DropDownStyle = ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbPWMPeriod, "cmbPWMPeriod");
            this.cmbPWMPeriod.ErrorDisplayControl = null;
            this.cmbPWMPeriod.Items.AddRange(new object[] { this.contentItem13, this.contentItem20, this.contentItem21, this.contentItem28 });
            this.cmbPWMPeriod.LastItem = null;
            this.cmbPWMPeriod.Name = "cmbPWMPeriod";
            this.cmbPWMPeriod.SelectedAttach = null;
            CGResource.SetSettingName(this.cmbPWMPeriod, "");
            CGResource.SetUnCheckedRegisterBitsString(this.cmbPWMPeriod, "Name=TRDDF#n,bit2=0,bit3=0 | Name=TRDDF#n,bit2=1,bit3=0 | Name=TRDDF#n,bit2=0,bit3=1 | Name=TRDDF#n,bit2=1,bit3=1");

            this.contentItem13.Attach = "cutoffdisable";
            this.contentItem13.AttachData = null;
            this.contentItem13.OnwerContentCombox = this.cmbPWMPeriod;
            this.contentItem13.RegisterBitsString = "Name=TRDDF#n,bit2=0,bit3=0";
            resources.ApplyResources(this.contentItem13, "contentItem13");
            this.contentItem20.Attach = "highimpedance";
            this.contentItem20.AttachData = null;
            this.contentItem20.OnwerContentCombox = this.cmbPWMPeriod;
            this.contentItem20.RegisterBitsString = "Name=TRDDF#n,bit2=1,bit3=0";
            resources.ApplyResources(this.contentItem20, "contentItem20");
            this.contentItem21.Attach = "low";
            this.contentItem21.AttachData = null;
            this.contentItem21.OnwerContentCombox = this.cmbPWMPeriod;
            this.contentItem21.RegisterBitsString = "Name=TRDDF#n,bit2=0,bit3=1";
            resources.ApplyResources(this.contentItem21, "contentItem21");
            this.contentItem28.Attach = "high";
            this.contentItem28.AttachData = null;
            this.contentItem28.OnwerContentCombox = this.cmbPWMPeriod;
            this.contentItem28.RegisterBitsString = "Name=TRDDF#n,bit2=1,bit3=1";
            resources.ApplyResources(this.contentItem28, "contentItem28");

            // cmbPWM1Counter
            this.cmbPWM1Counter.ContainerMacro = this;
            this.cmbPWM1Counter.DrawMode = DrawMode.OwnerDrawFixed;
            this.cmbPWM1Counter.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbPWM1Counter.ErrorDisplayControl = null;
            this.cmbPWM1Counter.Items.AddRange(new object[] { this.contentItem29, this.contentItem32, this.contentItem35, this.contentItem38 });
            this.cmbPWM1Counter.LastItem = null;
            resources.ApplyResources(this.cmbPWM1Counter, "cmbPWM1Counter");
            this.cmbPWM1Counter.Name = "cmbPWM1Counter";
            this.cmbPWM1Counter.SelectedAttach = null;
            CGResource.SetSettingName(this.cmbPWM1Counter, "");
            CGResource.SetUnCheckedRegisterBitsString(this.cmbPWM1Counter, "Name=TRDDF#n,bit0=0,bit1=0 | Name=TRDDF#n,bit0=1,bit1=0 | Name=TRDDF#n,bit0=0,bit1=1 | Name=TRDDF#n,bit0=1,bit1=1");

            this.contentItem29.Attach = "cutoffdisable";
            this.contentItem29.AttachData = null;
            this.contentItem29.OnwerContentCombox = this.cmbPWM1Counter;
            this.contentItem29.RegisterBitsString = "Name=TRDDF#n,bit0=0,bit1=0";
            resources.ApplyResources(this.contentItem29, "contentItem29");
            this.contentItem32.Attach = "highimpedance";
            this.contentItem32.AttachData = null;
            this.contentItem32.OnwerContentCombox = this.cmbPWM1Counter;
            this.contentItem32.RegisterBitsString = "Name=TRDDF#n,bit0=1,bit1=0";
            resources.ApplyResources(this.contentItem32, "contentItem32");
            this.contentItem35.Attach = "low";
            this.contentItem35.AttachData = null;
            this.contentItem35.OnwerContentCombox = this.cmbPWM1Counter;
            this.contentItem35.RegisterBitsString = "Name=TRDDF#n,bit0=0,bit1=1";
            resources.ApplyResources(this.contentItem35, "contentItem35");
            this.contentItem38.Attach = "high";
            this.contentItem38.AttachData = null;
            this.contentItem38.OnwerContentCombox = this.cmbPWM1Counter;
            this.contentItem38.RegisterBitsString = "Name=TRDDF#n,bit0=1,bit1=1";
            resources.ApplyResources(this.contentItem38, "contentItem38");

            // cmbPWM2Normal
            this.cmbPWM2Normal.ContainerMacro = this;
            this.cmbPWM2Normal.DrawMode = DrawMode.OwnerDrawFixed;
            this.cmbPWM2Normal.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbPWM2Normal.ErrorDisplayControl = null;
            this.cmbPWM2Normal.Items.AddRange(new object[] { this.contentItem15, this.contentItem18, this.contentItem23, this.contentItem26 });
            this.cmbPWM2Normal.LastItem = null;
            resources.ApplyResources(this.cmbPWM2Normal, "cmbPWM2Normal");
            this.cmbPWM2Normal.Name = "cmbPWM2Normal";
            this.cmbPWM2Normal.SelectedAttach = null;
            CGResource.SetSettingName(this.cmbPWM2Normal, "");
            CGResource.SetUnCheckedRegisterBitsString(this.cmbPWM2Normal, "Name=TRDDF1,bit6=0,bit7=0 | Name=TRDDF1,bit6=1,bit7=0 | Name=TRDDF1,bit6=0,bit7=1 | Name=TRDDF1,bit6=1,bit7=1");

            this.contentItem15.Attach = "cutoffdisable";
            this.contentItem15.AttachData = null;
            this.contentItem15.OnwerContentCombox = this.cmbPWM2Normal;
            this.contentItem15.RegisterBitsString = "Name=TRDDF1,bit6=0,bit7=0";
            resources.ApplyResources(this.contentItem15, "contentItem15");
            this.contentItem18.Attach = "highimpedance";
            this.contentItem18.AttachData = null;
            this.contentItem18.OnwerContentCombox = this.cmbPWM2Normal;
            this.contentItem18.RegisterBitsString = "Name=TRDDF1,bit6=1,bit7=0";
            resources.ApplyResources(this.contentItem18, "contentItem18");
            this.contentItem23.Attach = "low";
            this.contentItem23.AttachData = null;
            this.contentItem23.OnwerContentCombox = this.cmbPWM2Normal;
            this.contentItem23.RegisterBitsString = "Name=TRDDF1,bit6=0,bit7=1";
            resources.ApplyResources(this.contentItem23, "contentItem23");
            this.contentItem26.Attach = "high";
            this.contentItem26.AttachData = null;
            this.contentItem26.OnwerContentCombox = this.cmbPWM2Normal;
            this.contentItem26.RegisterBitsString = "Name=TRDDF1,bit6=1,bit7=1";
            resources.ApplyResources(this.contentItem26, "contentItem26");

            // cmbPWM2Counter
            this.cmbPWM2Counter.ContainerMacro = this;
            this.cmbPWM2Counter.DrawMode = DrawMode.OwnerDrawFixed;
            this.cmbPWM2Counter.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbPWM2Counter.ErrorDisplayControl = null;
            this.cmbPWM2Counter.Items.AddRange(new object[] { this.contentItem30, this.contentItem33, this.contentItem36, this.contentItem39 });
            this.cmbPWM2Counter.LastItem = null;
            resources.ApplyResources(this.cmbPWM2Counter, "cmbPWM2Counter");
            this.cmbPWM2Counter.Name = "cmbPWM2Counter";
            this.cmbPWM2Counter.SelectedAttach = null;
            CGResource.SetSettingName(this.cmbPWM2Counter, "");
            CGResource.SetUnCheckedRegisterBitsString(this.cmbPWM2Counter, "Name=TRDDF1,bit2=0,bit3=0 | Name=TRDDF1,bit2=1,bit3=0 | Name=TRDDF1,bit2=0,bit3=1 | Name=TRDDF1,bit2=1,bit3=1");

            this.contentItem30.Attach = "cutoffdisable";
            this.contentItem30.AttachData = null;
            this.contentItem30.OnwerContentCombox = this.cmbPWM2Counter;
            this.contentItem30.RegisterBitsString = "Name=TRDDF1,bit2=0,bit3=0";
            resources.ApplyResources(this.contentItem30, "contentItem30");
            this.contentItem33.Attach = "highimpedance";
            this.contentItem33.AttachData = null;
            this.contentItem33.OnwerContentCombox = this.cmbPWM2Counter;
            this.contentItem33.RegisterBitsString = "Name=TRDDF1,bit2=1,bit3=0";
            resources.ApplyResources(this.contentItem33, "contentItem33");
            this.contentItem36.Attach = "low";
            this.contentItem36.AttachData = null;
            this.contentItem36.OnwerContentCombox = this.cmbPWM2Counter;
            this.contentItem36.RegisterBitsString = "Name=TRDDF1,bit2=0,bit3=1";
            resources.ApplyResources(this.contentItem36, "contentItem36");
            this.contentItem39.Attach = "high";
            this.contentItem39.AttachData = null;
            this.contentItem39.OnwerContentCombox = this.cmbPWM2Counter;
            this.contentItem39.RegisterBitsString = "Name=TRDDF1,bit2=1,bit3=1";
            resources.ApplyResources(this.contentItem39, "contentItem39");

            // cmbPWM3Counter
            this.cmbPWM3Counter.ContainerMacro = this;
            this.cmbPWM3Counter.DrawMode = DrawMode.OwnerDrawFixed;
            this.cmbPWM3Counter.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbPWM3Counter.ErrorDisplayControl = null;
            this.cmbPWM3Counter.Items.AddRange(new object[] { this.contentItem31, this.contentItem34, this.contentItem37, this.contentItem40 });
            this.cmbPWM3Counter.LastItem = null;
            resources.ApplyResources(this.cmbPWM3Counter, "cmbPWM3Counter");
            this.cmbPWM3Counter.Name = "cmbPWM3Counter";
            this.cmbPWM3Counter.SelectedAttach = null;
            CGResource.SetSettingName(this.cmbPWM3Counter, "");
            CGResource.SetUnCheckedRegisterBitsString(this.cmbPWM3Counter, "Name=TRDDF1,bit0=0,bit1=0 | Name=TRDDF1,bit0=1,bit1=0 | Name=TRDDF1,bit0=0,bit1=1 | Name=TRDDF1,bit0=1,bit1=1");

            this.contentItem31.Attach = "cutoffdisable";
            this.contentItem31.AttachData = null;
            this.contentItem31.OnwerContentCombox = this.cmbPWM3Counter;
            this.contentItem31.RegisterBitsString = "Name=TRDDF1,bit0=0,bit1=0";
            resources.ApplyResources(this.contentItem31, "contentItem31");
            this.contentItem34.Attach = "highimpedance";
            this.contentItem34.AttachData = null;
            this.contentItem34.OnwerContentCombox = this.cmbPWM3Counter;
            this.contentItem34.RegisterBitsString = "Name=TRDDF1,bit0=1,bit1=0";
            resources.ApplyResources(this.contentItem34, "contentItem34");
            this.contentItem37.Attach = "low";
            this.contentItem37.AttachData = null;
            this.contentItem37.OnwerContentCombox = this.cmbPWM3Counter;
            this.contentItem37.RegisterBitsString = "Name=TRDDF1,bit0=0,bit1=1";
            resources.ApplyResources(this.contentItem37, "contentItem37");
            this.contentItem40.Attach = "high";
            this.contentItem40.AttachData = null;
            this.contentItem40.OnwerContentCombox = this.cmbPWM3Counter;
            this.contentItem40.RegisterBitsString = "Name=TRDDF1,bit0=1,bit1=1";
            resources.ApplyResources(this.contentItem40, "contentItem40");

            // cmbPWM3Normal
            this.cmbPWM3Normal.ContainerMacro = this;
            this.cmbPWM3Normal.DrawMode = DrawMode.OwnerDrawFixed;
            this.cmbPWM3Normal.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbPWM3Normal.ErrorDisplayControl = null;
            this.cmbPWM3Normal.Items.AddRange(new object[] { this.contentItem16, this.contentItem17, this.contentItem24, this.contentItem25 });
            this.cmbPWM3Normal.LastItem = null;
            resources.ApplyResources(this.cmbPWM3Normal, "cmbPWM3Normal");
            this.cmbPWM3Normal.Name = "cmbPWM3Normal";
            this.cmbPWM3Normal.SelectedAttach = null;
            CGResource.SetSettingName(this.cmbPWM3Normal, "");
            CGResource.SetUnCheckedRegisterBitsString(this.cmbPWM3Normal, "Name=TRDDF1,bit4=0,bit5=0 | Name=TRDDF1,bit4=1,bit5=0 | Name=TRDDF1,bit4=0,bit5=1 | Name=TRDDF1,bit4=1,bit5=1");

            this.contentItem16.Attach = "cutoffdisable";
            this.contentItem16.AttachData = null;
            this.contentItem16.OnwerContentCombox = this.cmbPWM3Normal;
            this.contentItem16.RegisterBitsString = "Name=TRDDF1,bit4=0,bit5=0";
            resources.ApplyResources(this.contentItem16, "contentItem16");
            this.contentItem17.Attach = "highimpedance";
            this.contentItem17.AttachData = null;
            this.contentItem17.OnwerContentCombox = this.cmbPWM3Normal;
            this.contentItem17.RegisterBitsString = "Name=TRDDF1,bit4=1,bit5=0";
            resources.ApplyResources(this.contentItem17, "contentItem17");
            this.contentItem24.Attach = "low";
            this.contentItem24.AttachData = null;
            this.contentItem24.OnwerContentCombox = this.cmbPWM3Normal;
            this.contentItem24.RegisterBitsString = "Name=TRDDF1,bit4=0,bit5=1";
            resources.ApplyResources(this.contentItem24, "contentItem24");
            this.contentItem25.Attach = "high";
            this.contentItem25.AttachData = null;
            this.contentItem25.OnwerContentCombox = this.cmbPWM3Normal;
            this.contentItem25.RegisterBitsString = "Name=TRDDF1,bit4=1,bit5=1";
            resources.ApplyResources(this.contentItem25, "contentItem25");

            // lblPWM3Counter
            resources.ApplyResources(this.lblPWM3Counter, "lblPWM3Counter");
            this.lblPWM3Counter.Name = "lblPWM3Counter";
            CGResource.SetRegisterBitsString(this.lblPWM3Counter, "");
            CGResource.SetSettingName(this.lblPWM3Counter, "");
            CGResource.SetUnCheckedRegisterBitsString(this.lblPWM3Counter, "");

            // lblPWM3Normal
            resources.ApplyResources(this.lblPWM3Normal, "lblPWM3Normal");
            this.lblPWM3Normal.Name = "lblPWM3Normal";
            CGResource.SetRegisterBitsString(this.lblPWM3Normal, "");
            CGResource.SetSettingName(this.lblPWM3Normal, "");
            CGResource.SetUnCheckedRegisterBitsString(this.lblPWM3Normal, "");

            // lblPWM2Counter
            resources.ApplyResources(this.lblPWM2Counter, "lblPWM2Counter");
            this.lblPWM2Counter.Name = "lblPWM2Counter";
            CGResource.SetRegisterBitsString(this.lblPWM2Counter, "");
            CGResource.SetSettingName(this.lblPWM2Counter, "");
            CGResource.SetUnCheckedRegisterBitsString(this.lblPWM2Counter, "");

            // lblPWM2Normal
            resources.ApplyResources(this.lblPWM2Normal, "lblPWM2Normal");
            this.lblPWM2Normal.Name = "lblPWM2Normal";
            CGResource.SetRegisterBitsString(this.lblPWM2Normal, "");
            CGResource.SetSettingName(this.lblPWM2Normal, "");
            CGResource.SetUnCheckedRegisterBitsString(this.lblPWM2Normal, "");

            // lblPWM1Counter
            resources.ApplyResources(this.lblPWM1Counter, "lblPWM1Counter");
            this.lblPWM1Counter.Name = "lblPWM1Counter";
            CGResource.SetRegisterBitsString(this.lblPWM1Counter, "");
            CGResource.SetSettingName(this.lblPWM1Counter, "");
            CGResource.SetUnCheckedRegisterBitsString(this.lblPWM1Counter, "");

            // cmbPWM1Normal
            this.cmbPWM1Normal.ContainerMacro = this;
            this.cmbPWM1Normal.DrawMode = DrawMode.OwnerDrawFixed;
            this.cmbPWM1Normal.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbPWM1Normal.ErrorDisplayControl = null;
            this.cmbPWM1Normal.Items.AddRange(new object[] { this.contentItem14, this.contentItem19, this.contentItem22, this.contentItem27 });
            this.cmbPWM1Normal.LastItem = null;
            resources.ApplyResources(this.cmbPWM1Normal, "cmbPWM1Normal");
            this.cmbPWM1Normal.Name = "cmbPWM1Normal";
            this.cmbPWM1Normal.SelectedAttach = null;
            CGResource.SetSettingName(this.cmbPWM1Normal, "");
            CGResource.SetUnCheckedRegisterBitsString(this.cmbPWM1Normal, "Name=TRDDF#n,bit4=0,bit5=0 | Name=TRDDF#n,bit4=1,bit5=0 | Name=TRDDF#n,bit4=0,bit5=1 | Name=TRDDF#n,bit4=1,bit5=1");

            this.contentItem14.Attach = "cutoffdisable";
            this.contentItem14.AttachData = null;
            this.contentItem14.OnwerContentCombox = this.cmbPWM1Normal;
            this.contentItem14.RegisterBitsString = "Name=TRDDF#n,bit4=0,bit5=0";
            resources.ApplyResources(this.contentItem14, "contentItem14");
            this.contentItem19.Attach = "highimpedance";
            this.contentItem19.AttachData = null;
            this.contentItem19.OnwerContentCombox = this.cmbPWM1Normal;
            this.contentItem19.RegisterBitsString = "Name=TRDDF#n,bit4=1,bit5=0";
            resources.ApplyResources(this.contentItem19, "contentItem19");
            this.contentItem22.Attach = "low";
            this.contentItem22.AttachData = null;
            this.contentItem22.OnwerContentCombox = this.cmbPWM1Normal;
            this.contentItem22.RegisterBitsString = "Name=TRDDF#n,bit4=0,bit5=1";
            resources.ApplyResources(this.contentItem22, "contentItem22");
            this.contentItem27.Attach = "high";
            this.contentItem27.AttachData = null;
            this.contentItem27.OnwerContentCombox = this.cmbPWM1Normal;
            this.contentItem27.RegisterBitsString = "Name=TRDDF#n,bit4=1,bit5=1";
            resources.ApplyResources(this.contentItem27, "contentItem27");

            // lblPWM1Normal
            resources.ApplyResources(this.lblPWM1Normal, "lblPWM1Normal");
            this.lblPWM1Normal.Name = "lblPWM1Normal";
            CGResource.SetRegisterBitsString(this.lblPWM1Normal, "");
            CGResource.SetSettingName(this.lblPWM1Normal, "");
            CGResource.SetUnCheckedRegisterBitsString(this.lblPWM1Normal, "");

            // lblPWMPeriod
            resources.ApplyResources(this.lblPWMPeriod, "lblPWMPeriod");
            this.lblPWMPeriod.Name = "lblPWMPeriod";
            CGResource.SetRegisterBitsString(this.lblPWMPeriod, "");
            CGResource.SetSettingName(this.lblPWMPeriod, "");
            CGResource.SetUnCheckedRegisterBitsString(this.lblPWMPeriod, "");

            // chkINTP0Link
            resources.ApplyResources(this.chkINTP0Link, "chkINTP0Link");
            this.chkINTP0Link.Name = "chkINTP0Link";
            CGResource.SetRegisterBitsString(this.chkINTP0Link, "");
            CGResource.SetSettingName(this.chkINTP0Link, "");
            CGResource.SetTag(this.chkINTP0Link, "TMRD_INTP0_USE=_80_TMM_ALL_OUTPUT_ENABLE");
            CGResource.SetUnCheckedRegisterBitsString(this.chkINTP0Link, "");
            this.chkINTP0Link.UseVisualStyleBackColor = true;
            this.chkINTP0Link.CheckedChanged += new EventHandler(this.chkLink_CheckedChanged);

            // chkElcLink
            resources.ApplyResources(this.chkElcLink, "chkElcLink");
            this.chkElcLink.Name = "chkElcLink";
            CGResource.SetRegisterBitsString(this.chkElcLink, "");
            CGResource.SetSettingName(this.chkElcLink, "");
            CGResource.SetUnCheckedRegisterBitsString(this.chkElcLink, "");
            this.chkElcLink.UseVisualStyleBackColor = true;
            this.chkElcLink.CheckedChanged += new EventHandler(this.chkLink_CheckedChanged);

            // grpExtClkEdge
            this.grpExtClkEdge.BorderStyle = GroupBoxBorderStyle.Rectangular3D;
            this.grpExtClkEdge.Controls.Add(this.rdoBoth);
            this.grpExtClkEdge.Controls.Add(this.rdoFalling);
            this.grpExtClkEdge.Controls.Add(this.rdoRising);
            resources.ApplyResources(this.grpExtClkEdge, "grpExtClkEdge");
            this.grpExtClkEdge.Name = "grpExtClkEdge";
            CGResource.SetRegisterBitsString(this.grpExtClkEdge, "");
            CGResource.SetSettingName(this.grpExtClkEdge, "");
            CGResource.SetUnCheckedRegisterBitsString(this.grpExtClkEdge, "");

            // rdoBoth
            resources.ApplyResources(this.rdoBoth, "rdoBoth");
            this.rdoBoth.Name = "rdoBoth";
            CGResource.SetRegisterBitsString(this.rdoBoth, "Name=TRDCR#n,bit3=0,bit4=1");
            CGResource.SetSettingName(this.rdoBoth, "");
            CGResource.SetUnCheckedRegisterBitsString(this.rdoBoth, "");
            this.rdoBoth.UseVisualStyleBackColor = true;

            // rdoFalling
            resources.ApplyResources(this.rdoFalling, "rdoFalling");
            this.rdoFalling.Name = "rdoFalling";
            CGResource.SetRegisterBitsString(this.rdoFalling, "Name=TRDCR#n,bit3=1,bit4=0");
            CGResource.SetSettingName(this.rdoFalling, "");
            CGResource.SetUnCheckedRegisterBitsString(this.rdoFalling, "");
            this.rdoFalling.UseVisualStyleBackColor = true;

            // rdoRising
            resources.ApplyResources(this.rdoRising, "rdoRising");
            this.rdoRising.Checked = true;
            this.rdoRising.Name = "rdoRising";
            CGResource.SetRegisterBitsString(this.rdoRising, "Name=TRDCR#n,bit4=0,bit3=0");
            CGResource.SetSettingName(this.rdoRising, "");
            this.rdoRising.TabStop = true;
            CGResource.SetUnCheckedRegisterBitsString(this.rdoRising, "");
            this.rdoRising.UseVisualStyleBackColor = true;

            // grpCountOperation
            this.grpCountOperation.BorderStyle = GroupBoxBorderStyle.Rectangular3D;
            this.grpCountOperation.Controls.Add(this.cmbConOper);
            this.grpCountOperation.Controls.Add(this.lblCounterOperation);
            resources.ApplyResources(this.grpCountOperation, "grpCountOperation");
            this.grpCountOperation.Name = "grpCountOperation";
            CGResource.SetRegisterBitsString(this.grpCountOperation, "");
            CGResource.SetSettingName(this.grpCountOperation, "");
            CGResource.SetUnCheckedRegisterBitsString(this.grpCountOperation, "");

            // cmbConOper
            this.cmbConOper.ContainerMacro = this;
            this.cmbConOper.DrawMode = DrawMode.OwnerDrawFixed;
            this.cmbConOper.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbConOper.ErrorDisplayControl = null;
            this.cmbConOper.Items.AddRange(new object[] { this.contentItem1, this.contentItem2 });
            this.cmbConOper.LastItem = null;
            resources.ApplyResources(this.cmbConOper, "cmbConOper");
            this.cmbConOper.Name = "cmbConOper";
            this.cmbConOper.SelectedAttach = null;
            CGResource.SetSettingName(this.cmbConOper, "");
            CGResource.SetUnCheckedRegisterBitsString(this.cmbConOper, "Empty | Empty");

            this.contentItem1.Attach = "continue";
            this.contentItem1.AttachData = null;
            this.contentItem1.OnwerContentCombox = this.cmbConOper;
            this.contentItem1.Tag = "TMRD_COUNT_CONTINUE";
            resources.ApplyResources(this.contentItem1, "contentItem1");
            this.contentItem2.Attach = "stop";
            this.contentItem2.AttachData = null;
            this.contentItem2.OnwerContentCombox = this.cmbConOper;
            this.contentItem2.Tag = "TMRD_COUNT_STOP";
            resources.ApplyResources(this.contentItem2, "contentItem2");

            // lblCounterOperation
            resources.ApplyResources(this.lblCounterOperation, "lblCounterOperation");
            this.lblCounterOperation.Name = "lblCounterOperation";
            CGResource.SetRegisterBitsString(this.lblCounterOperation, "");
            CGResource.SetSettingName(this.lblCounterOperation, "");
            CGResource.SetUnCheckedRegisterBitsString(this.lblCounterOperation, "");

            // grpPWMOutput
            this.grpPWMOutput.BorderStyle = GroupBoxBorderStyle.Rectangular3D;
            this.grpPWMOutput.Controls.Add(this.lblDuty3);
            this.grpPWMOutput.Controls.Add(this.lblDuty2);
            this.grpPWMOutput.Controls.Add(this.lblDuty1);
            this.grpPWMOutput.Controls.Add(this.lblDuty3ActualValue);
            this.grpPWMOutput.Controls.Add(this.lblDuty2ActualValue);
            this.grpPWMOutput.Controls.Add(this.lblDuty1ActualValue);
            this.grpPWMOutput.Controls.Add(this.cmbPeriodUnit);
            this.grpPWMOutput.Controls.Add(this.lblPeriod);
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
            CGResource.SetRegisterBitsString(this.grpPWMOutput, "");
            CGResource.SetSettingName(this.grpPWMOutput, "");
            CGResource.SetUnCheckedRegisterBitsString(this.grpPWMOutput, "");

            // lblPeriod
            resources.ApplyResources(this.lblPeriod, "lblPeriod");
            this.lblPeriod.Name = "lblPeriod";
            CGResource.SetRegisterBitsString(this.lblPeriod, "");
            CGResource.SetSettingName(this.lblPeriod, "");
            CGResource.SetUnCheckedRegisterBitsString(this.lblPeriod, "");

            // grpInterrupt
            this.grpInterrupt.BorderStyle = GroupBoxBorderStyle.Rectangular3D;
            this.grpInterrupt.Controls.Add(this.cmbINT1Priority);
            this.grpInterrupt.Controls.Add(this.lblPriority1);
            this.grpInterrupt.Controls.Add(this.chkINTOverFlow1);
            this.grpInterrupt.Controls.Add(this.chkINTTRDGRA1);
            this.grpInterrupt.Controls.Add(this.chkINTTRDGRB1);
            this.grpInterrupt.Controls.Add(this.cmbINT0Priority);
            this.grpInterrupt.Controls.Add(this.chkINTOverFlow0);
            this.grpInterrupt.Controls.Add(this.lblPriority0);
            this.grpInterrupt.Controls.Add(this.chkINTTRDGRB0);
            this.grpInterrupt.Controls.Add(this.chkINTTRDGRA0);
            resources.ApplyResources(this.grpInterrupt, "grpInterrupt");
            this.grpInterrupt.Name = "grpInterrupt";
            CGResource.SetRegisterBitsString(this.grpInterrupt, "");
            CGResource.SetSettingName(this.grpInterrupt, "");
            CGResource.SetUnCheckedRegisterBitsString(this.grpInterrupt, "");

            // cmbINT1Priority
            this.cmbINT1Priority.ContainerMacro = this;
            this.cmbINT1Priority.DrawMode = DrawMode.OwnerDrawFixed;
            this.cmbINT1Priority.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbINT1Priority.ErrorDisplayControl = null;
            this.cmbINT1Priority.Items.AddRange(new object[] { this.contentItem45, this.contentItem46, this.contentItem47, this.contentItem48 });
            this.cmbINT1Priority.LastItem = null;
            resources.ApplyResources(this.cmbINT1Priority, "cmbINT1Priority");
            this.cmbINT1Priority.Name = "cmbINT1Priority";
            this.cmbINT1Priority.SelectedAttach = null;
            CGResource.SetSettingName(this.cmbINT1Priority, "");
            CGResource.SetUnCheckedRegisterBitsString(this.cmbINT1Priority, resources.GetString("cmbINT1Priority.UnCheckedRegisterBitsString"));

            this.contentItem45.Attach = "high";
            this.contentItem45.AttachData = null;
            this.contentItem45.OnwerContentCombox = this.cmbINT1Priority;
            this.contentItem45.RegisterBitsString = "Name=TRDPR11,bitvalue=0 | Name=TRDPR01,bitvalue=0";
            resources.ApplyResources(this.contentItem45, "contentItem45");
            this.contentItem46.Attach = "level1";
            this.contentItem46.AttachData = null;
            this.contentItem46.OnwerContentCombox = this.cmbINT1Priority;
            this.contentItem46.RegisterBitsString = "Name=TRDPR11,bitvalue=0 | Name=TRDPR01,bitvalue=1";
            resources.ApplyResources(this.contentItem46, "contentItem46");
            this.contentItem47.Attach = "level2";
            this.contentItem47.AttachData = null;
            this.contentItem47.OnwerContentCombox = this.cmbINT1Priority;
            this.contentItem47.RegisterBitsString = "Name=TRDPR11,bitvalue=1 | Name=TRDPR01,bitvalue=0";
            resources.ApplyResources(this.contentItem47, "contentItem47");
            this.contentItem48.Attach = "low";
            this.contentItem48.AttachData = null;
            this.contentItem48.OnwerContentCombox = this.cmbINT1Priority;
            this.contentItem48.RegisterBitsString = "Name=TRDPR11,bitvalue=1 | Name=TRDPR01,bitvalue=1";
            resources.ApplyResources(this.contentItem48, "contentItem48");

            // lblPriority1
            resources.ApplyResources(this.lblPriority1, "lblPriority1");
            this.lblPriority1.Name = "lblPriority1";
            CGResource.SetRegisterBitsString(this.lblPriority1, "");
            CGResource.SetSettingName(this.lblPriority1, "");
            CGResource.SetUnCheckedRegisterBitsString(this.lblPriority1, "");

            // chkINTOverFlow1
            resources.ApplyResources(this.chkINTOverFlow1, "chkINTOverFlow1");
            this.chkINTOverFlow1.Checked = true;
            this.chkINTOverFlow1.CheckState = CheckState.Checked;
            this.chkINTOverFlow1.Name = "chkINTOverFlow1";
            CGResource.SetRegisterBitsString(this.chkINTOverFlow1, "Name=TRDIER1,bit4=1");
            CGResource.SetSettingName(this.chkINTOverFlow1, "");
            CGResource.SetUnCheckedRegisterBitsString(this.chkINTOverFlow1, "");
            this.chkINTOverFlow1.UseVisualStyleBackColor = true;
            this.chkINTOverFlow1.CheckedChanged += new EventHandler(this.chkINT1_CheckedChanged);

            // chkINTTRDGRA1
            resources.ApplyResources(this.chkINTTRDGRA1, "chkINTTRDGRA1");
            this.chkINTTRDGRA1.Checked = true;
            this.chkINTTRDGRA1.CheckState = CheckState.Checked;
            this.chkINTTRDGRA1.Name = "chkINTTRDGRA1";
            CGResource.SetRegisterBitsString(this.chkINTTRDGRA1, "Name=TRDIER1,bit0=1");
            CGResource.SetSettingName(this.chkINTTRDGRA1, "");
            CGResource.SetUnCheckedRegisterBitsString(this.chkINTTRDGRA1, "");
            this.chkINTTRDGRA1.UseVisualStyleBackColor = true;
            this.chkINTTRDGRA1.CheckedChanged += new EventHandler(this.chkINT1_CheckedChanged);

            // chkINTTRDGRB1
            resources.ApplyResources(this.chkINTTRDGRB1, "chkINTTRDGRB1");
            this.chkINTTRDGRB1.Checked = true;
            this.chkINTTRDGRB1.CheckState = CheckState.Checked;
            this.chkINTTRDGRB1.Name = "chkINTTRDGRB1";
            CGResource.SetRegisterBitsString(this.chkINTTRDGRB1, "Name=TRDIER1,bit1=1");
            CGResource.SetSettingName(this.chkINTTRDGRB1, "");
            CGResource.SetUnCheckedRegisterBitsString(this.chkINTTRDGRB1, "");
            this.chkINTTRDGRB1.UseVisualStyleBackColor = true;
            this.chkINTTRDGRB1.CheckedChanged += new EventHandler(this.chkINT1_CheckedChanged);

            // cmbINT0Priority
            this.cmbINT0Priority.ContainerMacro = this;
            this.cmbINT0Priority.DrawMode = DrawMode.OwnerDrawFixed;
            this.cmbINT0Priority.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbINT0Priority.ErrorDisplayControl = null;
            this.cmbINT0Priority.Items.AddRange(new object[] { this.contentItem41, this.contentItem42, this.contentItem43, this.contentItem44 });
            this.cmbINT0Priority.LastItem = null;
            resources.ApplyResources(this.cmbINT0Priority, "cmbINT0Priority");
            this.cmbINT0Priority.Name = "cmbINT0Priority";
            this.cmbINT0Priority.SelectedAttach = null;
            CGResource.SetSettingName(this.cmbINT0Priority, "");
            CGResource.SetUnCheckedRegisterBitsString(this.cmbINT0Priority, resources.GetString("cmbINT0Priority.UnCheckedRegisterBitsString"));

            this.contentItem41.Attach = "high";
            this.contentItem41.AttachData = null;
            this.contentItem41.OnwerContentCombox = this.cmbINT0Priority;
            this.contentItem41.RegisterBitsString = "Name=TRDPR1#n,bitvalue=0 | Name=TRDPR0#n,bitvalue=0";
            resources.ApplyResources(this.contentItem41, "contentItem41");
            this.contentItem42.Attach = "level1";
            this.contentItem42.AttachData = null;
            this.contentItem42.OnwerContentCombox = this.cmbINT0Priority;
            this.contentItem42.RegisterBitsString = "Name=TRDPR1#n,bitvalue=0 | Name=TRDPR0#n,bitvalue=1";
            resources.ApplyResources(this.contentItem42, "contentItem42");
            this.contentItem43.Attach = "level2";
            this.contentItem43.AttachData = null;
            this.contentItem43.OnwerContentCombox = this.cmbINT0Priority;
            this.contentItem43.RegisterBitsString = "Name=TRDPR1#n,bitvalue=1 | Name=TRDPR0#n,bitvalue=0";
            resources.ApplyResources(this.contentItem43, "contentItem43");
            this.contentItem44.Attach = "low";
            this.contentItem44.AttachData = null;
            this.contentItem44.OnwerContentCombox = this.cmbINT0Priority;
            this.contentItem44.RegisterBitsString = "Name=TRDPR1#n,bitvalue=1 | Name=TRDPR0#n,bitvalue=1";
            resources.ApplyResources(this.contentItem44, "contentItem44");

            // chkINTOverFlow0
            resources.ApplyResources(this.chkINTOverFlow0, "chkINTOverFlow0");
            this.chkINTOverFlow0.Checked = true;
            this.chkINTOverFlow0.CheckState = CheckState.Checked;
            this.chkINTOverFlow0.Name = "chkINTOverFlow0";
            CGResource.SetRegisterBitsString(this.chkINTOverFlow0, "Name=TRDIER#n,bit4=1");
            CGResource.SetSettingName(this.chkINTOverFlow0, "");
            CGResource.SetUnCheckedRegisterBitsString(this.chkINTOverFlow0, "");
            this.chkINTOverFlow0.UseVisualStyleBackColor = true;
            this.chkINTOverFlow0.CheckedChanged += new EventHandler(this.chkINT0_CheckedChanged);

            // lblPriority0
            resources.ApplyResources(this.lblPriority0, "lblPriority0");
            this.lblPriority0.Name = "lblPriority0";
            CGResource.SetRegisterBitsString(this.lblPriority0, "");
            CGResource.SetSettingName(this.lblPriority0, "");
            CGResource.SetUnCheckedRegisterBitsString(this.lblPriority0, "");

            // chkINTTRDGRB0
            resources.ApplyResources(this.chkINTTRDGRB0, "chkINTTRDGRB0");
            this.chkINTTRDGRB0.Checked = true;
            this.chkINTTRDGRB0.CheckState = CheckState.Checked;
            this.chkINTTRDGRB0.Name = "chkINTTRDGRB0";
            CGResource.SetRegisterBitsString(this.chkINTTRDGRB0, "Name=TRDIER#n,bit1=1");
            CGResource.SetSettingName(this.chkINTTRDGRB0, "");
            CGResource.SetUnCheckedRegisterBitsString(this.chkINTTRDGRB0, "");
            this.chkINTTRDGRB0.UseVisualStyleBackColor = true;
            this.chkINTTRDGRB0.CheckedChanged += new EventHandler(this.chkINT0_CheckedChanged);

            // chkINTTRDGRA0
            resources.ApplyResources(this.chkINTTRDGRA0, "chkINTTRDGRA0");
            this.chkINTTRDGRA0.Checked = true;
            this.chkINTTRDGRA0.CheckState = CheckState.Checked;
            this.chkINTTRDGRA0.Name = "chkINTTRDGRA0";
            CGResource.SetRegisterBitsString(this.chkINTTRDGRA0, "Name=TRDIER#n,bit0=1");
            CGResource.SetSettingName(this.chkINTTRDGRA0, "");
            CGResource.SetUnCheckedRegisterBitsString(this.chkINTTRDGRA0, "");
            this.chkINTTRDGRA0.UseVisualStyleBackColor = true;
            this.chkINTTRDGRA0.CheckedChanged += new EventHandler(this.chkINT0_CheckedChanged);

            // grpOutputLevel
            this.grpOutputLevel.BorderStyle = GroupBoxBorderStyle.Rectangular3D;
            this.grpOutputLevel.Controls.Add(this.chkPwmPeriod);
            this.grpOutputLevel.Controls.Add(this.cmbPeriodInitialLevel);
            this.grpOutputLevel.Controls.Add(this.lblNormalPhase);
            this.grpOutputLevel.Controls.Add(this.cmbNormalPhase);
            this.grpOutputLevel.Controls.Add(this.lblCounterPhase);
            this.grpOutputLevel.Controls.Add(this.cmbCounterPhase);
            resources.ApplyResources(this.grpOutputLevel, "grpOutputLevel");
            this.grpOutputLevel.Name = "grpOutputLevel";
            CGResource.SetRegisterBitsString(this.grpOutputLevel, "");
            CGResource.SetSettingName(this.grpOutputLevel, "");
            CGResource.SetUnCheckedRegisterBitsString(this.grpOutputLevel, "");

            // chkPwmPeriod
            resources.ApplyResources(this.chkPwmPeriod, "chkPwmPeriod");
            this.chkPwmPeriod.Name = "chkPwmPeriod";
            CGResource.SetPin(this.chkPwmPeriod, "TMIOC0");
            CGResource.SetRegisterBitsString(this.chkPwmPeriod, "");
            CGResource.SetSettingName(this.chkPwmPeriod, "");
            CGResource.SetUnCheckedRegisterBitsString(this.chkPwmPeriod, "");
            this.chkPwmPeriod.UseVisualStyleBackColor = true;
            this.chkPwmPeriod.CheckedChanged += new EventHandler(this.chkPwmPeriod_CheckedChanged);

            // cmbPeriodInitialLevel
            this.cmbPeriodInitialLevel.ContainerMacro = this;
            this.cmbPeriodInitialLevel.DrawMode = DrawMode.OwnerDrawFixed;
            this.cmbPeriodInitialLevel.DropDownStyle = ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbPeriodInitialLevel, "cmbPeriodInitialLevel");
            this.cmbPeriodInitialLevel.ErrorDisplayControl = null;
            this.cmbPeriodInitialLevel.Items.AddRange(new object[] { this.contentItem7, this.contentItem8 });
            this.cmbPeriodInitialLevel.LastItem = null;
            this.cmbPeriodInitialLevel.Name = "cmbPeriodInitialLevel";
            this.cmbPeriodInitialLevel.SelectedAttach = null;
            CGResource.SetSettingName(this.cmbPeriodInitialLevel, "");
            CGResource.SetUnCheckedRegisterBitsString(this.cmbPeriodInitialLevel, "Empty | Empty");

            this.contentItem7.Attach = "low";
            this.contentItem7.AttachData = null;
            this.contentItem7.OnwerContentCombox = this.cmbPeriodInitialLevel;
            resources.ApplyResources(this.contentItem7, "contentItem7");
            this.contentItem8.Attach = "high";
            this.contentItem8.AttachData = null;
            this.contentItem8.OnwerContentCombox = this.cmbPeriodInitialLevel;
            resources.ApplyResources(this.contentItem8, "contentItem8");

            // lblNormalPhase
            resources.ApplyResources(this.lblNormalPhase, "lblNormalPhase");
            this.lblNormalPhase.Name = "lblNormalPhase";
            CGResource.SetRegisterBitsString(this.lblNormalPhase, "");
            CGResource.SetSettingName(this.lblNormalPhase, "");
            CGResource.SetUnCheckedRegisterBitsString(this.lblNormalPhase, "");

            // cmbNormalPhase
            this.cmbNormalPhase.ContainerMacro = this;
            this.cmbNormalPhase.DrawMode = DrawMode.OwnerDrawFixed;
            this.cmbNormalPhase.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbNormalPhase.ErrorDisplayControl = null;
            this.cmbNormalPhase.Items.AddRange(new object[] { this.contentItem9, this.contentItem10 });
            this.cmbNormalPhase.LastItem = null;
            resources.ApplyResources(this.cmbNormalPhase, "cmbNormalPhase");
            this.cmbNormalPhase.Name = "cmbNormalPhase";
            this.cmbNormalPhase.SelectedAttach = null;
            CGResource.SetSettingName(this.cmbNormalPhase, "");
            CGResource.SetUnCheckedRegisterBitsString(this.cmbNormalPhase, "Empty | Empty");

            this.contentItem9.Attach = "hl";
            this.contentItem9.AttachData = null;
            this.contentItem9.OnwerContentCombox = this.cmbNormalPhase;
            this.contentItem9.Tag = "TMRD_NORMAL_PHASE=_00_TMM_NORMAL_PHASE_LEVEl_HL";
            resources.ApplyResources(this.contentItem9, "contentItem9");
            this.contentItem10.Attach = "lh";
            this.contentItem10.AttachData = null;
            this.contentItem10.OnwerContentCombox = this.cmbNormalPhase;
            this.contentItem10.Tag = "TMRD_NORMAL_PHASE=_04_TMM_NORMAL_PHASE_LEVEl_LH";
            resources.ApplyResources(this.contentItem10, "contentItem10");

            // lblCounterPhase
            resources.ApplyResources(this.lblCounterPhase, "lblCounterPhase");
            this.lblCounterPhase.Name = "lblCounterPhase";
            CGResource.SetRegisterBitsString(this.lblCounterPhase, "");
            CGResource.SetSettingName(this.lblCounterPhase, "");
            CGResource.SetUnCheckedRegisterBitsString(this.lblCounterPhase, "");

            // cmbCounterPhase
            this.cmbCounterPhase.ContainerMacro = this;
            this.cmbCounterPhase.DrawMode = DrawMode.OwnerDrawFixed;
            this.cmbCounterPhase.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbCounterPhase.ErrorDisplayControl = null;
            this.cmbCounterPhase.Items.AddRange(new object[] { this.contentItem11, this.contentItem12 });
            this.cmbCounterPhase.LastItem = null;
            resources.ApplyResources(this.cmbCounterPhase, "cmbCounterPhase");
            this.cmbCounterPhase.Name = "cmbCounterPhase";
            this.cmbCounterPhase.SelectedAttach = null;
            CGResource.SetSettingName(this.cmbCounterPhase, "");
            CGResource.SetUnCheckedRegisterBitsString(this.cmbCounterPhase, "Empty | Empty");

            this.contentItem11.Attach = "hl";
            this.contentItem11.AttachData = null;
            this.contentItem11.OnwerContentCombox = this.cmbCounterPhase;
            this.contentItem11.Tag = "TMRD_COUNTER_PHASE=_00_TMM_COUNTER_PHASE_LEVEl_HL";
            resources.ApplyResources(this.contentItem11, "contentItem11");
            this.contentItem12.Attach = "lh";
            this.contentItem12.AttachData = null;
            this.contentItem12.OnwerContentCombox = this.cmbCounterPhase;
            this.contentItem12.Tag = "TMRD_COUNTER_PHASE=_08_TMM_COUNTER_PHASE_LEVEl_LH";
            resources.ApplyResources(this.contentItem12, "contentItem12");

            this.contentItem61.Attach = "disabled";
            this.contentItem61.AttachData = null;
            this.contentItem61.OnwerContentCombox = null;
            this.contentItem61.RegisterBitsString = "Name=OPDF0,bit1=0,bit0=0";
            resources.ApplyResources(this.contentItem61, "contentItem61");
            this.contentItem62.Attach = "HZ";
            this.contentItem62.AttachData = null;
            this.contentItem62.OnwerContentCombox = null;
            this.contentItem62.RegisterBitsString = "Name=OPDF0,bit1=0,bit0=1";
            resources.ApplyResources(this.contentItem62, "contentItem62");
            this.contentItem63.Attach = "low";
            this.contentItem63.AttachData = null;
            this.contentItem63.OnwerContentCombox = null;
            this.contentItem63.RegisterBitsString = "Name=OPDF0,bit1=1,bit0=0";
            resources.ApplyResources(this.contentItem63, "contentItem63");
            this.contentItem64.Attach = "high";
            this.contentItem64.AttachData = null;
            this.contentItem64.OnwerContentCombox = null;
            this.contentItem64.RegisterBitsString = "Name=OPDF0,bit1=1,bit0=1";
            resources.ApplyResources(this.contentItem64, "contentItem64");

            // ResetSynPWM
            this.Controls.Add(this.tlpTMRD);
            this.Name = "ResetSynPWM";
            resources.ApplyResources(this, "$this");
            ((System.ComponentModel.ISupportInitialize)(TextBoxManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NormalTimerComponent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPeriodUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTRDGRD0RegFunc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTRDGRC1RegFunc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTRDGRD1RegFunc)).EndInit();
            this.tlpTMRD.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpPWMOP)).EndInit();
            this.grpPWMOP.ResumeLayout(false);
            this.grpPWMOP.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTRDIOA1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTRDIOD1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTRDIOC1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTRDIOB1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTRDIOD0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTRDIOC0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTRDIOB0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSoftwareReleaseTiming)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbReleaseMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbedge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpREGFunction)).EndInit();
            this.grpREGFunction.ResumeLayout(false);
            this.grpREGFunction.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTRDGRC0RegFunc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpCountSource)).EndInit();
            this.grpCountSource.ResumeLayout(false);
            this.grpCountSource.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpInternalClock)).EndInit();
            this.grpInternalClock.ResumeLayout(false);
            this.grpInternalClock.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpPulseCutoff)).EndInit();
            this.grpPulseCutoff.ResumeLayout(false);
            this.grpPulseCutoff.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPWMPeriod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPWM1Counter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPWM2Normal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPWM2Counter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPWM3Counter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPWM3Normal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPWM1Normal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpExtClkEdge)).EndInit();
            this.grpExtClkEdge.ResumeLayout(false);
            this.grpExtClkEdge.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpCountOperation)).EndInit();
            this.grpCountOperation.ResumeLayout(false);
            this.grpCountOperation.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbConOper)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPWMOutput)).EndInit();
            this.grpPWMOutput.ResumeLayout(false);
            this.grpPWMOutput.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpInterrupt)).EndInit();
            this.grpInterrupt.ResumeLayout(false);
            this.grpInterrupt.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbINT1Priority)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbINT0Priority)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpOutputLevel)).EndInit();
            this.grpOutputLevel.ResumeLayout(false);
            this.grpOutputLevel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPeriodInitialLevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbNormalPhase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCounterPhase)).EndInit();
            this.ResumeLayout(false);
            //----------businessRuleInitialEnd----------
        }
        #endregion   
    }
}
