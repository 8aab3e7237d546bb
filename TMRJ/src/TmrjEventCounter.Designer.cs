namespace CaltaTor.TorroVio.CodeGenerator.Devices.DeviceRL78G1F 
{
    partial class TmrjEventCounter
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TextBoxRangeInfo textBoxRangeInfo1 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TextBoxRangeInfo();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TmrjEventCounter));
            this.txtCountValue = new System.Windows.Forms.TextBox();
            this.lblTRJIOFilter = new System.Windows.Forms.Label();
            this.grpInterrupt = new Infragistics.Win.Misc.UltraGroupBox();
            this.cmbINTPriority = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox(this.components);
            this.contentItem13 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem14 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem15 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem16 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.chkINT = new System.Windows.Forms.CheckBox();
            this.lblINTPriority = new System.Windows.Forms.Label();
            this.grpCountValue = new Infragistics.Win.Misc.UltraGroupBox();
            this.lblCountValue = new System.Windows.Forms.Label();
            this.lblTRJIOControl = new System.Windows.Forms.Label();
            this.tlpEventCounter = new System.Windows.Forms.TableLayoutPanel();
            this.grpInput = new Infragistics.Win.Misc.UltraGroupBox();
            this.txtFilterSampleFreq = new System.Windows.Forms.TextBox();
            this.cmbPWMPolaritySel = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox(this.components);
            this.contentItem12 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem11 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.cmbPWMSel = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox(this.components);
            this.contentItem10 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem7 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem8 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem9 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.cmbTRJIOControl = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox(this.components);
            this.contentItem4 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem5 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem6 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.chkTRJIOFilter = new System.Windows.Forms.CheckBox();
            this.cmbTRJIOFilter = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox(this.components);
            this.contentItem1 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem2 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem3 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.lblTRJIOControlInfo = new System.Windows.Forms.Label();
            this.lblFilterSampleFreq = new System.Windows.Forms.Label();
            this.grpOutput = new Infragistics.Win.Misc.UltraGroupBox();
            this.chkTRJOOutput = new System.Windows.Forms.CheckBox();
            this.grpPolarity = new Infragistics.Win.Misc.UltraGroupBox();
            this.rdoPolarityH = new System.Windows.Forms.RadioButton();
            this.rdoPolarityL = new System.Windows.Forms.RadioButton();
            this.grpTRJIOinputPolarity = new Infragistics.Win.Misc.UltraGroupBox();
            this.rdoBothedges = new System.Windows.Forms.RadioButton();
            this.rdoOneedge = new System.Windows.Forms.RadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpInterrupt)).BeginInit();
            this.grpInterrupt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbINTPriority)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpCountValue)).BeginInit();
            this.grpCountValue.SuspendLayout();
            this.tlpEventCounter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpInput)).BeginInit();
            this.grpInput.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPWMPolaritySel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPWMSel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTRJIOControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTRJIOFilter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpOutput)).BeginInit();
            this.grpOutput.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpPolarity)).BeginInit();
            this.grpPolarity.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpTRJIOinputPolarity)).BeginInit();
            this.grpTRJIOinputPolarity.SuspendLayout();
            this.SuspendLayout();
            // 
            // TextBoxManager
            // 
            this.TextBoxManager.ContainerMacro = this;
            this.CGResource.ContainerMacro = this;
            // 
            // txtCountValue
            // 
            this.TextBoxManager.SetErrorDisplayControl(this.txtCountValue, null);
            resources.ApplyResources(this.txtCountValue, "txtCountValue");
            this.txtCountValue.Name = "txtCountValue";
            this.CGResource.SetRegisterBitsString(this.txtCountValue, "");
            this.CGResource.SetSettingName(this.txtCountValue, "");
            textBoxRangeInfo1.Max = ((double)(65536));
            textBoxRangeInfo1.Min = ((double)(1));
            textBoxRangeInfo1.RangeType = CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.RangeType.AutoCreate;
            this.TextBoxManager.SetTextBoxInfo(this.txtCountValue, textBoxRangeInfo1);
            this.TextBoxManager.SetTextBoxType(this.txtCountValue, CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TextBoxType.Textbox10);
            this.CGResource.SetUnCheckedRegisterBitsString(this.txtCountValue, "");
            // 
            // lblTRJIOFilter
            // 
            resources.ApplyResources(this.lblTRJIOFilter, "lblTRJIOFilter");
            this.lblTRJIOFilter.Name = "lblTRJIOFilter";
            this.CGResource.SetRegisterBitsString(this.lblTRJIOFilter, "");
            this.CGResource.SetSettingName(this.lblTRJIOFilter, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblTRJIOFilter, "");
            // 
            // grpInterrupt
            // 
            this.grpInterrupt.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.ReverseTab;
            this.grpInterrupt.Controls.Add(this.cmbINTPriority);
            this.grpInterrupt.Controls.Add(this.chkINT);
            this.grpInterrupt.Controls.Add(this.lblINTPriority);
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
            this.contentItem13,
            this.contentItem14,
            this.contentItem15,
            this.contentItem16});
            this.cmbINTPriority.LastItem = null;
            resources.ApplyResources(this.cmbINTPriority, "cmbINTPriority");
            this.cmbINTPriority.Name = "cmbINTPriority";
            this.cmbINTPriority.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbINTPriority, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbINTPriority, resources.GetString("cmbINTPriority.UnCheckedRegisterBitsString"));
            // 
            // contentItem13
            // 
            this.contentItem13.Attach = "High";
            this.contentItem13.AttachData = null;
            this.contentItem13.OnwerContentCombox = this.cmbINTPriority;
            this.contentItem13.RegisterBitsString = "Name=TRJPR00,bitvalue=0 | Name=TRJPR10,bitvalue=0";
            this.contentItem13.Tag = "INTTMRJ_Priority=High";
            resources.ApplyResources(this.contentItem13, "contentItem13");
            // 
            // contentItem14
            // 
            this.contentItem14.Attach = "Level1";
            this.contentItem14.AttachData = null;
            this.contentItem14.OnwerContentCombox = this.cmbINTPriority;
            this.contentItem14.RegisterBitsString = "Name=TRJPR00,bitvalue=1 | Name=TRJPR10,bitvalue=0";
            this.contentItem14.Tag = "INTTMRJ_Priority=Level1";
            resources.ApplyResources(this.contentItem14, "contentItem14");
            // 
            // contentItem15
            // 
            this.contentItem15.Attach = "Level2";
            this.contentItem15.AttachData = null;
            this.contentItem15.OnwerContentCombox = this.cmbINTPriority;
            this.contentItem15.RegisterBitsString = "Name=TRJPR00,bitvalue=0 | Name=TRJPR10,bitvalue=1";
            this.contentItem15.Tag = "INTTMRJ_Priority=Level2";
            resources.ApplyResources(this.contentItem15, "contentItem15");
            // 
            // contentItem16
            // 
            this.contentItem16.Attach = "Low";
            this.contentItem16.AttachData = null;
            this.contentItem16.OnwerContentCombox = this.cmbINTPriority;
            this.contentItem16.RegisterBitsString = "Name=TRJPR00,bitvalue=1 | Name=TRJPR10,bitvalue=1";
            this.contentItem16.Tag = "INTTMRJ_Priority=Low";
            resources.ApplyResources(this.contentItem16, "contentItem16");
            // 
            // chkINT
            // 
            resources.ApplyResources(this.chkINT, "chkINT");
            this.chkINT.Checked = true;
            this.chkINT.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CGResource.SetFun(this.chkINT, "tma0_interrupt");
            this.CGResource.SetInt(this.chkINT, "INTTMA");
            this.chkINT.Name = "chkINT";
            this.CGResource.SetRegisterBitsString(this.chkINT, "");
            this.CGResource.SetSettingName(this.chkINT, "INTTERRUPT_USED");
            this.CGResource.SetTag(this.chkINT, "INTTMRJUsed");
            this.CGResource.SetUnCheckedRegisterBitsString(this.chkINT, "");
            this.chkINT.UseVisualStyleBackColor = true;
            this.chkINT.CheckedChanged += new System.EventHandler(this.chkINT_CheckedChanged);
            // 
            // lblINTPriority
            // 
            resources.ApplyResources(this.lblINTPriority, "lblINTPriority");
            this.lblINTPriority.Name = "lblINTPriority";
            this.CGResource.SetRegisterBitsString(this.lblINTPriority, "");
            this.CGResource.SetSettingName(this.lblINTPriority, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblINTPriority, "");
            // 
            // grpCountValue
            // 
            this.grpCountValue.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.ReverseTab;
            this.grpCountValue.Controls.Add(this.txtCountValue);
            this.grpCountValue.Controls.Add(this.lblCountValue);
            resources.ApplyResources(this.grpCountValue, "grpCountValue");
            this.grpCountValue.Name = "grpCountValue";
            this.CGResource.SetRegisterBitsString(this.grpCountValue, "");
            this.CGResource.SetSettingName(this.grpCountValue, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.grpCountValue, "");
            // 
            // lblCountValue
            // 
            resources.ApplyResources(this.lblCountValue, "lblCountValue");
            this.lblCountValue.Name = "lblCountValue";
            this.CGResource.SetRegisterBitsString(this.lblCountValue, "");
            this.CGResource.SetSettingName(this.lblCountValue, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblCountValue, "");
            // 
            // lblTRJIOControl
            // 
            resources.ApplyResources(this.lblTRJIOControl, "lblTRJIOControl");
            this.lblTRJIOControl.Name = "lblTRJIOControl";
            this.CGResource.SetRegisterBitsString(this.lblTRJIOControl, "");
            this.CGResource.SetSettingName(this.lblTRJIOControl, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblTRJIOControl, "");
            // 
            // tlpEventCounter
            // 
            resources.ApplyResources(this.tlpEventCounter, "tlpEventCounter");
            this.tlpEventCounter.Controls.Add(this.grpInterrupt, 0, 5);
            this.tlpEventCounter.Controls.Add(this.grpCountValue, 0, 0);
            this.tlpEventCounter.Controls.Add(this.grpInput, 0, 1);
            this.tlpEventCounter.Controls.Add(this.grpOutput, 0, 4);
            this.tlpEventCounter.Controls.Add(this.grpPolarity, 0, 3);
            this.tlpEventCounter.Controls.Add(this.grpTRJIOinputPolarity, 0, 2);
            this.tlpEventCounter.Name = "tlpEventCounter";
            this.CGResource.SetRegisterBitsString(this.tlpEventCounter, "");
            this.CGResource.SetSettingName(this.tlpEventCounter, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.tlpEventCounter, "");
            // 
            // grpInput
            // 
            this.grpInput.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.ReverseTab;
            this.grpInput.Controls.Add(this.txtFilterSampleFreq);
            this.grpInput.Controls.Add(this.cmbPWMPolaritySel);
            this.grpInput.Controls.Add(this.cmbPWMSel);
            this.grpInput.Controls.Add(this.cmbTRJIOControl);
            this.grpInput.Controls.Add(this.chkTRJIOFilter);
            this.grpInput.Controls.Add(this.cmbTRJIOFilter);
            this.grpInput.Controls.Add(this.lblTRJIOControlInfo);
            this.grpInput.Controls.Add(this.lblFilterSampleFreq);
            this.grpInput.Controls.Add(this.lblTRJIOFilter);
            this.grpInput.Controls.Add(this.lblTRJIOControl);
            resources.ApplyResources(this.grpInput, "grpInput");
            this.grpInput.Name = "grpInput";
            this.CGResource.SetRegisterBitsString(this.grpInput, "");
            this.CGResource.SetSettingName(this.grpInput, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.grpInput, "");
            // 
            // txtFilterSampleFreq
            // 
            resources.ApplyResources(this.txtFilterSampleFreq, "txtFilterSampleFreq");
            this.TextBoxManager.SetErrorDisplayControl(this.txtFilterSampleFreq, null);
            this.txtFilterSampleFreq.Name = "txtFilterSampleFreq";
            this.txtFilterSampleFreq.ReadOnly = true;
            this.CGResource.SetRegisterBitsString(this.txtFilterSampleFreq, "");
            this.CGResource.SetSettingName(this.txtFilterSampleFreq, "");
            this.TextBoxManager.SetTextBoxType(this.txtFilterSampleFreq, CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TextBoxType.Textbox0);
            this.CGResource.SetUnCheckedRegisterBitsString(this.txtFilterSampleFreq, "");
            // 
            // cmbPWMPolaritySel
            // 
            this.cmbPWMPolaritySel.ContainerMacro = this;
            this.cmbPWMPolaritySel.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbPWMPolaritySel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPWMPolaritySel.ErrorDisplayControl = null;
            this.cmbPWMPolaritySel.Items.AddRange(new object[] {
            this.contentItem12,
            this.contentItem11});
            this.cmbPWMPolaritySel.LastItem = null;
            resources.ApplyResources(this.cmbPWMPolaritySel, "cmbPWMPolaritySel");
            this.cmbPWMPolaritySel.Name = "cmbPWMPolaritySel";
            this.cmbPWMPolaritySel.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbPWMPolaritySel, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbPWMPolaritySel, "Name=TRJISR0,bit2=0 | Name=TRJISR0,bit2=1");
            // 
            // contentItem12
            // 
            this.contentItem12.Attach = "L";
            this.contentItem12.AttachData = null;
            this.contentItem12.OnwerContentCombox = this.cmbPWMPolaritySel;
            this.contentItem12.RegisterBitsString = "Name=TRJISR0,bit2=0";
            resources.ApplyResources(this.contentItem12, "contentItem12");
            // 
            // contentItem11
            // 
            this.contentItem11.Attach = "H";
            this.contentItem11.AttachData = null;
            this.contentItem11.OnwerContentCombox = this.cmbPWMPolaritySel;
            this.contentItem11.RegisterBitsString = "Name=TRJISR0,bit2=1";
            resources.ApplyResources(this.contentItem11, "contentItem11");
            // 
            // cmbPWMSel
            // 
            this.cmbPWMSel.ContainerMacro = this;
            this.cmbPWMSel.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbPWMSel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPWMSel.ErrorDisplayControl = null;
            this.cmbPWMSel.Items.AddRange(new object[] {
            this.contentItem10,
            this.contentItem7,
            this.contentItem8,
            this.contentItem9});
            this.cmbPWMSel.LastItem = null;
            resources.ApplyResources(this.cmbPWMSel, "cmbPWMSel");
            this.cmbPWMSel.Name = "cmbPWMSel";
            this.cmbPWMSel.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbPWMSel, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbPWMSel, "Name=TRJISR0,bit1=0,bit0=0 | Name=TRJISR0,bit1=0,bit0=1 | Name=TRJISR0,bit1=1,bit0=0 | Name=TRJISR0,bit1=1,bit0=1");
            this.cmbPWMSel.SelectedIndexChanged += new System.EventHandler(this.cmbPWMSel_SelectedIndexChanged);
            // 
            // contentItem10
            // 
            this.contentItem10.Attach = "TRDIOD1";
            this.contentItem10.AttachData = null;
            this.contentItem10.OnwerContentCombox = this.cmbPWMSel;
            this.contentItem10.RegisterBitsString = "Name=TRJISR0,bit1=0,bit0=0";
            resources.ApplyResources(this.contentItem10, "contentItem10");
            // 
            // contentItem7
            // 
            this.contentItem7.Attach = "TRDIOC1";
            this.contentItem7.AttachData = null;
            this.contentItem7.OnwerContentCombox = this.cmbPWMSel;
            this.contentItem7.RegisterBitsString = "Name=TRJISR0,bit1=0,bit0=1";
            resources.ApplyResources(this.contentItem7, "contentItem7");
            // 
            // contentItem8
            // 
            this.contentItem8.Attach = "TO02";
            this.contentItem8.AttachData = null;
            this.contentItem8.OnwerContentCombox = this.cmbPWMSel;
            this.contentItem8.RegisterBitsString = "Name=TRJISR0,bit1=1,bit0=0";
            resources.ApplyResources(this.contentItem8, "contentItem8");
            // 
            // contentItem9
            // 
            this.contentItem9.Attach = "TO03";
            this.contentItem9.AttachData = null;
            this.contentItem9.OnwerContentCombox = this.cmbPWMSel;
            this.contentItem9.RegisterBitsString = "Name=TRJISR0,bit1=1,bit0=1";
            resources.ApplyResources(this.contentItem9, "contentItem9");
            // 
            // cmbTRJIOControl
            // 
            this.cmbTRJIOControl.ContainerMacro = this;
            this.cmbTRJIOControl.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbTRJIOControl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTRJIOControl.ErrorDisplayControl = null;
            this.cmbTRJIOControl.Items.AddRange(new object[] {
            this.contentItem4,
            this.contentItem5,
            this.contentItem6});
            this.cmbTRJIOControl.LastItem = null;
            resources.ApplyResources(this.cmbTRJIOControl, "cmbTRJIOControl");
            this.cmbTRJIOControl.Name = "cmbTRJIOControl";
            this.cmbTRJIOControl.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbTRJIOControl, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbTRJIOControl, "Name=TRJIOC0,bit7=0,bit6=0 | Name=TRJIOC0,bit7=0,bit6=1 | Name=TRJIOC0,bit7=1,bit6=0");
            this.cmbTRJIOControl.SelectedIndexChanged += new System.EventHandler(this.cmbTRJIOControl_SelectedIndexChanged);
            // 
            // contentItem4
            // 
            this.contentItem4.Attach = "always";
            this.contentItem4.AttachData = null;
            this.contentItem4.OnwerContentCombox = this.cmbTRJIOControl;
            this.contentItem4.RegisterBitsString = "Name=TRJIOC0,bit7=0,bit6=0";
            resources.ApplyResources(this.contentItem4, "contentItem4");
            // 
            // contentItem5
            // 
            this.contentItem5.Attach = "INTP4";
            this.contentItem5.AttachData = null;
            this.contentItem5.OnwerContentCombox = this.cmbTRJIOControl;
            this.contentItem5.RegisterBitsString = "Name=TRJIOC0,bit7=0,bit6=1";
            this.contentItem5.Tag = "INTP4Polarity";
            resources.ApplyResources(this.contentItem5, "contentItem5");
            // 
            // contentItem6
            // 
            this.contentItem6.Attach = "PWM";
            this.contentItem6.AttachData = null;
            this.contentItem6.OnwerContentCombox = this.cmbTRJIOControl;
            this.contentItem6.RegisterBitsString = "Name=TRJIOC0,bit7=1,bit6=0";
            this.contentItem6.Tag = "PWMPolarity";
            resources.ApplyResources(this.contentItem6, "contentItem6");
            // 
            // chkTRJIOFilter
            // 
            resources.ApplyResources(this.chkTRJIOFilter, "chkTRJIOFilter");
            this.chkTRJIOFilter.Name = "chkTRJIOFilter";
            this.CGResource.SetRegisterBitsString(this.chkTRJIOFilter, "Name=TRJIOC0,bit5=0,bit4=0");
            this.CGResource.SetSettingName(this.chkTRJIOFilter, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.chkTRJIOFilter, "");
            this.chkTRJIOFilter.UseVisualStyleBackColor = true;
            this.chkTRJIOFilter.CheckedChanged += new System.EventHandler(this.chkTRJIOFilter_CheckedChanged);
            // 
            // cmbTRJIOFilter
            // 
            this.cmbTRJIOFilter.ContainerMacro = this;
            this.cmbTRJIOFilter.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbTRJIOFilter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbTRJIOFilter, "cmbTRJIOFilter");
            this.cmbTRJIOFilter.ErrorDisplayControl = null;
            this.cmbTRJIOFilter.Items.AddRange(new object[] {
            this.contentItem1,
            this.contentItem2,
            this.contentItem3});
            this.cmbTRJIOFilter.LastItem = null;
            this.cmbTRJIOFilter.Name = "cmbTRJIOFilter";
            this.cmbTRJIOFilter.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbTRJIOFilter, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbTRJIOFilter, "Name=TRJIOC0,bit5=0,bit4=1 | Name=TRJIOC0,bit5=1,bit4=0 | Name=TRJIOC0,bit5=1,bit4=1");
            this.cmbTRJIOFilter.SelectedIndexChanged += new System.EventHandler(this.cmbSample_SelectedIndexChanged);
            // 
            // contentItem1
            // 
            this.contentItem1.Attach = "1";
            this.contentItem1.AttachData = null;
            this.contentItem1.OnwerContentCombox = this.cmbTRJIOFilter;
            this.contentItem1.RegisterBitsString = "Name=TRJIOC0,bit5=0,bit4=1";
            resources.ApplyResources(this.contentItem1, "contentItem1");
            // 
            // contentItem2
            // 
            this.contentItem2.Attach = "8";
            this.contentItem2.AttachData = null;
            this.contentItem2.OnwerContentCombox = this.cmbTRJIOFilter;
            this.contentItem2.RegisterBitsString = "Name=TRJIOC0,bit5=1,bit4=0";
            resources.ApplyResources(this.contentItem2, "contentItem2");
            // 
            // contentItem3
            // 
            this.contentItem3.Attach = "32";
            this.contentItem3.AttachData = null;
            this.contentItem3.OnwerContentCombox = this.cmbTRJIOFilter;
            this.contentItem3.RegisterBitsString = "Name=TRJIOC0,bit5=1,bit4=1";
            resources.ApplyResources(this.contentItem3, "contentItem3");
            // 
            // lblTRJIOControlInfo
            // 
            resources.ApplyResources(this.lblTRJIOControlInfo, "lblTRJIOControlInfo");
            this.lblTRJIOControlInfo.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblTRJIOControlInfo.Name = "lblTRJIOControlInfo";
            this.CGResource.SetRegisterBitsString(this.lblTRJIOControlInfo, "");
            this.CGResource.SetSettingName(this.lblTRJIOControlInfo, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblTRJIOControlInfo, "");
            // 
            // lblFilterSampleFreq
            // 
            resources.ApplyResources(this.lblFilterSampleFreq, "lblFilterSampleFreq");
            this.lblFilterSampleFreq.Name = "lblFilterSampleFreq";
            this.CGResource.SetRegisterBitsString(this.lblFilterSampleFreq, "");
            this.CGResource.SetSettingName(this.lblFilterSampleFreq, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblFilterSampleFreq, "");
            // 
            // grpOutput
            // 
            this.grpOutput.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.ReverseTab;
            this.grpOutput.Controls.Add(this.chkTRJOOutput);
            resources.ApplyResources(this.grpOutput, "grpOutput");
            this.grpOutput.Name = "grpOutput";
            this.CGResource.SetRegisterBitsString(this.grpOutput, "");
            this.CGResource.SetSettingName(this.grpOutput, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.grpOutput, "");
            // 
            // chkTRJOOutput
            // 
            resources.ApplyResources(this.chkTRJOOutput, "chkTRJOOutput");
            this.chkTRJOOutput.Name = "chkTRJOOutput";
            this.CGResource.SetPin(this.chkTRJOOutput, "TAO");
            this.CGResource.SetRegisterBitsString(this.chkTRJOOutput, "Name=TOENA,bitvalue=1");
            this.CGResource.SetSettingName(this.chkTRJOOutput, "");
            this.CGResource.SetTag(this.chkTRJOOutput, "TRJO_OUTPUT=_04_TMRJ_TRJO_OUTPUT_ENABLE");
            this.CGResource.SetUnCheckedRegisterBitsString(this.chkTRJOOutput, "Name=TOENA,bitvalue=0");
            this.chkTRJOOutput.UseVisualStyleBackColor = true;
            // 
            // grpPolarity
            // 
            this.grpPolarity.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.ReverseTab;
            this.grpPolarity.Controls.Add(this.rdoPolarityH);
            this.grpPolarity.Controls.Add(this.rdoPolarityL);
            resources.ApplyResources(this.grpPolarity, "grpPolarity");
            this.grpPolarity.Name = "grpPolarity";
            this.CGResource.SetRegisterBitsString(this.grpPolarity, "");
            this.CGResource.SetSettingName(this.grpPolarity, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.grpPolarity, "");
            // 
            // rdoPolarityH
            // 
            resources.ApplyResources(this.rdoPolarityH, "rdoPolarityH");
            this.rdoPolarityH.Name = "rdoPolarityH";
            this.CGResource.SetRegisterBitsString(this.rdoPolarityH, "Name=TRJIOC0,bit0=1");
            this.CGResource.SetSettingName(this.rdoPolarityH, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.rdoPolarityH, "");
            this.rdoPolarityH.UseVisualStyleBackColor = true;
            // 
            // rdoPolarityL
            // 
            resources.ApplyResources(this.rdoPolarityL, "rdoPolarityL");
            this.rdoPolarityL.Checked = true;
            this.rdoPolarityL.Name = "rdoPolarityL";
            this.CGResource.SetRegisterBitsString(this.rdoPolarityL, "Name=TRJIOC0,bit0=0");
            this.CGResource.SetSettingName(this.rdoPolarityL, "");
            this.rdoPolarityL.TabStop = true;
            this.CGResource.SetUnCheckedRegisterBitsString(this.rdoPolarityL, "");
            this.rdoPolarityL.UseVisualStyleBackColor = true;
            // 
            // grpTRJIOinputPolarity
            // 
            this.grpTRJIOinputPolarity.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.ReverseTab;
            this.grpTRJIOinputPolarity.Controls.Add(this.rdoBothedges);
            this.grpTRJIOinputPolarity.Controls.Add(this.rdoOneedge);
            resources.ApplyResources(this.grpTRJIOinputPolarity, "grpTRJIOinputPolarity");
            this.grpTRJIOinputPolarity.Name = "grpTRJIOinputPolarity";
            this.CGResource.SetRegisterBitsString(this.grpTRJIOinputPolarity, "");
            this.CGResource.SetSettingName(this.grpTRJIOinputPolarity, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.grpTRJIOinputPolarity, "");
            // 
            // rdoBothedges
            // 
            resources.ApplyResources(this.rdoBothedges, "rdoBothedges");
            this.rdoBothedges.Name = "rdoBothedges";
            this.CGResource.SetRegisterBitsString(this.rdoBothedges, "Name=TRJMR0,bit3=1");
            this.CGResource.SetSettingName(this.rdoBothedges, "");
            this.CGResource.SetTag(this.rdoBothedges, "eventconut");
            this.CGResource.SetUnCheckedRegisterBitsString(this.rdoBothedges, "");
            this.rdoBothedges.UseVisualStyleBackColor = true;
            this.rdoBothedges.CheckedChanged += new System.EventHandler(this.rdoOneedge_CheckedChanged);
            // 
            // rdoOneedge
            // 
            resources.ApplyResources(this.rdoOneedge, "rdoOneedge");
            this.rdoOneedge.Checked = true;
            this.rdoOneedge.Name = "rdoOneedge";
            this.CGResource.SetRegisterBitsString(this.rdoOneedge, "Name=TRJMR0,bit3=0");
            this.CGResource.SetSettingName(this.rdoOneedge, "");
            this.rdoOneedge.TabStop = true;
            this.CGResource.SetTag(this.rdoOneedge, "eventconut");
            this.CGResource.SetUnCheckedRegisterBitsString(this.rdoOneedge, "");
            this.rdoOneedge.UseVisualStyleBackColor = true;
            this.rdoOneedge.CheckedChanged += new System.EventHandler(this.rdoOneedge_CheckedChanged);
            // 
            // TmrjEventCounter
            // 
            this.Controls.Add(this.tlpEventCounter);
            this.Name = "TmrjEventCounter";
            resources.ApplyResources(this, "$this");
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpInterrupt)).EndInit();
            this.grpInterrupt.ResumeLayout(false);
            this.grpInterrupt.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbINTPriority)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpCountValue)).EndInit();
            this.grpCountValue.ResumeLayout(false);
            this.grpCountValue.PerformLayout();
            this.tlpEventCounter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpInput)).EndInit();
            this.grpInput.ResumeLayout(false);
            this.grpInput.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPWMPolaritySel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPWMSel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTRJIOControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTRJIOFilter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpOutput)).EndInit();
            this.grpOutput.ResumeLayout(false);
            this.grpOutput.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpPolarity)).EndInit();
            this.grpPolarity.ResumeLayout(false);
            this.grpPolarity.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpTRJIOinputPolarity)).EndInit();
            this.grpTRJIOinputPolarity.ResumeLayout(false);
            this.grpTRJIOinputPolarity.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpEventCounter;
        private System.Windows.Forms.Label lblTRJIOControlInfo;
        private Infragistics.Win.Misc.UltraGroupBox grpTRJIOinputPolarity;
        private System.Windows.Forms.RadioButton rdoOneedge;
        private System.Windows.Forms.RadioButton rdoBothedges;
        private Infragistics.Win.Misc.UltraGroupBox grpPolarity;
        private System.Windows.Forms.RadioButton rdoPolarityL;
        private System.Windows.Forms.RadioButton rdoPolarityH;
        private Infragistics.Win.Misc.UltraGroupBox grpCountValue;
        private System.Windows.Forms.Label lblCountValue;
        private System.Windows.Forms.TextBox txtCountValue;
        private Infragistics.Win.Misc.UltraGroupBox grpInput;
        private System.Windows.Forms.Label lblTRJIOFilter;
        private System.Windows.Forms.Label lblFilterSampleFreq;
        private System.Windows.Forms.Label lblTRJIOControl;
        private Infragistics.Win.Misc.UltraGroupBox grpOutput;
        private System.Windows.Forms.CheckBox chkTRJOOutput;
        private Infragistics.Win.Misc.UltraGroupBox grpInterrupt;
        private System.Windows.Forms.CheckBox chkINT;
        private System.Windows.Forms.Label lblINTPriority;
        private CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox cmbINTPriority;
        private CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox cmbTRJIOFilter;
        private System.Windows.Forms.CheckBox chkTRJIOFilter;
        private CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox cmbTRJIOControl;
        private CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox cmbPWMSel;
        private CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox cmbPWMPolaritySel;
        private System.Windows.Forms.TextBox txtFilterSampleFreq;
        private CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem contentItem1;
        private CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem contentItem2;
        private CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem contentItem3;
        private CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem contentItem4;
        private CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem contentItem5;
        private CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem contentItem6;
        private CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem contentItem10;
        private CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem contentItem7;
        private CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem contentItem8;
        private CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem contentItem9;
        private CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem contentItem12;
        private CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem contentItem11;
        private CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem contentItem13;
        private CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem contentItem14;
        private CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem contentItem15;
        private CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem contentItem16;
    }
}
