using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.DynamicPicture;
namespace CaltaTor.TorroVio.CodeGenerator.Devices.DeviceRL78G1F {
    partial class TauFreDivider
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
		
        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            CodeGeneratorEngine.Macro.TextBoxRangeInfo textBoxRangeInfo1 = new CodeGeneratorEngine.Macro.TextBoxRangeInfo();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TauFreDivider));
            this.contentItem6 = new CodeGeneratorEngine.Macro.ContentItem();
            this.cmbINTCR00Priority = new CodeGeneratorEngine.Macro.ContentCombox(this.components);
            this.contentItem7 = new CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem8 = new CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem9 = new CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem1 = new CodeGeneratorEngine.Macro.ContentItem();
            this.cmbExtEdgeSel = new CodeGeneratorEngine.Macro.ContentCombox(this.components);
            this.contentItem2 = new CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem3 = new CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem4 = new CodeGeneratorEngine.Macro.ContentItem();
            this.cmbOutputLevel = new CodeGeneratorEngine.Macro.ContentCombox(this.components);
            this.contentItem5 = new CodeGeneratorEngine.Macro.ContentItem();
            this.chkINTEn = new System.Windows.Forms.CheckBox();
            this.lblINTCR00Priority = new System.Windows.Forms.Label();
            this.chkStartINT = new System.Windows.Forms.CheckBox();
            this.chkNoiseFilter = new System.Windows.Forms.CheckBox();
            this.txtCountValue = new System.Windows.Forms.TextBox();
            this.lblCountValue = new System.Windows.Forms.Label();
            this.lblExtEdgeSel = new System.Windows.Forms.Label();
            this.lblOutputLevel = new System.Windows.Forms.Label();
            this.lblInputRange = new System.Windows.Forms.Label();
            this.tlpFreDivider = new System.Windows.Forms.TableLayoutPanel();
            this.grpInputRange = new Infragistics.Win.Misc.UltraGroupBox();
            this.grpOutput = new Infragistics.Win.Misc.UltraGroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lblTcr = new System.Windows.Forms.Label();
            this.lblInt = new System.Windows.Forms.Label();
            this.lblTI = new System.Windows.Forms.Label();
            this.lblTdr = new System.Windows.Forms.Label();
            this.lblTO = new System.Windows.Forms.Label();
            this.lblfreDivWaveform = new System.Windows.Forms.Label();
            this.PicFreDivider = new CaltaTor.TorroVio.CodeGenerator.Devices.DeviceRL78G1F.TauDividerDownCounterDynamicPicture();
            this.grpInterrupt = new Infragistics.Win.Misc.UltraGroupBox();
            this.grpFrqcDivider = new Infragistics.Win.Misc.UltraGroupBox();
            this.lbInoutSource = new System.Windows.Forms.Label();
            this.cmbInputSel = new CodeGeneratorEngine.Macro.ContentCombox(this.components);
            this.contentItem10 = new CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem18 = new CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem11 = new CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem12 = new CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem13 = new CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem14 = new CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem15 = new CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem16 = new CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem17 = new CodeGeneratorEngine.Macro.ContentItem();
            this.lblinfo = new System.Windows.Forms.Label();
            this.lblCurValue = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbINTCR00Priority)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbExtEdgeSel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOutputLevel)).BeginInit();
            this.tlpFreDivider.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpInputRange)).BeginInit();
            this.grpInputRange.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpOutput)).BeginInit();
            this.grpOutput.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpInterrupt)).BeginInit();
            this.grpInterrupt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpFrqcDivider)).BeginInit();
            this.grpFrqcDivider.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbInputSel)).BeginInit();
            this.SuspendLayout();
            // 
            // contentItem6
            // 
            this.contentItem6.Attach = "Priority_High";
            this.contentItem6.AttachData = null;
            this.contentItem6.OnwerContentCombox = this.cmbINTCR00Priority;
            this.contentItem6.RegisterBitsString = "Name=TMPR1#u#n,bitvalue=0 | Name=TMPR0#u#n,bitvalue=0";
            this.contentItem6.Tag = "INTCR_PRIORITY=High,PRIORITYKEY=INTCR_PRIORITY";
            resources.ApplyResources(this.contentItem6, "contentItem6");
            // 
            // cmbINTCR00Priority
            // 
            this.cmbINTCR00Priority.ContainerMacro = this;
            this.cmbINTCR00Priority.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbINTCR00Priority.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbINTCR00Priority.ErrorDisplayControl = null;
            this.cmbINTCR00Priority.Items.AddRange(new CodeGeneratorEngine.Macro.ContentItem[] {
            this.contentItem6,
            this.contentItem7,
            this.contentItem8,
            this.contentItem9});
            this.cmbINTCR00Priority.LastItem = null;
            resources.ApplyResources(this.cmbINTCR00Priority, "cmbINTCR00Priority");
            this.cmbINTCR00Priority.Name = "cmbINTCR00Priority";
            this.cmbINTCR00Priority.SelectedAttach = null;
            CGResource.SetSettingName(this.cmbINTCR00Priority, "Interrupt priority");
            CGResource.SetUnCheckedRegisterBitsString(this.cmbINTCR00Priority, resources.GetString("cmbINTCR00Priority.UnCheckedRegisterBitsString"));
            // 
            // contentItem7
            // 
            this.contentItem7.Attach = "Priority_level1";
            this.contentItem7.AttachData = null;
            this.contentItem7.OnwerContentCombox = this.cmbINTCR00Priority;
            this.contentItem7.RegisterBitsString = "Name=TMPR1#u#n,bitvalue=0 | Name=TMPR0#u#n,bitvalue=1";
            this.contentItem7.Tag = "INTCR_PRIORITY=Level1,PRIORITYKEY=INTCR_PRIORITY";
            resources.ApplyResources(this.contentItem7, "contentItem7");
            // 
            // contentItem8
            // 
            this.contentItem8.Attach = "Priority_Level2";
            this.contentItem8.AttachData = null;
            this.contentItem8.OnwerContentCombox = this.cmbINTCR00Priority;
            this.contentItem8.RegisterBitsString = "Name=TMPR1#u#n,bitvalue=1 | Name=TMPR0#u#n,bitvalue=0";
            this.contentItem8.Tag = "INTCR_PRIORITY=Level2,PRIORITYKEY=INTCR_PRIORITY";
            resources.ApplyResources(this.contentItem8, "contentItem8");
            // 
            // contentItem9
            // 
            this.contentItem9.Attach = "Priority_Low";
            this.contentItem9.AttachData = null;
            this.contentItem9.OnwerContentCombox = this.cmbINTCR00Priority;
            this.contentItem9.RegisterBitsString = "Name=TMPR1#u#n,bitvalue=1 | Name=TMPR0#u#n,bitvalue=1";
            this.contentItem9.Tag = "INTCR_PRIORITY=Low,PRIORITYKEY=INTCR_PRIORITY";
            resources.ApplyResources(this.contentItem9, "contentItem9");
            // 
            // contentItem1
            // 
            this.contentItem1.Attach = "RisingEdge";
            this.contentItem1.AttachData = null;
            this.contentItem1.OnwerContentCombox = this.cmbExtEdgeSel;
            this.contentItem1.RegisterBitsString = "Name=CIS#u#n1,bitvalue=0 | Name=CIS#u#n0,bitvalue=1";
            resources.ApplyResources(this.contentItem1, "contentItem1");
            // 
            // cmbExtEdgeSel
            // 
            this.cmbExtEdgeSel.ContainerMacro = this;
            this.cmbExtEdgeSel.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbExtEdgeSel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbExtEdgeSel.ErrorDisplayControl = null;
            this.cmbExtEdgeSel.Items.AddRange(new CodeGeneratorEngine.Macro.ContentItem[] {
            this.contentItem1,
            this.contentItem2,
            this.contentItem3});
            this.cmbExtEdgeSel.LastItem = null;
            resources.ApplyResources(this.cmbExtEdgeSel, "cmbExtEdgeSel");
            this.cmbExtEdgeSel.Name = "cmbExtEdgeSel";
            this.cmbExtEdgeSel.SelectedAttach = null;
            CGResource.SetSettingName(this.cmbExtEdgeSel, "ExternalEventEdge");
            CGResource.SetUnCheckedRegisterBitsString(this.cmbExtEdgeSel, "Name=CIS#u#n1,bitvalue=0 | Name=CIS#u#n0,bitvalue=1 | Name=CIS#u#n1,bitvalue=0 | Name" +
                    "=CIS#u#n0,bitvalue=0 | Name=CIS#u#n1,bitvalue=1 | Name=CIS#u#n0,bitvalue=0");
            this.cmbExtEdgeSel.SelectedIndexChanged += new System.EventHandler(this.cmbExtEdgeSel_SelectedIndexChanged);
            // 
            // contentItem2
            // 
            this.contentItem2.Attach = "FallingEdge";
            this.contentItem2.AttachData = null;
            this.contentItem2.OnwerContentCombox = this.cmbExtEdgeSel;
            this.contentItem2.RegisterBitsString = "Name=CIS#u#n1,bitvalue=0 | Name=CIS#u#n0,bitvalue=0";
            resources.ApplyResources(this.contentItem2, "contentItem2");
            // 
            // contentItem3
            // 
            this.contentItem3.Attach = "BothEdges";
            this.contentItem3.AttachData = null;
            this.contentItem3.OnwerContentCombox = this.cmbExtEdgeSel;
            this.contentItem3.RegisterBitsString = "Name=CIS#u#n1,bitvalue=1 | Name=CIS#u#n0,bitvalue=0";
            resources.ApplyResources(this.contentItem3, "contentItem3");
            // 
            // contentItem4
            // 
            this.contentItem4.Attach = "OutputLevel_0";
            this.contentItem4.AttachData = null;
            this.contentItem4.OnwerContentCombox = this.cmbOutputLevel;
            this.contentItem4.RegisterBitsString = "Name=TO#u#n,bitvalue=0";
            resources.ApplyResources(this.contentItem4, "contentItem4");
            // 
            // cmbOutputLevel
            // 
            this.cmbOutputLevel.ContainerMacro = this;
            this.cmbOutputLevel.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbOutputLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOutputLevel.ErrorDisplayControl = null;
            this.cmbOutputLevel.Items.AddRange(new CodeGeneratorEngine.Macro.ContentItem[] {
            this.contentItem4,
            this.contentItem5});
            this.cmbOutputLevel.LastItem = null;
            resources.ApplyResources(this.cmbOutputLevel, "cmbOutputLevel");
            this.cmbOutputLevel.Name = "cmbOutputLevel";
            this.cmbOutputLevel.SelectedAttach = null;
            CGResource.SetSettingName(this.cmbOutputLevel, "OutputLevel");
            CGResource.SetUnCheckedRegisterBitsString(this.cmbOutputLevel, "Name=TO#u#n,bitvalue=0 | Name=TO#u#n,bitvalue=1");
            this.cmbOutputLevel.SelectedIndexChanged += new System.EventHandler(this.cmbOutputLevel_SelectedIndexChanged);
            // 
            // contentItem5
            // 
            this.contentItem5.Attach = "OutputLevel_1";
            this.contentItem5.AttachData = null;
            this.contentItem5.OnwerContentCombox = this.cmbOutputLevel;
            this.contentItem5.RegisterBitsString = "Name=TO#u#n,bitvalue=1";
            resources.ApplyResources(this.contentItem5, "contentItem5");
            // 
            // chkINTEn
            // 
            resources.ApplyResources(this.chkINTEn, "chkINTEn");
            this.chkINTEn.Checked = true;
            this.chkINTEn.CheckState = System.Windows.Forms.CheckState.Checked;
            CGResource.SetFun(this.chkINTEn, "tm40_channel#n_interrupt");
            CGResource.SetInt(this.chkINTEn, "INTTM0#n");
            this.chkINTEn.Name = "chkINTEn";
            CGResource.SetRegisterBitsString(this.chkINTEn, "");
            CGResource.SetSettingName(this.chkINTEn, "InterruptUsed");
            CGResource.SetTag(this.chkINTEn, "TAU_INTTM0_USE");
            CGResource.SetUnCheckedRegisterBitsString(this.chkINTEn, "");
            this.chkINTEn.CheckedChanged += new System.EventHandler(this.chkINTEn_CheckedChanged);
            // 
            // lblINTCR00Priority
            // 
            resources.ApplyResources(this.lblINTCR00Priority, "lblINTCR00Priority");
            this.lblINTCR00Priority.Name = "lblINTCR00Priority";
            CGResource.SetRegisterBitsString(this.lblINTCR00Priority, "");
            CGResource.SetSettingName(this.lblINTCR00Priority, "");
            CGResource.SetUnCheckedRegisterBitsString(this.lblINTCR00Priority, "");
            // 
            // chkStartINT
            // 
            resources.ApplyResources(this.chkStartINT, "chkStartINT");
            this.chkStartINT.Name = "chkStartINT";
            CGResource.SetRegisterBitsString(this.chkStartINT, "Name=TMR#u#n,bit0=1");
            CGResource.SetSettingName(this.chkStartINT, "Generate interrupt when counting started");
            CGResource.SetUnCheckedRegisterBitsString(this.chkStartINT, "Name=TMR#u#n,bit0=0");
            this.chkStartINT.CheckedChanged += new System.EventHandler(this.chkStartINT_CheckedChanged);
            // 
            // chkNoiseFilter
            // 
            resources.ApplyResources(this.chkNoiseFilter, "chkNoiseFilter");
            this.chkNoiseFilter.Name = "chkNoiseFilter";
            CGResource.SetRegisterBitsString(this.chkNoiseFilter, "Name=TNFEN#u#n,bitvalue=1");
            CGResource.SetSettingName(this.chkNoiseFilter, "Noise filter");
            CGResource.SetUnCheckedRegisterBitsString(this.chkNoiseFilter, "Name=TNFEN#u#n,bitvalue=0");
            this.chkNoiseFilter.UseVisualStyleBackColor = true;
            // 
            // txtCountValue
            // 
            TextBoxManager.SetErrorDisplayControl(this.txtCountValue, this.txtCountValue);
            resources.ApplyResources(this.txtCountValue, "txtCountValue");
            this.txtCountValue.Name = "txtCountValue";
            CGResource.SetRegisterBitsString(this.txtCountValue, "");
            CGResource.SetSettingName(this.txtCountValue, "Count value");
            textBoxRangeInfo1.Max = 100D;
            textBoxRangeInfo1.Min = 0D;
            textBoxRangeInfo1.RangeType = CodeGeneratorEngine.Macro.RangeType.Range;
            TextBoxManager.SetTextBoxInfo(this.txtCountValue, textBoxRangeInfo1);
            TextBoxManager.SetTextBoxType(this.txtCountValue, CodeGeneratorEngine.Macro.TextBoxType.FullNumeric);
            CGResource.SetUnCheckedRegisterBitsString(this.txtCountValue, "");
            this.txtCountValue.TextChanged += new System.EventHandler(this.txtCountValue_TextChanged);
            // 
            // lblCountValue
            // 
            resources.ApplyResources(this.lblCountValue, "lblCountValue");
            this.lblCountValue.Name = "lblCountValue";
            CGResource.SetRegisterBitsString(this.lblCountValue, "");
            CGResource.SetSettingName(this.lblCountValue, "");
            CGResource.SetUnCheckedRegisterBitsString(this.lblCountValue, "");
            // 
            // lblExtEdgeSel
            // 
            resources.ApplyResources(this.lblExtEdgeSel, "lblExtEdgeSel");
            this.lblExtEdgeSel.Name = "lblExtEdgeSel";
            CGResource.SetRegisterBitsString(this.lblExtEdgeSel, "");
            CGResource.SetSettingName(this.lblExtEdgeSel, "");
            CGResource.SetUnCheckedRegisterBitsString(this.lblExtEdgeSel, "");
            // 
            // lblOutputLevel
            // 
            resources.ApplyResources(this.lblOutputLevel, "lblOutputLevel");
            this.lblOutputLevel.Name = "lblOutputLevel";
            CGResource.SetRegisterBitsString(this.lblOutputLevel, "");
            CGResource.SetSettingName(this.lblOutputLevel, "");
            CGResource.SetUnCheckedRegisterBitsString(this.lblOutputLevel, "");
            // 
            // lblInputRange
            // 
            resources.ApplyResources(this.lblInputRange, "lblInputRange");
            this.lblInputRange.Name = "lblInputRange";
            CGResource.SetRegisterBitsString(this.lblInputRange, "");
            CGResource.SetSettingName(this.lblInputRange, "");
            CGResource.SetUnCheckedRegisterBitsString(this.lblInputRange, "");
            // 
            // tlpFreDivider
            // 
            resources.ApplyResources(this.tlpFreDivider, "tlpFreDivider");
            this.tlpFreDivider.Controls.Add(this.grpInputRange, 0, 0);
            this.tlpFreDivider.Controls.Add(this.grpOutput, 0, 2);
            this.tlpFreDivider.Controls.Add(this.grpInterrupt, 0, 3);
            this.tlpFreDivider.Controls.Add(this.grpFrqcDivider, 0, 1);
            this.tlpFreDivider.Name = "tlpFreDivider";
            CGResource.SetRegisterBitsString(this.tlpFreDivider, "");
            CGResource.SetSettingName(this.tlpFreDivider, "");
            CGResource.SetUnCheckedRegisterBitsString(this.tlpFreDivider, "");
            // 
            // grpInputRange
            // 
            this.grpInputRange.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.None;
            this.grpInputRange.Controls.Add(this.lblInputRange);
            resources.ApplyResources(this.grpInputRange, "grpInputRange");
            this.grpInputRange.Name = "grpInputRange";
            CGResource.SetRegisterBitsString(this.grpInputRange, "");
            CGResource.SetSettingName(this.grpInputRange, "");
            CGResource.SetUnCheckedRegisterBitsString(this.grpInputRange, "");
            // 
            // grpOutput
            // 
            this.grpOutput.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.None;
            this.grpOutput.Controls.Add(this.label1);
            this.grpOutput.Controls.Add(this.lblTcr);
            this.grpOutput.Controls.Add(this.lblInt);
            this.grpOutput.Controls.Add(this.lblTI);
            this.grpOutput.Controls.Add(this.lblTdr);
            this.grpOutput.Controls.Add(this.lblTO);
            this.grpOutput.Controls.Add(this.lblfreDivWaveform);
            this.grpOutput.Controls.Add(this.cmbOutputLevel);
            this.grpOutput.Controls.Add(this.lblOutputLevel);
            this.grpOutput.Controls.Add(this.PicFreDivider);
            resources.ApplyResources(this.grpOutput, "grpOutput");
            this.grpOutput.Name = "grpOutput";
            CGResource.SetRegisterBitsString(this.grpOutput, "");
            CGResource.SetSettingName(this.grpOutput, "");
            CGResource.SetUnCheckedRegisterBitsString(this.grpOutput, "");
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.SystemColors.HotTrack;
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            CGResource.SetRegisterBitsString(this.label1, "");
            CGResource.SetSettingName(this.label1, "");
            CGResource.SetUnCheckedRegisterBitsString(this.label1, "");
            // 
            // lblTcr
            // 
            resources.ApplyResources(this.lblTcr, "lblTcr");
            this.lblTcr.Name = "lblTcr";
            CGResource.SetRegisterBitsString(this.lblTcr, "");
            CGResource.SetSettingName(this.lblTcr, "");
            CGResource.SetUnCheckedRegisterBitsString(this.lblTcr, "");
            // 
            // lblInt
            // 
            resources.ApplyResources(this.lblInt, "lblInt");
            this.lblInt.Name = "lblInt";
            CGResource.SetRegisterBitsString(this.lblInt, "");
            CGResource.SetSettingName(this.lblInt, "");
            CGResource.SetUnCheckedRegisterBitsString(this.lblInt, "");
            // 
            // lblTI
            // 
            resources.ApplyResources(this.lblTI, "lblTI");
            this.lblTI.Name = "lblTI";
            CGResource.SetRegisterBitsString(this.lblTI, "");
            CGResource.SetSettingName(this.lblTI, "TI waveform");
            CGResource.SetUnCheckedRegisterBitsString(this.lblTI, "");
            // 
            // lblTdr
            // 
            resources.ApplyResources(this.lblTdr, "lblTdr");
            this.lblTdr.Name = "lblTdr";
            CGResource.SetRegisterBitsString(this.lblTdr, "");
            CGResource.SetSettingName(this.lblTdr, "Divider value ");
            CGResource.SetUnCheckedRegisterBitsString(this.lblTdr, "");
            // 
            // lblTO
            // 
            resources.ApplyResources(this.lblTO, "lblTO");
            this.lblTO.Name = "lblTO";
            CGResource.SetRegisterBitsString(this.lblTO, "");
            CGResource.SetSettingName(this.lblTO, "TO square pin");
            CGResource.SetUnCheckedRegisterBitsString(this.lblTO, "");
            // 
            // lblfreDivWaveform
            // 
            resources.ApplyResources(this.lblfreDivWaveform, "lblfreDivWaveform");
            this.lblfreDivWaveform.Name = "lblfreDivWaveform";
            CGResource.SetRegisterBitsString(this.lblfreDivWaveform, "");
            CGResource.SetSettingName(this.lblfreDivWaveform, "");
            CGResource.SetUnCheckedRegisterBitsString(this.lblfreDivWaveform, "");
            // 
            // PicFreDivider
            // 
            this.PicFreDivider.CounterClearInfo.ClearCount = -1;
            this.PicFreDivider.CounterClearInfo.ClearType = CodeGeneratorEngine.Macro.DynamicPicture.CounterClearType.None;
            this.PicFreDivider.CounterClearInfo.OutpuIinvertWhenClear = false;
            this.PicFreDivider.EventEdge = WaveEdge.Falling;
            this.PicFreDivider.GenerateInterrputWhenStart = false;
            this.PicFreDivider.InitialOutputLevel = CodeGeneratorEngine.Macro.DynamicPicture.OutputLevel.Low;
            resources.ApplyResources(this.PicFreDivider, "PicFreDivider");
            this.PicFreDivider.Name = "PicFreDivider";
            this.PicFreDivider.OutPutPinName = "A";
            CGResource.SetRegisterBitsString(this.PicFreDivider, "");
            CGResource.SetSettingName(this.PicFreDivider, "");
            this.PicFreDivider.SupporrUpDownLine = true;
            this.PicFreDivider.TabStop = false;
            CGResource.SetTag(this.PicFreDivider, "tau Divider Down");
            this.PicFreDivider.TDRmn = 6;
            CGResource.SetUnCheckedRegisterBitsString(this.PicFreDivider, "");
            this.PicFreDivider.WaveFormStates = new CodeGeneratorEngine.Macro.DynamicPicture.WaveFormState[] {
        ((CodeGeneratorEngine.Macro.DynamicPicture.WaveFormState)(resources.GetObject("PicFreDivider.WaveFormStates")))};
            // 
            // grpInterrupt
            // 
            this.grpInterrupt.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.None;
            this.grpInterrupt.Controls.Add(this.cmbINTCR00Priority);
            this.grpInterrupt.Controls.Add(this.chkINTEn);
            this.grpInterrupt.Controls.Add(this.lblINTCR00Priority);
            resources.ApplyResources(this.grpInterrupt, "grpInterrupt");
            this.grpInterrupt.Name = "grpInterrupt";
            CGResource.SetRegisterBitsString(this.grpInterrupt, "");
            CGResource.SetSettingName(this.grpInterrupt, "");
            CGResource.SetUnCheckedRegisterBitsString(this.grpInterrupt, "");
            // 
            // grpFrqcDivider
            // 
            this.grpFrqcDivider.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.None;
            this.grpFrqcDivider.Controls.Add(this.lbInoutSource);
            this.grpFrqcDivider.Controls.Add(this.cmbInputSel);
            this.grpFrqcDivider.Controls.Add(this.lblinfo);
            this.grpFrqcDivider.Controls.Add(this.cmbExtEdgeSel);
            this.grpFrqcDivider.Controls.Add(this.chkNoiseFilter);
            this.grpFrqcDivider.Controls.Add(this.lblCurValue);
            this.grpFrqcDivider.Controls.Add(this.chkStartINT);
            this.grpFrqcDivider.Controls.Add(this.lblExtEdgeSel);
            this.grpFrqcDivider.Controls.Add(this.txtCountValue);
            this.grpFrqcDivider.Controls.Add(this.lblCountValue);
            resources.ApplyResources(this.grpFrqcDivider, "grpFrqcDivider");
            this.grpFrqcDivider.Name = "grpFrqcDivider";
            CGResource.SetRegisterBitsString(this.grpFrqcDivider, "");
            CGResource.SetSettingName(this.grpFrqcDivider, "");
            CGResource.SetUnCheckedRegisterBitsString(this.grpFrqcDivider, "");
            // 
            // lbInoutSource
            // 
            resources.ApplyResources(this.lbInoutSource, "lbInoutSource");
            this.lbInoutSource.Name = "lbInoutSource";
            CGResource.SetRegisterBitsString(this.lbInoutSource, "");
            CGResource.SetSettingName(this.lbInoutSource, "");
            CGResource.SetUnCheckedRegisterBitsString(this.lbInoutSource, "");
            // 
            // cmbInputSel
            // 
            this.cmbInputSel.ContainerMacro = this;
            this.cmbInputSel.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbInputSel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInputSel.ErrorDisplayControl = null;
            this.cmbInputSel.Items.AddRange(new CodeGeneratorEngine.Macro.ContentItem[] {
            this.contentItem10,
            this.contentItem18,
            this.contentItem11,
            this.contentItem12,
            this.contentItem13,
            this.contentItem14,
            this.contentItem15,
            this.contentItem16,
            this.contentItem17});
            this.cmbInputSel.LastItem = null;
            resources.ApplyResources(this.cmbInputSel, "cmbInputSel");
            this.cmbInputSel.Name = "cmbInputSel";
            this.cmbInputSel.SelectedAttach = null;
            CGResource.SetSettingName(this.cmbInputSel, "InputSource");
            CGResource.SetUnCheckedRegisterBitsString(this.cmbInputSel, resources.GetString("cmbInputSel.UnCheckedRegisterBitsString"));
            this.cmbInputSel.SelectedIndexChanged += new System.EventHandler(this.cmbInputSel_SelectedIndexChanged);
            // 
            // contentItem10
            // 
            this.contentItem10.Attach = "TI0#n";
            this.contentItem10.AttachData = null;
            this.contentItem10.OnwerContentCombox = this.cmbInputSel;
            this.contentItem10.Pin = "TI#u#n";
            this.contentItem10.RegisterBitsString = "Name=TIS04,bitvalue=0 | Name=TIS05,bitvalue=0 | Name=TIS06,bitvalue=0 | Name=TIS0" +
                "7,bitvalue=0";
            resources.ApplyResources(this.contentItem10, "contentItem10");
            // 
            // contentItem18
            // 
            this.contentItem18.Attach = "ELC";
            this.contentItem18.AttachData = null;
            this.contentItem18.OnwerContentCombox = this.cmbInputSel;
            this.contentItem18.RegisterBitsString = "Name=TIS04,bitvalue=1";
            resources.ApplyResources(this.contentItem18, "contentItem18");
            // 
            // contentItem11
            // 
            this.contentItem11.Attach = "TRDIOB0";
            this.contentItem11.AttachData = null;
            this.contentItem11.OnwerContentCombox = this.cmbInputSel;
            this.contentItem11.RegisterBitsString = "Name=TIS04,bitvalue=0 | Name=TIS05,bitvalue=1 | Name=TIS06,bitvalue=0 | Name=TIS" +
                "07,bitvalue=0";
            resources.ApplyResources(this.contentItem11, "contentItem11");
            // 
            // contentItem12
            // 
            this.contentItem12.Attach = "TRDIOC0";
            this.contentItem12.AttachData = null;
            this.contentItem12.OnwerContentCombox = this.cmbInputSel;
            this.contentItem12.RegisterBitsString = "Name=TIS04,bitvalue=0 | Name=TIS05,bitvalue=1 | Name=TIS06,bitvalue=1 | Name=TIS" +
                "07,bitvalue=1";
            resources.ApplyResources(this.contentItem12, "contentItem12");
            // 
            // contentItem13
            // 
            this.contentItem13.Attach = "TRDIOD0";
            this.contentItem13.AttachData = null;
            this.contentItem13.OnwerContentCombox = this.cmbInputSel;
            this.contentItem13.RegisterBitsString = "Name=TIS04,bitvalue=0 | Name=TIS05,bitvalue=0 | Name=TIS06,bitvalue=1 | Name=TIS" +
                "07,bitvalue=0";
            resources.ApplyResources(this.contentItem13, "contentItem13");
            // 
            // contentItem14
            // 
            this.contentItem14.Attach = "TRDIOA1";
            this.contentItem14.AttachData = null;
            this.contentItem14.OnwerContentCombox = this.cmbInputSel;
            this.contentItem14.RegisterBitsString = "Name=TIS04,bitvalue=0 | Name=TIS05,bitvalue=1 | Name=TIS06,bitvalue=1 | Name=TIS" +
                "07,bitvalue=0";
            resources.ApplyResources(this.contentItem14, "contentItem14");
            // 
            // contentItem15
            // 
            this.contentItem15.Attach = "TRDIOB1";
            this.contentItem15.AttachData = null;
            this.contentItem15.OnwerContentCombox = this.cmbInputSel;
            this.contentItem15.RegisterBitsString = "Name=TIS04,bitvalue=0 | Name=TIS05,bitvalue=1 | Name=TIS06,bitvalue=0 | Name=TIS" +
                "07,bitvalue=1";
            resources.ApplyResources(this.contentItem15, "contentItem15");
            // 
            // contentItem16
            // 
            this.contentItem16.Attach = "TRDIOC1";
            this.contentItem16.AttachData = null;
            this.contentItem16.OnwerContentCombox = this.cmbInputSel;
            this.contentItem16.RegisterBitsString = "Name=TIS04,bitvalue=0 | Name=TIS05,bitvalue=0 | Name=TIS06,bitvalue=0 | Name=TIS" +
                "07,bitvalue=1";
            resources.ApplyResources(this.contentItem16, "contentItem16");
            // 
            // contentItem17
            // 
            this.contentItem17.Attach = "TRDIOD1";
            this.contentItem17.AttachData = null;
            this.contentItem17.OnwerContentCombox = this.cmbInputSel;
            this.contentItem17.RegisterBitsString = "Name=TIS04,bitvalue=0 | Name=TIS05,bitvalue=0 | Name=TIS06,bitvalue=1 | Name=TIS" +
                "07,bitvalue=1";
            resources.ApplyResources(this.contentItem17, "contentItem17");
            // 
            // lblinfo
            // 
            resources.ApplyResources(this.lblinfo, "lblinfo");
            this.lblinfo.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblinfo.Name = "lblinfo";
            CGResource.SetRegisterBitsString(this.lblinfo, "");
            CGResource.SetSettingName(this.lblinfo, "");
            CGResource.SetUnCheckedRegisterBitsString(this.lblinfo, "");
            // 
            // lblCurValue
            // 
            resources.ApplyResources(this.lblCurValue, "lblCurValue");
            this.lblCurValue.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblCurValue.Name = "lblCurValue";
            CGResource.SetRegisterBitsString(this.lblCurValue, "");
            CGResource.SetSettingName(this.lblCurValue, "");
            CGResource.SetUnCheckedRegisterBitsString(this.lblCurValue, "");
            // 
            // TauFreDivider
            // 
            this.Controls.Add(this.tlpFreDivider);
            this.Name = "TauFreDivider";
            resources.ApplyResources(this, "$this");
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbINTCR00Priority)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbExtEdgeSel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOutputLevel)).EndInit();
            this.tlpFreDivider.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpInputRange)).EndInit();
            this.grpInputRange.ResumeLayout(false);
            this.grpInputRange.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpOutput)).EndInit();
            this.grpOutput.ResumeLayout(false);
            this.grpOutput.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpInterrupt)).EndInit();
            this.grpInterrupt.ResumeLayout(false);
            this.grpInterrupt.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpFrqcDivider)).EndInit();
            this.grpFrqcDivider.ResumeLayout(false);
            this.grpFrqcDivider.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbInputSel)).EndInit();
            this.ResumeLayout(false);

        }


        #endregion Component Designer generated code

        private CodeGeneratorEngine.Macro.ContentItem contentItem6;
        private CodeGeneratorEngine.Macro.ContentItem contentItem7;
        private CodeGeneratorEngine.Macro.ContentItem contentItem8;
        private CodeGeneratorEngine.Macro.ContentItem contentItem9;
        private CodeGeneratorEngine.Macro.ContentCombox cmbINTCR00Priority;
        private CodeGeneratorEngine.Macro.ContentItem contentItem1;
        private CodeGeneratorEngine.Macro.ContentCombox cmbExtEdgeSel;
        private CodeGeneratorEngine.Macro.ContentItem contentItem2;
        private CodeGeneratorEngine.Macro.ContentItem contentItem3;
        private CodeGeneratorEngine.Macro.ContentItem contentItem4;
        private CodeGeneratorEngine.Macro.ContentCombox cmbOutputLevel;
        private CodeGeneratorEngine.Macro.ContentItem contentItem5;
        private System.Windows.Forms.CheckBox chkINTEn;
        private System.Windows.Forms.Label lblINTCR00Priority;
        private System.Windows.Forms.CheckBox chkStartINT;
        private System.Windows.Forms.CheckBox chkNoiseFilter;
        private System.Windows.Forms.TextBox txtCountValue;
        private System.Windows.Forms.Label lblCountValue;
        private System.Windows.Forms.Label lblExtEdgeSel;
        private System.Windows.Forms.Label lblOutputLevel;
        private System.Windows.Forms.Label lblInputRange;
        private System.Windows.Forms.TableLayoutPanel tlpFreDivider;
        private Infragistics.Win.Misc.UltraGroupBox grpInputRange;
        private Infragistics.Win.Misc.UltraGroupBox grpOutput;
        private System.Windows.Forms.Label lblTcr;
        private System.Windows.Forms.Label lblInt;
        private System.Windows.Forms.Label lblTI;
        private System.Windows.Forms.Label lblTdr;
        private System.Windows.Forms.Label lblTO;
        private System.Windows.Forms.Label lblfreDivWaveform;
        private TauDividerDownCounterDynamicPicture PicFreDivider;
        private System.Windows.Forms.Label label1;
        private Infragistics.Win.Misc.UltraGroupBox grpInterrupt;
        private Infragistics.Win.Misc.UltraGroupBox grpFrqcDivider;
        private CodeGeneratorEngine.Macro.ContentCombox cmbInputSel;
        private CodeGeneratorEngine.Macro.ContentItem contentItem10;
        private CodeGeneratorEngine.Macro.ContentItem contentItem11;
        private CodeGeneratorEngine.Macro.ContentItem contentItem12;
        private CodeGeneratorEngine.Macro.ContentItem contentItem13;
        private CodeGeneratorEngine.Macro.ContentItem contentItem14;
        private CodeGeneratorEngine.Macro.ContentItem contentItem15;
        private CodeGeneratorEngine.Macro.ContentItem contentItem16;
        private CodeGeneratorEngine.Macro.ContentItem contentItem17;
        private System.Windows.Forms.Label lblinfo;
        private System.Windows.Forms.Label lblCurValue;
        private CodeGeneratorEngine.Macro.ContentItem contentItem18;
        private System.Windows.Forms.Label lbInoutSource;

    }
}
