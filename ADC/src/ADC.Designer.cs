using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;

namespace CaltaTor.TorroVio.CodeGenerator.Devices.DeviceRL78G1F
{
	/// <summary>
	/// class about A/D converter
	/// </summary>
    partial class ADC : MacroControl
    {
        #region Component Designer generated code

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ADC));
			CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TextBoxRangeInfo textBoxRangeInfo1 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TextBoxRangeInfo();
			CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TextBoxRangeInfo textBoxRangeInfo2 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TextBoxRangeInfo();
			CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TextBoxRangeInfo textBoxRangeInfo3 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TextBoxRangeInfo();
			this.contentItem1 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.cmbADIntPriority = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox(this.components);
			this.contentItem2 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem3 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem4 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem5 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.cmbConvTimeMode = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox(this.components);
			this.contentItem6 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem44 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.cmbTrigSource = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox(this.components);
			this.contentItem16 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem54 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem45 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.tlpADC = new System.Windows.Forms.TableLayoutPanel();
			this.grpIntSetting = new Infragistics.Win.Misc.UltraGroupBox();
			this.chkUseADInt = new System.Windows.Forms.CheckBox();
			this.lblAdIntPriority = new System.Windows.Forms.Label();
			this.grpBoundValue = new Infragistics.Win.Misc.UltraGroupBox();
			this.chkChannelNumber = new System.Windows.Forms.CheckBox();
			this.txtADLL = new System.Windows.Forms.TextBox();
			this.txtADUL = new System.Windows.Forms.TextBox();
			this.lblADLL = new System.Windows.Forms.Label();
			this.lblADUL = new System.Windows.Forms.Label();
			this.rdoArea2_3 = new System.Windows.Forms.RadioButton();
			this.rdoArea1 = new System.Windows.Forms.RadioButton();
			this.grpConvsTimeSetting = new Infragistics.Win.Misc.UltraGroupBox();
			this.lblTimeUnit = new System.Windows.Forms.Label();
			this.txtConvertionTime = new System.Windows.Forms.TextBox();
			this.lblAcutalTime = new System.Windows.Forms.Label();
			this.lblFAD = new System.Windows.Forms.Label();
			this.lblSelectTime = new System.Windows.Forms.Label();
			this.cmbFAD = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox(this.components);
			this.contentItem7 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem20 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem213 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem214 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem215 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem216 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.lblConvTiMode = new System.Windows.Forms.Label();
			this.grpOperationMode = new Infragistics.Win.Misc.UltraGroupBox();
			this.lblAdpinsL = new System.Windows.Forms.Label();
			this.chkANI15 = new System.Windows.Forms.CheckBox();
			this.chkANI14 = new System.Windows.Forms.CheckBox();
			this.chkANI13 = new System.Windows.Forms.CheckBox();
			this.chkANI12 = new System.Windows.Forms.CheckBox();
			this.chkANI7 = new System.Windows.Forms.CheckBox();
			this.chkANI6 = new System.Windows.Forms.CheckBox();
			this.chkANI5 = new System.Windows.Forms.CheckBox();
			this.chkANI4 = new System.Windows.Forms.CheckBox();
			this.chkANI3 = new System.Windows.Forms.CheckBox();
			this.chkANI2 = new System.Windows.Forms.CheckBox();
			this.chkANI1 = new System.Windows.Forms.CheckBox();
			this.chkANI0 = new System.Windows.Forms.CheckBox();
			this.chkANI11 = new System.Windows.Forms.CheckBox();
			this.rdoOneScan = new System.Windows.Forms.RadioButton();
			this.rdoConScan = new System.Windows.Forms.RadioButton();
			this.chkANI10 = new System.Windows.Forms.CheckBox();
			this.cmbADChannel = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox(this.components);
			this.contentItem13 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem14 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem28 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem29 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem32 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem33 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem34 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem17 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem18 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem19 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem15 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem9 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem185 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem186 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem187 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem188 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem30 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem31 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem178 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem10 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem11 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem21 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem22 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem23 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem35 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem189 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem190 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem191 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem192 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem193 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem194 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem195 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem196 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem210 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem211 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem212 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.lblADchannels = new System.Windows.Forms.Label();
			this.chkANI9 = new System.Windows.Forms.CheckBox();
			this.chkANI8 = new System.Windows.Forms.CheckBox();
			this.rdoOneSelect = new System.Windows.Forms.RadioButton();
			this.rdoConSelect = new System.Windows.Forms.RadioButton();
			this.grpTriggerSelect = new Infragistics.Win.Misc.UltraGroupBox();
			this.lblTrigger = new System.Windows.Forms.Label();
			this.rdoHardTriWait = new System.Windows.Forms.RadioButton();
			this.rdoHardTriNoWait = new System.Windows.Forms.RadioButton();
			this.rdoSoftTrigger = new System.Windows.Forms.RadioButton();
			this.grpVREFN = new Infragistics.Win.Misc.UltraGroupBox();
			this.rdoAVREFM = new System.Windows.Forms.RadioButton();
			this.rdoVSS = new System.Windows.Forms.RadioButton();
			this.lblAVSS = new System.Windows.Forms.Label();
			this.grpVREFP = new Infragistics.Win.Misc.UltraGroupBox();
			this.rdoAVREFP = new System.Windows.Forms.RadioButton();
			this.rdoInternalVoltage = new System.Windows.Forms.RadioButton();
			this.rdoVDD = new System.Windows.Forms.RadioButton();
			this.grpComparator = new Infragistics.Win.Misc.UltraGroupBox();
			this.rdoOperation = new System.Windows.Forms.RadioButton();
			this.rdoStop = new System.Windows.Forms.RadioButton();
			this.grpConversion = new Infragistics.Win.Misc.UltraGroupBox();
			this.rdoUse = new System.Windows.Forms.RadioButton();
			this.rdoUnused = new System.Windows.Forms.RadioButton();
			this.grpRecharge = new Infragistics.Win.Misc.UltraGroupBox();
			this.cmbChargeTime = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox(this.components);
			this.contentItem8 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem197 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem198 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem199 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem200 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem201 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem202 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem203 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem204 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem205 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem206 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem207 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem208 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem209 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.rdoDischarge = new System.Windows.Forms.RadioButton();
			this.rdoRecharge = new System.Windows.Forms.RadioButton();
			this.rdoNone = new System.Windows.Forms.RadioButton();
			this.lblChargeTime = new System.Windows.Forms.Label();
			this.contentItem46 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem47 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem48 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem49 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem50 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem51 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem52 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem53 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem12 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem58 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem59 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem60 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem61 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem62 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem63 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem64 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem65 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem66 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem67 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem68 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem69 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem70 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem71 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem72 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem73 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem74 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem75 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem76 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem77 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem78 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem79 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem80 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem81 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem82 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem83 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem84 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem85 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem86 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem87 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem88 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem89 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem90 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem91 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem92 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem93 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem94 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem95 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem96 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem97 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem98 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem99 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem100 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem101 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem102 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem103 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem104 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem175 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem176 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem177 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem179 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem180 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem181 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem182 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem183 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem184 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem24 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem25 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem26 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem27 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem36 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem37 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem41 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem42 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem43 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem56 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem57 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem105 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem106 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem107 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem108 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem109 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem110 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem111 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem112 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem113 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem114 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem115 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem116 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem117 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem118 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem119 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem120 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem121 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem122 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem123 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem124 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem125 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem126 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem127 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem128 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem129 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem130 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem131 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem132 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem133 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem134 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem135 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem136 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem137 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem138 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem139 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem140 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem141 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem142 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem143 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem144 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem145 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem146 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem147 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem148 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem149 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem150 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem151 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem152 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem153 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem154 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem155 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem156 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem157 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem158 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem159 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem160 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem161 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem162 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem163 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem164 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem165 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem166 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem167 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem168 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem169 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem170 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem171 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem172 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem173 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem174 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem38 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem39 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem40 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			this.contentItem55 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
			((System.ComponentModel.ISupportInitialize)(this.TextBoxManager)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbADIntPriority)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbConvTimeMode)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbTrigSource)).BeginInit();
			this.tlpADC.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grpIntSetting)).BeginInit();
			this.grpIntSetting.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grpBoundValue)).BeginInit();
			this.grpBoundValue.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grpConvsTimeSetting)).BeginInit();
			this.grpConvsTimeSetting.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cmbFAD)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grpOperationMode)).BeginInit();
			this.grpOperationMode.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cmbADChannel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grpTriggerSelect)).BeginInit();
			this.grpTriggerSelect.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grpVREFN)).BeginInit();
			this.grpVREFN.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grpVREFP)).BeginInit();
			this.grpVREFP.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grpComparator)).BeginInit();
			this.grpComparator.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grpConversion)).BeginInit();
			this.grpConversion.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grpRecharge)).BeginInit();
			this.grpRecharge.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cmbChargeTime)).BeginInit();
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
			// contentItem1
			// 
			this.contentItem1.Attach = "High";
			this.contentItem1.AttachData = null;
			this.contentItem1.OnwerContentCombox = this.cmbADIntPriority;
			this.contentItem1.RegisterBitsString = "Name=ADPR0,bitvalue=0 | Name=ADPR1,bitvalue=0";
			this.contentItem1.Tag = "AD_INT_PRIORITY=High, PRIORITYKEY=AD_INT_PRIORITY\r\n";
			resources.ApplyResources(this.contentItem1, "contentItem1");
			// 
			// cmbADIntPriority
			// 
			this.cmbADIntPriority.ContainerMacro = this;
			this.cmbADIntPriority.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cmbADIntPriority.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbADIntPriority.ErrorDisplayControl = null;
			this.cmbADIntPriority.Items.AddRange(new object[] {
            this.contentItem1,
            this.contentItem2,
            this.contentItem3,
            this.contentItem4});
			this.cmbADIntPriority.LastItem = null;
			resources.ApplyResources(this.cmbADIntPriority, "cmbADIntPriority");
			this.cmbADIntPriority.Name = "cmbADIntPriority";
			this.cmbADIntPriority.SelectedAttach = null;
			this.CGResource.SetSettingName(this.cmbADIntPriority, "INTERRUPT_PRIORITY");
			this.CGResource.SetUnCheckedRegisterBitsString(this.cmbADIntPriority, "Name=ADPR0,bitvalue=0 | Name=ADPR1,bitvalue=0 | Name=ADPR0,bitvalue=1 | Name=ADPR1," +
        "bitvalue=0 | Name=ADPR0,bitvalue=0 | Name=ADPR1,bitvalue=1 | Name=ADPR0,bitvalue=1 | Na" +
        "me=ADPR1,bitvalue=1");
			// 
			// contentItem2
			// 
			this.contentItem2.Attach = "Level1";
			this.contentItem2.AttachData = null;
			this.contentItem2.OnwerContentCombox = this.cmbADIntPriority;
			this.contentItem2.RegisterBitsString = "Name=ADPR0,bitvalue=1 | Name=ADPR1,bitvalue=0";
			this.contentItem2.Tag = "AD_INT_PRIORITY=Level1, PRIORITYKEY=AD_INT_PRIORITY\r\n";
			resources.ApplyResources(this.contentItem2, "contentItem2");
			// 
			// contentItem3
			// 
			this.contentItem3.Attach = "Level2";
			this.contentItem3.AttachData = null;
			this.contentItem3.OnwerContentCombox = this.cmbADIntPriority;
			this.contentItem3.RegisterBitsString = "Name=ADPR0,bitvalue=0 | Name=ADPR1,bitvalue=1";
			this.contentItem3.Tag = "AD_INT_PRIORITY=Level2, PRIORITYKEY=AD_INT_PRIORITY\r\n";
			resources.ApplyResources(this.contentItem3, "contentItem3");
			// 
			// contentItem4
			// 
			this.contentItem4.Attach = "Low";
			this.contentItem4.AttachData = null;
			this.contentItem4.OnwerContentCombox = this.cmbADIntPriority;
			this.contentItem4.RegisterBitsString = "Name=ADPR0,bitvalue=1 | Name=ADPR1,bitvalue=1";
			this.contentItem4.Tag = "AD_INT_PRIORITY=Low, PRIORITYKEY=AD_INT_PRIORITY\r\n";
			resources.ApplyResources(this.contentItem4, "contentItem4");
			// 
			// contentItem5
			// 
			this.contentItem5.Attach = "HighSpeed";
			this.contentItem5.AttachData = null;
			this.contentItem5.OnwerContentCombox = this.cmbConvTimeMode;
			this.contentItem5.RegisterBitsString = "Name=ADM1,bit1=0,bit0=0";
			this.contentItem5.Tag = "AD_TIME_MODE=_00_AD_TIME_MODE_HIGH";
			resources.ApplyResources(this.contentItem5, "contentItem5");
			// 
			// cmbConvTimeMode
			// 
			this.cmbConvTimeMode.ContainerMacro = this;
			this.cmbConvTimeMode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cmbConvTimeMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbConvTimeMode.ErrorDisplayControl = null;
			this.cmbConvTimeMode.Items.AddRange(new object[] {
            this.contentItem5,
            this.contentItem6});
			this.cmbConvTimeMode.LastItem = null;
			resources.ApplyResources(this.cmbConvTimeMode, "cmbConvTimeMode");
			this.cmbConvTimeMode.Name = "cmbConvTimeMode";
			this.cmbConvTimeMode.SelectedAttach = null;
			this.CGResource.SetSettingName(this.cmbConvTimeMode, "CONVERSION_MODE");
			this.CGResource.SetUnCheckedRegisterBitsString(this.cmbConvTimeMode, "Name=ADM1,bit1=0,bit0=0 | Name=ADM1,bit0=1,bit1=1");
			this.cmbConvTimeMode.SelectedIndexChanged += new System.EventHandler(this.ctcmbConvTiMode_SelectedIndexChanged);
			// 
			// contentItem6
			// 
			this.contentItem6.Attach = "LowCurrent";
			this.contentItem6.AttachData = null;
			this.contentItem6.OnwerContentCombox = this.cmbConvTimeMode;
			this.contentItem6.RegisterBitsString = "Name=ADM1,bit0=1,bit1=1";
			this.contentItem6.Tag = "AD_TIME_MODE=_02_AD_TIME_MODE_LOW";
			resources.ApplyResources(this.contentItem6, "contentItem6");
			// 
			// contentItem44
			// 
			this.contentItem44.Attach = "INTTM01";
			this.contentItem44.AttachData = null;
			this.contentItem44.OnwerContentCombox = this.cmbTrigSource;
			this.contentItem44.RegisterBitsString = "Name=ADTRG,bit0=0,bit1=0";
			this.contentItem44.Tag = "HARDWARE_TRIGGER=_00_AD_TRIGGER_INTTM01";
			resources.ApplyResources(this.contentItem44, "contentItem44");
			// 
			// cmbTrigSource
			// 
			this.cmbTrigSource.ContainerMacro = this;
			this.cmbTrigSource.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cmbTrigSource.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			resources.ApplyResources(this.cmbTrigSource, "cmbTrigSource");
			this.cmbTrigSource.ErrorDisplayControl = null;
			this.cmbTrigSource.Items.AddRange(new object[] {
            this.contentItem44,
            this.contentItem16,
            this.contentItem54,
            this.contentItem45});
			this.cmbTrigSource.LastItem = null;
			this.cmbTrigSource.Name = "cmbTrigSource";
			this.cmbTrigSource.SelectedAttach = null;
			this.CGResource.SetSettingName(this.cmbTrigSource, "TRIGGER_SOURCE");
			this.CGResource.SetUnCheckedRegisterBitsString(this.cmbTrigSource, "Name=ADTRG,bit0=0,bit1=0 | Name=ADTRG,bit0=1,bit1=0 | Name=ADTRG,bit0=0,bit1=1 | " +
        "Name=ADTRG,bit0=1,bit1=1");
			this.cmbTrigSource.SelectedIndexChanged += new System.EventHandler(this.ctcmbTrigTimer_SelectedIndexChanged);
			// 
			// contentItem16
			// 
			this.contentItem16.Attach = "ELC";
			this.contentItem16.AttachData = null;
			this.contentItem16.OnwerContentCombox = this.cmbTrigSource;
			this.contentItem16.RegisterBitsString = "Name=ADTRG,bit0=1,bit1=0";
			this.contentItem16.Tag = "HARDWARE_TRIGGER=_01_AD_TRIGGER_ELC";
			resources.ApplyResources(this.contentItem16, "contentItem16");
			// 
			// contentItem54
			// 
			this.contentItem54.Attach = "INTRTC";
			this.contentItem54.AttachData = null;
			this.contentItem54.OnwerContentCombox = this.cmbTrigSource;
			this.contentItem54.RegisterBitsString = "Name=ADTRG,bit0=0,bit1=1";
			this.contentItem54.Tag = "HARDWARE_TRIGGER=_02_AD_TRIGGER_INTRTC";
			resources.ApplyResources(this.contentItem54, "contentItem54");
			// 
			// contentItem45
			// 
			this.contentItem45.Attach = "INTIT";
			this.contentItem45.AttachData = null;
			this.contentItem45.OnwerContentCombox = this.cmbTrigSource;
			this.contentItem45.RegisterBitsString = "Name=ADTRG,bit0=1,bit1=1";
			this.contentItem45.Tag = "HARDWARE_TRIGGER=_03_AD_TRIGGER_INTIT";
			resources.ApplyResources(this.contentItem45, "contentItem45");
			// 
			// tlpADC
			// 
			resources.ApplyResources(this.tlpADC, "tlpADC");
			this.tlpADC.Controls.Add(this.grpIntSetting, 0, 9);
			this.tlpADC.Controls.Add(this.grpBoundValue, 0, 8);
			this.tlpADC.Controls.Add(this.grpConvsTimeSetting, 0, 7);
			this.tlpADC.Controls.Add(this.grpOperationMode, 0, 5);
			this.tlpADC.Controls.Add(this.grpTriggerSelect, 0, 4);
			this.tlpADC.Controls.Add(this.grpVREFN, 0, 3);
			this.tlpADC.Controls.Add(this.grpVREFP, 0, 2);
			this.tlpADC.Controls.Add(this.grpComparator, 0, 1);
			this.tlpADC.Controls.Add(this.grpConversion, 0, 0);
			this.tlpADC.Controls.Add(this.grpRecharge, 0, 6);
			this.tlpADC.Name = "tlpADC";
			this.CGResource.SetRegisterBitsString(this.tlpADC, "");
			this.CGResource.SetSettingName(this.tlpADC, "");
			this.CGResource.SetUnCheckedRegisterBitsString(this.tlpADC, "");
			// 
			// grpIntSetting
			// 
			this.grpIntSetting.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rounded2;
			this.grpIntSetting.Controls.Add(this.chkUseADInt);
			this.grpIntSetting.Controls.Add(this.cmbADIntPriority);
			this.grpIntSetting.Controls.Add(this.lblAdIntPriority);
			resources.ApplyResources(this.grpIntSetting, "grpIntSetting");
			this.grpIntSetting.Name = "grpIntSetting";
			this.CGResource.SetRegisterBitsString(this.grpIntSetting, "");
			this.CGResource.SetSettingName(this.grpIntSetting, "");
			this.CGResource.SetUnCheckedRegisterBitsString(this.grpIntSetting, "");
			// 
			// chkUseADInt
			// 
			resources.ApplyResources(this.chkUseADInt, "chkUseADInt");
			this.chkUseADInt.Checked = true;
			this.chkUseADInt.CheckState = System.Windows.Forms.CheckState.Checked;
			this.CGResource.SetFun(this.chkUseADInt, "adc_interrupt");
			this.CGResource.SetInt(this.chkUseADInt, "INTAD");
			this.chkUseADInt.Name = "chkUseADInt";
			this.CGResource.SetRegisterBitsString(this.chkUseADInt, "");
			this.CGResource.SetSettingName(this.chkUseADInt, "INTERRUPT_USED");
			this.CGResource.SetTag(this.chkUseADInt, "AD_INT");
			this.CGResource.SetUnCheckedRegisterBitsString(this.chkUseADInt, "");
			this.chkUseADInt.UseVisualStyleBackColor = true;
			this.chkUseADInt.CheckStateChanged += new System.EventHandler(this.chkUseADInt_CheckedChanged);
			// 
			// lblAdIntPriority
			// 
			resources.ApplyResources(this.lblAdIntPriority, "lblAdIntPriority");
			this.lblAdIntPriority.Name = "lblAdIntPriority";
			this.CGResource.SetRegisterBitsString(this.lblAdIntPriority, "");
			this.CGResource.SetSettingName(this.lblAdIntPriority, "");
			this.CGResource.SetUnCheckedRegisterBitsString(this.lblAdIntPriority, "");
			// 
			// grpBoundValue
			// 
			this.grpBoundValue.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rounded2;
			this.grpBoundValue.Controls.Add(this.chkChannelNumber);
			this.grpBoundValue.Controls.Add(this.txtADLL);
			this.grpBoundValue.Controls.Add(this.txtADUL);
			this.grpBoundValue.Controls.Add(this.lblADLL);
			this.grpBoundValue.Controls.Add(this.lblADUL);
			this.grpBoundValue.Controls.Add(this.rdoArea2_3);
			this.grpBoundValue.Controls.Add(this.rdoArea1);
			resources.ApplyResources(this.grpBoundValue, "grpBoundValue");
			this.grpBoundValue.Name = "grpBoundValue";
			this.CGResource.SetRegisterBitsString(this.grpBoundValue, "");
			this.CGResource.SetSettingName(this.grpBoundValue, "");
			this.CGResource.SetUnCheckedRegisterBitsString(this.grpBoundValue, "");
			// 
			// chkChannelNumber
			// 
			resources.ApplyResources(this.chkChannelNumber, "chkChannelNumber");
			this.chkChannelNumber.Name = "chkChannelNumber";
			this.CGResource.SetRegisterBitsString(this.chkChannelNumber, "Name=CHRDE,bitvalue=1");
			this.CGResource.SetSettingName(this.chkChannelNumber, "");
			this.CGResource.SetUnCheckedRegisterBitsString(this.chkChannelNumber, "Name=CHRDE,bitvalue=0");
			this.chkChannelNumber.UseVisualStyleBackColor = true;
			// 
			// txtADLL
			// 
			this.TextBoxManager.SetErrorDisplayControl(this.txtADLL, this.txtADLL);
			resources.ApplyResources(this.txtADLL, "txtADLL");
			this.txtADLL.Name = "txtADLL";
			this.CGResource.SetRegisterBitsString(this.txtADLL, "Name=ADLL");
			this.CGResource.SetSettingName(this.txtADLL, "LOWER_BOUND_VALUE");
			textBoxRangeInfo1.Max = ((double)(254));
			textBoxRangeInfo1.Min = ((double)(0));
			this.TextBoxManager.SetTextBoxInfo(this.txtADLL, textBoxRangeInfo1);
			this.TextBoxManager.SetTextBoxType(this.txtADLL, CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TextBoxType.Hex);
			this.CGResource.SetUnCheckedRegisterBitsString(this.txtADLL, "");
			// 
			// txtADUL
			// 
			this.TextBoxManager.SetErrorDisplayControl(this.txtADUL, this.txtADUL);
			resources.ApplyResources(this.txtADUL, "txtADUL");
			this.txtADUL.Name = "txtADUL";
			this.CGResource.SetRegisterBitsString(this.txtADUL, "Name=ADUL");
			this.CGResource.SetSettingName(this.txtADUL, "UPPER_BOUND_VALUE");
			textBoxRangeInfo2.Max = ((double)(255));
			textBoxRangeInfo2.Min = ((double)(1));
			this.TextBoxManager.SetTextBoxInfo(this.txtADUL, textBoxRangeInfo2);
			this.TextBoxManager.SetTextBoxType(this.txtADUL, CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TextBoxType.Hex);
			this.CGResource.SetUnCheckedRegisterBitsString(this.txtADUL, "");
			this.txtADUL.TextChanged += new System.EventHandler(this.txtADUL_TextChanged);
			// 
			// lblADLL
			// 
			resources.ApplyResources(this.lblADLL, "lblADLL");
			this.lblADLL.Name = "lblADLL";
			this.CGResource.SetRegisterBitsString(this.lblADLL, "");
			this.CGResource.SetSettingName(this.lblADLL, "");
			this.CGResource.SetUnCheckedRegisterBitsString(this.lblADLL, "");
			// 
			// lblADUL
			// 
			resources.ApplyResources(this.lblADUL, "lblADUL");
			this.lblADUL.Name = "lblADUL";
			this.CGResource.SetRegisterBitsString(this.lblADUL, "");
			this.CGResource.SetSettingName(this.lblADUL, "");
			this.CGResource.SetUnCheckedRegisterBitsString(this.lblADUL, "");
			// 
			// rdoArea2_3
			// 
			resources.ApplyResources(this.rdoArea2_3, "rdoArea2_3");
			this.rdoArea2_3.Name = "rdoArea2_3";
			this.CGResource.SetRegisterBitsString(this.rdoArea2_3, "Name=ADM2,bit3=1");
			this.CGResource.SetSettingName(this.rdoArea2_3, "INTERRUPT_GENERATE_CONDITION_2");
			this.rdoArea2_3.TabStop = true;
			this.CGResource.SetTag(this.rdoArea2_3, "AD_AREA_MODE=_08_AD_AREA_MODE_2_3");
			this.CGResource.SetUnCheckedRegisterBitsString(this.rdoArea2_3, "");
			this.rdoArea2_3.UseVisualStyleBackColor = true;
			// 
			// rdoArea1
			// 
			resources.ApplyResources(this.rdoArea1, "rdoArea1");
			this.rdoArea1.Checked = true;
			this.rdoArea1.Name = "rdoArea1";
			this.CGResource.SetRegisterBitsString(this.rdoArea1, "Name=ADM2,bit3=0");
			this.CGResource.SetSettingName(this.rdoArea1, "INTERRUPT_GENERATE_CONDITION_1");
			this.rdoArea1.TabStop = true;
			this.CGResource.SetTag(this.rdoArea1, "AD_AREA_MODE=_00_AD_AREA_MODE_1");
			this.CGResource.SetUnCheckedRegisterBitsString(this.rdoArea1, "");
			this.rdoArea1.UseVisualStyleBackColor = true;
			// 
			// grpConvsTimeSetting
			// 
			this.grpConvsTimeSetting.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rounded2;
			this.grpConvsTimeSetting.Controls.Add(this.lblTimeUnit);
			this.grpConvsTimeSetting.Controls.Add(this.txtConvertionTime);
			this.grpConvsTimeSetting.Controls.Add(this.lblAcutalTime);
			this.grpConvsTimeSetting.Controls.Add(this.lblFAD);
			this.grpConvsTimeSetting.Controls.Add(this.lblSelectTime);
			this.grpConvsTimeSetting.Controls.Add(this.cmbFAD);
			this.grpConvsTimeSetting.Controls.Add(this.cmbConvTimeMode);
			this.grpConvsTimeSetting.Controls.Add(this.lblConvTiMode);
			resources.ApplyResources(this.grpConvsTimeSetting, "grpConvsTimeSetting");
			this.grpConvsTimeSetting.Name = "grpConvsTimeSetting";
			this.CGResource.SetRegisterBitsString(this.grpConvsTimeSetting, "");
			this.CGResource.SetSettingName(this.grpConvsTimeSetting, "");
			this.CGResource.SetUnCheckedRegisterBitsString(this.grpConvsTimeSetting, "");
			// 
			// lblTimeUnit
			// 
			resources.ApplyResources(this.lblTimeUnit, "lblTimeUnit");
			this.lblTimeUnit.Name = "lblTimeUnit";
			this.CGResource.SetRegisterBitsString(this.lblTimeUnit, "");
			this.CGResource.SetSettingName(this.lblTimeUnit, "");
			this.CGResource.SetUnCheckedRegisterBitsString(this.lblTimeUnit, "");
			// 
			// txtConvertionTime
			// 
			this.TextBoxManager.SetErrorDisplayControl(this.txtConvertionTime, this.txtConvertionTime);
			this.txtConvertionTime.ForeColor = System.Drawing.Color.Black;
			resources.ApplyResources(this.txtConvertionTime, "txtConvertionTime");
			this.txtConvertionTime.Name = "txtConvertionTime";
			this.CGResource.SetRegisterBitsString(this.txtConvertionTime, "Name=ADUL");
			this.CGResource.SetSettingName(this.txtConvertionTime, "");
			textBoxRangeInfo3.Max = ((double)(287));
			textBoxRangeInfo3.Min = ((double)(37));
			textBoxRangeInfo3.RangeType = CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.RangeType.CloseInterval;
			this.TextBoxManager.SetTextBoxInfo(this.txtConvertionTime, textBoxRangeInfo3);
			this.TextBoxManager.SetTextBoxType(this.txtConvertionTime, CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TextBoxType.Hex);
			this.CGResource.SetUnCheckedRegisterBitsString(this.txtConvertionTime, "");
			// 
			// lblAcutalTime
			// 
			resources.ApplyResources(this.lblAcutalTime, "lblAcutalTime");
			this.lblAcutalTime.ForeColor = System.Drawing.SystemColors.Highlight;
			this.lblAcutalTime.Name = "lblAcutalTime";
			this.CGResource.SetRegisterBitsString(this.lblAcutalTime, "");
			this.CGResource.SetSettingName(this.lblAcutalTime, "");
			this.CGResource.SetUnCheckedRegisterBitsString(this.lblAcutalTime, "");
			// 
			// lblFAD
			// 
			resources.ApplyResources(this.lblFAD, "lblFAD");
			this.lblFAD.Name = "lblFAD";
			this.CGResource.SetRegisterBitsString(this.lblFAD, "");
			this.CGResource.SetSettingName(this.lblFAD, "");
			this.CGResource.SetUnCheckedRegisterBitsString(this.lblFAD, "");
			// 
			// lblSelectTime
			// 
			resources.ApplyResources(this.lblSelectTime, "lblSelectTime");
			this.lblSelectTime.Name = "lblSelectTime";
			this.CGResource.SetRegisterBitsString(this.lblSelectTime, "");
			this.CGResource.SetSettingName(this.lblSelectTime, "");
			this.CGResource.SetUnCheckedRegisterBitsString(this.lblSelectTime, "");
			// 
			// cmbFAD
			// 
			this.cmbFAD.ContainerMacro = this;
			this.cmbFAD.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cmbFAD.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbFAD.ErrorDisplayControl = null;
			this.cmbFAD.Items.AddRange(new object[] {
            this.contentItem7,
            this.contentItem20,
            this.contentItem213,
            this.contentItem214,
            this.contentItem215,
            this.contentItem216});
			this.cmbFAD.LastItem = null;
			resources.ApplyResources(this.cmbFAD, "cmbFAD");
			this.cmbFAD.Name = "cmbFAD";
			this.cmbFAD.SelectedAttach = null;
			this.CGResource.SetSettingName(this.cmbFAD, "");
			this.CGResource.SetUnCheckedRegisterBitsString(this.cmbFAD, "Name=ADM0,bit3=0,bit4=0,bit5=0 | Name=ADM0,bit3=1,bit4=0,bit5=0 | Name=ADM0,bit3=0," +
        "bit4=1,bit5=0 | Name=ADM0,bit3=1,bit4=1,bit5=0 | Name=ADM0,bit3=0,bit4=0,bit5=1 | " +
        "Name=ADM0,bit3=1,bit4=0,bit5=1");
			this.cmbFAD.SelectedIndexChanged += new System.EventHandler(this.cmbFAD_SelectedIndexChanged);
			// 
			// contentItem7
			// 
			this.contentItem7.Attach = "fCLK32";
			this.contentItem7.AttachData = "32";
			this.contentItem7.OnwerContentCombox = this.cmbFAD;
			this.contentItem7.RegisterBitsString = "Name=ADM0,bit3=0,bit4=0,bit5=0";
			resources.ApplyResources(this.contentItem7, "contentItem7");
			// 
			// contentItem20
			// 
			this.contentItem20.Attach = "fCLK16";
			this.contentItem20.AttachData = "16";
			this.contentItem20.OnwerContentCombox = this.cmbFAD;
			this.contentItem20.RegisterBitsString = "Name=ADM0,bit3=1,bit4=0,bit5=0";
			resources.ApplyResources(this.contentItem20, "contentItem20");
			// 
			// contentItem213
			// 
			this.contentItem213.Attach = "fCLK8";
			this.contentItem213.AttachData = "8";
			this.contentItem213.OnwerContentCombox = this.cmbFAD;
			this.contentItem213.RegisterBitsString = "Name=ADM0,bit3=0,bit4=1,bit5=0";
			resources.ApplyResources(this.contentItem213, "contentItem213");
			// 
			// contentItem214
			// 
			this.contentItem214.Attach = "fCLK4";
			this.contentItem214.AttachData = "4";
			this.contentItem214.OnwerContentCombox = this.cmbFAD;
			this.contentItem214.RegisterBitsString = "Name=ADM0,bit3=1,bit4=1,bit5=0";
			resources.ApplyResources(this.contentItem214, "contentItem214");
			// 
			// contentItem215
			// 
			this.contentItem215.Attach = "fCLK2";
			this.contentItem215.AttachData = "2";
			this.contentItem215.OnwerContentCombox = this.cmbFAD;
			this.contentItem215.RegisterBitsString = "Name=ADM0,bit3=0,bit4=0,bit5=1";
			resources.ApplyResources(this.contentItem215, "contentItem215");
			// 
			// contentItem216
			// 
			this.contentItem216.Attach = "fCLK1";
			this.contentItem216.AttachData = "1";
			this.contentItem216.OnwerContentCombox = this.cmbFAD;
			this.contentItem216.RegisterBitsString = "Name=ADM0,bit3=1,bit4=0,bit5=1";
			resources.ApplyResources(this.contentItem216, "contentItem216");
			// 
			// lblConvTiMode
			// 
			resources.ApplyResources(this.lblConvTiMode, "lblConvTiMode");
			this.lblConvTiMode.Name = "lblConvTiMode";
			this.CGResource.SetRegisterBitsString(this.lblConvTiMode, "");
			this.CGResource.SetSettingName(this.lblConvTiMode, "");
			this.CGResource.SetUnCheckedRegisterBitsString(this.lblConvTiMode, "");
			// 
			// grpOperationMode
			// 
			this.grpOperationMode.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rounded2;
			this.grpOperationMode.Controls.Add(this.lblAdpinsL);
			this.grpOperationMode.Controls.Add(this.chkANI15);
			this.grpOperationMode.Controls.Add(this.chkANI14);
			this.grpOperationMode.Controls.Add(this.chkANI13);
			this.grpOperationMode.Controls.Add(this.chkANI12);
			this.grpOperationMode.Controls.Add(this.chkANI7);
			this.grpOperationMode.Controls.Add(this.chkANI6);
			this.grpOperationMode.Controls.Add(this.chkANI5);
			this.grpOperationMode.Controls.Add(this.chkANI4);
			this.grpOperationMode.Controls.Add(this.chkANI3);
			this.grpOperationMode.Controls.Add(this.chkANI2);
			this.grpOperationMode.Controls.Add(this.chkANI1);
			this.grpOperationMode.Controls.Add(this.chkANI0);
			this.grpOperationMode.Controls.Add(this.chkANI11);
			this.grpOperationMode.Controls.Add(this.rdoOneScan);
			this.grpOperationMode.Controls.Add(this.rdoConScan);
			this.grpOperationMode.Controls.Add(this.chkANI10);
			this.grpOperationMode.Controls.Add(this.cmbADChannel);
			this.grpOperationMode.Controls.Add(this.lblADchannels);
			this.grpOperationMode.Controls.Add(this.chkANI9);
			this.grpOperationMode.Controls.Add(this.chkANI8);
			this.grpOperationMode.Controls.Add(this.rdoOneSelect);
			this.grpOperationMode.Controls.Add(this.rdoConSelect);
			resources.ApplyResources(this.grpOperationMode, "grpOperationMode");
			this.grpOperationMode.Name = "grpOperationMode";
			this.CGResource.SetRegisterBitsString(this.grpOperationMode, "");
			this.CGResource.SetSettingName(this.grpOperationMode, "");
			this.CGResource.SetUnCheckedRegisterBitsString(this.grpOperationMode, "");
			// 
			// lblAdpinsL
			// 
			resources.ApplyResources(this.lblAdpinsL, "lblAdpinsL");
			this.lblAdpinsL.Name = "lblAdpinsL";
			this.CGResource.SetRegisterBitsString(this.lblAdpinsL, "");
			this.CGResource.SetSettingName(this.lblAdpinsL, "");
			this.CGResource.SetUnCheckedRegisterBitsString(this.lblAdpinsL, "");
			// 
			// chkANI15
			// 
			resources.ApplyResources(this.chkANI15, "chkANI15");
			this.chkANI15.Checked = true;
			this.chkANI15.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkANI15.Name = "chkANI15";
			this.CGResource.SetPin(this.chkANI15, "ANI15");
			this.CGResource.SetRegisterBitsString(this.chkANI15, "");
			this.CGResource.SetSettingName(this.chkANI15, "");
			this.CGResource.SetUnCheckedRegisterBitsString(this.chkANI15, "");
			this.chkANI15.UseVisualStyleBackColor = true;
			this.chkANI15.CheckedChanged += new System.EventHandler(this.chkADPins_CheckedChanged);
			// 
			// chkANI14
			// 
			resources.ApplyResources(this.chkANI14, "chkANI14");
			this.chkANI14.Checked = true;
			this.chkANI14.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkANI14.Name = "chkANI14";
			this.CGResource.SetPin(this.chkANI14, "ANI14");
			this.CGResource.SetRegisterBitsString(this.chkANI14, "");
			this.CGResource.SetSettingName(this.chkANI14, "");
			this.CGResource.SetUnCheckedRegisterBitsString(this.chkANI14, "");
			this.chkANI14.UseVisualStyleBackColor = true;
			this.chkANI14.CheckedChanged += new System.EventHandler(this.chkADPins_CheckedChanged);
			// 
			// chkANI13
			// 
			resources.ApplyResources(this.chkANI13, "chkANI13");
			this.chkANI13.Checked = true;
			this.chkANI13.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkANI13.Name = "chkANI13";
			this.CGResource.SetPin(this.chkANI13, "ANI13");
			this.CGResource.SetRegisterBitsString(this.chkANI13, "");
			this.CGResource.SetSettingName(this.chkANI13, "");
			this.CGResource.SetUnCheckedRegisterBitsString(this.chkANI13, "");
			this.chkANI13.UseVisualStyleBackColor = true;
			this.chkANI13.CheckedChanged += new System.EventHandler(this.chkADPins_CheckedChanged);
			// 
			// chkANI12
			// 
			resources.ApplyResources(this.chkANI12, "chkANI12");
			this.chkANI12.Checked = true;
			this.chkANI12.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkANI12.Name = "chkANI12";
			this.CGResource.SetPin(this.chkANI12, "ANI12");
			this.CGResource.SetRegisterBitsString(this.chkANI12, "");
			this.CGResource.SetSettingName(this.chkANI12, "");
			this.CGResource.SetUnCheckedRegisterBitsString(this.chkANI12, "");
			this.chkANI12.UseVisualStyleBackColor = true;
			this.chkANI12.CheckedChanged += new System.EventHandler(this.chkADPins_CheckedChanged);
			// 
			// chkANI7
			// 
			resources.ApplyResources(this.chkANI7, "chkANI7");
			this.chkANI7.Checked = true;
			this.chkANI7.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkANI7.Name = "chkANI7";
			this.CGResource.SetPin(this.chkANI7, "ANI7");
			this.CGResource.SetRegisterBitsString(this.chkANI7, "");
			this.CGResource.SetSettingName(this.chkANI7, "");
			this.CGResource.SetUnCheckedRegisterBitsString(this.chkANI7, "");
			this.chkANI7.UseVisualStyleBackColor = true;
			this.chkANI7.CheckedChanged += new System.EventHandler(this.chkADPins_CheckedChanged);
			// 
			// chkANI6
			// 
			resources.ApplyResources(this.chkANI6, "chkANI6");
			this.chkANI6.Checked = true;
			this.chkANI6.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkANI6.Name = "chkANI6";
			this.CGResource.SetPin(this.chkANI6, "ANI6");
			this.CGResource.SetRegisterBitsString(this.chkANI6, "");
			this.CGResource.SetSettingName(this.chkANI6, "");
			this.CGResource.SetUnCheckedRegisterBitsString(this.chkANI6, "");
			this.chkANI6.UseVisualStyleBackColor = true;
			this.chkANI6.CheckedChanged += new System.EventHandler(this.chkADPins_CheckedChanged);
			// 
			// chkANI5
			// 
			resources.ApplyResources(this.chkANI5, "chkANI5");
			this.chkANI5.Checked = true;
			this.chkANI5.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkANI5.Name = "chkANI5";
			this.CGResource.SetPin(this.chkANI5, "ANI5");
			this.CGResource.SetRegisterBitsString(this.chkANI5, "");
			this.CGResource.SetSettingName(this.chkANI5, "");
			this.CGResource.SetUnCheckedRegisterBitsString(this.chkANI5, "");
			this.chkANI5.UseVisualStyleBackColor = true;
			this.chkANI5.CheckedChanged += new System.EventHandler(this.chkADPins_CheckedChanged);
			// 
			// chkANI4
			// 
			resources.ApplyResources(this.chkANI4, "chkANI4");
			this.chkANI4.Checked = true;
			this.chkANI4.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkANI4.Name = "chkANI4";
			this.CGResource.SetPin(this.chkANI4, "ANI4");
			this.CGResource.SetRegisterBitsString(this.chkANI4, "");
			this.CGResource.SetSettingName(this.chkANI4, "");
			this.CGResource.SetUnCheckedRegisterBitsString(this.chkANI4, "");
			this.chkANI4.UseVisualStyleBackColor = true;
			this.chkANI4.CheckedChanged += new System.EventHandler(this.chkADPins_CheckedChanged);
			// 
			// chkANI3
			// 
			resources.ApplyResources(this.chkANI3, "chkANI3");
			this.chkANI3.Checked = true;
			this.chkANI3.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkANI3.Name = "chkANI3";
			this.CGResource.SetPin(this.chkANI3, "ANI3");
			this.CGResource.SetRegisterBitsString(this.chkANI3, "");
			this.CGResource.SetSettingName(this.chkANI3, "");
			this.CGResource.SetUnCheckedRegisterBitsString(this.chkANI3, "");
			this.chkANI3.UseVisualStyleBackColor = true;
			this.chkANI3.CheckedChanged += new System.EventHandler(this.chkADPins_CheckedChanged);
			// 
			// chkANI2
			// 
			resources.ApplyResources(this.chkANI2, "chkANI2");
			this.chkANI2.Checked = true;
			this.chkANI2.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkANI2.Name = "chkANI2";
			this.CGResource.SetPin(this.chkANI2, "ANI2");
			this.CGResource.SetRegisterBitsString(this.chkANI2, "");
			this.CGResource.SetSettingName(this.chkANI2, "");
			this.CGResource.SetUnCheckedRegisterBitsString(this.chkANI2, "");
			this.chkANI2.UseVisualStyleBackColor = true;
			this.chkANI2.CheckedChanged += new System.EventHandler(this.chkADPins_CheckedChanged);
			// 
			// chkANI1
			// 
			resources.ApplyResources(this.chkANI1, "chkANI1");
			this.chkANI1.Checked = true;
			this.chkANI1.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkANI1.Name = "chkANI1";
			this.CGResource.SetPin(this.chkANI1, "ANI1");
			this.CGResource.SetRegisterBitsString(this.chkANI1, "");
			this.CGResource.SetSettingName(this.chkANI1, "");
			this.CGResource.SetUnCheckedRegisterBitsString(this.chkANI1, "");
			this.chkANI1.UseVisualStyleBackColor = true;
			this.chkANI1.CheckedChanged += new System.EventHandler(this.chkANI1_CheckedChanged);
			// 
			// chkANI0
			// 
			resources.ApplyResources(this.chkANI0, "chkANI0");
			this.chkANI0.Checked = true;
			this.chkANI0.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkANI0.Name = "chkANI0";
			this.CGResource.SetPin(this.chkANI0, "ANI0");
			this.CGResource.SetRegisterBitsString(this.chkANI0, "");
			this.CGResource.SetSettingName(this.chkANI0, "");
			this.CGResource.SetUnCheckedRegisterBitsString(this.chkANI0, "");
			this.chkANI0.UseVisualStyleBackColor = true;
			this.chkANI0.CheckedChanged += new System.EventHandler(this.chkANI0_CheckedChanged);
			// 
			// chkANI11
			// 
			resources.ApplyResources(this.chkANI11, "chkANI11");
			this.chkANI11.Checked = true;
			this.chkANI11.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkANI11.Name = "chkANI11";
			this.CGResource.SetPin(this.chkANI11, "ANI11");
			this.CGResource.SetRegisterBitsString(this.chkANI11, "");
			this.CGResource.SetSettingName(this.chkANI11, "");
			this.CGResource.SetUnCheckedRegisterBitsString(this.chkANI11, "");
			this.chkANI11.UseVisualStyleBackColor = true;
			this.chkANI11.CheckedChanged += new System.EventHandler(this.chkADPins_CheckedChanged);
			// 
			// rdoOneScan
			// 
			resources.ApplyResources(this.rdoOneScan, "rdoOneScan");
			this.rdoOneScan.Name = "rdoOneScan";
			this.CGResource.SetRegisterBitsString(this.rdoOneScan, "Name=ADMD,bitvalue=1 | Name=ADSCM,bitvalue=1");
			this.CGResource.SetSettingName(this.rdoOneScan, "ONESHOT_SCAN_MODE");
			this.CGResource.SetTag(this.rdoOneScan, "AD_OPERATION_MODE=_40_AD_OPERMODE_SCAN,AD_CONVERSION_MODE=_20_AD_CONVMODE_ONESELECT");
			this.CGResource.SetUnCheckedRegisterBitsString(this.rdoOneScan, "");
			this.rdoOneScan.UseVisualStyleBackColor = true;
			this.rdoOneScan.CheckedChanged += new System.EventHandler(this.rdoOptMode_CheckedChanged);
			// 
			// rdoConScan
			// 
			resources.ApplyResources(this.rdoConScan, "rdoConScan");
			this.rdoConScan.Name = "rdoConScan";
			this.CGResource.SetRegisterBitsString(this.rdoConScan, "Name=ADMD,bitvalue=1 | Name=ADSCM,bitvalue=0");
			this.CGResource.SetSettingName(this.rdoConScan, "CONTINUOUS_SCAN_MODE");
			this.CGResource.SetTag(this.rdoConScan, "AD_OPERATION_MODE=_40_AD_OPERMODE_SCAN,AD_CONVERSION_MODE=_00_AD_CONVMODE_CONSELECT");
			this.CGResource.SetUnCheckedRegisterBitsString(this.rdoConScan, "");
			this.rdoConScan.UseVisualStyleBackColor = true;
			this.rdoConScan.CheckedChanged += new System.EventHandler(this.rdoOptMode_CheckedChanged);
			// 
			// chkANI10
			// 
			resources.ApplyResources(this.chkANI10, "chkANI10");
			this.chkANI10.Checked = true;
			this.chkANI10.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkANI10.Name = "chkANI10";
			this.CGResource.SetPin(this.chkANI10, "ANI10");
			this.CGResource.SetRegisterBitsString(this.chkANI10, "");
			this.CGResource.SetSettingName(this.chkANI10, "");
			this.CGResource.SetUnCheckedRegisterBitsString(this.chkANI10, "");
			this.chkANI10.UseVisualStyleBackColor = true;
			this.chkANI10.CheckedChanged += new System.EventHandler(this.chkADPins_CheckedChanged);
			// 
			// cmbADChannel
			// 
			this.cmbADChannel.ContainerMacro = this;
			this.cmbADChannel.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cmbADChannel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbADChannel.ErrorDisplayControl = null;
			this.cmbADChannel.Items.AddRange(new object[] {
            this.contentItem13,
            this.contentItem14,
            this.contentItem28,
            this.contentItem29,
            this.contentItem32,
            this.contentItem33,
            this.contentItem34,
            this.contentItem17,
            this.contentItem18,
            this.contentItem19,
            this.contentItem15,
            this.contentItem9,
            this.contentItem185,
            this.contentItem186,
            this.contentItem187,
            this.contentItem188,
            this.contentItem30,
            this.contentItem31,
            this.contentItem178,
            this.contentItem10,
            this.contentItem11,
            this.contentItem21,
            this.contentItem22,
            this.contentItem23,
            this.contentItem35,
            this.contentItem189,
            this.contentItem190,
            this.contentItem191,
            this.contentItem192,
            this.contentItem193,
            this.contentItem194,
            this.contentItem195,
            this.contentItem196,
            this.contentItem210,
            this.contentItem211,
            this.contentItem212});
			this.cmbADChannel.LastItem = null;
			resources.ApplyResources(this.cmbADChannel, "cmbADChannel");
			this.cmbADChannel.Name = "cmbADChannel";
			this.cmbADChannel.SelectedAttach = null;
			this.CGResource.SetSettingName(this.cmbADChannel, "CHANNEL_SELECTION");
			this.cmbADChannel.Tag = "";
			this.CGResource.SetUnCheckedRegisterBitsString(this.cmbADChannel, resources.GetString("cmbADChannel.UnCheckedRegisterBitsString"));
			this.cmbADChannel.SelectedIndexChanged += new System.EventHandler(this.ctcmbADChannel_SelectedIndexChanged);
			// 
			// contentItem13
			// 
			this.contentItem13.Attach = "ANI0";
			this.contentItem13.AttachData = null;
			this.contentItem13.OnwerContentCombox = this.cmbADChannel;
			this.contentItem13.RegisterBitsString = "Name=ADS,bit0=0,bit1=0,bit2=0,bit3=0,bit4=0,bit5=0,bit6=0,bit7=0| Name=ADTES,bit" +
    "0=0,bit1=0,bit2=0";
			this.contentItem13.Tag = "Channel_Select=_00_AD_INPUT_CHANNEL_0";
			resources.ApplyResources(this.contentItem13, "contentItem13");
			// 
			// contentItem14
			// 
			this.contentItem14.Attach = "ANI1";
			this.contentItem14.AttachData = null;
			this.contentItem14.OnwerContentCombox = this.cmbADChannel;
			this.contentItem14.RegisterBitsString = "Name=ADS,bit0=1,bit1=0,bit2=0,bit3=0,bit4=0,bit5=0,bit6=0,bit7=0| Name=ADTES,bit" +
    "0=0,bit1=0,bit2=0";
			this.contentItem14.Tag = "Channel_Select=_01_AD_INPUT_CHANNEL_1";
			resources.ApplyResources(this.contentItem14, "contentItem14");
			// 
			// contentItem28
			// 
			this.contentItem28.Attach = "ANI2";
			this.contentItem28.AttachData = null;
			this.contentItem28.OnwerContentCombox = this.cmbADChannel;
			this.contentItem28.RegisterBitsString = "Name=ADS,bit0=0,bit1=1,bit2=0,bit3=0,bit4=0,bit5=0,bit6=0,bit7=0| Name=ADTES,bit" +
    "0=0,bit1=0,bit2=0";
			this.contentItem28.Tag = "Channel_Select=_02_AD_INPUT_CHANNEL_2";
			resources.ApplyResources(this.contentItem28, "contentItem28");
			// 
			// contentItem29
			// 
			this.contentItem29.Attach = "ANI3";
			this.contentItem29.AttachData = null;
			this.contentItem29.OnwerContentCombox = this.cmbADChannel;
			this.contentItem29.RegisterBitsString = "Name=ADS,bit0=1,bit1=1,bit2=0,bit3=0,bit4=0,bit5=0,bit6=0,bit7=0| Name=ADTES,bit" +
    "0=0,bit1=0,bit2=0";
			this.contentItem29.Tag = "Channel_Select=_03_AD_INPUT_CHANNEL_3";
			resources.ApplyResources(this.contentItem29, "contentItem29");
			// 
			// contentItem32
			// 
			this.contentItem32.Attach = "ANI4";
			this.contentItem32.AttachData = null;
			this.contentItem32.OnwerContentCombox = this.cmbADChannel;
			this.contentItem32.RegisterBitsString = "Name=ADS,bit0=0,bit1=0,bit2=1,bit3=0,bit4=0,bit5=0,bit6=0,bit7=0| Name=ADTES,bit" +
    "0=0,bit1=0,bit2=0";
			this.contentItem32.Tag = "Channel_Select=_04_AD_INPUT_CHANNEL_4";
			resources.ApplyResources(this.contentItem32, "contentItem32");
			// 
			// contentItem33
			// 
			this.contentItem33.Attach = "ANI5";
			this.contentItem33.AttachData = null;
			this.contentItem33.OnwerContentCombox = this.cmbADChannel;
			this.contentItem33.RegisterBitsString = "Name=ADS,bit0=1,bit1=0,bit2=1,bit3=0,bit4=0,bit5=0,bit6=0,bit7=0| Name=ADTES,bit" +
    "0=0,bit1=0,bit2=0";
			this.contentItem33.Tag = "Channel_Select=_05_AD_INPUT_CHANNEL_5";
			resources.ApplyResources(this.contentItem33, "contentItem33");
			// 
			// contentItem34
			// 
			this.contentItem34.Attach = "ANI6";
			this.contentItem34.AttachData = null;
			this.contentItem34.OnwerContentCombox = this.cmbADChannel;
			this.contentItem34.RegisterBitsString = "Name=ADS,bit0=0,bit1=1,bit2=1,bit3=0,bit4=0,bit5=0,bit6=0,bit7=0| Name=ADTES,bit" +
    "0=0,bit1=0,bit2=0";
			this.contentItem34.Tag = "Channel_Select=_06_AD_INPUT_CHANNEL_6";
			resources.ApplyResources(this.contentItem34, "contentItem34");
			// 
			// contentItem17
			// 
			this.contentItem17.Attach = "ANI7";
			this.contentItem17.AttachData = null;
			this.contentItem17.OnwerContentCombox = this.cmbADChannel;
			this.contentItem17.RegisterBitsString = "Name=ADS,bit0=1,bit1=1,bit2=1,bit3=0,bit4=0,bit5=0,bit6=0,bit7=0| Name=ADTES,bit" +
    "0=0,bit1=0,bit2=0";
			this.contentItem17.Tag = "Channel_Select=_07_AD_INPUT_CHANNEL_7";
			resources.ApplyResources(this.contentItem17, "contentItem17");
			// 
			// contentItem18
			// 
			this.contentItem18.Attach = "ANI8";
			this.contentItem18.AttachData = null;
			this.contentItem18.OnwerContentCombox = this.cmbADChannel;
			this.contentItem18.RegisterBitsString = "Name=ADS,bit0=0,bit1=0,bit2=0,bit3=1,bit4=0,bit5=0,bit6=0,bit7=0| Name=ADTES,bit" +
    "0=0,bit1=0,bit2=0";
			this.contentItem18.Tag = "Channel_Select=_08_AD_INPUT_CHANNEL_8";
			resources.ApplyResources(this.contentItem18, "contentItem18");
			// 
			// contentItem19
			// 
			this.contentItem19.Attach = "ANI9";
			this.contentItem19.AttachData = null;
			this.contentItem19.OnwerContentCombox = this.cmbADChannel;
			this.contentItem19.RegisterBitsString = "Name=ADS,bit0=1,bit1=0,bit2=0,bit3=1,bit4=0,bit5=0,bit6=0,bit7=0| Name=ADTES,bit" +
    "0=0,bit1=0,bit2=0";
			this.contentItem19.Tag = "Channel_Select=_09_AD_INPUT_CHANNEL_9";
			resources.ApplyResources(this.contentItem19, "contentItem19");
			// 
			// contentItem15
			// 
			this.contentItem15.Attach = "ANI10";
			this.contentItem15.AttachData = null;
			this.contentItem15.OnwerContentCombox = this.cmbADChannel;
			this.contentItem15.RegisterBitsString = "Name=ADS,bit0=0,bit1=1,bit2=0,bit3=1,bit4=0,bit5=0,bit6=0,bit7=0| Name=ADTES,bit" +
    "0=0,bit1=0,bit2=0";
			this.contentItem15.Tag = "Channel_Select=_0A_AD_INPUT_CHANNEL_10";
			resources.ApplyResources(this.contentItem15, "contentItem15");
			// 
			// contentItem9
			// 
			this.contentItem9.Attach = "ANI11";
			this.contentItem9.AttachData = null;
			this.contentItem9.OnwerContentCombox = this.cmbADChannel;
			this.contentItem9.RegisterBitsString = "Name=ADS,bit0=1,bit1=1,bit2=0,bit3=1,bit4=0,bit5=0,bit6=0,bit7=0| Name=ADTES,bit" +
    "0=0,bit1=0,bit2=0";
			this.contentItem9.Tag = "Channel_Select=_0B_AD_INPUT_CHANNEL_11";
			resources.ApplyResources(this.contentItem9, "contentItem9");
			// 
			// contentItem185
			// 
			this.contentItem185.Attach = "ANI12";
			this.contentItem185.AttachData = null;
			this.contentItem185.OnwerContentCombox = this.cmbADChannel;
			this.contentItem185.RegisterBitsString = "Name=ADS,bit0=0,bit1=0,bit2=1,bit3=1,bit4=0,bit5=0,bit6=0,bit7=0| Name=ADTES,bit" +
    "0=0,bit1=0,bit2=0";
			this.contentItem185.Tag = "Channel_Select=_0C_AD_INPUT_CHANNEL_12";
			resources.ApplyResources(this.contentItem185, "contentItem185");
			// 
			// contentItem186
			// 
			this.contentItem186.Attach = "ANI13";
			this.contentItem186.AttachData = null;
			this.contentItem186.OnwerContentCombox = this.cmbADChannel;
			this.contentItem186.RegisterBitsString = "Name=ADS,bit0=1,bit1=0,bit2=1,bit3=1,bit4=0,bit5=0,bit6=0,bit7=0| Name=ADTES,bit" +
    "0=0,bit1=0,bit2=0";
			this.contentItem186.Tag = "Channel_Select=_0D_AD_INPUT_CHANNEL_13";
			resources.ApplyResources(this.contentItem186, "contentItem186");
			// 
			// contentItem187
			// 
			this.contentItem187.Attach = "ANI14";
			this.contentItem187.AttachData = null;
			this.contentItem187.OnwerContentCombox = this.cmbADChannel;
			this.contentItem187.RegisterBitsString = "Name=ADS,bit0=0,bit1=1,bit2=1,bit3=1,bit4=0,bit5=0,bit6=0,bit7=0| Name=ADTES,bit" +
    "0=0,bit1=0,bit2=0";
			this.contentItem187.Tag = "Channel_Select=_0E_AD_INPUT_CHANNEL_14";
			resources.ApplyResources(this.contentItem187, "contentItem187");
			// 
			// contentItem188
			// 
			this.contentItem188.Attach = "ANI15";
			this.contentItem188.AttachData = null;
			this.contentItem188.OnwerContentCombox = this.cmbADChannel;
			this.contentItem188.RegisterBitsString = "Name=ADS,bit0=1,bit1=1,bit2=1,bit3=1,bit4=0,bit5=0,bit6=0,bit7=0| Name=ADTES,bit" +
    "0=0,bit1=0,bit2=0";
			this.contentItem188.Tag = "Channel_Select=_0F_AD_INPUT_CHANNEL_15";
			resources.ApplyResources(this.contentItem188, "contentItem188");
			// 
			// contentItem30
			// 
			this.contentItem30.Attach = "tempersensor";
			this.contentItem30.AttachData = null;
			this.contentItem30.OnwerContentCombox = this.cmbADChannel;
			this.contentItem30.RegisterBitsString = "Name=ADS,bit0=0,bit1=0,bit2=0,bit3=0,bit4=0,bit5=0,bit6=0,bit7=1| Name=ADTES,bit" +
    "0=0,bit1=0,bit2=0";
			this.contentItem30.Tag = "Channel_Select=_80_AD_INPUT_TEMPERSENSOR";
			resources.ApplyResources(this.contentItem30, "contentItem30");
			// 
			// contentItem31
			// 
			this.contentItem31.Attach = "internalvoltage";
			this.contentItem31.AttachData = null;
			this.contentItem31.OnwerContentCombox = this.cmbADChannel;
			this.contentItem31.RegisterBitsString = "Name=ADS,bit0=1,bit1=0,bit2=0,bit3=0,bit4=0,bit5=0,bit6=0,bit7=1| Name=ADTES,bit" +
    "0=0,bit1=0,bit2=0";
			this.contentItem31.Tag = "Channel_Select=_81_AD_INPUT_INTERREFVOLT";
			resources.ApplyResources(this.contentItem31, "contentItem31");
			// 
			// contentItem178
			// 
			this.contentItem178.Attach = "PGA1OUT";
			this.contentItem178.AttachData = null;
			this.contentItem178.OnwerContentCombox = this.cmbADChannel;
			this.contentItem178.RegisterBitsString = "Name=ADS,bit0=0,bit1=0,bit2=0,bit3=0,bit4=0,bit5=0,bit6=1,bit7=0| Name=ADTES,bit" +
    "0=0,bit1=0,bit2=0";
			this.contentItem178.Tag = "Channel_Select=_40_AD_INPUT_PGA1_OUTPUT";
			resources.ApplyResources(this.contentItem178, "contentItem178");
			// 
			// contentItem10
			// 
			this.contentItem10.Attach = "PGA0OUT";
			this.contentItem10.AttachData = null;
			this.contentItem10.OnwerContentCombox = this.cmbADChannel;
			this.contentItem10.RegisterBitsString = "Name=ADS,bit0=0,bit1=0,bit2=0,bit3=0,bit4=0,bit5=1,bit6=0,bit7=0| Name=ADTES,bit" +
    "0=0,bit1=0,bit2=0";
			this.contentItem10.Tag = "Channel_Select=_20_AD_INPUT_PGA0_OUTPUT";
			resources.ApplyResources(this.contentItem10, "contentItem10");
			// 
			// contentItem11
			// 
			this.contentItem11.Attach = "ANI0-ANI3";
			this.contentItem11.AttachData = null;
			this.contentItem11.OnwerContentCombox = this.cmbADChannel;
			this.contentItem11.RegisterBitsString = "Name=ADS,bit7=0,bit3=0,bit2=0,bit1=0,bit0=0| Name=ADTES,bit0=0,bit1=0,bit2=0";
			this.contentItem11.Tag = "Channel_Select=_00_AD_INPUT_CHANNEL_0_3";
			resources.ApplyResources(this.contentItem11, "contentItem11");
			// 
			// contentItem21
			// 
			this.contentItem21.Attach = "ANI1-ANI4";
			this.contentItem21.AttachData = null;
			this.contentItem21.OnwerContentCombox = this.cmbADChannel;
			this.contentItem21.RegisterBitsString = "Name=ADS,bit7=0,bit3=0,bit2=0,bit1=0,bit0=1| Name=ADTES,bit0=0,bit1=0,bit2=0";
			this.contentItem21.Tag = "Channel_Select=_01_AD_INPUT_CHANNEL_1_4";
			resources.ApplyResources(this.contentItem21, "contentItem21");
			// 
			// contentItem22
			// 
			this.contentItem22.Attach = "ANI2-ANI5";
			this.contentItem22.AttachData = null;
			this.contentItem22.OnwerContentCombox = this.cmbADChannel;
			this.contentItem22.RegisterBitsString = "Name=ADS,bit7=0,bit3=0,bit2=0,bit1=1,bit0=0| Name=ADTES,bit0=0,bit1=0,bit2=0";
			this.contentItem22.Tag = "Channel_Select=_02_AD_INPUT_CHANNEL_2_5";
			resources.ApplyResources(this.contentItem22, "contentItem22");
			// 
			// contentItem23
			// 
			this.contentItem23.Attach = "ANI3-ANI6";
			this.contentItem23.AttachData = null;
			this.contentItem23.OnwerContentCombox = this.cmbADChannel;
			this.contentItem23.RegisterBitsString = "Name=ADS,bit7=0,bit3=0,bit2=0,bit1=1,bit0=1| Name=ADTES,bit0=0,bit1=0,bit2=0";
			this.contentItem23.Tag = "Channel_Select=_03_AD_INPUT_CHANNEL_3_6";
			resources.ApplyResources(this.contentItem23, "contentItem23");
			// 
			// contentItem35
			// 
			this.contentItem35.Attach = "ANI4-ANI7";
			this.contentItem35.AttachData = null;
			this.contentItem35.OnwerContentCombox = this.cmbADChannel;
			this.contentItem35.RegisterBitsString = "Name=ADS,bit7=0,bit3=0,bit2=1,bit1=0,bit0=0| Name=ADTES,bit0=0,bit1=0,bit2=0";
			this.contentItem35.Tag = "Channel_Select=_04_AD_INPUT_CHANNEL_4_7";
			resources.ApplyResources(this.contentItem35, "contentItem35");
			// 
			// contentItem189
			// 
			this.contentItem189.Attach = "ANI5-ANI8";
			this.contentItem189.AttachData = null;
			this.contentItem189.OnwerContentCombox = this.cmbADChannel;
			this.contentItem189.RegisterBitsString = "Name=ADS,bit7=0,bit3=0,bit2=1,bit1=0,bit0=1| Name=ADTES,bit0=0,bit1=0,bit2=0";
			this.contentItem189.Tag = "Channel_Select=_05_AD_INPUT_CHANNEL_5_8";
			resources.ApplyResources(this.contentItem189, "contentItem189");
			// 
			// contentItem190
			// 
			this.contentItem190.Attach = "ANI6-ANI9";
			this.contentItem190.AttachData = null;
			this.contentItem190.OnwerContentCombox = this.cmbADChannel;
			this.contentItem190.RegisterBitsString = "Name=ADS,bit7=0,bit3=0,bit2=1,bit1=1,bit0=0| Name=ADTES,bit0=0,bit1=0,bit2=0";
			this.contentItem190.Tag = "Channel_Select=_06_AD_INPUT_CHANNEL_6_9";
			resources.ApplyResources(this.contentItem190, "contentItem190");
			// 
			// contentItem191
			// 
			this.contentItem191.Attach = "ANI7-ANI10";
			this.contentItem191.AttachData = null;
			this.contentItem191.OnwerContentCombox = this.cmbADChannel;
			this.contentItem191.RegisterBitsString = "Name=ADS,bit7=0,bit3=0,bit2=1,bit1=1,bit0=1| Name=ADTES,bit0=0,bit1=0,bit2=0";
			this.contentItem191.Tag = "Channel_Select=_07_AD_INPUT_CHANNEL_7_10";
			resources.ApplyResources(this.contentItem191, "contentItem191");
			// 
			// contentItem192
			// 
			this.contentItem192.Attach = "ANI8-ANI11";
			this.contentItem192.AttachData = null;
			this.contentItem192.OnwerContentCombox = this.cmbADChannel;
			this.contentItem192.RegisterBitsString = "Name=ADS,bit7=0,bit3=1,bit2=0,bit1=0,bit0=0| Name=ADTES,bit0=0,bit1=0,bit2=0";
			this.contentItem192.Tag = "Channel_Select=_08_AD_INPUT_CHANNEL_8_11";
			resources.ApplyResources(this.contentItem192, "contentItem192");
			// 
			// contentItem193
			// 
			this.contentItem193.Attach = "ANI9-ANI12";
			this.contentItem193.AttachData = null;
			this.contentItem193.OnwerContentCombox = this.cmbADChannel;
			this.contentItem193.RegisterBitsString = "Name=ADS,bit7=0,bit3=1,bit2=0,bit1=0,bit0=1| Name=ADTES,bit0=0,bit1=0,bit2=0";
			this.contentItem193.Tag = "Channel_Select=_09_AD_INPUT_CHANNEL_9_12";
			resources.ApplyResources(this.contentItem193, "contentItem193");
			// 
			// contentItem194
			// 
			this.contentItem194.Attach = "ANI10-ANI13";
			this.contentItem194.AttachData = null;
			this.contentItem194.OnwerContentCombox = this.cmbADChannel;
			this.contentItem194.RegisterBitsString = "Name=ADS,bit7=0,bit3=1,bit2=0,bit1=1,bit0=0| Name=ADTES,bit0=0,bit1=0,bit2=0";
			this.contentItem194.Tag = "Channel_Select=_0A_AD_INPUT_CHANNEL_10_13";
			resources.ApplyResources(this.contentItem194, "contentItem194");
			// 
			// contentItem195
			// 
			this.contentItem195.Attach = "ANI11-ANI14";
			this.contentItem195.AttachData = null;
			this.contentItem195.OnwerContentCombox = this.cmbADChannel;
			this.contentItem195.RegisterBitsString = "Name=ADS,bit7=0,bit3=1,bit2=0,bit1=1,bit0=1| Name=ADTES,bit0=0,bit1=0,bit2=0";
			this.contentItem195.Tag = "Channel_Select=_0B_AD_INPUT_CHANNEL_11_14";
			resources.ApplyResources(this.contentItem195, "contentItem195");
			// 
			// contentItem196
			// 
			this.contentItem196.Attach = "ANI12-ANI15";
			this.contentItem196.AttachData = null;
			this.contentItem196.OnwerContentCombox = this.cmbADChannel;
			this.contentItem196.RegisterBitsString = "Name=ADS,bit7=0,bit3=1,bit2=1,bit1=0,bit0=0 | Name=ADTES,bit0=0,bit1=0,bit2=0";
			this.contentItem196.Tag = "Channel_Select=_0C_AD_INPUT_CHANNEL_12_15";
			resources.ApplyResources(this.contentItem196, "contentItem196");
			// 
			// contentItem210
			// 
			this.contentItem210.Attach = "VSSDiagnosis";
			this.contentItem210.AttachData = null;
			this.contentItem210.OnwerContentCombox = this.cmbADChannel;
			this.contentItem210.RegisterBitsString = "Name=ADS,bit0=1,bit1=1,bit2=1,bit3=1,bit4=1,bit5=0,bit6=0,bit7=0 | Name=ADTES,bit" +
    "0=1,bit1=0,bit2=0";
			this.contentItem210.Tag = "Channel_Select=_00_AD_CLOSE_CHANNEL_0_15";
			resources.ApplyResources(this.contentItem210, "contentItem210");
			// 
			// contentItem211
			// 
			this.contentItem211.Attach = "HalfVDDDiagnosis";
			this.contentItem211.AttachData = null;
			this.contentItem211.OnwerContentCombox = this.cmbADChannel;
			this.contentItem211.RegisterBitsString = "Name=ADS,bit0=1,bit1=1,bit2=1,bit3=1,bit4=1,bit5=0,bit6=0,bit7=0 | Name=ADTES,bit" +
    "0=1,bit1=1,bit2=0";
			this.contentItem211.Tag = "Channel_Select=_00_AD_CLOSE_CHANNEL_0_15";
			resources.ApplyResources(this.contentItem211, "contentItem211");
			// 
			// contentItem212
			// 
			this.contentItem212.Attach = "VDDDiagnosis";
			this.contentItem212.AttachData = null;
			this.contentItem212.OnwerContentCombox = this.cmbADChannel;
			this.contentItem212.RegisterBitsString = "Name=ADS,bit0=1,bit1=1,bit2=1,bit3=1,bit4=1,bit5=0,bit6=0,bit7=0 | Name=ADTES,bit" +
    "0=1,bit1=0,bit2=1";
			this.contentItem212.Tag = "Channel_Select=_00_AD_CLOSE_CHANNEL_0_15";
			resources.ApplyResources(this.contentItem212, "contentItem212");
			// 
			// lblADchannels
			// 
			resources.ApplyResources(this.lblADchannels, "lblADchannels");
			this.lblADchannels.Name = "lblADchannels";
			this.CGResource.SetRegisterBitsString(this.lblADchannels, "");
			this.CGResource.SetSettingName(this.lblADchannels, "");
			this.CGResource.SetUnCheckedRegisterBitsString(this.lblADchannels, "");
			// 
			// chkANI9
			// 
			resources.ApplyResources(this.chkANI9, "chkANI9");
			this.chkANI9.Checked = true;
			this.chkANI9.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkANI9.Name = "chkANI9";
			this.CGResource.SetPin(this.chkANI9, "ANI9");
			this.CGResource.SetRegisterBitsString(this.chkANI9, "");
			this.CGResource.SetSettingName(this.chkANI9, "");
			this.CGResource.SetUnCheckedRegisterBitsString(this.chkANI9, "");
			this.chkANI9.UseVisualStyleBackColor = true;
			this.chkANI9.CheckedChanged += new System.EventHandler(this.chkADPins_CheckedChanged);
			// 
			// chkANI8
			// 
			resources.ApplyResources(this.chkANI8, "chkANI8");
			this.chkANI8.Checked = true;
			this.chkANI8.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkANI8.Name = "chkANI8";
			this.CGResource.SetPin(this.chkANI8, "ANI8");
			this.CGResource.SetRegisterBitsString(this.chkANI8, "");
			this.CGResource.SetSettingName(this.chkANI8, "");
			this.CGResource.SetUnCheckedRegisterBitsString(this.chkANI8, "");
			this.chkANI8.UseVisualStyleBackColor = true;
			this.chkANI8.CheckedChanged += new System.EventHandler(this.chkADPins_CheckedChanged);
			// 
			// rdoOneSelect
			// 
			resources.ApplyResources(this.rdoOneSelect, "rdoOneSelect");
			this.rdoOneSelect.Name = "rdoOneSelect";
			this.CGResource.SetRegisterBitsString(this.rdoOneSelect, "Name=ADMD,bitvalue=0 | Name=ADSCM,bitvalue=1");
			this.CGResource.SetSettingName(this.rdoOneSelect, "ONESHOT_SELECT_MODE");
			this.CGResource.SetTag(this.rdoOneSelect, "AD_OPERATION_MODE=_00_AD_OPERMODE_SELECT,AD_CONVERSION_MODE=_20_AD_CONVMODE_ONESELECT" +
        "");
			this.CGResource.SetUnCheckedRegisterBitsString(this.rdoOneSelect, "");
			this.rdoOneSelect.UseVisualStyleBackColor = true;
			this.rdoOneSelect.CheckedChanged += new System.EventHandler(this.rdoOptMode_CheckedChanged);
			// 
			// rdoConSelect
			// 
			resources.ApplyResources(this.rdoConSelect, "rdoConSelect");
			this.rdoConSelect.Checked = true;
			this.rdoConSelect.Name = "rdoConSelect";
			this.CGResource.SetRegisterBitsString(this.rdoConSelect, "Name=ADMD,bitvalue=0 | Name=ADSCM,bitvalue=0");
			this.CGResource.SetSettingName(this.rdoConSelect, "CONTINUOUS_SELECT_MODE");
			this.rdoConSelect.TabStop = true;
			this.CGResource.SetTag(this.rdoConSelect, "AD_OPERATION_MODE=_00_AD_OPERMODE_SELECT,AD_CONVERSION_MODE=_00_AD_CONVMODE_CONSELECT" +
        "");
			this.CGResource.SetUnCheckedRegisterBitsString(this.rdoConSelect, "");
			this.rdoConSelect.UseVisualStyleBackColor = true;
			this.rdoConSelect.CheckedChanged += new System.EventHandler(this.rdoOptMode_CheckedChanged);
			// 
			// grpTriggerSelect
			// 
			this.grpTriggerSelect.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rounded2;
			this.grpTriggerSelect.Controls.Add(this.lblTrigger);
			this.grpTriggerSelect.Controls.Add(this.cmbTrigSource);
			this.grpTriggerSelect.Controls.Add(this.rdoHardTriWait);
			this.grpTriggerSelect.Controls.Add(this.rdoHardTriNoWait);
			this.grpTriggerSelect.Controls.Add(this.rdoSoftTrigger);
			resources.ApplyResources(this.grpTriggerSelect, "grpTriggerSelect");
			this.grpTriggerSelect.Name = "grpTriggerSelect";
			this.CGResource.SetRegisterBitsString(this.grpTriggerSelect, "");
			this.CGResource.SetSettingName(this.grpTriggerSelect, "");
			this.CGResource.SetUnCheckedRegisterBitsString(this.grpTriggerSelect, "");
			// 
			// lblTrigger
			// 
			resources.ApplyResources(this.lblTrigger, "lblTrigger");
			this.lblTrigger.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.lblTrigger.Name = "lblTrigger";
			this.CGResource.SetRegisterBitsString(this.lblTrigger, "");
			this.CGResource.SetSettingName(this.lblTrigger, "");
			this.CGResource.SetUnCheckedRegisterBitsString(this.lblTrigger, "");
			// 
			// rdoHardTriWait
			// 
			resources.ApplyResources(this.rdoHardTriWait, "rdoHardTriWait");
			this.rdoHardTriWait.Name = "rdoHardTriWait";
			this.CGResource.SetRegisterBitsString(this.rdoHardTriWait, "Name=ADTRG,bit6=1,bit7=1");
			this.CGResource.SetSettingName(this.rdoHardTriWait, "TRIGGER_HARDWARE_WAIT");
			this.rdoHardTriWait.TabStop = true;
			this.CGResource.SetTag(this.rdoHardTriWait, "AD_TRIMODE=_C0_AD_TRIGGER_HARDWARE_WAIT");
			this.CGResource.SetUnCheckedRegisterBitsString(this.rdoHardTriWait, "");
			this.rdoHardTriWait.UseVisualStyleBackColor = true;
			this.rdoHardTriWait.CheckedChanged += new System.EventHandler(this.rdoTrigger_CheckedChanged);
			// 
			// rdoHardTriNoWait
			// 
			resources.ApplyResources(this.rdoHardTriNoWait, "rdoHardTriNoWait");
			this.rdoHardTriNoWait.Name = "rdoHardTriNoWait";
			this.CGResource.SetRegisterBitsString(this.rdoHardTriNoWait, "Name=ADTRG,bit6=0,bit7=1");
			this.CGResource.SetSettingName(this.rdoHardTriNoWait, "TRIGGER_HARDWARE_NOWAIT");
			this.rdoHardTriNoWait.TabStop = true;
			this.CGResource.SetTag(this.rdoHardTriNoWait, "AD_TRIMODE=_80_AD_TRIGGER_HARDWARE_NOWAIT");
			this.CGResource.SetUnCheckedRegisterBitsString(this.rdoHardTriNoWait, "");
			this.rdoHardTriNoWait.UseVisualStyleBackColor = true;
			this.rdoHardTriNoWait.CheckedChanged += new System.EventHandler(this.rdoTrigger_CheckedChanged);
			// 
			// rdoSoftTrigger
			// 
			resources.ApplyResources(this.rdoSoftTrigger, "rdoSoftTrigger");
			this.rdoSoftTrigger.Checked = true;
			this.rdoSoftTrigger.Name = "rdoSoftTrigger";
			this.CGResource.SetRegisterBitsString(this.rdoSoftTrigger, "Name=ADTRG,bit7=0,bit6=0");
			this.CGResource.SetSettingName(this.rdoSoftTrigger, "TRIGGER_SOFTWARE");
			this.rdoSoftTrigger.TabStop = true;
			this.CGResource.SetTag(this.rdoSoftTrigger, "AD_TRIMODE=_00_AD_TRIGGER_SOFTWARE");
			this.CGResource.SetUnCheckedRegisterBitsString(this.rdoSoftTrigger, "");
			this.rdoSoftTrigger.UseVisualStyleBackColor = true;
			this.rdoSoftTrigger.CheckedChanged += new System.EventHandler(this.rdoTrigger_CheckedChanged);
			// 
			// grpVREFN
			// 
			this.grpVREFN.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rounded2;
			this.grpVREFN.Controls.Add(this.rdoAVREFM);
			this.grpVREFN.Controls.Add(this.rdoVSS);
			this.grpVREFN.Controls.Add(this.lblAVSS);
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
			this.CGResource.SetRegisterBitsString(this.rdoAVREFM, "Name=ADREFM,bitvalue=1");
			this.CGResource.SetSettingName(this.rdoAVREFM, "NAGETIVE_AVREFM");
			this.rdoAVREFM.TabStop = true;
			this.CGResource.SetTag(this.rdoAVREFM, "AD_ADREFM=_20_AD_NEGATIVE_AVREFM");
			this.CGResource.SetUnCheckedRegisterBitsString(this.rdoAVREFM, "");
			this.rdoAVREFM.UseVisualStyleBackColor = true;
			this.rdoAVREFM.CheckedChanged += new System.EventHandler(this.rdoAVREFM_CheckedChanged);
			// 
			// rdoVSS
			// 
			resources.ApplyResources(this.rdoVSS, "rdoVSS");
			this.rdoVSS.Checked = true;
			this.rdoVSS.Name = "rdoVSS";
			this.CGResource.SetRegisterBitsString(this.rdoVSS, "Name=ADREFM,bitvalue=0");
			this.CGResource.SetSettingName(this.rdoVSS, "NAGETIVE_VSS");
			this.rdoVSS.TabStop = true;
			this.CGResource.SetTag(this.rdoVSS, "AD_ADREFM=_00_AD_NEGATIVE_VSS");
			this.CGResource.SetUnCheckedRegisterBitsString(this.rdoVSS, "");
			this.rdoVSS.UseVisualStyleBackColor = true;
			this.rdoVSS.CheckedChanged += new System.EventHandler(this.rdoVSS_CheckedChanged);
			// 
			// lblAVSS
			// 
			resources.ApplyResources(this.lblAVSS, "lblAVSS");
			this.lblAVSS.Name = "lblAVSS";
			this.CGResource.SetRegisterBitsString(this.lblAVSS, "");
			this.CGResource.SetSettingName(this.lblAVSS, "");
			this.CGResource.SetUnCheckedRegisterBitsString(this.lblAVSS, "");
			// 
			// grpVREFP
			// 
			this.grpVREFP.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rounded2;
			this.grpVREFP.Controls.Add(this.rdoAVREFP);
			this.grpVREFP.Controls.Add(this.rdoInternalVoltage);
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
			this.CGResource.SetRegisterBitsString(this.rdoAVREFP, "Name=ADM2,bit7=0,bit6=1");
			this.CGResource.SetSettingName(this.rdoAVREFP, "POSITIVE_AVREFP");
			this.rdoAVREFP.TabStop = true;
			this.CGResource.SetTag(this.rdoAVREFP, "AD_ADREFP=_40_AD_POSITIVE_AVREFP");
			this.CGResource.SetUnCheckedRegisterBitsString(this.rdoAVREFP, "");
			this.rdoAVREFP.UseVisualStyleBackColor = true;
			this.rdoAVREFP.CheckedChanged += new System.EventHandler(this.rdoAVREFP_CheckedChanged);
			// 
			// rdoInternalVoltage
			// 
			resources.ApplyResources(this.rdoInternalVoltage, "rdoInternalVoltage");
			this.rdoInternalVoltage.Name = "rdoInternalVoltage";
			this.CGResource.SetRegisterBitsString(this.rdoInternalVoltage, "Name=ADM2,bit7=1,bit6=0");
			this.CGResource.SetSettingName(this.rdoInternalVoltage, "POSITIVE_BGR");
			this.rdoInternalVoltage.TabStop = true;
			this.CGResource.SetTag(this.rdoInternalVoltage, "AD_ADREFP=_80_AD_POSITIVE_INTERVOLT");
			this.CGResource.SetUnCheckedRegisterBitsString(this.rdoInternalVoltage, "");
			this.rdoInternalVoltage.UseVisualStyleBackColor = true;
			this.rdoInternalVoltage.CheckedChanged += new System.EventHandler(this.rdoInternalVoltage_CheckedChanged);
			// 
			// rdoVDD
			// 
			resources.ApplyResources(this.rdoVDD, "rdoVDD");
			this.rdoVDD.Checked = true;
			this.rdoVDD.Name = "rdoVDD";
			this.CGResource.SetRegisterBitsString(this.rdoVDD, "Name=ADM2,bit7=0,bit6=0");
			this.CGResource.SetSettingName(this.rdoVDD, "POSITIVE_VDD");
			this.rdoVDD.TabStop = true;
			this.CGResource.SetTag(this.rdoVDD, "AD_ADREFP=_00_AD_POSITIVE_VDD");
			this.CGResource.SetUnCheckedRegisterBitsString(this.rdoVDD, "");
			this.rdoVDD.UseVisualStyleBackColor = true;
			this.rdoVDD.CheckedChanged += new System.EventHandler(this.rdoVDD_CheckedChanged);
			// 
			// grpComparator
			// 
			this.grpComparator.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rounded2;
			this.grpComparator.Controls.Add(this.rdoOperation);
			this.grpComparator.Controls.Add(this.rdoStop);
			resources.ApplyResources(this.grpComparator, "grpComparator");
			this.grpComparator.Name = "grpComparator";
			this.CGResource.SetRegisterBitsString(this.grpComparator, "");
			this.CGResource.SetSettingName(this.grpComparator, "");
			this.CGResource.SetUnCheckedRegisterBitsString(this.grpComparator, "");
			// 
			// rdoOperation
			// 
			resources.ApplyResources(this.rdoOperation, "rdoOperation");
			this.rdoOperation.Name = "rdoOperation";
			this.CGResource.SetRegisterBitsString(this.rdoOperation, "");
			this.CGResource.SetSettingName(this.rdoOperation, "COMPARATOR_ENABLE");
			this.rdoOperation.TabStop = true;
			this.CGResource.SetTag(this.rdoOperation, "AD_ADCE=_01_AD_COMPARATOR_ENABLE");
			this.CGResource.SetUnCheckedRegisterBitsString(this.rdoOperation, "");
			this.rdoOperation.UseVisualStyleBackColor = true;
			// 
			// rdoStop
			// 
			resources.ApplyResources(this.rdoStop, "rdoStop");
			this.rdoStop.Checked = true;
			this.rdoStop.Name = "rdoStop";
			this.CGResource.SetRegisterBitsString(this.rdoStop, "Name=ADCE,bitvalue=0");
			this.CGResource.SetSettingName(this.rdoStop, "COMPARATOR_DISABLE");
			this.rdoStop.TabStop = true;
			this.CGResource.SetTag(this.rdoStop, "AD_ADCE=_00_AD_COMPARATOR_DISABLE");
			this.CGResource.SetUnCheckedRegisterBitsString(this.rdoStop, "");
			this.rdoStop.UseVisualStyleBackColor = true;
			// 
			// grpConversion
			// 
			this.grpConversion.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rounded2;
			this.grpConversion.Controls.Add(this.rdoUse);
			this.grpConversion.Controls.Add(this.rdoUnused);
			resources.ApplyResources(this.grpConversion, "grpConversion");
			this.grpConversion.Name = "grpConversion";
			this.CGResource.SetRegisterBitsString(this.grpConversion, "");
			this.CGResource.SetSettingName(this.grpConversion, "");
			this.CGResource.SetUnCheckedRegisterBitsString(this.grpConversion, "");
			// 
			// rdoUse
			// 
			resources.ApplyResources(this.rdoUse, "rdoUse");
			this.CGResource.SetFun(this.rdoUse, "ADC_Init,ADC_Start,ADC_Stop,ADC_Set_OperationOn,ADC_Set_OperationOff");
			this.rdoUse.Name = "rdoUse";
			this.CGResource.SetPin(this.rdoUse, "VDD,VSS");
			this.CGResource.SetRegisterBitsString(this.rdoUse, "");
			this.CGResource.SetSettingName(this.rdoUse, "ADC_USED");
			this.rdoUse.TabStop = true;
			this.CGResource.SetUnCheckedRegisterBitsString(this.rdoUse, "");
			this.rdoUse.UseVisualStyleBackColor = true;
			this.rdoUse.CheckedChanged += new System.EventHandler(this.rdoAD_CheckedChanged);
			// 
			// rdoUnused
			// 
			resources.ApplyResources(this.rdoUnused, "rdoUnused");
			this.rdoUnused.Checked = true;
			this.rdoUnused.Name = "rdoUnused";
			this.CGResource.SetRegisterBitsString(this.rdoUnused, "");
			this.CGResource.SetSettingName(this.rdoUnused, "ADC_UNUSE");
			this.rdoUnused.TabStop = true;
			this.CGResource.SetUnCheckedRegisterBitsString(this.rdoUnused, "");
			this.rdoUnused.UseVisualStyleBackColor = true;
			this.rdoUnused.CheckedChanged += new System.EventHandler(this.rdoAD_CheckedChanged);
			// 
			// grpRecharge
			// 
			this.grpRecharge.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rounded2;
			this.grpRecharge.Controls.Add(this.cmbChargeTime);
			this.grpRecharge.Controls.Add(this.rdoDischarge);
			this.grpRecharge.Controls.Add(this.rdoRecharge);
			this.grpRecharge.Controls.Add(this.rdoNone);
			this.grpRecharge.Controls.Add(this.lblChargeTime);
			resources.ApplyResources(this.grpRecharge, "grpRecharge");
			this.grpRecharge.Name = "grpRecharge";
			this.CGResource.SetRegisterBitsString(this.grpRecharge, "");
			this.CGResource.SetSettingName(this.grpRecharge, "");
			this.CGResource.SetUnCheckedRegisterBitsString(this.grpRecharge, "");
			// 
			// cmbChargeTime
			// 
			this.cmbChargeTime.ContainerMacro = this;
			this.cmbChargeTime.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cmbChargeTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			resources.ApplyResources(this.cmbChargeTime, "cmbChargeTime");
			this.cmbChargeTime.ErrorDisplayControl = null;
			this.cmbChargeTime.Items.AddRange(new object[] {
            this.contentItem8,
            this.contentItem197,
            this.contentItem198,
            this.contentItem199,
            this.contentItem200,
            this.contentItem201,
            this.contentItem202,
            this.contentItem203,
            this.contentItem204,
            this.contentItem205,
            this.contentItem206,
            this.contentItem207,
            this.contentItem208,
            this.contentItem209});
			this.cmbChargeTime.LastItem = null;
			this.cmbChargeTime.Name = "cmbChargeTime";
			this.cmbChargeTime.SelectedAttach = null;
			this.CGResource.SetSettingName(this.cmbChargeTime, "");
			this.cmbChargeTime.Tag = "";
			this.CGResource.SetUnCheckedRegisterBitsString(this.cmbChargeTime, resources.GetString("cmbChargeTime.UnCheckedRegisterBitsString"));
			this.cmbChargeTime.SelectedIndexChanged += new System.EventHandler(this.ctcmbCvsTime_SelectedIndexChanged);
			// 
			// contentItem8
			// 
			this.contentItem8.Attach = "2ADCLK";
			this.contentItem8.AttachData = null;
			this.contentItem8.OnwerContentCombox = this.cmbChargeTime;
			this.contentItem8.RegisterBitsString = "Name=ADNDIS,bit0=0,bit1=1,bit2=0,bit3=0";
			resources.ApplyResources(this.contentItem8, "contentItem8");
			// 
			// contentItem197
			// 
			this.contentItem197.Attach = "3ADCLK";
			this.contentItem197.AttachData = null;
			this.contentItem197.OnwerContentCombox = this.cmbChargeTime;
			this.contentItem197.RegisterBitsString = "Name=ADNDIS,bit0=1,bit1=1,bit2=0,bit3=0";
			resources.ApplyResources(this.contentItem197, "contentItem197");
			// 
			// contentItem198
			// 
			this.contentItem198.Attach = "4ADCLK";
			this.contentItem198.AttachData = null;
			this.contentItem198.OnwerContentCombox = this.cmbChargeTime;
			this.contentItem198.RegisterBitsString = "Name=ADNDIS,bit0=0,bit1=0,bit2=1,bit3=0";
			resources.ApplyResources(this.contentItem198, "contentItem198");
			// 
			// contentItem199
			// 
			this.contentItem199.Attach = "5ADCLK";
			this.contentItem199.AttachData = null;
			this.contentItem199.OnwerContentCombox = this.cmbChargeTime;
			this.contentItem199.RegisterBitsString = "Name=ADNDIS,bit0=1,bit1=0,bit2=1,bit3=0";
			resources.ApplyResources(this.contentItem199, "contentItem199");
			// 
			// contentItem200
			// 
			this.contentItem200.Attach = "6ADCLK";
			this.contentItem200.AttachData = null;
			this.contentItem200.OnwerContentCombox = this.cmbChargeTime;
			this.contentItem200.RegisterBitsString = "Name=ADNDIS,bit0=0,bit1=1,bit2=1,bit3=0";
			resources.ApplyResources(this.contentItem200, "contentItem200");
			// 
			// contentItem201
			// 
			this.contentItem201.Attach = "7ADCLK";
			this.contentItem201.AttachData = null;
			this.contentItem201.OnwerContentCombox = this.cmbChargeTime;
			this.contentItem201.RegisterBitsString = "Name=ADNDIS,bit0=1,bit1=1,bit2=1,bit3=0";
			resources.ApplyResources(this.contentItem201, "contentItem201");
			// 
			// contentItem202
			// 
			this.contentItem202.Attach = "8ADCLK";
			this.contentItem202.AttachData = null;
			this.contentItem202.OnwerContentCombox = this.cmbChargeTime;
			this.contentItem202.RegisterBitsString = "Name=ADNDIS,bit0=0,bit1=0,bit2=0,bit3=1";
			resources.ApplyResources(this.contentItem202, "contentItem202");
			// 
			// contentItem203
			// 
			this.contentItem203.Attach = "9ADCLK";
			this.contentItem203.AttachData = null;
			this.contentItem203.OnwerContentCombox = this.cmbChargeTime;
			this.contentItem203.RegisterBitsString = "Name=ADNDIS,bit0=1,bit1=0,bit2=0,bit3=1";
			resources.ApplyResources(this.contentItem203, "contentItem203");
			// 
			// contentItem204
			// 
			this.contentItem204.Attach = "10ADCLK";
			this.contentItem204.AttachData = null;
			this.contentItem204.OnwerContentCombox = this.cmbChargeTime;
			this.contentItem204.RegisterBitsString = "Name=ADNDIS,bit0=0,bit1=1,bit2=0,bit3=1";
			resources.ApplyResources(this.contentItem204, "contentItem204");
			// 
			// contentItem205
			// 
			this.contentItem205.Attach = "11ADCLK";
			this.contentItem205.AttachData = null;
			this.contentItem205.OnwerContentCombox = this.cmbChargeTime;
			this.contentItem205.RegisterBitsString = "Name=ADNDIS,bit0=1,bit1=1,bit2=0,bit3=1";
			resources.ApplyResources(this.contentItem205, "contentItem205");
			// 
			// contentItem206
			// 
			this.contentItem206.Attach = "12ADCLK";
			this.contentItem206.AttachData = null;
			this.contentItem206.OnwerContentCombox = this.cmbChargeTime;
			this.contentItem206.RegisterBitsString = "Name=ADNDIS,bit0=0,bit1=0,bit2=1,bit3=1";
			resources.ApplyResources(this.contentItem206, "contentItem206");
			// 
			// contentItem207
			// 
			this.contentItem207.Attach = "13ADCLK";
			this.contentItem207.AttachData = null;
			this.contentItem207.OnwerContentCombox = this.cmbChargeTime;
			this.contentItem207.RegisterBitsString = "Name=ADNDIS,bit0=1,bit1=0,bit2=1,bit3=1";
			resources.ApplyResources(this.contentItem207, "contentItem207");
			// 
			// contentItem208
			// 
			this.contentItem208.Attach = "14ADCLK";
			this.contentItem208.AttachData = null;
			this.contentItem208.OnwerContentCombox = this.cmbChargeTime;
			this.contentItem208.RegisterBitsString = "Name=ADNDIS,bit0=0,bit1=1,bit2=1,bit3=1";
			resources.ApplyResources(this.contentItem208, "contentItem208");
			// 
			// contentItem209
			// 
			this.contentItem209.Attach = "15ADCLK";
			this.contentItem209.AttachData = null;
			this.contentItem209.OnwerContentCombox = this.cmbChargeTime;
			this.contentItem209.RegisterBitsString = "Name=ADNDIS,bit0=1,bit1=1,bit2=1,bit3=1";
			resources.ApplyResources(this.contentItem209, "contentItem209");
			// 
			// rdoDischarge
			// 
			resources.ApplyResources(this.rdoDischarge, "rdoDischarge");
			this.rdoDischarge.Name = "rdoDischarge";
			this.CGResource.SetRegisterBitsString(this.rdoDischarge, "Name=ADNDIS4,bitvalue=0");
			this.CGResource.SetSettingName(this.rdoDischarge, "");
			this.CGResource.SetUnCheckedRegisterBitsString(this.rdoDischarge, "");
			this.rdoDischarge.UseVisualStyleBackColor = true;
			// 
			// rdoRecharge
			// 
			resources.ApplyResources(this.rdoRecharge, "rdoRecharge");
			this.rdoRecharge.Name = "rdoRecharge";
			this.CGResource.SetRegisterBitsString(this.rdoRecharge, "Name=ADNDIS4,bitvalue=1");
			this.CGResource.SetSettingName(this.rdoRecharge, "");
			this.CGResource.SetUnCheckedRegisterBitsString(this.rdoRecharge, "");
			this.rdoRecharge.UseVisualStyleBackColor = true;
			// 
			// rdoNone
			// 
			resources.ApplyResources(this.rdoNone, "rdoNone");
			this.rdoNone.Checked = true;
			this.rdoNone.Name = "rdoNone";
			this.CGResource.SetRegisterBitsString(this.rdoNone, "Name=ADNDIS,bit0=0,bit1=0,bit2=0,bit3=0");
			this.CGResource.SetSettingName(this.rdoNone, "");
			this.rdoNone.TabStop = true;
			this.CGResource.SetUnCheckedRegisterBitsString(this.rdoNone, "");
			this.rdoNone.UseVisualStyleBackColor = true;
			this.rdoNone.CheckedChanged += new System.EventHandler(this.rdoNone_CheckedChanged);
			// 
			// lblChargeTime
			// 
			resources.ApplyResources(this.lblChargeTime, "lblChargeTime");
			this.lblChargeTime.Name = "lblChargeTime";
			this.CGResource.SetRegisterBitsString(this.lblChargeTime, "");
			this.CGResource.SetSettingName(this.lblChargeTime, "");
			this.CGResource.SetUnCheckedRegisterBitsString(this.lblChargeTime, "");
			// 
			// contentItem46
			// 
			this.contentItem46.Attach = "64,hardware wait/3.6-5.5/Normal1/10bit,hardware wait/2.7-3.6/Normal1/10bit";
			this.contentItem46.AttachData = null;
			this.contentItem46.OnwerContentCombox = null;
			this.contentItem46.RegisterBitsString = "Name=ADM0,bit5=0,bit4=0,bit3=0";
			this.contentItem46.Tag = "Conversion_time_level=_00_AD_CONVERSION_CLOCK_64";
			resources.ApplyResources(this.contentItem46, "contentItem46");
			// 
			// contentItem47
			// 
			this.contentItem47.Attach = "32,hardware wait/3.6-5.5/Normal1/10bit,hardware wait/2.7-3.6/Normal1/10bit";
			this.contentItem47.AttachData = null;
			this.contentItem47.OnwerContentCombox = null;
			this.contentItem47.RegisterBitsString = "Name=ADM0,bit5=0,bit4=0,bit3=1";
			this.contentItem47.Tag = "Conversion_time_level=_08_AD_CONVERSION_CLOCK_32";
			resources.ApplyResources(this.contentItem47, "contentItem47");
			// 
			// contentItem48
			// 
			this.contentItem48.Attach = "16,hardware wait/3.6-5.5/Normal1/10bit,hardware wait/2.7-3.6/Normal1/10bit";
			this.contentItem48.AttachData = null;
			this.contentItem48.OnwerContentCombox = null;
			this.contentItem48.RegisterBitsString = "Name=ADM0,bit5=0,bit4=1,bit3=0";
			this.contentItem48.Tag = "Conversion_time_level=_10_AD_CONVERSION_CLOCK_16";
			resources.ApplyResources(this.contentItem48, "contentItem48");
			// 
			// contentItem49
			// 
			this.contentItem49.Attach = "8,hardware wait/3.6-5.5/Normal1/10bit,hardware wait/2.7-3.6/Normal1/10bit";
			this.contentItem49.AttachData = null;
			this.contentItem49.OnwerContentCombox = null;
			this.contentItem49.RegisterBitsString = "Name=ADM0,bit5=0,bit4=1,bit3=1";
			this.contentItem49.Tag = "Conversion_time_level=_18_AD_CONVERSION_CLOCK_8";
			resources.ApplyResources(this.contentItem49, "contentItem49");
			// 
			// contentItem50
			// 
			this.contentItem50.Attach = "6,hardware wait/3.6-5.5/Normal1/10bit,hardware wait/2.7-3.6/Normal1/10bit";
			this.contentItem50.AttachData = null;
			this.contentItem50.OnwerContentCombox = null;
			this.contentItem50.RegisterBitsString = "Name=ADM0,bit5=1,bit4=0,bit3=0";
			this.contentItem50.Tag = "Conversion_time_level=_20_AD_CONVERSION_CLOCK_6";
			resources.ApplyResources(this.contentItem50, "contentItem50");
			// 
			// contentItem51
			// 
			this.contentItem51.Attach = "5,hardware wait/3.6-5.5/Normal1/10bit,hardware wait/2.7-3.6/Normal1/10bit";
			this.contentItem51.AttachData = null;
			this.contentItem51.OnwerContentCombox = null;
			this.contentItem51.RegisterBitsString = "Name=ADM0,bit5=1,bit4=0,bit3=1";
			this.contentItem51.Tag = "Conversion_time_level=_28_AD_CONVERSION_CLOCK_5";
			resources.ApplyResources(this.contentItem51, "contentItem51");
			// 
			// contentItem52
			// 
			this.contentItem52.Attach = "4,hardware wait/3.6-5.5/Normal1/10bit,hardware wait/2.7-3.6/Normal1/10bit";
			this.contentItem52.AttachData = null;
			this.contentItem52.OnwerContentCombox = null;
			this.contentItem52.RegisterBitsString = "Name=ADM0,bit5=1,bit4=1,bit3=0";
			this.contentItem52.Tag = "Conversion_time_level=_30_AD_CONVERSION_CLOCK_4";
			resources.ApplyResources(this.contentItem52, "contentItem52");
			// 
			// contentItem53
			// 
			this.contentItem53.Attach = "2,hardware wait/3.6-5.5/Normal1/10bit,hardware wait/2.7-3.6/Normal1/10bit";
			this.contentItem53.AttachData = null;
			this.contentItem53.OnwerContentCombox = null;
			this.contentItem53.RegisterBitsString = "Name=ADM0,bit5=1,bit4=1,bit3=1";
			this.contentItem53.Tag = "Conversion_time_level=_38_AD_CONVERSION_CLOCK_2";
			resources.ApplyResources(this.contentItem53, "contentItem53");
			// 
			// contentItem12
			// 
			this.contentItem12.Attach = "64,hardware wait/3.6-5.5/Normal1/8bit,hardware wait/3.6-5.5/Normal2/10bit,hardwar" +
    "e wait/2.7-3.6/Normal1/8bit,hardware wait/2.7-3.6/Normal2/10bit";
			this.contentItem12.AttachData = null;
			this.contentItem12.OnwerContentCombox = null;
			this.contentItem12.RegisterBitsString = "Name=ADM0,bit5=0,bit4=0,bit3=0";
			this.contentItem12.Tag = "Conversion_time_level=_00_AD_CONVERSION_CLOCK_64";
			resources.ApplyResources(this.contentItem12, "contentItem12");
			// 
			// contentItem58
			// 
			this.contentItem58.Attach = "32,hardware wait/3.6-5.5/Normal1/8bit,hardware wait/3.6-5.5/Normal2/10bit,hardwa" +
    "re wait/2.7-3.6/Normal1/8bit,hardware wait/2.7-3.6/Normal2/10bit";
			this.contentItem58.AttachData = null;
			this.contentItem58.OnwerContentCombox = null;
			this.contentItem58.RegisterBitsString = "Name=ADM0,bit5=0,bit4=0,bit3=1";
			this.contentItem58.Tag = "Conversion_time_level=_08_AD_CONVERSION_CLOCK_32";
			resources.ApplyResources(this.contentItem58, "contentItem58");
			// 
			// contentItem59
			// 
			this.contentItem59.Attach = "16,hardware wait/3.6-5.5/Normal1/8bit,hardware wait/3.6-5.5/Normal2/10bit,hardwa" +
    "re wait/2.7-3.6/Normal1/8bit,hardware wait/2.7-3.6/Normal2/10bit";
			this.contentItem59.AttachData = null;
			this.contentItem59.OnwerContentCombox = null;
			this.contentItem59.RegisterBitsString = "Name=ADM0,bit5=0,bit4=1,bit3=0";
			this.contentItem59.Tag = "Conversion_time_level=_10_AD_CONVERSION_CLOCK_16";
			resources.ApplyResources(this.contentItem59, "contentItem59");
			// 
			// contentItem60
			// 
			this.contentItem60.Attach = "8,hardware wait/3.6-5.5/Normal1/8bit,hardware wait/3.6-5.5/Normal2/10bit,hardwar" +
    "e wait/2.7-3.6/Normal1/8bit,hardware wait/2.7-3.6/Normal2/10bit";
			this.contentItem60.AttachData = null;
			this.contentItem60.OnwerContentCombox = null;
			this.contentItem60.RegisterBitsString = "Name=ADM0,bit5=0,bit4=1,bit3=1";
			this.contentItem60.Tag = "Conversion_time_level=_18_AD_CONVERSION_CLOCK_8";
			resources.ApplyResources(this.contentItem60, "contentItem60");
			// 
			// contentItem61
			// 
			this.contentItem61.Attach = "6,hardware wait/3.6-5.5/Normal1/8bit,hardware wait/3.6-5.5/Normal2/10bit,hardwar" +
    "e wait/2.7-3.6/Normal1/8bit,hardware wait/2.7-3.6/Normal2/10bit";
			this.contentItem61.AttachData = null;
			this.contentItem61.OnwerContentCombox = null;
			this.contentItem61.RegisterBitsString = "Name=ADM0,bit5=1,bit4=0,bit3=0";
			this.contentItem61.Tag = "Conversion_time_level=_20_AD_CONVERSION_CLOCK_6";
			resources.ApplyResources(this.contentItem61, "contentItem61");
			// 
			// contentItem62
			// 
			this.contentItem62.Attach = "5,hardware wait/3.6-5.5/Normal1/8bit,hardware wait/3.6-5.5/Normal2/10bit,hardwar" +
    "e wait/2.7-3.6/Normal1/8bit,hardware wait/2.7-3.6/Normal2/10bit";
			this.contentItem62.AttachData = null;
			this.contentItem62.OnwerContentCombox = null;
			this.contentItem62.RegisterBitsString = "Name=ADM0,bit5=1,bit4=0,bit3=1";
			this.contentItem62.Tag = "Conversion_time_level=_28_AD_CONVERSION_CLOCK_5";
			resources.ApplyResources(this.contentItem62, "contentItem62");
			// 
			// contentItem63
			// 
			this.contentItem63.Attach = "4,hardware wait/3.6-5.5/Normal1/8bit,hardware wait/3.6-5.5/Normal2/10bit,hardwar" +
    "e wait/2.7-3.6/Normal1/8bit,hardware wait/2.7-3.6/Normal2/10bit";
			this.contentItem63.AttachData = null;
			this.contentItem63.OnwerContentCombox = null;
			this.contentItem63.RegisterBitsString = "Name=ADM0,bit5=1,bit4=1,bit3=0";
			this.contentItem63.Tag = "Conversion_time_level=_30_AD_CONVERSION_CLOCK_4";
			resources.ApplyResources(this.contentItem63, "contentItem63");
			// 
			// contentItem64
			// 
			this.contentItem64.Attach = "2,hardware wait/3.6-5.5/Normal1/8bit,hardware wait/3.6-5.5/Normal2/10bit,hardwar" +
    "e wait/2.7-3.6/Normal1/8bit,hardware wait/2.7-3.6/Normal2/10bit";
			this.contentItem64.AttachData = null;
			this.contentItem64.OnwerContentCombox = null;
			this.contentItem64.RegisterBitsString = "Name=ADM0,bit5=1,bit4=1,bit3=1";
			this.contentItem64.Tag = "Conversion_time_level=_38_AD_CONVERSION_CLOCK_2";
			resources.ApplyResources(this.contentItem64, "contentItem64");
			// 
			// contentItem65
			// 
			this.contentItem65.Attach = "64,hardware wait/3.6-5.5/Normal2/8bit,hardware wait/2.7-3.6/Normal2/8bit";
			this.contentItem65.AttachData = null;
			this.contentItem65.OnwerContentCombox = null;
			this.contentItem65.RegisterBitsString = "Name=ADM0,bit5=0,bit4=0,bit3=0";
			this.contentItem65.Tag = "Conversion_time_level=_00_AD_CONVERSION_CLOCK_64";
			resources.ApplyResources(this.contentItem65, "contentItem65");
			// 
			// contentItem66
			// 
			this.contentItem66.Attach = "32,hardware wait/3.6-5.5/Normal2/8bit,hardware wait/2.7-3.6/Normal2/8bit";
			this.contentItem66.AttachData = null;
			this.contentItem66.OnwerContentCombox = null;
			this.contentItem66.RegisterBitsString = "Name=ADM0,bit5=0,bit4=0,bit3=1";
			this.contentItem66.Tag = "Conversion_time_level=_08_AD_CONVERSION_CLOCK_32";
			resources.ApplyResources(this.contentItem66, "contentItem66");
			// 
			// contentItem67
			// 
			this.contentItem67.Attach = "16,hardware wait/3.6-5.5/Normal2/8bit,hardware wait/2.7-3.6/Normal2/8bit";
			this.contentItem67.AttachData = null;
			this.contentItem67.OnwerContentCombox = null;
			this.contentItem67.RegisterBitsString = "Name=ADM0,bit5=0,bit4=1,bit3=0";
			this.contentItem67.Tag = "Conversion_time_level=_10_AD_CONVERSION_CLOCK_16";
			resources.ApplyResources(this.contentItem67, "contentItem67");
			// 
			// contentItem68
			// 
			this.contentItem68.Attach = "8,hardware wait/3.6-5.5/Normal2/8bit,hardware wait/2.7-3.6/Normal2/8bit";
			this.contentItem68.AttachData = null;
			this.contentItem68.OnwerContentCombox = null;
			this.contentItem68.RegisterBitsString = "Name=ADM0,bit5=0,bit4=1,bit3=1";
			this.contentItem68.Tag = "Conversion_time_level=_18_AD_CONVERSION_CLOCK_8";
			resources.ApplyResources(this.contentItem68, "contentItem68");
			// 
			// contentItem69
			// 
			this.contentItem69.Attach = "6,hardware wait/3.6-5.5/Normal2/8bit,hardware wait/2.7-3.6/Normal2/8bit";
			this.contentItem69.AttachData = null;
			this.contentItem69.OnwerContentCombox = null;
			this.contentItem69.RegisterBitsString = "Name=ADM0,bit5=1,bit4=0,bit3=0";
			this.contentItem69.Tag = "Conversion_time_level=_20_AD_CONVERSION_CLOCK_6";
			resources.ApplyResources(this.contentItem69, "contentItem69");
			// 
			// contentItem70
			// 
			this.contentItem70.Attach = "5,hardware wait/3.6-5.5/Normal2/8bit,hardware wait/2.7-3.6/Normal2/8bit";
			this.contentItem70.AttachData = null;
			this.contentItem70.OnwerContentCombox = null;
			this.contentItem70.RegisterBitsString = "Name=ADM0,bit5=1,bit4=0,bit3=1";
			this.contentItem70.Tag = "Conversion_time_level=_28_AD_CONVERSION_CLOCK_5";
			resources.ApplyResources(this.contentItem70, "contentItem70");
			// 
			// contentItem71
			// 
			this.contentItem71.Attach = "4,hardware wait/3.6-5.5/Normal2/8bit,hardware wait/2.7-3.6/Normal2/8bit";
			this.contentItem71.AttachData = null;
			this.contentItem71.OnwerContentCombox = null;
			this.contentItem71.RegisterBitsString = "Name=ADM0,bit5=1,bit4=1,bit3=0";
			this.contentItem71.Tag = "Conversion_time_level=_30_AD_CONVERSION_CLOCK_4";
			resources.ApplyResources(this.contentItem71, "contentItem71");
			// 
			// contentItem72
			// 
			this.contentItem72.Attach = "2,hardware wait/3.6-5.5/Normal2/8bit,hardware wait/2.7-3.6/Normal2/8bit";
			this.contentItem72.AttachData = null;
			this.contentItem72.OnwerContentCombox = null;
			this.contentItem72.RegisterBitsString = "Name=ADM0,bit5=1,bit4=1,bit3=1";
			this.contentItem72.Tag = "Conversion_time_level=_38_AD_CONVERSION_CLOCK_2";
			resources.ApplyResources(this.contentItem72, "contentItem72");
			// 
			// contentItem73
			// 
			this.contentItem73.Attach = resources.GetString("contentItem73.Attach");
			this.contentItem73.AttachData = null;
			this.contentItem73.OnwerContentCombox = null;
			this.contentItem73.RegisterBitsString = "Name=ADM0,bit5=0,bit4=0,bit3=0";
			this.contentItem73.Tag = "Conversion_time_level=_00_AD_CONVERSION_CLOCK_64";
			resources.ApplyResources(this.contentItem73, "contentItem73");
			// 
			// contentItem74
			// 
			this.contentItem74.Attach = resources.GetString("contentItem74.Attach");
			this.contentItem74.AttachData = null;
			this.contentItem74.OnwerContentCombox = null;
			this.contentItem74.RegisterBitsString = "Name=ADM0,bit5=0,bit4=0,bit3=1";
			this.contentItem74.Tag = "Conversion_time_level=_08_AD_CONVERSION_CLOCK_32";
			resources.ApplyResources(this.contentItem74, "contentItem74");
			// 
			// contentItem75
			// 
			this.contentItem75.Attach = resources.GetString("contentItem75.Attach");
			this.contentItem75.AttachData = null;
			this.contentItem75.OnwerContentCombox = null;
			this.contentItem75.RegisterBitsString = "Name=ADM0,bit5=0,bit4=1,bit3=0";
			this.contentItem75.Tag = "Conversion_time_level=_10_AD_CONVERSION_CLOCK_16";
			resources.ApplyResources(this.contentItem75, "contentItem75");
			// 
			// contentItem76
			// 
			this.contentItem76.Attach = resources.GetString("contentItem76.Attach");
			this.contentItem76.AttachData = null;
			this.contentItem76.OnwerContentCombox = null;
			this.contentItem76.RegisterBitsString = "Name=ADM0,bit5=0,bit4=1,bit3=1";
			this.contentItem76.Tag = "Conversion_time_level=_18_AD_CONVERSION_CLOCK_8";
			resources.ApplyResources(this.contentItem76, "contentItem76");
			// 
			// contentItem77
			// 
			this.contentItem77.Attach = resources.GetString("contentItem77.Attach");
			this.contentItem77.AttachData = null;
			this.contentItem77.OnwerContentCombox = null;
			this.contentItem77.RegisterBitsString = "Name=ADM0,bit5=1,bit4=0,bit3=0";
			this.contentItem77.Tag = "Conversion_time_level=_20_AD_CONVERSION_CLOCK_6";
			resources.ApplyResources(this.contentItem77, "contentItem77");
			// 
			// contentItem78
			// 
			this.contentItem78.Attach = resources.GetString("contentItem78.Attach");
			this.contentItem78.AttachData = null;
			this.contentItem78.OnwerContentCombox = null;
			this.contentItem78.RegisterBitsString = "Name=ADM0,bit5=1,bit4=0,bit3=1";
			this.contentItem78.Tag = "Conversion_time_level=_28_AD_CONVERSION_CLOCK_5";
			resources.ApplyResources(this.contentItem78, "contentItem78");
			// 
			// contentItem79
			// 
			this.contentItem79.Attach = resources.GetString("contentItem79.Attach");
			this.contentItem79.AttachData = null;
			this.contentItem79.OnwerContentCombox = null;
			this.contentItem79.RegisterBitsString = "Name=ADM0,bit5=1,bit4=1,bit3=0";
			this.contentItem79.Tag = "Conversion_time_level=_30_AD_CONVERSION_CLOCK_4";
			resources.ApplyResources(this.contentItem79, "contentItem79");
			// 
			// contentItem80
			// 
			this.contentItem80.Attach = resources.GetString("contentItem80.Attach");
			this.contentItem80.AttachData = null;
			this.contentItem80.OnwerContentCombox = null;
			this.contentItem80.RegisterBitsString = "Name=ADM0,bit5=1,bit4=1,bit3=1";
			this.contentItem80.Tag = "Conversion_time_level=_38_AD_CONVERSION_CLOCK_2";
			resources.ApplyResources(this.contentItem80, "contentItem80");
			// 
			// contentItem81
			// 
			this.contentItem81.Attach = resources.GetString("contentItem81.Attach");
			this.contentItem81.AttachData = null;
			this.contentItem81.OnwerContentCombox = null;
			this.contentItem81.RegisterBitsString = "Name=ADM0,bit5=0,bit4=0,bit3=0";
			this.contentItem81.Tag = "Conversion_time_level=_00_AD_CONVERSION_CLOCK_64";
			resources.ApplyResources(this.contentItem81, "contentItem81");
			// 
			// contentItem82
			// 
			this.contentItem82.Attach = resources.GetString("contentItem82.Attach");
			this.contentItem82.AttachData = null;
			this.contentItem82.OnwerContentCombox = null;
			this.contentItem82.RegisterBitsString = "Name=ADM0,bit5=0,bit4=0,bit3=1";
			this.contentItem82.Tag = "Conversion_time_level=_08_AD_CONVERSION_CLOCK_32";
			resources.ApplyResources(this.contentItem82, "contentItem82");
			// 
			// contentItem83
			// 
			this.contentItem83.Attach = resources.GetString("contentItem83.Attach");
			this.contentItem83.AttachData = null;
			this.contentItem83.OnwerContentCombox = null;
			this.contentItem83.RegisterBitsString = "Name=ADM0,bit5=0,bit4=1,bit3=0";
			this.contentItem83.Tag = "Conversion_time_level=_10_AD_CONVERSION_CLOCK_16";
			resources.ApplyResources(this.contentItem83, "contentItem83");
			// 
			// contentItem84
			// 
			this.contentItem84.Attach = resources.GetString("contentItem84.Attach");
			this.contentItem84.AttachData = null;
			this.contentItem84.OnwerContentCombox = null;
			this.contentItem84.RegisterBitsString = "Name=ADM0,bit5=0,bit4=1,bit3=1";
			this.contentItem84.Tag = "Conversion_time_level=_18_AD_CONVERSION_CLOCK_8";
			resources.ApplyResources(this.contentItem84, "contentItem84");
			// 
			// contentItem85
			// 
			this.contentItem85.Attach = resources.GetString("contentItem85.Attach");
			this.contentItem85.AttachData = null;
			this.contentItem85.OnwerContentCombox = null;
			this.contentItem85.RegisterBitsString = "Name=ADM0,bit5=1,bit4=0,bit3=0";
			this.contentItem85.Tag = "Conversion_time_level=_20_AD_CONVERSION_CLOCK_6";
			resources.ApplyResources(this.contentItem85, "contentItem85");
			// 
			// contentItem86
			// 
			this.contentItem86.Attach = resources.GetString("contentItem86.Attach");
			this.contentItem86.AttachData = null;
			this.contentItem86.OnwerContentCombox = null;
			this.contentItem86.RegisterBitsString = "Name=ADM0,bit5=1,bit4=0,bit3=1";
			this.contentItem86.Tag = "Conversion_time_level=_28_AD_CONVERSION_CLOCK_5";
			resources.ApplyResources(this.contentItem86, "contentItem86");
			// 
			// contentItem87
			// 
			this.contentItem87.Attach = resources.GetString("contentItem87.Attach");
			this.contentItem87.AttachData = null;
			this.contentItem87.OnwerContentCombox = null;
			this.contentItem87.RegisterBitsString = "Name=ADM0,bit5=1,bit4=1,bit3=0";
			this.contentItem87.Tag = "Conversion_time_level=_30_AD_CONVERSION_CLOCK_4";
			resources.ApplyResources(this.contentItem87, "contentItem87");
			// 
			// contentItem88
			// 
			this.contentItem88.Attach = resources.GetString("contentItem88.Attach");
			this.contentItem88.AttachData = null;
			this.contentItem88.OnwerContentCombox = null;
			this.contentItem88.RegisterBitsString = "Name=ADM0,bit5=1,bit4=1,bit3=1";
			this.contentItem88.Tag = "Conversion_time_level=_38_AD_CONVERSION_CLOCK_2";
			resources.ApplyResources(this.contentItem88, "contentItem88");
			// 
			// contentItem89
			// 
			this.contentItem89.Attach = resources.GetString("contentItem89.Attach");
			this.contentItem89.AttachData = null;
			this.contentItem89.OnwerContentCombox = null;
			this.contentItem89.RegisterBitsString = "Name=ADM0,bit5=0,bit4=0,bit3=0";
			this.contentItem89.Tag = "Conversion_time_level=_00_AD_CONVERSION_CLOCK_64";
			resources.ApplyResources(this.contentItem89, "contentItem89");
			// 
			// contentItem90
			// 
			this.contentItem90.Attach = resources.GetString("contentItem90.Attach");
			this.contentItem90.AttachData = null;
			this.contentItem90.OnwerContentCombox = null;
			this.contentItem90.RegisterBitsString = "Name=ADM0,bit5=0,bit4=0,bit3=1";
			this.contentItem90.Tag = "Conversion_time_level=_08_AD_CONVERSION_CLOCK_32";
			resources.ApplyResources(this.contentItem90, "contentItem90");
			// 
			// contentItem91
			// 
			this.contentItem91.Attach = resources.GetString("contentItem91.Attach");
			this.contentItem91.AttachData = null;
			this.contentItem91.OnwerContentCombox = null;
			this.contentItem91.RegisterBitsString = "Name=ADM0,bit5=0,bit4=1,bit3=0";
			this.contentItem91.Tag = "Conversion_time_level=_10_AD_CONVERSION_CLOCK_16";
			resources.ApplyResources(this.contentItem91, "contentItem91");
			// 
			// contentItem92
			// 
			this.contentItem92.Attach = resources.GetString("contentItem92.Attach");
			this.contentItem92.AttachData = null;
			this.contentItem92.OnwerContentCombox = null;
			this.contentItem92.RegisterBitsString = "Name=ADM0,bit5=0,bit4=1,bit3=1";
			this.contentItem92.Tag = "Conversion_time_level=_18_AD_CONVERSION_CLOCK_8";
			resources.ApplyResources(this.contentItem92, "contentItem92");
			// 
			// contentItem93
			// 
			this.contentItem93.Attach = resources.GetString("contentItem93.Attach");
			this.contentItem93.AttachData = null;
			this.contentItem93.OnwerContentCombox = null;
			this.contentItem93.RegisterBitsString = "Name=ADM0,bit5=1,bit4=0,bit3=0";
			this.contentItem93.Tag = "Conversion_time_level=_20_AD_CONVERSION_CLOCK_6";
			resources.ApplyResources(this.contentItem93, "contentItem93");
			// 
			// contentItem94
			// 
			this.contentItem94.Attach = resources.GetString("contentItem94.Attach");
			this.contentItem94.AttachData = null;
			this.contentItem94.OnwerContentCombox = null;
			this.contentItem94.RegisterBitsString = "Name=ADM0,bit5=1,bit4=0,bit3=1";
			this.contentItem94.Tag = "Conversion_time_level=_28_AD_CONVERSION_CLOCK_5";
			resources.ApplyResources(this.contentItem94, "contentItem94");
			// 
			// contentItem95
			// 
			this.contentItem95.Attach = resources.GetString("contentItem95.Attach");
			this.contentItem95.AttachData = null;
			this.contentItem95.OnwerContentCombox = null;
			this.contentItem95.RegisterBitsString = "Name=ADM0,bit5=1,bit4=1,bit3=0";
			this.contentItem95.Tag = "Conversion_time_level=_30_AD_CONVERSION_CLOCK_4";
			resources.ApplyResources(this.contentItem95, "contentItem95");
			// 
			// contentItem96
			// 
			this.contentItem96.Attach = resources.GetString("contentItem96.Attach");
			this.contentItem96.AttachData = null;
			this.contentItem96.OnwerContentCombox = null;
			this.contentItem96.RegisterBitsString = "Name=ADM0,bit5=1,bit4=1,bit3=1";
			this.contentItem96.Tag = "Conversion_time_level=_38_AD_CONVERSION_CLOCK_2";
			resources.ApplyResources(this.contentItem96, "contentItem96");
			// 
			// contentItem97
			// 
			this.contentItem97.Attach = resources.GetString("contentItem97.Attach");
			this.contentItem97.AttachData = null;
			this.contentItem97.OnwerContentCombox = null;
			this.contentItem97.RegisterBitsString = "Name=ADM0,bit5=0,bit4=0,bit3=0";
			this.contentItem97.Tag = "Conversion_time_level=_00_AD_CONVERSION_CLOCK_64";
			resources.ApplyResources(this.contentItem97, "contentItem97");
			// 
			// contentItem98
			// 
			this.contentItem98.Attach = resources.GetString("contentItem98.Attach");
			this.contentItem98.AttachData = null;
			this.contentItem98.OnwerContentCombox = null;
			this.contentItem98.RegisterBitsString = "Name=ADM0,bit5=0,bit4=0,bit3=1";
			this.contentItem98.Tag = "Conversion_time_level=_08_AD_CONVERSION_CLOCK_32";
			resources.ApplyResources(this.contentItem98, "contentItem98");
			// 
			// contentItem99
			// 
			this.contentItem99.Attach = resources.GetString("contentItem99.Attach");
			this.contentItem99.AttachData = null;
			this.contentItem99.OnwerContentCombox = null;
			this.contentItem99.RegisterBitsString = "Name=ADM0,bit5=0,bit4=1,bit3=0";
			this.contentItem99.Tag = "Conversion_time_level=_10_AD_CONVERSION_CLOCK_16";
			resources.ApplyResources(this.contentItem99, "contentItem99");
			// 
			// contentItem100
			// 
			this.contentItem100.Attach = resources.GetString("contentItem100.Attach");
			this.contentItem100.AttachData = null;
			this.contentItem100.OnwerContentCombox = null;
			this.contentItem100.RegisterBitsString = "Name=ADM0,bit5=0,bit4=1,bit3=1";
			this.contentItem100.Tag = "Conversion_time_level=_18_AD_CONVERSION_CLOCK_8";
			resources.ApplyResources(this.contentItem100, "contentItem100");
			// 
			// contentItem101
			// 
			this.contentItem101.Attach = resources.GetString("contentItem101.Attach");
			this.contentItem101.AttachData = null;
			this.contentItem101.OnwerContentCombox = null;
			this.contentItem101.RegisterBitsString = "Name=ADM0,bit5=1,bit4=0,bit3=0";
			this.contentItem101.Tag = "Conversion_time_level=_20_AD_CONVERSION_CLOCK_6";
			resources.ApplyResources(this.contentItem101, "contentItem101");
			// 
			// contentItem102
			// 
			this.contentItem102.Attach = resources.GetString("contentItem102.Attach");
			this.contentItem102.AttachData = null;
			this.contentItem102.OnwerContentCombox = null;
			this.contentItem102.RegisterBitsString = "Name=ADM0,bit5=1,bit4=0,bit3=1";
			this.contentItem102.Tag = "Conversion_time_level=_28_AD_CONVERSION_CLOCK_5";
			resources.ApplyResources(this.contentItem102, "contentItem102");
			// 
			// contentItem103
			// 
			this.contentItem103.Attach = resources.GetString("contentItem103.Attach");
			this.contentItem103.AttachData = null;
			this.contentItem103.OnwerContentCombox = null;
			this.contentItem103.RegisterBitsString = "Name=ADM0,bit5=1,bit4=1,bit3=0";
			this.contentItem103.Tag = "Conversion_time_level=_30_AD_CONVERSION_CLOCK_4";
			resources.ApplyResources(this.contentItem103, "contentItem103");
			// 
			// contentItem104
			// 
			this.contentItem104.Attach = resources.GetString("contentItem104.Attach");
			this.contentItem104.AttachData = null;
			this.contentItem104.OnwerContentCombox = null;
			this.contentItem104.RegisterBitsString = "Name=ADM0,bit5=1,bit4=1,bit3=1";
			this.contentItem104.Tag = "Conversion_time_level=_38_AD_CONVERSION_CLOCK_2";
			resources.ApplyResources(this.contentItem104, "contentItem104");
			// 
			// contentItem175
			// 
			this.contentItem175.Attach = "ANI0-ANI7";
			this.contentItem175.AttachData = null;
			this.contentItem175.OnwerContentCombox = null;
			this.contentItem175.Pin = "ANI0,ANI1,ANI2,ANI3,ANI4,ANI5,ANI6,ANI7";
			this.contentItem175.Tag = "PM2PinSetting=FF";
			resources.ApplyResources(this.contentItem175, "contentItem175");
			// 
			// contentItem176
			// 
			this.contentItem176.Attach = "ANI0-ANI6";
			this.contentItem176.AttachData = null;
			this.contentItem176.OnwerContentCombox = null;
			this.contentItem176.Pin = "ANI0,ANI1,ANI2,ANI3,ANI4,ANI5,ANI6";
			this.contentItem176.Tag = "PM2PinSetting=7F";
			resources.ApplyResources(this.contentItem176, "contentItem176");
			// 
			// contentItem177
			// 
			this.contentItem177.Attach = "ANI0-ANI5";
			this.contentItem177.AttachData = null;
			this.contentItem177.OnwerContentCombox = null;
			this.contentItem177.Pin = "ANI0,ANI1,ANI2,ANI3,ANI4,ANI5";
			this.contentItem177.Tag = "PM2PinSetting=3F";
			resources.ApplyResources(this.contentItem177, "contentItem177");
			// 
			// contentItem179
			// 
			this.contentItem179.Attach = "ANI0-ANI4";
			this.contentItem179.AttachData = null;
			this.contentItem179.OnwerContentCombox = null;
			this.contentItem179.Pin = "ANI0,ANI1,ANI2,ANI3,ANI4";
			this.contentItem179.Tag = "PM2PinSetting=1F";
			resources.ApplyResources(this.contentItem179, "contentItem179");
			// 
			// contentItem180
			// 
			this.contentItem180.Attach = "ANI0-ANI3";
			this.contentItem180.AttachData = null;
			this.contentItem180.OnwerContentCombox = null;
			this.contentItem180.Pin = "ANI0,ANI1,ANI2,ANI3";
			this.contentItem180.Tag = "PM2PinSetting=0F";
			resources.ApplyResources(this.contentItem180, "contentItem180");
			// 
			// contentItem181
			// 
			this.contentItem181.Attach = "ANI0-ANI2";
			this.contentItem181.AttachData = null;
			this.contentItem181.OnwerContentCombox = null;
			this.contentItem181.Pin = "ANI0,ANI1,ANI2";
			this.contentItem181.Tag = "PM2PinSetting=07";
			resources.ApplyResources(this.contentItem181, "contentItem181");
			// 
			// contentItem182
			// 
			this.contentItem182.Attach = "ANI0-ANI1";
			this.contentItem182.AttachData = null;
			this.contentItem182.OnwerContentCombox = null;
			this.contentItem182.Pin = "ANI0,ANI1";
			this.contentItem182.Tag = "PM2PinSetting=03";
			resources.ApplyResources(this.contentItem182, "contentItem182");
			// 
			// contentItem183
			// 
			this.contentItem183.Attach = "ANI0";
			this.contentItem183.AttachData = null;
			this.contentItem183.OnwerContentCombox = null;
			this.contentItem183.Pin = "ANI0";
			this.contentItem183.Tag = "PM2PinSetting=01";
			resources.ApplyResources(this.contentItem183, "contentItem183");
			// 
			// contentItem184
			// 
			this.contentItem184.Attach = "Alldigital";
			this.contentItem184.AttachData = null;
			this.contentItem184.OnwerContentCombox = null;
			resources.ApplyResources(this.contentItem184, "contentItem184");
			// 
			// contentItem24
			// 
			this.contentItem24.Attach = "ANI0-ANI7";
			this.contentItem24.AttachData = null;
			this.contentItem24.OnwerContentCombox = null;
			this.contentItem24.Pin = "ANI0,ANI1,ANI2,ANI3,ANI4,ANI5,ANI6,ANI7";
			this.contentItem24.Tag = "PM2PinSetting=FF";
			resources.ApplyResources(this.contentItem24, "contentItem24");
			// 
			// contentItem25
			// 
			this.contentItem25.Attach = "ANI0-ANI6";
			this.contentItem25.AttachData = null;
			this.contentItem25.OnwerContentCombox = null;
			this.contentItem25.Pin = "ANI0,ANI1,ANI2,ANI3,ANI4,ANI5,ANI6";
			this.contentItem25.Tag = "PM2PinSetting=7F";
			resources.ApplyResources(this.contentItem25, "contentItem25");
			// 
			// contentItem26
			// 
			this.contentItem26.Attach = "ANI0-ANI5";
			this.contentItem26.AttachData = null;
			this.contentItem26.OnwerContentCombox = null;
			this.contentItem26.Pin = "ANI0,ANI1,ANI2,ANI3,ANI4,ANI5";
			this.contentItem26.Tag = "PM2PinSetting=3F";
			resources.ApplyResources(this.contentItem26, "contentItem26");
			// 
			// contentItem27
			// 
			this.contentItem27.Attach = "ANI0-ANI4";
			this.contentItem27.AttachData = null;
			this.contentItem27.OnwerContentCombox = null;
			this.contentItem27.Pin = "ANI0,ANI1,ANI2,ANI3,ANI4";
			this.contentItem27.Tag = "PM2PinSetting=1F";
			resources.ApplyResources(this.contentItem27, "contentItem27");
			// 
			// contentItem36
			// 
			this.contentItem36.Attach = "ANI0-ANI3";
			this.contentItem36.AttachData = null;
			this.contentItem36.OnwerContentCombox = null;
			this.contentItem36.Pin = "ANI0,ANI1,ANI2,ANI3";
			this.contentItem36.Tag = "PM2PinSetting=0F";
			resources.ApplyResources(this.contentItem36, "contentItem36");
			// 
			// contentItem37
			// 
			this.contentItem37.Attach = "ANI0-ANI2";
			this.contentItem37.AttachData = null;
			this.contentItem37.OnwerContentCombox = null;
			this.contentItem37.Pin = "ANI0,ANI1,ANI2";
			this.contentItem37.Tag = "PM2PinSetting=07";
			resources.ApplyResources(this.contentItem37, "contentItem37");
			// 
			// contentItem41
			// 
			this.contentItem41.Attach = "ANI0-ANI1";
			this.contentItem41.AttachData = null;
			this.contentItem41.OnwerContentCombox = null;
			this.contentItem41.Pin = "ANI0,ANI1";
			this.contentItem41.Tag = "PM2PinSetting=03";
			resources.ApplyResources(this.contentItem41, "contentItem41");
			// 
			// contentItem42
			// 
			this.contentItem42.Attach = "ANI0";
			this.contentItem42.AttachData = null;
			this.contentItem42.OnwerContentCombox = null;
			this.contentItem42.Pin = "ANI0";
			this.contentItem42.Tag = "PM2PinSetting=01";
			resources.ApplyResources(this.contentItem42, "contentItem42");
			// 
			// contentItem43
			// 
			this.contentItem43.Attach = "Alldigital";
			this.contentItem43.AttachData = null;
			this.contentItem43.OnwerContentCombox = null;
			resources.ApplyResources(this.contentItem43, "contentItem43");
			// 
			// contentItem56
			// 
			this.contentItem56.Attach = "12bits,wait,lowvoltage2,32,7368";
			this.contentItem56.AttachData = null;
			this.contentItem56.OnwerContentCombox = null;
			this.contentItem56.RegisterBitsString = "Name=ADM0,bit5=0,bit4=0,bit3=0";
			this.contentItem56.Tag = "Conversion_time_level=_00_AD_CONVERSION_CLOCK_32";
			resources.ApplyResources(this.contentItem56, "contentItem56");
			// 
			// contentItem57
			// 
			this.contentItem57.Attach = "12bits,wait,lowvoltage2,16,3688";
			this.contentItem57.AttachData = null;
			this.contentItem57.OnwerContentCombox = null;
			this.contentItem57.RegisterBitsString = "Name=ADM0,bit5=0,bit4=0,bit3=1";
			this.contentItem57.Tag = "Conversion_time_level=_08_AD_CONVERSION_CLOCK_16";
			resources.ApplyResources(this.contentItem57, "contentItem57");
			// 
			// contentItem105
			// 
			this.contentItem105.Attach = "12bits,wait,lowvoltage2,8,1848";
			this.contentItem105.AttachData = null;
			this.contentItem105.OnwerContentCombox = null;
			this.contentItem105.RegisterBitsString = "Name=ADM0,bit5=0,bit4=1,bit3=0";
			this.contentItem105.Tag = "Conversion_time_level=_10_AD_CONVERSION_CLOCK_8";
			resources.ApplyResources(this.contentItem105, "contentItem105");
			// 
			// contentItem106
			// 
			this.contentItem106.Attach = "12bits,wait,lowvoltage2,6,1388";
			this.contentItem106.AttachData = null;
			this.contentItem106.OnwerContentCombox = null;
			this.contentItem106.RegisterBitsString = "Name=ADM0,bit5=0,bit4=1,bit3=1";
			this.contentItem106.Tag = "Conversion_time_level=_18_AD_CONVERSION_CLOCK_6";
			resources.ApplyResources(this.contentItem106, "contentItem106");
			// 
			// contentItem107
			// 
			this.contentItem107.Attach = "12bits,wait,lowvoltage2,5,1158";
			this.contentItem107.AttachData = null;
			this.contentItem107.OnwerContentCombox = null;
			this.contentItem107.RegisterBitsString = "Name=ADM0,bit5=1,bit4=0,bit3=0";
			this.contentItem107.Tag = "Conversion_time_level=_20_AD_CONVERSION_CLOCK_5";
			resources.ApplyResources(this.contentItem107, "contentItem107");
			// 
			// contentItem108
			// 
			this.contentItem108.Attach = "12bits,wait,lowvoltage2,4,928";
			this.contentItem108.AttachData = null;
			this.contentItem108.OnwerContentCombox = null;
			this.contentItem108.RegisterBitsString = "Name=ADM0,bit5=1,bit4=0,bit3=1";
			this.contentItem108.Tag = "Conversion_time_level=_28_AD_CONVERSION_CLOCK_4";
			resources.ApplyResources(this.contentItem108, "contentItem108");
			// 
			// contentItem109
			// 
			this.contentItem109.Attach = "12bits,wait,lowvoltage2,2,468";
			this.contentItem109.AttachData = null;
			this.contentItem109.OnwerContentCombox = null;
			this.contentItem109.RegisterBitsString = "Name=ADM0,bit5=1,bit4=1,bit3=0";
			this.contentItem109.Tag = "Conversion_time_level=_30_AD_CONVERSION_CLOCK_2";
			resources.ApplyResources(this.contentItem109, "contentItem109");
			// 
			// contentItem110
			// 
			this.contentItem110.Attach = "12bits,wait,lowvoltage2,1,238";
			this.contentItem110.AttachData = null;
			this.contentItem110.OnwerContentCombox = null;
			this.contentItem110.RegisterBitsString = "Name=ADM0,bit5=1,bit4=1,bit3=1";
			this.contentItem110.Tag = "Conversion_time_level=_38_AD_CONVERSION_CLOCK_1";
			resources.ApplyResources(this.contentItem110, "contentItem110");
			// 
			// contentItem111
			// 
			this.contentItem111.Attach = "8bits,no-wait,normal1,32,1312";
			this.contentItem111.AttachData = null;
			this.contentItem111.OnwerContentCombox = null;
			this.contentItem111.RegisterBitsString = "Name=ADM0,bit5=0,bit4=0,bit3=0";
			this.contentItem111.Tag = "Conversion_time_level=_00_AD_CONVERSION_CLOCK_32";
			resources.ApplyResources(this.contentItem111, "contentItem111");
			// 
			// contentItem112
			// 
			this.contentItem112.Attach = "8bits,no-wait,normal1,16,656";
			this.contentItem112.AttachData = null;
			this.contentItem112.OnwerContentCombox = null;
			this.contentItem112.RegisterBitsString = "Name=ADM0,bit5=0,bit4=0,bit3=1";
			this.contentItem112.Tag = "Conversion_time_level=_08_AD_CONVERSION_CLOCK_16";
			resources.ApplyResources(this.contentItem112, "contentItem112");
			// 
			// contentItem113
			// 
			this.contentItem113.Attach = "8bits,no-wait,normal1,8,328";
			this.contentItem113.AttachData = null;
			this.contentItem113.OnwerContentCombox = null;
			this.contentItem113.RegisterBitsString = "Name=ADM0,bit5=0,bit4=1,bit3=0";
			this.contentItem113.Tag = "Conversion_time_level=_10_AD_CONVERSION_CLOCK_8";
			resources.ApplyResources(this.contentItem113, "contentItem113");
			// 
			// contentItem114
			// 
			this.contentItem114.Attach = "8bits,no-wait,normal1,6,246";
			this.contentItem114.AttachData = null;
			this.contentItem114.OnwerContentCombox = null;
			this.contentItem114.RegisterBitsString = "Name=ADM0,bit5=0,bit4=1,bit3=1";
			this.contentItem114.Tag = "Conversion_time_level=_18_AD_CONVERSION_CLOCK_6";
			resources.ApplyResources(this.contentItem114, "contentItem114");
			// 
			// contentItem115
			// 
			this.contentItem115.Attach = "8bits,no-wait,normal1,5,205";
			this.contentItem115.AttachData = null;
			this.contentItem115.OnwerContentCombox = null;
			this.contentItem115.RegisterBitsString = "Name=ADM0,bit5=1,bit4=0,bit3=0";
			this.contentItem115.Tag = "Conversion_time_level=_20_AD_CONVERSION_CLOCK_5";
			resources.ApplyResources(this.contentItem115, "contentItem115");
			// 
			// contentItem116
			// 
			this.contentItem116.Attach = "8bits,no-wait,normal1,4,164";
			this.contentItem116.AttachData = null;
			this.contentItem116.OnwerContentCombox = null;
			this.contentItem116.RegisterBitsString = "Name=ADM0,bit5=1,bit4=0,bit3=1";
			this.contentItem116.Tag = "Conversion_time_level=_28_AD_CONVERSION_CLOCK_4";
			resources.ApplyResources(this.contentItem116, "contentItem116");
			// 
			// contentItem117
			// 
			this.contentItem117.Attach = "8bits,no-wait,normal1,2,82";
			this.contentItem117.AttachData = null;
			this.contentItem117.OnwerContentCombox = null;
			this.contentItem117.RegisterBitsString = "Name=ADM0,bit5=1,bit4=1,bit3=0";
			this.contentItem117.Tag = "Conversion_time_level=_30_AD_CONVERSION_CLOCK_2";
			resources.ApplyResources(this.contentItem117, "contentItem117");
			// 
			// contentItem118
			// 
			this.contentItem118.Attach = "8bits,no-wait,normal1,1,41";
			this.contentItem118.AttachData = null;
			this.contentItem118.OnwerContentCombox = null;
			this.contentItem118.RegisterBitsString = "Name=ADM0,bit5=1,bit4=1,bit3=1";
			this.contentItem118.Tag = "Conversion_time_level=_38_AD_CONVERSION_CLOCK_1";
			resources.ApplyResources(this.contentItem118, "contentItem118");
			// 
			// contentItem119
			// 
			this.contentItem119.Attach = "8bits,no-wait,normal2,32,1696";
			this.contentItem119.AttachData = null;
			this.contentItem119.OnwerContentCombox = null;
			this.contentItem119.RegisterBitsString = "Name=ADM0,bit5=0,bit4=0,bit3=0";
			this.contentItem119.Tag = "Conversion_time_level=_00_AD_CONVERSION_CLOCK_32";
			resources.ApplyResources(this.contentItem119, "contentItem119");
			// 
			// contentItem120
			// 
			this.contentItem120.Attach = "8bits,no-wait,normal2,16,848";
			this.contentItem120.AttachData = null;
			this.contentItem120.OnwerContentCombox = null;
			this.contentItem120.RegisterBitsString = "Name=ADM0,bit5=0,bit4=0,bit3=1";
			this.contentItem120.Tag = "Conversion_time_level=_08_AD_CONVERSION_CLOCK_16";
			resources.ApplyResources(this.contentItem120, "contentItem120");
			// 
			// contentItem121
			// 
			this.contentItem121.Attach = "8bits,no-wait,normal2,8,424";
			this.contentItem121.AttachData = null;
			this.contentItem121.OnwerContentCombox = null;
			this.contentItem121.RegisterBitsString = "Name=ADM0,bit5=0,bit4=1,bit3=0";
			this.contentItem121.Tag = "Conversion_time_level=_10_AD_CONVERSION_CLOCK_8";
			resources.ApplyResources(this.contentItem121, "contentItem121");
			// 
			// contentItem122
			// 
			this.contentItem122.Attach = "8bits,no-wait,normal2,6,318";
			this.contentItem122.AttachData = null;
			this.contentItem122.OnwerContentCombox = null;
			this.contentItem122.RegisterBitsString = "Name=ADM0,bit5=0,bit4=1,bit3=1";
			this.contentItem122.Tag = "Conversion_time_level=_18_AD_CONVERSION_CLOCK_6";
			resources.ApplyResources(this.contentItem122, "contentItem122");
			// 
			// contentItem123
			// 
			this.contentItem123.Attach = "8bits,no-wait,normal2,5,265";
			this.contentItem123.AttachData = null;
			this.contentItem123.OnwerContentCombox = null;
			this.contentItem123.RegisterBitsString = "Name=ADM0,bit5=1,bit4=0,bit3=0";
			this.contentItem123.Tag = "Conversion_time_level=_20_AD_CONVERSION_CLOCK_5";
			resources.ApplyResources(this.contentItem123, "contentItem123");
			// 
			// contentItem124
			// 
			this.contentItem124.Attach = "8bits,no-wait,normal2,4,212";
			this.contentItem124.AttachData = null;
			this.contentItem124.OnwerContentCombox = null;
			this.contentItem124.RegisterBitsString = "Name=ADM0,bit5=1,bit4=0,bit3=1";
			this.contentItem124.Tag = "Conversion_time_level=_28_AD_CONVERSION_CLOCK_4";
			resources.ApplyResources(this.contentItem124, "contentItem124");
			// 
			// contentItem125
			// 
			this.contentItem125.Attach = "8bits,no-wait,normal2,2,106";
			this.contentItem125.AttachData = null;
			this.contentItem125.OnwerContentCombox = null;
			this.contentItem125.RegisterBitsString = "Name=ADM0,bit5=1,bit4=1,bit3=0";
			this.contentItem125.Tag = "Conversion_time_level=_30_AD_CONVERSION_CLOCK_2";
			resources.ApplyResources(this.contentItem125, "contentItem125");
			// 
			// contentItem126
			// 
			this.contentItem126.Attach = "8bits,no-wait,normal2,1,53";
			this.contentItem126.AttachData = null;
			this.contentItem126.OnwerContentCombox = null;
			this.contentItem126.RegisterBitsString = "Name=ADM0,bit5=1,bit4=1,bit3=1";
			this.contentItem126.Tag = "Conversion_time_level=_38_AD_CONVERSION_CLOCK_1";
			resources.ApplyResources(this.contentItem126, "contentItem126");
			// 
			// contentItem127
			// 
			this.contentItem127.Attach = "8bits,no-wait,lowvoltage1,32,2016";
			this.contentItem127.AttachData = null;
			this.contentItem127.OnwerContentCombox = null;
			this.contentItem127.RegisterBitsString = "Name=ADM0,bit5=0,bit4=0,bit3=0";
			this.contentItem127.Tag = "Conversion_time_level=_00_AD_CONVERSION_CLOCK_32";
			resources.ApplyResources(this.contentItem127, "contentItem127");
			// 
			// contentItem128
			// 
			this.contentItem128.Attach = "8bits,no-wait,lowvoltage1,16,1008";
			this.contentItem128.AttachData = null;
			this.contentItem128.OnwerContentCombox = null;
			this.contentItem128.RegisterBitsString = "Name=ADM0,bit5=0,bit4=0,bit3=1";
			this.contentItem128.Tag = "Conversion_time_level=_08_AD_CONVERSION_CLOCK_16";
			resources.ApplyResources(this.contentItem128, "contentItem128");
			// 
			// contentItem129
			// 
			this.contentItem129.Attach = "8bits,no-wait,lowvoltage1,8,504";
			this.contentItem129.AttachData = null;
			this.contentItem129.OnwerContentCombox = null;
			this.contentItem129.RegisterBitsString = "Name=ADM0,bit5=0,bit4=1,bit3=0";
			this.contentItem129.Tag = "Conversion_time_level=_10_AD_CONVERSION_CLOCK_8";
			resources.ApplyResources(this.contentItem129, "contentItem129");
			// 
			// contentItem130
			// 
			this.contentItem130.Attach = "8bits,no-wait,lowvoltage1,6,378";
			this.contentItem130.AttachData = null;
			this.contentItem130.OnwerContentCombox = null;
			this.contentItem130.RegisterBitsString = "Name=ADM0,bit5=0,bit4=1,bit3=1";
			this.contentItem130.Tag = "Conversion_time_level=_18_AD_CONVERSION_CLOCK_6";
			resources.ApplyResources(this.contentItem130, "contentItem130");
			// 
			// contentItem131
			// 
			this.contentItem131.Attach = "8bits,no-wait,lowvoltage1,5,315";
			this.contentItem131.AttachData = null;
			this.contentItem131.OnwerContentCombox = null;
			this.contentItem131.RegisterBitsString = "Name=ADM0,bit5=1,bit4=0,bit3=0";
			this.contentItem131.Tag = "Conversion_time_level=_20_AD_CONVERSION_CLOCK_5";
			resources.ApplyResources(this.contentItem131, "contentItem131");
			// 
			// contentItem132
			// 
			this.contentItem132.Attach = "8bits,no-wait,lowvoltage1,4,252";
			this.contentItem132.AttachData = null;
			this.contentItem132.OnwerContentCombox = null;
			this.contentItem132.RegisterBitsString = "Name=ADM0,bit5=1,bit4=0,bit3=1";
			this.contentItem132.Tag = "Conversion_time_level=_28_AD_CONVERSION_CLOCK_4";
			resources.ApplyResources(this.contentItem132, "contentItem132");
			// 
			// contentItem133
			// 
			this.contentItem133.Attach = "8bits,no-wait,lowvoltage1,2,126";
			this.contentItem133.AttachData = null;
			this.contentItem133.OnwerContentCombox = null;
			this.contentItem133.RegisterBitsString = "Name=ADM0,bit5=1,bit4=1,bit3=0";
			this.contentItem133.Tag = "Conversion_time_level=_30_AD_CONVERSION_CLOCK_2";
			resources.ApplyResources(this.contentItem133, "contentItem133");
			// 
			// contentItem134
			// 
			this.contentItem134.Attach = "8bits,no-wait,lowvoltage1,1,63";
			this.contentItem134.AttachData = null;
			this.contentItem134.OnwerContentCombox = null;
			this.contentItem134.RegisterBitsString = "Name=ADM0,bit5=1,bit4=1,bit3=1";
			this.contentItem134.Tag = "Conversion_time_level=_38_AD_CONVERSION_CLOCK_1";
			resources.ApplyResources(this.contentItem134, "contentItem134");
			// 
			// contentItem135
			// 
			this.contentItem135.Attach = "8bits,no-wait,lowvoltage2,32,6944";
			this.contentItem135.AttachData = null;
			this.contentItem135.OnwerContentCombox = null;
			this.contentItem135.RegisterBitsString = "Name=ADM0,bit5=0,bit4=0,bit3=0";
			this.contentItem135.Tag = "Conversion_time_level=_00_AD_CONVERSION_CLOCK_32";
			resources.ApplyResources(this.contentItem135, "contentItem135");
			// 
			// contentItem136
			// 
			this.contentItem136.Attach = "8bits,no-wait,lowvoltage2,16,3472";
			this.contentItem136.AttachData = null;
			this.contentItem136.OnwerContentCombox = null;
			this.contentItem136.RegisterBitsString = "Name=ADM0,bit5=0,bit4=0,bit3=1";
			this.contentItem136.Tag = "Conversion_time_level=_08_AD_CONVERSION_CLOCK_16";
			resources.ApplyResources(this.contentItem136, "contentItem136");
			// 
			// contentItem137
			// 
			this.contentItem137.Attach = "8bits,no-wait,lowvoltage2,8,1736";
			this.contentItem137.AttachData = null;
			this.contentItem137.OnwerContentCombox = null;
			this.contentItem137.RegisterBitsString = "Name=ADM0,bit5=0,bit4=1,bit3=0";
			this.contentItem137.Tag = "Conversion_time_level=_10_AD_CONVERSION_CLOCK_8";
			resources.ApplyResources(this.contentItem137, "contentItem137");
			// 
			// contentItem138
			// 
			this.contentItem138.Attach = "8bits,no-wait,lowvoltage2,6,1302";
			this.contentItem138.AttachData = null;
			this.contentItem138.OnwerContentCombox = null;
			this.contentItem138.RegisterBitsString = "Name=ADM0,bit5=0,bit4=1,bit3=1";
			this.contentItem138.Tag = "Conversion_time_level=_18_AD_CONVERSION_CLOCK_6";
			resources.ApplyResources(this.contentItem138, "contentItem138");
			// 
			// contentItem139
			// 
			this.contentItem139.Attach = "8bits,no-wait,lowvoltage2,5,1085";
			this.contentItem139.AttachData = null;
			this.contentItem139.OnwerContentCombox = null;
			this.contentItem139.RegisterBitsString = "Name=ADM0,bit5=1,bit4=0,bit3=0";
			this.contentItem139.Tag = "Conversion_time_level=_20_AD_CONVERSION_CLOCK_5";
			resources.ApplyResources(this.contentItem139, "contentItem139");
			// 
			// contentItem140
			// 
			this.contentItem140.Attach = "8bits,no-wait,lowvoltage2,4,868";
			this.contentItem140.AttachData = null;
			this.contentItem140.OnwerContentCombox = null;
			this.contentItem140.RegisterBitsString = "Name=ADM0,bit5=1,bit4=0,bit3=1";
			this.contentItem140.Tag = "Conversion_time_level=_28_AD_CONVERSION_CLOCK_4";
			resources.ApplyResources(this.contentItem140, "contentItem140");
			// 
			// contentItem141
			// 
			this.contentItem141.Attach = "8bits,no-wait,lowvoltage2,2,434";
			this.contentItem141.AttachData = null;
			this.contentItem141.OnwerContentCombox = null;
			this.contentItem141.RegisterBitsString = "Name=ADM0,bit5=1,bit4=1,bit3=0";
			this.contentItem141.Tag = "Conversion_time_level=_30_AD_CONVERSION_CLOCK_2";
			resources.ApplyResources(this.contentItem141, "contentItem141");
			// 
			// contentItem142
			// 
			this.contentItem142.Attach = "8bits,no-wait,lowvoltage2,1,217";
			this.contentItem142.AttachData = null;
			this.contentItem142.OnwerContentCombox = null;
			this.contentItem142.RegisterBitsString = "Name=ADM0,bit5=1,bit4=1,bit3=1";
			this.contentItem142.Tag = "Conversion_time_level=_38_AD_CONVERSION_CLOCK_1";
			resources.ApplyResources(this.contentItem142, "contentItem142");
			// 
			// contentItem143
			// 
			this.contentItem143.Attach = "8bits,wait,normal1,32,1316";
			this.contentItem143.AttachData = null;
			this.contentItem143.OnwerContentCombox = null;
			this.contentItem143.RegisterBitsString = "Name=ADM0,bit5=0,bit4=0,bit3=0";
			this.contentItem143.Tag = "Conversion_time_level=_00_AD_CONVERSION_CLOCK_32";
			resources.ApplyResources(this.contentItem143, "contentItem143");
			// 
			// contentItem144
			// 
			this.contentItem144.Attach = "8bits,wait,normal1,16,660";
			this.contentItem144.AttachData = null;
			this.contentItem144.OnwerContentCombox = null;
			this.contentItem144.RegisterBitsString = "Name=ADM0,bit5=0,bit4=0,bit3=1";
			this.contentItem144.Tag = "Conversion_time_level=_08_AD_CONVERSION_CLOCK_16";
			resources.ApplyResources(this.contentItem144, "contentItem144");
			// 
			// contentItem145
			// 
			this.contentItem145.Attach = "8bits,wait,normal1,8,332";
			this.contentItem145.AttachData = null;
			this.contentItem145.OnwerContentCombox = null;
			this.contentItem145.RegisterBitsString = "Name=ADM0,bit5=0,bit4=1,bit3=0";
			this.contentItem145.Tag = "Conversion_time_level=_10_AD_CONVERSION_CLOCK_8";
			resources.ApplyResources(this.contentItem145, "contentItem145");
			// 
			// contentItem146
			// 
			this.contentItem146.Attach = "8bits,wait,normal1,6,250";
			this.contentItem146.AttachData = null;
			this.contentItem146.OnwerContentCombox = null;
			this.contentItem146.RegisterBitsString = "Name=ADM0,bit5=0,bit4=1,bit3=1";
			this.contentItem146.Tag = "Conversion_time_level=_18_AD_CONVERSION_CLOCK_6";
			resources.ApplyResources(this.contentItem146, "contentItem146");
			// 
			// contentItem147
			// 
			this.contentItem147.Attach = "8bits,wait,normal1,5,209";
			this.contentItem147.AttachData = null;
			this.contentItem147.OnwerContentCombox = null;
			this.contentItem147.RegisterBitsString = "Name=ADM0,bit5=1,bit4=0,bit3=0";
			this.contentItem147.Tag = "Conversion_time_level=_20_AD_CONVERSION_CLOCK_5";
			resources.ApplyResources(this.contentItem147, "contentItem147");
			// 
			// contentItem148
			// 
			this.contentItem148.Attach = "8bits,wait,normal1,4,168";
			this.contentItem148.AttachData = null;
			this.contentItem148.OnwerContentCombox = null;
			this.contentItem148.RegisterBitsString = "Name=ADM0,bit5=1,bit4=0,bit3=1";
			this.contentItem148.Tag = "Conversion_time_level=_28_AD_CONVERSION_CLOCK_4";
			resources.ApplyResources(this.contentItem148, "contentItem148");
			// 
			// contentItem149
			// 
			this.contentItem149.Attach = "8bits,wait,normal1,2,86";
			this.contentItem149.AttachData = null;
			this.contentItem149.OnwerContentCombox = null;
			this.contentItem149.RegisterBitsString = "Name=ADM0,bit5=1,bit4=1,bit3=0";
			this.contentItem149.Tag = "Conversion_time_level=_30_AD_CONVERSION_CLOCK_2";
			resources.ApplyResources(this.contentItem149, "contentItem149");
			// 
			// contentItem150
			// 
			this.contentItem150.Attach = "8bits,wait,normal1,1,43";
			this.contentItem150.AttachData = null;
			this.contentItem150.OnwerContentCombox = null;
			this.contentItem150.RegisterBitsString = "Name=ADM0,bit5=1,bit4=1,bit3=1";
			this.contentItem150.Tag = "Conversion_time_level=_38_AD_CONVERSION_CLOCK_1";
			resources.ApplyResources(this.contentItem150, "contentItem150");
			// 
			// contentItem151
			// 
			this.contentItem151.Attach = "8bits,wait,normal2,32,1754";
			this.contentItem151.AttachData = null;
			this.contentItem151.OnwerContentCombox = null;
			this.contentItem151.RegisterBitsString = "Name=ADM0,bit5=0,bit4=0,bit3=0";
			this.contentItem151.Tag = "Conversion_time_level=_00_AD_CONVERSION_CLOCK_32";
			resources.ApplyResources(this.contentItem151, "contentItem151");
			// 
			// contentItem152
			// 
			this.contentItem152.Attach = "8bits,wait,normal2,16,906";
			this.contentItem152.AttachData = null;
			this.contentItem152.OnwerContentCombox = null;
			this.contentItem152.RegisterBitsString = "Name=ADM0,bit5=0,bit4=0,bit3=1";
			this.contentItem152.Tag = "Conversion_time_level=_08_AD_CONVERSION_CLOCK_16";
			resources.ApplyResources(this.contentItem152, "contentItem152");
			// 
			// contentItem153
			// 
			this.contentItem153.Attach = "8bits,wait,normal2,8,482";
			this.contentItem153.AttachData = null;
			this.contentItem153.OnwerContentCombox = null;
			this.contentItem153.RegisterBitsString = "Name=ADM0,bit5=0,bit4=1,bit3=0";
			this.contentItem153.Tag = "Conversion_time_level=_10_AD_CONVERSION_CLOCK_8";
			resources.ApplyResources(this.contentItem153, "contentItem153");
			// 
			// contentItem154
			// 
			this.contentItem154.Attach = "8bits,wait,normal2,6,376";
			this.contentItem154.AttachData = null;
			this.contentItem154.OnwerContentCombox = null;
			this.contentItem154.RegisterBitsString = "Name=ADM0,bit5=0,bit4=1,bit3=1";
			this.contentItem154.Tag = "Conversion_time_level=_18_AD_CONVERSION_CLOCK_6";
			resources.ApplyResources(this.contentItem154, "contentItem154");
			// 
			// contentItem155
			// 
			this.contentItem155.Attach = "8bits,wait,normal2,5,323";
			this.contentItem155.AttachData = null;
			this.contentItem155.OnwerContentCombox = null;
			this.contentItem155.RegisterBitsString = "Name=ADM0,bit5=1,bit4=0,bit3=0";
			this.contentItem155.Tag = "Conversion_time_level=_20_AD_CONVERSION_CLOCK_5";
			resources.ApplyResources(this.contentItem155, "contentItem155");
			// 
			// contentItem156
			// 
			this.contentItem156.Attach = "8bits,wait,normal2,4,270";
			this.contentItem156.AttachData = null;
			this.contentItem156.OnwerContentCombox = null;
			this.contentItem156.RegisterBitsString = "Name=ADM0,bit5=1,bit4=0,bit3=1";
			this.contentItem156.Tag = "Conversion_time_level=_28_AD_CONVERSION_CLOCK_4";
			resources.ApplyResources(this.contentItem156, "contentItem156");
			// 
			// contentItem157
			// 
			this.contentItem157.Attach = "8bits,wait,normal2,2,164";
			this.contentItem157.AttachData = null;
			this.contentItem157.OnwerContentCombox = null;
			this.contentItem157.RegisterBitsString = "Name=ADM0,bit5=1,bit4=1,bit3=0";
			this.contentItem157.Tag = "Conversion_time_level=_30_AD_CONVERSION_CLOCK_2";
			resources.ApplyResources(this.contentItem157, "contentItem157");
			// 
			// contentItem158
			// 
			this.contentItem158.Attach = "8bits,wait,normal2,1,82";
			this.contentItem158.AttachData = null;
			this.contentItem158.OnwerContentCombox = null;
			this.contentItem158.RegisterBitsString = "Name=ADM0,bit5=1,bit4=1,bit3=1";
			this.contentItem158.Tag = "Conversion_time_level=_38_AD_CONVERSION_CLOCK_1";
			resources.ApplyResources(this.contentItem158, "contentItem158");
			// 
			// contentItem159
			// 
			this.contentItem159.Attach = "8bits,wait,lowvoltage1,32,2031";
			this.contentItem159.AttachData = null;
			this.contentItem159.OnwerContentCombox = null;
			this.contentItem159.RegisterBitsString = "Name=ADM0,bit5=0,bit4=0,bit3=0";
			this.contentItem159.Tag = "Conversion_time_level=_00_AD_CONVERSION_CLOCK_32";
			resources.ApplyResources(this.contentItem159, "contentItem159");
			// 
			// contentItem160
			// 
			this.contentItem160.Attach = "8bits,wait,lowvoltage1,16,1023";
			this.contentItem160.AttachData = null;
			this.contentItem160.OnwerContentCombox = null;
			this.contentItem160.RegisterBitsString = "Name=ADM0,bit5=0,bit4=0,bit3=1";
			this.contentItem160.Tag = "Conversion_time_level=_08_AD_CONVERSION_CLOCK_16";
			resources.ApplyResources(this.contentItem160, "contentItem160");
			// 
			// contentItem161
			// 
			this.contentItem161.Attach = "8bits,wait,lowvoltage1,8,519";
			this.contentItem161.AttachData = null;
			this.contentItem161.OnwerContentCombox = null;
			this.contentItem161.RegisterBitsString = "Name=ADM0,bit5=0,bit4=1,bit3=0";
			this.contentItem161.Tag = "Conversion_time_level=_10_AD_CONVERSION_CLOCK_8";
			resources.ApplyResources(this.contentItem161, "contentItem161");
			// 
			// contentItem162
			// 
			this.contentItem162.Attach = "8bits,wait,lowvoltage1,6,393";
			this.contentItem162.AttachData = null;
			this.contentItem162.OnwerContentCombox = null;
			this.contentItem162.RegisterBitsString = "Name=ADM0,bit5=0,bit4=1,bit3=1";
			this.contentItem162.Tag = "Conversion_time_level=_18_AD_CONVERSION_CLOCK_6";
			resources.ApplyResources(this.contentItem162, "contentItem162");
			// 
			// contentItem163
			// 
			this.contentItem163.Attach = "8bits,wait,lowvoltage1,5,330";
			this.contentItem163.AttachData = null;
			this.contentItem163.OnwerContentCombox = null;
			this.contentItem163.RegisterBitsString = "Name=ADM0,bit5=1,bit4=0,bit3=0";
			this.contentItem163.Tag = "Conversion_time_level=_20_AD_CONVERSION_CLOCK_5";
			resources.ApplyResources(this.contentItem163, "contentItem163");
			// 
			// contentItem164
			// 
			this.contentItem164.Attach = "8bits,wait,lowvoltage1,4,267";
			this.contentItem164.AttachData = null;
			this.contentItem164.OnwerContentCombox = null;
			this.contentItem164.RegisterBitsString = "Name=ADM0,bit5=1,bit4=0,bit3=1";
			this.contentItem164.Tag = "Conversion_time_level=_28_AD_CONVERSION_CLOCK_4";
			resources.ApplyResources(this.contentItem164, "contentItem164");
			// 
			// contentItem165
			// 
			this.contentItem165.Attach = "8bits,wait,lowvoltage1,2,141";
			this.contentItem165.AttachData = null;
			this.contentItem165.OnwerContentCombox = null;
			this.contentItem165.RegisterBitsString = "Name=ADM0,bit5=1,bit4=1,bit3=0";
			this.contentItem165.Tag = "Conversion_time_level=_30_AD_CONVERSION_CLOCK_2";
			resources.ApplyResources(this.contentItem165, "contentItem165");
			// 
			// contentItem166
			// 
			this.contentItem166.Attach = "8bits,wait,lowvoltage1,1,78";
			this.contentItem166.AttachData = null;
			this.contentItem166.OnwerContentCombox = null;
			this.contentItem166.RegisterBitsString = "Name=ADM0,bit5=1,bit4=1,bit3=1";
			this.contentItem166.Tag = "Conversion_time_level=_38_AD_CONVERSION_CLOCK_1";
			resources.ApplyResources(this.contentItem166, "contentItem166");
			// 
			// contentItem167
			// 
			this.contentItem167.Attach = "8bits,wait,lowvoltage2,32,6952";
			this.contentItem167.AttachData = null;
			this.contentItem167.OnwerContentCombox = null;
			this.contentItem167.RegisterBitsString = "Name=ADM0,bit5=0,bit4=0,bit3=0";
			this.contentItem167.Tag = "Conversion_time_level=_00_AD_CONVERSION_CLOCK_32";
			resources.ApplyResources(this.contentItem167, "contentItem167");
			// 
			// contentItem168
			// 
			this.contentItem168.Attach = "8bits,wait,lowvoltage2,16,3480";
			this.contentItem168.AttachData = null;
			this.contentItem168.OnwerContentCombox = null;
			this.contentItem168.RegisterBitsString = "Name=ADM0,bit5=0,bit4=0,bit3=1";
			this.contentItem168.Tag = "Conversion_time_level=_08_AD_CONVERSION_CLOCK_16";
			resources.ApplyResources(this.contentItem168, "contentItem168");
			// 
			// contentItem169
			// 
			this.contentItem169.Attach = "8bits,wait,lowvoltage2,8,1744";
			this.contentItem169.AttachData = null;
			this.contentItem169.OnwerContentCombox = null;
			this.contentItem169.RegisterBitsString = "Name=ADM0,bit5=0,bit4=1,bit3=0";
			this.contentItem169.Tag = "Conversion_time_level=_10_AD_CONVERSION_CLOCK_8";
			resources.ApplyResources(this.contentItem169, "contentItem169");
			// 
			// contentItem170
			// 
			this.contentItem170.Attach = "8bits,wait,lowvoltage2,6,1310";
			this.contentItem170.AttachData = null;
			this.contentItem170.OnwerContentCombox = null;
			this.contentItem170.RegisterBitsString = "Name=ADM0,bit5=0,bit4=1,bit3=1";
			this.contentItem170.Tag = "Conversion_time_level=_18_AD_CONVERSION_CLOCK_6";
			resources.ApplyResources(this.contentItem170, "contentItem170");
			// 
			// contentItem171
			// 
			this.contentItem171.Attach = "8bits,wait,lowvoltage2,5,1093";
			this.contentItem171.AttachData = null;
			this.contentItem171.OnwerContentCombox = null;
			this.contentItem171.RegisterBitsString = "Name=ADM0,bit5=1,bit4=0,bit3=0";
			this.contentItem171.Tag = "Conversion_time_level=_20_AD_CONVERSION_CLOCK_5";
			resources.ApplyResources(this.contentItem171, "contentItem171");
			// 
			// contentItem172
			// 
			this.contentItem172.Attach = "8bits,wait,lowvoltage2,4,876";
			this.contentItem172.AttachData = null;
			this.contentItem172.OnwerContentCombox = null;
			this.contentItem172.RegisterBitsString = "Name=ADM0,bit5=1,bit4=0,bit3=1";
			this.contentItem172.Tag = "Conversion_time_level=_28_AD_CONVERSION_CLOCK_4";
			resources.ApplyResources(this.contentItem172, "contentItem172");
			// 
			// contentItem173
			// 
			this.contentItem173.Attach = "8bits,wait,lowvoltage2,2,442";
			this.contentItem173.AttachData = null;
			this.contentItem173.OnwerContentCombox = null;
			this.contentItem173.RegisterBitsString = "Name=ADM0,bit5=1,bit4=1,bit3=0";
			this.contentItem173.Tag = "Conversion_time_level=_30_AD_CONVERSION_CLOCK_2";
			resources.ApplyResources(this.contentItem173, "contentItem173");
			// 
			// contentItem174
			// 
			this.contentItem174.Attach = "8bits,wait,lowvoltage2,1,225";
			this.contentItem174.AttachData = null;
			this.contentItem174.OnwerContentCombox = null;
			this.contentItem174.RegisterBitsString = "Name=ADM0,bit5=1,bit4=1,bit3=1";
			this.contentItem174.Tag = "Conversion_time_level=_38_AD_CONVERSION_CLOCK_1";
			resources.ApplyResources(this.contentItem174, "contentItem174");
			// 
			// contentItem38
			// 
			this.contentItem38.Attach = "2.7-3.6";
			this.contentItem38.AttachData = null;
			this.contentItem38.OnwerContentCombox = null;
			resources.ApplyResources(this.contentItem38, "contentItem38");
			// 
			// contentItem39
			// 
			this.contentItem39.Attach = "2.4-3.6";
			this.contentItem39.AttachData = null;
			this.contentItem39.OnwerContentCombox = null;
			resources.ApplyResources(this.contentItem39, "contentItem39");
			// 
			// contentItem40
			// 
			this.contentItem40.Attach = "1.8-3.6";
			this.contentItem40.AttachData = null;
			this.contentItem40.OnwerContentCombox = null;
			resources.ApplyResources(this.contentItem40, "contentItem40");
			// 
			// contentItem55
			// 
			this.contentItem55.Attach = "1.6-3.6";
			this.contentItem55.AttachData = null;
			this.contentItem55.OnwerContentCombox = null;
			resources.ApplyResources(this.contentItem55, "contentItem55");
			// 
			// ADC
			// 
			this.Controls.Add(this.tlpADC);
			this.Name = "ADC";
			resources.ApplyResources(this, "$this");
			((System.ComponentModel.ISupportInitialize)(this.TextBoxManager)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbADIntPriority)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbConvTimeMode)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbTrigSource)).EndInit();
			this.tlpADC.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grpIntSetting)).EndInit();
			this.grpIntSetting.ResumeLayout(false);
			this.grpIntSetting.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.grpBoundValue)).EndInit();
			this.grpBoundValue.ResumeLayout(false);
			this.grpBoundValue.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.grpConvsTimeSetting)).EndInit();
			this.grpConvsTimeSetting.ResumeLayout(false);
			this.grpConvsTimeSetting.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.cmbFAD)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grpOperationMode)).EndInit();
			this.grpOperationMode.ResumeLayout(false);
			this.grpOperationMode.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.cmbADChannel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grpTriggerSelect)).EndInit();
			this.grpTriggerSelect.ResumeLayout(false);
			this.grpTriggerSelect.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.grpVREFN)).EndInit();
			this.grpVREFN.ResumeLayout(false);
			this.grpVREFN.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.grpVREFP)).EndInit();
			this.grpVREFP.ResumeLayout(false);
			this.grpVREFP.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.grpComparator)).EndInit();
			this.grpComparator.ResumeLayout(false);
			this.grpComparator.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.grpConversion)).EndInit();
			this.grpConversion.ResumeLayout(false);
			this.grpConversion.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.grpRecharge)).EndInit();
			this.grpRecharge.ResumeLayout(false);
			this.grpRecharge.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.cmbChargeTime)).EndInit();
			this.ResumeLayout(false);

        }

        #endregion
    }
}
