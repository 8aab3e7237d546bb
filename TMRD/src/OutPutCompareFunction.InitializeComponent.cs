/*
 * Builds the timer settings panel: controls map choices to register-bit strings, and four 0–65535
 * value rows plus eight clock choices feed FreeRunningTimerComponent.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents;
using System.Drawing;

namespace CaltaTor.TorroVio.CodeGenerator.Devices.DeviceRL78G1F
{
    public partial class OutPutCompareFunction : FunctionBase
    {
        /// <summary>
        /// BeginInit and SuspendLayout are called before any property is set, and are matched by
        /// EndInit and ResumeLayout at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OutPutCompareFunction));
            CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents.TimerElementUIProvider timerElementUIProvider5 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents.TimerElementUIProvider();
            CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents.TimerElementUIProvider timerElementUIProvider6 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents.TimerElementUIProvider();
            CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents.TimerElementUIProvider timerElementUIProvider7 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents.TimerElementUIProvider();
            CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents.TimerElementUIProvider timerElementUIProvider8 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents.TimerElementUIProvider();
            CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents.ClockUIProvider clockUIProvider1 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents.ClockUIProvider();
            CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents.ClockUIProvider clockUIProvider2 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents.ClockUIProvider();
            CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents.ClockUIProvider clockUIProvider3 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents.ClockUIProvider();
            CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents.ClockUIProvider clockUIProvider4 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents.ClockUIProvider();
            CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents.ClockUIProvider clockUIProvider5 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents.ClockUIProvider();
            CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents.ClockUIProvider clockUIProvider6 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents.ClockUIProvider();
            CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents.ClockUIProvider clockUIProvider7 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents.ClockUIProvider();
            CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents.ClockUIProvider clockUIProvider8 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents.ClockUIProvider();
            this.lblTRDIORAActualValue = new System.Windows.Forms.Label();
            this.FreeRunningTimerComponent = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents.FreeRunningTimerComponent(this.components);
            this.lblTRDIORBActualValue = new System.Windows.Forms.Label();
            this.chkTRDGRBCount = new System.Windows.Forms.CheckBox();
            this.txtTRDGRBCount = new System.Windows.Forms.TextBox();
            this.cmbTRDIORBUnit = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox(this.components);
            this.contentItem18 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem19 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem20 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem28 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.lblTRDIORCActualValue = new System.Windows.Forms.Label();
            this.chkTRDGRCCount = new System.Windows.Forms.CheckBox();
            this.txtTRDGRCCount = new System.Windows.Forms.TextBox();
            this.cmbTRDIORCUnit = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox(this.components);
            this.contentItem21 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem22 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem23 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem29 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.lblTRDIORDActualValue = new System.Windows.Forms.Label();
            this.chkTRDGRDCount = new System.Windows.Forms.CheckBox();
            this.txtTRDGRDCount = new System.Windows.Forms.TextBox();
            this.cmbTRDIORDUnit = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox(this.components);
            this.contentItem24 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem25 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem26 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem30 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.rdoExtClock = new System.Windows.Forms.RadioButton();
            this.rdoAuto = new System.Windows.Forms.RadioButton();
            this.rdof1 = new System.Windows.Forms.RadioButton();
            this.rdof2 = new System.Windows.Forms.RadioButton();
            this.rdof4 = new System.Windows.Forms.RadioButton();
            this.rdof8 = new System.Windows.Forms.RadioButton();
            this.rdof32 = new System.Windows.Forms.RadioButton();
            this.rdofHOCO = new System.Windows.Forms.RadioButton();
            this.chkTRDGRACount = new System.Windows.Forms.CheckBox();
            this.txtTRDGRACount = new System.Windows.Forms.TextBox();
            this.cmbTRDIORAUnit = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox(this.components);
            this.contentItem15 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem16 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem17 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem27 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.rdoInternalClock = new System.Windows.Forms.RadioButton();
            this.tlpTMRD = new System.Windows.Forms.TableLayoutPanel();
            this.grpPWMOP = new Infragistics.Win.Misc.UltraGroupBox();
            this.lblPWMOPinfo = new System.Windows.Forms.Label();
            this.cmbTRDIOD0 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox(this.components);
            this.contentItem67 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem68 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem69 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem70 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.lblTRDIOD0 = new System.Windows.Forms.Label();
            this.cmbTRDIOC0 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox(this.components);
            this.contentItem63 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem64 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem65 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem66 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.lblTRDIOC0 = new System.Windows.Forms.Label();
            this.cmbTRDIOB0 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox(this.components);
            this.contentItem59 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem60 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem61 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem62 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.chkhazard = new System.Windows.Forms.CheckBox();
            this.lblTRDIOB0 = new System.Windows.Forms.Label();
            this.cmbTRDIOA0 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox(this.components);
            this.contentItem55 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem56 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem57 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem58 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.cmbSoftwareReleaseTiming = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox(this.components);
            this.contentItem73 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem74 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.lblTRDIOA0 = new System.Windows.Forms.Label();
            this.lblSoftwareReleaseTiming = new System.Windows.Forms.Label();
            this.cmbReleaseMode = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox(this.components);
            this.contentItem75 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem76 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.lblReleaseMode = new System.Windows.Forms.Label();
            this.cmbedge = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox(this.components);
            this.contentItem71 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem72 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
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
            this.lblTRDGRDreg = new System.Windows.Forms.Label();
            this.lblTRDGRCreg = new System.Windows.Forms.Label();
            this.cmbTRDGRDRegFunc = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox(this.components);
            this.contentItem12 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem13 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem14 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.cmbTRDGRCRegFunc = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox(this.components);
            this.contentItem9 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem10 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem11 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.lblTRDGRDRegFunc = new System.Windows.Forms.Label();
            this.lblTRDGRCRegFunc = new System.Windows.Forms.Label();
            this.grpCunOper = new Infragistics.Win.Misc.UltraGroupBox();
            this.cmbConOper = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox(this.components);
            this.contentItem1 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem2 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.lblCounterOperation = new System.Windows.Forms.Label();
            this.cmbConClear = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox(this.components);
            this.contentItem3 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem4 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem5 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem6 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem7 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem8 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.lblCountClear = new System.Windows.Forms.Label();
            this.grpTimerValue = new Infragistics.Win.Misc.UltraGroupBox();
            this.grpOutput = new Infragistics.Win.Misc.UltraGroupBox();
            this.lblTRDIODCtrol = new System.Windows.Forms.Label();
            this.lblTRDIOCCtrol = new System.Windows.Forms.Label();
            this.lblOutputLevelA = new System.Windows.Forms.Label();
            this.lblOutputLevelD = new System.Windows.Forms.Label();
            this.lblOutputLevelC = new System.Windows.Forms.Label();
            this.lblOutputLevelB = new System.Windows.Forms.Label();
            this.lblInitlOutputA = new System.Windows.Forms.Label();
            this.lblInitlOutputD = new System.Windows.Forms.Label();
            this.lblInitlOutputC = new System.Windows.Forms.Label();
            this.lblInitlOutputB = new System.Windows.Forms.Label();
            this.cmbInitOutputLevelD = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox(this.components);
            this.contentItem37 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem38 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.cmbOutputLevelD = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox(this.components);
            this.contentItem42 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem46 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem50 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.cmbInitOutputLevelC = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox(this.components);
            this.contentItem35 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem36 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.cmbOutputLevelC = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox(this.components);
            this.contentItem41 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem45 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem49 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.cmbInitOutputLevelB = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox(this.components);
            this.contentItem33 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem34 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.cmbOutputLevelB = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox(this.components);
            this.contentItem40 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem44 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem48 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.cmbInitOutputLevelA = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox(this.components);
            this.contentItem31 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem32 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.cmbOutputLevelA = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox(this.components);
            this.contentItem39 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem43 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem47 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.chkOutputD = new System.Windows.Forms.CheckBox();
            this.chkOutputC = new System.Windows.Forms.CheckBox();
            this.chkOutputB = new System.Windows.Forms.CheckBox();
            this.chkOutputA = new System.Windows.Forms.CheckBox();
            this.grpInterrupt = new Infragistics.Win.Misc.UltraGroupBox();
            this.cmbINTPriority = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox(this.components);
            this.contentItem51 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem52 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem53 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem54 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.chkINTOverFlow = new System.Windows.Forms.CheckBox();
            this.lblPriority = new System.Windows.Forms.Label();
            this.chkINTTRDGRD = new System.Windows.Forms.CheckBox();
            this.chkINTTRDGRC = new System.Windows.Forms.CheckBox();
            this.chkINTTRDGRB = new System.Windows.Forms.CheckBox();
            this.chkINTTRDGRA = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FreeRunningTimerComponent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTRDIORBUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTRDIORCUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTRDIORDUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTRDIORAUnit)).BeginInit();
            this.tlpTMRD.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpPWMOP)).BeginInit();
            this.grpPWMOP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTRDIOD0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTRDIOC0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTRDIOB0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTRDIOA0)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.grpCunOper)).BeginInit();
            this.grpCunOper.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbConOper)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbConClear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpTimerValue)).BeginInit();
            this.grpTimerValue.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpOutput)).BeginInit();
            this.grpOutput.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbInitOutputLevelD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOutputLevelD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbInitOutputLevelC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOutputLevelC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbInitOutputLevelB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOutputLevelB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbInitOutputLevelA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOutputLevelA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpInterrupt)).BeginInit();
            this.grpInterrupt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbINTPriority)).BeginInit();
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
            // lblTRDIORAActualValue
            // 
            resources.ApplyResources(this.lblTRDIORAActualValue, "lblTRDIORAActualValue");
            this.lblTRDIORAActualValue.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblTRDIORAActualValue.Name = "lblTRDIORAActualValue";
            this.CGResource.SetRegisterBitsString(this.lblTRDIORAActualValue, "");
            this.CGResource.SetSettingName(this.lblTRDIORAActualValue, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblTRDIORAActualValue, "");
            // 
            // FreeRunningTimerComponent
            // 
            timerElementUIProvider5.ActualValueLable = this.lblTRDIORAActualValue;
            timerElementUIProvider5.Component = this.FreeRunningTimerComponent;
            timerElementUIProvider5.EnableCheckBox = this.chkTRDGRACount;
            timerElementUIProvider5.InputTextBox = this.txtTRDGRACount;
            timerElementUIProvider5.MaxRegisterValue = ((long)(65535));
            timerElementUIProvider5.MinRegisterValue = ((long)(0));
            timerElementUIProvider5.UnitCombox = this.cmbTRDIORAUnit;
            timerElementUIProvider6.ActualValueLable = this.lblTRDIORBActualValue;
            timerElementUIProvider6.Component = this.FreeRunningTimerComponent;
            timerElementUIProvider6.EnableCheckBox = this.chkTRDGRBCount;
            timerElementUIProvider6.InputTextBox = this.txtTRDGRBCount;
            timerElementUIProvider6.MaxRegisterValue = ((long)(65535));
            timerElementUIProvider6.MinRegisterValue = ((long)(0));
            timerElementUIProvider6.UnitCombox = this.cmbTRDIORBUnit;
            timerElementUIProvider7.ActualValueLable = this.lblTRDIORCActualValue;
            timerElementUIProvider7.Component = this.FreeRunningTimerComponent;
            timerElementUIProvider7.EnableCheckBox = this.chkTRDGRCCount;
            timerElementUIProvider7.InputTextBox = this.txtTRDGRCCount;
            timerElementUIProvider7.MaxRegisterValue = ((long)(65535));
            timerElementUIProvider7.MinRegisterValue = ((long)(0));
            timerElementUIProvider7.UnitCombox = this.cmbTRDIORCUnit;
            timerElementUIProvider8.ActualValueLable = this.lblTRDIORDActualValue;
            timerElementUIProvider8.Component = this.FreeRunningTimerComponent;
            timerElementUIProvider8.EnableCheckBox = this.chkTRDGRDCount;
            timerElementUIProvider8.InputTextBox = this.txtTRDGRDCount;
            timerElementUIProvider8.MaxRegisterValue = ((long)(65535));
            timerElementUIProvider8.MinRegisterValue = ((long)(0));
            timerElementUIProvider8.UnitCombox = this.cmbTRDIORDUnit;
            this.FreeRunningTimerComponent.AllTimerElementUIProviders.Add(timerElementUIProvider5);
            this.FreeRunningTimerComponent.AllTimerElementUIProviders.Add(timerElementUIProvider6);
            this.FreeRunningTimerComponent.AllTimerElementUIProviders.Add(timerElementUIProvider7);
            this.FreeRunningTimerComponent.AllTimerElementUIProviders.Add(timerElementUIProvider8);
            clockUIProvider1.ClockGlobalKey = "";
            clockUIProvider1.ClockType = CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents.ClockType.External;
            clockUIProvider1.Component = this.FreeRunningTimerComponent;
            clockUIProvider1.RadioButton = this.rdoExtClock;
            clockUIProvider2.ClockType = CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents.ClockType.Auto;
            clockUIProvider2.Component = this.FreeRunningTimerComponent;
            clockUIProvider2.RadioButton = this.rdoAuto;
            clockUIProvider3.Component = this.FreeRunningTimerComponent;
            clockUIProvider3.RadioButton = this.rdof1;
            clockUIProvider4.ClockDivider = 2F;
            clockUIProvider4.Component = this.FreeRunningTimerComponent;
            clockUIProvider4.RadioButton = this.rdof2;
            clockUIProvider5.ClockDivider = 4F;
            clockUIProvider5.Component = this.FreeRunningTimerComponent;
            clockUIProvider5.RadioButton = this.rdof4;
            clockUIProvider6.ClockDivider = 8F;
            clockUIProvider6.Component = this.FreeRunningTimerComponent;
            clockUIProvider6.RadioButton = this.rdof8;
            clockUIProvider7.ClockDivider = 32F;
            clockUIProvider7.Component = this.FreeRunningTimerComponent;
            clockUIProvider7.RadioButton = this.rdof32;
            clockUIProvider8.ClockGlobalKey = "fHOCO";
            clockUIProvider8.Component = this.FreeRunningTimerComponent;
            clockUIProvider8.RadioButton = this.rdofHOCO;
            this.FreeRunningTimerComponent.ClockProviderUIs.Add(clockUIProvider1);
            this.FreeRunningTimerComponent.ClockProviderUIs.Add(clockUIProvider2);
            this.FreeRunningTimerComponent.ClockProviderUIs.Add(clockUIProvider3);
            this.FreeRunningTimerComponent.ClockProviderUIs.Add(clockUIProvider4);
            this.FreeRunningTimerComponent.ClockProviderUIs.Add(clockUIProvider5);
            this.FreeRunningTimerComponent.ClockProviderUIs.Add(clockUIProvider6);
            this.FreeRunningTimerComponent.ClockProviderUIs.Add(clockUIProvider7);
            this.FreeRunningTimerComponent.ClockProviderUIs.Add(clockUIProvider8);
            this.FreeRunningTimerComponent.ContainerMacro = this;
            // 
            // lblTRDIORBActualValue
            // 
            resources.ApplyResources(this.lblTRDIORBActualValue, "lblTRDIORBActualValue");
            this.lblTRDIORBActualValue.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblTRDIORBActualValue.Name = "lblTRDIORBActualValue";
            this.CGResource.SetRegisterBitsString(this.lblTRDIORBActualValue, "");
            this.CGResource.SetSettingName(this.lblTRDIORBActualValue, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblTRDIORBActualValue, "");
            // 
            // chkTRDGRBCount
            // 
            resources.ApplyResources(this.chkTRDGRBCount, "chkTRDGRBCount");
            this.chkTRDGRBCount.Checked = true;
            this.chkTRDGRBCount.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkTRDGRBCount.Name = "chkTRDGRBCount";
            this.CGResource.SetRegisterBitsString(this.chkTRDGRBCount, "");
            this.CGResource.SetSettingName(this.chkTRDGRBCount, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.chkTRDGRBCount, "");
            this.chkTRDGRBCount.UseVisualStyleBackColor = true;
            this.chkTRDGRBCount.CheckedChanged += new System.EventHandler(this.chkTRDGRmnCount_CheckedandEnabledChanged);
            this.chkTRDGRBCount.EnabledChanged += new System.EventHandler(this.chkTRDGRmnCount_CheckedandEnabledChanged);
            // 
            // txtTRDGRBCount
            // 
            this.TextBoxManager.SetErrorDisplayControl(this.txtTRDGRBCount, null);
            resources.ApplyResources(this.txtTRDGRBCount, "txtTRDGRBCount");
            this.txtTRDGRBCount.Name = "txtTRDGRBCount";
            this.CGResource.SetRegisterBitsString(this.txtTRDGRBCount, "");
            this.CGResource.SetSettingName(this.txtTRDGRBCount, "");
            this.TextBoxManager.SetTextBoxType(this.txtTRDGRBCount, CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TextBoxType.DecimalNull);
            this.CGResource.SetUnCheckedRegisterBitsString(this.txtTRDGRBCount, "");
            // 
            // cmbTRDIORBUnit
            // 
            this.cmbTRDIORBUnit.ContainerMacro = this;
            this.cmbTRDIORBUnit.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbTRDIORBUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTRDIORBUnit.ErrorDisplayControl = null;
            this.cmbTRDIORBUnit.Items.AddRange(new object[] {
            this.contentItem18,
            this.contentItem19,
            this.contentItem20,
            this.contentItem28});
            this.cmbTRDIORBUnit.LastItem = null;
            resources.ApplyResources(this.cmbTRDIORBUnit, "cmbTRDIORBUnit");
            this.cmbTRDIORBUnit.Name = "cmbTRDIORBUnit";
            this.cmbTRDIORBUnit.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbTRDIORBUnit, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbTRDIORBUnit, @"Empty | Empty | Empty | Empty");
            // 
            // contentItem18
            // 
            this.contentItem18.Attach = "ms";
            this.contentItem18.AttachData = null;
            this.contentItem18.OnwerContentCombox = this.cmbTRDIORBUnit;
            resources.ApplyResources(this.contentItem18, "contentItem18");
            // 
            // contentItem19
            // 
            this.contentItem19.Attach = "us";
            this.contentItem19.AttachData = null;
            this.contentItem19.OnwerContentCombox = this.cmbTRDIORBUnit;
            resources.ApplyResources(this.contentItem19, "contentItem19");
            // 
            // contentItem20
            // 
            this.contentItem20.Attach = "ns";
            this.contentItem20.AttachData = null;
            this.contentItem20.OnwerContentCombox = this.cmbTRDIORBUnit;
            resources.ApplyResources(this.contentItem20, "contentItem20");
            // 
            // contentItem28
            // 
            this.contentItem28.Attach = "count";
            this.contentItem28.AttachData = null;
            this.contentItem28.OnwerContentCombox = this.cmbTRDIORBUnit;
            resources.ApplyResources(this.contentItem28, "contentItem28");
            this.contentItem28.Visible = false;
            // 
            // lblTRDIORCActualValue
            // 
            resources.ApplyResources(this.lblTRDIORCActualValue, "lblTRDIORCActualValue");
            this.lblTRDIORCActualValue.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblTRDIORCActualValue.Name = "lblTRDIORCActualValue";
            this.CGResource.SetRegisterBitsString(this.lblTRDIORCActualValue, "");
            this.CGResource.SetSettingName(this.lblTRDIORCActualValue, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblTRDIORCActualValue, "");
            // 
            // chkTRDGRCCount
            // 
            resources.ApplyResources(this.chkTRDGRCCount, "chkTRDGRCCount");
            this.chkTRDGRCCount.Checked = true;
            this.chkTRDGRCCount.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkTRDGRCCount.Name = "chkTRDGRCCount";
            this.CGResource.SetRegisterBitsString(this.chkTRDGRCCount, "");
            this.CGResource.SetSettingName(this.chkTRDGRCCount, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.chkTRDGRCCount, "");
            this.chkTRDGRCCount.UseVisualStyleBackColor = true;
            this.chkTRDGRCCount.CheckedChanged += new System.EventHandler(this.chkTRDGRmnCount_CheckedandEnabledChanged);
            this.chkTRDGRCCount.EnabledChanged += new System.EventHandler(this.chkTRDGRmnCount_CheckedandEnabledChanged);
            // 
            // txtTRDGRCCount
            // 
            this.TextBoxManager.SetErrorDisplayControl(this.txtTRDGRCCount, null);
            resources.ApplyResources(this.txtTRDGRCCount, "txtTRDGRCCount");
            this.txtTRDGRCCount.Name = "txtTRDGRCCount";
            this.CGResource.SetRegisterBitsString(this.txtTRDGRCCount, "");
            this.CGResource.SetSettingName(this.txtTRDGRCCount, "");
            this.TextBoxManager.SetTextBoxType(this.txtTRDGRCCount, CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TextBoxType.DecimalNull);
            this.CGResource.SetUnCheckedRegisterBitsString(this.txtTRDGRCCount, "");
            // 
            // cmbTRDIORCUnit
            // 
            this.cmbTRDIORCUnit.ContainerMacro = this;
            this.cmbTRDIORCUnit.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbTRDIORCUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTRDIORCUnit.ErrorDisplayControl = null;
            this.cmbTRDIORCUnit.Items.AddRange(new object[] {
            this.contentItem21,
            this.contentItem22,
            this.contentItem23,
            this.contentItem29});
            this.cmbTRDIORCUnit.LastItem = null;
            resources.ApplyResources(this.cmbTRDIORCUnit, "cmbTRDIORCUnit");
            this.cmbTRDIORCUnit.Name = "cmbTRDIORCUnit";
            this.cmbTRDIORCUnit.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbTRDIORCUnit, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbTRDIORCUnit, @"Empty | Empty | Empty | Empty");
            // 
            // contentItem21
            // 
            this.contentItem21.Attach = "ms";
            this.contentItem21.AttachData = null;
            this.contentItem21.OnwerContentCombox = this.cmbTRDIORCUnit;
            resources.ApplyResources(this.contentItem21, "contentItem21");
            // 
            // contentItem22
            // 
            this.contentItem22.Attach = "us";
            this.contentItem22.AttachData = null;
            this.contentItem22.OnwerContentCombox = this.cmbTRDIORCUnit;
            resources.ApplyResources(this.contentItem22, "contentItem22");
            // 
            // contentItem23
            // 
            this.contentItem23.Attach = "ns";
            this.contentItem23.AttachData = null;
            this.contentItem23.OnwerContentCombox = this.cmbTRDIORCUnit;
            resources.ApplyResources(this.contentItem23, "contentItem23");
            // 
            // contentItem29
            // 
            this.contentItem29.Attach = "count";
            this.contentItem29.AttachData = null;
            this.contentItem29.OnwerContentCombox = this.cmbTRDIORCUnit;
            resources.ApplyResources(this.contentItem29, "contentItem29");
            this.contentItem29.Visible = false;
            // 
            // lblTRDIORDActualValue
            // 
            resources.ApplyResources(this.lblTRDIORDActualValue, "lblTRDIORDActualValue");
            this.lblTRDIORDActualValue.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblTRDIORDActualValue.Name = "lblTRDIORDActualValue";
            this.CGResource.SetRegisterBitsString(this.lblTRDIORDActualValue, "");
            this.CGResource.SetSettingName(this.lblTRDIORDActualValue, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblTRDIORDActualValue, "");
            // 
            // chkTRDGRDCount
            // 
            resources.ApplyResources(this.chkTRDGRDCount, "chkTRDGRDCount");
            this.chkTRDGRDCount.Checked = true;
            this.chkTRDGRDCount.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkTRDGRDCount.Name = "chkTRDGRDCount";
            this.CGResource.SetRegisterBitsString(this.chkTRDGRDCount, "");
            this.CGResource.SetSettingName(this.chkTRDGRDCount, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.chkTRDGRDCount, "");
            this.chkTRDGRDCount.UseVisualStyleBackColor = true;
            this.chkTRDGRDCount.CheckedChanged += new System.EventHandler(this.chkTRDGRmnCount_CheckedandEnabledChanged);
            this.chkTRDGRDCount.EnabledChanged += new System.EventHandler(this.chkTRDGRmnCount_CheckedandEnabledChanged);
            // 
            // txtTRDGRDCount
            // 
            this.TextBoxManager.SetErrorDisplayControl(this.txtTRDGRDCount, null);
            resources.ApplyResources(this.txtTRDGRDCount, "txtTRDGRDCount");
            this.txtTRDGRDCount.Name = "txtTRDGRDCount";
            this.CGResource.SetRegisterBitsString(this.txtTRDGRDCount, "");
            this.CGResource.SetSettingName(this.txtTRDGRDCount, "");
            this.TextBoxManager.SetTextBoxType(this.txtTRDGRDCount, CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TextBoxType.DecimalNull);
            this.CGResource.SetUnCheckedRegisterBitsString(this.txtTRDGRDCount, "");
            // 
            // cmbTRDIORDUnit
            // 
            this.cmbTRDIORDUnit.ContainerMacro = this;
            this.cmbTRDIORDUnit.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbTRDIORDUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTRDIORDUnit.ErrorDisplayControl = null;
            this.cmbTRDIORDUnit.Items.AddRange(new object[] {
            this.contentItem24,
            this.contentItem25,
            this.contentItem26,
            this.contentItem30});
            this.cmbTRDIORDUnit.LastItem = null;
            resources.ApplyResources(this.cmbTRDIORDUnit, "cmbTRDIORDUnit");
            this.cmbTRDIORDUnit.Name = "cmbTRDIORDUnit";
            this.cmbTRDIORDUnit.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbTRDIORDUnit, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbTRDIORDUnit, @"Empty | Empty | Empty | Empty");
            // 
            // contentItem24
            // 
            this.contentItem24.Attach = "ms";
            this.contentItem24.AttachData = null;
            this.contentItem24.OnwerContentCombox = this.cmbTRDIORDUnit;
            resources.ApplyResources(this.contentItem24, "contentItem24");
            // 
            // contentItem25
            // 
            this.contentItem25.Attach = "us";
            this.contentItem25.AttachData = null;
            this.contentItem25.OnwerContentCombox = this.cmbTRDIORDUnit;
            resources.ApplyResources(this.contentItem25, "contentItem25");
            // 
            // contentItem26
            // 
            this.contentItem26.Attach = "ns";
            this.contentItem26.AttachData = null;
            this.contentItem26.OnwerContentCombox = this.cmbTRDIORDUnit;
            resources.ApplyResources(this.contentItem26, "contentItem26");
            // 
            // contentItem30
            // 
            this.contentItem30.Attach = "count";
            this.contentItem30.AttachData = null;
            this.contentItem30.OnwerContentCombox = this.cmbTRDIORDUnit;
            resources.ApplyResources(this.contentItem30, "contentItem30");
            this.contentItem30.Visible = false;
            // 
            // rdoExtClock
            // 
            resources.ApplyResources(this.rdoExtClock, "rdoExtClock");
            this.rdoExtClock.Name = "rdoExtClock";
            this.CGResource.SetPin(this.rdoExtClock, "TMCLK");
            this.CGResource.SetRegisterBitsString(this.rdoExtClock, @"Name=TRDCR#n,bit0=1,bit1=0,bit2=1");
            this.CGResource.SetSettingName(this.rdoExtClock, "");
            this.CGResource.SetTag(this.rdoExtClock, @"TMRD_EXTERNAL_CLOCK_INPUT = _40_TMM_EXTERNAL_CLOCK_ENABLE");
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
            this.CGResource.SetRegisterBitsString(this.rdof1, @"Name=TRDCR#n,bit2=0,bit1=0,bit0=0");
            this.CGResource.SetSettingName(this.rdof1, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.rdof1, "");
            this.rdof1.UseVisualStyleBackColor = true;
            // 
            // rdof2
            // 
            resources.ApplyResources(this.rdof2, "rdof2");
            this.rdof2.Name = "rdof2";
            this.CGResource.SetRegisterBitsString(this.rdof2, @"Name=TRDCR#n,bit0=1,bit1=0,bit2=0");
            this.CGResource.SetSettingName(this.rdof2, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.rdof2, "");
            this.rdof2.UseVisualStyleBackColor = true;
            // 
            // rdof4
            // 
            resources.ApplyResources(this.rdof4, "rdof4");
            this.rdof4.Name = "rdof4";
            this.CGResource.SetRegisterBitsString(this.rdof4, @"Name=TRDCR#n,bit0=0,bit1=1,bit2=0");
            this.CGResource.SetSettingName(this.rdof4, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.rdof4, "");
            this.rdof4.UseVisualStyleBackColor = true;
            // 
            // rdof8
            // 
            resources.ApplyResources(this.rdof8, "rdof8");
            this.rdof8.Name = "rdof8";
            this.CGResource.SetRegisterBitsString(this.rdof8, @"Name=TRDCR#n,bit0=1,bit1=1,bit2=0");
            this.CGResource.SetSettingName(this.rdof8, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.rdof8, "");
            this.rdof8.UseVisualStyleBackColor = true;
            // 
            // rdof32
            // 
            resources.ApplyResources(this.rdof32, "rdof32");
            this.rdof32.Name = "rdof32";
            this.CGResource.SetRegisterBitsString(this.rdof32, @"Name=TRDCR#n,bit0=0,bit1=0,bit2=1");
            this.CGResource.SetSettingName(this.rdof32, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.rdof32, "");
            this.rdof32.UseVisualStyleBackColor = true;
            // 
            // rdofHOCO
            // 
            resources.ApplyResources(this.rdofHOCO, "rdofHOCO");
            this.rdofHOCO.Name = "rdofHOCO";
            this.CGResource.SetRegisterBitsString(this.rdofHOCO, @"Name=TRDCR#n,bit0=0,bit1=1,bit2=1");
            this.CGResource.SetSettingName(this.rdofHOCO, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.rdofHOCO, "");
            this.rdofHOCO.UseVisualStyleBackColor = true;
            // 
            // chkTRDGRACount
            // 
            resources.ApplyResources(this.chkTRDGRACount, "chkTRDGRACount");
            this.chkTRDGRACount.Checked = true;
            this.chkTRDGRACount.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkTRDGRACount.Name = "chkTRDGRACount";
            this.CGResource.SetRegisterBitsString(this.chkTRDGRACount, "");
            this.CGResource.SetSettingName(this.chkTRDGRACount, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.chkTRDGRACount, "");
            this.chkTRDGRACount.UseVisualStyleBackColor = true;
            this.chkTRDGRACount.CheckedChanged += new System.EventHandler(this.chkTRDGRmnCount_CheckedandEnabledChanged);
            this.chkTRDGRACount.EnabledChanged += new System.EventHandler(this.chkTRDGRmnCount_CheckedandEnabledChanged);
            // 
            // txtTRDGRACount
            // 
            this.TextBoxManager.SetErrorDisplayControl(this.txtTRDGRACount, null);
            resources.ApplyResources(this.txtTRDGRACount, "txtTRDGRACount");
            this.txtTRDGRACount.Name = "txtTRDGRACount";
            this.CGResource.SetRegisterBitsString(this.txtTRDGRACount, "");
            this.CGResource.SetSettingName(this.txtTRDGRACount, "");
            this.TextBoxManager.SetTextBoxType(this.txtTRDGRACount, CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TextBoxType.DecimalNull);
            this.CGResource.SetUnCheckedRegisterBitsString(this.txtTRDGRACount, "");
            // 
            // cmbTRDIORAUnit
            // 
            this.cmbTRDIORAUnit.ContainerMacro = this;
            this.cmbTRDIORAUnit.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbTRDIORAUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTRDIORAUnit.ErrorDisplayControl = null;
            this.cmbTRDIORAUnit.Items.AddRange(new object[] {
            this.contentItem15,
            this.contentItem16,
            this.contentItem17,
            this.contentItem27});
            this.cmbTRDIORAUnit.LastItem = null;
            resources.ApplyResources(this.cmbTRDIORAUnit, "cmbTRDIORAUnit");
            this.cmbTRDIORAUnit.Name = "cmbTRDIORAUnit";
            this.cmbTRDIORAUnit.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbTRDIORAUnit, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbTRDIORAUnit, @"Empty | Empty | Empty | Empty");
            // 
            // contentItem15
            // 
            this.contentItem15.Attach = "ms";
            this.contentItem15.AttachData = null;
            this.contentItem15.OnwerContentCombox = this.cmbTRDIORAUnit;
            resources.ApplyResources(this.contentItem15, "contentItem15");
            // 
            // contentItem16
            // 
            this.contentItem16.Attach = "us";
            this.contentItem16.AttachData = null;
            this.contentItem16.OnwerContentCombox = this.cmbTRDIORAUnit;
            resources.ApplyResources(this.contentItem16, "contentItem16");
            // 
            // contentItem17
            // 
            this.contentItem17.Attach = "ns";
            this.contentItem17.AttachData = null;
            this.contentItem17.OnwerContentCombox = this.cmbTRDIORAUnit;
            resources.ApplyResources(this.contentItem17, "contentItem17");
            // 
            // contentItem27
            // 
            this.contentItem27.Attach = "count";
            this.contentItem27.AttachData = null;
            this.contentItem27.OnwerContentCombox = this.cmbTRDIORAUnit;
            resources.ApplyResources(this.contentItem27, "contentItem27");
            this.contentItem27.Visible = false;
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
            // tlpTMRD
            // 
            this.tlpTMRD.Controls.Add(this.grpPWMOP, 0, 7);
            this.tlpTMRD.Controls.Add(this.grpCountSource, 0, 0);
            this.tlpTMRD.Controls.Add(this.grpInternalClock, 0, 1);
            this.tlpTMRD.Controls.Add(this.grpExtClkEdge, 0, 2);
            this.tlpTMRD.Controls.Add(this.grpREGFunction, 0, 4);
            this.tlpTMRD.Controls.Add(this.grpCunOper, 0, 3);
            this.tlpTMRD.Controls.Add(this.grpTimerValue, 0, 5);
            this.tlpTMRD.Controls.Add(this.grpOutput, 0, 6);
            this.tlpTMRD.Controls.Add(this.grpInterrupt, 0, 8);
            resources.ApplyResources(this.tlpTMRD, "tlpTMRD");
            this.tlpTMRD.Name = "tlpTMRD";
            this.CGResource.SetRegisterBitsString(this.tlpTMRD, "");
            this.CGResource.SetSettingName(this.tlpTMRD, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.tlpTMRD, "");
            // 
            // grpPWMOP
            // 
            this.grpPWMOP.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rectangular3D;
            this.grpPWMOP.Controls.Add(this.lblPWMOPinfo);
            this.grpPWMOP.Controls.Add(this.cmbTRDIOD0);
            this.grpPWMOP.Controls.Add(this.lblTRDIOD0);
            this.grpPWMOP.Controls.Add(this.cmbTRDIOC0);
            this.grpPWMOP.Controls.Add(this.lblTRDIOC0);
            this.grpPWMOP.Controls.Add(this.cmbTRDIOB0);
            this.grpPWMOP.Controls.Add(this.chkhazard);
            this.grpPWMOP.Controls.Add(this.lblTRDIOB0);
            this.grpPWMOP.Controls.Add(this.cmbTRDIOA0);
            this.grpPWMOP.Controls.Add(this.cmbSoftwareReleaseTiming);
            this.grpPWMOP.Controls.Add(this.lblTRDIOA0);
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
            this.contentItem67,
            this.contentItem68,
            this.contentItem69,
            this.contentItem70});
            this.cmbTRDIOD0.LastItem = null;
            this.cmbTRDIOD0.Name = "cmbTRDIOD0";
            this.cmbTRDIOD0.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbTRDIOD0, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbTRDIOD0, "Name=OPDF#n,bit7=0,bit6=0 | Name=OPDF#n,bit7=0,bit6=1 | Name=OPDF#n,bit7=1,bit6=0" +
        " | Name=OPDF#n,bit7=1,bit6=1");
            // 
            // contentItem67
            // 
            this.contentItem67.Attach = "disabled";
            this.contentItem67.AttachData = null;
            this.contentItem67.OnwerContentCombox = this.cmbTRDIOD0;
            this.contentItem67.RegisterBitsString = "Name=OPDF#n,bit7=0,bit6=0";
            resources.ApplyResources(this.contentItem67, "contentItem67");
            // 
            // contentItem68
            // 
            this.contentItem68.Attach = "HZ";
            this.contentItem68.AttachData = null;
            this.contentItem68.OnwerContentCombox = this.cmbTRDIOD0;
            this.contentItem68.RegisterBitsString = "Name=OPDF#n,bit7=0,bit6=1";
            resources.ApplyResources(this.contentItem68, "contentItem68");
            // 
            // contentItem69
            // 
            this.contentItem69.Attach = "low";
            this.contentItem69.AttachData = null;
            this.contentItem69.OnwerContentCombox = this.cmbTRDIOD0;
            this.contentItem69.RegisterBitsString = "Name=OPDF#n,bit7=1,bit6=0";
            resources.ApplyResources(this.contentItem69, "contentItem69");
            // 
            // contentItem70
            // 
            this.contentItem70.Attach = "high";
            this.contentItem70.AttachData = null;
            this.contentItem70.OnwerContentCombox = this.cmbTRDIOD0;
            this.contentItem70.RegisterBitsString = "Name=OPDF#n,bit7=1,bit6=1";
            resources.ApplyResources(this.contentItem70, "contentItem70");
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
            this.contentItem63,
            this.contentItem64,
            this.contentItem65,
            this.contentItem66});
            this.cmbTRDIOC0.LastItem = null;
            this.cmbTRDIOC0.Name = "cmbTRDIOC0";
            this.cmbTRDIOC0.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbTRDIOC0, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbTRDIOC0, "Name=OPDF#n,bit5=0,bit4=0 | Name=OPDF#n,bit5=0,bit4=1 | Name=OPDF#n,bit5=1,bit4=0" +
        " | Name=OPDF#n,bit5=1,bit4=1");
            // 
            // contentItem63
            // 
            this.contentItem63.Attach = "disabled";
            this.contentItem63.AttachData = null;
            this.contentItem63.OnwerContentCombox = this.cmbTRDIOC0;
            this.contentItem63.RegisterBitsString = "Name=OPDF#n,bit5=0,bit4=0";
            resources.ApplyResources(this.contentItem63, "contentItem63");
            // 
            // contentItem64
            // 
            this.contentItem64.Attach = "HZ";
            this.contentItem64.AttachData = null;
            this.contentItem64.OnwerContentCombox = this.cmbTRDIOC0;
            this.contentItem64.RegisterBitsString = "Name=OPDF#n,bit5=0,bit4=1";
            resources.ApplyResources(this.contentItem64, "contentItem64");
            // 
            // contentItem65
            // 
            this.contentItem65.Attach = "low";
            this.contentItem65.AttachData = null;
            this.contentItem65.OnwerContentCombox = this.cmbTRDIOC0;
            this.contentItem65.RegisterBitsString = "Name=OPDF#n,bit5=1,bit4=0";
            resources.ApplyResources(this.contentItem65, "contentItem65");
            // 
            // contentItem66
            // 
            this.contentItem66.Attach = "high";
            this.contentItem66.AttachData = null;
            this.contentItem66.OnwerContentCombox = this.cmbTRDIOC0;
            this.contentItem66.RegisterBitsString = "Name=OPDF#n,bit5=1,bit4=1";
            resources.ApplyResources(this.contentItem66, "contentItem66");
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
            this.contentItem59,
            this.contentItem60,
            this.contentItem61,
            this.contentItem62});
            this.cmbTRDIOB0.LastItem = null;
            this.cmbTRDIOB0.Name = "cmbTRDIOB0";
            this.cmbTRDIOB0.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbTRDIOB0, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbTRDIOB0, "Name=OPDF#n,bit3=0,bit2=0 | Name=OPDF#n,bit3=0,bit2=1 | Name=OPDF#n,bit3=1,bit2=0" +
        " | Name=OPDF#n,bit3=1,bit2=1");
            // 
            // contentItem59
            // 
            this.contentItem59.Attach = "disabled";
            this.contentItem59.AttachData = null;
            this.contentItem59.OnwerContentCombox = this.cmbTRDIOB0;
            this.contentItem59.RegisterBitsString = "Name=OPDF#n,bit3=0,bit2=0";
            resources.ApplyResources(this.contentItem59, "contentItem59");
            // 
            // contentItem60
            // 
            this.contentItem60.Attach = "HZ";
            this.contentItem60.AttachData = null;
            this.contentItem60.OnwerContentCombox = this.cmbTRDIOB0;
            this.contentItem60.RegisterBitsString = "Name=OPDF#n,bit3=0,bit2=1";
            resources.ApplyResources(this.contentItem60, "contentItem60");
            // 
            // contentItem61
            // 
            this.contentItem61.Attach = "low";
            this.contentItem61.AttachData = null;
            this.contentItem61.OnwerContentCombox = this.cmbTRDIOB0;
            this.contentItem61.RegisterBitsString = "Name=OPDF#n,bit3=1,bit2=0";
            resources.ApplyResources(this.contentItem61, "contentItem61");
            // 
            // contentItem62
            // 
            this.contentItem62.Attach = "high";
            this.contentItem62.AttachData = null;
            this.contentItem62.OnwerContentCombox = this.cmbTRDIOB0;
            this.contentItem62.RegisterBitsString = "Name=OPDF#n,bit3=1,bit2=1";
            resources.ApplyResources(this.contentItem62, "contentItem62");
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
            // cmbTRDIOA0
            // 
            this.cmbTRDIOA0.ContainerMacro = this;
            this.cmbTRDIOA0.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbTRDIOA0.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbTRDIOA0, "cmbTRDIOA0");
            this.cmbTRDIOA0.ErrorDisplayControl = null;
            this.cmbTRDIOA0.Items.AddRange(new object[] {
            this.contentItem55,
            this.contentItem56,
            this.contentItem57,
            this.contentItem58});
            this.cmbTRDIOA0.LastItem = null;
            this.cmbTRDIOA0.Name = "cmbTRDIOA0";
            this.cmbTRDIOA0.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbTRDIOA0, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbTRDIOA0, "Name=OPDF#n,bit1=0,bit0=0 | Name=OPDF#n,bit1=0,bit0=1 | Name=OPDF#n,bit1=1,bit0=0" +
        " | Name=OPDF#n,bit1=1,bit0=1");
            // 
            // contentItem55
            // 
            this.contentItem55.Attach = "disabled";
            this.contentItem55.AttachData = null;
            this.contentItem55.OnwerContentCombox = this.cmbTRDIOA0;
            this.contentItem55.RegisterBitsString = "Name=OPDF#n,bit1=0,bit0=0";
            resources.ApplyResources(this.contentItem55, "contentItem55");
            // 
            // contentItem56
            // 
            this.contentItem56.Attach = "HZ";
            this.contentItem56.AttachData = null;
            this.contentItem56.OnwerContentCombox = this.cmbTRDIOA0;
            this.contentItem56.RegisterBitsString = "Name=OPDF#n,bit1=0,bit0=1";
            resources.ApplyResources(this.contentItem56, "contentItem56");
            // 
            // contentItem57
            // 
            this.contentItem57.Attach = "low";
            this.contentItem57.AttachData = null;
            this.contentItem57.OnwerContentCombox = this.cmbTRDIOA0;
            this.contentItem57.RegisterBitsString = "Name=OPDF#n,bit1=1,bit0=0";
            resources.ApplyResources(this.contentItem57, "contentItem57");
            // 
            // contentItem58
            // 
            this.contentItem58.Attach = "high";
            this.contentItem58.AttachData = null;
            this.contentItem58.OnwerContentCombox = this.cmbTRDIOA0;
            this.contentItem58.RegisterBitsString = "Name=OPDF#n,bit1=1,bit0=1";
            resources.ApplyResources(this.contentItem58, "contentItem58");
            // 
            // cmbSoftwareReleaseTiming
            // 
            this.cmbSoftwareReleaseTiming.ContainerMacro = this;
            this.cmbSoftwareReleaseTiming.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbSoftwareReleaseTiming.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbSoftwareReleaseTiming, "cmbSoftwareReleaseTiming");
            this.cmbSoftwareReleaseTiming.ErrorDisplayControl = null;
            this.cmbSoftwareReleaseTiming.Items.AddRange(new object[] {
            this.contentItem73,
            this.contentItem74});
            this.cmbSoftwareReleaseTiming.LastItem = null;
            this.cmbSoftwareReleaseTiming.Name = "cmbSoftwareReleaseTiming";
            this.cmbSoftwareReleaseTiming.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbSoftwareReleaseTiming, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbSoftwareReleaseTiming, "Name=OPCTL0,bit2=0 | Name=OPCTL0,bit2=1");
            // 
            // contentItem73
            // 
            this.contentItem73.Attach = "Immediately";
            this.contentItem73.AttachData = null;
            this.contentItem73.OnwerContentCombox = this.cmbSoftwareReleaseTiming;
            this.contentItem73.RegisterBitsString = "Name=OPCTL0,bit2=0";
            resources.ApplyResources(this.contentItem73, "contentItem73");
            // 
            // contentItem74
            // 
            this.contentItem74.Attach = "Conditional";
            this.contentItem74.AttachData = null;
            this.contentItem74.OnwerContentCombox = this.cmbSoftwareReleaseTiming;
            this.contentItem74.RegisterBitsString = "Name=OPCTL0,bit2=1";
            resources.ApplyResources(this.contentItem74, "contentItem74");
            // 
            // lblTRDIOA0
            // 
            resources.ApplyResources(this.lblTRDIOA0, "lblTRDIOA0");
            this.lblTRDIOA0.Name = "lblTRDIOA0";
            this.CGResource.SetRegisterBitsString(this.lblTRDIOA0, "");
            this.CGResource.SetSettingName(this.lblTRDIOA0, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblTRDIOA0, "");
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
            this.contentItem75,
            this.contentItem76});
            this.cmbReleaseMode.LastItem = null;
            this.cmbReleaseMode.Name = "cmbReleaseMode";
            this.cmbReleaseMode.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbReleaseMode, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbReleaseMode, "Name=OPCTL0,bit0=0 | Name=OPCTL0,bit0=1");
            this.cmbReleaseMode.SelectedIndexChanged += new System.EventHandler(this.cmbReleaseMode_SelectedIndexChanged);
            // 
            // contentItem75
            // 
            this.contentItem75.Attach = "hardware";
            this.contentItem75.AttachData = null;
            this.contentItem75.OnwerContentCombox = this.cmbReleaseMode;
            this.contentItem75.RegisterBitsString = "Name=OPCTL0,bit0=0";
            resources.ApplyResources(this.contentItem75, "contentItem75");
            // 
            // contentItem76
            // 
            this.contentItem76.Attach = "software";
            this.contentItem76.AttachData = null;
            this.contentItem76.Fun = "TMM_PWMOP_ForcedOutput_Stop";
            this.contentItem76.OnwerContentCombox = this.cmbReleaseMode;
            this.contentItem76.RegisterBitsString = "Name=OPCTL0,bit0=1";
            resources.ApplyResources(this.contentItem76, "contentItem76");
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
            this.grpCountSource.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rectangular3D;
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
            this.grpInternalClock.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rectangular3D;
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
            this.grpExtClkEdge.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rectangular3D;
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
            this.grpREGFunction.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rectangular3D;
            this.grpREGFunction.Controls.Add(this.lblTRDGRDreg);
            this.grpREGFunction.Controls.Add(this.lblTRDGRCreg);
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
            // lblTRDGRDreg
            // 
            resources.ApplyResources(this.lblTRDGRDreg, "lblTRDGRDreg");
            this.lblTRDGRDreg.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblTRDGRDreg.Name = "lblTRDGRDreg";
            this.CGResource.SetRegisterBitsString(this.lblTRDGRDreg, "");
            this.CGResource.SetSettingName(this.lblTRDGRDreg, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblTRDGRDreg, "");
            // 
            // lblTRDGRCreg
            // 
            resources.ApplyResources(this.lblTRDGRCreg, "lblTRDGRCreg");
            this.lblTRDGRCreg.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblTRDGRCreg.Name = "lblTRDGRCreg";
            this.CGResource.SetRegisterBitsString(this.lblTRDGRCreg, "");
            this.CGResource.SetSettingName(this.lblTRDGRCreg, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblTRDGRCreg, "");
            // 
            // cmbTRDGRDRegFunc
            // 
            this.cmbTRDGRDRegFunc.ContainerMacro = this;
            this.cmbTRDGRDRegFunc.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbTRDGRDRegFunc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTRDGRDRegFunc.ErrorDisplayControl = null;
            this.cmbTRDGRDRegFunc.Items.AddRange(new object[] {
            this.contentItem12,
            this.contentItem13,
            this.contentItem14});
            this.cmbTRDGRDRegFunc.LastItem = null;
            resources.ApplyResources(this.cmbTRDGRDRegFunc, "cmbTRDGRDRegFunc");
            this.cmbTRDGRDRegFunc.Name = "cmbTRDGRDRegFunc";
            this.cmbTRDGRDRegFunc.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbTRDGRDRegFunc, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbTRDGRDRegFunc, "Name=TRDIORC#n,bit7=1 | Name=TRDIORC#n,bit7=1 | Name=TRDIORC#n,bit7=0");
            this.cmbTRDGRDRegFunc.SelectedIndexChanged += new System.EventHandler(this.cmbTRDGRDRegFunc_SelectedIndexChanged);
            // 
            // contentItem12
            // 
            this.contentItem12.Attach = "general";
            this.contentItem12.AttachData = null;
            this.contentItem12.OnwerContentCombox = this.cmbTRDGRDRegFunc;
            this.contentItem12.RegisterBitsString = "Name=TRDIORC#n,bit7=1";
            resources.ApplyResources(this.contentItem12, "contentItem12");
            // 
            // contentItem13
            // 
            this.contentItem13.Attach = "buffer";
            this.contentItem13.AttachData = null;
            this.contentItem13.OnwerContentCombox = this.cmbTRDGRDRegFunc;
            this.contentItem13.RegisterBitsString = "Name=TRDIORC#n,bit7=1";
            resources.ApplyResources(this.contentItem13, "contentItem13");
            // 
            // contentItem14
            // 
            this.contentItem14.Attach = "output";
            this.contentItem14.AttachData = null;
            this.contentItem14.OnwerContentCombox = this.cmbTRDGRDRegFunc;
            this.contentItem14.RegisterBitsString = "Name=TRDIORC#n,bit7=0";
            resources.ApplyResources(this.contentItem14, "contentItem14");
            // 
            // cmbTRDGRCRegFunc
            // 
            this.cmbTRDGRCRegFunc.ContainerMacro = this;
            this.cmbTRDGRCRegFunc.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbTRDGRCRegFunc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTRDGRCRegFunc.ErrorDisplayControl = null;
            this.cmbTRDGRCRegFunc.Items.AddRange(new object[] {
            this.contentItem9,
            this.contentItem10,
            this.contentItem11});
            this.cmbTRDGRCRegFunc.LastItem = null;
            resources.ApplyResources(this.cmbTRDGRCRegFunc, "cmbTRDGRCRegFunc");
            this.cmbTRDGRCRegFunc.Name = "cmbTRDGRCRegFunc";
            this.cmbTRDGRCRegFunc.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbTRDGRCRegFunc, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbTRDGRCRegFunc, "Name=TRDIORC#n,bit3=1 | Name=TRDIORC#n,bit3=1 | Name=TRDIORC#n,bit3=0");
            this.cmbTRDGRCRegFunc.SelectedIndexChanged += new System.EventHandler(this.cmbTRDGRCRegFunc_SelectedIndexChanged);
            // 
            // contentItem9
            // 
            this.contentItem9.Attach = "general";
            this.contentItem9.AttachData = null;
            this.contentItem9.OnwerContentCombox = this.cmbTRDGRCRegFunc;
            this.contentItem9.RegisterBitsString = "Name=TRDIORC#n,bit3=1";
            resources.ApplyResources(this.contentItem9, "contentItem9");
            // 
            // contentItem10
            // 
            this.contentItem10.Attach = "buffer";
            this.contentItem10.AttachData = null;
            this.contentItem10.OnwerContentCombox = this.cmbTRDGRCRegFunc;
            this.contentItem10.RegisterBitsString = "Name=TRDIORC#n,bit3=1";
            resources.ApplyResources(this.contentItem10, "contentItem10");
            // 
            // contentItem11
            // 
            this.contentItem11.Attach = "output";
            this.contentItem11.AttachData = null;
            this.contentItem11.OnwerContentCombox = this.cmbTRDGRCRegFunc;
            this.contentItem11.RegisterBitsString = "Name=TRDIORC#n,bit3=0";
            resources.ApplyResources(this.contentItem11, "contentItem11");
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
            // grpCunOper
            // 
            this.grpCunOper.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rectangular3D;
            this.grpCunOper.Controls.Add(this.cmbConOper);
            this.grpCunOper.Controls.Add(this.lblCounterOperation);
            this.grpCunOper.Controls.Add(this.cmbConClear);
            this.grpCunOper.Controls.Add(this.lblCountClear);
            resources.ApplyResources(this.grpCunOper, "grpCunOper");
            this.grpCunOper.Name = "grpCunOper";
            this.CGResource.SetRegisterBitsString(this.grpCunOper, "");
            this.CGResource.SetSettingName(this.grpCunOper, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.grpCunOper, "");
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
            // cmbConClear
            // 
            this.cmbConClear.ContainerMacro = this;
            this.cmbConClear.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbConClear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbConClear.ErrorDisplayControl = null;
            this.cmbConClear.Items.AddRange(new object[] {
            this.contentItem3,
            this.contentItem4,
            this.contentItem5,
            this.contentItem6,
            this.contentItem7,
            this.contentItem8});
            this.cmbConClear.LastItem = null;
            resources.ApplyResources(this.cmbConClear, "cmbConClear");
            this.cmbConClear.Name = "cmbConClear";
            this.cmbConClear.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbConClear, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbConClear, resources.GetString("cmbConClear.UnCheckedRegisterBitsString"));
            this.cmbConClear.SelectedIndexChanged += new System.EventHandler(this.cmbConClear_SelectedIndexChanged);
            // 
            // contentItem3
            // 
            this.contentItem3.Attach = "disable";
            this.contentItem3.AttachData = null;
            this.contentItem3.OnwerContentCombox = this.cmbConClear;
            this.contentItem3.RegisterBitsString = "Name=TRDCR#n,bit7=0,bit6=0,bit5=0";
            resources.ApplyResources(this.contentItem3, "contentItem3");
            // 
            // contentItem4
            // 
            this.contentItem4.Attach = "bytrdgra";
            this.contentItem4.AttachData = null;
            this.contentItem4.OnwerContentCombox = this.cmbConClear;
            this.contentItem4.RegisterBitsString = "Name=TRDCR#n,bit5=1,bit6=0,bit7=0";
            resources.ApplyResources(this.contentItem4, "contentItem4");
            // 
            // contentItem5
            // 
            this.contentItem5.Attach = "bytrdgrb";
            this.contentItem5.AttachData = null;
            this.contentItem5.OnwerContentCombox = this.cmbConClear;
            this.contentItem5.RegisterBitsString = "Name=TRDCR#n,bit5=0,bit6=1,bit7=0";
            resources.ApplyResources(this.contentItem5, "contentItem5");
            // 
            // contentItem6
            // 
            this.contentItem6.Attach = "synchronous";
            this.contentItem6.AttachData = null;
            this.contentItem6.OnwerContentCombox = this.cmbConClear;
            this.contentItem6.RegisterBitsString = "Name=TRDCR#n,bit5=1,bit6=1,bit7=0";
            this.contentItem6.Tag = "TRMD_SYNCHRONOUSLY=_01_TMM_SYNCHRONOUSLY";
            resources.ApplyResources(this.contentItem6, "contentItem6");
            // 
            // contentItem7
            // 
            this.contentItem7.Attach = "bytrdgrc";
            this.contentItem7.AttachData = null;
            this.contentItem7.OnwerContentCombox = this.cmbConClear;
            this.contentItem7.RegisterBitsString = "Name=TRDCR#n,bit5=1,bit6=0,bit7=1";
            resources.ApplyResources(this.contentItem7, "contentItem7");
            // 
            // contentItem8
            // 
            this.contentItem8.Attach = "bytrdgrd";
            this.contentItem8.AttachData = null;
            this.contentItem8.OnwerContentCombox = this.cmbConClear;
            this.contentItem8.RegisterBitsString = "Name=TRDCR#n,bit5=0,bit6=1,bit7=1";
            resources.ApplyResources(this.contentItem8, "contentItem8");
            // 
            // lblCountClear
            // 
            resources.ApplyResources(this.lblCountClear, "lblCountClear");
            this.lblCountClear.Name = "lblCountClear";
            this.CGResource.SetRegisterBitsString(this.lblCountClear, "");
            this.CGResource.SetSettingName(this.lblCountClear, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblCountClear, "");
            // 
            // grpTimerValue
            // 
            this.grpTimerValue.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rectangular3D;
            this.grpTimerValue.Controls.Add(this.cmbTRDIORDUnit);
            this.grpTimerValue.Controls.Add(this.cmbTRDIORCUnit);
            this.grpTimerValue.Controls.Add(this.cmbTRDIORBUnit);
            this.grpTimerValue.Controls.Add(this.cmbTRDIORAUnit);
            this.grpTimerValue.Controls.Add(this.chkTRDGRDCount);
            this.grpTimerValue.Controls.Add(this.chkTRDGRCCount);
            this.grpTimerValue.Controls.Add(this.chkTRDGRBCount);
            this.grpTimerValue.Controls.Add(this.chkTRDGRACount);
            this.grpTimerValue.Controls.Add(this.lblTRDIORDActualValue);
            this.grpTimerValue.Controls.Add(this.lblTRDIORCActualValue);
            this.grpTimerValue.Controls.Add(this.lblTRDIORBActualValue);
            this.grpTimerValue.Controls.Add(this.lblTRDIORAActualValue);
            this.grpTimerValue.Controls.Add(this.txtTRDGRDCount);
            this.grpTimerValue.Controls.Add(this.txtTRDGRCCount);
            this.grpTimerValue.Controls.Add(this.txtTRDGRBCount);
            this.grpTimerValue.Controls.Add(this.txtTRDGRACount);
            resources.ApplyResources(this.grpTimerValue, "grpTimerValue");
            this.grpTimerValue.Name = "grpTimerValue";
            this.CGResource.SetRegisterBitsString(this.grpTimerValue, "");
            this.CGResource.SetSettingName(this.grpTimerValue, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.grpTimerValue, "");
            // 
            // grpOutput
            // 
            this.grpOutput.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rectangular3D;
            this.grpOutput.Controls.Add(this.lblTRDIODCtrol);
            this.grpOutput.Controls.Add(this.lblTRDIOCCtrol);
            this.grpOutput.Controls.Add(this.lblOutputLevelA);
            this.grpOutput.Controls.Add(this.lblOutputLevelD);
            this.grpOutput.Controls.Add(this.lblOutputLevelC);
            this.grpOutput.Controls.Add(this.lblOutputLevelB);
            this.grpOutput.Controls.Add(this.lblInitlOutputA);
            this.grpOutput.Controls.Add(this.lblInitlOutputD);
            this.grpOutput.Controls.Add(this.lblInitlOutputC);
            this.grpOutput.Controls.Add(this.lblInitlOutputB);
            this.grpOutput.Controls.Add(this.cmbInitOutputLevelD);
            this.grpOutput.Controls.Add(this.cmbOutputLevelD);
            this.grpOutput.Controls.Add(this.cmbInitOutputLevelC);
            this.grpOutput.Controls.Add(this.cmbOutputLevelC);
            this.grpOutput.Controls.Add(this.cmbInitOutputLevelB);
            this.grpOutput.Controls.Add(this.cmbOutputLevelB);
            this.grpOutput.Controls.Add(this.cmbInitOutputLevelA);
            this.grpOutput.Controls.Add(this.cmbOutputLevelA);
            this.grpOutput.Controls.Add(this.chkOutputD);
            this.grpOutput.Controls.Add(this.chkOutputC);
            this.grpOutput.Controls.Add(this.chkOutputB);
            this.grpOutput.Controls.Add(this.chkOutputA);
            resources.ApplyResources(this.grpOutput, "grpOutput");
            this.grpOutput.Name = "grpOutput";
            this.CGResource.SetRegisterBitsString(this.grpOutput, "");
            this.CGResource.SetSettingName(this.grpOutput, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.grpOutput, "");
            // 
            // lblTRDIODCtrol
            // 
            resources.ApplyResources(this.lblTRDIODCtrol, "lblTRDIODCtrol");
            this.lblTRDIODCtrol.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblTRDIODCtrol.Name = "lblTRDIODCtrol";
            this.CGResource.SetRegisterBitsString(this.lblTRDIODCtrol, "");
            this.CGResource.SetSettingName(this.lblTRDIODCtrol, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblTRDIODCtrol, "");
            // 
            // lblTRDIOCCtrol
            // 
            resources.ApplyResources(this.lblTRDIOCCtrol, "lblTRDIOCCtrol");
            this.lblTRDIOCCtrol.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblTRDIOCCtrol.Name = "lblTRDIOCCtrol";
            this.CGResource.SetRegisterBitsString(this.lblTRDIOCCtrol, "");
            this.CGResource.SetSettingName(this.lblTRDIOCCtrol, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblTRDIOCCtrol, "");
            // 
            // lblOutputLevelA
            // 
            resources.ApplyResources(this.lblOutputLevelA, "lblOutputLevelA");
            this.lblOutputLevelA.Name = "lblOutputLevelA";
            this.CGResource.SetRegisterBitsString(this.lblOutputLevelA, "");
            this.CGResource.SetSettingName(this.lblOutputLevelA, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblOutputLevelA, "");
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
            // lblInitlOutputA
            // 
            resources.ApplyResources(this.lblInitlOutputA, "lblInitlOutputA");
            this.lblInitlOutputA.Name = "lblInitlOutputA";
            this.CGResource.SetRegisterBitsString(this.lblInitlOutputA, "");
            this.CGResource.SetSettingName(this.lblInitlOutputA, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblInitlOutputA, "");
            // 
            // lblInitlOutputD
            // 
            resources.ApplyResources(this.lblInitlOutputD, "lblInitlOutputD");
            this.lblInitlOutputD.Name = "lblInitlOutputD";
            this.CGResource.SetRegisterBitsString(this.lblInitlOutputD, "");
            this.CGResource.SetSettingName(this.lblInitlOutputD, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblInitlOutputD, "");
            // 
            // lblInitlOutputC
            // 
            resources.ApplyResources(this.lblInitlOutputC, "lblInitlOutputC");
            this.lblInitlOutputC.Name = "lblInitlOutputC";
            this.CGResource.SetRegisterBitsString(this.lblInitlOutputC, "");
            this.CGResource.SetSettingName(this.lblInitlOutputC, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblInitlOutputC, "");
            // 
            // lblInitlOutputB
            // 
            resources.ApplyResources(this.lblInitlOutputB, "lblInitlOutputB");
            this.lblInitlOutputB.Name = "lblInitlOutputB";
            this.CGResource.SetRegisterBitsString(this.lblInitlOutputB, "");
            this.CGResource.SetSettingName(this.lblInitlOutputB, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblInitlOutputB, "");
            // 
            // cmbInitOutputLevelD
            // 
            this.cmbInitOutputLevelD.ContainerMacro = this;
            this.cmbInitOutputLevelD.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbInitOutputLevelD.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInitOutputLevelD.ErrorDisplayControl = null;
            this.cmbInitOutputLevelD.Items.AddRange(new object[] {
            this.contentItem37,
            this.contentItem38});
            this.cmbInitOutputLevelD.LastItem = null;
            resources.ApplyResources(this.cmbInitOutputLevelD, "cmbInitOutputLevelD");
            this.cmbInitOutputLevelD.Name = "cmbInitOutputLevelD";
            this.cmbInitOutputLevelD.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbInitOutputLevelD, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbInitOutputLevelD, "Empty | Empty");
            // 
            // contentItem37
            // 
            this.contentItem37.Attach = "low";
            this.contentItem37.AttachData = null;
            this.contentItem37.OnwerContentCombox = this.cmbInitOutputLevelD;
            resources.ApplyResources(this.contentItem37, "contentItem37");
            // 
            // contentItem38
            // 
            this.contentItem38.Attach = "high";
            this.contentItem38.AttachData = null;
            this.contentItem38.OnwerContentCombox = this.cmbInitOutputLevelD;
            resources.ApplyResources(this.contentItem38, "contentItem38");
            // 
            // cmbOutputLevelD
            // 
            this.cmbOutputLevelD.ContainerMacro = this;
            this.cmbOutputLevelD.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbOutputLevelD.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOutputLevelD.ErrorDisplayControl = null;
            this.cmbOutputLevelD.Items.AddRange(new object[] {
            this.contentItem42,
            this.contentItem46,
            this.contentItem50});
            this.cmbOutputLevelD.LastItem = null;
            resources.ApplyResources(this.cmbOutputLevelD, "cmbOutputLevelD");
            this.cmbOutputLevelD.Name = "cmbOutputLevelD";
            this.cmbOutputLevelD.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbOutputLevelD, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbOutputLevelD, "Name=TRDIORC#n,bit4=1,bit5=0 | Name=TRDIORC#n,bit4=0,bit5=1 | Name=TRDIORC#n,bit" +
        "4=1,bit5=1");
            // 
            // contentItem42
            // 
            this.contentItem42.Attach = "lowlevel";
            this.contentItem42.AttachData = null;
            this.contentItem42.OnwerContentCombox = this.cmbOutputLevelD;
            this.contentItem42.RegisterBitsString = "Name=TRDIORC#n,bit4=1,bit5=0";
            resources.ApplyResources(this.contentItem42, "contentItem42");
            // 
            // contentItem46
            // 
            this.contentItem46.Attach = "highlevel";
            this.contentItem46.AttachData = null;
            this.contentItem46.OnwerContentCombox = this.cmbOutputLevelD;
            this.contentItem46.RegisterBitsString = "Name=TRDIORC#n,bit4=0,bit5=1";
            resources.ApplyResources(this.contentItem46, "contentItem46");
            // 
            // contentItem50
            // 
            this.contentItem50.Attach = "toggle";
            this.contentItem50.AttachData = null;
            this.contentItem50.OnwerContentCombox = this.cmbOutputLevelD;
            this.contentItem50.RegisterBitsString = "Name=TRDIORC#n,bit4=1,bit5=1";
            resources.ApplyResources(this.contentItem50, "contentItem50");
            // 
            // cmbInitOutputLevelC
            // 
            this.cmbInitOutputLevelC.ContainerMacro = this;
            this.cmbInitOutputLevelC.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbInitOutputLevelC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInitOutputLevelC.ErrorDisplayControl = null;
            this.cmbInitOutputLevelC.Items.AddRange(new object[] {
            this.contentItem35,
            this.contentItem36});
            this.cmbInitOutputLevelC.LastItem = null;
            resources.ApplyResources(this.cmbInitOutputLevelC, "cmbInitOutputLevelC");
            this.cmbInitOutputLevelC.Name = "cmbInitOutputLevelC";
            this.cmbInitOutputLevelC.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbInitOutputLevelC, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbInitOutputLevelC, "Empty | Empty");
            // 
            // contentItem35
            // 
            this.contentItem35.Attach = "low";
            this.contentItem35.AttachData = null;
            this.contentItem35.OnwerContentCombox = this.cmbInitOutputLevelC;
            resources.ApplyResources(this.contentItem35, "contentItem35");
            // 
            // contentItem36
            // 
            this.contentItem36.Attach = "high";
            this.contentItem36.AttachData = null;
            this.contentItem36.OnwerContentCombox = this.cmbInitOutputLevelC;
            resources.ApplyResources(this.contentItem36, "contentItem36");
            // 
            // cmbOutputLevelC
            // 
            this.cmbOutputLevelC.ContainerMacro = this;
            this.cmbOutputLevelC.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbOutputLevelC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOutputLevelC.ErrorDisplayControl = null;
            this.cmbOutputLevelC.Items.AddRange(new object[] {
            this.contentItem41,
            this.contentItem45,
            this.contentItem49});
            this.cmbOutputLevelC.LastItem = null;
            resources.ApplyResources(this.cmbOutputLevelC, "cmbOutputLevelC");
            this.cmbOutputLevelC.Name = "cmbOutputLevelC";
            this.cmbOutputLevelC.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbOutputLevelC, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbOutputLevelC, "Name=TRDIORC#n,bit0=1,bit1=0 | Name=TRDIORC#n,bit0=0,bit1=1 | Name=TRDIORC#n,bit" +
        "0=1,bit1=1");
            // 
            // contentItem41
            // 
            this.contentItem41.Attach = "lowlevel";
            this.contentItem41.AttachData = null;
            this.contentItem41.OnwerContentCombox = this.cmbOutputLevelC;
            this.contentItem41.RegisterBitsString = "Name=TRDIORC#n,bit0=1,bit1=0";
            resources.ApplyResources(this.contentItem41, "contentItem41");
            // 
            // contentItem45
            // 
            this.contentItem45.Attach = "highlevel";
            this.contentItem45.AttachData = null;
            this.contentItem45.OnwerContentCombox = this.cmbOutputLevelC;
            this.contentItem45.RegisterBitsString = "Name=TRDIORC#n,bit0=0,bit1=1";
            resources.ApplyResources(this.contentItem45, "contentItem45");
            // 
            // contentItem49
            // 
            this.contentItem49.Attach = "toggle";
            this.contentItem49.AttachData = null;
            this.contentItem49.OnwerContentCombox = this.cmbOutputLevelC;
            this.contentItem49.RegisterBitsString = "Name=TRDIORC#n,bit0=1,bit1=1";
            resources.ApplyResources(this.contentItem49, "contentItem49");
            // 
            // cmbInitOutputLevelB
            // 
            this.cmbInitOutputLevelB.ContainerMacro = this;
            this.cmbInitOutputLevelB.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbInitOutputLevelB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInitOutputLevelB.ErrorDisplayControl = null;
            this.cmbInitOutputLevelB.Items.AddRange(new object[] {
            this.contentItem33,
            this.contentItem34});
            this.cmbInitOutputLevelB.LastItem = null;
            resources.ApplyResources(this.cmbInitOutputLevelB, "cmbInitOutputLevelB");
            this.cmbInitOutputLevelB.Name = "cmbInitOutputLevelB";
            this.cmbInitOutputLevelB.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbInitOutputLevelB, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbInitOutputLevelB, "Empty | Empty");
            // 
            // contentItem33
            // 
            this.contentItem33.Attach = "low";
            this.contentItem33.AttachData = null;
            this.contentItem33.OnwerContentCombox = this.cmbInitOutputLevelB;
            resources.ApplyResources(this.contentItem33, "contentItem33");
            // 
            // contentItem34
            // 
            this.contentItem34.Attach = "high";
            this.contentItem34.AttachData = null;
            this.contentItem34.OnwerContentCombox = this.cmbInitOutputLevelB;
            resources.ApplyResources(this.contentItem34, "contentItem34");
            // 
            // cmbOutputLevelB
            // 
            this.cmbOutputLevelB.ContainerMacro = this;
            this.cmbOutputLevelB.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbOutputLevelB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOutputLevelB.ErrorDisplayControl = null;
            this.cmbOutputLevelB.Items.AddRange(new object[] {
            this.contentItem40,
            this.contentItem44,
            this.contentItem48});
            this.cmbOutputLevelB.LastItem = null;
            resources.ApplyResources(this.cmbOutputLevelB, "cmbOutputLevelB");
            this.cmbOutputLevelB.Name = "cmbOutputLevelB";
            this.cmbOutputLevelB.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbOutputLevelB, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbOutputLevelB, "Name=TRDIORA#n,bit4=1,bit5=0 | Name=TRDIORA#n,bit4=0,bit5=1 | Name=TRDIORA#n,bit" +
        "4=1,bit5=1");
            // 
            // contentItem40
            // 
            this.contentItem40.Attach = "lowlevel";
            this.contentItem40.AttachData = null;
            this.contentItem40.OnwerContentCombox = this.cmbOutputLevelB;
            this.contentItem40.RegisterBitsString = "Name=TRDIORA#n,bit4=1,bit5=0";
            resources.ApplyResources(this.contentItem40, "contentItem40");
            // 
            // contentItem44
            // 
            this.contentItem44.Attach = "highlevel";
            this.contentItem44.AttachData = null;
            this.contentItem44.OnwerContentCombox = this.cmbOutputLevelB;
            this.contentItem44.RegisterBitsString = "Name=TRDIORA#n,bit4=0,bit5=1";
            resources.ApplyResources(this.contentItem44, "contentItem44");
            // 
            // contentItem48
            // 
            this.contentItem48.Attach = "toggle";
            this.contentItem48.AttachData = null;
            this.contentItem48.OnwerContentCombox = this.cmbOutputLevelB;
            this.contentItem48.RegisterBitsString = "Name=TRDIORA#n,bit4=1,bit5=1";
            resources.ApplyResources(this.contentItem48, "contentItem48");
            // 
            // cmbInitOutputLevelA
            // 
            this.cmbInitOutputLevelA.ContainerMacro = this;
            this.cmbInitOutputLevelA.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbInitOutputLevelA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInitOutputLevelA.ErrorDisplayControl = null;
            this.cmbInitOutputLevelA.Items.AddRange(new object[] {
            this.contentItem31,
            this.contentItem32});
            this.cmbInitOutputLevelA.LastItem = null;
            resources.ApplyResources(this.cmbInitOutputLevelA, "cmbInitOutputLevelA");
            this.cmbInitOutputLevelA.Name = "cmbInitOutputLevelA";
            this.cmbInitOutputLevelA.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbInitOutputLevelA, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbInitOutputLevelA, "Empty | Empty");
            // 
            // contentItem31
            // 
            this.contentItem31.Attach = "low";
            this.contentItem31.AttachData = null;
            this.contentItem31.OnwerContentCombox = this.cmbInitOutputLevelA;
            resources.ApplyResources(this.contentItem31, "contentItem31");
            // 
            // contentItem32
            // 
            this.contentItem32.Attach = "high";
            this.contentItem32.AttachData = null;
            this.contentItem32.OnwerContentCombox = this.cmbInitOutputLevelA;
            resources.ApplyResources(this.contentItem32, "contentItem32");
            // 
            // cmbOutputLevelA
            // 
            this.cmbOutputLevelA.ContainerMacro = this;
            this.cmbOutputLevelA.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbOutputLevelA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOutputLevelA.ErrorDisplayControl = null;
            this.cmbOutputLevelA.Items.AddRange(new object[] {
            this.contentItem39,
            this.contentItem43,
            this.contentItem47});
            this.cmbOutputLevelA.LastItem = null;
            resources.ApplyResources(this.cmbOutputLevelA, "cmbOutputLevelA");
            this.cmbOutputLevelA.Name = "cmbOutputLevelA";
            this.cmbOutputLevelA.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbOutputLevelA, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbOutputLevelA, "Name=TRDIORA#n,bit0=1,bit1=0 | Name=TRDIORA#n,bit0=0,bit1=1 | Name=TRDIORA#n,bit" +
        "0=1,bit1=1");
            // 
            // contentItem39
            // 
            this.contentItem39.Attach = "lowlevel";
            this.contentItem39.AttachData = null;
            this.contentItem39.OnwerContentCombox = this.cmbOutputLevelA;
            this.contentItem39.RegisterBitsString = "Name=TRDIORA#n,bit0=1,bit1=0";
            resources.ApplyResources(this.contentItem39, "contentItem39");
            // 
            // contentItem43
            // 
            this.contentItem43.Attach = "highlevel";
            this.contentItem43.AttachData = null;
            this.contentItem43.OnwerContentCombox = this.cmbOutputLevelA;
            this.contentItem43.RegisterBitsString = "Name=TRDIORA#n,bit0=0,bit1=1";
            resources.ApplyResources(this.contentItem43, "contentItem43");
            // 
            // contentItem47
            // 
            this.contentItem47.Attach = "toggle";
            this.contentItem47.AttachData = null;
            this.contentItem47.OnwerContentCombox = this.cmbOutputLevelA;
            this.contentItem47.RegisterBitsString = "Name=TRDIORA#n,bit0=1,bit1=1";
            resources.ApplyResources(this.contentItem47, "contentItem47");
            // 
            // chkOutputD
            // 
            resources.ApplyResources(this.chkOutputD, "chkOutputD");
            this.chkOutputD.Checked = true;
            this.chkOutputD.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkOutputD.Name = "chkOutputD";
            this.CGResource.SetPin(this.chkOutputD, "TMIOD#n");
            this.CGResource.SetRegisterBitsString(this.chkOutputD, "");
            this.CGResource.SetSettingName(this.chkOutputD, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.chkOutputD, "");
            this.chkOutputD.UseVisualStyleBackColor = true;
            this.chkOutputD.CheckedChanged += new System.EventHandler(this.chkOutputmn_CheckedandEnabledChanged);
            this.chkOutputD.EnabledChanged += new System.EventHandler(this.chkOutputmn_CheckedandEnabledChanged);
            // 
            // chkOutputC
            // 
            resources.ApplyResources(this.chkOutputC, "chkOutputC");
            this.chkOutputC.Checked = true;
            this.chkOutputC.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkOutputC.Name = "chkOutputC";
            this.CGResource.SetPin(this.chkOutputC, "TMIOC#n");
            this.CGResource.SetRegisterBitsString(this.chkOutputC, "");
            this.CGResource.SetSettingName(this.chkOutputC, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.chkOutputC, "");
            this.chkOutputC.UseVisualStyleBackColor = true;
            this.chkOutputC.CheckedChanged += new System.EventHandler(this.chkOutputmn_CheckedandEnabledChanged);
            this.chkOutputC.EnabledChanged += new System.EventHandler(this.chkOutputmn_CheckedandEnabledChanged);
            // 
            // chkOutputB
            // 
            resources.ApplyResources(this.chkOutputB, "chkOutputB");
            this.chkOutputB.Checked = true;
            this.chkOutputB.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkOutputB.Name = "chkOutputB";
            this.CGResource.SetPin(this.chkOutputB, "TMIOB#n");
            this.CGResource.SetRegisterBitsString(this.chkOutputB, "");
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
            this.chkOutputA.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkOutputA.Name = "chkOutputA";
            this.CGResource.SetPin(this.chkOutputA, "TMIOA#n");
            this.CGResource.SetRegisterBitsString(this.chkOutputA, "");
            this.CGResource.SetSettingName(this.chkOutputA, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.chkOutputA, "");
            this.chkOutputA.UseVisualStyleBackColor = true;
            this.chkOutputA.CheckedChanged += new System.EventHandler(this.chkOutputmn_CheckedandEnabledChanged);
            this.chkOutputA.EnabledChanged += new System.EventHandler(this.chkOutputmn_CheckedandEnabledChanged);
            // 
            // grpInterrupt
            // 
            this.grpInterrupt.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rectangular3D;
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
            this.contentItem51,
            this.contentItem52,
            this.contentItem53,
            this.contentItem54});
            this.cmbINTPriority.LastItem = null;
            resources.ApplyResources(this.cmbINTPriority, "cmbINTPriority");
            this.cmbINTPriority.Name = "cmbINTPriority";
            this.cmbINTPriority.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbINTPriority, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbINTPriority, resources.GetString("cmbINTPriority.UnCheckedRegisterBitsString"));
            // 
            // contentItem51
            // 
            this.contentItem51.Attach = "high";
            this.contentItem51.AttachData = null;
            this.contentItem51.OnwerContentCombox = this.cmbINTPriority;
            this.contentItem51.RegisterBitsString = "Name=TRDPR1#n,bitvalue=0 | Name=TRDPR0#n,bitvalue=0";
            resources.ApplyResources(this.contentItem51, "contentItem51");
            // 
            // contentItem52
            // 
            this.contentItem52.Attach = "level1";
            this.contentItem52.AttachData = null;
            this.contentItem52.OnwerContentCombox = this.cmbINTPriority;
            this.contentItem52.RegisterBitsString = "Name=TRDPR1#n,bitvalue=0 | Name=TRDPR0#n,bitvalue=1";
            resources.ApplyResources(this.contentItem52, "contentItem52");
            // 
            // contentItem53
            // 
            this.contentItem53.Attach = "level2";
            this.contentItem53.AttachData = null;
            this.contentItem53.OnwerContentCombox = this.cmbINTPriority;
            this.contentItem53.RegisterBitsString = "Name=TRDPR1#n,bitvalue=1 | Name=TRDPR0#n,bitvalue=0";
            resources.ApplyResources(this.contentItem53, "contentItem53");
            // 
            // contentItem54
            // 
            this.contentItem54.Attach = "low";
            this.contentItem54.AttachData = null;
            this.contentItem54.OnwerContentCombox = this.cmbINTPriority;
            this.contentItem54.RegisterBitsString = "Name=TRDPR1#n,bitvalue=1 | Name=TRDPR0#n,bitvalue=1";
            resources.ApplyResources(this.contentItem54, "contentItem54");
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
            // OutPutCompareFunction
            // 
            this.Controls.Add(this.tlpTMRD);
            this.Name = "OutPutCompareFunction";
            resources.ApplyResources(this, "$this");
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FreeRunningTimerComponent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTRDIORBUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTRDIORCUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTRDIORDUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTRDIORAUnit)).EndInit();
            this.tlpTMRD.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpPWMOP)).EndInit();
            this.grpPWMOP.ResumeLayout(false);
            this.grpPWMOP.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTRDIOD0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTRDIOC0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTRDIOB0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTRDIOA0)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.grpCunOper)).EndInit();
            this.grpCunOper.ResumeLayout(false);
            this.grpCunOper.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbConOper)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbConClear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpTimerValue)).EndInit();
            this.grpTimerValue.ResumeLayout(false);
            this.grpTimerValue.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpOutput)).EndInit();
            this.grpOutput.ResumeLayout(false);
            this.grpOutput.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbInitOutputLevelD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOutputLevelD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbInitOutputLevelC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOutputLevelC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbInitOutputLevelB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOutputLevelB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbInitOutputLevelA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOutputLevelA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpInterrupt)).EndInit();
            this.grpInterrupt.ResumeLayout(false);
            this.grpInterrupt.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbINTPriority)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
