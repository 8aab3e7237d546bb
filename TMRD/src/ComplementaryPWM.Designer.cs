using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.ComponentModel;


using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;

using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents;

namespace CaltaTor.TorroVio.CodeGenerator.Devices.DeviceRL78G1F
{
    public partial class ComplementaryPWM : FunctionBase
    {
        #region Component Designer generated code

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。
        /// このメソッドの内容をコード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            TimerElementUIProvider timerElementUIProvider1 = new TimerElementUIProvider();
            TimerElementUIProvider timerElementUIProvider2 = new TimerElementUIProvider();
            TimerElementUIProvider timerElementUIProvider3 = new TimerElementUIProvider();
            TimerElementUIProvider timerElementUIProvider4 = new TimerElementUIProvider();
            TimerElementUIProvider timerElementUIProvider5 = new TimerElementUIProvider();
            ClockUIProvider clockUIProvider1 = new ClockUIProvider();
            ClockUIProvider clockUIProvider2 = new ClockUIProvider();
            ClockUIProvider clockUIProvider3 = new ClockUIProvider();
            ClockUIProvider clockUIProvider4 = new ClockUIProvider();
            ClockUIProvider clockUIProvider5 = new ClockUIProvider();
            ClockUIProvider clockUIProvider6 = new ClockUIProvider();
            ClockUIProvider clockUIProvider7 = new ClockUIProvider();
            ClockUIProvider clockUIProvider8 = new ClockUIProvider();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ComplementaryPWM));
            this.lblPeriodActualValue = new System.Windows.Forms.Label();
            this.DeadTimeTimerComponent = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents.DeadTimeTimerComponent(this.components);
            this.lblDeadTimeActualValue = new System.Windows.Forms.Label();
            this.txtDeadTime = new System.Windows.Forms.TextBox();
            this.cmbDeadTimeUnit = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox(this.components);
            this.contentItem9 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem10 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem11 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem12 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.lblDuty1ActualValue = new System.Windows.Forms.Label();
            this.txtDuty1 = new System.Windows.Forms.TextBox();
            this.lblDuty1Unit = new System.Windows.Forms.Label();
            this.lblDuty2ActualValue = new System.Windows.Forms.Label();
            this.txtDuty2 = new System.Windows.Forms.TextBox();
            this.lblDuty2Unit = new System.Windows.Forms.Label();
            this.lblDuty3ActualValue = new System.Windows.Forms.Label();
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
            this.contentItem72 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem6 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem7 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem8 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem5 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.cmbTRDGRC1RegFunc = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox(this.components);
            this.contentItem71 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.rdoInternalClock = new System.Windows.Forms.RadioButton();
            this.lblDuty1 = new System.Windows.Forms.Label();
            this.lblDuty2 = new System.Windows.Forms.Label();
            this.lblDuty3 = new System.Windows.Forms.Label();
            this.cmbPWMPeriod = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox(this.components);
            this.contentItem19 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem32 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem33 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem40 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.tlpTMRD0 = new System.Windows.Forms.TableLayoutPanel();
            this.grpPWMOP = new Infragistics.Win.Misc.UltraGroupBox();
            this.lblCOMP0 = new System.Windows.Forms.Label();
            this.lblElc = new System.Windows.Forms.Label();
            this.cmbTRDIOD1 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox(this.components);
            this.contentItem99 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem100 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem101 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem102 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.lblTRDIOD1 = new System.Windows.Forms.Label();
            this.cmbTRDIOC1 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox(this.components);
            this.contentItem91 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem92 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem93 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem94 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.lblTRDIOC1 = new System.Windows.Forms.Label();
            this.cmbTRDIOB1 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox(this.components);
            this.contentItem95 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem96 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem97 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem98 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.lblTRDIOB1 = new System.Windows.Forms.Label();
            this.cmbTRDIOA1 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox(this.components);
            this.contentItem87 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem88 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem89 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem90 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.lblTRDIOA1 = new System.Windows.Forms.Label();
            this.cmbTRDIOD0 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox(this.components);
            this.contentItem83 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem84 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem85 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem86 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.lblTRDIOD0 = new System.Windows.Forms.Label();
            this.cmbTRDIOC0 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox(this.components);
            this.contentItem75 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem76 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem77 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem78 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.lblTRDIOC0 = new System.Windows.Forms.Label();
            this.cmbTRDIOB0 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox(this.components);
            this.contentItem79 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem80 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem81 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem82 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.lblTRDIOB0 = new System.Windows.Forms.Label();
            this.cmbSoftwareReleaseTiming = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox(this.components);
            this.contentItem63 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem64 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.lblSoftwareReleaseTiming = new System.Windows.Forms.Label();
            this.cmbTRDIOC0ReleaseTiming = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox(this.components);
            this.contentItem59 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem60 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem61 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem62 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.lblTRDIOC0ReleaseTiming = new System.Windows.Forms.Label();
            this.cmbReleaseMode = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox(this.components);
            this.contentItem57 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem58 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.lblReleaseMode = new System.Windows.Forms.Label();
            this.cmbedge = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox(this.components);
            this.contentItem55 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem56 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.chkhazard = new System.Windows.Forms.CheckBox();
            this.lbledge = new System.Windows.Forms.Label();
            this.lblIntp0 = new System.Windows.Forms.Label();
            this.rdoNOcutoff = new System.Windows.Forms.RadioButton();
            this.rdoELC = new System.Windows.Forms.RadioButton();
            this.rdoINTP0 = new System.Windows.Forms.RadioButton();
            this.rdoCOMP0 = new System.Windows.Forms.RadioButton();
            this.grpCountSource = new Infragistics.Win.Misc.UltraGroupBox();
            this.grpInternalClock = new Infragistics.Win.Misc.UltraGroupBox();
            this.lblFihsource = new System.Windows.Forms.Label();
            this.grpExtClkEdge = new Infragistics.Win.Misc.UltraGroupBox();
            this.rdoBoth = new System.Windows.Forms.RadioButton();
            this.rdoFalling = new System.Windows.Forms.RadioButton();
            this.rdoRising = new System.Windows.Forms.RadioButton();
            this.grpREGFunction = new Infragistics.Win.Misc.UltraGroupBox();
            this.cmbTRDGRD1RegFunc = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox(this.components);
            this.contentItem73 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem74 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.rdoTransferModeMatch = new System.Windows.Forms.RadioButton();
            this.rdoTransferModeUnderflow = new System.Windows.Forms.RadioButton();
            this.cmbTRDGRD0RegFunc = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox(this.components);
            this.contentItem69 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem70 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.lblTRDGRD1RegFunc = new System.Windows.Forms.Label();
            this.lblTRDGRD0RegFunc = new System.Windows.Forms.Label();
            this.lblTRDGRC1RegFunc = new System.Windows.Forms.Label();
            this.grpCounterOperation = new Infragistics.Win.Misc.UltraGroupBox();
            this.cmbConOper1 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox(this.components);
            this.contentItem3 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem4 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.lblCounD1Oper = new System.Windows.Forms.Label();
            this.cmbConOper0 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox(this.components);
            this.contentItem1 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem2 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.lblCounD0Oper = new System.Windows.Forms.Label();
            this.grpPWMOutput = new Infragistics.Win.Misc.UltraGroupBox();
            this.lblDeadTime = new System.Windows.Forms.Label();
            this.lblPeriod = new System.Windows.Forms.Label();
            this.grpPulseCutoff = new Infragistics.Win.Misc.UltraGroupBox();
            this.cmbPWM1Counter = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox(this.components);
            this.contentItem23 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem28 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem37 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem44 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.cmbPWM2Normal = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox(this.components);
            this.contentItem21 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem30 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem35 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem42 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.cmbPWM2Counter = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox(this.components);
            this.contentItem24 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem27 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem38 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem45 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.cmbPWM3Counter = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox(this.components);
            this.contentItem25 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem26 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem39 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem46 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.cmbPWM3Normal = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox(this.components);
            this.contentItem22 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem29 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem36 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem43 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.lblPWM3Counter = new System.Windows.Forms.Label();
            this.lblPWM3Normal = new System.Windows.Forms.Label();
            this.lblPWM2Counter = new System.Windows.Forms.Label();
            this.chkElcLink = new System.Windows.Forms.CheckBox();
            this.lblPWM2Normal = new System.Windows.Forms.Label();
            this.chkINTP0Link = new System.Windows.Forms.CheckBox();
            this.lblPWM1Counter = new System.Windows.Forms.Label();
            this.cmbPWM1Normal = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox(this.components);
            this.contentItem20 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem31 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem34 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem41 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.lblPWM1Normal = new System.Windows.Forms.Label();
            this.lblPWMPeriod = new System.Windows.Forms.Label();
            this.lblIntp0Cutoff = new System.Windows.Forms.Label();
            this.lblLinkElc = new System.Windows.Forms.Label();
            this.grpInterrupt = new Infragistics.Win.Misc.UltraGroupBox();
            this.cmbINT1Priority = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox(this.components);
            this.contentItem51 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem52 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem53 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem54 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.cmbINT0Priority = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox(this.components);
            this.contentItem47 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem48 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem49 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem50 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.lblPriority1 = new System.Windows.Forms.Label();
            this.chkINTUnderFlow1 = new System.Windows.Forms.CheckBox();
            this.chkINTTRDGRB1 = new System.Windows.Forms.CheckBox();
            this.chkINTTRDGRA1 = new System.Windows.Forms.CheckBox();
            this.lblPriority0 = new System.Windows.Forms.Label();
            this.chkINTTRDGRB0 = new System.Windows.Forms.CheckBox();
            this.chkINTTRDGRA0 = new System.Windows.Forms.CheckBox();
            this.grpOutputLevel = new Infragistics.Win.Misc.UltraGroupBox();
            this.chkPwmPeriod = new System.Windows.Forms.CheckBox();
            this.cmbPeriodInitialLevel = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox(this.components);
            this.contentItem13 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem14 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.lblNormalPhase = new System.Windows.Forms.Label();
            this.cmbNormalPhase = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox(this.components);
            this.contentItem15 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem16 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.lblCounterPhase = new System.Windows.Forms.Label();
            this.cmbCounterPhase = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox(this.components);
            this.contentItem17 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem18 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem65 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem66 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem67 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem68 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DeadTimeTimerComponent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDeadTimeUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPeriodUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTRDGRC1RegFunc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPWMPeriod)).BeginInit();
            this.tlpTMRD0.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpPWMOP)).BeginInit();
            this.grpPWMOP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTRDIOD1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTRDIOC1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTRDIOB1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTRDIOA1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTRDIOD0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTRDIOC0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTRDIOB0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSoftwareReleaseTiming)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTRDIOC0ReleaseTiming)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.cmbTRDGRD1RegFunc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTRDGRD0RegFunc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpCounterOperation)).BeginInit();
            this.grpCounterOperation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbConOper1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbConOper0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPWMOutput)).BeginInit();
            this.grpPWMOutput.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpPulseCutoff)).BeginInit();
            this.grpPulseCutoff.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPWM1Counter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPWM2Normal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPWM2Counter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPWM3Counter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPWM3Normal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPWM1Normal)).BeginInit();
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
            timerElementUIProvider1.Component = this.DeadTimeTimerComponent;
            timerElementUIProvider1.InputTextBox = this.txtPeriod;
            resources.ApplyResources(timerElementUIProvider1, "timerElementUIProvider1");
            timerElementUIProvider1.MaxRegisterValue = ((long)(65537));
            timerElementUIProvider1.MinRegisterValue = ((long)(2));
            timerElementUIProvider1.UnitCombox = this.cmbPeriodUnit;
            // 
            // timerElementUIProvider2
            // 
            timerElementUIProvider2.ActualValueLable = this.lblDeadTimeActualValue;
            timerElementUIProvider2.Component = this.DeadTimeTimerComponent;
            timerElementUIProvider2.InputTextBox = this.txtDeadTime;
            resources.ApplyResources(timerElementUIProvider2, "timerElementUIProvider2");
            timerElementUIProvider2.MaxRegisterValue = ((long)(65535));
            timerElementUIProvider2.MinRegisterValue = ((long)(0));
            timerElementUIProvider2.UIType = CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents.TimerElementUIType.comboboxCountOnly;
            timerElementUIProvider2.UnitCombox = this.cmbDeadTimeUnit;
            // 
            // timerElementUIProvider3
            // 
            timerElementUIProvider3.ActualValueLable = this.lblDuty1ActualValue;
            timerElementUIProvider3.Component = this.DeadTimeTimerComponent;
            timerElementUIProvider3.InputTextBox = this.txtDuty1;
            timerElementUIProvider3.MaxRegisterValue = ((long)(65535));
            timerElementUIProvider3.MinRegisterValue = ((long)(0));
            timerElementUIProvider3.UIType = CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents.TimerElementUIType.dutyAndTimeAndUnit;
            timerElementUIProvider3.UIUnitType = CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents.UnitUIType.msec;
            timerElementUIProvider3.UnitLabel = this.lblDuty1Unit;
            // 
            // timerElementUIProvider4
            // 
            timerElementUIProvider4.ActualValueLable = this.lblDuty2ActualValue;
            timerElementUIProvider4.Component = this.DeadTimeTimerComponent;
            timerElementUIProvider4.InputTextBox = this.txtDuty2;
            timerElementUIProvider4.MaxRegisterValue = ((long)(65535));
            timerElementUIProvider4.MinRegisterValue = ((long)(0));
            timerElementUIProvider4.UIType = CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents.TimerElementUIType.dutyAndTimeAndUnit;
            timerElementUIProvider4.UIUnitType = CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents.UnitUIType.msec;
            timerElementUIProvider4.UnitLabel = this.lblDuty2Unit;
            // 
            // timerElementUIProvider5
            // 
            timerElementUIProvider5.ActualValueLable = this.lblDuty3ActualValue;
            timerElementUIProvider5.Component = this.DeadTimeTimerComponent;
            timerElementUIProvider5.InputTextBox = this.txtDuty3;
            timerElementUIProvider5.MaxRegisterValue = ((long)(65535));
            timerElementUIProvider5.MinRegisterValue = ((long)(0));
            timerElementUIProvider5.UIType = CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents.TimerElementUIType.dutyAndTimeAndUnit;
            timerElementUIProvider5.UIUnitType = CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents.UnitUIType.msec;
            timerElementUIProvider5.UnitLabel = this.lblDuty3Unit;
            this.DeadTimeTimerComponent.AllTimerElementUIProviders.Add(timerElementUIProvider1);
            this.DeadTimeTimerComponent.AllTimerElementUIProviders.Add(timerElementUIProvider2);
            this.DeadTimeTimerComponent.AllTimerElementUIProviders.Add(timerElementUIProvider3);
            this.DeadTimeTimerComponent.AllTimerElementUIProviders.Add(timerElementUIProvider4);
            this.DeadTimeTimerComponent.AllTimerElementUIProviders.Add(timerElementUIProvider5);
            // 
            // clockUIProvider1
            // 
            clockUIProvider1.ClockType = CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents.ClockType.ExternalClock;
            clockUIProvider1.Component = this.DeadTimeTimerComponent;
            clockUIProvider1.RadioButton = this.rdoExtClock;
            // 
            // clockUIProvider2
            // 
            clockUIProvider2.ClockType = CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents.ClockType.AutoCount;
            clockUIProvider2.Component = this.DeadTimeTimerComponent;
            clockUIProvider2.RadioButton = this.rdoAuto;
            // 
            // clockUIProvider3
            // 
            clockUIProvider3.Component = this.DeadTimeTimerComponent;
            clockUIProvider3.RadioButton = this.rdof1;
            // 
            // clockUIProvider4
            // 
            clockUIProvider4.ClockDivider = ((double)(2));
            clockUIProvider4.Component = this.DeadTimeTimerComponent;
            clockUIProvider4.RadioButton = this.rdof2;
            // 
            // clockUIProvider5
            // 
            clockUIProvider5.ClockDivider = ((double)(4));
            clockUIProvider5.Component = this.DeadTimeTimerComponent;
            clockUIProvider5.RadioButton = this.rdof4;
            // 
            // clockUIProvider6
            // 
            clockUIProvider6.ClockDivider = ((double)(8));
            clockUIProvider6.Component = this.DeadTimeTimerComponent;
            clockUIProvider6.RadioButton = this.rdof8;
            // 
            // clockUIProvider7
            // 
            clockUIProvider7.ClockDivider = ((double)(32));
            clockUIProvider7.Component = this.DeadTimeTimerComponent;
            clockUIProvider7.RadioButton = this.rdof32;
            // 
            // clockUIProvider8
            // 
            clockUIProvider8.ClockGlobalKey = "fHOCO";
            clockUIProvider8.Component = this.DeadTimeTimerComponent;
            clockUIProvider8.RadioButton = this.rdofHOCO;
            this.DeadTimeTimerComponent.ClockProviderUIs.Add(clockUIProvider1);
            this.DeadTimeTimerComponent.ClockProviderUIs.Add(clockUIProvider2);
            this.DeadTimeTimerComponent.ClockProviderUIs.Add(clockUIProvider3);
            this.DeadTimeTimerComponent.ClockProviderUIs.Add(clockUIProvider4);
            this.DeadTimeTimerComponent.ClockProviderUIs.Add(clockUIProvider5);
            this.DeadTimeTimerComponent.ClockProviderUIs.Add(clockUIProvider6);
            this.DeadTimeTimerComponent.ClockProviderUIs.Add(clockUIProvider7);
            this.DeadTimeTimerComponent.ClockProviderUIs.Add(clockUIProvider8);
            this.DeadTimeTimerComponent.ContainerMacro = this;
            // 
            // lblDeadTimeActualValue
            // 
            resources.ApplyResources(this.lblDeadTimeActualValue, "lblDeadTimeActualValue");
            this.lblDeadTimeActualValue.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblDeadTimeActualValue.Name = "lblDeadTimeActualValue";
            this.CGResource.SetRegisterBitsString(this.lblDeadTimeActualValue, "");
            this.CGResource.SetSettingName(this.lblDeadTimeActualValue, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblDeadTimeActualValue, "");
            // 
            // txtDeadTime
            // 
            this.TextBoxManager.SetErrorDisplayControl(this.txtDeadTime, null);
            resources.ApplyResources(this.txtDeadTime, "txtDeadTime");
            this.txtDeadTime.Name = "txtDeadTime";
            this.CGResource.SetRegisterBitsString(this.txtDeadTime, "");
            this.CGResource.SetSettingName(this.txtDeadTime, "");
            this.TextBoxManager.SetTextBoxType(this.txtDeadTime, CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TextBoxType.decimalInput);
            this.CGResource.SetUnCheckedRegisterBitsString(this.txtDeadTime, "");
            // 
            // cmbDeadTimeUnit
            // 
            this.cmbDeadTimeUnit.ContainerMacro = this;
            this.cmbDeadTimeUnit.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbDeadTimeUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDeadTimeUnit.ErrorDisplayControl = null;
            this.cmbDeadTimeUnit.Items.AddRange(new object[] {
            this.contentItem9,
            this.contentItem10,
            this.contentItem11,
            this.contentItem12});
            this.cmbDeadTimeUnit.LastItem = null;
            resources.ApplyResources(this.cmbDeadTimeUnit, "cmbDeadTimeUnit");
            this.cmbDeadTimeUnit.Name = "cmbDeadTimeUnit";
            this.cmbDeadTimeUnit.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbDeadTimeUnit, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbDeadTimeUnit, "Empty | Empty | Empty | Empty");
            // 
            // contentItem9
            // 
            this.contentItem9.Attach = "ms";
            this.contentItem9.AttachData = null;
            this.contentItem9.OnwerContentCombox = this.cmbDeadTimeUnit;
            resources.ApplyResources(this.contentItem9, "contentItem9");
            // 
            // contentItem10
            // 
            this.contentItem10.Attach = "us";
            this.contentItem10.AttachData = null;
            this.contentItem10.OnwerContentCombox = this.cmbDeadTimeUnit;
            resources.ApplyResources(this.contentItem10, "contentItem10");
            // 
            // contentItem11
            // 
            this.contentItem11.Attach = "ns";
            this.contentItem11.AttachData = null;
            this.contentItem11.OnwerContentCombox = this.cmbDeadTimeUnit;
            resources.ApplyResources(this.contentItem11, "contentItem11");
            // 
            // contentItem12
            // 
            this.contentItem12.Attach = "count";
            this.contentItem12.AttachData = null;
            this.contentItem12.OnwerContentCombox = this.cmbDeadTimeUnit;
            resources.ApplyResources(this.contentItem12, "contentItem12");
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
            // txtDuty1
            // 
            this.TextBoxManager.SetErrorDisplayControl(this.txtDuty1, null);
            resources.ApplyResources(this.txtDuty1, "txtDuty1");
            this.txtDuty1.Name = "txtDuty1";
            this.CGResource.SetRegisterBitsString(this.txtDuty1, "");
            this.CGResource.SetSettingName(this.txtDuty1, "");
            this.TextBoxManager.SetTextBoxType(this.txtDuty1, CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TextBoxType.decimalInput);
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
            // txtDuty2
            // 
            this.TextBoxManager.SetErrorDisplayControl(this.txtDuty2, null);
            resources.ApplyResources(this.txtDuty2, "txtDuty2");
            this.txtDuty2.Name = "txtDuty2";
            this.CGResource.SetRegisterBitsString(this.txtDuty2, "");
            this.CGResource.SetSettingName(this.txtDuty2, "");
            this.TextBoxManager.SetTextBoxType(this.txtDuty2, CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TextBoxType.decimalInput);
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
            // txtDuty3
            // 
            this.TextBoxManager.SetErrorDisplayControl(this.txtDuty3, null);
            resources.ApplyResources(this.txtDuty3, "txtDuty3");
            this.txtDuty3.Name = "txtDuty3";
            this.CGResource.SetRegisterBitsString(this.txtDuty3, "");
            this.CGResource.SetSettingName(this.txtDuty3, "");
            this.TextBoxManager.SetTextBoxType(this.txtDuty3, CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TextBoxType.decimalInput);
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
            this.TextBoxManager.SetTextBoxType(this.txtPeriod, CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TextBoxType.decimalInput);
            this.CGResource.SetUnCheckedRegisterBitsString(this.txtPeriod, "");
            // 
            // cmbPeriodUnit
            // 
            this.cmbPeriodUnit.ContainerMacro = this;
            this.cmbPeriodUnit.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbPeriodUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPeriodUnit.ErrorDisplayControl = null;
            this.cmbPeriodUnit.Items.AddRange(new object[] {
            this.contentItem72,
            this.contentItem6,
            this.contentItem7,
            this.contentItem8});
            this.cmbPeriodUnit.LastItem = null;
            resources.ApplyResources(this.cmbPeriodUnit, "cmbPeriodUnit");
            this.cmbPeriodUnit.Name = "cmbPeriodUnit";
            this.cmbPeriodUnit.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbPeriodUnit, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbPeriodUnit, "Empty | Empty | Empty | Empty");
            // 
            // contentItem72
            // 
            this.contentItem72.Attach = "ms";
            this.contentItem72.AttachData = null;
            this.contentItem72.OnwerContentCombox = this.cmbPeriodUnit;
            resources.ApplyResources(this.contentItem72, "contentItem72");
            // 
            // contentItem6
            // 
            this.contentItem6.Attach = "us";
            this.contentItem6.AttachData = null;
            this.contentItem6.OnwerContentCombox = this.cmbPeriodUnit;
            resources.ApplyResources(this.contentItem6, "contentItem6");
            // 
            // contentItem7
            // 
            this.contentItem7.Attach = "ns";
            this.contentItem7.AttachData = null;
            this.contentItem7.OnwerContentCombox = this.cmbPeriodUnit;
            resources.ApplyResources(this.contentItem7, "contentItem7");
            // 
            // contentItem8
            // 
            this.contentItem8.Attach = "count";
            this.contentItem8.AttachData = null;
            this.contentItem8.OnwerContentCombox = this.cmbPeriodUnit;
            resources.ApplyResources(this.contentItem8, "contentItem8");
            // 
            // contentItem5
            // 
            this.contentItem5.Attach = "general";
            this.contentItem5.AttachData = null;
            this.contentItem5.OnwerContentCombox = this.cmbTRDGRC1RegFunc;
            this.contentItem5.RegisterBitsString = "Name=TRDMR,bit6=0";
            resources.ApplyResources(this.contentItem5, "contentItem5");
            // 
            // cmbTRDGRC1RegFunc
            // 
            this.cmbTRDGRC1RegFunc.ContainerMacro = this;
            this.cmbTRDGRC1RegFunc.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbTRDGRC1RegFunc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTRDGRC1RegFunc.ErrorDisplayControl = null;
            this.cmbTRDGRC1RegFunc.Items.AddRange(new object[] {
            this.contentItem5,
            this.contentItem71});
            this.cmbTRDGRC1RegFunc.LastItem = null;
            resources.ApplyResources(this.cmbTRDGRC1RegFunc, "cmbTRDGRC1RegFunc");
            this.cmbTRDGRC1RegFunc.Name = "cmbTRDGRC1RegFunc";
            this.cmbTRDGRC1RegFunc.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbTRDGRC1RegFunc, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbTRDGRC1RegFunc, "Name=TRDMR,bit6=0 | Name=TRDMR,bit6=1");
            // 
            // contentItem71
            // 
            this.contentItem71.Attach = "buffer";
            this.contentItem71.AttachData = null;
            this.contentItem71.OnwerContentCombox = this.cmbTRDGRC1RegFunc;
            this.contentItem71.RegisterBitsString = "Name=TRDMR,bit6=1";
            resources.ApplyResources(this.contentItem71, "contentItem71");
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
            // cmbPWMPeriod
            // 
            this.cmbPWMPeriod.ContainerMacro = this;
            this.cmbPWMPeriod.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbPWMPeriod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbPWMPeriod, "cmbPWMPeriod");
            this.cmbPWMPeriod.ErrorDisplayControl = null;
            this.cmbPWMPeriod.Items.AddRange(new object[] {
            this.contentItem19,
            this.contentItem32,
            this.contentItem33,
            this.contentItem40});
            this.cmbPWMPeriod.LastItem = null;
            this.cmbPWMPeriod.Name = "cmbPWMPeriod";
            this.cmbPWMPeriod.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbPWMPeriod, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbPWMPeriod, "Name=TRDDF#n,bit2=0,bit3=0 | Name=TRDDF#n,bit2=1,bit3=0 | Name=TRDDF#n,bit2=0,bit3" +
        "=1 | Name=TRDDF#n,bit2=1,bit3=1");
            // 
            // contentItem19
            // 
            this.contentItem19.Attach = "cutoffdisable";
            this.contentItem19.AttachData = null;
            this.contentItem19.OnwerContentCombox = this.cmbPWMPeriod;
            this.contentItem19.RegisterBitsString = "Name=TRDDF#n,bit2=0,bit3=0";
            resources.ApplyResources(this.contentItem19, "contentItem19");
            // 
            // contentItem32
            // 
            this.contentItem32.Attach = "highimpedance";
            this.contentItem32.AttachData = null;
            this.contentItem32.OnwerContentCombox = this.cmbPWMPeriod;
            this.contentItem32.RegisterBitsString = "Name=TRDDF#n,bit2=1,bit3=0";
            resources.ApplyResources(this.contentItem32, "contentItem32");
            // 
            // contentItem33
            // 
            this.contentItem33.Attach = "low";
            this.contentItem33.AttachData = null;
            this.contentItem33.OnwerContentCombox = this.cmbPWMPeriod;
            this.contentItem33.RegisterBitsString = "Name=TRDDF#n,bit2=0,bit3=1";
            resources.ApplyResources(this.contentItem33, "contentItem33");
            // 
            // contentItem40
            // 
            this.contentItem40.Attach = "high";
            this.contentItem40.AttachData = null;
            this.contentItem40.OnwerContentCombox = this.cmbPWMPeriod;
            this.contentItem40.RegisterBitsString = "Name=TRDDF#n,bit2=1,bit3=1";
            resources.ApplyResources(this.contentItem40, "contentItem40");
            // 
            // tlpTMRD0
            // 
            resources.ApplyResources(this.tlpTMRD0, "tlpTMRD0");
            this.tlpTMRD0.Controls.Add(this.grpPWMOP, 0, 10);
            this.tlpTMRD0.Controls.Add(this.grpCountSource, 0, 0);
            this.tlpTMRD0.Controls.Add(this.grpInternalClock, 0, 1);
            this.tlpTMRD0.Controls.Add(this.grpExtClkEdge, 0, 2);
            this.tlpTMRD0.Controls.Add(this.grpREGFunction, 0, 5);
            this.tlpTMRD0.Controls.Add(this.grpCounterOperation, 0, 3);
            this.tlpTMRD0.Controls.Add(this.grpPWMOutput, 0, 6);
            this.tlpTMRD0.Controls.Add(this.grpPulseCutoff, 0, 9);
            this.tlpTMRD0.Controls.Add(this.grpInterrupt, 0, 10);
            this.tlpTMRD0.Controls.Add(this.grpOutputLevel, 0, 8);
            this.tlpTMRD0.Name = "tlpTMRD0";
            this.CGResource.SetRegisterBitsString(this.tlpTMRD0, "");
            this.CGResource.SetSettingName(this.tlpTMRD0, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.tlpTMRD0, "");
            // 
            // grpPWMOP
            // 
            this.grpPWMOP.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rectangle;
            this.grpPWMOP.Controls.Add(this.lblCOMP0);
            this.grpPWMOP.Controls.Add(this.lblElc);
            this.grpPWMOP.Controls.Add(this.cmbTRDIOD1);
            this.grpPWMOP.Controls.Add(this.lblTRDIOD1);
            this.grpPWMOP.Controls.Add(this.cmbTRDIOC1);
            this.grpPWMOP.Controls.Add(this.lblTRDIOC1);
            this.grpPWMOP.Controls.Add(this.cmbTRDIOB1);
            this.grpPWMOP.Controls.Add(this.lblTRDIOB1);
            this.grpPWMOP.Controls.Add(this.cmbTRDIOA1);
            this.grpPWMOP.Controls.Add(this.lblTRDIOA1);
            this.grpPWMOP.Controls.Add(this.cmbTRDIOD0);
            this.grpPWMOP.Controls.Add(this.lblTRDIOD0);
            this.grpPWMOP.Controls.Add(this.cmbTRDIOC0);
            this.grpPWMOP.Controls.Add(this.lblTRDIOC0);
            this.grpPWMOP.Controls.Add(this.cmbTRDIOB0);
            this.grpPWMOP.Controls.Add(this.lblTRDIOB0);
            this.grpPWMOP.Controls.Add(this.cmbSoftwareReleaseTiming);
            this.grpPWMOP.Controls.Add(this.lblSoftwareReleaseTiming);
            this.grpPWMOP.Controls.Add(this.cmbTRDIOC0ReleaseTiming);
            this.grpPWMOP.Controls.Add(this.lblTRDIOC0ReleaseTiming);
            this.grpPWMOP.Controls.Add(this.cmbReleaseMode);
            this.grpPWMOP.Controls.Add(this.lblReleaseMode);
            this.grpPWMOP.Controls.Add(this.cmbedge);
            this.grpPWMOP.Controls.Add(this.chkhazard);
            this.grpPWMOP.Controls.Add(this.lbledge);
            this.grpPWMOP.Controls.Add(this.lblIntp0);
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
            // lblCOMP0
            // 
            resources.ApplyResources(this.lblCOMP0, "lblCOMP0");
            this.lblCOMP0.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblCOMP0.Name = "lblCOMP0";
            this.CGResource.SetRegisterBitsString(this.lblCOMP0, "");
            this.CGResource.SetSettingName(this.lblCOMP0, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblCOMP0, "");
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
            // cmbTRDIOD1
            // 
            this.cmbTRDIOD1.ContainerMacro = this;
            this.cmbTRDIOD1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbTRDIOD1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbTRDIOD1, "cmbTRDIOD1");
            this.cmbTRDIOD1.ErrorDisplayControl = null;
            this.cmbTRDIOD1.Items.AddRange(new object[] {
            this.contentItem99,
            this.contentItem100,
            this.contentItem101,
            this.contentItem102});
            this.cmbTRDIOD1.LastItem = null;
            this.cmbTRDIOD1.Name = "cmbTRDIOD1";
            this.cmbTRDIOD1.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbTRDIOD1, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbTRDIOD1, "Name=OPDF1,bit7=0,bit6=0 | Name=OPDF1,bit7=0,bit6=1 | Name=OPDF1,bit7=1,bit6=0" +
        " | Name=OPDF1,bit7=1,bit6=1");
            // 
            // contentItem99
            // 
            this.contentItem99.Attach = "disable";
            this.contentItem99.AttachData = null;
            this.contentItem99.OnwerContentCombox = this.cmbTRDIOD1;
            this.contentItem99.RegisterBitsString = "Name=OPDF1,bit7=0,bit6=0";
            resources.ApplyResources(this.contentItem99, "contentItem99");
            // 
            // contentItem100
            // 
            this.contentItem100.Attach = "HZ";
            this.contentItem100.AttachData = null;
            this.contentItem100.OnwerContentCombox = this.cmbTRDIOD1;
            this.contentItem100.RegisterBitsString = "Name=OPDF1,bit7=0,bit6=1";
            resources.ApplyResources(this.contentItem100, "contentItem100");
            // 
            // contentItem101
            // 
            this.contentItem101.Attach = "low";
            this.contentItem101.AttachData = null;
            this.contentItem101.OnwerContentCombox = this.cmbTRDIOD1;
            this.contentItem101.RegisterBitsString = "Name=OPDF1,bit7=1,bit6=0";
            resources.ApplyResources(this.contentItem101, "contentItem101");
            // 
            // contentItem102
            // 
            this.contentItem102.Attach = "high";
            this.contentItem102.AttachData = null;
            this.contentItem102.OnwerContentCombox = this.cmbTRDIOD1;
            this.contentItem102.RegisterBitsString = "Name=OPDF1,bit7=1,bit6=1";
            resources.ApplyResources(this.contentItem102, "contentItem102");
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
            this.contentItem91,
            this.contentItem92,
            this.contentItem93,
            this.contentItem94});
            this.cmbTRDIOC1.LastItem = null;
            this.cmbTRDIOC1.Name = "cmbTRDIOC1";
            this.cmbTRDIOC1.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbTRDIOC1, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbTRDIOC1, "Name=OPDF1,bit5=0,bit4=0 | Name=OPDF1,bit5=0,bit4=1 | Name=OPDF1,bit5=1,bit4=0" +
        " | Name=OPDF1,bit5=1,bit4=1");
            // 
            // contentItem91
            // 
            this.contentItem91.Attach = "disable";
            this.contentItem91.AttachData = null;
            this.contentItem91.OnwerContentCombox = this.cmbTRDIOC1;
            this.contentItem91.RegisterBitsString = "Name=OPDF1,bit5=0,bit4=0";
            resources.ApplyResources(this.contentItem91, "contentItem91");
            // 
            // contentItem92
            // 
            this.contentItem92.Attach = "HZ";
            this.contentItem92.AttachData = null;
            this.contentItem92.OnwerContentCombox = this.cmbTRDIOC1;
            this.contentItem92.RegisterBitsString = "Name=OPDF1,bit5=0,bit4=1";
            resources.ApplyResources(this.contentItem92, "contentItem92");
            // 
            // contentItem93
            // 
            this.contentItem93.Attach = "low";
            this.contentItem93.AttachData = null;
            this.contentItem93.OnwerContentCombox = this.cmbTRDIOC1;
            this.contentItem93.RegisterBitsString = "Name=OPDF1,bit5=1,bit4=0";
            resources.ApplyResources(this.contentItem93, "contentItem93");
            // 
            // contentItem94
            // 
            this.contentItem94.Attach = "high";
            this.contentItem94.AttachData = null;
            this.contentItem94.OnwerContentCombox = this.cmbTRDIOC1;
            this.contentItem94.RegisterBitsString = "Name=OPDF1,bit5=1,bit4=1";
            resources.ApplyResources(this.contentItem94, "contentItem94");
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
            this.contentItem95,
            this.contentItem96,
            this.contentItem97,
            this.contentItem98});
            this.cmbTRDIOB1.LastItem = null;
            this.cmbTRDIOB1.Name = "cmbTRDIOB1";
            this.cmbTRDIOB1.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbTRDIOB1, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbTRDIOB1, "Name=OPDF1,bit3=0,bit2=0 | Name=OPDF1,bit3=0,bit2=1 | Name=OPDF1,bit3=1,bit2=0" +
        " | Name=OPDF1,bit3=1,bit2=1");
            // 
            // contentItem95
            // 
            this.contentItem95.Attach = "disable";
            this.contentItem95.AttachData = null;
            this.contentItem95.OnwerContentCombox = this.cmbTRDIOB1;
            this.contentItem95.RegisterBitsString = "Name=OPDF1,bit3=0,bit2=0";
            resources.ApplyResources(this.contentItem95, "contentItem95");
            // 
            // contentItem96
            // 
            this.contentItem96.Attach = "HZ";
            this.contentItem96.AttachData = null;
            this.contentItem96.OnwerContentCombox = this.cmbTRDIOB1;
            this.contentItem96.RegisterBitsString = "Name=OPDF1,bit3=0,bit2=1";
            resources.ApplyResources(this.contentItem96, "contentItem96");
            // 
            // contentItem97
            // 
            this.contentItem97.Attach = "low";
            this.contentItem97.AttachData = null;
            this.contentItem97.OnwerContentCombox = this.cmbTRDIOB1;
            this.contentItem97.RegisterBitsString = "Name=OPDF1,bit3=1,bit2=0";
            resources.ApplyResources(this.contentItem97, "contentItem97");
            // 
            // contentItem98
            // 
            this.contentItem98.Attach = "high";
            this.contentItem98.AttachData = null;
            this.contentItem98.OnwerContentCombox = this.cmbTRDIOB1;
            this.contentItem98.RegisterBitsString = "Name=OPDF1,bit3=1,bit2=1";
            resources.ApplyResources(this.contentItem98, "contentItem98");
            // 
            // lblTRDIOB1
            // 
            resources.ApplyResources(this.lblTRDIOB1, "lblTRDIOB1");
            this.lblTRDIOB1.Name = "lblTRDIOB1";
            this.CGResource.SetRegisterBitsString(this.lblTRDIOB1, "");
            this.CGResource.SetSettingName(this.lblTRDIOB1, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblTRDIOB1, "");
            // 
            // cmbTRDIOA1
            // 
            this.cmbTRDIOA1.ContainerMacro = this;
            this.cmbTRDIOA1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbTRDIOA1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbTRDIOA1, "cmbTRDIOA1");
            this.cmbTRDIOA1.ErrorDisplayControl = null;
            this.cmbTRDIOA1.Items.AddRange(new object[] {
            this.contentItem87,
            this.contentItem88,
            this.contentItem89,
            this.contentItem90});
            this.cmbTRDIOA1.LastItem = null;
            this.cmbTRDIOA1.Name = "cmbTRDIOA1";
            this.cmbTRDIOA1.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbTRDIOA1, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbTRDIOA1, "Name=OPDF1,bit1=0,bit0=0 | Name=OPDF1,bit1=0,bit0=1 | Name=OPDF1,bit1=1,bit0=0" +
        " | Name=OPDF1,bit1=1,bit0=1");
            // 
            // contentItem87
            // 
            this.contentItem87.Attach = "disable";
            this.contentItem87.AttachData = null;
            this.contentItem87.OnwerContentCombox = this.cmbTRDIOA1;
            this.contentItem87.RegisterBitsString = "Name=OPDF1,bit1=0,bit0=0";
            resources.ApplyResources(this.contentItem87, "contentItem87");
            // 
            // contentItem88
            // 
            this.contentItem88.Attach = "HZ";
            this.contentItem88.AttachData = null;
            this.contentItem88.OnwerContentCombox = this.cmbTRDIOA1;
            this.contentItem88.RegisterBitsString = "Name=OPDF1,bit1=0,bit0=1";
            resources.ApplyResources(this.contentItem88, "contentItem88");
            // 
            // contentItem89
            // 
            this.contentItem89.Attach = "low";
            this.contentItem89.AttachData = null;
            this.contentItem89.OnwerContentCombox = this.cmbTRDIOA1;
            this.contentItem89.RegisterBitsString = "Name=OPDF1,bit1=1,bit0=0";
            resources.ApplyResources(this.contentItem89, "contentItem89");
            // 
            // contentItem90
            // 
            this.contentItem90.Attach = "high";
            this.contentItem90.AttachData = null;
            this.contentItem90.OnwerContentCombox = this.cmbTRDIOA1;
            this.contentItem90.RegisterBitsString = "Name=OPDF1,bit1=1,bit0=1";
            resources.ApplyResources(this.contentItem90, "contentItem90");
            // 
            // lblTRDIOA1
            // 
            resources.ApplyResources(this.lblTRDIOA1, "lblTRDIOA1");
            this.lblTRDIOA1.Name = "lblTRDIOA1";
            this.CGResource.SetRegisterBitsString(this.lblTRDIOA1, "");
            this.CGResource.SetSettingName(this.lblTRDIOA1, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblTRDIOA1, "");
            // 
            // cmbTRDIOD0
            // 
            this.cmbTRDIOD0.ContainerMacro = this;
            this.cmbTRDIOD0.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbTRDIOD0.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbTRDIOD0, "cmbTRDIOD0");
            this.cmbTRDIOD0.ErrorDisplayControl = null;
            this.cmbTRDIOD0.Items.AddRange(new object[] {
            this.contentItem83,
            this.contentItem84,
            this.contentItem85,
            this.contentItem86});
            this.cmbTRDIOD0.LastItem = null;
            this.cmbTRDIOD0.Name = "cmbTRDIOD0";
            this.cmbTRDIOD0.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbTRDIOD0, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbTRDIOD0, "Name=OPDF0,bit7=0,bit6=0 | Name=OPDF0,bit7=0,bit6=1 | Name=OPDF0,bit7=1,bit6=0" +
        " | Name=OPDF0,bit7=1,bit6=1");
            // 
            // contentItem83
            // 
            this.contentItem83.Attach = "disable";
            this.contentItem83.AttachData = null;
            this.contentItem83.OnwerContentCombox = this.cmbTRDIOD0;
            this.contentItem83.RegisterBitsString = "Name=OPDF0,bit7=0,bit6=0";
            resources.ApplyResources(this.contentItem83, "contentItem83");
            // 
            // contentItem84
            // 
            this.contentItem84.Attach = "HZ";
            this.contentItem84.AttachData = null;
            this.contentItem84.OnwerContentCombox = this.cmbTRDIOD0;
            this.contentItem84.RegisterBitsString = "Name=OPDF0,bit7=0,bit6=1";
            resources.ApplyResources(this.contentItem84, "contentItem84");
            // 
            // contentItem85
            // 
            this.contentItem85.Attach = "low";
            this.contentItem85.AttachData = null;
            this.contentItem85.OnwerContentCombox = this.cmbTRDIOD0;
            this.contentItem85.RegisterBitsString = "Name=OPDF0,bit7=1,bit6=0";
            resources.ApplyResources(this.contentItem85, "contentItem85");
            // 
            // contentItem86
            // 
            this.contentItem86.Attach = "high";
            this.contentItem86.AttachData = null;
            this.contentItem86.OnwerContentCombox = this.cmbTRDIOD0;
            this.contentItem86.RegisterBitsString = "Name=OPDF0,bit7=1,bit6=1";
            resources.ApplyResources(this.contentItem86, "contentItem86");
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
            this.contentItem75,
            this.contentItem76,
            this.contentItem77,
            this.contentItem78});
            this.cmbTRDIOC0.LastItem = null;
            this.cmbTRDIOC0.Name = "cmbTRDIOC0";
            this.cmbTRDIOC0.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbTRDIOC0, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbTRDIOC0, "Name=OPDF0,bit5=0,bit4=0 | Name=OPDF0,bit5=0,bit4=1 | Name=OPDF0,bit5=1,bit4=0" +
        " | Name=OPDF0,bit5=1,bit4=1");
            // 
            // contentItem75
            // 
            this.contentItem75.Attach = "disable";
            this.contentItem75.AttachData = null;
            this.contentItem75.OnwerContentCombox = this.cmbTRDIOC0;
            this.contentItem75.RegisterBitsString = "Name=OPDF0,bit5=0,bit4=0";
            resources.ApplyResources(this.contentItem75, "contentItem75");
            // 
            // contentItem76
            // 
            this.contentItem76.Attach = "HZ";
            this.contentItem76.AttachData = null;
            this.contentItem76.OnwerContentCombox = this.cmbTRDIOC0;
            this.contentItem76.RegisterBitsString = "Name=OPDF0,bit5=0,bit4=1";
            resources.ApplyResources(this.contentItem76, "contentItem76");
            // 
            // contentItem77
            // 
            this.contentItem77.Attach = "low";
            this.contentItem77.AttachData = null;
            this.contentItem77.OnwerContentCombox = this.cmbTRDIOC0;
            this.contentItem77.RegisterBitsString = "Name=OPDF0,bit5=1,bit4=0";
            resources.ApplyResources(this.contentItem77, "contentItem77");
            // 
            // contentItem78
            // 
            this.contentItem78.Attach = "high";
            this.contentItem78.AttachData = null;
            this.contentItem78.OnwerContentCombox = this.cmbTRDIOC0;
            this.contentItem78.RegisterBitsString = "Name=OPDF0,bit5=1,bit4=1";
            resources.ApplyResources(this.contentItem78, "contentItem78");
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
            this.contentItem79,
            this.contentItem80,
            this.contentItem81,
            this.contentItem82});
            this.cmbTRDIOB0.LastItem = null;
            this.cmbTRDIOB0.Name = "cmbTRDIOB0";
            this.cmbTRDIOB0.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbTRDIOB0, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbTRDIOB0, "Name=OPDF0,bit3=0,bit2=0 | Name=OPDF0,bit3=0,bit2=1 | Name=OPDF0,bit3=1,bit2=0" +
        " | Name=OPDF0,bit3=1,bit2=1");
            // 
            // contentItem79
            // 
            this.contentItem79.Attach = "disable";
            this.contentItem79.AttachData = null;
            this.contentItem79.OnwerContentCombox = this.cmbTRDIOB0;
            this.contentItem79.RegisterBitsString = "Name=OPDF0,bit3=0,bit2=0";
            resources.ApplyResources(this.contentItem79, "contentItem79");
            // 
            // contentItem80
            // 
            this.contentItem80.Attach = "HZ";
            this.contentItem80.AttachData = null;
            this.contentItem80.OnwerContentCombox = this.cmbTRDIOB0;
            this.contentItem80.RegisterBitsString = "Name=OPDF0,bit3=0,bit2=1";
            resources.ApplyResources(this.contentItem80, "contentItem80");
            // 
            // contentItem81
            // 
            this.contentItem81.Attach = "low";
            this.contentItem81.AttachData = null;
            this.contentItem81.OnwerContentCombox = this.cmbTRDIOB0;
            this.contentItem81.RegisterBitsString = "Name=OPDF0,bit3=1,bit2=0";
            resources.ApplyResources(this.contentItem81, "contentItem81");
            // 
            // contentItem82
            // 
            this.contentItem82.Attach = "high";
            this.contentItem82.AttachData = null;
            this.contentItem82.OnwerContentCombox = this.cmbTRDIOB0;
            this.contentItem82.RegisterBitsString = "Name=OPDF0,bit3=1,bit2=1";
            resources.ApplyResources(this.contentItem82, "contentItem82");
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
            this.contentItem63,
            this.contentItem64});
            this.cmbSoftwareReleaseTiming.LastItem = null;
            this.cmbSoftwareReleaseTiming.Name = "cmbSoftwareReleaseTiming";
            this.cmbSoftwareReleaseTiming.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbSoftwareReleaseTiming, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbSoftwareReleaseTiming, "Name=OPCTL0,bit2=0 | Name=OPCTL0,bit2=1");
            // 
            // contentItem63
            // 
            this.contentItem63.Attach = "Immediately";
            this.contentItem63.AttachData = null;
            this.contentItem63.OnwerContentCombox = this.cmbSoftwareReleaseTiming;
            this.contentItem63.RegisterBitsString = "Name=OPCTL0,bit2=0";
            resources.ApplyResources(this.contentItem63, "contentItem63");
            // 
            // contentItem64
            // 
            this.contentItem64.Attach = "conditional";
            this.contentItem64.AttachData = null;
            this.contentItem64.OnwerContentCombox = this.cmbSoftwareReleaseTiming;
            this.contentItem64.RegisterBitsString = "Name=OPCTL0,bit2=1";
            resources.ApplyResources(this.contentItem64, "contentItem64");
            // 
            // lblSoftwareReleaseTiming
            // 
            resources.ApplyResources(this.lblSoftwareReleaseTiming, "lblSoftwareReleaseTiming");
            this.lblSoftwareReleaseTiming.Name = "lblSoftwareReleaseTiming";
            this.CGResource.SetRegisterBitsString(this.lblSoftwareReleaseTiming, "");
            this.CGResource.SetSettingName(this.lblSoftwareReleaseTiming, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblSoftwareReleaseTiming, "");
            // 
            // cmbTRDIOC0ReleaseTiming
            // 
            this.cmbTRDIOC0ReleaseTiming.ContainerMacro = this;
            this.cmbTRDIOC0ReleaseTiming.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbTRDIOC0ReleaseTiming.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbTRDIOC0ReleaseTiming, "cmbTRDIOC0ReleaseTiming");
            this.cmbTRDIOC0ReleaseTiming.ErrorDisplayControl = null;
            this.cmbTRDIOC0ReleaseTiming.Items.AddRange(new object[] {
            this.contentItem59,
            this.contentItem60,
            this.contentItem61,
            this.contentItem62});
            this.cmbTRDIOC0ReleaseTiming.LastItem = null;
            this.cmbTRDIOC0ReleaseTiming.Name = "cmbTRDIOC0ReleaseTiming";
            this.cmbTRDIOC0ReleaseTiming.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbTRDIOC0ReleaseTiming, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbTRDIOC0ReleaseTiming, "Name=OPEDGE,bit1=0,bit0=0 | Name=OPEDGE,bit1=0,bit0=1 | Name=OPEDGE,bit1=1," +
        "bit0=0 | Name=OPEDGE,bit1=1,bit0=1");
            // 
            // contentItem59
            // 
            this.contentItem59.Attach = "rising";
            this.contentItem59.AttachData = null;
            this.contentItem59.OnwerContentCombox = this.cmbTRDIOC0ReleaseTiming;
            this.contentItem59.RegisterBitsString = "Name=OPEDGE,bit1=0,bit0=0";
            resources.ApplyResources(this.contentItem59, "contentItem59");
            // 
            // contentItem60
            // 
            this.contentItem60.Attach = "falling";
            this.contentItem60.AttachData = null;
            this.contentItem60.OnwerContentCombox = this.cmbTRDIOC0ReleaseTiming;
            this.contentItem60.RegisterBitsString = "Name=OPEDGE,bit1=0,bit0=1";
            resources.ApplyResources(this.contentItem60, "contentItem60");
            // 
            // contentItem61
            // 
            this.contentItem61.Attach = "both";
            this.contentItem61.AttachData = null;
            this.contentItem61.OnwerContentCombox = this.cmbTRDIOC0ReleaseTiming;
            this.contentItem61.RegisterBitsString = "Name=OPEDGE,bit1=1,bit0=0";
            resources.ApplyResources(this.contentItem61, "contentItem61");
            // 
            // contentItem62
            // 
            this.contentItem62.Attach = "disabled";
            this.contentItem62.AttachData = null;
            this.contentItem62.OnwerContentCombox = this.cmbTRDIOC0ReleaseTiming;
            this.contentItem62.RegisterBitsString = "Name=OPEDGE,bit1=1,bit0=1";
            resources.ApplyResources(this.contentItem62, "contentItem62");
            // 
            // lblTRDIOC0ReleaseTiming
            // 
            resources.ApplyResources(this.lblTRDIOC0ReleaseTiming, "lblTRDIOC0ReleaseTiming");
            this.lblTRDIOC0ReleaseTiming.Name = "lblTRDIOC0ReleaseTiming";
            this.CGResource.SetRegisterBitsString(this.lblTRDIOC0ReleaseTiming, "");
            this.CGResource.SetSettingName(this.lblTRDIOC0ReleaseTiming, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblTRDIOC0ReleaseTiming, "");
            // 
            // cmbReleaseMode
            // 
            this.cmbReleaseMode.ContainerMacro = this;
            this.cmbReleaseMode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbReleaseMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbReleaseMode, "cmbReleaseMode");
            this.cmbReleaseMode.ErrorDisplayControl = null;
            this.cmbReleaseMode.Items.AddRange(new object[] {
            this.contentItem57,
            this.contentItem58});
            this.cmbReleaseMode.LastItem = null;
            this.cmbReleaseMode.Name = "cmbReleaseMode";
            this.cmbReleaseMode.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbReleaseMode, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbReleaseMode, "Name=OPCTL0,bit0=0 | Name=OPCTL0,bit0=1");
            this.cmbReleaseMode.SelectedIndexChanged += new System.EventHandler(this.cmbReleaseMode_SelectedIndexChanged);
            // 
            // contentItem57
            // 
            this.contentItem57.Attach = "hardware";
            this.contentItem57.AttachData = null;
            this.contentItem57.OnwerContentCombox = this.cmbReleaseMode;
            this.contentItem57.RegisterBitsString = "Name=OPCTL0,bit0=0";
            resources.ApplyResources(this.contentItem57, "contentItem57");
            // 
            // contentItem58
            // 
            this.contentItem58.Attach = "software";
            this.contentItem58.AttachData = null;
            this.contentItem58.Fun = "TMM_PWMOP_ForcedOutput_Stop";
            this.contentItem58.OnwerContentCombox = this.cmbReleaseMode;
            this.contentItem58.RegisterBitsString = "Name=OPCTL0,bit0=1";
            resources.ApplyResources(this.contentItem58, "contentItem58");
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
            this.contentItem55,
            this.contentItem56});
            this.cmbedge.LastItem = null;
            this.cmbedge.Name = "cmbedge";
            this.cmbedge.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbedge, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbedge, "Name=OPCTL0,bit5=0 | Name=OPCTL0,bit5=1");
            // 
            // contentItem55
            // 
            this.contentItem55.Attach = "FallingRelease";
            this.contentItem55.AttachData = null;
            this.contentItem55.OnwerContentCombox = this.cmbedge;
            this.contentItem55.RegisterBitsString = "Name=OPCTL0,bit5=0";
            resources.ApplyResources(this.contentItem55, "contentItem55");
            // 
            // contentItem56
            // 
            this.contentItem56.Attach = "RisingRelease";
            this.contentItem56.AttachData = null;
            this.contentItem56.OnwerContentCombox = this.cmbedge;
            this.contentItem56.RegisterBitsString = "Name=OPCTL0,bit5=1";
            resources.ApplyResources(this.contentItem56, "contentItem56");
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
            // lbledge
            // 
            resources.ApplyResources(this.lbledge, "lbledge");
            this.lbledge.Name = "lbledge";
            this.CGResource.SetRegisterBitsString(this.lbledge, "");
            this.CGResource.SetSettingName(this.lbledge, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lbledge, "");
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
            // grpCountSource
            // 
            this.grpCountSource.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rectangle;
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
            this.grpInternalClock.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rectangle;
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
            this.grpExtClkEdge.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rectangle;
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
            this.CGResource.SetRegisterBitsString(this.rdoRising, "Name=TRDCR#n,bit4=0,bit3=0");
            this.CGResource.SetSettingName(this.rdoRising, "");
            this.rdoRising.TabStop = true;
            this.CGResource.SetUnCheckedRegisterBitsString(this.rdoRising, "");
            this.rdoRising.UseVisualStyleBackColor = true;
            // 
            // grpREGFunction
            // 
            this.grpREGFunction.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rectangle;
            this.grpREGFunction.Controls.Add(this.cmbTRDGRD1RegFunc);
            this.grpREGFunction.Controls.Add(this.rdoTransferModeMatch);
            this.grpREGFunction.Controls.Add(this.cmbTRDGRC1RegFunc);
            this.grpREGFunction.Controls.Add(this.rdoTransferModeUnderflow);
            this.grpREGFunction.Controls.Add(this.cmbTRDGRD0RegFunc);
            this.grpREGFunction.Controls.Add(this.lblTRDGRD1RegFunc);
            this.grpREGFunction.Controls.Add(this.lblTRDGRD0RegFunc);
            this.grpREGFunction.Controls.Add(this.lblTRDGRC1RegFunc);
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
            this.contentItem73,
            this.contentItem74});
            this.cmbTRDGRD1RegFunc.LastItem = null;
            resources.ApplyResources(this.cmbTRDGRD1RegFunc, "cmbTRDGRD1RegFunc");
            this.cmbTRDGRD1RegFunc.Name = "cmbTRDGRD1RegFunc";
            this.cmbTRDGRD1RegFunc.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbTRDGRD1RegFunc, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbTRDGRD1RegFunc, "Name=TRDMR,bit7=0 | Name=TRDMR,bit7=1");
            // 
            // contentItem73
            // 
            this.contentItem73.Attach = "general";
            this.contentItem73.AttachData = null;
            this.contentItem73.OnwerContentCombox = this.cmbTRDGRD1RegFunc;
            this.contentItem73.RegisterBitsString = "Name=TRDMR,bit7=0";
            resources.ApplyResources(this.contentItem73, "contentItem73");
            // 
            // contentItem74
            // 
            this.contentItem74.Attach = "buffer";
            this.contentItem74.AttachData = null;
            this.contentItem74.OnwerContentCombox = this.cmbTRDGRD1RegFunc;
            this.contentItem74.RegisterBitsString = "Name=TRDMR,bit7=1";
            resources.ApplyResources(this.contentItem74, "contentItem74");
            // 
            // rdoTransferModeMatch
            // 
            resources.ApplyResources(this.rdoTransferModeMatch, "rdoTransferModeMatch");
            this.rdoTransferModeMatch.Name = "rdoTransferModeMatch";
            this.CGResource.SetRegisterBitsString(this.rdoTransferModeMatch, "");
            this.CGResource.SetSettingName(this.rdoTransferModeMatch, "");
            this.CGResource.SetTag(this.rdoTransferModeMatch, "TMRD_TRANSFER = _03_TMM_TRANSFER_TM0_MATCH");
            this.CGResource.SetUnCheckedRegisterBitsString(this.rdoTransferModeMatch, "");
            this.rdoTransferModeMatch.UseVisualStyleBackColor = true;
            // 
            // rdoTransferModeUnderflow
            // 
            resources.ApplyResources(this.rdoTransferModeUnderflow, "rdoTransferModeUnderflow");
            this.rdoTransferModeUnderflow.Checked = true;
            this.rdoTransferModeUnderflow.Name = "rdoTransferModeUnderflow";
            this.CGResource.SetRegisterBitsString(this.rdoTransferModeUnderflow, "");
            this.CGResource.SetSettingName(this.rdoTransferModeUnderflow, "");
            this.rdoTransferModeUnderflow.TabStop = true;
            this.CGResource.SetTag(this.rdoTransferModeUnderflow, "TMRD_TRANSFER = _02_TMM_TRANSFER_TM1_UNDERFLOW");
            this.CGResource.SetUnCheckedRegisterBitsString(this.rdoTransferModeUnderflow, "");
            this.rdoTransferModeUnderflow.UseVisualStyleBackColor = true;
            // 
            // cmbTRDGRD0RegFunc
            // 
            this.cmbTRDGRD0RegFunc.ContainerMacro = this;
            this.cmbTRDGRD0RegFunc.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbTRDGRD0RegFunc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTRDGRD0RegFunc.ErrorDisplayControl = null;
            this.cmbTRDGRD0RegFunc.Items.AddRange(new object[] {
            this.contentItem69,
            this.contentItem70});
            this.cmbTRDGRD0RegFunc.LastItem = null;
            resources.ApplyResources(this.cmbTRDGRD0RegFunc, "cmbTRDGRD0RegFunc");
            this.cmbTRDGRD0RegFunc.Name = "cmbTRDGRD0RegFunc";
            this.cmbTRDGRD0RegFunc.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbTRDGRD0RegFunc, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbTRDGRD0RegFunc, "Name=TRDMR,bit5=0 | Name=TRDMR,bit5=1");
            // 
            // contentItem69
            // 
            this.contentItem69.Attach = "general";
            this.contentItem69.AttachData = null;
            this.contentItem69.OnwerContentCombox = this.cmbTRDGRD0RegFunc;
            this.contentItem69.RegisterBitsString = "Name=TRDMR,bit5=0";
            resources.ApplyResources(this.contentItem69, "contentItem69");
            // 
            // contentItem70
            // 
            this.contentItem70.Attach = "buffer";
            this.contentItem70.AttachData = null;
            this.contentItem70.OnwerContentCombox = this.cmbTRDGRD0RegFunc;
            this.contentItem70.RegisterBitsString = "Name=TRDMR,bit5=1";
            resources.ApplyResources(this.contentItem70, "contentItem70");
            // 
            // lblTRDGRD1RegFunc
            // 
            resources.ApplyResources(this.lblTRDGRD1RegFunc, "lblTRDGRD1RegFunc");
            this.lblTRDGRD1RegFunc.Name = "lblTRDGRD1RegFunc";
            this.CGResource.SetRegisterBitsString(this.lblTRDGRD1RegFunc, "");
            this.CGResource.SetSettingName(this.lblTRDGRD1RegFunc, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblTRDGRD1RegFunc, "");
            // 
            // lblTRDGRD0RegFunc
            // 
            resources.ApplyResources(this.lblTRDGRD0RegFunc, "lblTRDGRD0RegFunc");
            this.lblTRDGRD0RegFunc.Name = "lblTRDGRD0RegFunc";
            this.CGResource.SetRegisterBitsString(this.lblTRDGRD0RegFunc, "");
            this.CGResource.SetSettingName(this.lblTRDGRD0RegFunc, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblTRDGRD0RegFunc, "");
            // 
            // lblTRDGRC1RegFunc
            // 
            resources.ApplyResources(this.lblTRDGRC1RegFunc, "lblTRDGRC1RegFunc");
            this.lblTRDGRC1RegFunc.Name = "lblTRDGRC1RegFunc";
            this.CGResource.SetRegisterBitsString(this.lblTRDGRC1RegFunc, "");
            this.CGResource.SetSettingName(this.lblTRDGRC1RegFunc, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblTRDGRC1RegFunc, "");
            // 
            // grpCounterOperation
            // 
            this.grpCounterOperation.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rectangle;
            this.grpCounterOperation.Controls.Add(this.cmbConOper1);
            this.grpCounterOperation.Controls.Add(this.lblCounD1Oper);
            this.grpCounterOperation.Controls.Add(this.cmbConOper0);
            this.grpCounterOperation.Controls.Add(this.lblCounD0Oper);
            resources.ApplyResources(this.grpCounterOperation, "grpCounterOperation");
            this.grpCounterOperation.Name = "grpCounterOperation";
            this.CGResource.SetRegisterBitsString(this.grpCounterOperation, "");
            this.CGResource.SetSettingName(this.grpCounterOperation, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.grpCounterOperation, "");
            // 
            // cmbConOper1
            // 
            this.cmbConOper1.ContainerMacro = this;
            this.cmbConOper1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbConOper1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbConOper1.ErrorDisplayControl = null;
            this.cmbConOper1.Items.AddRange(new object[] {
            this.contentItem3,
            this.contentItem4});
            this.cmbConOper1.LastItem = null;
            resources.ApplyResources(this.cmbConOper1, "cmbConOper1");
            this.cmbConOper1.Name = "cmbConOper1";
            this.cmbConOper1.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbConOper1, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbConOper1, "Empty | Empty");
            // 
            // contentItem3
            // 
            this.contentItem3.Attach = "continue";
            this.contentItem3.AttachData = null;
            this.contentItem3.OnwerContentCombox = this.cmbConOper1;
            resources.ApplyResources(this.contentItem3, "contentItem3");
            // 
            // contentItem4
            // 
            this.contentItem4.Attach = "stop";
            this.contentItem4.AttachData = null;
            this.contentItem4.OnwerContentCombox = this.cmbConOper1;
            resources.ApplyResources(this.contentItem4, "contentItem4");
            // 
            // lblCounD1Oper
            // 
            resources.ApplyResources(this.lblCounD1Oper, "lblCounD1Oper");
            this.lblCounD1Oper.Name = "lblCounD1Oper";
            this.CGResource.SetRegisterBitsString(this.lblCounD1Oper, "");
            this.CGResource.SetSettingName(this.lblCounD1Oper, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblCounD1Oper, "");
            // 
            // cmbConOper0
            // 
            this.cmbConOper0.ContainerMacro = this;
            this.cmbConOper0.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbConOper0.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbConOper0.ErrorDisplayControl = null;
            this.cmbConOper0.Items.AddRange(new object[] {
            this.contentItem1,
            this.contentItem2});
            this.cmbConOper0.LastItem = null;
            resources.ApplyResources(this.cmbConOper0, "cmbConOper0");
            this.cmbConOper0.Name = "cmbConOper0";
            this.cmbConOper0.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbConOper0, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbConOper0, "Empty | Empty");
            // 
            // contentItem1
            // 
            this.contentItem1.Attach = "continue";
            this.contentItem1.AttachData = null;
            this.contentItem1.OnwerContentCombox = this.cmbConOper0;
            resources.ApplyResources(this.contentItem1, "contentItem1");
            // 
            // contentItem2
            // 
            this.contentItem2.Attach = "stop";
            this.contentItem2.AttachData = null;
            this.contentItem2.OnwerContentCombox = this.cmbConOper0;
            resources.ApplyResources(this.contentItem2, "contentItem2");
            // 
            // lblCounD0Oper
            // 
            resources.ApplyResources(this.lblCounD0Oper, "lblCounD0Oper");
            this.lblCounD0Oper.Name = "lblCounD0Oper";
            this.CGResource.SetRegisterBitsString(this.lblCounD0Oper, "");
            this.CGResource.SetSettingName(this.lblCounD0Oper, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblCounD0Oper, "");
            // 
            // grpPWMOutput
            // 
            this.grpPWMOutput.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rectangle;
            this.grpPWMOutput.Controls.Add(this.lblDuty3);
            this.grpPWMOutput.Controls.Add(this.lblDuty2);
            this.grpPWMOutput.Controls.Add(this.lblDuty1);
            this.grpPWMOutput.Controls.Add(this.lblDuty3ActualValue);
            this.grpPWMOutput.Controls.Add(this.lblDuty2ActualValue);
            this.grpPWMOutput.Controls.Add(this.lblDuty1ActualValue);
            this.grpPWMOutput.Controls.Add(this.lblDuty3Unit);
            this.grpPWMOutput.Controls.Add(this.lblDuty2Unit);
            this.grpPWMOutput.Controls.Add(this.lblDuty1Unit);
            this.grpPWMOutput.Controls.Add(this.txtDuty3);
            this.grpPWMOutput.Controls.Add(this.txtDuty2);
            this.grpPWMOutput.Controls.Add(this.txtDuty1);
            this.grpPWMOutput.Controls.Add(this.lblDeadTimeActualValue);
            this.grpPWMOutput.Controls.Add(this.cmbDeadTimeUnit);
            this.grpPWMOutput.Controls.Add(this.txtDeadTime);
            this.grpPWMOutput.Controls.Add(this.lblDeadTime);
            this.grpPWMOutput.Controls.Add(this.cmbPeriodUnit);
            this.grpPWMOutput.Controls.Add(this.lblPeriod);
            this.grpPWMOutput.Controls.Add(this.lblPeriodActualValue);
            this.grpPWMOutput.Controls.Add(this.txtPeriod);
            resources.ApplyResources(this.grpPWMOutput, "grpPWMOutput");
            this.grpPWMOutput.Name = "grpPWMOutput";
            this.CGResource.SetRegisterBitsString(this.grpPWMOutput, "");
            this.CGResource.SetSettingName(this.grpPWMOutput, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.grpPWMOutput, "");
            // 
            // lblDeadTime
            // 
            resources.ApplyResources(this.lblDeadTime, "lblDeadTime");
            this.lblDeadTime.Name = "lblDeadTime";
            this.CGResource.SetRegisterBitsString(this.lblDeadTime, "");
            this.CGResource.SetSettingName(this.lblDeadTime, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblDeadTime, "");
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
            this.grpPulseCutoff.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rectangle;
            this.grpPulseCutoff.Controls.Add(this.cmbPWMPeriod);
            this.grpPulseCutoff.Controls.Add(this.cmbPWM1Counter);
            this.grpPulseCutoff.Controls.Add(this.cmbPWM2Normal);
            this.grpPulseCutoff.Controls.Add(this.cmbPWM2Counter);
            this.grpPulseCutoff.Controls.Add(this.cmbPWM3Counter);
            this.grpPulseCutoff.Controls.Add(this.cmbPWM3Normal);
            this.grpPulseCutoff.Controls.Add(this.lblPWM3Counter);
            this.grpPulseCutoff.Controls.Add(this.lblPWM3Normal);
            this.grpPulseCutoff.Controls.Add(this.lblPWM2Counter);
            this.grpPulseCutoff.Controls.Add(this.chkElcLink);
            this.grpPulseCutoff.Controls.Add(this.lblPWM2Normal);
            this.grpPulseCutoff.Controls.Add(this.chkINTP0Link);
            this.grpPulseCutoff.Controls.Add(this.lblPWM1Counter);
            this.grpPulseCutoff.Controls.Add(this.cmbPWM1Normal);
            this.grpPulseCutoff.Controls.Add(this.lblPWM1Normal);
            this.grpPulseCutoff.Controls.Add(this.lblPWMPeriod);
            this.grpPulseCutoff.Controls.Add(this.lblIntp0Cutoff);
            this.grpPulseCutoff.Controls.Add(this.lblLinkElc);
            resources.ApplyResources(this.grpPulseCutoff, "grpPulseCutoff");
            this.grpPulseCutoff.Name = "grpPulseCutoff";
            this.CGResource.SetRegisterBitsString(this.grpPulseCutoff, "");
            this.CGResource.SetSettingName(this.grpPulseCutoff, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.grpPulseCutoff, "");
            // 
            // cmbPWM1Counter
            // 
            this.cmbPWM1Counter.ContainerMacro = this;
            this.cmbPWM1Counter.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbPWM1Counter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPWM1Counter.ErrorDisplayControl = null;
            this.cmbPWM1Counter.Items.AddRange(new object[] {
            this.contentItem23,
            this.contentItem28,
            this.contentItem37,
            this.contentItem44});
            this.cmbPWM1Counter.LastItem = null;
            resources.ApplyResources(this.cmbPWM1Counter, "cmbPWM1Counter");
            this.cmbPWM1Counter.Name = "cmbPWM1Counter";
            this.cmbPWM1Counter.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbPWM1Counter, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbPWM1Counter, "Name=TRDDF#n,bit0=0,bit1=0 | Name=TRDDF#n,bit0=1,bit1=0 | Name=TRDDF#n,bit0=0,b" +
        "it1=1 | Name=TRDDF#n,bit0=1,bit1=1");
            // 
            // contentItem23
            // 
            this.contentItem23.Attach = "cutoffdisable";
            this.contentItem23.AttachData = null;
            this.contentItem23.OnwerContentCombox = this.cmbPWM1Counter;
            this.contentItem23.RegisterBitsString = "Name=TRDDF#n,bit0=0,bit1=0";
            resources.ApplyResources(this.contentItem23, "contentItem23");
            // 
            // contentItem28
            // 
            this.contentItem28.Attach = "highimpedance";
            this.contentItem28.AttachData = null;
            this.contentItem28.OnwerContentCombox = this.cmbPWM1Counter;
            this.contentItem28.RegisterBitsString = "Name=TRDDF#n,bit0=1,bit1=0";
            resources.ApplyResources(this.contentItem28, "contentItem28");
            // 
            // contentItem37
            // 
            this.contentItem37.Attach = "low";
            this.contentItem37.AttachData = null;
            this.contentItem37.OnwerContentCombox = this.cmbPWM1Counter;
            this.contentItem37.RegisterBitsString = "Name=TRDDF#n,bit0=0,bit1=1";
            resources.ApplyResources(this.contentItem37, "contentItem37");
            // 
            // contentItem44
            // 
            this.contentItem44.Attach = "high";
            this.contentItem44.AttachData = null;
            this.contentItem44.OnwerContentCombox = this.cmbPWM1Counter;
            this.contentItem44.RegisterBitsString = "Name=TRDDF#n,bit0=1,bit1=1";
            resources.ApplyResources(this.contentItem44, "contentItem44");
            // 
            // cmbPWM2Normal
            // 
            this.cmbPWM2Normal.ContainerMacro = this;
            this.cmbPWM2Normal.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbPWM2Normal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPWM2Normal.ErrorDisplayControl = null;
            this.cmbPWM2Normal.Items.AddRange(new object[] {
            this.contentItem21,
            this.contentItem30,
            this.contentItem35,
            this.contentItem42});
            this.cmbPWM2Normal.LastItem = null;
            resources.ApplyResources(this.cmbPWM2Normal, "cmbPWM2Normal");
            this.cmbPWM2Normal.Name = "cmbPWM2Normal";
            this.cmbPWM2Normal.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbPWM2Normal, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbPWM2Normal, "Name=TRDDF1,bit6=0,bit7=0 | Name=TRDDF1,bit6=1,bit7=0 | Name=TRDDF1,bit6=0,bi" +
        "t7=1 | Name=TRDDF1,bit6=1,bit7=1");
            // 
            // contentItem21
            // 
            this.contentItem21.Attach = "cutoffdisable";
            this.contentItem21.AttachData = null;
            this.contentItem21.OnwerContentCombox = this.cmbPWM2Normal;
            this.contentItem21.RegisterBitsString = "Name=TRDDF1,bit6=0,bit7=0";
            resources.ApplyResources(this.contentItem21, "contentItem21");
            // 
            // contentItem30
            // 
            this.contentItem30.Attach = "highimpedance";
            this.contentItem30.AttachData = null;
            this.contentItem30.OnwerContentCombox = this.cmbPWM2Normal;
            this.contentItem30.RegisterBitsString = "Name=TRDDF1,bit6=1,bit7=0";
            resources.ApplyResources(this.contentItem30, "contentItem30");
            // 
            // contentItem35
            // 
            this.contentItem35.Attach = "low";
            this.contentItem35.AttachData = null;
            this.contentItem35.OnwerContentCombox = this.cmbPWM2Normal;
            this.contentItem35.RegisterBitsString = "Name=TRDDF1,bit6=0,bit7=1";
            resources.ApplyResources(this.contentItem35, "contentItem35");
            // 
            // contentItem42
            // 
            this.contentItem42.Attach = "high";
            this.contentItem42.AttachData = null;
            this.contentItem42.OnwerContentCombox = this.cmbPWM2Normal;
            this.contentItem42.RegisterBitsString = "Name=TRDDF1,bit6=1,bit7=1";
            resources.ApplyResources(this.contentItem42, "contentItem42");
            // 
            // cmbPWM2Counter
            // 
            this.cmbPWM2Counter.ContainerMacro = this;
            this.cmbPWM2Counter.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbPWM2Counter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPWM2Counter.ErrorDisplayControl = null;
            this.cmbPWM2Counter.Items.AddRange(new object[] {
            this.contentItem24,
            this.contentItem27,
            this.contentItem38,
            this.contentItem45});
            this.cmbPWM2Counter.LastItem = null;
            resources.ApplyResources(this.cmbPWM2Counter, "cmbPWM2Counter");
            this.cmbPWM2Counter.Name = "cmbPWM2Counter";
            this.cmbPWM2Counter.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbPWM2Counter, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbPWM2Counter, "Name=TRDDF1,bit2=0,bit3=0 | Name=TRDDF1,bit2=1,bit3=0 | Name=TRDDF1,bit2=0,bi" +
        "t3=1 | Name=TRDDF1,bit2=1,bit3=1");
            // 
            // contentItem24
            // 
            this.contentItem24.Attach = "cutoffdisable";
            this.contentItem24.AttachData = null;
            this.contentItem24.OnwerContentCombox = this.cmbPWM2Counter;
            this.contentItem24.RegisterBitsString = "Name=TRDDF1,bit2=0,bit3=0";
            resources.ApplyResources(this.contentItem24, "contentItem24");
            // 
            // contentItem27
            // 
            this.contentItem27.Attach = "highimpedance";
            this.contentItem27.AttachData = null;
            this.contentItem27.OnwerContentCombox = this.cmbPWM2Counter;
            this.contentItem27.RegisterBitsString = "Name=TRDDF1,bit2=1,bit3=0";
            resources.ApplyResources(this.contentItem27, "contentItem27");
            // 
            // contentItem38
            // 
            this.contentItem38.Attach = "low";
            this.contentItem38.AttachData = null;
            this.contentItem38.OnwerContentCombox = this.cmbPWM2Counter;
            this.contentItem38.RegisterBitsString = "Name=TRDDF1,bit2=0,bit3=1";
            resources.ApplyResources(this.contentItem38, "contentItem38");
            // 
            // contentItem45
            // 
            this.contentItem45.Attach = "high";
            this.contentItem45.AttachData = null;
            this.contentItem45.OnwerContentCombox = this.cmbPWM2Counter;
            this.contentItem45.RegisterBitsString = "Name=TRDDF1,bit2=1,bit3=1";
            resources.ApplyResources(this.contentItem45, "contentItem45");
            // 
            // cmbPWM3Counter
            // 
            this.cmbPWM3Counter.ContainerMacro = this;
            this.cmbPWM3Counter.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbPWM3Counter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPWM3Counter.ErrorDisplayControl = null;
            this.cmbPWM3Counter.Items.AddRange(new object[] {
            this.contentItem25,
            this.contentItem26,
            this.contentItem39,
            this.contentItem46});
            this.cmbPWM3Counter.LastItem = null;
            resources.ApplyResources(this.cmbPWM3Counter, "cmbPWM3Counter");
            this.cmbPWM3Counter.Name = "cmbPWM3Counter";
            this.cmbPWM3Counter.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbPWM3Counter, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbPWM3Counter, "Name=TRDDF1,bit0=0,bit1=0 | Name=TRDDF1,bit0=1,bit1=0 | Name=TRDDF1,bit0=0,b" +
        "it1=1 | Name=TRDDF1,bit0=1,bit1=1");
            // 
            // contentItem25
            // 
            this.contentItem25.Attach = "cutoffdisable";
            this.contentItem25.AttachData = null;
            this.contentItem25.OnwerContentCombox = this.cmbPWM3Counter;
            this.contentItem25.RegisterBitsString = "Name=TRDDF1,bit0=0,bit1=0";
            resources.ApplyResources(this.contentItem25, "contentItem25");
            // 
            // contentItem26
            // 
            this.contentItem26.Attach = "highimpedance";
            this.contentItem26.AttachData = null;
            this.contentItem26.OnwerContentCombox = this.cmbPWM3Counter;
            this.contentItem26.RegisterBitsString = "Name=TRDDF1,bit0=1,bit1=0";
            resources.ApplyResources(this.contentItem26, "contentItem26");
            // 
            // contentItem39
            // 
            this.contentItem39.Attach = "low";
            this.contentItem39.AttachData = null;
            this.contentItem39.OnwerContentCombox = this.cmbPWM3Counter;
            this.contentItem39.RegisterBitsString = "Name=TRDDF1,bit0=0,bit1=1";
            resources.ApplyResources(this.contentItem39, "contentItem39");
            // 
            // contentItem46
            // 
            this.contentItem46.Attach = "high";
            this.contentItem46.AttachData = null;
            this.contentItem46.OnwerContentCombox = this.cmbPWM3Counter;
            this.contentItem46.RegisterBitsString = "Name=TRDDF1,bit0=1,bit1=1";
            resources.ApplyResources(this.contentItem46, "contentItem46");
            // 
            // cmbPWM3Normal
            // 
            this.cmbPWM3Normal.ContainerMacro = this;
            this.cmbPWM3Normal.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbPWM3Normal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPWM3Normal.ErrorDisplayControl = null;
            this.cmbPWM3Normal.Items.AddRange(new object[] {
            this.contentItem22,
            this.contentItem29,
            this.contentItem36,
            this.contentItem43});
            this.cmbPWM3Normal.LastItem = null;
            resources.ApplyResources(this.cmbPWM3Normal, "cmbPWM3Normal");
            this.cmbPWM3Normal.Name = "cmbPWM3Normal";
            this.cmbPWM3Normal.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbPWM3Normal, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbPWM3Normal, "Name=TRDDF1,bit4=0,bit5=0 | Name=TRDDF1,bit4=1,bit5=0 | Name=TRDDF1,bit4=0,bi" +
        "t5=1 | Name=TRDDF1,bit4=1,bit5=1");
            // 
            // contentItem22
            // 
            this.contentItem22.Attach = "cutoffdisable";
            this.contentItem22.AttachData = null;
            this.contentItem22.OnwerContentCombox = this.cmbPWM3Normal;
            this.contentItem22.RegisterBitsString = "Name=TRDDF1,bit4=0,bit5=0";
            resources.ApplyResources(this.contentItem22, "contentItem22");
            // 
            // contentItem29
            // 
            this.contentItem29.Attach = "highimpedance";
            this.contentItem29.AttachData = null;
            this.contentItem29.OnwerContentCombox = this.cmbPWM3Normal;
            this.contentItem29.RegisterBitsString = "Name=TRDDF1,bit4=1,bit5=0";
            resources.ApplyResources(this.contentItem29, "contentItem29");
            // 
            // contentItem36
            // 
            this.contentItem36.Attach = "low";
            this.contentItem36.AttachData = null;
            this.contentItem36.OnwerContentCombox = this.cmbPWM3Normal;
            this.contentItem36.RegisterBitsString = "Name=TRDDF1,bit4=0,bit5=1";
            resources.ApplyResources(this.contentItem36, "contentItem36");
            // 
            // contentItem43
            // 
            this.contentItem43.Attach = "high";
            this.contentItem43.AttachData = null;
            this.contentItem43.OnwerContentCombox = this.cmbPWM3Normal;
            this.contentItem43.RegisterBitsString = "Name=TRDDF1,bit4=1,bit5=1";
            resources.ApplyResources(this.contentItem43, "contentItem43");
            // 
            // lblPWM3Counter
            // 
            resources.ApplyResources(this.lblPWM3Counter, "lblPWM3Counter");
            this.lblPWM3Counter.Name = "lblPWM3Counter";
            this.CGResource.SetRegisterBitsString(this.lblPWM3Counter, "");
            this.CGResource.SetSettingName(this.lblPWM3Counter, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblPWM3Counter, "");
            // 
            // lblPWM3Normal
            // 
            resources.ApplyResources(this.lblPWM3Normal, "lblPWM3Normal");
            this.lblPWM3Normal.Name = "lblPWM3Normal";
            this.CGResource.SetRegisterBitsString(this.lblPWM3Normal, "");
            this.CGResource.SetSettingName(this.lblPWM3Normal, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblPWM3Normal, "");
            // 
            // lblPWM2Counter
            // 
            resources.ApplyResources(this.lblPWM2Counter, "lblPWM2Counter");
            this.lblPWM2Counter.Name = "lblPWM2Counter";
            this.CGResource.SetRegisterBitsString(this.lblPWM2Counter, "");
            this.CGResource.SetSettingName(this.lblPWM2Counter, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblPWM2Counter, "");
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
            // lblPWM2Normal
            // 
            resources.ApplyResources(this.lblPWM2Normal, "lblPWM2Normal");
            this.lblPWM2Normal.Name = "lblPWM2Normal";
            this.CGResource.SetRegisterBitsString(this.lblPWM2Normal, "");
            this.CGResource.SetSettingName(this.lblPWM2Normal, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblPWM2Normal, "");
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
            // lblPWM1Counter
            // 
            resources.ApplyResources(this.lblPWM1Counter, "lblPWM1Counter");
            this.lblPWM1Counter.Name = "lblPWM1Counter";
            this.CGResource.SetRegisterBitsString(this.lblPWM1Counter, "");
            this.CGResource.SetSettingName(this.lblPWM1Counter, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblPWM1Counter, "");
            // 
            // cmbPWM1Normal
            // 
            this.cmbPWM1Normal.ContainerMacro = this;
            this.cmbPWM1Normal.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbPWM1Normal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPWM1Normal.ErrorDisplayControl = null;
            this.cmbPWM1Normal.Items.AddRange(new object[] {
            this.contentItem20,
            this.contentItem31,
            this.contentItem34,
            this.contentItem41});
            this.cmbPWM1Normal.LastItem = null;
            resources.ApplyResources(this.cmbPWM1Normal, "cmbPWM1Normal");
            this.cmbPWM1Normal.Name = "cmbPWM1Normal";
            this.cmbPWM1Normal.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbPWM1Normal, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbPWM1Normal, "Name=TRDDF#n,bit4=0,bit5=0 | Name=TRDDF#n,bit4=1,bit5=0 | Name=TRDDF#n,bit4=0," +
        "bit5=1 | Name=TRDDF#n,bit4=1,bit5=1");
            // 
            // contentItem20
            // 
            this.contentItem20.Attach = "cutoffdisable";
            this.contentItem20.AttachData = null;
            this.contentItem20.OnwerContentCombox = this.cmbPWM1Normal;
            this.contentItem20.RegisterBitsString = "Name=TRDDF#n,bit4=0,bit5=0";
            resources.ApplyResources(this.contentItem20, "contentItem20");
            // 
            // contentItem31
            // 
            this.contentItem31.Attach = "highimpedance";
            this.contentItem31.AttachData = null;
            this.contentItem31.OnwerContentCombox = this.cmbPWM1Normal;
            this.contentItem31.RegisterBitsString = "Name=TRDDF#n,bit4=1,bit5=0";
            resources.ApplyResources(this.contentItem31, "contentItem31");
            // 
            // contentItem34
            // 
            this.contentItem34.Attach = "low";
            this.contentItem34.AttachData = null;
            this.contentItem34.OnwerContentCombox = this.cmbPWM1Normal;
            this.contentItem34.RegisterBitsString = "Name=TRDDF#n,bit4=0,bit5=1";
            resources.ApplyResources(this.contentItem34, "contentItem34");
            // 
            // contentItem41
            // 
            this.contentItem41.Attach = "high";
            this.contentItem41.AttachData = null;
            this.contentItem41.OnwerContentCombox = this.cmbPWM1Normal;
            this.contentItem41.RegisterBitsString = "Name=TRDDF#n,bit4=1,bit5=1";
            resources.ApplyResources(this.contentItem41, "contentItem41");
            // 
            // lblPWM1Normal
            // 
            resources.ApplyResources(this.lblPWM1Normal, "lblPWM1Normal");
            this.lblPWM1Normal.Name = "lblPWM1Normal";
            this.CGResource.SetRegisterBitsString(this.lblPWM1Normal, "");
            this.CGResource.SetSettingName(this.lblPWM1Normal, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblPWM1Normal, "");
            // 
            // lblPWMPeriod
            // 
            resources.ApplyResources(this.lblPWMPeriod, "lblPWMPeriod");
            this.lblPWMPeriod.Name = "lblPWMPeriod";
            this.CGResource.SetRegisterBitsString(this.lblPWMPeriod, "");
            this.CGResource.SetSettingName(this.lblPWMPeriod, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblPWMPeriod, "");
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
            // grpInterrupt
            // 
            this.grpInterrupt.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rectangle;
            this.grpInterrupt.Controls.Add(this.cmbINT1Priority);
            this.grpInterrupt.Controls.Add(this.cmbINT0Priority);
            this.grpInterrupt.Controls.Add(this.lblPriority1);
            this.grpInterrupt.Controls.Add(this.chkINTUnderFlow1);
            this.grpInterrupt.Controls.Add(this.chkINTTRDGRB1);
            this.grpInterrupt.Controls.Add(this.chkINTTRDGRA1);
            this.grpInterrupt.Controls.Add(this.lblPriority0);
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
            this.contentItem51,
            this.contentItem52,
            this.contentItem53,
            this.contentItem54});
            this.cmbINT1Priority.LastItem = null;
            resources.ApplyResources(this.cmbINT1Priority, "cmbINT1Priority");
            this.cmbINT1Priority.Name = "cmbINT1Priority";
            this.cmbINT1Priority.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbINT1Priority, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbINT1Priority, resources.GetString("cmbINT1Priority.UnCheckedRegisterBitsString"));
            // 
            // contentItem51
            // 
            this.contentItem51.Attach = "high";
            this.contentItem51.AttachData = null;
            this.contentItem51.OnwerContentCombox = this.cmbINT1Priority;
            this.contentItem51.RegisterBitsString = "Name=TRDPR11,bitvalue=0 | Name=TRDPR01,bitvalue=0";
            resources.ApplyResources(this.contentItem51, "contentItem51");
            // 
            // contentItem52
            // 
            this.contentItem52.Attach = "level1";
            this.contentItem52.AttachData = null;
            this.contentItem52.OnwerContentCombox = this.cmbINT1Priority;
            this.contentItem52.RegisterBitsString = "Name=TRDPR11,bitvalue=0 | Name=TRDPR01,bitvalue=1";
            resources.ApplyResources(this.contentItem52, "contentItem52");
            // 
            // contentItem53
            // 
            this.contentItem53.Attach = "level2";
            this.contentItem53.AttachData = null;
            this.contentItem53.OnwerContentCombox = this.cmbINT1Priority;
            this.contentItem53.RegisterBitsString = "Name=TRDPR11,bitvalue=1 | Name=TRDPR01,bitvalue=0";
            resources.ApplyResources(this.contentItem53, "contentItem53");
            // 
            // contentItem54
            // 
            this.contentItem54.Attach = "low";
            this.contentItem54.AttachData = null;
            this.contentItem54.OnwerContentCombox = this.cmbINT1Priority;
            this.contentItem54.RegisterBitsString = "Name=TRDPR11,bitvalue=1 | Name=TRDPR01,bitvalue=1";
            resources.ApplyResources(this.contentItem54, "contentItem54");
            // 
            // cmbINT0Priority
            // 
            this.cmbINT0Priority.ContainerMacro = this;
            this.cmbINT0Priority.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbINT0Priority.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbINT0Priority.ErrorDisplayControl = null;
            this.cmbINT0Priority.Items.AddRange(new object[] {
            this.contentItem47,
            this.contentItem48,
            this.contentItem49,
            this.contentItem50});
            this.cmbINT0Priority.LastItem = null;
            resources.ApplyResources(this.cmbINT0Priority, "cmbINT0Priority");
            this.cmbINT0Priority.Name = "cmbINT0Priority";
            this.cmbINT0Priority.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbINT0Priority, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbINT0Priority, resources.GetString("cmbINT0Priority.UnCheckedRegisterBitsString"));
            // 
            // contentItem47
            // 
            this.contentItem47.Attach = "high";
            this.contentItem47.AttachData = null;
            this.contentItem47.OnwerContentCombox = this.cmbINT0Priority;
            this.contentItem47.RegisterBitsString = "Name=TRDPR1#n,bitvalue=0 | Name=TRDPR0#n,bitvalue=0";
            resources.ApplyResources(this.contentItem47, "contentItem47");
            // 
            // contentItem48
            // 
            this.contentItem48.Attach = "level1";
            this.contentItem48.AttachData = null;
            this.contentItem48.OnwerContentCombox = this.cmbINT0Priority;
            this.contentItem48.RegisterBitsString = "Name=TRDPR1#n,bitvalue=0 | Name=TRDPR0#n,bitvalue=1";
            resources.ApplyResources(this.contentItem48, "contentItem48");
            // 
            // contentItem49
            // 
            this.contentItem49.Attach = "level2";
            this.contentItem49.AttachData = null;
            this.contentItem49.OnwerContentCombox = this.cmbINT0Priority;
            this.contentItem49.RegisterBitsString = "Name=TRDPR1#n,bitvalue=1 | Name=TRDPR0#n,bitvalue=0";
            resources.ApplyResources(this.contentItem49, "contentItem49");
            // 
            // contentItem50
            // 
            this.contentItem50.Attach = "low";
            this.contentItem50.AttachData = null;
            this.contentItem50.OnwerContentCombox = this.cmbINT0Priority;
            this.contentItem50.RegisterBitsString = "Name=TRDPR1#n,bitvalue=1 | Name=TRDPR0#n,bitvalue=1";
            resources.ApplyResources(this.contentItem50, "contentItem50");
            // 
            // lblPriority1
            // 
            resources.ApplyResources(this.lblPriority1, "lblPriority1");
            this.lblPriority1.Name = "lblPriority1";
            this.CGResource.SetRegisterBitsString(this.lblPriority1, "");
            this.CGResource.SetSettingName(this.lblPriority1, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblPriority1, "");
            // 
            // chkINTUnderFlow1
            // 
            resources.ApplyResources(this.chkINTUnderFlow1, "chkINTUnderFlow1");
            this.chkINTUnderFlow1.Checked = true;
            this.chkINTUnderFlow1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkINTUnderFlow1.Name = "chkINTUnderFlow1";
            this.CGResource.SetRegisterBitsString(this.chkINTUnderFlow1, "Name=TRDIER1,bit4=1");
            this.CGResource.SetSettingName(this.chkINTUnderFlow1, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.chkINTUnderFlow1, "");
            this.chkINTUnderFlow1.UseVisualStyleBackColor = true;
            this.chkINTUnderFlow1.CheckedChanged += new System.EventHandler(this.chkINT1_CheckedChanged);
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
            // lblPriority0
            // 
            resources.ApplyResources(this.lblPriority0, "lblPriority0");
            this.lblPriority0.Name = "lblPriority0";
            this.CGResource.SetRegisterBitsString(this.lblPriority0, "");
            this.CGResource.SetSettingName(this.lblPriority0, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblPriority0, "");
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
            // grpOutputLevel
            // 
            this.grpOutputLevel.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rectangle;
            this.grpOutputLevel.Controls.Add(this.chkPwmPeriod);
            this.grpOutputLevel.Controls.Add(this.cmbPeriodInitialLevel);
            this.grpOutputLevel.Controls.Add(this.lblNormalPhase);
            this.grpOutputLevel.Controls.Add(this.cmbNormalPhase);
            this.grpOutputLevel.Controls.Add(this.lblCounterPhase);
            this.grpOutputLevel.Controls.Add(this.cmbCounterPhase);
            resources.ApplyResources(this.grpOutputLevel, "grpOutputLevel");
            this.grpOutputLevel.Name = "grpOutputLevel";
            this.CGResource.SetRegisterBitsString(this.grpOutputLevel, "");
            this.CGResource.SetSettingName(this.grpOutputLevel, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.grpOutputLevel, "");
            // 
            // chkPwmPeriod
            // 
            resources.ApplyResources(this.chkPwmPeriod, "chkPwmPeriod");
            this.chkPwmPeriod.Name = "chkPwmPeriod";
            this.CGResource.SetPin(this.chkPwmPeriod, "TMIOC0");
            this.CGResource.SetRegisterBitsString(this.chkPwmPeriod, "");
            this.CGResource.SetSettingName(this.chkPwmPeriod, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.chkPwmPeriod, "");
            this.chkPwmPeriod.UseVisualStyleBackColor = true;
            this.chkPwmPeriod.CheckedChanged += new System.EventHandler(this.chkPwmPeriod_CheckedChanged);
            // 
            // cmbPeriodInitialLevel
            // 
            this.cmbPeriodInitialLevel.ContainerMacro = this;
            this.cmbPeriodInitialLevel.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbPeriodInitialLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbPeriodInitialLevel, "cmbPeriodInitialLevel");
            this.cmbPeriodInitialLevel.ErrorDisplayControl = null;
            this.cmbPeriodInitialLevel.Items.AddRange(new object[] {
            this.contentItem13,
            this.contentItem14});
            this.cmbPeriodInitialLevel.LastItem = null;
            this.cmbPeriodInitialLevel.Name = "cmbPeriodInitialLevel";
            this.cmbPeriodInitialLevel.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbPeriodInitialLevel, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbPeriodInitialLevel, "Empty | Empty");
            // 
            // contentItem13
            // 
            this.contentItem13.Attach = "low";
            this.contentItem13.AttachData = null;
            this.contentItem13.OnwerContentCombox = this.cmbPeriodInitialLevel;
            resources.ApplyResources(this.contentItem13, "contentItem13");
            // 
            // contentItem14
            // 
            this.contentItem14.Attach = "high";
            this.contentItem14.AttachData = null;
            this.contentItem14.OnwerContentCombox = this.cmbPeriodInitialLevel;
            resources.ApplyResources(this.contentItem14, "contentItem14");
            // 
            // lblNormalPhase
            // 
            resources.ApplyResources(this.lblNormalPhase, "lblNormalPhase");
            this.lblNormalPhase.Name = "lblNormalPhase";
            this.CGResource.SetRegisterBitsString(this.lblNormalPhase, "");
            this.CGResource.SetSettingName(this.lblNormalPhase, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblNormalPhase, "");
            // 
            // cmbNormalPhase
            // 
            this.cmbNormalPhase.ContainerMacro = this;
            this.cmbNormalPhase.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbNormalPhase.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNormalPhase.ErrorDisplayControl = null;
            this.cmbNormalPhase.Items.AddRange(new object[] {
            this.contentItem15,
            this.contentItem16});
            this.cmbNormalPhase.LastItem = null;
            resources.ApplyResources(this.cmbNormalPhase, "cmbNormalPhase");
            this.cmbNormalPhase.Name = "cmbNormalPhase";
            this.cmbNormalPhase.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbNormalPhase, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbNormalPhase, "Empty | Empty");
            // 
            // contentItem15
            // 
            this.contentItem15.Attach = "hl";
            this.contentItem15.AttachData = null;
            this.contentItem15.OnwerContentCombox = this.cmbNormalPhase;
            this.contentItem15.Tag = "TMRD_NORMAL_PHASE=_00_TMM_NORMAL_PHASE_LEVEl_HL";
            resources.ApplyResources(this.contentItem15, "contentItem15");
            // 
            // contentItem16
            // 
            this.contentItem16.Attach = "lh";
            this.contentItem16.AttachData = null;
            this.contentItem16.OnwerContentCombox = this.cmbNormalPhase;
            this.contentItem16.Tag = "TMRD_NORMAL_PHASE=_04_TMM_NORMAL_PHASE_LEVEl_LH";
            resources.ApplyResources(this.contentItem16, "contentItem16");
            // 
            // lblCounterPhase
            // 
            resources.ApplyResources(this.lblCounterPhase, "lblCounterPhase");
            this.lblCounterPhase.Name = "lblCounterPhase";
            this.CGResource.SetRegisterBitsString(this.lblCounterPhase, "");
            this.CGResource.SetSettingName(this.lblCounterPhase, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblCounterPhase, "");
            // 
            // cmbCounterPhase
            // 
            this.cmbCounterPhase.ContainerMacro = this;
            this.cmbCounterPhase.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbCounterPhase.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCounterPhase.ErrorDisplayControl = null;
            this.cmbCounterPhase.Items.AddRange(new object[] {
            this.contentItem17,
            this.contentItem18});
            this.cmbCounterPhase.LastItem = null;
            resources.ApplyResources(this.cmbCounterPhase, "cmbCounterPhase");
            this.cmbCounterPhase.Name = "cmbCounterPhase";
            this.cmbCounterPhase.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbCounterPhase, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbCounterPhase, "Empty | Empty");
            // 
            // contentItem17
            // 
            this.contentItem17.Attach = "hl";
            this.contentItem17.AttachData = null;
            this.contentItem17.OnwerContentCombox = this.cmbCounterPhase;
            this.contentItem17.Tag = "TMRD_COUNTER_PHASE=_00_TMM_COUNTER_PHASE_LEVEl_HL";
            resources.ApplyResources(this.contentItem17, "contentItem17");
            // 
            // contentItem18
            // 
            this.contentItem18.Attach = "lh";
            this.contentItem18.AttachData = null;
            this.contentItem18.OnwerContentCombox = this.cmbCounterPhase;
            this.contentItem18.Tag = "TMRD_COUNTER_PHASE=_08_TMM_COUNTER_PHASE_LEVEl_LH";
            resources.ApplyResources(this.contentItem18, "contentItem18");
            // 
            // contentItem65
            // 
            this.contentItem65.Attach = "disable";
            this.contentItem65.AttachData = null;
            this.contentItem65.OnwerContentCombox = null;
            this.contentItem65.RegisterBitsString = "Name=OPDF0,bit1=0,bit0=0";
            resources.ApplyResources(this.contentItem65, "contentItem65");
            // 
            // contentItem66
            // 
            this.contentItem66.Attach = "HZ";
            this.contentItem66.AttachData = null;
            this.contentItem66.OnwerContentCombox = null;
            this.contentItem66.RegisterBitsString = "Name=OPDF0,bit1=0,bit0=1";
            resources.ApplyResources(this.contentItem66, "contentItem66");
            // 
            // contentItem67
            // 
            this.contentItem67.Attach = "low";
            this.contentItem67.AttachData = null;
            this.contentItem67.OnwerContentCombox = null;
            this.contentItem67.RegisterBitsString = "Name=OPDF0,bit1=1,bit0=0";
            resources.ApplyResources(this.contentItem67, "contentItem67");
            // 
            // contentItem68
            // 
            this.contentItem68.Attach = "high";
            this.contentItem68.AttachData = null;
            this.contentItem68.OnwerContentCombox = null;
            this.contentItem68.RegisterBitsString = "Name=OPDF0,bit1=1,bit0=1";
            resources.ApplyResources(this.contentItem68, "contentItem68");
            // 
            // ComplementaryPWM
            // 
            this.Controls.Add(this.tlpTMRD0);
            this.Name = "ComplementaryPWM";
            resources.ApplyResources(this, "$this");
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DeadTimeTimerComponent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDeadTimeUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPeriodUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTRDGRC1RegFunc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPWMPeriod)).EndInit();
            this.tlpTMRD0.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpPWMOP)).EndInit();
            this.grpPWMOP.ResumeLayout(false);
            this.grpPWMOP.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTRDIOD1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTRDIOC1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTRDIOB1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTRDIOA1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTRDIOD0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTRDIOC0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTRDIOB0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSoftwareReleaseTiming)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTRDIOC0ReleaseTiming)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.cmbTRDGRD1RegFunc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTRDGRD0RegFunc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpCounterOperation)).EndInit();
            this.grpCounterOperation.ResumeLayout(false);
            this.grpCounterOperation.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbConOper1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbConOper0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPWMOutput)).EndInit();
            this.grpPWMOutput.ResumeLayout(false);
            this.grpPWMOutput.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpPulseCutoff)).EndInit();
            this.grpPulseCutoff.ResumeLayout(false);
            this.grpPulseCutoff.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPWM1Counter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPWM2Normal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPWM2Counter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPWM3Counter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPWM3Normal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPWM1Normal)).EndInit();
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

        }

        #endregion

    }
}
