using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;

namespace CaltaTor.TorroVio.CodeGenerator.Devices.DeviceRL78G1F
{
    public partial class TauOneShotSlave
    {
        private IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel tlpPWMSlave;
        private Infragistics.Win.Misc.UltraGroupBox grpPulse;
        private ContentCombox cmbPulseScale;
        private Label lblPulseCurValue;
        private TextBox txtPulse;
        private Label lblPulse;
        private Infragistics.Win.Misc.UltraGroupBox grpOutput;
        private System.Windows.Forms.Label lblTdrSlave;
        private System.Windows.Forms.Label lblTdr;
        private System.Windows.Forms.Label lbldelay;
        private System.Windows.Forms.Label lblTITrigger;
        private System.Windows.Forms.Label lblTISlaveTriiger;
        private System.Windows.Forms.Label lblInttm0m;
        private System.Windows.Forms.Label lblItntm0n;
        private System.Windows.Forms.Label lblTCR0m;
        private System.Windows.Forms.Label lblTCR0n;
        private System.Windows.Forms.Label lblSoftTrigger;
        private System.Windows.Forms.Label lblOneShotWaveform;
        private ContentCombox cmbOutLevel;
        private ContentCombox cmbOutValue;
        private System.Windows.Forms.Label lblOutValue;
        private System.Windows.Forms.Label lblOutLevel;
        private OneShotPWMDownCounterDynamicPicture PicOneShot;
        private Infragistics.Win.Misc.UltraGroupBox grpSlvINT;
        private ContentCombox cmbSlvPriority;
        private System.Windows.Forms.CheckBox chkSlvINT;
        private Label lblSlvPriority;
        private ContentItem contentItem1;
        private ContentItem contentItem2;
        private ContentItem contentItem3;
        private ContentItem contentItem4;
        private ContentItem contentItem5;
        private ContentItem contentItem8;
        private ContentItem contentItem9;
        private ContentItem contentItem10;
        private ContentItem contentItem11;
        private ContentItem contentItem6;
        private ContentItem contentItem7;
        private CheckBox chkOutputDisable;
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TauOneShotSlave));
            CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TextBoxRangeInfo textBoxRangeInfo1 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TextBoxRangeInfo();
            this.tlpPWMSlave = new System.Windows.Forms.TableLayoutPanel();
            this.grpSlvINT = new Infragistics.Win.Misc.UltraGroupBox();
            this.cmbSlvPriority = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox(this.components);
            this.contentItem8 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem9 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem10 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem11 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.chkSlvINT = new System.Windows.Forms.CheckBox();
            this.lblSlvPriority = new System.Windows.Forms.Label();
            this.grpOutput = new Infragistics.Win.Misc.UltraGroupBox();
            this.chkOutputDisable = new System.Windows.Forms.CheckBox();
            this.lblTdrSlave = new System.Windows.Forms.Label();
            this.lblTdr = new System.Windows.Forms.Label();
            this.lbldelay = new System.Windows.Forms.Label();
            this.lblTITrigger = new System.Windows.Forms.Label();
            this.lblTISlaveTriiger = new System.Windows.Forms.Label();
            this.lblInttm0m = new System.Windows.Forms.Label();
            this.lblItntm0n = new System.Windows.Forms.Label();
            this.lblTCR0m = new System.Windows.Forms.Label();
            this.lblTCR0n = new System.Windows.Forms.Label();
            this.lblSoftTrigger = new System.Windows.Forms.Label();
            this.lblOneShotWaveform = new System.Windows.Forms.Label();
            this.cmbOutLevel = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox(this.components);
            this.contentItem6 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem7 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.cmbOutValue = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox(this.components);
            this.contentItem4 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem5 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.lblOutValue = new System.Windows.Forms.Label();
            this.lblOutLevel = new System.Windows.Forms.Label();
            this.PicOneShot = new OneShotPWMDownCounterDynamicPicture();
            this.grpPulse = new Infragistics.Win.Misc.UltraGroupBox();
            this.cmbPulseScale = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox(this.components);
            this.contentItem1 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem2 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem3 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.lblPulseCurValue = new System.Windows.Forms.Label();
            this.txtPulse = new System.Windows.Forms.TextBox();
            this.lblPulse = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxManager)).BeginInit();
            this.tlpPWMSlave.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpSlvINT)).BeginInit();
            this.grpSlvINT.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSlvPriority)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpOutput)).BeginInit();
            this.grpOutput.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOutLevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOutValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPulse)).BeginInit();
            this.grpPulse.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPulseScale)).BeginInit();
            this.SuspendLayout();
            // 
            // tlpPWMSlave
            // 
            resources.ApplyResources(this.tlpPWMSlave, "tlpPWMSlave");
            this.tlpPWMSlave.Controls.Add(this.grpSlvINT, 0, 2);
            this.tlpPWMSlave.Controls.Add(this.grpOutput, 0, 1);
            this.tlpPWMSlave.Controls.Add(this.grpPulse, 0, 0);
            this.tlpPWMSlave.Name = "tlpPWMSlave";
            CGResource.SetRegisterBitsString(this.tlpPWMSlave, "");
            CGResource.SetSettingName(this.tlpPWMSlave, "");
            CGResource.SetUnCheckedRegisterBitsString(this.tlpPWMSlave, "");
            // 
            // grpSlvINT
            // 
            resources.ApplyResources(this.grpSlvINT, "grpSlvINT");
            this.grpSlvINT.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedRectangle;
            this.grpSlvINT.Controls.Add(this.cmbSlvPriority);
            this.grpSlvINT.Controls.Add(this.chkSlvINT);
            this.grpSlvINT.Controls.Add(this.lblSlvPriority);
            this.grpSlvINT.Name = "grpSlvINT";
            CGResource.SetRegisterBitsString(this.grpSlvINT, "");
            CGResource.SetSettingName(this.grpSlvINT, "");
            CGResource.SetUnCheckedRegisterBitsString(this.grpSlvINT, "");
            // 
            // cmbSlvPriority
            // 
            resources.ApplyResources(this.cmbSlvPriority, "cmbSlvPriority");
            this.cmbSlvPriority.ContainerMacro = this;
            this.cmbSlvPriority.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbSlvPriority.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSlvPriority.ErrorDisplayControl = null;
            this.cmbSlvPriority.Items.AddRange(new object[] {
            this.contentItem8,
            this.contentItem9,
            this.contentItem10,
            this.contentItem11});
            this.cmbSlvPriority.LastItem = null;
            this.cmbSlvPriority.Name = "cmbSlvPriority";
            this.cmbSlvPriority.SelectedAttach = null;
            CGResource.SetSettingName(this.cmbSlvPriority, "slave interrupt priority");
            CGResource.SetUnCheckedRegisterBitsString(this.cmbSlvPriority, resources.GetString("cmbSlvPriority.UnCheckedRegisterBitsString"));
            // 
            // contentItem8
            // 
            this.contentItem8.Attach = "High";
            this.contentItem8.AttachData = null;
            this.contentItem8.OnwerContentCombox = this.cmbSlvPriority;
            this.contentItem8.RegisterBitsString = "Name=TMPR1#u#n,bitvalue=0 | Name=TMPR0#u#n,bitvalue=0";
            this.contentItem8.Tag = "TAU_SLV_INT_PRIORITY= High,PRIORITYKEY=TAU_SLV_INT_PRIORITY";
            resources.ApplyResources(this.contentItem8, "contentItem8");
            // 
            // contentItem9
            // 
            this.contentItem9.Attach = "Level1";
            this.contentItem9.AttachData = null;
            this.contentItem9.OnwerContentCombox = this.cmbSlvPriority;
            this.contentItem9.RegisterBitsString = "Name=TMPR1#u#n,bitvalue=0 | Name=TMPR0#u#n,bitvalue=1";
            this.contentItem9.Tag = "TAU_SLV_INT_PRIORITY=Level1,PRIORITYKEY=TAU_SLV_INT_PRIORITY";
            resources.ApplyResources(this.contentItem9, "contentItem9");
            // 
            // contentItem10
            // 
            this.contentItem10.Attach = "Level2";
            this.contentItem10.AttachData = null;
            this.contentItem10.OnwerContentCombox = this.cmbSlvPriority;
            this.contentItem10.RegisterBitsString = "Name=TMPR1#u#n,bitvalue=1 | Name=TMPR0#u#n,bitvalue=0";
            this.contentItem10.Tag = "TAU_SLV_INT_PRIORITY=Level2,PRIORITYKEY=TAU_SLV_INT_PRIORITY";
            resources.ApplyResources(this.contentItem10, "contentItem10");
            // 
            // contentItem11
            // 
            this.contentItem11.Attach = "Low";
            this.contentItem11.AttachData = null;
            this.contentItem11.OnwerContentCombox = this.cmbSlvPriority;
            this.contentItem11.RegisterBitsString = "Name=TMPR1#u#n,bitvalue=1 | Name=TMPR0#u#n,bitvalue=1";
            this.contentItem11.Tag = "TAU_SLV_INT_PRIORITY=Low,PRIORITYKEY=TAU_SLV_INT_PRIORITY";
            resources.ApplyResources(this.contentItem11, "contentItem11");
            // 
            // chkSlvINT
            // 
            resources.ApplyResources(this.chkSlvINT, "chkSlvINT");
            this.chkSlvINT.Checked = true;
            this.chkSlvINT.CheckState = System.Windows.Forms.CheckState.Checked;
            CGResource.SetFun(this.chkSlvINT, "tm40_channel#n_interrupt");
            CGResource.SetInt(this.chkSlvINT, "INTTM0#n");
            this.chkSlvINT.Name = "chkSlvINT";
            CGResource.SetRegisterBitsString(this.chkSlvINT, "");
            CGResource.SetSettingName(this.chkSlvINT, "Interrupt");
            CGResource.SetTag(this.chkSlvINT, "TAU_SLV_INT");
            CGResource.SetUnCheckedRegisterBitsString(this.chkSlvINT, "");
            this.chkSlvINT.UseVisualStyleBackColor = true;
            this.chkSlvINT.CheckedChanged += new System.EventHandler(this.chkSlvINTEn_CheckedChanged);
            // 
            // lblSlvPriority
            // 
            resources.ApplyResources(this.lblSlvPriority, "lblSlvPriority");
            this.lblSlvPriority.Name = "lblSlvPriority";
            CGResource.SetRegisterBitsString(this.lblSlvPriority, "");
            CGResource.SetSettingName(this.lblSlvPriority, "");
            CGResource.SetUnCheckedRegisterBitsString(this.lblSlvPriority, "");
            // 
            // grpOutput
            // 
            resources.ApplyResources(this.grpOutput, "grpOutput");
            this.grpOutput.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedRectangle;
            this.grpOutput.Controls.Add(this.chkOutputDisable);
            this.grpOutput.Controls.Add(this.lblTdrSlave);
            this.grpOutput.Controls.Add(this.lblTdr);
            this.grpOutput.Controls.Add(this.lbldelay);
            this.grpOutput.Controls.Add(this.lblTITrigger);
            this.grpOutput.Controls.Add(this.lblTISlaveTriiger);
            this.grpOutput.Controls.Add(this.lblInttm0m);
            this.grpOutput.Controls.Add(this.lblItntm0n);
            this.grpOutput.Controls.Add(this.lblTCR0m);
            this.grpOutput.Controls.Add(this.lblTCR0n);
            this.grpOutput.Controls.Add(this.lblSoftTrigger);
            this.grpOutput.Controls.Add(this.lblOneShotWaveform);
            this.grpOutput.Controls.Add(this.cmbOutLevel);
            this.grpOutput.Controls.Add(this.cmbOutValue);
            this.grpOutput.Controls.Add(this.lblOutValue);
            this.grpOutput.Controls.Add(this.lblOutLevel);
            this.grpOutput.Controls.Add(this.PicOneShot);
            this.grpOutput.Name = "grpOutput";
            CGResource.SetRegisterBitsString(this.grpOutput, "");
            CGResource.SetSettingName(this.grpOutput, "");
            CGResource.SetUnCheckedRegisterBitsString(this.grpOutput, "");
            // 
            // chkOutputDisable
            // 
            resources.ApplyResources(this.chkOutputDisable, "chkOutputDisable");
            this.chkOutputDisable.Name = "chkOutputDisable";
            CGResource.SetRegisterBitsString(this.chkOutputDisable, "Name=TIS03\r\n,bitvalue=1");
            CGResource.SetSettingName(this.chkOutputDisable, "");
            CGResource.SetUnCheckedRegisterBitsString(this.chkOutputDisable, "Name=TIS03,bitvalue=0");
            this.chkOutputDisable.CheckedChanged += new System.EventHandler(this.chkOutputDisable_CheckedChanged);
            // 
            // lblTdrSlave
            // 
            resources.ApplyResources(this.lblTdrSlave, "lblTdrSlave");
            this.lblTdrSlave.Name = "lblTdrSlave";
            CGResource.SetRegisterBitsString(this.lblTdrSlave, "");
            CGResource.SetSettingName(this.lblTdrSlave, "");
            CGResource.SetUnCheckedRegisterBitsString(this.lblTdrSlave, "");
            // 
            // lblTdr
            // 
            resources.ApplyResources(this.lblTdr, "lblTdr");
            this.lblTdr.Name = "lblTdr";
            CGResource.SetRegisterBitsString(this.lblTdr, "");
            CGResource.SetSettingName(this.lblTdr, "");
            CGResource.SetUnCheckedRegisterBitsString(this.lblTdr, "");
            // 
            // lbldelay
            // 
            resources.ApplyResources(this.lbldelay, "lbldelay");
            this.lbldelay.Name = "lbldelay";
            CGResource.SetRegisterBitsString(this.lbldelay, "");
            CGResource.SetSettingName(this.lbldelay, "");
            CGResource.SetUnCheckedRegisterBitsString(this.lbldelay, "");
            // 
            // lblTITrigger
            // 
            resources.ApplyResources(this.lblTITrigger, "lblTITrigger");
            this.lblTITrigger.Name = "lblTITrigger";
            CGResource.SetRegisterBitsString(this.lblTITrigger, "");
            CGResource.SetSettingName(this.lblTITrigger, "TI master Trigger");
            CGResource.SetUnCheckedRegisterBitsString(this.lblTITrigger, "");
            // 
            // lblTISlaveTriiger
            // 
            resources.ApplyResources(this.lblTISlaveTriiger, "lblTISlaveTriiger");
            this.lblTISlaveTriiger.Name = "lblTISlaveTriiger";
            CGResource.SetRegisterBitsString(this.lblTISlaveTriiger, "");
            CGResource.SetSettingName(this.lblTISlaveTriiger, "TO slave Trigger");
            CGResource.SetUnCheckedRegisterBitsString(this.lblTISlaveTriiger, "");
            // 
            // lblInttm0m
            // 
            resources.ApplyResources(this.lblInttm0m, "lblInttm0m");
            this.lblInttm0m.Name = "lblInttm0m";
            CGResource.SetRegisterBitsString(this.lblInttm0m, "");
            CGResource.SetSettingName(this.lblInttm0m, "");
            CGResource.SetUnCheckedRegisterBitsString(this.lblInttm0m, "");
            // 
            // lblItntm0n
            // 
            resources.ApplyResources(this.lblItntm0n, "lblItntm0n");
            this.lblItntm0n.Name = "lblItntm0n";
            CGResource.SetRegisterBitsString(this.lblItntm0n, "");
            CGResource.SetSettingName(this.lblItntm0n, "");
            CGResource.SetUnCheckedRegisterBitsString(this.lblItntm0n, "");
            // 
            // lblTCR0m
            // 
            resources.ApplyResources(this.lblTCR0m, "lblTCR0m");
            this.lblTCR0m.Name = "lblTCR0m";
            CGResource.SetRegisterBitsString(this.lblTCR0m, "");
            CGResource.SetSettingName(this.lblTCR0m, "");
            CGResource.SetUnCheckedRegisterBitsString(this.lblTCR0m, "");
            // 
            // lblTCR0n
            // 
            resources.ApplyResources(this.lblTCR0n, "lblTCR0n");
            this.lblTCR0n.Name = "lblTCR0n";
            CGResource.SetRegisterBitsString(this.lblTCR0n, "");
            CGResource.SetSettingName(this.lblTCR0n, "");
            CGResource.SetUnCheckedRegisterBitsString(this.lblTCR0n, "");
            // 
            // lblSoftTrigger
            // 
            resources.ApplyResources(this.lblSoftTrigger, "lblSoftTrigger");
            this.lblSoftTrigger.Name = "lblSoftTrigger";
            CGResource.SetRegisterBitsString(this.lblSoftTrigger, "");
            CGResource.SetSettingName(this.lblSoftTrigger, "Software trigger");
            CGResource.SetUnCheckedRegisterBitsString(this.lblSoftTrigger, "");
            // 
            // lblOneShotWaveform
            // 
            resources.ApplyResources(this.lblOneShotWaveform, "lblOneShotWaveform");
            this.lblOneShotWaveform.Name = "lblOneShotWaveform";
            CGResource.SetRegisterBitsString(this.lblOneShotWaveform, "");
            CGResource.SetSettingName(this.lblOneShotWaveform, "");
            CGResource.SetUnCheckedRegisterBitsString(this.lblOneShotWaveform, "");
            // 
            // cmbOutLevel
            // 
            resources.ApplyResources(this.cmbOutLevel, "cmbOutLevel");
            this.cmbOutLevel.ContainerMacro = this;
            this.cmbOutLevel.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbOutLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOutLevel.ErrorDisplayControl = null;
            this.cmbOutLevel.Items.AddRange(new object[] {
            this.contentItem6,
            this.contentItem7});
            this.cmbOutLevel.LastItem = null;
            this.cmbOutLevel.Name = "cmbOutLevel";
            this.cmbOutLevel.SelectedAttach = null;
            CGResource.SetSettingName(this.cmbOutLevel, "");
            CGResource.SetUnCheckedRegisterBitsString(this.cmbOutLevel, "Name=TOL#u#n,bitvalue=0 | Name=TOL#u#n,bitvalue=1");
            this.cmbOutLevel.SelectedIndexChanged += new System.EventHandler(this.cmbOut_SelectedIndexChanged);
            // 
            // contentItem6
            // 
            this.contentItem6.Attach = "Active_high";
            this.contentItem6.AttachData = null;
            this.contentItem6.OnwerContentCombox = this.cmbOutLevel;
            this.contentItem6.RegisterBitsString = "Name=TOL#u#n,bitvalue=0";
            this.contentItem6.Tag = "TAU_OUTPUT_LEVEL_HIGH";
            resources.ApplyResources(this.contentItem6, "contentItem6");
            // 
            // contentItem7
            // 
            this.contentItem7.Attach = "Active_low";
            this.contentItem7.AttachData = null;
            this.contentItem7.OnwerContentCombox = this.cmbOutLevel;
            this.contentItem7.RegisterBitsString = "Name=TOL#u#n,bitvalue=1";
            this.contentItem7.Tag = "TAU_OUTPUT_LEVEL_LOW";
            resources.ApplyResources(this.contentItem7, "contentItem7");
            // 
            // cmbOutValue
            // 
            resources.ApplyResources(this.cmbOutValue, "cmbOutValue");
            this.cmbOutValue.ContainerMacro = this;
            this.cmbOutValue.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbOutValue.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOutValue.ErrorDisplayControl = null;
            this.cmbOutValue.Items.AddRange(new object[] {
            this.contentItem4,
            this.contentItem5});
            this.cmbOutValue.LastItem = null;
            this.cmbOutValue.Name = "cmbOutValue";
            this.cmbOutValue.SelectedAttach = null;
            CGResource.SetSettingName(this.cmbOutValue, "");
            CGResource.SetUnCheckedRegisterBitsString(this.cmbOutValue, "Name=TO#u#n,bitvalue=0 | Name=TO#u#n,bitvalue=1");
            this.cmbOutValue.SelectedIndexChanged += new System.EventHandler(this.cmbOut_SelectedIndexChanged);
            // 
            // contentItem4
            // 
            this.contentItem4.Attach = "Output_0";
            this.contentItem4.AttachData = null;
            this.contentItem4.OnwerContentCombox = this.cmbOutValue;
            this.contentItem4.RegisterBitsString = "Name=TO#u#n,bitvalue=0";
            this.contentItem4.Tag = "TAU_OUTPUT_VALUE_0";
            resources.ApplyResources(this.contentItem4, "contentItem4");
            // 
            // contentItem5
            // 
            this.contentItem5.Attach = "Output_1";
            this.contentItem5.AttachData = null;
            this.contentItem5.OnwerContentCombox = this.cmbOutValue;
            this.contentItem5.RegisterBitsString = "Name=TO#u#n,bitvalue=1";
            this.contentItem5.Tag = "TAU_OUTPUT_VALUE_1";
            resources.ApplyResources(this.contentItem5, "contentItem5");
            // 
            // lblOutValue
            // 
            resources.ApplyResources(this.lblOutValue, "lblOutValue");
            this.lblOutValue.Name = "lblOutValue";
            CGResource.SetRegisterBitsString(this.lblOutValue, "");
            CGResource.SetSettingName(this.lblOutValue, "");
            CGResource.SetUnCheckedRegisterBitsString(this.lblOutValue, "");
            // 
            // lblOutLevel
            // 
            resources.ApplyResources(this.lblOutLevel, "lblOutLevel");
            this.lblOutLevel.Name = "lblOutLevel";
            CGResource.SetRegisterBitsString(this.lblOutLevel, "");
            CGResource.SetSettingName(this.lblOutLevel, "");
            CGResource.SetUnCheckedRegisterBitsString(this.lblOutLevel, "");
            // 
            // PicOneShot
            // 
            resources.ApplyResources(this.PicOneShot, "PicOneShot");
            this.PicOneShot.ActiveLevel = CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.DynamicPicture.OutputLevel.High;
            this.PicOneShot.CounterClearInfo.ClearCount = -1;
            this.PicOneShot.CounterClearInfo.ClearType = CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.DynamicPicture.CounterClearType.ClearAndConvert;
            this.PicOneShot.CounterClearInfo.OutpuIinvertWhenClear = false;
            this.PicOneShot.EventEdge = WaveEdge.Both;
            this.PicOneShot.InitialOutputLevel = CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.DynamicPicture.OutputLevel.Low;
            this.PicOneShot.Name = "PicOneShot";
            this.PicOneShot.OutPutPinName = "a";
            CGResource.SetRegisterBitsString(this.PicOneShot, "");
            CGResource.SetSettingName(this.PicOneShot, "");
            this.PicOneShot.SupporrUpDownLine = true;
            this.PicOneShot.TabStop = false;
            this.PicOneShot.TCRmn = 4000;
            this.PicOneShot.TCRmp = 3000;
            CGResource.SetUnCheckedRegisterBitsString(this.PicOneShot, "");
            this.PicOneShot.WaveFormStates = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.DynamicPicture.WaveFormState[] {
        ((CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.DynamicPicture.WaveFormState)(resources.GetObject("PicOneShot.WaveFormStates")))};
            // 
            // grpPulse
            // 
            resources.ApplyResources(this.grpPulse, "grpPulse");
            this.grpPulse.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedRectangle;
            this.grpPulse.Controls.Add(this.cmbPulseScale);
            this.grpPulse.Controls.Add(this.lblPulseCurValue);
            this.grpPulse.Controls.Add(this.txtPulse);
            this.grpPulse.Controls.Add(this.lblPulse);
            this.grpPulse.Name = "grpPulse";
            CGResource.SetRegisterBitsString(this.grpPulse, "");
            CGResource.SetSettingName(this.grpPulse, "");
            CGResource.SetUnCheckedRegisterBitsString(this.grpPulse, "");
            // 
            // cmbPulseScale
            // 
            resources.ApplyResources(this.cmbPulseScale, "cmbPulseScale");
            this.cmbPulseScale.ContainerMacro = this;
            this.cmbPulseScale.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbPulseScale.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPulseScale.ErrorDisplayControl = null;
            this.cmbPulseScale.Items.AddRange(new object[] {
            this.contentItem1,
            this.contentItem2,
            this.contentItem3});
            this.cmbPulseScale.LastItem = null;
            this.cmbPulseScale.Name = "cmbPulseScale";
            this.cmbPulseScale.SelectedAttach = null;
            CGResource.SetSettingName(this.cmbPulseScale, "PulseValueScale");
            CGResource.SetUnCheckedRegisterBitsString(this.cmbPulseScale, "Empty | Empty | Empty");
            this.cmbPulseScale.SelectedIndexChanged += new System.EventHandler(this.cmbScale_SelectedIndexChanged);
            // 
            // contentItem1
            // 
            this.contentItem1.Attach = "ms";
            this.contentItem1.AttachData = null;
            this.contentItem1.OnwerContentCombox = null;
            resources.ApplyResources(this.contentItem1, "contentItem1");
            // 
            // contentItem2
            // 
            this.contentItem2.Attach = "us";
            this.contentItem2.AttachData = null;
            this.contentItem2.OnwerContentCombox = null;
            resources.ApplyResources(this.contentItem2, "contentItem2");
            // 
            // contentItem3
            // 
            this.contentItem3.Attach = "ns";
            this.contentItem3.AttachData = null;
            this.contentItem3.OnwerContentCombox = null;
            resources.ApplyResources(this.contentItem3, "contentItem3");
            // 
            // lblPulseCurValue
            // 
            resources.ApplyResources(this.lblPulseCurValue, "lblPulseCurValue");
            this.lblPulseCurValue.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblPulseCurValue.Name = "lblPulseCurValue";
            CGResource.SetRegisterBitsString(this.lblPulseCurValue, "");
            CGResource.SetSettingName(this.lblPulseCurValue, "");
            CGResource.SetUnCheckedRegisterBitsString(this.lblPulseCurValue, "");
            // 
            // txtPulse
            // 
            resources.ApplyResources(this.txtPulse, "txtPulse");
            this.TextBoxManager.SetErrorDisplayControl(this.txtPulse, null);
            this.txtPulse.Name = "txtPulse";
            CGResource.SetRegisterBitsString(this.txtPulse, "");
            CGResource.SetSettingName(this.txtPulse, "Pulse value");
            textBoxRangeInfo1.Max = 100;
            textBoxRangeInfo1.Min = 0;
            this.TextBoxManager.SetTextBoxInfo(this.txtPulse, textBoxRangeInfo1);
            this.TextBoxManager.SetTextBoxType(this.txtPulse, CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TextBoxType.Double);
            CGResource.SetUnCheckedRegisterBitsString(this.txtPulse, "");
            // 
            // lblPulse
            // 
            resources.ApplyResources(this.lblPulse, "lblPulse");
            this.lblPulse.Name = "lblPulse";
            CGResource.SetRegisterBitsString(this.lblPulse, "");
            CGResource.SetSettingName(this.lblPulse, "");
            CGResource.SetUnCheckedRegisterBitsString(this.lblPulse, "");
            // 
            // TauOneShotSlave
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.tlpPWMSlave);
            this.Name = "TauOneShotSlave";
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxManager)).EndInit();
            this.tlpPWMSlave.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpSlvINT)).EndInit();
            this.grpSlvINT.ResumeLayout(false);
            this.grpSlvINT.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSlvPriority)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpOutput)).EndInit();
            this.grpOutput.ResumeLayout(false);
            this.grpOutput.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOutLevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOutValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPulse)).EndInit();
            this.grpPulse.ResumeLayout(false);
            this.grpPulse.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPulseScale)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion
    }
}
