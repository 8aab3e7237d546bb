using System;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;

namespace CaltaTor.TorroVio.CodeGenerator.Devices.DeviceRL78G1F
{
    public partial class Compare : MacroControl, ISupportShowTab, ISupportShowDefault, CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service.ITagCustomer, IProjectItemMacroControl, CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service.ICustomMacroReport
    {

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab6 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab7 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab8 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Compare));
            TextBoxRangeInfo textBoxRangeInfo1 = new TextBoxRangeInfo();
            TextBoxRangeInfo textBoxRangeInfo2 = new TextBoxRangeInfo();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tlpSetting = new System.Windows.Forms.TableLayoutPanel();
            this.grpVREFN = new Infragistics.Win.Misc.UltraGroupBox();
            this.rdoAVREFM = new System.Windows.Forms.RadioButton();
            this.rdoVSS = new System.Windows.Forms.RadioButton();
            this.grpVREFP = new Infragistics.Win.Misc.UltraGroupBox();
            this.rdoAVREFP = new System.Windows.Forms.RadioButton();
            this.rdoVDD = new System.Windows.Forms.RadioButton();
            this.grpCompAndPga = new Infragistics.Win.Misc.UltraGroupBox();
            this.chkPGA1 = new System.Windows.Forms.CheckBox();
            this.chkPGA0 = new System.Windows.Forms.CheckBox();
            this.chkComparator1 = new System.Windows.Forms.CheckBox();
            this.chkComparator0 = new System.Windows.Forms.CheckBox();
            this.grpOperation = new Infragistics.Win.Misc.UltraGroupBox();
            this.rdoUsed = new System.Windows.Forms.RadioButton();
            this.rdoUnused = new System.Windows.Forms.RadioButton();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tlpCOMP0 = new System.Windows.Forms.TableLayoutPanel();
            this.grpInt0 = new Infragistics.Win.Misc.UltraGroupBox();
            this.cmbINTCMP0 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox(this.components);
            this.contentItem7 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem8 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem9 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem10 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.chkINTCMP0 = new System.Windows.Forms.CheckBox();
            this.lblIntPriority0 = new System.Windows.Forms.Label();
            this.grpOutput0 = new Infragistics.Win.Misc.UltraGroupBox();
            this.cmbOutputPolarity0 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox(this.components);
            this.contentItem17 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem18 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.chkOutputEn0 = new System.Windows.Forms.CheckBox();
            this.lblOutputPolarity0 = new System.Windows.Forms.Label();
            this.grpFilter0 = new Infragistics.Win.Misc.UltraGroupBox();
            this.cmbSample0 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox(this.components);
            this.contentItem4 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem5 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem6 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.txtSample0 = new System.Windows.Forms.TextBox();
            this.lblSampleHz0 = new System.Windows.Forms.Label();
            this.lblSample0 = new System.Windows.Forms.Label();
            this.chkFilter0 = new System.Windows.Forms.CheckBox();
            this.grpEdge0 = new Infragistics.Win.Misc.UltraGroupBox();
            this.rdoRaising0 = new System.Windows.Forms.RadioButton();
            this.rdoBothEdges0 = new System.Windows.Forms.RadioButton();
            this.rdoFalling0 = new System.Windows.Forms.RadioButton();
            this.grpIntvol0 = new Infragistics.Win.Misc.UltraGroupBox();
            this.lblVoltagePercent0 = new System.Windows.Forms.Label();
            this.lblCurValue0 = new System.Windows.Forms.Label();
            this.txtInterReferValue0 = new System.Windows.Forms.TextBox();
            this.chkInternalVol0 = new System.Windows.Forms.CheckBox();
            this.lblInternalVol0 = new System.Windows.Forms.Label();
            this.grpInputPositive0 = new Infragistics.Win.Misc.UltraGroupBox();
            this.lblSetPGA0 = new System.Windows.Forms.Label();
            this.rdoPGAI = new System.Windows.Forms.RadioButton();
            this.rdoIVCMP0 = new System.Windows.Forms.RadioButton();
            this.grpInputNegative0 = new Infragistics.Win.Misc.UltraGroupBox();
            this.rdoIVREF0 = new System.Windows.Forms.RadioButton();
            this.rdoIntervol = new System.Windows.Forms.RadioButton();
            this.rdoVREF0 = new System.Windows.Forms.RadioButton();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tlpCOMP1 = new System.Windows.Forms.TableLayoutPanel();
            this.grpInt1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.cmbINTCMP1 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox(this.components);
            this.contentItem11 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem12 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem13 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem14 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.chkINTCMP1 = new System.Windows.Forms.CheckBox();
            this.lblIntPriority1 = new System.Windows.Forms.Label();
            this.grpOutput1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.chkTimerWin = new System.Windows.Forms.CheckBox();
            this.lblTO02 = new System.Windows.Forms.Label();
            this.cmbOutputPolarity1 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox(this.components);
            this.contentItem15 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem16 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.chkOutputEn1 = new System.Windows.Forms.CheckBox();
            this.lblOutputPolarity1 = new System.Windows.Forms.Label();
            this.grpFilter1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.cmbSample1 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox(this.components);
            this.contentItem33 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem34 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem35 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.txtSample1 = new System.Windows.Forms.TextBox();
            this.lblSampleHz1 = new System.Windows.Forms.Label();
            this.lblSample1 = new System.Windows.Forms.Label();
            this.chkFilter1 = new System.Windows.Forms.CheckBox();
            this.grpEdge1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.rdoRaising1 = new System.Windows.Forms.RadioButton();
            this.rdoBothEdges1 = new System.Windows.Forms.RadioButton();
            this.rdoFalling1 = new System.Windows.Forms.RadioButton();
            this.grpIntvol1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.lblVoltagePercent1 = new System.Windows.Forms.Label();
            this.lblCurValue1 = new System.Windows.Forms.Label();
            this.txtInterReferValue1 = new System.Windows.Forms.TextBox();
            this.chkInternalVol1 = new System.Windows.Forms.CheckBox();
            this.lblInternalVol1 = new System.Windows.Forms.Label();
            this.grpInputPositive1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.cmbCpm1Positive = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox(this.components);
            this.contentItem50 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem51 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem52 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem53 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.lblPositivePin1 = new Infragistics.Win.Misc.UltraLabel();
            this.grpIntNegtive1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.cmbCpm1Negitive = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox(this.components);
            this.contentItem60 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem61 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem62 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem63 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem64 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem65 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.lblNegtivePin1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tlpPGA = new System.Windows.Forms.TableLayoutPanel();
            this.grpGain0 = new Infragistics.Win.Misc.UltraGroupBox();
            this.cmbPga0Amplification = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox(this.components);
            this.contentItem23 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem24 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem43 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem44 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem45 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem25 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem26 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.lblAmplification0 = new System.Windows.Forms.Label();
            this.grpFeedback0 = new Infragistics.Win.Misc.UltraGroupBox();
            this.rdoPga0gnd = new System.Windows.Forms.RadioButton();
            this.rdoPga0Vss = new System.Windows.Forms.RadioButton();
            this.ultraTabPageControl8 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.grpGain1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.cmbPga1Amplification = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox(this.components);
            this.contentItem39 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem40 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem36 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem37 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem38 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem41 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem42 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.lblAmplification1 = new System.Windows.Forms.Label();
            this.grpFeedback1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.rdoPga1gnd = new System.Windows.Forms.RadioButton();
            this.rdoPga1Vss = new System.Windows.Forms.RadioButton();
            this.contentItem1 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem2 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem3 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem19 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem20 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem21 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem22 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.tbctrlCompare = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.contentItem27 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem28 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem29 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem30 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem31 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem32 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.ultraTabSharedControlsPage2 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraTabPageControl5 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.ultraTabPageControl6 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.ultraTabPageControl7 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxManager)).BeginInit();
            this.ultraTabPageControl1.SuspendLayout();
            this.tlpSetting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpVREFN)).BeginInit();
            this.grpVREFN.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpVREFP)).BeginInit();
            this.grpVREFP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpCompAndPga)).BeginInit();
            this.grpCompAndPga.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpOperation)).BeginInit();
            this.grpOperation.SuspendLayout();
            this.ultraTabPageControl2.SuspendLayout();
            this.tlpCOMP0.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpInt0)).BeginInit();
            this.grpInt0.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbINTCMP0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpOutput0)).BeginInit();
            this.grpOutput0.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOutputPolarity0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpFilter0)).BeginInit();
            this.grpFilter0.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSample0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpEdge0)).BeginInit();
            this.grpEdge0.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpIntvol0)).BeginInit();
            this.grpIntvol0.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpInputPositive0)).BeginInit();
            this.grpInputPositive0.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpInputNegative0)).BeginInit();
            this.grpInputNegative0.SuspendLayout();
            this.ultraTabPageControl3.SuspendLayout();
            this.tlpCOMP1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpInt1)).BeginInit();
            this.grpInt1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbINTCMP1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpOutput1)).BeginInit();
            this.grpOutput1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOutputPolarity1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpFilter1)).BeginInit();
            this.grpFilter1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSample1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpEdge1)).BeginInit();
            this.grpEdge1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpIntvol1)).BeginInit();
            this.grpIntvol1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpInputPositive1)).BeginInit();
            this.grpInputPositive1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCpm1Positive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpIntNegtive1)).BeginInit();
            this.grpIntNegtive1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCpm1Negitive)).BeginInit();
            this.ultraTabPageControl4.SuspendLayout();
            this.tlpPGA.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpGain0)).BeginInit();
            this.grpGain0.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPga0Amplification)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpFeedback0)).BeginInit();
            this.grpFeedback0.SuspendLayout();
            this.ultraTabPageControl8.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpGain1)).BeginInit();
            this.grpGain1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPga1Amplification)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpFeedback1)).BeginInit();
            this.grpFeedback1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbctrlCompare)).BeginInit();
            this.tbctrlCompare.SuspendLayout();
            this.ultraTabPageControl5.SuspendLayout();
            this.ultraTabPageControl6.SuspendLayout();
            this.ultraTabPageControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).BeginInit();
            this.ultraTabControl1.SuspendLayout();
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
            // ultraTabPageControl1
            // 
            resources.ApplyResources(this.ultraTabPageControl1, "ultraTabPageControl1");
            this.ultraTabPageControl1.Controls.Add(this.tlpSetting);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.CGResource.SetRegisterBitsString(this.ultraTabPageControl1, "");
            this.CGResource.SetSettingName(this.ultraTabPageControl1, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.ultraTabPageControl1, "");
            // 
            // tlpSetting
            // 
            resources.ApplyResources(this.tlpSetting, "tlpSetting");
            this.tlpSetting.Controls.Add(this.grpVREFN, 0, 3);
            this.tlpSetting.Controls.Add(this.grpVREFP, 0, 2);
            this.tlpSetting.Controls.Add(this.grpCompAndPga, 1, 1);
            this.tlpSetting.Controls.Add(this.grpOperation, 0, 0);
            this.tlpSetting.Name = "tlpSetting";
            this.CGResource.SetRegisterBitsString(this.tlpSetting, "");
            this.CGResource.SetSettingName(this.tlpSetting, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.tlpSetting, "");
            // 
            // grpVREFN
            // 
            this.grpVREFN.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rounded;
            this.grpVREFN.Controls.Add(this.rdoAVREFM);
            this.grpVREFN.Controls.Add(this.rdoVSS);
            resources.ApplyResources(this.grpVREFN, "grpVREFN");
            this.grpVREFN.Name = "grpVREFN";
            this.CGResource.SetRegisterBitsString(this.grpVREFN, "");
            this.CGResource.SetSettingName(this.grpVREFN, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.grpVREFN, "");
            // 
            // rdoAVREFM
            // 
            resources.ApplyResources(this.rdoAVREFM, "rdoAVREFM");
            this.rdoAVREFM.Name = "rdoAVREFM";
            this.CGResource.SetPin(this.rdoAVREFM, "AVREFM");
            this.CGResource.SetRegisterBitsString(this.rdoAVREFM, "Name=CVRVS1,bitvalue=1");
            this.CGResource.SetSettingName(this.rdoAVREFM, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.rdoAVREFM, "");
            this.rdoAVREFM.UseVisualStyleBackColor = true;
            this.rdoAVREFM.CheckedChanged += new System.EventHandler(this.rdoAVREFM_CheckedChanged);
            // 
            // rdoVSS
            // 
            resources.ApplyResources(this.rdoVSS, "rdoVSS");
            this.rdoVSS.Checked = true;
            this.rdoVSS.Name = "rdoVSS";
            this.CGResource.SetRegisterBitsString(this.rdoVSS, "Name=CVRVS1,bitvalue=0");
            this.CGResource.SetSettingName(this.rdoVSS, "");
            this.rdoVSS.TabStop = true;
            this.CGResource.SetUnCheckedRegisterBitsString(this.rdoVSS, "");
            this.rdoVSS.UseVisualStyleBackColor = true;
            this.rdoVSS.CheckedChanged += new System.EventHandler(this.rdoVSS_CheckedChanged);
            // 
            // grpVREFP
            // 
            this.grpVREFP.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rounded;
            this.grpVREFP.Controls.Add(this.rdoAVREFP);
            this.grpVREFP.Controls.Add(this.rdoVDD);
            resources.ApplyResources(this.grpVREFP, "grpVREFP");
            this.grpVREFP.Name = "grpVREFP";
            this.CGResource.SetRegisterBitsString(this.grpVREFP, "");
            this.CGResource.SetSettingName(this.grpVREFP, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.grpVREFP, "");
            // 
            // rdoAVREFP
            // 
            resources.ApplyResources(this.rdoAVREFP, "rdoAVREFP");
            this.rdoAVREFP.Name = "rdoAVREFP";
            this.CGResource.SetPin(this.rdoAVREFP, "AVREFP");
            this.CGResource.SetRegisterBitsString(this.rdoAVREFP, "Name=CVRVS0,bitvalue=1");
            this.CGResource.SetSettingName(this.rdoAVREFP, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.rdoAVREFP, "");
            this.rdoAVREFP.UseVisualStyleBackColor = true;
            this.rdoAVREFP.CheckedChanged += new System.EventHandler(this.rdoAVREFP_CheckedChanged);
            // 
            // rdoVDD
            // 
            resources.ApplyResources(this.rdoVDD, "rdoVDD");
            this.rdoVDD.Checked = true;
            this.rdoVDD.Name = "rdoVDD";
            this.CGResource.SetRegisterBitsString(this.rdoVDD, "Name=CVRVS0,bitvalue=0");
            this.CGResource.SetSettingName(this.rdoVDD, "");
            this.rdoVDD.TabStop = true;
            this.CGResource.SetUnCheckedRegisterBitsString(this.rdoVDD, "");
            this.rdoVDD.UseVisualStyleBackColor = true;
            this.rdoVDD.CheckedChanged += new System.EventHandler(this.rdoVDD_CheckedChanged);
            // 
            // grpCompAndPga
            // 
            this.grpCompAndPga.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rounded;
            this.grpCompAndPga.Controls.Add(this.chkPGA1);
            this.grpCompAndPga.Controls.Add(this.chkPGA0);
            this.grpCompAndPga.Controls.Add(this.chkComparator1);
            this.grpCompAndPga.Controls.Add(this.chkComparator0);
            resources.ApplyResources(this.grpCompAndPga, "grpCompAndPga");
            this.grpCompAndPga.Name = "grpCompAndPga";
            this.CGResource.SetRegisterBitsString(this.grpCompAndPga, "");
            this.CGResource.SetSettingName(this.grpCompAndPga, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.grpCompAndPga, "");
            // 
            // chkPGA1
            // 
            resources.ApplyResources(this.chkPGA1, "chkPGA1");
            this.CGResource.SetFun(this.chkPGA1, "COMPPGA_Init,PGA1_Start,PGA1_Stop");
            this.chkPGA1.Name = "chkPGA1";
            this.CGResource.SetPin(this.chkPGA1, "PGA1IN");
            this.CGResource.SetRegisterBitsString(this.chkPGA1, "");
            this.CGResource.SetSettingName(this.chkPGA1, "");
            this.CGResource.SetTag(this.chkPGA1, "usepga1");
            this.CGResource.SetUnCheckedRegisterBitsString(this.chkPGA1, "");
            this.chkPGA1.UseVisualStyleBackColor = true;
            this.chkPGA1.CheckedChanged += new System.EventHandler(this.chkPGA1_CheckedChanged);
            // 
            // chkPGA0
            // 
            resources.ApplyResources(this.chkPGA0, "chkPGA0");
            this.CGResource.SetFun(this.chkPGA0, "COMPPGA_Init,PGA0_Start,PGA0_Stop");
            this.chkPGA0.Name = "chkPGA0";
            this.CGResource.SetPin(this.chkPGA0, "PGA0IN");
            this.CGResource.SetRegisterBitsString(this.chkPGA0, "");
            this.CGResource.SetSettingName(this.chkPGA0, "");
            this.CGResource.SetTag(this.chkPGA0, "usepga0");
            this.CGResource.SetUnCheckedRegisterBitsString(this.chkPGA0, "");
            this.chkPGA0.UseVisualStyleBackColor = true;
            this.chkPGA0.CheckedChanged += new System.EventHandler(this.chkPGA0_CheckedChanged);
            // 
            // chkComparator1
            // 
            resources.ApplyResources(this.chkComparator1, "chkComparator1");
            this.CGResource.SetFun(this.chkComparator1, "COMPPGA_Init,COMP1_Start,COMP1_Stop");
            this.chkComparator1.Name = "chkComparator1";
            this.CGResource.SetRegisterBitsString(this.chkComparator1, "Name=C1ENB,bitvalue=1");
            this.CGResource.SetSettingName(this.chkComparator1, "");
            this.CGResource.SetTag(this.chkComparator1, "usecomparator1");
            this.CGResource.SetUnCheckedRegisterBitsString(this.chkComparator1, "");
            this.chkComparator1.UseVisualStyleBackColor = true;
            this.chkComparator1.CheckedChanged += new System.EventHandler(this.chkCOMP1_CheckedChanged);
            // 
            // chkComparator0
            // 
            resources.ApplyResources(this.chkComparator0, "chkComparator0");
            this.CGResource.SetFun(this.chkComparator0, "COMPPGA_Init,COMP0_Start,COMP0_Stop");
            this.chkComparator0.Name = "chkComparator0";
            this.CGResource.SetRegisterBitsString(this.chkComparator0, "Name=C0ENB,bitvalue=1");
            this.CGResource.SetSettingName(this.chkComparator0, "");
            this.CGResource.SetTag(this.chkComparator0, "usecomparator0");
            this.CGResource.SetUnCheckedRegisterBitsString(this.chkComparator0, "");
            this.chkComparator0.UseVisualStyleBackColor = true;
            this.chkComparator0.CheckedChanged += new System.EventHandler(this.chkCOMP0_CheckedChanged);
            // 
            // grpOperation
            // 
            this.grpOperation.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rounded;
            this.grpOperation.Controls.Add(this.rdoUsed);
            this.grpOperation.Controls.Add(this.rdoUnused);
            resources.ApplyResources(this.grpOperation, "grpOperation");
            this.grpOperation.Name = "grpOperation";
            this.CGResource.SetRegisterBitsString(this.grpOperation, "");
            this.CGResource.SetSettingName(this.grpOperation, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.grpOperation, "");
            // 
            // rdoUsed
            // 
            resources.ApplyResources(this.rdoUsed, "rdoUsed");
            this.rdoUsed.Name = "rdoUsed";
            this.CGResource.SetRegisterBitsString(this.rdoUsed, "");
            this.CGResource.SetSettingName(this.rdoUsed, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.rdoUsed, "");
            this.rdoUsed.UseVisualStyleBackColor = true;
            this.rdoUsed.CheckedChanged += new System.EventHandler(this.rdoUsed_CheckedChanged);
            // 
            // rdoUnused
            // 
            resources.ApplyResources(this.rdoUnused, "rdoUnused");
            this.rdoUnused.Checked = true;
            this.rdoUnused.Name = "rdoUnused";
            this.CGResource.SetRegisterBitsString(this.rdoUnused, "");
            this.CGResource.SetSettingName(this.rdoUnused, "");
            this.rdoUnused.TabStop = true;
            this.CGResource.SetUnCheckedRegisterBitsString(this.rdoUnused, "");
            this.rdoUnused.UseVisualStyleBackColor = true;
            this.rdoUnused.CheckedChanged += new System.EventHandler(this.rdoUnused_CheckedChanged);
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.tlpCOMP0);
            resources.ApplyResources(this.ultraTabPageControl2, "ultraTabPageControl2");
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.CGResource.SetRegisterBitsString(this.ultraTabPageControl2, "");
            this.CGResource.SetSettingName(this.ultraTabPageControl2, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.ultraTabPageControl2, "");
            // 
            // tlpCOMP0
            // 
            resources.ApplyResources(this.tlpCOMP0, "tlpCOMP0");
            this.tlpCOMP0.Controls.Add(this.grpInt0, 0, 6);
            this.tlpCOMP0.Controls.Add(this.grpOutput0, 0, 5);
            this.tlpCOMP0.Controls.Add(this.grpFilter0, 0, 4);
            this.tlpCOMP0.Controls.Add(this.grpEdge0, 0, 3);
            this.tlpCOMP0.Controls.Add(this.grpIntvol0, 0, 2);
            this.tlpCOMP0.Controls.Add(this.grpInputPositive0, 0, 0);
            this.tlpCOMP0.Controls.Add(this.grpInputNegative0, 0, 1);
            this.tlpCOMP0.Name = "tlpCOMP0";
            this.CGResource.SetRegisterBitsString(this.tlpCOMP0, "");
            this.CGResource.SetSettingName(this.tlpCOMP0, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.tlpCOMP0, "");
            // 
            // grpInt0
            // 
            this.grpInt0.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rounded;
            this.grpInt0.Controls.Add(this.cmbINTCMP0);
            this.grpInt0.Controls.Add(this.chkINTCMP0);
            this.grpInt0.Controls.Add(this.lblIntPriority0);
            resources.ApplyResources(this.grpInt0, "grpInt0");
            this.grpInt0.Name = "grpInt0";
            this.CGResource.SetRegisterBitsString(this.grpInt0, "Name=CMPSEL0,bitvalue=0");
            this.CGResource.SetSettingName(this.grpInt0, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.grpInt0, "");
            // 
            // cmbINTCMP0
            // 
            this.cmbINTCMP0.ContainerMacro = this;
            this.cmbINTCMP0.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbINTCMP0.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbINTCMP0.ErrorDisplayControl = null;
            this.cmbINTCMP0.Items.AddRange(new object[] {
            this.contentItem7,
            this.contentItem8,
            this.contentItem9,
            this.contentItem10});
            this.cmbINTCMP0.LastItem = null;
            resources.ApplyResources(this.cmbINTCMP0, "cmbINTCMP0");
            this.cmbINTCMP0.Name = "cmbINTCMP0";
            this.cmbINTCMP0.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbINTCMP0, "INTERRUPT0_PRIORITY");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbINTCMP0, resources.GetString("cmbINTCMP0.UnCheckedRegisterBitsString"));
            // 
            // contentItem7
            // 
            this.contentItem7.Attach = "High";
            this.contentItem7.AttachData = null;
            this.contentItem7.OnwerContentCombox = this.cmbINTCMP0;
            this.contentItem7.RegisterBitsString = "Name=CMPPR10,bitvalue=0 | Name=CMPPR00,bitvalue=0";
            this.contentItem7.Tag = "INTCMP0_PRIORITY=High";
            resources.ApplyResources(this.contentItem7, "contentItem7");
            // 
            // contentItem8
            // 
            this.contentItem8.Attach = "Level 1";
            this.contentItem8.AttachData = null;
            this.contentItem8.OnwerContentCombox = this.cmbINTCMP0;
            this.contentItem8.RegisterBitsString = "Name=CMPPR10,bitvalue=0 | Name=CMPPR00,bitvalue=1";
            this.contentItem8.Tag = "INTCMP0_PRIORITY=Level1";
            resources.ApplyResources(this.contentItem8, "contentItem8");
            // 
            // contentItem9
            // 
            this.contentItem9.Attach = "Level 2";
            this.contentItem9.AttachData = null;
            this.contentItem9.OnwerContentCombox = this.cmbINTCMP0;
            this.contentItem9.RegisterBitsString = "Name=CMPPR10,bitvalue=1 | Name=CMPPR00,bitvalue=0";
            this.contentItem9.Tag = "INTCMP0_PRIORITY=Level2";
            resources.ApplyResources(this.contentItem9, "contentItem9");
            // 
            // contentItem10
            // 
            this.contentItem10.Attach = "Low";
            this.contentItem10.AttachData = null;
            this.contentItem10.OnwerContentCombox = this.cmbINTCMP0;
            this.contentItem10.RegisterBitsString = "Name=CMPPR10,bitvalue=1 | Name=CMPPR00,bitvalue=1";
            this.contentItem10.Tag = "INTCMP0_PRIORITY=Low";
            resources.ApplyResources(this.contentItem10, "contentItem10");
            // 
            // chkINTCMP0
            // 
            resources.ApplyResources(this.chkINTCMP0, "chkINTCMP0");
            this.chkINTCMP0.Checked = true;
            this.chkINTCMP0.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CGResource.SetFun(this.chkINTCMP0, "comp0_interrupt");
            this.CGResource.SetInt(this.chkINTCMP0, "INTCMP0");
            this.chkINTCMP0.Name = "chkINTCMP0";
            this.CGResource.SetRegisterBitsString(this.chkINTCMP0, "Name=C0IE,bitvalue=1");
            this.CGResource.SetSettingName(this.chkINTCMP0, "");
            this.CGResource.SetTag(this.chkINTCMP0, "InterruptCondition0=_01_COMP0_INTERRPUT_ENABLE");
            this.CGResource.SetUnCheckedRegisterBitsString(this.chkINTCMP0, "Name=C0IE,bitvalue=0");
            this.chkINTCMP0.UseVisualStyleBackColor = true;
            this.chkINTCMP0.CheckedChanged += new System.EventHandler(this.chkInterrupt0_CheckedChanged);
            // 
            // lblIntPriority0
            // 
            resources.ApplyResources(this.lblIntPriority0, "lblIntPriority0");
            this.lblIntPriority0.Name = "lblIntPriority0";
            this.CGResource.SetRegisterBitsString(this.lblIntPriority0, "");
            this.CGResource.SetSettingName(this.lblIntPriority0, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblIntPriority0, "");
            // 
            // grpOutput0
            // 
            this.grpOutput0.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rounded;
            this.grpOutput0.Controls.Add(this.cmbOutputPolarity0);
            this.grpOutput0.Controls.Add(this.chkOutputEn0);
            this.grpOutput0.Controls.Add(this.lblOutputPolarity0);
            resources.ApplyResources(this.grpOutput0, "grpOutput0");
            this.grpOutput0.Name = "grpOutput0";
            this.CGResource.SetRegisterBitsString(this.grpOutput0, "");
            this.CGResource.SetSettingName(this.grpOutput0, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.grpOutput0, "");
            // 
            // cmbOutputPolarity0
            // 
            this.cmbOutputPolarity0.ContainerMacro = this;
            this.cmbOutputPolarity0.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbOutputPolarity0.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbOutputPolarity0, "cmbOutputPolarity0");
            this.cmbOutputPolarity0.ErrorDisplayControl = null;
            this.cmbOutputPolarity0.Items.AddRange(new object[] {
            this.contentItem17,
            this.contentItem18});
            this.cmbOutputPolarity0.LastItem = null;
            this.cmbOutputPolarity0.Name = "cmbOutputPolarity0";
            this.cmbOutputPolarity0.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbOutputPolarity0, "CMP0_OUTPUT_POLARITY");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbOutputPolarity0, "Name=C0OP,bitvalue=0 | Name=C0OP,bitvalue=1");
            // 
            // contentItem17
            // 
            this.contentItem17.Attach = "Normal";
            this.contentItem17.AttachData = null;
            this.contentItem17.OnwerContentCombox = this.cmbOutputPolarity0;
            this.contentItem17.RegisterBitsString = "Name=C0OP,bitvalue=0";
            resources.ApplyResources(this.contentItem17, "contentItem17");
            // 
            // contentItem18
            // 
            this.contentItem18.Attach = "Inverted";
            this.contentItem18.AttachData = null;
            this.contentItem18.OnwerContentCombox = this.cmbOutputPolarity0;
            this.contentItem18.RegisterBitsString = "Name=C0OP,bitvalue=1";
            this.contentItem18.Tag = "OutputDirection0=_04_COMP0_OUTPUT_INVERTED";
            resources.ApplyResources(this.contentItem18, "contentItem18");
            // 
            // chkOutputEn0
            // 
            resources.ApplyResources(this.chkOutputEn0, "chkOutputEn0");
            this.chkOutputEn0.Name = "chkOutputEn0";
            this.CGResource.SetPin(this.chkOutputEn0, "VCOUT0");
            this.CGResource.SetRegisterBitsString(this.chkOutputEn0, "");
            this.CGResource.SetSettingName(this.chkOutputEn0, "CMP0_OUTPUT_ENABLE");
            this.CGResource.SetTag(this.chkOutputEn0, "CMP0_OUTPUT_ENABLE");
            this.CGResource.SetUnCheckedRegisterBitsString(this.chkOutputEn0, "");
            this.chkOutputEn0.UseVisualStyleBackColor = true;
            this.chkOutputEn0.CheckedChanged += new System.EventHandler(this.chkOutputEn0_CheckedChanged);
            // 
            // lblOutputPolarity0
            // 
            resources.ApplyResources(this.lblOutputPolarity0, "lblOutputPolarity0");
            this.lblOutputPolarity0.Name = "lblOutputPolarity0";
            this.CGResource.SetRegisterBitsString(this.lblOutputPolarity0, "");
            this.CGResource.SetSettingName(this.lblOutputPolarity0, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblOutputPolarity0, "");
            // 
            // grpFilter0
            // 
            this.grpFilter0.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rounded;
            this.grpFilter0.Controls.Add(this.cmbSample0);
            this.grpFilter0.Controls.Add(this.txtSample0);
            this.grpFilter0.Controls.Add(this.lblSampleHz0);
            this.grpFilter0.Controls.Add(this.lblSample0);
            this.grpFilter0.Controls.Add(this.chkFilter0);
            resources.ApplyResources(this.grpFilter0, "grpFilter0");
            this.grpFilter0.Name = "grpFilter0";
            this.CGResource.SetRegisterBitsString(this.grpFilter0, "");
            this.CGResource.SetSettingName(this.grpFilter0, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.grpFilter0, "");
            // 
            // cmbSample0
            // 
            this.cmbSample0.ContainerMacro = this;
            this.cmbSample0.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbSample0.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbSample0, "cmbSample0");
            this.cmbSample0.ErrorDisplayControl = null;
            this.cmbSample0.Items.AddRange(new object[] {
            this.contentItem4,
            this.contentItem5,
            this.contentItem6});
            this.cmbSample0.LastItem = null;
            this.cmbSample0.Name = "cmbSample0";
            this.cmbSample0.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbSample0, "CMP0_SAMPLING_CLOCK");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbSample0, "Name=COMPFIR,bit0=1,bit1=0 | Name=COMPFIR,bit0=0,bit1=1 | Name=COMPFIR,bit0=1,bit1=1");
            this.cmbSample0.SelectedIndexChanged += new System.EventHandler(this.cmbSample0_SelectedIndexChanged);
            // 
            // contentItem4
            // 
            this.contentItem4.Attach = "1";
            this.contentItem4.AttachData = null;
            this.contentItem4.OnwerContentCombox = this.cmbSample0;
            this.contentItem4.RegisterBitsString = "Name=COMPFIR,bit0=1,bit1=0";
            this.contentItem4.Tag = "FilterClock0=_01_COMP0_FILTER_FCLK";
            resources.ApplyResources(this.contentItem4, "contentItem4");
            // 
            // contentItem5
            // 
            this.contentItem5.Attach = "8";
            this.contentItem5.AttachData = null;
            this.contentItem5.OnwerContentCombox = this.cmbSample0;
            this.contentItem5.RegisterBitsString = "Name=COMPFIR,bit0=0,bit1=1";
            this.contentItem5.Tag = "FilterClock0=_02_COMP0_FILTER_FCLK_8";
            resources.ApplyResources(this.contentItem5, "contentItem5");
            // 
            // contentItem6
            // 
            this.contentItem6.Attach = "32";
            this.contentItem6.AttachData = null;
            this.contentItem6.OnwerContentCombox = this.cmbSample0;
            this.contentItem6.RegisterBitsString = "Name=COMPFIR,bit0=1,bit1=1";
            this.contentItem6.Tag = "FilterClock0=_03_COMP0_FILTER_FCLK_32";
            resources.ApplyResources(this.contentItem6, "contentItem6");
            // 
            // txtSample0
            // 
            resources.ApplyResources(this.txtSample0, "txtSample0");
            TextBoxManager.SetErrorDisplayControl(this.txtSample0, null);
            this.txtSample0.Name = "txtSample0";
            this.txtSample0.ReadOnly = true;
            this.CGResource.SetRegisterBitsString(this.txtSample0, "");
            this.CGResource.SetSettingName(this.txtSample0, "CONVERSION_TIME_VALUE");
            TextBoxManager.SetTextBoxType(this.txtSample0, TextBoxType.NumValue);
            this.CGResource.SetUnCheckedRegisterBitsString(this.txtSample0, "");
            // 
            // lblSampleHz0
            // 
            resources.ApplyResources(this.lblSampleHz0, "lblSampleHz0");
            this.lblSampleHz0.Name = "lblSampleHz0";
            this.CGResource.SetRegisterBitsString(this.lblSampleHz0, "");
            this.CGResource.SetSettingName(this.lblSampleHz0, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblSampleHz0, "");
            // 
            // lblSample0
            // 
            resources.ApplyResources(this.lblSample0, "lblSample0");
            this.lblSample0.Name = "lblSample0";
            this.CGResource.SetRegisterBitsString(this.lblSample0, "");
            this.CGResource.SetSettingName(this.lblSample0, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblSample0, "");
            // 
            // chkFilter0
            // 
            resources.ApplyResources(this.chkFilter0, "chkFilter0");
            this.chkFilter0.Name = "chkFilter0";
            this.CGResource.SetRegisterBitsString(this.chkFilter0, "");
            this.CGResource.SetSettingName(this.chkFilter0, "CMP0_FILTER_ENABLE");
            this.CGResource.SetTag(this.chkFilter0, "FilterEnable0");
            this.CGResource.SetUnCheckedRegisterBitsString(this.chkFilter0, "");
            this.chkFilter0.UseVisualStyleBackColor = true;
            this.chkFilter0.CheckedChanged += new System.EventHandler(this.chkFilter0_CheckedChanged);
            // 
            // grpEdge0
            // 
            this.grpEdge0.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rounded;
            this.grpEdge0.Controls.Add(this.rdoRaising0);
            this.grpEdge0.Controls.Add(this.rdoBothEdges0);
            this.grpEdge0.Controls.Add(this.rdoFalling0);
            resources.ApplyResources(this.grpEdge0, "grpEdge0");
            this.grpEdge0.Name = "grpEdge0";
            this.CGResource.SetRegisterBitsString(this.grpEdge0, "");
            this.CGResource.SetSettingName(this.grpEdge0, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.grpEdge0, "");
            // 
            // rdoRaising0
            // 
            resources.ApplyResources(this.rdoRaising0, "rdoRaising0");
            this.rdoRaising0.Checked = true;
            this.rdoRaising0.Name = "rdoRaising0";
            this.CGResource.SetRegisterBitsString(this.rdoRaising0, "Name=C0EDG,bitvalue=0 | Name=C0EPO,bitvalue=0");
            this.CGResource.SetSettingName(this.rdoRaising0, "");
            this.rdoRaising0.TabStop = true;
            this.CGResource.SetUnCheckedRegisterBitsString(this.rdoRaising0, "");
            this.rdoRaising0.UseVisualStyleBackColor = true;
            // 
            // rdoBothEdges0
            // 
            resources.ApplyResources(this.rdoBothEdges0, "rdoBothEdges0");
            this.rdoBothEdges0.Name = "rdoBothEdges0";
            this.CGResource.SetRegisterBitsString(this.rdoBothEdges0, "Name=C0EDG,bitvalue=1");
            this.CGResource.SetSettingName(this.rdoBothEdges0, "");
            this.CGResource.SetTag(this.rdoBothEdges0, "EdgeCondition0=_08_COMP0_BOTH_EDGES_INTERRUPT");
            this.CGResource.SetUnCheckedRegisterBitsString(this.rdoBothEdges0, "");
            this.rdoBothEdges0.UseVisualStyleBackColor = true;
            // 
            // rdoFalling0
            // 
            resources.ApplyResources(this.rdoFalling0, "rdoFalling0");
            this.rdoFalling0.Name = "rdoFalling0";
            this.CGResource.SetRegisterBitsString(this.rdoFalling0, "Name=C0EDG,bitvalue=0 | Name=C0EPO,bitvalue=1");
            this.CGResource.SetSettingName(this.rdoFalling0, "");
            this.CGResource.SetTag(this.rdoFalling0, "EdgeCondition0=_00_COMP0_ONE_EDGE_INTERRUPT,EdgeDetected0=_04_COMP0_FALLING_INTERRUPT");
            this.CGResource.SetUnCheckedRegisterBitsString(this.rdoFalling0, "");
            this.rdoFalling0.UseVisualStyleBackColor = true;
            // 
            // grpIntvol0
            // 
            this.grpIntvol0.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rounded;
            this.grpIntvol0.Controls.Add(this.lblVoltagePercent0);
            this.grpIntvol0.Controls.Add(this.lblCurValue0);
            this.grpIntvol0.Controls.Add(this.txtInterReferValue0);
            this.grpIntvol0.Controls.Add(this.chkInternalVol0);
            this.grpIntvol0.Controls.Add(this.lblInternalVol0);
            resources.ApplyResources(this.grpIntvol0, "grpIntvol0");
            this.grpIntvol0.Name = "grpIntvol0";
            this.CGResource.SetRegisterBitsString(this.grpIntvol0, "");
            this.CGResource.SetSettingName(this.grpIntvol0, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.grpIntvol0, "");
            // 
            // lblVoltagePercent0
            // 
            resources.ApplyResources(this.lblVoltagePercent0, "lblVoltagePercent0");
            this.lblVoltagePercent0.Name = "lblVoltagePercent0";
            this.CGResource.SetRegisterBitsString(this.lblVoltagePercent0, "");
            this.CGResource.SetSettingName(this.lblVoltagePercent0, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblVoltagePercent0, "");
            // 
            // lblCurValue0
            // 
            resources.ApplyResources(this.lblCurValue0, "lblCurValue0");
            this.lblCurValue0.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblCurValue0.Name = "lblCurValue0";
            this.CGResource.SetRegisterBitsString(this.lblCurValue0, "");
            this.CGResource.SetSettingName(this.lblCurValue0, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblCurValue0, "");
            // 
            // txtInterReferValue0
            // 
            resources.ApplyResources(this.txtInterReferValue0, "txtInterReferValue0");
            TextBoxManager.SetErrorDisplayControl(this.txtInterReferValue0, this.lblVoltagePercent0);
            this.txtInterReferValue0.Name = "txtInterReferValue0";
            this.CGResource.SetRegisterBitsString(this.txtInterReferValue0, "");
            this.CGResource.SetSettingName(this.txtInterReferValue0, "");
            textBoxRangeInfo1.Max = 100D;
            textBoxRangeInfo1.Min = 0D;
            TextBoxManager.SetTextBoxInfo(this.txtInterReferValue0, textBoxRangeInfo1);
            TextBoxManager.SetTextBoxType(this.txtInterReferValue0, TextBoxType.FloatValue);
            this.CGResource.SetUnCheckedRegisterBitsString(this.txtInterReferValue0, "");
            this.txtInterReferValue0.TextChanged += new System.EventHandler(this.txtInterReferValue0_TextChanged);
            // 
            // chkInternalVol0
            // 
            resources.ApplyResources(this.chkInternalVol0, "chkInternalVol0");
            this.chkInternalVol0.Name = "chkInternalVol0";
            this.CGResource.SetRegisterBitsString(this.chkInternalVol0, "");
            this.CGResource.SetSettingName(this.chkInternalVol0, "");
            this.CGResource.SetTag(this.chkInternalVol0, "EnableVREF0");
            this.CGResource.SetUnCheckedRegisterBitsString(this.chkInternalVol0, "");
            this.chkInternalVol0.UseVisualStyleBackColor = true;
            this.chkInternalVol0.CheckedChanged += new System.EventHandler(this.chkInternalVol0_CheckedChanged);
            // 
            // lblInternalVol0
            // 
            resources.ApplyResources(this.lblInternalVol0, "lblInternalVol0");
            this.lblInternalVol0.Name = "lblInternalVol0";
            this.CGResource.SetRegisterBitsString(this.lblInternalVol0, "");
            this.CGResource.SetSettingName(this.lblInternalVol0, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblInternalVol0, "");
            // 
            // grpInputPositive0
            // 
            this.grpInputPositive0.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rounded;
            this.grpInputPositive0.Controls.Add(this.lblSetPGA0);
            this.grpInputPositive0.Controls.Add(this.rdoPGAI);
            this.grpInputPositive0.Controls.Add(this.rdoIVCMP0);
            resources.ApplyResources(this.grpInputPositive0, "grpInputPositive0");
            this.grpInputPositive0.Name = "grpInputPositive0";
            this.CGResource.SetRegisterBitsString(this.grpInputPositive0, "");
            this.CGResource.SetSettingName(this.grpInputPositive0, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.grpInputPositive0, "");
            // 
            // lblSetPGA0
            // 
            resources.ApplyResources(this.lblSetPGA0, "lblSetPGA0");
            this.lblSetPGA0.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblSetPGA0.Name = "lblSetPGA0";
            this.CGResource.SetRegisterBitsString(this.lblSetPGA0, "");
            this.CGResource.SetSettingName(this.lblSetPGA0, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblSetPGA0, "");
            // 
            // rdoPGAI
            // 
            this.rdoPGAI.AutoCheck = false;
            resources.ApplyResources(this.rdoPGAI, "rdoPGAI");
            this.rdoPGAI.Name = "rdoPGAI";
            this.CGResource.SetRegisterBitsString(this.rdoPGAI, "Name=CMP0SEL,bitvalue=1");
            this.CGResource.SetSettingName(this.rdoPGAI, "");
            this.rdoPGAI.TabStop = true;
            this.CGResource.SetUnCheckedRegisterBitsString(this.rdoPGAI, "");
            this.rdoPGAI.UseVisualStyleBackColor = true;
            // 
            // rdoIVCMP0
            // 
            this.rdoIVCMP0.AutoCheck = false;
            resources.ApplyResources(this.rdoIVCMP0, "rdoIVCMP0");
            this.rdoIVCMP0.Checked = true;
            this.rdoIVCMP0.Name = "rdoIVCMP0";
            this.CGResource.SetPin(this.rdoIVCMP0, "VCIN0");
            this.CGResource.SetRegisterBitsString(this.rdoIVCMP0, "Name=CMP0SEL,bitvalue=0");
            this.CGResource.SetSettingName(this.rdoIVCMP0, "");
            this.rdoIVCMP0.TabStop = true;
            this.CGResource.SetUnCheckedRegisterBitsString(this.rdoIVCMP0, "");
            this.rdoIVCMP0.UseVisualStyleBackColor = true;
            // 
            // grpInputNegative0
            // 
            this.grpInputNegative0.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rounded;
            this.grpInputNegative0.Controls.Add(this.rdoIVREF0);
            this.grpInputNegative0.Controls.Add(this.rdoIntervol);
            this.grpInputNegative0.Controls.Add(this.rdoVREF0);
            resources.ApplyResources(this.grpInputNegative0, "grpInputNegative0");
            this.grpInputNegative0.Name = "grpInputNegative0";
            this.CGResource.SetRegisterBitsString(this.grpInputNegative0, "");
            this.CGResource.SetSettingName(this.grpInputNegative0, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.grpInputNegative0, "");
            // 
            // rdoIVREF0
            // 
            resources.ApplyResources(this.rdoIVREF0, "rdoIVREF0");
            this.rdoIVREF0.Name = "rdoIVREF0";
            this.CGResource.SetPin(this.rdoIVREF0, "IVREF0");
            this.CGResource.SetRegisterBitsString(this.rdoIVREF0, "Name=C0REFS1,bitvalue=1 | Name=C0REFS0,bitvalue=0");
            this.CGResource.SetSettingName(this.rdoIVREF0, "");
            this.rdoIVREF0.TabStop = true;
            this.CGResource.SetUnCheckedRegisterBitsString(this.rdoIVREF0, "");
            this.rdoIVREF0.UseVisualStyleBackColor = true;
            this.rdoIVREF0.CheckedChanged += new System.EventHandler(this.rdoIVREF0_CheckedChanged);
            // 
            // rdoIntervol
            // 
            resources.ApplyResources(this.rdoIntervol, "rdoIntervol");
            this.rdoIntervol.Name = "rdoIntervol";
            this.CGResource.SetRegisterBitsString(this.rdoIntervol, "Name=C0REFS1,bitvalue=0 | Name=C0REFS0,bitvalue=1");
            this.CGResource.SetSettingName(this.rdoIntervol, "");
            this.rdoIntervol.TabStop = true;
            this.CGResource.SetUnCheckedRegisterBitsString(this.rdoIntervol, "");
            this.rdoIntervol.UseVisualStyleBackColor = true;
            this.rdoIntervol.CheckedChanged += new System.EventHandler(this.rdoIntervol_CheckedChanged);
            // 
            // rdoVREF0
            // 
            resources.ApplyResources(this.rdoVREF0, "rdoVREF0");
            this.rdoVREF0.Name = "rdoVREF0";
            this.CGResource.SetRegisterBitsString(this.rdoVREF0, "Name=C0REFS1,bitvalue=0 | Name=C0REFS0,bitvalue=0");
            this.CGResource.SetSettingName(this.rdoVREF0, "");
            this.rdoVREF0.TabStop = true;
            this.CGResource.SetUnCheckedRegisterBitsString(this.rdoVREF0, "");
            this.rdoVREF0.UseVisualStyleBackColor = true;
            this.rdoVREF0.CheckedChanged += new System.EventHandler(this.rdoVREF0_CheckedChanged);
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.tlpCOMP1);
            resources.ApplyResources(this.ultraTabPageControl3, "ultraTabPageControl3");
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.CGResource.SetRegisterBitsString(this.ultraTabPageControl3, "");
            this.CGResource.SetSettingName(this.ultraTabPageControl3, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.ultraTabPageControl3, "");
            // 
            // tlpCOMP1
            // 
            resources.ApplyResources(this.tlpCOMP1, "tlpCOMP1");
            this.tlpCOMP1.Controls.Add(this.grpInt1, 0, 6);
            this.tlpCOMP1.Controls.Add(this.grpOutput1, 0, 5);
            this.tlpCOMP1.Controls.Add(this.grpFilter1, 0, 4);
            this.tlpCOMP1.Controls.Add(this.grpEdge1, 0, 3);
            this.tlpCOMP1.Controls.Add(this.grpIntvol1, 0, 2);
            this.tlpCOMP1.Controls.Add(this.grpInputPositive1, 0, 0);
            this.tlpCOMP1.Controls.Add(this.grpIntNegtive1, 0, 1);
            this.tlpCOMP1.Name = "tlpCOMP1";
            this.CGResource.SetRegisterBitsString(this.tlpCOMP1, "");
            this.CGResource.SetSettingName(this.tlpCOMP1, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.tlpCOMP1, "");
            // 
            // grpInt1
            // 
            this.grpInt1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rounded;
            this.grpInt1.Controls.Add(this.cmbINTCMP1);
            this.grpInt1.Controls.Add(this.chkINTCMP1);
            this.grpInt1.Controls.Add(this.lblIntPriority1);
            resources.ApplyResources(this.grpInt1, "grpInt1");
            this.grpInt1.Name = "grpInt1";
            this.CGResource.SetRegisterBitsString(this.grpInt1, "");
            this.CGResource.SetSettingName(this.grpInt1, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.grpInt1, "");
            // 
            // cmbINTCMP1
            // 
            this.cmbINTCMP1.ContainerMacro = this;
            this.cmbINTCMP1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbINTCMP1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbINTCMP1.ErrorDisplayControl = null;
            this.cmbINTCMP1.Items.AddRange(new object[] {
            this.contentItem11,
            this.contentItem12,
            this.contentItem13,
            this.contentItem14});
            this.cmbINTCMP1.LastItem = null;
            resources.ApplyResources(this.cmbINTCMP1, "cmbINTCMP1");
            this.cmbINTCMP1.Name = "cmbINTCMP1";
            this.cmbINTCMP1.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbINTCMP1, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbINTCMP1, resources.GetString("cmbINTCMP1.UnCheckedRegisterBitsString"));
            // 
            // contentItem11
            // 
            this.contentItem11.Attach = "High";
            this.contentItem11.AttachData = null;
            this.contentItem11.OnwerContentCombox = this.cmbINTCMP1;
            this.contentItem11.RegisterBitsString = "Name=CMPPR11,bitvalue=0 | Name=CMPPR01,bitvalue=0";
            this.contentItem11.Tag = "INTCMP1_PRIORITY=High";
            resources.ApplyResources(this.contentItem11, "contentItem11");
            // 
            // contentItem12
            // 
            this.contentItem12.Attach = "Level 1";
            this.contentItem12.AttachData = null;
            this.contentItem12.OnwerContentCombox = this.cmbINTCMP1;
            this.contentItem12.RegisterBitsString = "Name=CMPPR11,bitvalue=0 | Name=CMPPR01,bitvalue=1";
            this.contentItem12.Tag = "INTCMP1_PRIORITY=Level1";
            resources.ApplyResources(this.contentItem12, "contentItem12");
            // 
            // contentItem13
            // 
            this.contentItem13.Attach = "Level 2";
            this.contentItem13.AttachData = null;
            this.contentItem13.OnwerContentCombox = this.cmbINTCMP1;
            this.contentItem13.RegisterBitsString = "Name=CMPPR11,bitvalue=1 | Name=CMPPR01,bitvalue=0";
            this.contentItem13.Tag = "INTCMP1_PRIORITY=Level2";
            resources.ApplyResources(this.contentItem13, "contentItem13");
            // 
            // contentItem14
            // 
            this.contentItem14.Attach = "Low";
            this.contentItem14.AttachData = null;
            this.contentItem14.OnwerContentCombox = this.cmbINTCMP1;
            this.contentItem14.RegisterBitsString = "Name=CMPPR11,bitvalue=1 | Name=CMPPR01,bitvalue=1";
            this.contentItem14.Tag = "INTCMP1_PRIORITY=Low";
            resources.ApplyResources(this.contentItem14, "contentItem14");
            // 
            // chkINTCMP1
            // 
            resources.ApplyResources(this.chkINTCMP1, "chkINTCMP1");
            this.chkINTCMP1.Checked = true;
            this.chkINTCMP1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CGResource.SetFun(this.chkINTCMP1, "comp1_interrupt");
            this.CGResource.SetInt(this.chkINTCMP1, "INTCMP1");
            this.chkINTCMP1.Name = "chkINTCMP1";
            this.CGResource.SetRegisterBitsString(this.chkINTCMP1, "Name=C1IE,bitvalue=1");
            this.CGResource.SetSettingName(this.chkINTCMP1, "");
            this.CGResource.SetTag(this.chkINTCMP1, "InterruptCondition1=_10_COMP1_INTERRPUT_ENABLE");
            this.CGResource.SetUnCheckedRegisterBitsString(this.chkINTCMP1, "Name=C1IE,bitvalue=0");
            this.chkINTCMP1.UseVisualStyleBackColor = true;
            this.chkINTCMP1.CheckedChanged += new System.EventHandler(this.chkInterrupt1_CheckedChanged);
            // 
            // lblIntPriority1
            // 
            resources.ApplyResources(this.lblIntPriority1, "lblIntPriority1");
            this.lblIntPriority1.Name = "lblIntPriority1";
            this.CGResource.SetRegisterBitsString(this.lblIntPriority1, "");
            this.CGResource.SetSettingName(this.lblIntPriority1, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblIntPriority1, "");
            // 
            // grpOutput1
            // 
            this.grpOutput1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rounded;
            this.grpOutput1.Controls.Add(this.chkTimerWin);
            this.grpOutput1.Controls.Add(this.lblTO02);
            this.grpOutput1.Controls.Add(this.cmbOutputPolarity1);
            this.grpOutput1.Controls.Add(this.chkOutputEn1);
            this.grpOutput1.Controls.Add(this.lblOutputPolarity1);
            resources.ApplyResources(this.grpOutput1, "grpOutput1");
            this.grpOutput1.Name = "grpOutput1";
            this.CGResource.SetRegisterBitsString(this.grpOutput1, "");
            this.CGResource.SetSettingName(this.grpOutput1, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.grpOutput1, "");
            // 
            // chkTimerWin
            // 
            resources.ApplyResources(this.chkTimerWin, "chkTimerWin");
            this.chkTimerWin.Name = "chkTimerWin";
            this.CGResource.SetRegisterBitsString(this.chkTimerWin, "Name=C1OTWMD,bitvalue=1");
            this.CGResource.SetSettingName(this.chkTimerWin, "");
            this.CGResource.SetTag(this.chkTimerWin, "OutputMode=_80_COMP1_TIMER_WINDOW");
            this.CGResource.SetUnCheckedRegisterBitsString(this.chkTimerWin, "Name=C1OTWMD,bitvalue=0");
            this.chkTimerWin.UseVisualStyleBackColor = true;
            this.chkTimerWin.CheckedChanged += new System.EventHandler(this.chkTimerWin_CheckedChanged);
            // 
            // lblTO02
            // 
            resources.ApplyResources(this.lblTO02, "lblTO02");
            this.lblTO02.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblTO02.Name = "lblTO02";
            this.CGResource.SetRegisterBitsString(this.lblTO02, "");
            this.CGResource.SetSettingName(this.lblTO02, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblTO02, "");
            // 
            // cmbOutputPolarity1
            // 
            this.cmbOutputPolarity1.ContainerMacro = this;
            this.cmbOutputPolarity1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbOutputPolarity1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbOutputPolarity1, "cmbOutputPolarity1");
            this.cmbOutputPolarity1.ErrorDisplayControl = null;
            this.cmbOutputPolarity1.Items.AddRange(new object[] {
            this.contentItem15,
            this.contentItem16});
            this.cmbOutputPolarity1.LastItem = null;
            this.cmbOutputPolarity1.Name = "cmbOutputPolarity1";
            this.cmbOutputPolarity1.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbOutputPolarity1, "CMP1_OUTPUT_POLARITY");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbOutputPolarity1, "Name=C1OP,bitvalue=0 | Name=C1OP,bitvalue=1");
            // 
            // contentItem15
            // 
            this.contentItem15.Attach = "Normal";
            this.contentItem15.AttachData = null;
            this.contentItem15.OnwerContentCombox = null;
            this.contentItem15.RegisterBitsString = "Name=C1OP,bitvalue=0";
            this.contentItem15.Tag = "OutputDirection1=_00_COMP1_OUTPUT_NORMAL";
            resources.ApplyResources(this.contentItem15, "contentItem15");
            // 
            // contentItem16
            // 
            this.contentItem16.Attach = "Inverted";
            this.contentItem16.AttachData = null;
            this.contentItem16.OnwerContentCombox = null;
            this.contentItem16.RegisterBitsString = "Name=C1OP,bitvalue=1";
            this.contentItem16.Tag = "OutputDirection1=_40_COMP1_OUTPUT_INVERTED";
            resources.ApplyResources(this.contentItem16, "contentItem16");
            // 
            // chkOutputEn1
            // 
            resources.ApplyResources(this.chkOutputEn1, "chkOutputEn1");
            this.chkOutputEn1.Name = "chkOutputEn1";
            this.CGResource.SetPin(this.chkOutputEn1, "VCOUT1");
            this.CGResource.SetRegisterBitsString(this.chkOutputEn1, "");
            this.CGResource.SetSettingName(this.chkOutputEn1, "CMP1_OUTPUT_ENABLE");
            this.CGResource.SetTag(this.chkOutputEn1, "CMP1_OUTPUT_ENABLE");
            this.CGResource.SetUnCheckedRegisterBitsString(this.chkOutputEn1, "");
            this.chkOutputEn1.UseVisualStyleBackColor = true;
            this.chkOutputEn1.CheckedChanged += new System.EventHandler(this.chkOutputEn1_CheckedChanged);
            // 
            // lblOutputPolarity1
            // 
            resources.ApplyResources(this.lblOutputPolarity1, "lblOutputPolarity1");
            this.lblOutputPolarity1.Name = "lblOutputPolarity1";
            this.CGResource.SetRegisterBitsString(this.lblOutputPolarity1, "");
            this.CGResource.SetSettingName(this.lblOutputPolarity1, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblOutputPolarity1, "");
            // 
            // grpFilter1
            // 
            this.grpFilter1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rounded;
            this.grpFilter1.Controls.Add(this.cmbSample1);
            this.grpFilter1.Controls.Add(this.txtSample1);
            this.grpFilter1.Controls.Add(this.lblSampleHz1);
            this.grpFilter1.Controls.Add(this.lblSample1);
            this.grpFilter1.Controls.Add(this.chkFilter1);
            resources.ApplyResources(this.grpFilter1, "grpFilter1");
            this.grpFilter1.Name = "grpFilter1";
            this.CGResource.SetRegisterBitsString(this.grpFilter1, "");
            this.CGResource.SetSettingName(this.grpFilter1, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.grpFilter1, "");
            // 
            // cmbSample1
            // 
            this.cmbSample1.ContainerMacro = this;
            this.cmbSample1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbSample1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbSample1, "cmbSample1");
            this.cmbSample1.ErrorDisplayControl = null;
            this.cmbSample1.Items.AddRange(new object[] {
            this.contentItem33,
            this.contentItem34,
            this.contentItem35});
            this.cmbSample1.LastItem = null;
            this.cmbSample1.Name = "cmbSample1";
            this.cmbSample1.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbSample1, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbSample1, "Name=COMPFIR,bit4=1,bit5=0 | Name=COMPFIR,bit4=0,bit5=1 | Name=COMPFIR,bit4=1,bit5=1");
            this.cmbSample1.SelectedIndexChanged += new System.EventHandler(this.cmbSample1_SelectedIndexChanged);
            // 
            // contentItem33
            // 
            this.contentItem33.Attach = "1";
            this.contentItem33.AttachData = null;
            this.contentItem33.OnwerContentCombox = this.cmbSample1;
            this.contentItem33.RegisterBitsString = "Name=COMPFIR,bit4=1,bit5=0";
            this.contentItem33.Tag = "FilterClock1=_10_COMP1_FILTER_FCLK";
            resources.ApplyResources(this.contentItem33, "contentItem33");
            // 
            // contentItem34
            // 
            this.contentItem34.Attach = "8";
            this.contentItem34.AttachData = null;
            this.contentItem34.OnwerContentCombox = this.cmbSample1;
            this.contentItem34.RegisterBitsString = "Name=COMPFIR,bit4=0,bit5=1";
            this.contentItem34.Tag = "FilterClock1=_20_COMP1_FILTER_FCLK_8";
            resources.ApplyResources(this.contentItem34, "contentItem34");
            // 
            // contentItem35
            // 
            this.contentItem35.Attach = "32";
            this.contentItem35.AttachData = null;
            this.contentItem35.OnwerContentCombox = this.cmbSample1;
            this.contentItem35.RegisterBitsString = "Name=COMPFIR,bit4=1,bit5=1";
            this.contentItem35.Tag = "FilterClock1=_30_COMP1_FILTER_FCLK_32";
            resources.ApplyResources(this.contentItem35, "contentItem35");
            // 
            // txtSample1
            // 
            resources.ApplyResources(this.txtSample1, "txtSample1");
            TextBoxManager.SetErrorDisplayControl(this.txtSample1, null);
            this.txtSample1.Name = "txtSample1";
            this.txtSample1.ReadOnly = true;
            this.CGResource.SetRegisterBitsString(this.txtSample1, "");
            this.CGResource.SetSettingName(this.txtSample1, "");
            TextBoxManager.SetTextBoxType(this.txtSample1, TextBoxType.NumValue);
            this.CGResource.SetUnCheckedRegisterBitsString(this.txtSample1, "");
            // 
            // lblSampleHz1
            // 
            resources.ApplyResources(this.lblSampleHz1, "lblSampleHz1");
            this.lblSampleHz1.Name = "lblSampleHz1";
            this.CGResource.SetRegisterBitsString(this.lblSampleHz1, "");
            this.CGResource.SetSettingName(this.lblSampleHz1, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblSampleHz1, "");
            // 
            // lblSample1
            // 
            resources.ApplyResources(this.lblSample1, "lblSample1");
            this.lblSample1.Name = "lblSample1";
            this.CGResource.SetRegisterBitsString(this.lblSample1, "");
            this.CGResource.SetSettingName(this.lblSample1, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblSample1, "");
            // 
            // chkFilter1
            // 
            resources.ApplyResources(this.chkFilter1, "chkFilter1");
            this.chkFilter1.Name = "chkFilter1";
            this.CGResource.SetRegisterBitsString(this.chkFilter1, "");
            this.CGResource.SetSettingName(this.chkFilter1, "");
            this.CGResource.SetTag(this.chkFilter1, "FilterEnable1");
            this.CGResource.SetUnCheckedRegisterBitsString(this.chkFilter1, "");
            this.chkFilter1.UseVisualStyleBackColor = true;
            this.chkFilter1.CheckedChanged += new System.EventHandler(this.chkFilter1_CheckedChanged);
            // 
            // grpEdge1
            // 
            this.grpEdge1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rounded;
            this.grpEdge1.Controls.Add(this.rdoRaising1);
            this.grpEdge1.Controls.Add(this.rdoBothEdges1);
            this.grpEdge1.Controls.Add(this.rdoFalling1);
            resources.ApplyResources(this.grpEdge1, "grpEdge1");
            this.grpEdge1.Name = "grpEdge1";
            this.CGResource.SetRegisterBitsString(this.grpEdge1, "");
            this.CGResource.SetSettingName(this.grpEdge1, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.grpEdge1, "");
            // 
            // rdoRaising1
            // 
            resources.ApplyResources(this.rdoRaising1, "rdoRaising1");
            this.rdoRaising1.Checked = true;
            this.rdoRaising1.Name = "rdoRaising1";
            this.CGResource.SetRegisterBitsString(this.rdoRaising1, "Name=C1EDG,bitvalue=0 | Name=C1EPO,bitvalue=0");
            this.CGResource.SetSettingName(this.rdoRaising1, "");
            this.rdoRaising1.TabStop = true;
            this.CGResource.SetTag(this.rdoRaising1, "EdgeCondition1=_00_COMP1_ONE_EDGE_INTERRUPT,EdgeDetected1=_00_COMP1_RISING_INTERRUPT");
            this.CGResource.SetUnCheckedRegisterBitsString(this.rdoRaising1, "");
            this.rdoRaising1.UseVisualStyleBackColor = true;
            // 
            // rdoBothEdges1
            // 
            resources.ApplyResources(this.rdoBothEdges1, "rdoBothEdges1");
            this.rdoBothEdges1.Name = "rdoBothEdges1";
            this.CGResource.SetRegisterBitsString(this.rdoBothEdges1, "Name=C1EDG,bitvalue=1");
            this.CGResource.SetSettingName(this.rdoBothEdges1, "");
            this.CGResource.SetTag(this.rdoBothEdges1, "EdgeCondition1=_80_COMP1_BOTH_EDGES_INTERRUPT");
            this.CGResource.SetUnCheckedRegisterBitsString(this.rdoBothEdges1, "");
            this.rdoBothEdges1.UseVisualStyleBackColor = true;
            this.rdoBothEdges1.CheckedChanged += new System.EventHandler(this.rdoBothEdges1_CheckedChanged);
            // 
            // rdoFalling1
            // 
            resources.ApplyResources(this.rdoFalling1, "rdoFalling1");
            this.rdoFalling1.Name = "rdoFalling1";
            this.CGResource.SetRegisterBitsString(this.rdoFalling1, "Name=C1EDG,bitvalue=0 | Name=C1EPO,bitvalue=1");
            this.CGResource.SetSettingName(this.rdoFalling1, "");
            this.CGResource.SetTag(this.rdoFalling1, "EdgeCondition1=_00_COMP1_ONE_EDGE_INTERRUPT,EdgeDetected1=_40_COMP1_FALLING_INTERRUPT");
            this.CGResource.SetUnCheckedRegisterBitsString(this.rdoFalling1, "");
            this.rdoFalling1.UseVisualStyleBackColor = true;
            // 
            // grpIntvol1
            // 
            this.grpIntvol1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rounded;
            this.grpIntvol1.Controls.Add(this.lblVoltagePercent1);
            this.grpIntvol1.Controls.Add(this.lblCurValue1);
            this.grpIntvol1.Controls.Add(this.txtInterReferValue1);
            this.grpIntvol1.Controls.Add(this.chkInternalVol1);
            this.grpIntvol1.Controls.Add(this.lblInternalVol1);
            resources.ApplyResources(this.grpIntvol1, "grpIntvol1");
            this.grpIntvol1.Name = "grpIntvol1";
            this.CGResource.SetRegisterBitsString(this.grpIntvol1, "");
            this.CGResource.SetSettingName(this.grpIntvol1, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.grpIntvol1, "");
            // 
            // lblVoltagePercent1
            // 
            resources.ApplyResources(this.lblVoltagePercent1, "lblVoltagePercent1");
            this.lblVoltagePercent1.Name = "lblVoltagePercent1";
            this.CGResource.SetRegisterBitsString(this.lblVoltagePercent1, "");
            this.CGResource.SetSettingName(this.lblVoltagePercent1, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblVoltagePercent1, "");
            // 
            // lblCurValue1
            // 
            resources.ApplyResources(this.lblCurValue1, "lblCurValue1");
            this.lblCurValue1.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblCurValue1.Name = "lblCurValue1";
            this.CGResource.SetRegisterBitsString(this.lblCurValue1, "");
            this.CGResource.SetSettingName(this.lblCurValue1, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblCurValue1, "");
            // 
            // txtInterReferValue1
            // 
            resources.ApplyResources(this.txtInterReferValue1, "txtInterReferValue1");
            TextBoxManager.SetErrorDisplayControl(this.txtInterReferValue1, this.lblVoltagePercent1);
            this.txtInterReferValue1.Name = "txtInterReferValue1";
            this.CGResource.SetRegisterBitsString(this.txtInterReferValue1, "");
            this.CGResource.SetSettingName(this.txtInterReferValue1, "");
            textBoxRangeInfo2.Max = 100D;
            textBoxRangeInfo2.Min = 0D;
            TextBoxManager.SetTextBoxInfo(this.txtInterReferValue1, textBoxRangeInfo2);
            TextBoxManager.SetTextBoxType(this.txtInterReferValue1, TextBoxType.FloatValue);
            this.CGResource.SetUnCheckedRegisterBitsString(this.txtInterReferValue1, "");
            this.txtInterReferValue1.TextChanged += new System.EventHandler(this.txtInterReferValue1_TextChanged);
            // 
            // chkInternalVol1
            // 
            resources.ApplyResources(this.chkInternalVol1, "chkInternalVol1");
            this.chkInternalVol1.Name = "chkInternalVol1";
            this.CGResource.SetRegisterBitsString(this.chkInternalVol1, "");
            this.CGResource.SetSettingName(this.chkInternalVol1, "");
            this.CGResource.SetTag(this.chkInternalVol1, "EnableVREF1");
            this.CGResource.SetUnCheckedRegisterBitsString(this.chkInternalVol1, "");
            this.chkInternalVol1.UseVisualStyleBackColor = true;
            this.chkInternalVol1.CheckedChanged += new System.EventHandler(this.chkInternalVol1_CheckedChanged);
            // 
            // lblInternalVol1
            // 
            resources.ApplyResources(this.lblInternalVol1, "lblInternalVol1");
            this.lblInternalVol1.Name = "lblInternalVol1";
            this.CGResource.SetRegisterBitsString(this.lblInternalVol1, "");
            this.CGResource.SetSettingName(this.lblInternalVol1, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblInternalVol1, "");
            // 
            // grpInputPositive1
            // 
            this.grpInputPositive1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rounded;
            this.grpInputPositive1.Controls.Add(this.cmbCpm1Positive);
            this.grpInputPositive1.Controls.Add(this.lblPositivePin1);
            resources.ApplyResources(this.grpInputPositive1, "grpInputPositive1");
            this.grpInputPositive1.Name = "grpInputPositive1";
            this.CGResource.SetRegisterBitsString(this.grpInputPositive1, "");
            this.CGResource.SetSettingName(this.grpInputPositive1, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.grpInputPositive1, "");
            // 
            // cmbCpm1Positive
            // 
            this.cmbCpm1Positive.ContainerMacro = this;
            this.cmbCpm1Positive.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbCpm1Positive.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCpm1Positive.ErrorDisplayControl = null;
            this.cmbCpm1Positive.Items.AddRange(new object[] {
            this.contentItem50,
            this.contentItem51,
            this.contentItem52,
            this.contentItem53});
            this.cmbCpm1Positive.LastItem = null;
            resources.ApplyResources(this.cmbCpm1Positive, "cmbCpm1Positive");
            this.cmbCpm1Positive.Name = "cmbCpm1Positive";
            this.cmbCpm1Positive.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbCpm1Positive, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbCpm1Positive, resources.GetString("cmbCpm1Positive.UnCheckedRegisterBitsString"));
            this.cmbCpm1Positive.SelectedIndexChanged += new System.EventHandler(this.cmbCpm1Positive_SelectedIndexChanged);
            // 
            // contentItem50
            // 
            this.contentItem50.Attach = "VCIN10";
            this.contentItem50.AttachData = null;
            this.contentItem50.OnwerContentCombox = this.cmbCpm1Positive;
            this.contentItem50.Pin = "VCIN10";
            this.contentItem50.RegisterBitsString = "Name=CMP1SEL1,bitvalue=0 | Name=CMP1SEL0,bitvalue=0";
            this.contentItem50.Tag = "POSITIVE_INPUT=VCIN10";
            resources.ApplyResources(this.contentItem50, "contentItem50");
            // 
            // contentItem51
            // 
            this.contentItem51.Attach = "VCIN11";
            this.contentItem51.AttachData = null;
            this.contentItem51.OnwerContentCombox = this.cmbCpm1Positive;
            this.contentItem51.Pin = "VCIN11";
            this.contentItem51.RegisterBitsString = "Name=CMP1SEL1,bitvalue=0 | Name=CMP1SEL0,bitvalue=1";
            this.contentItem51.Tag = "POSITIVE_INPUT=VCIN11";
            resources.ApplyResources(this.contentItem51, "contentItem51");
            // 
            // contentItem52
            // 
            this.contentItem52.Attach = "VCIN12";
            this.contentItem52.AttachData = null;
            this.contentItem52.OnwerContentCombox = this.cmbCpm1Positive;
            this.contentItem52.Pin = "VCIN12";
            this.contentItem52.RegisterBitsString = "Name=CMP1SEL1,bitvalue=1 | Name=CMP1SEL0,bitvalue=0";
            this.contentItem52.Tag = "POSITIVE_INPUT=VCIN12";
            resources.ApplyResources(this.contentItem52, "contentItem52");
            // 
            // contentItem53
            // 
            this.contentItem53.Attach = "VCIN13";
            this.contentItem53.AttachData = null;
            this.contentItem53.OnwerContentCombox = this.cmbCpm1Positive;
            this.contentItem53.Pin = "VCIN13";
            this.contentItem53.RegisterBitsString = "Name=CMP1SEL1,bitvalue=1 | Name=CMP1SEL0,bitvalue=1";
            this.contentItem53.Tag = "POSITIVE_INPUT=VCIN13";
            resources.ApplyResources(this.contentItem53, "contentItem53");
            // 
            // lblPositivePin1
            // 
            resources.ApplyResources(this.lblPositivePin1, "lblPositivePin1");
            this.lblPositivePin1.Name = "lblPositivePin1";
            this.CGResource.SetRegisterBitsString(this.lblPositivePin1, "");
            this.CGResource.SetSettingName(this.lblPositivePin1, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblPositivePin1, "");
            // 
            // grpIntNegtive1
            // 
            this.grpIntNegtive1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rounded;
            this.grpIntNegtive1.Controls.Add(this.cmbCpm1Negitive);
            this.grpIntNegtive1.Controls.Add(this.lblNegtivePin1);
            resources.ApplyResources(this.grpIntNegtive1, "grpIntNegtive1");
            this.grpIntNegtive1.Name = "grpIntNegtive1";
            this.CGResource.SetRegisterBitsString(this.grpIntNegtive1, "");
            this.CGResource.SetSettingName(this.grpIntNegtive1, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.grpIntNegtive1, "");
            // 
            // cmbCpm1Negitive
            // 
            this.cmbCpm1Negitive.ContainerMacro = this;
            this.cmbCpm1Negitive.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbCpm1Negitive.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCpm1Negitive.ErrorDisplayControl = null;
            this.cmbCpm1Negitive.Items.AddRange(new object[] {
            this.contentItem60,
            this.contentItem61,
            this.contentItem62,
            this.contentItem63,
            this.contentItem64,
            this.contentItem65});
            this.cmbCpm1Negitive.LastItem = null;
            resources.ApplyResources(this.cmbCpm1Negitive, "cmbCpm1Negitive");
            this.cmbCpm1Negitive.Name = "cmbCpm1Negitive";
            this.cmbCpm1Negitive.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbCpm1Negitive, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbCpm1Negitive, resources.GetString("cmbCpm1Negitive.UnCheckedRegisterBitsString"));
            this.cmbCpm1Negitive.SelectedIndexChanged += new System.EventHandler(this.cmbCpm1Negitive_SelectedIndexChanged);
            // 
            // contentItem60
            // 
            this.contentItem60.Attach = "VREF1";
            this.contentItem60.AttachData = null;
            this.contentItem60.OnwerContentCombox = this.cmbCpm1Negitive;
            this.contentItem60.RegisterBitsString = "Name=C1REFS2,bitvalue=0 | Name=C1REFS1,bitvalue=0 | Name=C1REFS0,bitvalue=0";
            this.contentItem60.Tag = "NEGATIVE_INPUT=VREF1";
            resources.ApplyResources(this.contentItem60, "contentItem60");
            // 
            // contentItem61
            // 
            this.contentItem61.Attach = "Internal reference voltage";
            this.contentItem61.AttachData = null;
            this.contentItem61.OnwerContentCombox = this.cmbCpm1Negitive;
            this.contentItem61.RegisterBitsString = "Name=C1REFS2,bitvalue=0 | Name=C1REFS1,bitvalue=0 | Name=C1REFS0,bitvalue=1";
            this.contentItem61.Tag = "NEGATIVE_INPUT=Internal reference voltage";
            resources.ApplyResources(this.contentItem61, "contentItem61");
            // 
            // contentItem62
            // 
            this.contentItem62.Attach = "VCIN10";
            this.contentItem62.AttachData = null;
            this.contentItem62.OnwerContentCombox = this.cmbCpm1Negitive;
            this.contentItem62.Pin = "VCIN10";
            this.contentItem62.RegisterBitsString = "Name=C1REFS2,bitvalue=0 | Name=C1REFS1,bitvalue=1 | Name=C1REFS0,bitvalue=0";
            this.contentItem62.Tag = "NEGATIVE_INPUT=VCIN10";
            resources.ApplyResources(this.contentItem62, "contentItem62");
            // 
            // contentItem63
            // 
            this.contentItem63.Attach = "VCIN11";
            this.contentItem63.AttachData = null;
            this.contentItem63.OnwerContentCombox = this.cmbCpm1Negitive;
            this.contentItem63.Pin = "VCIN11";
            this.contentItem63.RegisterBitsString = "Name=C1REFS2,bitvalue=0 | Name=C1REFS1,bitvalue=1 | Name=C1REFS0,bitvalue=1";
            this.contentItem63.Tag = "NEGATIVE_INPUT=VCIN11";
            resources.ApplyResources(this.contentItem63, "contentItem63");
            // 
            // contentItem64
            // 
            this.contentItem64.Attach = "VCIN12";
            this.contentItem64.AttachData = null;
            this.contentItem64.OnwerContentCombox = this.cmbCpm1Negitive;
            this.contentItem64.Pin = "VCIN12";
            this.contentItem64.RegisterBitsString = "Name=C1REFS2,bitvalue=1 | Name=C1REFS1,bitvalue=0 | Name=C1REFS0,bitvalue=0";
            this.contentItem64.Tag = "NEGATIVE_INPUT=VCIN12";
            resources.ApplyResources(this.contentItem64, "contentItem64");
            // 
            // contentItem65
            // 
            this.contentItem65.Attach = "VCIN13";
            this.contentItem65.AttachData = null;
            this.contentItem65.OnwerContentCombox = this.cmbCpm1Negitive;
            this.contentItem65.Pin = "VCIN13";
            this.contentItem65.RegisterBitsString = "Name=C1REFS2,bitvalue=1 | Name=C1REFS1,bitvalue=0 | Name=C1REFS0,bitvalue=1";
            this.contentItem65.Tag = "NEGATIVE_INPUT=VCIN13";
            resources.ApplyResources(this.contentItem65, "contentItem65");
            // 
            // lblNegtivePin1
            // 
            resources.ApplyResources(this.lblNegtivePin1, "lblNegtivePin1");
            this.lblNegtivePin1.Name = "lblNegtivePin1";
            this.CGResource.SetRegisterBitsString(this.lblNegtivePin1, "");
            this.CGResource.SetSettingName(this.lblNegtivePin1, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblNegtivePin1, "");
            // 
            // ultraTabPageControl4
            // 
            this.ultraTabPageControl4.Controls.Add(this.tlpPGA);
            resources.ApplyResources(this.ultraTabPageControl4, "ultraTabPageControl4");
            this.ultraTabPageControl4.Name = "ultraTabPageControl4";
            this.CGResource.SetRegisterBitsString(this.ultraTabPageControl4, "");
            this.CGResource.SetSettingName(this.ultraTabPageControl4, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.ultraTabPageControl4, "");
            // 
            // tlpPGA
            // 
            resources.ApplyResources(this.tlpPGA, "tlpPGA");
            this.tlpPGA.Controls.Add(this.grpGain0, 0, 1);
            this.tlpPGA.Controls.Add(this.grpFeedback0, 0, 0);
            this.tlpPGA.Name = "tlpPGA";
            this.CGResource.SetRegisterBitsString(this.tlpPGA, "");
            this.CGResource.SetSettingName(this.tlpPGA, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.tlpPGA, "");
            // 
            // grpGain0
            // 
            this.grpGain0.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rounded;
            this.grpGain0.Controls.Add(this.cmbPga0Amplification);
            this.grpGain0.Controls.Add(this.lblAmplification0);
            resources.ApplyResources(this.grpGain0, "grpGain0");
            this.grpGain0.Name = "grpGain0";
            this.CGResource.SetRegisterBitsString(this.grpGain0, "");
            this.CGResource.SetSettingName(this.grpGain0, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.grpGain0, "");
            // 
            // cmbPga0Amplification
            // 
            this.cmbPga0Amplification.ContainerMacro = this;
            this.cmbPga0Amplification.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbPga0Amplification.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPga0Amplification.ErrorDisplayControl = null;
            this.cmbPga0Amplification.Items.AddRange(new object[] {
            this.contentItem23,
            this.contentItem24,
            this.contentItem43,
            this.contentItem44,
            this.contentItem45,
            this.contentItem25,
            this.contentItem26});
            this.cmbPga0Amplification.LastItem = null;
            resources.ApplyResources(this.cmbPga0Amplification, "cmbPga0Amplification");
            this.cmbPga0Amplification.Name = "cmbPga0Amplification";
            this.cmbPga0Amplification.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbPga0Amplification, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbPga0Amplification, resources.GetString("cmbPga0Amplification.UnCheckedRegisterBitsString"));
            // 
            // contentItem23
            // 
            this.contentItem23.Attach = "x4";
            this.contentItem23.AttachData = null;
            this.contentItem23.OnwerContentCombox = this.cmbPga0Amplification;
            this.contentItem23.RegisterBitsString = "Name=PGA0VG2,bitvalue=0 | Name=PGA0VG1,bitvalue=0 | Name=PGA0VG0,bitvalue=0";
            this.contentItem23.Tag = "pga0Amp = _00_PGA_AMPLIFICATION_X4";
            resources.ApplyResources(this.contentItem23, "contentItem23");
            // 
            // contentItem24
            // 
            this.contentItem24.Attach = "x8";
            this.contentItem24.AttachData = null;
            this.contentItem24.OnwerContentCombox = this.cmbPga0Amplification;
            this.contentItem24.RegisterBitsString = "Name=PGA0VG2,bitvalue=0 | Name=PGA0VG1,bitvalue=0 | Name=PGA0VG0,bitvalue=1";
            this.contentItem24.Tag = "pga0Amp = _01_PGA_AMPLIFICATION_X8";
            resources.ApplyResources(this.contentItem24, "contentItem24");
            // 
            // contentItem43
            // 
            this.contentItem43.Attach = "x10";
            this.contentItem43.AttachData = null;
            this.contentItem43.OnwerContentCombox = this.cmbPga0Amplification;
            this.contentItem43.RegisterBitsString = "Name=PGA0VG2,bitvalue=0 | Name=PGA0VG1,bitvalue=1 | Name=PGA0VG0,bitvalue=0";
            this.contentItem43.Tag = "pga0Amp = _02_PGA_AMPLIFICATION_X10";
            resources.ApplyResources(this.contentItem43, "contentItem43");
            // 
            // contentItem44
            // 
            this.contentItem44.Attach = "x12";
            this.contentItem44.AttachData = null;
            this.contentItem44.OnwerContentCombox = this.cmbPga0Amplification;
            this.contentItem44.RegisterBitsString = "Name=PGA0VG2,bitvalue=0 | Name=PGA0VG1,bitvalue=1 | Name=PGA0VG0,bitvalue=1";
            this.contentItem44.Tag = "pga0Amp = _03_PGA_AMPLIFICATION_X12";
            resources.ApplyResources(this.contentItem44, "contentItem44");
            // 
            // contentItem45
            // 
            this.contentItem45.Attach = "x14";
            this.contentItem45.AttachData = null;
            this.contentItem45.OnwerContentCombox = this.cmbPga0Amplification;
            this.contentItem45.RegisterBitsString = "Name=PGA0VG2,bitvalue=1 | Name=PGA0VG1,bitvalue=0 | Name=PGA0VG0,bitvalue=0";
            this.contentItem45.Tag = "pga0Amp = _04_PGA_AMPLIFICATION_X14";
            resources.ApplyResources(this.contentItem45, "contentItem45");
            // 
            // contentItem25
            // 
            this.contentItem25.Attach = "x16";
            this.contentItem25.AttachData = null;
            this.contentItem25.OnwerContentCombox = this.cmbPga0Amplification;
            this.contentItem25.RegisterBitsString = "Name=PGA0VG2,bitvalue=1 | Name=PGA0VG1,bitvalue=0 | Name=PGA0VG0,bitvalue=1";
            this.contentItem25.Tag = "pga0Amp = _05_PGA_AMPLIFICATION_X16";
            resources.ApplyResources(this.contentItem25, "contentItem25");
            // 
            // contentItem26
            // 
            this.contentItem26.Attach = "x32";
            this.contentItem26.AttachData = null;
            this.contentItem26.OnwerContentCombox = this.cmbPga0Amplification;
            this.contentItem26.RegisterBitsString = "Name=PGA0VG2,bitvalue=1 | Name=PGA0VG1,bitvalue=1 | Name=PGA0VG0,bitvalue=0";
            this.contentItem26.Tag = "pga0Amp = _06_PGA_AMPLIFICATION_X32";
            resources.ApplyResources(this.contentItem26, "contentItem26");
            // 
            // lblAmplification0
            // 
            resources.ApplyResources(this.lblAmplification0, "lblAmplification0");
            this.lblAmplification0.Name = "lblAmplification0";
            this.CGResource.SetRegisterBitsString(this.lblAmplification0, "");
            this.CGResource.SetSettingName(this.lblAmplification0, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblAmplification0, "");
            // 
            // grpFeedback0
            // 
            this.grpFeedback0.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rounded;
            this.grpFeedback0.Controls.Add(this.rdoPga0gnd);
            this.grpFeedback0.Controls.Add(this.rdoPga0Vss);
            resources.ApplyResources(this.grpFeedback0, "grpFeedback0");
            this.grpFeedback0.Name = "grpFeedback0";
            this.CGResource.SetRegisterBitsString(this.grpFeedback0, "");
            this.CGResource.SetSettingName(this.grpFeedback0, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.grpFeedback0, "");
            // 
            // rdoPga0gnd
            // 
            resources.ApplyResources(this.rdoPga0gnd, "rdoPga0gnd");
            this.rdoPga0gnd.Name = "rdoPga0gnd";
            this.CGResource.SetPin(this.rdoPga0gnd, "PGA0GND");
            this.CGResource.SetRegisterBitsString(this.rdoPga0gnd, "Name=PVRVS,bitvalue=1");
            this.CGResource.SetSettingName(this.rdoPga0gnd, "");
            this.rdoPga0gnd.TabStop = true;
            this.CGResource.SetTag(this.rdoPga0gnd, "pga0Gnd=_08_PGA_PGAGND_SELECTED");
            this.CGResource.SetUnCheckedRegisterBitsString(this.rdoPga0gnd, "");
            this.rdoPga0gnd.UseVisualStyleBackColor = true;
            // 
            // rdoPga0Vss
            // 
            resources.ApplyResources(this.rdoPga0Vss, "rdoPga0Vss");
            this.rdoPga0Vss.Checked = true;
            this.rdoPga0Vss.Name = "rdoPga0Vss";
            this.CGResource.SetRegisterBitsString(this.rdoPga0Vss, "Name=PVRVS,bitvalue=0");
            this.CGResource.SetSettingName(this.rdoPga0Vss, "");
            this.rdoPga0Vss.TabStop = true;
            this.CGResource.SetTag(this.rdoPga0Vss, "pga0Gnd=_00_PGA_VSS_SELECTED");
            this.CGResource.SetUnCheckedRegisterBitsString(this.rdoPga0Vss, "");
            this.rdoPga0Vss.UseVisualStyleBackColor = true;
            // 
            // ultraTabPageControl8
            // 
            this.ultraTabPageControl8.Controls.Add(this.tableLayoutPanel4);
            resources.ApplyResources(this.ultraTabPageControl8, "ultraTabPageControl8");
            this.ultraTabPageControl8.Name = "ultraTabPageControl8";
            this.CGResource.SetRegisterBitsString(this.ultraTabPageControl8, "");
            this.CGResource.SetSettingName(this.ultraTabPageControl8, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.ultraTabPageControl8, "");
            // 
            // tableLayoutPanel4
            // 
            resources.ApplyResources(this.tableLayoutPanel4, "tableLayoutPanel4");
            this.tableLayoutPanel4.Controls.Add(this.grpGain1, 0, 1);
            this.tableLayoutPanel4.Controls.Add(this.grpFeedback1, 0, 0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.CGResource.SetRegisterBitsString(this.tableLayoutPanel4, "");
            this.CGResource.SetSettingName(this.tableLayoutPanel4, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.tableLayoutPanel4, "");
            // 
            // grpGain1
            // 
            this.grpGain1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rounded;
            this.grpGain1.Controls.Add(this.cmbPga1Amplification);
            this.grpGain1.Controls.Add(this.lblAmplification1);
            resources.ApplyResources(this.grpGain1, "grpGain1");
            this.grpGain1.Name = "grpGain1";
            this.CGResource.SetRegisterBitsString(this.grpGain1, "");
            this.CGResource.SetSettingName(this.grpGain1, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.grpGain1, "");
            // 
            // cmbPga1Amplification
            // 
            this.cmbPga1Amplification.ContainerMacro = this;
            this.cmbPga1Amplification.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbPga1Amplification.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPga1Amplification.ErrorDisplayControl = null;
            this.cmbPga1Amplification.Items.AddRange(new object[] {
            this.contentItem39,
            this.contentItem40,
            this.contentItem36,
            this.contentItem37,
            this.contentItem38,
            this.contentItem41,
            this.contentItem42});
            this.cmbPga1Amplification.LastItem = null;
            resources.ApplyResources(this.cmbPga1Amplification, "cmbPga1Amplification");
            this.cmbPga1Amplification.Name = "cmbPga1Amplification";
            this.cmbPga1Amplification.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbPga1Amplification, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbPga1Amplification, resources.GetString("cmbPga1Amplification.UnCheckedRegisterBitsString"));
            // 
            // contentItem39
            // 
            this.contentItem39.Attach = "x4";
            this.contentItem39.AttachData = null;
            this.contentItem39.OnwerContentCombox = this.cmbPga1Amplification;
            this.contentItem39.RegisterBitsString = "Name=PGA1VG2,bitvalue=0 | Name=PGA1VG1,bitvalue=0 | Name=PGA1VG0,bitvalue=0";
            this.contentItem39.Tag = "pga1Amp = _00_PGA_AMPLIFICATION_X4";
            resources.ApplyResources(this.contentItem39, "contentItem39");
            // 
            // contentItem40
            // 
            this.contentItem40.Attach = "x8";
            this.contentItem40.AttachData = null;
            this.contentItem40.OnwerContentCombox = this.cmbPga1Amplification;
            this.contentItem40.RegisterBitsString = "Name=PGA1VG2,bitvalue=0 | Name=PGA1VG1,bitvalue=0 | Name=PGA1VG0,bitvalue=1";
            this.contentItem40.Tag = "pga1Amp = _01_PGA_AMPLIFICATION_X8";
            resources.ApplyResources(this.contentItem40, "contentItem40");
            // 
            // contentItem36
            // 
            this.contentItem36.Attach = "x10";
            this.contentItem36.AttachData = null;
            this.contentItem36.OnwerContentCombox = this.cmbPga1Amplification;
            this.contentItem36.RegisterBitsString = "Name=PGA1VG2,bitvalue=0 | Name=PGA1VG1,bitvalue=1 | Name=PGA1VG0,bitvalue=0";
            this.contentItem36.Tag = "pga1Amp = _02_PGA_AMPLIFICATION_X10";
            resources.ApplyResources(this.contentItem36, "contentItem36");
            // 
            // contentItem37
            // 
            this.contentItem37.Attach = "x12";
            this.contentItem37.AttachData = null;
            this.contentItem37.OnwerContentCombox = this.cmbPga1Amplification;
            this.contentItem37.RegisterBitsString = "Name=PGA1VG2,bitvalue=0 | Name=PGA1VG1,bitvalue=1 | Name=PGA1VG0,bitvalue=1";
            this.contentItem37.Tag = "pga1Amp = _03_PGA_AMPLIFICATION_X12";
            resources.ApplyResources(this.contentItem37, "contentItem37");
            // 
            // contentItem38
            // 
            this.contentItem38.Attach = "x14";
            this.contentItem38.AttachData = null;
            this.contentItem38.OnwerContentCombox = this.cmbPga1Amplification;
            this.contentItem38.RegisterBitsString = "Name=PGA1VG2,bitvalue=1 | Name=PGA1VG1,bitvalue=0 | Name=PGA1VG0,bitvalue=0";
            this.contentItem38.Tag = "pga1Amp = _04_PGA_AMPLIFICATION_X14";
            resources.ApplyResources(this.contentItem38, "contentItem38");
            // 
            // contentItem41
            // 
            this.contentItem41.Attach = "x16";
            this.contentItem41.AttachData = null;
            this.contentItem41.OnwerContentCombox = this.cmbPga1Amplification;
            this.contentItem41.RegisterBitsString = "Name=PGA1VG2,bitvalue=1 | Name=PGA1VG1,bitvalue=0 | Name=PGA1VG0,bitvalue=1";
            this.contentItem41.Tag = "pga1Amp = _05_PGA_AMPLIFICATION_X16";
            resources.ApplyResources(this.contentItem41, "contentItem41");
            // 
            // contentItem42
            // 
            this.contentItem42.Attach = "x32";
            this.contentItem42.AttachData = null;
            this.contentItem42.OnwerContentCombox = this.cmbPga1Amplification;
            this.contentItem42.RegisterBitsString = "Name=PGA1VG2,bitvalue=1 | Name=PGA1VG1,bitvalue=1 | Name=PGA1VG0,bitvalue=0";
            this.contentItem42.Tag = "pga1Amp = _06_PGA_AMPLIFICATION_X32";
            resources.ApplyResources(this.contentItem42, "contentItem42");
            // 
            // lblAmplification1
            // 
            resources.ApplyResources(this.lblAmplification1, "lblAmplification1");
            this.lblAmplification1.Name = "lblAmplification1";
            this.CGResource.SetRegisterBitsString(this.lblAmplification1, "");
            this.CGResource.SetSettingName(this.lblAmplification1, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblAmplification1, "");
            // 
            // grpFeedback1
            // 
            this.grpFeedback1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rounded;
            this.grpFeedback1.Controls.Add(this.rdoPga1gnd);
            this.grpFeedback1.Controls.Add(this.rdoPga1Vss);
            resources.ApplyResources(this.grpFeedback1, "grpFeedback1");
            this.grpFeedback1.Name = "grpFeedback1";
            this.CGResource.SetRegisterBitsString(this.grpFeedback1, "");
            this.CGResource.SetSettingName(this.grpFeedback1, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.grpFeedback1, "");
            // 
            // rdoPga1gnd
            // 
            resources.ApplyResources(this.rdoPga1gnd, "rdoPga1gnd");
            this.rdoPga1gnd.Name = "rdoPga1gnd";
            this.CGResource.SetPin(this.rdoPga1gnd, "PGA1GND");
            this.CGResource.SetRegisterBitsString(this.rdoPga1gnd, "Name=PVRVS,bitvalue=1");
            this.CGResource.SetSettingName(this.rdoPga1gnd, "");
            this.rdoPga1gnd.TabStop = true;
            this.CGResource.SetTag(this.rdoPga1gnd, "pga1Gnd=_08_PGA_PGAGND_SELECTED");
            this.CGResource.SetUnCheckedRegisterBitsString(this.rdoPga1gnd, "");
            this.rdoPga1gnd.UseVisualStyleBackColor = true;
            // 
            // rdoPga1Vss
            // 
            resources.ApplyResources(this.rdoPga1Vss, "rdoPga1Vss");
            this.rdoPga1Vss.Checked = true;
            this.rdoPga1Vss.Name = "rdoPga1Vss";
            this.CGResource.SetRegisterBitsString(this.rdoPga1Vss, "Name=PVRVS,bitvalue=0");
            this.CGResource.SetSettingName(this.rdoPga1Vss, "");
            this.rdoPga1Vss.TabStop = true;
            this.CGResource.SetTag(this.rdoPga1Vss, "pga1Gnd=_00_PGA_VSS_SELECTED");
            this.CGResource.SetUnCheckedRegisterBitsString(this.rdoPga1Vss, "");
            this.rdoPga1Vss.UseVisualStyleBackColor = true;
            // 
            // contentItem1
            // 
            this.contentItem1.Attach = "1";
            this.contentItem1.AttachData = null;
            this.contentItem1.OnwerContentCombox = null;
            this.contentItem1.RegisterBitsString = "Name=C1FCK1,bitvalue=0 | Name=C1FCK0,bitvalue=1";
            resources.ApplyResources(this.contentItem1, "contentItem1");
            // 
            // contentItem2
            // 
            this.contentItem2.Attach = "8";
            this.contentItem2.AttachData = null;
            this.contentItem2.OnwerContentCombox = null;
            this.contentItem2.RegisterBitsString = "Name=C1FCK1,bitvalue=1 | Name=C1FCK0,bitvalue=0";
            this.contentItem2.Tag = "FilterClock1=_20_COMP1_FILTER_FCLK_8";
            resources.ApplyResources(this.contentItem2, "contentItem2");
            // 
            // contentItem3
            // 
            this.contentItem3.Attach = "32";
            this.contentItem3.AttachData = null;
            this.contentItem3.OnwerContentCombox = null;
            this.contentItem3.RegisterBitsString = "Name=C1FCK1,bitvalue=1 | Name=C1FCK0,bitvalue=1";
            this.contentItem3.Tag = "FilterClock1=_30_COMP1_FILTER_FCLK_32";
            resources.ApplyResources(this.contentItem3, "contentItem3");
            // 
            // contentItem19
            // 
            this.contentItem19.Attach = "x4";
            this.contentItem19.AttachData = null;
            this.contentItem19.OnwerContentCombox = null;
            resources.ApplyResources(this.contentItem19, "contentItem19");
            // 
            // contentItem20
            // 
            this.contentItem20.Attach = "x8";
            this.contentItem20.AttachData = null;
            this.contentItem20.OnwerContentCombox = null;
            resources.ApplyResources(this.contentItem20, "contentItem20");
            // 
            // contentItem21
            // 
            this.contentItem21.Attach = "x16";
            this.contentItem21.AttachData = null;
            this.contentItem21.OnwerContentCombox = null;
            resources.ApplyResources(this.contentItem21, "contentItem21");
            // 
            // contentItem22
            // 
            this.contentItem22.Attach = "x32";
            this.contentItem22.AttachData = null;
            this.contentItem22.OnwerContentCombox = null;
            resources.ApplyResources(this.contentItem22, "contentItem22");
            // 
            // tbctrlCompare
            // 
            this.tbctrlCompare.Controls.Add(this.ultraTabSharedControlsPage1);
            this.tbctrlCompare.Controls.Add(this.ultraTabPageControl1);
            this.tbctrlCompare.Controls.Add(this.ultraTabPageControl2);
            this.tbctrlCompare.Controls.Add(this.ultraTabPageControl3);
            this.tbctrlCompare.Controls.Add(this.ultraTabPageControl4);
            this.tbctrlCompare.Controls.Add(this.ultraTabPageControl8);
            resources.ApplyResources(this.tbctrlCompare, "tbctrlCompare");
            this.tbctrlCompare.Name = "tbctrlCompare";
            this.CGResource.SetRegisterBitsString(this.tbctrlCompare, "");
            this.CGResource.SetSettingName(this.tbctrlCompare, "");
            this.tbctrlCompare.SharedControlsPage = this.ultraTabSharedControlsPage1;
            ultraTab5.Key = "Setting";
            ultraTab5.TabPage = this.ultraTabPageControl1;
            resources.ApplyResources(ultraTab5, "ultraTab5");
            ultraTab5.ForceApplyResources = "";
            ultraTab6.Key = "Comparator0";
            ultraTab6.TabPage = this.ultraTabPageControl2;
            resources.ApplyResources(ultraTab6, "ultraTab6");
            ultraTab6.ForceApplyResources = "";
            ultraTab7.Key = "Comparator1";
            ultraTab7.TabPage = this.ultraTabPageControl3;
            resources.ApplyResources(ultraTab7, "ultraTab7");
            ultraTab7.ForceApplyResources = "";
            ultraTab8.Key = "Programmable gain amplifier0";
            ultraTab8.TabPage = this.ultraTabPageControl4;
            resources.ApplyResources(ultraTab8, "ultraTab8");
            ultraTab8.ForceApplyResources = "";
            ultraTab1.Key = "Programmable gain amplifier1";
            ultraTab1.TabPage = this.ultraTabPageControl8;
            resources.ApplyResources(ultraTab1, "ultraTab1");
            ultraTab1.ForceApplyResources = "";
            this.tbctrlCompare.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab5,
            ultraTab6,
            ultraTab7,
            ultraTab8,
            ultraTab1});
            this.CGResource.SetUnCheckedRegisterBitsString(this.tbctrlCompare, "");
            // 
            // ultraTabSharedControlsPage1
            // 
            resources.ApplyResources(this.ultraTabSharedControlsPage1, "ultraTabSharedControlsPage1");
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.CGResource.SetRegisterBitsString(this.ultraTabSharedControlsPage1, "");
            this.CGResource.SetSettingName(this.ultraTabSharedControlsPage1, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.ultraTabSharedControlsPage1, "");
            // 
            // contentItem27
            // 
            this.contentItem27.Attach = "1";
            this.contentItem27.AttachData = null;
            this.contentItem27.OnwerContentCombox = null;
            resources.ApplyResources(this.contentItem27, "contentItem27");
            // 
            // contentItem28
            // 
            this.contentItem28.Attach = "8";
            this.contentItem28.AttachData = null;
            this.contentItem28.OnwerContentCombox = null;
            this.contentItem28.Tag = "FilterClock1=_20_COMP1_FILTER_FCLK_8";
            resources.ApplyResources(this.contentItem28, "contentItem28");
            // 
            // contentItem29
            // 
            this.contentItem29.Attach = "32";
            this.contentItem29.AttachData = null;
            this.contentItem29.OnwerContentCombox = null;
            this.contentItem29.Tag = "FilterClock1=_30_COMP1_FILTER_FCLK_32";
            resources.ApplyResources(this.contentItem29, "contentItem29");
            // 
            // contentItem30
            // 
            this.contentItem30.Attach = "1";
            this.contentItem30.AttachData = null;
            this.contentItem30.OnwerContentCombox = null;
            resources.ApplyResources(this.contentItem30, "contentItem30");
            // 
            // contentItem31
            // 
            this.contentItem31.Attach = "8";
            this.contentItem31.AttachData = null;
            this.contentItem31.OnwerContentCombox = null;
            this.contentItem31.Tag = "FilterClock1=_20_COMP1_FILTER_FCLK_8";
            resources.ApplyResources(this.contentItem31, "contentItem31");
            // 
            // contentItem32
            // 
            this.contentItem32.Attach = "32";
            this.contentItem32.AttachData = null;
            this.contentItem32.OnwerContentCombox = null;
            this.contentItem32.Tag = "FilterClock1=_30_COMP1_FILTER_FCLK_32";
            resources.ApplyResources(this.contentItem32, "contentItem32");
            // 
            // ultraTabSharedControlsPage2
            // 
            resources.ApplyResources(this.ultraTabSharedControlsPage2, "ultraTabSharedControlsPage2");
            this.ultraTabSharedControlsPage2.Name = "ultraTabSharedControlsPage2";
            this.CGResource.SetRegisterBitsString(this.ultraTabSharedControlsPage2, "");
            this.CGResource.SetSettingName(this.ultraTabSharedControlsPage2, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.ultraTabSharedControlsPage2, "");
            // 
            // ultraTabPageControl5
            // 
            resources.ApplyResources(this.ultraTabPageControl5, "ultraTabPageControl5");
            this.ultraTabPageControl5.Controls.Add(this.tableLayoutPanel1);
            this.ultraTabPageControl5.Name = "ultraTabPageControl5";
            this.CGResource.SetRegisterBitsString(this.ultraTabPageControl5, "");
            this.CGResource.SetSettingName(this.ultraTabPageControl5, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.ultraTabPageControl5, "");
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.CGResource.SetRegisterBitsString(this.tableLayoutPanel1, "");
            this.CGResource.SetSettingName(this.tableLayoutPanel1, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.tableLayoutPanel1, "");
            // 
            // ultraTabPageControl6
            // 
            this.ultraTabPageControl6.Controls.Add(this.tableLayoutPanel2);
            resources.ApplyResources(this.ultraTabPageControl6, "ultraTabPageControl6");
            this.ultraTabPageControl6.Name = "ultraTabPageControl6";
            this.CGResource.SetRegisterBitsString(this.ultraTabPageControl6, "");
            this.CGResource.SetSettingName(this.ultraTabPageControl6, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.ultraTabPageControl6, "");
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.CGResource.SetRegisterBitsString(this.tableLayoutPanel2, "");
            this.CGResource.SetSettingName(this.tableLayoutPanel2, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.tableLayoutPanel2, "");
            // 
            // ultraTabPageControl7
            // 
            this.ultraTabPageControl7.Controls.Add(this.tableLayoutPanel3);
            resources.ApplyResources(this.ultraTabPageControl7, "ultraTabPageControl7");
            this.ultraTabPageControl7.Name = "ultraTabPageControl7";
            this.CGResource.SetRegisterBitsString(this.ultraTabPageControl7, "");
            this.CGResource.SetSettingName(this.ultraTabPageControl7, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.ultraTabPageControl7, "");
            // 
            // tableLayoutPanel3
            // 
            resources.ApplyResources(this.tableLayoutPanel3, "tableLayoutPanel3");
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.CGResource.SetRegisterBitsString(this.tableLayoutPanel3, "");
            this.CGResource.SetSettingName(this.tableLayoutPanel3, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.tableLayoutPanel3, "");
            // 
            // ultraTabControl1
            // 
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl5);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl6);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl7);
            resources.ApplyResources(this.ultraTabControl1, "ultraTabControl1");
            this.ultraTabControl1.Name = "ultraTabControl1";
            this.CGResource.SetRegisterBitsString(this.ultraTabControl1, "");
            this.CGResource.SetSettingName(this.ultraTabControl1, "");
            this.ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage2;
            this.CGResource.SetUnCheckedRegisterBitsString(this.ultraTabControl1, "");
            // 
            // Compare
            // 
            this.Controls.Add(this.tbctrlCompare);
            this.Name = "Compare";
            resources.ApplyResources(this, "$this");
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxManager)).EndInit();
            this.ultraTabPageControl1.ResumeLayout(false);
            this.ultraTabPageControl1.PerformLayout();
            this.tlpSetting.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpVREFN)).EndInit();
            this.grpVREFN.ResumeLayout(false);
            this.grpVREFN.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpVREFP)).EndInit();
            this.grpVREFP.ResumeLayout(false);
            this.grpVREFP.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpCompAndPga)).EndInit();
            this.grpCompAndPga.ResumeLayout(false);
            this.grpCompAndPga.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpOperation)).EndInit();
            this.grpOperation.ResumeLayout(false);
            this.grpOperation.PerformLayout();
            this.ultraTabPageControl2.ResumeLayout(false);
            this.tlpCOMP0.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpInt0)).EndInit();
            this.grpInt0.ResumeLayout(false);
            this.grpInt0.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbINTCMP0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpOutput0)).EndInit();
            this.grpOutput0.ResumeLayout(false);
            this.grpOutput0.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOutputPolarity0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpFilter0)).EndInit();
            this.grpFilter0.ResumeLayout(false);
            this.grpFilter0.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSample0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpEdge0)).EndInit();
            this.grpEdge0.ResumeLayout(false);
            this.grpEdge0.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpIntvol0)).EndInit();
            this.grpIntvol0.ResumeLayout(false);
            this.grpIntvol0.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpInputPositive0)).EndInit();
            this.grpInputPositive0.ResumeLayout(false);
            this.grpInputPositive0.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpInputNegative0)).EndInit();
            this.grpInputNegative0.ResumeLayout(false);
            this.grpInputNegative0.PerformLayout();
            this.ultraTabPageControl3.ResumeLayout(false);
            this.tlpCOMP1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpInt1)).EndInit();
            this.grpInt1.ResumeLayout(false);
            this.grpInt1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbINTCMP1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpOutput1)).EndInit();
            this.grpOutput1.ResumeLayout(false);
            this.grpOutput1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOutputPolarity1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpFilter1)).EndInit();
            this.grpFilter1.ResumeLayout(false);
            this.grpFilter1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSample1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpEdge1)).EndInit();
            this.grpEdge1.ResumeLayout(false);
            this.grpEdge1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpIntvol1)).EndInit();
            this.grpIntvol1.ResumeLayout(false);
            this.grpIntvol1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpInputPositive1)).EndInit();
            this.grpInputPositive1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbCpm1Positive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpIntNegtive1)).EndInit();
            this.grpIntNegtive1.ResumeLayout(false);
            this.grpIntNegtive1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCpm1Negitive)).EndInit();
            this.ultraTabPageControl4.ResumeLayout(false);
            this.tlpPGA.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpGain0)).EndInit();
            this.grpGain0.ResumeLayout(false);
            this.grpGain0.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPga0Amplification)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpFeedback0)).EndInit();
            this.grpFeedback0.ResumeLayout(false);
            this.grpFeedback0.PerformLayout();
            this.ultraTabPageControl8.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpGain1)).EndInit();
            this.grpGain1.ResumeLayout(false);
            this.grpGain1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPga1Amplification)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpFeedback1)).EndInit();
            this.grpFeedback1.ResumeLayout(false);
            this.grpFeedback1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbctrlCompare)).EndInit();
            this.tbctrlCompare.ResumeLayout(false);
            this.ultraTabPageControl5.ResumeLayout(false);
            this.ultraTabPageControl5.PerformLayout();
            this.ultraTabPageControl6.ResumeLayout(false);
            this.ultraTabPageControl7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).EndInit();
            this.ultraTabControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
