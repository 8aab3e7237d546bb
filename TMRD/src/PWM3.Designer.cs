using System;
using System.Collections.Generic;
using System.Text;

using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents;

namespace CaltaTor.TorroVio.CodeGenerator.Devices.DeviceRL78G1F
{
	public partial class PWM3 : FunctionBase, IInputRangeCalculator, ICustomCondition, IActualValueCalculator, IRegiterValueCalculator
	{
		#region Forms Designer
		
		/// <summary>
		/// Designer-built layout; each control's register-bit strings and unit items drive the
		/// generated register settings, so edits here change generated code.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new global::System.ComponentModel.Container();
			global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents.TimerElementUIProvider timerElementUIProvider1 = new global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents.TimerElementUIProvider();
			global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents.TimerElementUIProvider timerElementUIProvider2 = new global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents.TimerElementUIProvider();
			global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents.TimerElementUIProvider timerElementUIProvider3 = new global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents.TimerElementUIProvider();
			global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents.TimerElementUIProvider timerElementUIProvider4 = new global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents.TimerElementUIProvider();
			global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents.ClockUIProvider clockUIProvider1 = new global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents.ClockUIProvider();
			global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents.ClockUIProvider clockUIProvider2 = new global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents.ClockUIProvider();
			global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents.ClockUIProvider clockUIProvider3 = new global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents.ClockUIProvider();
			global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents.ClockUIProvider clockUIProvider4 = new global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents.ClockUIProvider();
			global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents.ClockUIProvider clockUIProvider5 = new global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents.ClockUIProvider();
			global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents.ClockUIProvider clockUIProvider6 = new global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents.ClockUIProvider();
			global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents.ClockUIProvider clockUIProvider7 = new global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents.ClockUIProvider();
			global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(global::CaltaTor.TorroVio.CodeGenerator.Devices.DeviceRL78G1F.PWM3));
			this.lblPeriodActualValue = new global::System.Windows.Forms.Label();
			this.NormalTimerComponent = new global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents.NormalTimerComponent(this.components);
			this.lblTRDGRA0ActiveActualValue = new global::System.Windows.Forms.Label();
			this.txtTRDIOA0Active = new global::System.Windows.Forms.TextBox();
			this.cmbTRDGRA0ActiveUnit = new global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox(this.components);
			this.contentItem7 = new global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem8 = new global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem9 = new global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem10 = new global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.lblTRDGRB0ActiveActualValue = new global::System.Windows.Forms.Label();
			this.txtTRDIOB0Active = new global::System.Windows.Forms.TextBox();
			this.cmbTRDGRB0ActiveUnit = new global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox(this.components);
			this.contentItem11 = new global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem12 = new global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem13 = new global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem14 = new global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.lblDelayActualValue = new global::System.Windows.Forms.Label();
			this.txtDelay = new global::System.Windows.Forms.TextBox();
			this.cmbDelayUnit = new global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox(this.components);
			this.contentItem15 = new global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem16 = new global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem17 = new global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem18 = new global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.rdoAuto = new global::System.Windows.Forms.RadioButton();
			this.rdof1 = new global::System.Windows.Forms.RadioButton();
			this.rdof2 = new global::System.Windows.Forms.RadioButton();
			this.rdof4 = new global::System.Windows.Forms.RadioButton();
			this.rdof8 = new global::System.Windows.Forms.RadioButton();
			this.rdof32 = new global::System.Windows.Forms.RadioButton();
			this.rdofHOCO = new global::System.Windows.Forms.RadioButton();
			this.txtPeriod = new global::System.Windows.Forms.TextBox();
			this.cmbPeriodUnit = new global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox(this.components);
			this.contentItem3 = new global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem40 = new global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem41 = new global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem42 = new global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem4 = new global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.cmbTRDGRD0RegFunc = new global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox(this.components);
			this.contentItem37 = new global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem5 = new global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.cmbTRDGRC1RegFunc = new global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox(this.components);
			this.contentItem38 = new global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem6 = new global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.cmbTRDGRD1RegFunc = new global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox(this.components);
			this.contentItem39 = new global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.tlpTMRD0 = new global::System.Windows.Forms.TableLayoutPanel();
			this.grpPWMOP = new global::Infragistics.Win.Misc.UltraGroupBox();
			this.cmbTRDIOA0 = new global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox(this.components);
			this.contentItem49 = new global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem50 = new global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem51 = new global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem52 = new global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.lblTRDIOA0 = new global::System.Windows.Forms.Label();
			this.cmbTRDIOB0 = new global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox(this.components);
			this.contentItem53 = new global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem54 = new global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem55 = new global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem56 = new global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.chkhazard = new global::System.Windows.Forms.CheckBox();
			this.lblTRDIOB0 = new global::System.Windows.Forms.Label();
			this.cmbSoftwareReleaseTiming = new global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox(this.components);
			this.contentItem47 = new global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem48 = new global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.lblSoftwareReleaseTiming = new global::System.Windows.Forms.Label();
			this.cmbReleaseMode = new global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox(this.components);
			this.contentItem45 = new global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem46 = new global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.lblReleaseMode = new global::System.Windows.Forms.Label();
			this.cmbedge = new global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox(this.components);
			this.contentItem43 = new global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem44 = new global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.lbledge = new global::System.Windows.Forms.Label();
			this.lblCOMP0 = new global::System.Windows.Forms.Label();
			this.rdoNOcutoff = new global::System.Windows.Forms.RadioButton();
			this.rdoELC = new global::System.Windows.Forms.RadioButton();
			this.lblElc = new global::System.Windows.Forms.Label();
			this.rdoINTP0 = new global::System.Windows.Forms.RadioButton();
			this.lblIntp0 = new global::System.Windows.Forms.Label();
			this.rdoCOMP0 = new global::System.Windows.Forms.RadioButton();
			this.grpREGFunction = new global::Infragistics.Win.Misc.UltraGroupBox();
			this.cmbTRDGRC0RegFunc = new global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox(this.components);
			this.contentItem35 = new global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem36 = new global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.lblTRDGRD1RegFunc = new global::System.Windows.Forms.Label();
			this.lblTRDGRC1RegFunc = new global::System.Windows.Forms.Label();
			this.lblTRDGRD0RegFunc = new global::System.Windows.Forms.Label();
			this.lblTRDGRC0RegFunc = new global::System.Windows.Forms.Label();
			this.grpCountSource = new global::Infragistics.Win.Misc.UltraGroupBox();
			this.lblFihsource = new global::System.Windows.Forms.Label();
			this.grpCounterOperation = new global::Infragistics.Win.Misc.UltraGroupBox();
			this.cmbConOper0 = new global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox(this.components);
			this.contentItem1 = new global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem2 = new global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.lblCounD0Oper = new global::System.Windows.Forms.Label();
			this.grpPWMOutput = new global::Infragistics.Win.Misc.UltraGroupBox();
			this.lblPeriod = new global::System.Windows.Forms.Label();
			this.lblTRDGRB0Active = new global::System.Windows.Forms.Label();
			this.lblTRDGRA0Active = new global::System.Windows.Forms.Label();
			this.lblDelay = new global::System.Windows.Forms.Label();
			this.grpInterrupt = new global::Infragistics.Win.Misc.UltraGroupBox();
			this.cmbINT0Priority = new global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox(this.components);
			this.contentItem31 = new global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem32 = new global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem33 = new global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem34 = new global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.chkINTOverFlow0 = new global::System.Windows.Forms.CheckBox();
			this.lblPriority0 = new global::System.Windows.Forms.Label();
			this.chkINTTRDGRB0 = new global::System.Windows.Forms.CheckBox();
			this.chkINTTRDGRA0 = new global::System.Windows.Forms.CheckBox();
			this.grpOutput = new global::Infragistics.Win.Misc.UltraGroupBox();
			this.cmbTRDIOB0Output = new global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox(this.components);
			this.contentItem20 = new global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem21 = new global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.lblTRDIOB0Output = new global::System.Windows.Forms.Label();
			this.cmbTRDIOA0Output = new global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox(this.components);
			this.contentItem19 = new global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem22 = new global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.lblTRDIOA0Output = new global::System.Windows.Forms.Label();
			this.grpPulseCutoff = new global::Infragistics.Win.Misc.UltraGroupBox();
			this.lblIntp0Cutoff = new global::System.Windows.Forms.Label();
			this.lblLinkElc = new global::System.Windows.Forms.Label();
			this.cmbTRDIOB0Cutoff = new global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox(this.components);
			this.contentItem24 = new global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem25 = new global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem28 = new global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem29 = new global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.lblTRDIOB0Cutoff = new global::System.Windows.Forms.Label();
			this.cmbTRDIOA0Cutoff = new global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox(this.components);
			this.contentItem23 = new global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem26 = new global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem27 = new global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem30 = new global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.lblTRDIOA0Cutoff = new global::System.Windows.Forms.Label();
			this.chkINTP0Link = new global::System.Windows.Forms.CheckBox();
			this.chkElcLink = new global::System.Windows.Forms.CheckBox();
			((global::System.ComponentModel.ISupportInitialize)(this.TextBoxManager)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.NormalTimerComponent)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.cmbTRDGRA0ActiveUnit)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.cmbTRDGRB0ActiveUnit)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.cmbDelayUnit)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.cmbPeriodUnit)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.cmbTRDGRD0RegFunc)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.cmbTRDGRC1RegFunc)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.cmbTRDGRD1RegFunc)).BeginInit();
			this.tlpTMRD0.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)(this.grpPWMOP)).BeginInit();
			this.grpPWMOP.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)(this.cmbTRDIOA0)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.cmbTRDIOB0)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.cmbSoftwareReleaseTiming)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.cmbReleaseMode)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.cmbedge)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.grpREGFunction)).BeginInit();
			this.grpREGFunction.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)(this.cmbTRDGRC0RegFunc)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.grpCountSource)).BeginInit();
			this.grpCountSource.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)(this.grpCounterOperation)).BeginInit();
			this.grpCounterOperation.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)(this.cmbConOper0)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.grpPWMOutput)).BeginInit();
			this.grpPWMOutput.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)(this.grpInterrupt)).BeginInit();
			this.grpInterrupt.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)(this.cmbINT0Priority)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.grpOutput)).BeginInit();
			this.grpOutput.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)(this.cmbTRDIOB0Output)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.cmbTRDIOA0Output)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.grpPulseCutoff)).BeginInit();
			this.grpPulseCutoff.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)(this.cmbTRDIOB0Cutoff)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.cmbTRDIOA0Cutoff)).BeginInit();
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
			this.lblPeriodActualValue.ForeColor = global::System.Drawing.SystemColors.HotTrack;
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
			// 
			// NormalTimerComponent
			// 
			timerElementUIProvider2.ActualValueLable = this.lblTRDGRA0ActiveActualValue;
			timerElementUIProvider2.Component = this.NormalTimerComponent;
			timerElementUIProvider2.InputTextBox = this.txtTRDIOA0Active;
			timerElementUIProvider2.MaxRegisterValue = ((long)(65535));
			timerElementUIProvider2.MinRegisterValue = ((long)(0));
			timerElementUIProvider2.UIType = global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents.TimerElementUIType.Duty;
			timerElementUIProvider2.UnitCombox = this.cmbTRDGRA0ActiveUnit;
			timerElementUIProvider3.ActualValueLable = this.lblTRDGRB0ActiveActualValue;
			timerElementUIProvider3.Component = this.NormalTimerComponent;
			timerElementUIProvider3.InputTextBox = this.txtTRDIOB0Active;
			resources.ApplyResources(timerElementUIProvider3, "timerElementUIProvider3");
			timerElementUIProvider3.MaxRegisterValue = ((long)(65535));
			timerElementUIProvider3.MinRegisterValue = ((long)(0));
			timerElementUIProvider3.UIType = global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents.TimerElementUIType.Duty2;
			timerElementUIProvider3.UnitCombox = this.cmbTRDGRB0ActiveUnit;
			timerElementUIProvider4.ActualValueLable = this.lblDelayActualValue;
			timerElementUIProvider4.Component = this.NormalTimerComponent;
			timerElementUIProvider4.InputTextBox = this.txtDelay;
			resources.ApplyResources(timerElementUIProvider4, "timerElementUIProvider4");
			timerElementUIProvider4.MaxRegisterValue = ((long)(65535));
			timerElementUIProvider4.MinRegisterValue = ((long)(0));
			timerElementUIProvider4.UIType = global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents.TimerElementUIType.Delay;
			timerElementUIProvider4.UnitCombox = this.cmbDelayUnit;
			this.NormalTimerComponent.AllTimerElementUIProviders.Add(timerElementUIProvider1);
			this.NormalTimerComponent.AllTimerElementUIProviders.Add(timerElementUIProvider2);
			this.NormalTimerComponent.AllTimerElementUIProviders.Add(timerElementUIProvider3);
			this.NormalTimerComponent.AllTimerElementUIProviders.Add(timerElementUIProvider4);
			clockUIProvider1.ClockType = global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents.ClockType.MainOscillaton;
			clockUIProvider1.Component = this.NormalTimerComponent;
			clockUIProvider1.RadioButton = this.rdoAuto;
			clockUIProvider2.Component = this.NormalTimerComponent;
			clockUIProvider2.RadioButton = this.rdof1;
			clockUIProvider3.ClockDivider = 2D;
			clockUIProvider3.Component = this.NormalTimerComponent;
			clockUIProvider3.RadioButton = this.rdof2;
			clockUIProvider4.ClockDivider = 4D;
			clockUIProvider4.Component = this.NormalTimerComponent;
			clockUIProvider4.RadioButton = this.rdof4;
			clockUIProvider5.ClockDivider = 8D;
			clockUIProvider5.Component = this.NormalTimerComponent;
			clockUIProvider5.RadioButton = this.rdof8;
			clockUIProvider6.ClockDivider = 32D;
			clockUIProvider6.Component = this.NormalTimerComponent;
			clockUIProvider6.RadioButton = this.rdof32;
			clockUIProvider7.ClockGlobalKey = "fHOCO";
			clockUIProvider7.Component = this.NormalTimerComponent;
			clockUIProvider7.RadioButton = this.rdofHOCO;
			this.NormalTimerComponent.ClockProviderUIs.Add(clockUIProvider1);
			this.NormalTimerComponent.ClockProviderUIs.Add(clockUIProvider2);
			this.NormalTimerComponent.ClockProviderUIs.Add(clockUIProvider3);
			this.NormalTimerComponent.ClockProviderUIs.Add(clockUIProvider4);
			this.NormalTimerComponent.ClockProviderUIs.Add(clockUIProvider5);
			this.NormalTimerComponent.ClockProviderUIs.Add(clockUIProvider6);
			this.NormalTimerComponent.ClockProviderUIs.Add(clockUIProvider7);
			this.NormalTimerComponent.ContainerMacro = this;
			// 
			// lblTRDGRA0ActiveActualValue
			// 
			resources.ApplyResources(this.lblTRDGRA0ActiveActualValue, "lblTRDGRA0ActiveActualValue");
			this.lblTRDGRA0ActiveActualValue.ForeColor = global::System.Drawing.SystemColors.HotTrack;
			this.lblTRDGRA0ActiveActualValue.Name = "lblTRDGRA0ActiveActualValue";
			this.CGResource.SetRegisterBitsString(this.lblTRDGRA0ActiveActualValue, "");
			this.CGResource.SetSettingName(this.lblTRDGRA0ActiveActualValue, "");
			this.CGResource.SetUnCheckedRegisterBitsString(this.lblTRDGRA0ActiveActualValue, "");
			// 
			// txtTRDIOA0Active
			// 
			this.TextBoxManager.SetErrorDisplayControl(this.txtTRDIOA0Active, null);
			resources.ApplyResources(this.txtTRDIOA0Active, "txtTRDIOA0Active");
			this.txtTRDIOA0Active.Name = "txtTRDIOA0Active";
			this.CGResource.SetRegisterBitsString(this.txtTRDIOA0Active, "");
			this.CGResource.SetSettingName(this.txtTRDIOA0Active, "");
			this.TextBoxManager.SetTextBoxType(this.txtTRDIOA0Active, global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TextBoxType.Numeric);
			this.CGResource.SetUnCheckedRegisterBitsString(this.txtTRDIOA0Active, "");
			// 
			// cmbTRDGRA0ActiveUnit
			// 
			this.cmbTRDGRA0ActiveUnit.ContainerMacro = this;
			this.cmbTRDGRA0ActiveUnit.DrawMode = global::System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cmbTRDGRA0ActiveUnit.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbTRDGRA0ActiveUnit.ErrorDisplayControl = null;
			this.cmbTRDGRA0ActiveUnit.Items.AddRange(new object[] {
            this.contentItem7,
            this.contentItem8,
            this.contentItem9,
            this.contentItem10});
			this.cmbTRDGRA0ActiveUnit.LastItem = null;
			resources.ApplyResources(this.cmbTRDGRA0ActiveUnit, "cmbTRDGRA0ActiveUnit");
			this.cmbTRDGRA0ActiveUnit.Name = "cmbTRDGRA0ActiveUnit";
			this.cmbTRDGRA0ActiveUnit.SelectedAttach = null;
			this.CGResource.SetSettingName(this.cmbTRDGRA0ActiveUnit, "");
			this.CGResource.SetUnCheckedRegisterBitsString(this.cmbTRDGRA0ActiveUnit, "Empty | Empty | Empty | Empty");
			// 
			// contentItem7
			// 
			this.contentItem7.Attach = "ms";
			this.contentItem7.AttachData = null;
			this.contentItem7.OnwerContentCombox = this.cmbTRDGRA0ActiveUnit;
			resources.ApplyResources(this.contentItem7, "contentItem7");
			// 
			// contentItem8
			// 
			this.contentItem8.Attach = "us";
			this.contentItem8.AttachData = null;
			this.contentItem8.OnwerContentCombox = this.cmbTRDGRA0ActiveUnit;
			resources.ApplyResources(this.contentItem8, "contentItem8");
			// 
			// contentItem9
			// 
			this.contentItem9.Attach = "ns";
			this.contentItem9.AttachData = null;
			this.contentItem9.OnwerContentCombox = this.cmbTRDGRA0ActiveUnit;
			resources.ApplyResources(this.contentItem9, "contentItem9");
			// 
			// contentItem10
			// 
			this.contentItem10.Attach = "count";
			this.contentItem10.AttachData = null;
			this.contentItem10.OnwerContentCombox = this.cmbTRDGRA0ActiveUnit;
			resources.ApplyResources(this.contentItem10, "contentItem10");
			// 
			// lblTRDGRB0ActiveActualValue
			// 
			resources.ApplyResources(this.lblTRDGRB0ActiveActualValue, "lblTRDGRB0ActiveActualValue");
			this.lblTRDGRB0ActiveActualValue.ForeColor = global::System.Drawing.SystemColors.HotTrack;
			this.lblTRDGRB0ActiveActualValue.Name = "lblTRDGRB0ActiveActualValue";
			this.CGResource.SetRegisterBitsString(this.lblTRDGRB0ActiveActualValue, "");
			this.CGResource.SetSettingName(this.lblTRDGRB0ActiveActualValue, "");
			this.CGResource.SetUnCheckedRegisterBitsString(this.lblTRDGRB0ActiveActualValue, "");
			// 
			// txtTRDIOB0Active
			// 
			this.TextBoxManager.SetErrorDisplayControl(this.txtTRDIOB0Active, null);
			resources.ApplyResources(this.txtTRDIOB0Active, "txtTRDIOB0Active");
			this.txtTRDIOB0Active.Name = "txtTRDIOB0Active";
			this.CGResource.SetRegisterBitsString(this.txtTRDIOB0Active, "");
			this.CGResource.SetSettingName(this.txtTRDIOB0Active, "");
			this.TextBoxManager.SetTextBoxType(this.txtTRDIOB0Active, global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TextBoxType.Numeric);
			this.CGResource.SetUnCheckedRegisterBitsString(this.txtTRDIOB0Active, "");
			// 
			// cmbTRDGRB0ActiveUnit
			// 
			this.cmbTRDGRB0ActiveUnit.ContainerMacro = this;
			this.cmbTRDGRB0ActiveUnit.DrawMode = global::System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cmbTRDGRB0ActiveUnit.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbTRDGRB0ActiveUnit.ErrorDisplayControl = null;
			this.cmbTRDGRB0ActiveUnit.Items.AddRange(new object[] {
            this.contentItem11,
            this.contentItem12,
            this.contentItem13,
            this.contentItem14});
			this.cmbTRDGRB0ActiveUnit.LastItem = null;
			resources.ApplyResources(this.cmbTRDGRB0ActiveUnit, "cmbTRDGRB0ActiveUnit");
			this.cmbTRDGRB0ActiveUnit.Name = "cmbTRDGRB0ActiveUnit";
			this.cmbTRDGRB0ActiveUnit.SelectedAttach = null;
			this.CGResource.SetSettingName(this.cmbTRDGRB0ActiveUnit, "");
			this.CGResource.SetUnCheckedRegisterBitsString(this.cmbTRDGRB0ActiveUnit, "Empty | Empty | Empty | Empty");
			// 
			// contentItem11
			// 
			this.contentItem11.Attach = "ms";
			this.contentItem11.AttachData = null;
			this.contentItem11.OnwerContentCombox = this.cmbTRDGRB0ActiveUnit;
			resources.ApplyResources(this.contentItem11, "contentItem11");
			// 
			// contentItem12
			// 
			this.contentItem12.Attach = "us";
			this.contentItem12.AttachData = null;
			this.contentItem12.OnwerContentCombox = this.cmbTRDGRB0ActiveUnit;
			resources.ApplyResources(this.contentItem12, "contentItem12");
			// 
			// contentItem13
			// 
			this.contentItem13.Attach = "ns";
			this.contentItem13.AttachData = null;
			this.contentItem13.OnwerContentCombox = this.cmbTRDGRB0ActiveUnit;
			resources.ApplyResources(this.contentItem13, "contentItem13");
			// 
			// contentItem14
			// 
			this.contentItem14.Attach = "count";
			this.contentItem14.AttachData = null;
			this.contentItem14.OnwerContentCombox = this.cmbTRDGRB0ActiveUnit;
			resources.ApplyResources(this.contentItem14, "contentItem14");
			// 
			// lblDelayActualValue
			// 
			resources.ApplyResources(this.lblDelayActualValue, "lblDelayActualValue");
			this.lblDelayActualValue.ForeColor = global::System.Drawing.SystemColors.HotTrack;
			this.lblDelayActualValue.Name = "lblDelayActualValue";
			this.CGResource.SetRegisterBitsString(this.lblDelayActualValue, "");
			this.CGResource.SetSettingName(this.lblDelayActualValue, "");
			this.CGResource.SetUnCheckedRegisterBitsString(this.lblDelayActualValue, "");
			// 
			// txtDelay
			// 
			this.TextBoxManager.SetErrorDisplayControl(this.txtDelay, null);
			resources.ApplyResources(this.txtDelay, "txtDelay");
			this.txtDelay.Name = "txtDelay";
			this.CGResource.SetRegisterBitsString(this.txtDelay, "");
			this.CGResource.SetSettingName(this.txtDelay, "");
			this.TextBoxManager.SetTextBoxType(this.txtDelay, global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TextBoxType.Numeric);
			this.CGResource.SetUnCheckedRegisterBitsString(this.txtDelay, "");
			// 
			// cmbDelayUnit
			// 
			this.cmbDelayUnit.ContainerMacro = this;
			this.cmbDelayUnit.DrawMode = global::System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cmbDelayUnit.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbDelayUnit.ErrorDisplayControl = null;
			this.cmbDelayUnit.Items.AddRange(new object[] {
            this.contentItem15,
            this.contentItem16,
            this.contentItem17,
            this.contentItem18});
			this.cmbDelayUnit.LastItem = null;
			resources.ApplyResources(this.cmbDelayUnit, "cmbDelayUnit");
			this.cmbDelayUnit.Name = "cmbDelayUnit";
			this.cmbDelayUnit.SelectedAttach = null;
			this.CGResource.SetSettingName(this.cmbDelayUnit, "");
			this.CGResource.SetUnCheckedRegisterBitsString(this.cmbDelayUnit, "Empty | Empty | Empty | Empty");
			// 
			// contentItem15
			// 
			this.contentItem15.Attach = "ms";
			this.contentItem15.AttachData = null;
			this.contentItem15.OnwerContentCombox = this.cmbDelayUnit;
			resources.ApplyResources(this.contentItem15, "contentItem15");
			// 
			// contentItem16
			// 
			this.contentItem16.Attach = "us";
			this.contentItem16.AttachData = null;
			this.contentItem16.OnwerContentCombox = this.cmbDelayUnit;
			resources.ApplyResources(this.contentItem16, "contentItem16");
			// 
			// contentItem17
			// 
			this.contentItem17.Attach = "ns";
			this.contentItem17.AttachData = null;
			this.contentItem17.OnwerContentCombox = this.cmbDelayUnit;
			resources.ApplyResources(this.contentItem17, "contentItem17");
			// 
			// contentItem18
			// 
			this.contentItem18.Attach = "count";
			this.contentItem18.AttachData = null;
			this.contentItem18.OnwerContentCombox = this.cmbDelayUnit;
			resources.ApplyResources(this.contentItem18, "contentItem18");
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
			this.TextBoxManager.SetTextBoxType(this.txtPeriod, global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TextBoxType.Numeric);
			this.CGResource.SetUnCheckedRegisterBitsString(this.txtPeriod, "");
			// 
			// cmbPeriodUnit
			// 
			this.cmbPeriodUnit.ContainerMacro = this;
			this.cmbPeriodUnit.DrawMode = global::System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cmbPeriodUnit.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbPeriodUnit.ErrorDisplayControl = null;
			this.cmbPeriodUnit.Items.AddRange(new object[] {
            this.contentItem3,
            this.contentItem40,
            this.contentItem41,
            this.contentItem42});
			this.cmbPeriodUnit.LastItem = null;
			resources.ApplyResources(this.cmbPeriodUnit, "cmbPeriodUnit");
			this.cmbPeriodUnit.Name = "cmbPeriodUnit";
			this.cmbPeriodUnit.SelectedAttach = null;
			this.CGResource.SetSettingName(this.cmbPeriodUnit, "");
			this.CGResource.SetUnCheckedRegisterBitsString(this.cmbPeriodUnit, "Empty | Empty | Empty | Empty");
			// 
			// contentItem3
			// 
			this.contentItem3.Attach = "ms";
			this.contentItem3.AttachData = null;
			this.contentItem3.OnwerContentCombox = this.cmbPeriodUnit;
			resources.ApplyResources(this.contentItem3, "contentItem3");
			// 
			// contentItem40
			// 
			this.contentItem40.Attach = "us";
			this.contentItem40.AttachData = null;
			this.contentItem40.OnwerContentCombox = this.cmbPeriodUnit;
			resources.ApplyResources(this.contentItem40, "contentItem40");
			// 
			// contentItem41
			// 
			this.contentItem41.Attach = "ns";
			this.contentItem41.AttachData = null;
			this.contentItem41.OnwerContentCombox = this.cmbPeriodUnit;
			resources.ApplyResources(this.contentItem41, "contentItem41");
			// 
			// contentItem42
			// 
			this.contentItem42.Attach = "count";
			this.contentItem42.AttachData = null;
			this.contentItem42.OnwerContentCombox = this.cmbPeriodUnit;
			resources.ApplyResources(this.contentItem42, "contentItem42");
			// 
			// contentItem4
			// 
			this.contentItem4.Attach = "general";
			this.contentItem4.AttachData = null;
			this.contentItem4.OnwerContentCombox = this.cmbTRDGRD0RegFunc;
			resources.ApplyResources(this.contentItem4, "contentItem4");
			// 
			// cmbTRDGRD0RegFunc
			// 
			this.cmbTRDGRD0RegFunc.ContainerMacro = this;
			this.cmbTRDGRD0RegFunc.DrawMode = global::System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cmbTRDGRD0RegFunc.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbTRDGRD0RegFunc.ErrorDisplayControl = null;
			this.cmbTRDGRD0RegFunc.Items.AddRange(new object[] {
            this.contentItem4,
            this.contentItem37});
			this.cmbTRDGRD0RegFunc.LastItem = null;
			resources.ApplyResources(this.cmbTRDGRD0RegFunc, "cmbTRDGRD0RegFunc");
			this.cmbTRDGRD0RegFunc.Name = "cmbTRDGRD0RegFunc";
			this.cmbTRDGRD0RegFunc.SelectedAttach = null;
			this.CGResource.SetSettingName(this.cmbTRDGRD0RegFunc, "");
			this.CGResource.SetUnCheckedRegisterBitsString(this.cmbTRDGRD0RegFunc, "Empty | Empty");
			// 
			// contentItem37
			// 
			this.contentItem37.Attach = "buffer";
			this.contentItem37.AttachData = null;
			this.contentItem37.OnwerContentCombox = this.cmbTRDGRD0RegFunc;
			resources.ApplyResources(this.contentItem37, "contentItem37");
			// 
			// contentItem5
			// 
			this.contentItem5.Attach = "general";
			this.contentItem5.AttachData = null;
			this.contentItem5.OnwerContentCombox = this.cmbTRDGRC1RegFunc;
			resources.ApplyResources(this.contentItem5, "contentItem5");
			// 
			// cmbTRDGRC1RegFunc
			// 
			this.cmbTRDGRC1RegFunc.ContainerMacro = this;
			this.cmbTRDGRC1RegFunc.DrawMode = global::System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cmbTRDGRC1RegFunc.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbTRDGRC1RegFunc.ErrorDisplayControl = null;
			this.cmbTRDGRC1RegFunc.Items.AddRange(new object[] {
            this.contentItem5,
            this.contentItem38});
			this.cmbTRDGRC1RegFunc.LastItem = null;
			resources.ApplyResources(this.cmbTRDGRC1RegFunc, "cmbTRDGRC1RegFunc");
			this.cmbTRDGRC1RegFunc.Name = "cmbTRDGRC1RegFunc";
			this.cmbTRDGRC1RegFunc.SelectedAttach = null;
			this.CGResource.SetSettingName(this.cmbTRDGRC1RegFunc, "");
			this.CGResource.SetUnCheckedRegisterBitsString(this.cmbTRDGRC1RegFunc, "Empty | Empty");
			// 
			// contentItem38
			// 
			this.contentItem38.Attach = "buffer";
			this.contentItem38.AttachData = null;
			this.contentItem38.OnwerContentCombox = this.cmbTRDGRC1RegFunc;
			resources.ApplyResources(this.contentItem38, "contentItem38");
			// 
			// contentItem6
			// 
			this.contentItem6.Attach = "general";
			this.contentItem6.AttachData = null;
			this.contentItem6.OnwerContentCombox = this.cmbTRDGRD1RegFunc;
			resources.ApplyResources(this.contentItem6, "contentItem6");
			// 
			// cmbTRDGRD1RegFunc
			// 
			this.cmbTRDGRD1RegFunc.ContainerMacro = this;
			this.cmbTRDGRD1RegFunc.DrawMode = global::System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cmbTRDGRD1RegFunc.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbTRDGRD1RegFunc.ErrorDisplayControl = null;
			this.cmbTRDGRD1RegFunc.Items.AddRange(new object[] {
            this.contentItem6,
            this.contentItem39});
			this.cmbTRDGRD1RegFunc.LastItem = null;
			resources.ApplyResources(this.cmbTRDGRD1RegFunc, "cmbTRDGRD1RegFunc");
			this.cmbTRDGRD1RegFunc.Name = "cmbTRDGRD1RegFunc";
			this.cmbTRDGRD1RegFunc.SelectedAttach = null;
			this.CGResource.SetSettingName(this.cmbTRDGRD1RegFunc, "");
			this.CGResource.SetUnCheckedRegisterBitsString(this.cmbTRDGRD1RegFunc, "Empty | Empty");
			// 
			// contentItem39
			// 
			this.contentItem39.Attach = "buffer";
			this.contentItem39.AttachData = null;
			this.contentItem39.OnwerContentCombox = this.cmbTRDGRD1RegFunc;
			resources.ApplyResources(this.contentItem39, "contentItem39");
			// 
			// tlpTMRD0
			// 
			resources.ApplyResources(this.tlpTMRD0, "tlpTMRD0");
			this.tlpTMRD0.Controls.Add(this.grpPWMOP, 0, 6);
			this.tlpTMRD0.Controls.Add(this.grpREGFunction, 0, 2);
			this.tlpTMRD0.Controls.Add(this.grpCountSource, 0, 0);
			this.tlpTMRD0.Controls.Add(this.grpCounterOperation, 0, 1);
			this.tlpTMRD0.Controls.Add(this.grpPWMOutput, 0, 3);
			this.tlpTMRD0.Controls.Add(this.grpInterrupt, 0, 7);
			this.tlpTMRD0.Controls.Add(this.grpOutput, 0, 4);
			this.tlpTMRD0.Controls.Add(this.grpPulseCutoff, 0, 5);
			this.tlpTMRD0.Name = "tlpTMRD0";
			this.CGResource.SetRegisterBitsString(this.tlpTMRD0, "");
			this.CGResource.SetSettingName(this.tlpTMRD0, "");
			this.CGResource.SetUnCheckedRegisterBitsString(this.tlpTMRD0, "");
			// 
			// grpPWMOP
			// 
			this.grpPWMOP.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSolid;
			this.grpPWMOP.Controls.Add(this.cmbTRDIOA0);
			this.grpPWMOP.Controls.Add(this.lblTRDIOA0);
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
			// cmbTRDIOA0
			// 
			this.cmbTRDIOA0.ContainerMacro = this;
			this.cmbTRDIOA0.DrawMode = global::System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cmbTRDIOA0.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
			resources.ApplyResources(this.cmbTRDIOA0, "cmbTRDIOA0");
			this.cmbTRDIOA0.ErrorDisplayControl = null;
			this.cmbTRDIOA0.Items.AddRange(new object[] {
            this.contentItem49,
            this.contentItem50,
            this.contentItem51,
            this.contentItem52});
			this.cmbTRDIOA0.LastItem = null;
			this.cmbTRDIOA0.Name = "cmbTRDIOA0";
			this.cmbTRDIOA0.SelectedAttach = null;
			this.CGResource.SetSettingName(this.cmbTRDIOA0, "");
			this.CGResource.SetUnCheckedRegisterBitsString(this.cmbTRDIOA0, "Name=OPDF0,bit1=0,bit0=0 | Name=OPDF0,bit1=0,bit0=1 | Name=OPDF0,bit1=1,bit0=0 |" +
        " Name=OPDF0,bit1=1,bit0=1");
			// 
			// contentItem49
			// 
			this.contentItem49.Attach = "disabled";
			this.contentItem49.AttachData = null;
			this.contentItem49.OnwerContentCombox = this.cmbTRDIOA0;
			this.contentItem49.RegisterBitsString = "Name=OPDF0,bit1=0,bit0=0";
			resources.ApplyResources(this.contentItem49, "contentItem49");
			// 
			// contentItem50
			// 
			this.contentItem50.Attach = "HZ";
			this.contentItem50.AttachData = null;
			this.contentItem50.OnwerContentCombox = this.cmbTRDIOA0;
			this.contentItem50.RegisterBitsString = "Name=OPDF0,bit1=0,bit0=1";
			resources.ApplyResources(this.contentItem50, "contentItem50");
			// 
			// contentItem51
			// 
			this.contentItem51.Attach = "low";
			this.contentItem51.AttachData = null;
			this.contentItem51.OnwerContentCombox = this.cmbTRDIOA0;
			this.contentItem51.RegisterBitsString = "Name=OPDF0,bit1=1,bit0=0";
			resources.ApplyResources(this.contentItem51, "contentItem51");
			// 
			// contentItem52
			// 
			this.contentItem52.Attach = "high";
			this.contentItem52.AttachData = null;
			this.contentItem52.OnwerContentCombox = this.cmbTRDIOA0;
			this.contentItem52.RegisterBitsString = "Name=OPDF0,bit1=1,bit0=1";
			resources.ApplyResources(this.contentItem52, "contentItem52");
			// 
			// lblTRDIOA0
			// 
			resources.ApplyResources(this.lblTRDIOA0, "lblTRDIOA0");
			this.lblTRDIOA0.Name = "lblTRDIOA0";
			this.CGResource.SetRegisterBitsString(this.lblTRDIOA0, "");
			this.CGResource.SetSettingName(this.lblTRDIOA0, "");
			this.CGResource.SetUnCheckedRegisterBitsString(this.lblTRDIOA0, "");
			// 
			// cmbTRDIOB0
			// 
			this.cmbTRDIOB0.ContainerMacro = this;
			this.cmbTRDIOB0.DrawMode = global::System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cmbTRDIOB0.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
			resources.ApplyResources(this.cmbTRDIOB0, "cmbTRDIOB0");
			this.cmbTRDIOB0.ErrorDisplayControl = null;
			this.cmbTRDIOB0.Items.AddRange(new object[] {
            this.contentItem53,
            this.contentItem54,
            this.contentItem55,
            this.contentItem56});
			this.cmbTRDIOB0.LastItem = null;
			this.cmbTRDIOB0.Name = "cmbTRDIOB0";
			this.cmbTRDIOB0.SelectedAttach = null;
			this.CGResource.SetSettingName(this.cmbTRDIOB0, "");
			this.CGResource.SetUnCheckedRegisterBitsString(this.cmbTRDIOB0, "Name=OPDF0,bit3=0,bit2=0 | Name=OPDF0,bit3=0,bit2=1 | Name=OPDF0,bit3=1,bit2=0 |" +
        " Name=OPDF0,bit3=1,bit2=1");
			// 
			// contentItem53
			// 
			this.contentItem53.Attach = "disabled";
			this.contentItem53.AttachData = null;
			this.contentItem53.OnwerContentCombox = this.cmbTRDIOB0;
			this.contentItem53.RegisterBitsString = "Name=OPDF0,bit3=0,bit2=0";
			resources.ApplyResources(this.contentItem53, "contentItem53");
			// 
			// contentItem54
			// 
			this.contentItem54.Attach = "HZ";
			this.contentItem54.AttachData = null;
			this.contentItem54.OnwerContentCombox = this.cmbTRDIOB0;
			this.contentItem54.RegisterBitsString = "Name=OPDF0,bit3=0,bit2=1";
			resources.ApplyResources(this.contentItem54, "contentItem54");
			// 
			// contentItem55
			// 
			this.contentItem55.Attach = "low";
			this.contentItem55.AttachData = null;
			this.contentItem55.OnwerContentCombox = this.cmbTRDIOB0;
			this.contentItem55.RegisterBitsString = "Name=OPDF0,bit3=1,bit2=0";
			resources.ApplyResources(this.contentItem55, "contentItem55");
			// 
			// contentItem56
			// 
			this.contentItem56.Attach = "high";
			this.contentItem56.AttachData = null;
			this.contentItem56.OnwerContentCombox = this.cmbTRDIOB0;
			this.contentItem56.RegisterBitsString = "Name=OPDF0,bit3=1,bit2=1";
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
			this.cmbSoftwareReleaseTiming.DrawMode = global::System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cmbSoftwareReleaseTiming.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
			resources.ApplyResources(this.cmbSoftwareReleaseTiming, "cmbSoftwareReleaseTiming");
			this.cmbSoftwareReleaseTiming.ErrorDisplayControl = null;
			this.cmbSoftwareReleaseTiming.Items.AddRange(new object[] {
            this.contentItem47,
            this.contentItem48});
			this.cmbSoftwareReleaseTiming.LastItem = null;
			this.cmbSoftwareReleaseTiming.Name = "cmbSoftwareReleaseTiming";
			this.cmbSoftwareReleaseTiming.SelectedAttach = null;
			this.CGResource.SetSettingName(this.cmbSoftwareReleaseTiming, "");
			this.CGResource.SetUnCheckedRegisterBitsString(this.cmbSoftwareReleaseTiming, "Name=OPCTL0,bit2=0 | Name=OPCTL0,bit2=1");
			// 
			// contentItem47
			// 
			this.contentItem47.Attach = "Immediately";
			this.contentItem47.AttachData = null;
			this.contentItem47.OnwerContentCombox = this.cmbSoftwareReleaseTiming;
			this.contentItem47.RegisterBitsString = "Name=OPCTL0,bit2=0";
			resources.ApplyResources(this.contentItem47, "contentItem47");
			// 
			// contentItem48
			// 
			this.contentItem48.Attach = "Conditional";
			this.contentItem48.AttachData = null;
			this.contentItem48.OnwerContentCombox = this.cmbSoftwareReleaseTiming;
			this.contentItem48.RegisterBitsString = "Name=OPCTL0,bit2=1";
			resources.ApplyResources(this.contentItem48, "contentItem48");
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
			this.cmbReleaseMode.DrawMode = global::System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cmbReleaseMode.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
			resources.ApplyResources(this.cmbReleaseMode, "cmbReleaseMode");
			this.cmbReleaseMode.ErrorDisplayControl = null;
			this.cmbReleaseMode.Items.AddRange(new object[] {
            this.contentItem45,
            this.contentItem46});
			this.cmbReleaseMode.LastItem = null;
			this.cmbReleaseMode.Name = "cmbReleaseMode";
			this.cmbReleaseMode.SelectedAttach = null;
			this.CGResource.SetSettingName(this.cmbReleaseMode, "");
			this.CGResource.SetUnCheckedRegisterBitsString(this.cmbReleaseMode, "Name=OPCTL0,bit0=0 | Name=OPCTL0,bit0=1");
			this.cmbReleaseMode.SelectedIndexChanged += new global::System.EventHandler(this.cmbReleaseMode_SelectedIndexChanged);
			// 
			// contentItem45
			// 
			this.contentItem45.Attach = "hardware";
			this.contentItem45.AttachData = null;
			this.contentItem45.OnwerContentCombox = this.cmbReleaseMode;
			this.contentItem45.RegisterBitsString = "Name=OPCTL0,bit0=0";
			resources.ApplyResources(this.contentItem45, "contentItem45");
			// 
			// contentItem46
			// 
			this.contentItem46.Attach = "software";
			this.contentItem46.AttachData = null;
			this.contentItem46.Fun = "TMM_PWMOP_ForcedOutput_Stop";
			this.contentItem46.OnwerContentCombox = this.cmbReleaseMode;
			this.contentItem46.RegisterBitsString = "Name=OPCTL0,bit0=1";
			resources.ApplyResources(this.contentItem46, "contentItem46");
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
			this.cmbedge.DrawMode = global::System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cmbedge.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
			resources.ApplyResources(this.cmbedge, "cmbedge");
			this.cmbedge.ErrorDisplayControl = null;
			this.cmbedge.Items.AddRange(new object[] {
            this.contentItem43,
            this.contentItem44});
			this.cmbedge.LastItem = null;
			this.cmbedge.Name = "cmbedge";
			this.cmbedge.SelectedAttach = null;
			this.CGResource.SetSettingName(this.cmbedge, "");
			this.CGResource.SetUnCheckedRegisterBitsString(this.cmbedge, "Name=OPCTL0,bit5=0 | Name=OPCTL0,bit5=1");
			// 
			// contentItem43
			// 
			this.contentItem43.Attach = "FallingRelease";
			this.contentItem43.AttachData = null;
			this.contentItem43.OnwerContentCombox = this.cmbedge;
			this.contentItem43.RegisterBitsString = "Name=OPCTL0,bit5=0";
			resources.ApplyResources(this.contentItem43, "contentItem43");
			// 
			// contentItem44
			// 
			this.contentItem44.Attach = "RisingRelease";
			this.contentItem44.AttachData = null;
			this.contentItem44.OnwerContentCombox = this.cmbedge;
			this.contentItem44.RegisterBitsString = "Name=OPCTL0,bit5=1";
			resources.ApplyResources(this.contentItem44, "contentItem44");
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
			this.lblCOMP0.ForeColor = global::System.Drawing.SystemColors.HotTrack;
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
			this.rdoNOcutoff.CheckedChanged += new global::System.EventHandler(this.rdoPWMOPSource_CheckedChanged);
			// 
			// rdoELC
			// 
			resources.ApplyResources(this.rdoELC, "rdoELC");
			this.rdoELC.Name = "rdoELC";
			this.CGResource.SetRegisterBitsString(this.rdoELC, "Name=OPCTL0,bit4=1,bit3=1");
			this.CGResource.SetSettingName(this.rdoELC, "");
			this.CGResource.SetUnCheckedRegisterBitsString(this.rdoELC, "");
			this.rdoELC.UseVisualStyleBackColor = true;
			this.rdoELC.CheckedChanged += new global::System.EventHandler(this.rdoPWMOPSource_CheckedChanged);
			// 
			// lblElc
			// 
			resources.ApplyResources(this.lblElc, "lblElc");
			this.lblElc.ForeColor = global::System.Drawing.SystemColors.HotTrack;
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
			this.rdoINTP0.CheckedChanged += new global::System.EventHandler(this.rdoPWMOPSource_CheckedChanged);
			// 
			// lblIntp0
			// 
			resources.ApplyResources(this.lblIntp0, "lblIntp0");
			this.lblIntp0.ForeColor = global::System.Drawing.SystemColors.HotTrack;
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
			this.rdoCOMP0.CheckedChanged += new global::System.EventHandler(this.rdoPWMOPSource_CheckedChanged);
			// 
			// grpREGFunction
			// 
			this.grpREGFunction.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSolid;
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
			this.CGResource.SetRegisterBitsString(this.grpREGFunction, "");
			this.CGResource.SetSettingName(this.grpREGFunction, "");
			this.CGResource.SetUnCheckedRegisterBitsString(this.grpREGFunction, "");
			// 
			// cmbTRDGRC0RegFunc
			// 
			this.cmbTRDGRC0RegFunc.ContainerMacro = this;
			this.cmbTRDGRC0RegFunc.DrawMode = global::System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cmbTRDGRC0RegFunc.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbTRDGRC0RegFunc.ErrorDisplayControl = null;
			this.cmbTRDGRC0RegFunc.Items.AddRange(new object[] {
            this.contentItem35,
            this.contentItem36});
			this.cmbTRDGRC0RegFunc.LastItem = null;
			resources.ApplyResources(this.cmbTRDGRC0RegFunc, "cmbTRDGRC0RegFunc");
			this.cmbTRDGRC0RegFunc.Name = "cmbTRDGRC0RegFunc";
			this.cmbTRDGRC0RegFunc.SelectedAttach = null;
			this.CGResource.SetSettingName(this.cmbTRDGRC0RegFunc, "");
			this.CGResource.SetUnCheckedRegisterBitsString(this.cmbTRDGRC0RegFunc, "Empty | Empty");
			// 
			// contentItem35
			// 
			this.contentItem35.Attach = "general";
			this.contentItem35.AttachData = null;
			this.contentItem35.OnwerContentCombox = this.cmbTRDGRC0RegFunc;
			resources.ApplyResources(this.contentItem35, "contentItem35");
			// 
			// contentItem36
			// 
			this.contentItem36.Attach = "buffer";
			this.contentItem36.AttachData = null;
			this.contentItem36.OnwerContentCombox = this.cmbTRDGRC0RegFunc;
			resources.ApplyResources(this.contentItem36, "contentItem36");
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
			// grpCountSource
			// 
			this.grpCountSource.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSolid;
			this.grpCountSource.Controls.Add(this.lblFihsource);
			this.grpCountSource.Controls.Add(this.rdofHOCO);
			this.grpCountSource.Controls.Add(this.rdoAuto);
			this.grpCountSource.Controls.Add(this.rdof32);
			this.grpCountSource.Controls.Add(this.rdof8);
			this.grpCountSource.Controls.Add(this.rdof4);
			this.grpCountSource.Controls.Add(this.rdof2);
			this.grpCountSource.Controls.Add(this.rdof1);
			resources.ApplyResources(this.grpCountSource, "grpCountSource");
			this.grpCountSource.Name = "grpCountSource";
			this.CGResource.SetRegisterBitsString(this.grpCountSource, "");
			this.CGResource.SetSettingName(this.grpCountSource, "");
			this.CGResource.SetUnCheckedRegisterBitsString(this.grpCountSource, "");
			// 
			// lblFihsource
			// 
			resources.ApplyResources(this.lblFihsource, "lblFihsource");
			this.lblFihsource.Name = "lblFihsource";
			this.CGResource.SetRegisterBitsString(this.lblFihsource, "");
			this.CGResource.SetSettingName(this.lblFihsource, "");
			this.CGResource.SetUnCheckedRegisterBitsString(this.lblFihsource, "");
			// 
			// grpCounterOperation
			// 
			this.grpCounterOperation.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSolid;
			this.grpCounterOperation.Controls.Add(this.cmbConOper0);
			this.grpCounterOperation.Controls.Add(this.lblCounD0Oper);
			resources.ApplyResources(this.grpCounterOperation, "grpCounterOperation");
			this.grpCounterOperation.Name = "grpCounterOperation";
			this.CGResource.SetRegisterBitsString(this.grpCounterOperation, "");
			this.CGResource.SetSettingName(this.grpCounterOperation, "");
			this.CGResource.SetUnCheckedRegisterBitsString(this.grpCounterOperation, "");
			// 
			// cmbConOper0
			// 
			this.cmbConOper0.ContainerMacro = this;
			this.cmbConOper0.DrawMode = global::System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cmbConOper0.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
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
			this.contentItem1.Tag = "TMRD_COUNT_CONTINUE";
			resources.ApplyResources(this.contentItem1, "contentItem1");
			// 
			// contentItem2
			// 
			this.contentItem2.Attach = "stop";
			this.contentItem2.AttachData = null;
			this.contentItem2.OnwerContentCombox = this.cmbConOper0;
			this.contentItem2.Tag = "TMRD_COUNT_STOP";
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
			this.grpPWMOutput.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSolid;
			this.grpPWMOutput.Controls.Add(this.cmbDelayUnit);
			this.grpPWMOutput.Controls.Add(this.cmbTRDGRB0ActiveUnit);
			this.grpPWMOutput.Controls.Add(this.cmbTRDGRA0ActiveUnit);
			this.grpPWMOutput.Controls.Add(this.lblTRDGRB0ActiveActualValue);
			this.grpPWMOutput.Controls.Add(this.lblTRDGRA0ActiveActualValue);
			this.grpPWMOutput.Controls.Add(this.txtTRDIOB0Active);
			this.grpPWMOutput.Controls.Add(this.txtTRDIOA0Active);
			this.grpPWMOutput.Controls.Add(this.cmbPeriodUnit);
			this.grpPWMOutput.Controls.Add(this.lblPeriod);
			this.grpPWMOutput.Controls.Add(this.lblPeriodActualValue);
			this.grpPWMOutput.Controls.Add(this.txtPeriod);
			this.grpPWMOutput.Controls.Add(this.lblDelayActualValue);
			this.grpPWMOutput.Controls.Add(this.lblTRDGRB0Active);
			this.grpPWMOutput.Controls.Add(this.lblTRDGRA0Active);
			this.grpPWMOutput.Controls.Add(this.txtDelay);
			this.grpPWMOutput.Controls.Add(this.lblDelay);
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
			// lblTRDGRB0Active
			// 
			resources.ApplyResources(this.lblTRDGRB0Active, "lblTRDGRB0Active");
			this.lblTRDGRB0Active.Name = "lblTRDGRB0Active";
			this.CGResource.SetRegisterBitsString(this.lblTRDGRB0Active, "");
			this.CGResource.SetSettingName(this.lblTRDGRB0Active, "");
			this.CGResource.SetUnCheckedRegisterBitsString(this.lblTRDGRB0Active, "");
			// 
			// lblTRDGRA0Active
			// 
			resources.ApplyResources(this.lblTRDGRA0Active, "lblTRDGRA0Active");
			this.lblTRDGRA0Active.Name = "lblTRDGRA0Active";
			this.CGResource.SetRegisterBitsString(this.lblTRDGRA0Active, "");
			this.CGResource.SetSettingName(this.lblTRDGRA0Active, "");
			this.CGResource.SetUnCheckedRegisterBitsString(this.lblTRDGRA0Active, "");
			// 
			// lblDelay
			// 
			resources.ApplyResources(this.lblDelay, "lblDelay");
			this.lblDelay.Name = "lblDelay";
			this.CGResource.SetRegisterBitsString(this.lblDelay, "");
			this.CGResource.SetSettingName(this.lblDelay, "");
			this.CGResource.SetUnCheckedRegisterBitsString(this.lblDelay, "");
			// 
			// grpInterrupt
			// 
			this.grpInterrupt.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSolid;
			this.grpInterrupt.Controls.Add(this.cmbINT0Priority);
			this.grpInterrupt.Controls.Add(this.chkINTOverFlow0);
			this.grpInterrupt.Controls.Add(this.lblPriority0);
			this.grpInterrupt.Controls.Add(this.chkINTTRDGRB0);
			this.grpInterrupt.Controls.Add(this.chkINTTRDGRA0);
			resources.ApplyResources(this.grpInterrupt, "grpInterrupt");
			this.grpInterrupt.Name = "grpInterrupt";
			this.CGResource.SetRegisterBitsString(this.grpInterrupt, "");
			this.CGResource.SetSettingName(this.grpInterrupt, "");
			this.CGResource.SetUnCheckedRegisterBitsString(this.grpInterrupt, "");
			// 
			// cmbINT0Priority
			// 
			this.cmbINT0Priority.ContainerMacro = this;
			this.cmbINT0Priority.DrawMode = global::System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cmbINT0Priority.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbINT0Priority.ErrorDisplayControl = null;
			this.cmbINT0Priority.Items.AddRange(new object[] {
            this.contentItem31,
            this.contentItem32,
            this.contentItem33,
            this.contentItem34});
			this.cmbINT0Priority.LastItem = null;
			resources.ApplyResources(this.cmbINT0Priority, "cmbINT0Priority");
			this.cmbINT0Priority.Name = "cmbINT0Priority";
			this.cmbINT0Priority.SelectedAttach = null;
			this.CGResource.SetSettingName(this.cmbINT0Priority, "");
			this.CGResource.SetUnCheckedRegisterBitsString(this.cmbINT0Priority, resources.GetString("cmbINT0Priority.UnCheckedRegisterBitsString"));
			// 
			// contentItem31
			// 
			this.contentItem31.Attach = "high";
			this.contentItem31.AttachData = null;
			this.contentItem31.OnwerContentCombox = this.cmbINT0Priority;
			this.contentItem31.RegisterBitsString = "Name=TRDPR1#n,bitvalue=0 | Name=TRDPR0#n,bitvalue=0";
			resources.ApplyResources(this.contentItem31, "contentItem31");
			// 
			// contentItem32
			// 
			this.contentItem32.Attach = "level1";
			this.contentItem32.AttachData = null;
			this.contentItem32.OnwerContentCombox = this.cmbINT0Priority;
			this.contentItem32.RegisterBitsString = "Name=TRDPR1#n,bitvalue=0 | Name=TRDPR0#n,bitvalue=1";
			resources.ApplyResources(this.contentItem32, "contentItem32");
			// 
			// contentItem33
			// 
			this.contentItem33.Attach = "level2";
			this.contentItem33.AttachData = null;
			this.contentItem33.OnwerContentCombox = this.cmbINT0Priority;
			this.contentItem33.RegisterBitsString = "Name=TRDPR1#n,bitvalue=1 | Name=TRDPR0#n,bitvalue=0";
			resources.ApplyResources(this.contentItem33, "contentItem33");
			// 
			// contentItem34
			// 
			this.contentItem34.Attach = "low";
			this.contentItem34.AttachData = null;
			this.contentItem34.OnwerContentCombox = this.cmbINT0Priority;
			this.contentItem34.RegisterBitsString = "Name=TRDPR1#n,bitvalue=1 | Name=TRDPR0#n,bitvalue=1";
			resources.ApplyResources(this.contentItem34, "contentItem34");
			// 
			// chkINTOverFlow0
			// 
			resources.ApplyResources(this.chkINTOverFlow0, "chkINTOverFlow0");
			this.chkINTOverFlow0.Checked = true;
			this.chkINTOverFlow0.CheckState = global::System.Windows.Forms.CheckState.Checked;
			this.chkINTOverFlow0.Name = "chkINTOverFlow0";
			this.CGResource.SetRegisterBitsString(this.chkINTOverFlow0, "Name=TRDIER#n,bit4=1");
			this.CGResource.SetSettingName(this.chkINTOverFlow0, "");
			this.CGResource.SetUnCheckedRegisterBitsString(this.chkINTOverFlow0, "");
			this.chkINTOverFlow0.UseVisualStyleBackColor = true;
			this.chkINTOverFlow0.CheckedChanged += new global::System.EventHandler(this.chkINT0_CheckedChanged);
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
			this.chkINTTRDGRB0.CheckState = global::System.Windows.Forms.CheckState.Checked;
			this.chkINTTRDGRB0.Name = "chkINTTRDGRB0";
			this.CGResource.SetRegisterBitsString(this.chkINTTRDGRB0, "Name=TRDIER#n,bit1=1");
			this.CGResource.SetSettingName(this.chkINTTRDGRB0, "");
			this.CGResource.SetUnCheckedRegisterBitsString(this.chkINTTRDGRB0, "");
			this.chkINTTRDGRB0.UseVisualStyleBackColor = true;
			this.chkINTTRDGRB0.CheckedChanged += new global::System.EventHandler(this.chkINT0_CheckedChanged);
			// 
			// chkINTTRDGRA0
			// 
			resources.ApplyResources(this.chkINTTRDGRA0, "chkINTTRDGRA0");
			this.chkINTTRDGRA0.Checked = true;
			this.chkINTTRDGRA0.CheckState = global::System.Windows.Forms.CheckState.Checked;
			this.chkINTTRDGRA0.Name = "chkINTTRDGRA0";
			this.CGResource.SetRegisterBitsString(this.chkINTTRDGRA0, "Name=TRDIER#n,bit0=1");
			this.CGResource.SetSettingName(this.chkINTTRDGRA0, "");
			this.CGResource.SetUnCheckedRegisterBitsString(this.chkINTTRDGRA0, "");
			this.chkINTTRDGRA0.UseVisualStyleBackColor = true;
			this.chkINTTRDGRA0.CheckedChanged += new global::System.EventHandler(this.chkINT0_CheckedChanged);
			// 
			// grpOutput
			// 
			this.grpOutput.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSolid;
			this.grpOutput.Controls.Add(this.cmbTRDIOB0Output);
			this.grpOutput.Controls.Add(this.lblTRDIOB0Output);
			this.grpOutput.Controls.Add(this.cmbTRDIOA0Output);
			this.grpOutput.Controls.Add(this.lblTRDIOA0Output);
			resources.ApplyResources(this.grpOutput, "grpOutput");
			this.grpOutput.Name = "grpOutput";
			this.CGResource.SetRegisterBitsString(this.grpOutput, "");
			this.CGResource.SetSettingName(this.grpOutput, "");
			this.CGResource.SetUnCheckedRegisterBitsString(this.grpOutput, "");
			// 
			// cmbTRDIOB0Output
			// 
			this.cmbTRDIOB0Output.ContainerMacro = this;
			this.cmbTRDIOB0Output.DrawMode = global::System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cmbTRDIOB0Output.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbTRDIOB0Output.ErrorDisplayControl = null;
			this.cmbTRDIOB0Output.Items.AddRange(new object[] {
            this.contentItem20,
            this.contentItem21});
			this.cmbTRDIOB0Output.LastItem = null;
			resources.ApplyResources(this.cmbTRDIOB0Output, "cmbTRDIOB0Output");
			this.cmbTRDIOB0Output.Name = "cmbTRDIOB0Output";
			this.cmbTRDIOB0Output.SelectedAttach = null;
			this.CGResource.SetSettingName(this.cmbTRDIOB0Output, "");
			this.CGResource.SetUnCheckedRegisterBitsString(this.cmbTRDIOB0Output, "Empty | Empty");
			// 
			// contentItem20
			// 
			this.contentItem20.Attach = "lh";
			this.contentItem20.AttachData = null;
			this.contentItem20.OnwerContentCombox = this.cmbTRDIOB0Output;
			resources.ApplyResources(this.contentItem20, "contentItem20");
			// 
			// contentItem21
			// 
			this.contentItem21.Attach = "hl";
			this.contentItem21.AttachData = null;
			this.contentItem21.OnwerContentCombox = this.cmbTRDIOB0Output;
			resources.ApplyResources(this.contentItem21, "contentItem21");
			// 
			// lblTRDIOB0Output
			// 
			resources.ApplyResources(this.lblTRDIOB0Output, "lblTRDIOB0Output");
			this.lblTRDIOB0Output.Name = "lblTRDIOB0Output";
			this.CGResource.SetRegisterBitsString(this.lblTRDIOB0Output, "");
			this.CGResource.SetSettingName(this.lblTRDIOB0Output, "");
			this.CGResource.SetUnCheckedRegisterBitsString(this.lblTRDIOB0Output, "");
			// 
			// cmbTRDIOA0Output
			// 
			this.cmbTRDIOA0Output.ContainerMacro = this;
			this.cmbTRDIOA0Output.DrawMode = global::System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cmbTRDIOA0Output.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbTRDIOA0Output.ErrorDisplayControl = null;
			this.cmbTRDIOA0Output.Items.AddRange(new object[] {
            this.contentItem19,
            this.contentItem22});
			this.cmbTRDIOA0Output.LastItem = null;
			resources.ApplyResources(this.cmbTRDIOA0Output, "cmbTRDIOA0Output");
			this.cmbTRDIOA0Output.Name = "cmbTRDIOA0Output";
			this.cmbTRDIOA0Output.SelectedAttach = null;
			this.CGResource.SetSettingName(this.cmbTRDIOA0Output, "");
			this.CGResource.SetUnCheckedRegisterBitsString(this.cmbTRDIOA0Output, "Empty | Empty");
			// 
			// contentItem19
			// 
			this.contentItem19.Attach = "lh";
			this.contentItem19.AttachData = null;
			this.contentItem19.OnwerContentCombox = this.cmbTRDIOA0Output;
			resources.ApplyResources(this.contentItem19, "contentItem19");
			// 
			// contentItem22
			// 
			this.contentItem22.Attach = "hl";
			this.contentItem22.AttachData = null;
			this.contentItem22.OnwerContentCombox = this.cmbTRDIOA0Output;
			resources.ApplyResources(this.contentItem22, "contentItem22");
			// 
			// lblTRDIOA0Output
			// 
			resources.ApplyResources(this.lblTRDIOA0Output, "lblTRDIOA0Output");
			this.lblTRDIOA0Output.Name = "lblTRDIOA0Output";
			this.CGResource.SetRegisterBitsString(this.lblTRDIOA0Output, "");
			this.CGResource.SetSettingName(this.lblTRDIOA0Output, "");
			this.CGResource.SetUnCheckedRegisterBitsString(this.lblTRDIOA0Output, "");
			// 
			// grpPulseCutoff
			// 
			this.grpPulseCutoff.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSolid;
			this.grpPulseCutoff.Controls.Add(this.lblIntp0Cutoff);
			this.grpPulseCutoff.Controls.Add(this.lblLinkElc);
			this.grpPulseCutoff.Controls.Add(this.cmbTRDIOB0Cutoff);
			this.grpPulseCutoff.Controls.Add(this.lblTRDIOB0Cutoff);
			this.grpPulseCutoff.Controls.Add(this.cmbTRDIOA0Cutoff);
			this.grpPulseCutoff.Controls.Add(this.lblTRDIOA0Cutoff);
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
			this.lblIntp0Cutoff.ForeColor = global::System.Drawing.SystemColors.HotTrack;
			this.lblIntp0Cutoff.Name = "lblIntp0Cutoff";
			this.CGResource.SetRegisterBitsString(this.lblIntp0Cutoff, "");
			this.CGResource.SetSettingName(this.lblIntp0Cutoff, "");
			this.CGResource.SetUnCheckedRegisterBitsString(this.lblIntp0Cutoff, "");
			// 
			// lblLinkElc
			// 
			resources.ApplyResources(this.lblLinkElc, "lblLinkElc");
			this.lblLinkElc.ForeColor = global::System.Drawing.SystemColors.HotTrack;
			this.lblLinkElc.Name = "lblLinkElc";
			this.CGResource.SetRegisterBitsString(this.lblLinkElc, "");
			this.CGResource.SetSettingName(this.lblLinkElc, "");
			this.CGResource.SetUnCheckedRegisterBitsString(this.lblLinkElc, "");
			// 
			// cmbTRDIOB0Cutoff
			// 
			this.cmbTRDIOB0Cutoff.ContainerMacro = this;
			this.cmbTRDIOB0Cutoff.DrawMode = global::System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cmbTRDIOB0Cutoff.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbTRDIOB0Cutoff.ErrorDisplayControl = null;
			this.cmbTRDIOB0Cutoff.Items.AddRange(new object[] {
            this.contentItem24,
            this.contentItem25,
            this.contentItem28,
            this.contentItem29});
			this.cmbTRDIOB0Cutoff.LastItem = null;
			resources.ApplyResources(this.cmbTRDIOB0Cutoff, "cmbTRDIOB0Cutoff");
			this.cmbTRDIOB0Cutoff.Name = "cmbTRDIOB0Cutoff";
			this.cmbTRDIOB0Cutoff.SelectedAttach = null;
			this.CGResource.SetSettingName(this.cmbTRDIOB0Cutoff, "");
			this.CGResource.SetUnCheckedRegisterBitsString(this.cmbTRDIOB0Cutoff, "Name=TRDDF0,bit4=0,bit5=0 | Name=TRDDF0,bit4=1,bit5=0 | Name=TRDDF0,bit4=0,bit5=1" +
        " | Name=TRDDF0,bit4=1,bit5=1");
			// 
			// contentItem24
			// 
			this.contentItem24.Attach = "cutoffdisable";
			this.contentItem24.AttachData = null;
			this.contentItem24.OnwerContentCombox = this.cmbTRDIOB0Cutoff;
			this.contentItem24.RegisterBitsString = "Name=TRDDF0,bit4=0,bit5=0";
			resources.ApplyResources(this.contentItem24, "contentItem24");
			// 
			// contentItem25
			// 
			this.contentItem25.Attach = "highimpedance";
			this.contentItem25.AttachData = null;
			this.contentItem25.OnwerContentCombox = this.cmbTRDIOB0Cutoff;
			this.contentItem25.RegisterBitsString = "Name=TRDDF0,bit4=1,bit5=0";
			resources.ApplyResources(this.contentItem25, "contentItem25");
			// 
			// contentItem28
			// 
			this.contentItem28.Attach = "low";
			this.contentItem28.AttachData = null;
			this.contentItem28.OnwerContentCombox = this.cmbTRDIOB0Cutoff;
			this.contentItem28.RegisterBitsString = "Name=TRDDF0,bit4=0,bit5=1";
			resources.ApplyResources(this.contentItem28, "contentItem28");
			// 
			// contentItem29
			// 
			this.contentItem29.Attach = "high";
			this.contentItem29.AttachData = null;
			this.contentItem29.OnwerContentCombox = this.cmbTRDIOB0Cutoff;
			this.contentItem29.RegisterBitsString = "Name=TRDDF0,bit4=1,bit5=1";
			resources.ApplyResources(this.contentItem29, "contentItem29");
			// 
			// lblTRDIOB0Cutoff
			// 
			resources.ApplyResources(this.lblTRDIOB0Cutoff, "lblTRDIOB0Cutoff");
			this.lblTRDIOB0Cutoff.Name = "lblTRDIOB0Cutoff";
			this.CGResource.SetRegisterBitsString(this.lblTRDIOB0Cutoff, "");
			this.CGResource.SetSettingName(this.lblTRDIOB0Cutoff, "");
			this.CGResource.SetUnCheckedRegisterBitsString(this.lblTRDIOB0Cutoff, "");
			// 
			// cmbTRDIOA0Cutoff
			// 
			this.cmbTRDIOA0Cutoff.ContainerMacro = this;
			this.cmbTRDIOA0Cutoff.DrawMode = global::System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cmbTRDIOA0Cutoff.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbTRDIOA0Cutoff.ErrorDisplayControl = null;
			this.cmbTRDIOA0Cutoff.Items.AddRange(new object[] {
            this.contentItem23,
            this.contentItem26,
            this.contentItem27,
            this.contentItem30});
			this.cmbTRDIOA0Cutoff.LastItem = null;
			resources.ApplyResources(this.cmbTRDIOA0Cutoff, "cmbTRDIOA0Cutoff");
			this.cmbTRDIOA0Cutoff.Name = "cmbTRDIOA0Cutoff";
			this.cmbTRDIOA0Cutoff.SelectedAttach = null;
			this.CGResource.SetSettingName(this.cmbTRDIOA0Cutoff, "");
			this.CGResource.SetUnCheckedRegisterBitsString(this.cmbTRDIOA0Cutoff, "Name=TRDDF0,bit6=0,bit7=0 | Name=TRDDF0,bit6=1,bit7=0 | Name=TRDDF0,bit6=0,bit7=1" +
        " | Name=TRDDF0,bit6=1,bit7=1");
			// 
			// contentItem23
			// 
			this.contentItem23.Attach = "cutoffdisable";
			this.contentItem23.AttachData = null;
			this.contentItem23.OnwerContentCombox = this.cmbTRDIOA0Cutoff;
			this.contentItem23.RegisterBitsString = "Name=TRDDF0,bit6=0,bit7=0";
			resources.ApplyResources(this.contentItem23, "contentItem23");
			// 
			// contentItem26
			// 
			this.contentItem26.Attach = "highimpedance";
			this.contentItem26.AttachData = null;
			this.contentItem26.OnwerContentCombox = this.cmbTRDIOA0Cutoff;
			this.contentItem26.RegisterBitsString = "Name=TRDDF0,bit6=1,bit7=0";
			resources.ApplyResources(this.contentItem26, "contentItem26");
			// 
			// contentItem27
			// 
			this.contentItem27.Attach = "low";
			this.contentItem27.AttachData = null;
			this.contentItem27.OnwerContentCombox = this.cmbTRDIOA0Cutoff;
			this.contentItem27.RegisterBitsString = "Name=TRDDF0,bit6=0,bit7=1";
			resources.ApplyResources(this.contentItem27, "contentItem27");
			// 
			// contentItem30
			// 
			this.contentItem30.Attach = "high";
			this.contentItem30.AttachData = null;
			this.contentItem30.OnwerContentCombox = this.cmbTRDIOA0Cutoff;
			this.contentItem30.RegisterBitsString = "Name=TRDDF0,bit6=1,bit7=1";
			resources.ApplyResources(this.contentItem30, "contentItem30");
			// 
			// lblTRDIOA0Cutoff
			// 
			resources.ApplyResources(this.lblTRDIOA0Cutoff, "lblTRDIOA0Cutoff");
			this.lblTRDIOA0Cutoff.Name = "lblTRDIOA0Cutoff";
			this.CGResource.SetRegisterBitsString(this.lblTRDIOA0Cutoff, "");
			this.CGResource.SetSettingName(this.lblTRDIOA0Cutoff, "");
			this.CGResource.SetUnCheckedRegisterBitsString(this.lblTRDIOA0Cutoff, "");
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
			this.chkINTP0Link.CheckedChanged += new global::System.EventHandler(this.chkLink_CheckedChanged);
			// 
			// chkElcLink
			// 
			resources.ApplyResources(this.chkElcLink, "chkElcLink");
			this.chkElcLink.Name = "chkElcLink";
			this.CGResource.SetRegisterBitsString(this.chkElcLink, "");
			this.CGResource.SetSettingName(this.chkElcLink, "");
			this.CGResource.SetUnCheckedRegisterBitsString(this.chkElcLink, "");
			this.chkElcLink.UseVisualStyleBackColor = true;
			this.chkElcLink.CheckedChanged += new global::System.EventHandler(this.chkLink_CheckedChanged);
			// 
			// PWM3
			// 
			this.Controls.Add(this.tlpTMRD0);
			this.Name = "PWM3";
			resources.ApplyResources(this, "$this");
			((global::System.ComponentModel.ISupportInitialize)(this.TextBoxManager)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(this.NormalTimerComponent)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(this.cmbTRDGRA0ActiveUnit)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(this.cmbTRDGRB0ActiveUnit)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(this.cmbDelayUnit)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(this.cmbPeriodUnit)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(this.cmbTRDGRD0RegFunc)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(this.cmbTRDGRC1RegFunc)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(this.cmbTRDGRD1RegFunc)).EndInit();
			this.tlpTMRD0.ResumeLayout(false);
			((global::System.ComponentModel.ISupportInitialize)(this.grpPWMOP)).EndInit();
			this.grpPWMOP.ResumeLayout(false);
			this.grpPWMOP.PerformLayout();
			((global::System.ComponentModel.ISupportInitialize)(this.cmbTRDIOA0)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(this.cmbTRDIOB0)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(this.cmbSoftwareReleaseTiming)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(this.cmbReleaseMode)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(this.cmbedge)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(this.grpREGFunction)).EndInit();
			this.grpREGFunction.ResumeLayout(false);
			this.grpREGFunction.PerformLayout();
			((global::System.ComponentModel.ISupportInitialize)(this.cmbTRDGRC0RegFunc)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(this.grpCountSource)).EndInit();
			this.grpCountSource.ResumeLayout(false);
			this.grpCountSource.PerformLayout();
			((global::System.ComponentModel.ISupportInitialize)(this.grpCounterOperation)).EndInit();
			this.grpCounterOperation.ResumeLayout(false);
			this.grpCounterOperation.PerformLayout();
			((global::System.ComponentModel.ISupportInitialize)(this.cmbConOper0)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(this.grpPWMOutput)).EndInit();
			this.grpPWMOutput.ResumeLayout(false);
			this.grpPWMOutput.PerformLayout();
			((global::System.ComponentModel.ISupportInitialize)(this.grpInterrupt)).EndInit();
			this.grpInterrupt.ResumeLayout(false);
			this.grpInterrupt.PerformLayout();
			((global::System.ComponentModel.ISupportInitialize)(this.cmbINT0Priority)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(this.grpOutput)).EndInit();
			this.grpOutput.ResumeLayout(false);
			this.grpOutput.PerformLayout();
			((global::System.ComponentModel.ISupportInitialize)(this.cmbTRDIOB0Output)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(this.cmbTRDIOA0Output)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(this.grpPulseCutoff)).EndInit();
			this.grpPulseCutoff.ResumeLayout(false);
			this.grpPulseCutoff.PerformLayout();
			((global::System.ComponentModel.ISupportInitialize)(this.cmbTRDIOB0Cutoff)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(this.cmbTRDIOA0Cutoff)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion

    }
}
