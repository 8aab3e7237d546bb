using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;

namespace CaltaTor.TorroVio.CodeGenerator.Devices.DeviceRL78G1F
{
    partial class TauExtCount
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            TextBoxRangeInfo textBoxRangeInfo1 = new TextBoxRangeInfo();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TauExtCount));
            this.contentItem1 = new ContentItem();
            this.cmbExtEdgeSel = new ContentCombox(this.components);
            this.contentItem2 = new ContentItem();
            this.contentItem3 = new ContentItem();
            this.contentItem4 = new ContentItem();
            this.cmbINTCR00Priority = new ContentCombox(this.components);
            this.contentItem5 = new ContentItem();
            this.contentItem6 = new ContentItem();
            this.contentItem7 = new ContentItem();
            this.chkINTEn = new System.Windows.Forms.CheckBox();
            this.lblINTCR00Priority = new System.Windows.Forms.Label();
            this.chkNoiseFilter = new System.Windows.Forms.CheckBox();
            this.txtCountValue = new System.Windows.Forms.TextBox();
            this.lblCountValue = new System.Windows.Forms.Label();
            this.lblExtEdgeSel = new System.Windows.Forms.Label();
            this.lblInputRange = new System.Windows.Forms.Label();
            this.tlpExtCount = new System.Windows.Forms.TableLayoutPanel();
            this.grpTimerMode = new Infragistics.Win.Misc.UltraGroupBox();
            this.rdolower8its = new System.Windows.Forms.RadioButton();
            this.rdo16bits = new System.Windows.Forms.RadioButton();
            this.grpInputRange = new Infragistics.Win.Misc.UltraGroupBox();
            this.grpExtCounter = new Infragistics.Win.Misc.UltraGroupBox();
            this.lbOperationMode = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lbInoutSource = new System.Windows.Forms.Label();
            this.lblinfo = new System.Windows.Forms.Label();
            this.lblExtSel = new System.Windows.Forms.Label();
            this.cmbInputSel = new ContentCombox(this.components);
            this.contentItem8 = new ContentItem();
            this.contentItem9 = new ContentItem();
            this.contentItem10 = new ContentItem();
            this.contentItem11 = new ContentItem();
            this.contentItem12 = new ContentItem();
            this.contentItem13 = new ContentItem();
            this.contentItem14 = new ContentItem();
            this.contentItem15 = new ContentItem();
            this.contentItem16 = new ContentItem();
            this.grpInterrupt = new Infragistics.Win.Misc.UltraGroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbExtEdgeSel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbINTCR00Priority)).BeginInit();
            this.tlpExtCount.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpTimerMode)).BeginInit();
            this.grpTimerMode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpInputRange)).BeginInit();
            this.grpInputRange.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpExtCounter)).BeginInit();
            this.grpExtCounter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbInputSel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpInterrupt)).BeginInit();
            this.grpInterrupt.SuspendLayout();
            this.SuspendLayout();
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
            this.cmbExtEdgeSel.Items.AddRange(new object[] {
            this.contentItem1,
            this.contentItem2,
            this.contentItem3});
            this.cmbExtEdgeSel.LastItem = null;
            resources.ApplyResources(this.cmbExtEdgeSel, "cmbExtEdgeSel");
            this.cmbExtEdgeSel.Name = "cmbExtEdgeSel";
            this.cmbExtEdgeSel.SelectedAttach = null;
            CGResource.SetSettingName(this.cmbExtEdgeSel, "");
            CGResource.SetUnCheckedRegisterBitsString(this.cmbExtEdgeSel, "Name=CIS#u#n1,bitvalue=0 | Name=CIS#u#n0,bitvalue=1 | Name=CIS#u#n1,bitvalue=0 | Name=CIS#u#n0,bitvalue=0 | Name=CIS#u#n1,bitvalue=1 | Name=CIS#u#n0,bitvalue=0");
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
            this.contentItem4.Attach = "high";
            this.contentItem4.AttachData = null;
            this.contentItem4.OnwerContentCombox = this.cmbINTCR00Priority;
            this.contentItem4.RegisterBitsString = "Name=TMPR1#u#n,bitvalue=0 | Name=TMPR0#u#n,bitvalue=0";
            this.contentItem4.Tag = "INTCR_PRIORITY=High,PRIORITYKEY=INTCR_PRIORITY";
            resources.ApplyResources(this.contentItem4, "contentItem4");
            // 
            // cmbINTCR00Priority
            // 
            this.cmbINTCR00Priority.ContainerMacro = this;
            this.cmbINTCR00Priority.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbINTCR00Priority.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbINTCR00Priority.ErrorDisplayControl = null;
            this.cmbINTCR00Priority.Items.AddRange(new object[] {
            this.contentItem4,
            this.contentItem5,
            this.contentItem6,
            this.contentItem7});
            this.cmbINTCR00Priority.LastItem = null;
            resources.ApplyResources(this.cmbINTCR00Priority, "cmbINTCR00Priority");
            this.cmbINTCR00Priority.Name = "cmbINTCR00Priority";
            this.cmbINTCR00Priority.SelectedAttach = null;
            CGResource.SetSettingName(this.cmbINTCR00Priority, "");
            CGResource.SetUnCheckedRegisterBitsString(this.cmbINTCR00Priority, resources.GetString("cmbINTCR00Priority.UnCheckedRegisterBitsString"));
            // 
            // contentItem5
            // 
            this.contentItem5.Attach = "Level_1";
            this.contentItem5.AttachData = null;
            this.contentItem5.OnwerContentCombox = this.cmbINTCR00Priority;
            this.contentItem5.RegisterBitsString = "Name=TMPR1#u#n,bitvalue=0 | Name=TMPR0#u#n,bitvalue=1";
            this.contentItem5.Tag = "INTCR_PRIORITY=Level1,PRIORITYKEY=INTCR_PRIORITY";
            resources.ApplyResources(this.contentItem5, "contentItem5");
            // 
            // contentItem6
            // 
            this.contentItem6.Attach = "level_2";
            this.contentItem6.AttachData = null;
            this.contentItem6.OnwerContentCombox = this.cmbINTCR00Priority;
            this.contentItem6.RegisterBitsString = "Name=TMPR1#u#n,bitvalue=1 | Name=TMPR0#u#n,bitvalue=0";
            this.contentItem6.Tag = "INTCR_PRIORITY=Level2,PRIORITYKEY=INTCR_PRIORITY";
            resources.ApplyResources(this.contentItem6, "contentItem6");
            // 
            // contentItem7
            // 
            this.contentItem7.Attach = "Low";
            this.contentItem7.AttachData = null;
            this.contentItem7.OnwerContentCombox = this.cmbINTCR00Priority;
            this.contentItem7.RegisterBitsString = "Name=TMPR1#u#n,bitvalue=1 | Name=TMPR0#u#n,bitvalue=1";
            this.contentItem7.Tag = "INTCR_PRIORITY=Low,PRIORITYKEY=INTCR_PRIORITY";
            resources.ApplyResources(this.contentItem7, "contentItem7");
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
            CGResource.SetSettingName(this.chkINTEn, "Interrupt");
            CGResource.SetTag(this.chkINTEn, "TAU_INTTM0_USE");
            CGResource.SetUnCheckedRegisterBitsString(this.chkINTEn, "");
            this.chkINTEn.CheckedChanged += new System.EventHandler(this.ChkINTEn_CheckedChanged);
            // 
            // lblINTCR00Priority
            // 
            resources.ApplyResources(this.lblINTCR00Priority, "lblINTCR00Priority");
            this.lblINTCR00Priority.Name = "lblINTCR00Priority";
            CGResource.SetRegisterBitsString(this.lblINTCR00Priority, "");
            CGResource.SetSettingName(this.lblINTCR00Priority, "");
            CGResource.SetUnCheckedRegisterBitsString(this.lblINTCR00Priority, "");
            // 
            // chkNoiseFilter
            // 
            resources.ApplyResources(this.chkNoiseFilter, "chkNoiseFilter");
            this.chkNoiseFilter.Name = "chkNoiseFilter";
            CGResource.SetRegisterBitsString(this.chkNoiseFilter, "Name=TNFEN#u#n,bitvalue=1");
            CGResource.SetSettingName(this.chkNoiseFilter, "Noise filter");
            CGResource.SetUnCheckedRegisterBitsString(this.chkNoiseFilter, "");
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
            textBoxRangeInfo1.RangeType = RangeType.Normal;
            TextBoxManager.SetTextBoxInfo(this.txtCountValue, textBoxRangeInfo1);
            TextBoxManager.SetTextBoxType(this.txtCountValue, TextBoxType.Range);
            CGResource.SetUnCheckedRegisterBitsString(this.txtCountValue, "");
            this.txtCountValue.TextChanged += new System.EventHandler(this.TxtCountValue_TextChanged);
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
            // lblInputRange
            // 
            resources.ApplyResources(this.lblInputRange, "lblInputRange");
            this.lblInputRange.Name = "lblInputRange";
            CGResource.SetRegisterBitsString(this.lblInputRange, "");
            CGResource.SetSettingName(this.lblInputRange, "");
            CGResource.SetUnCheckedRegisterBitsString(this.lblInputRange, "");
            // 
            // tlpExtCount
            // 
            resources.ApplyResources(this.tlpExtCount, "tlpExtCount");
            this.tlpExtCount.Controls.Add(this.grpTimerMode, 0, 0);
            this.tlpExtCount.Controls.Add(this.grpInputRange, 0, 1);
            this.tlpExtCount.Controls.Add(this.grpExtCounter, 0, 2);
            this.tlpExtCount.Controls.Add(this.grpInterrupt, 0, 3);
            this.tlpExtCount.Name = "tlpExtCount";
            CGResource.SetRegisterBitsString(this.tlpExtCount, "");
            CGResource.SetSettingName(this.tlpExtCount, "");
            CGResource.SetUnCheckedRegisterBitsString(this.tlpExtCount, "");
            // 
            // grpTimerMode
            // 
            this.grpTimerMode.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Header;
            this.grpTimerMode.Controls.Add(this.rdolower8its);
            this.grpTimerMode.Controls.Add(this.rdo16bits);
            resources.ApplyResources(this.grpTimerMode, "grpTimerMode");
            this.grpTimerMode.Name = "grpTimerMode";
            CGResource.SetRegisterBitsString(this.grpTimerMode, "");
            CGResource.SetSettingName(this.grpTimerMode, "");
            CGResource.SetUnCheckedRegisterBitsString(this.grpTimerMode, "");
            // 
            // rdolower8its
            // 
            resources.ApplyResources(this.rdolower8its, "rdolower8its");
            CGResource.SetInt(this.rdolower8its, "TI#u#n");
            this.rdolower8its.Name = "rdolower8its";
            CGResource.SetRegisterBitsString(this.rdolower8its, "");
            CGResource.SetSettingName(this.rdolower8its, "OperationMode_8bits");
            CGResource.SetUnCheckedRegisterBitsString(this.rdolower8its, "");
            this.rdolower8its.UseVisualStyleBackColor = true;
            this.rdolower8its.CheckedChanged += new System.EventHandler(this.Rdolower8its_CheckedChanged);
            this.rdolower8its.TextChanged += new System.EventHandler(this.Rdolower8its_CheckedChanged);
            // 
            // rdo16bits
            // 
            resources.ApplyResources(this.rdo16bits, "rdo16bits");
            this.rdo16bits.Checked = true;
            this.rdo16bits.Name = "rdo16bits";
            CGResource.SetRegisterBitsString(this.rdo16bits, "");
            CGResource.SetSettingName(this.rdo16bits, "");
            this.rdo16bits.TabStop = true;
            CGResource.SetUnCheckedRegisterBitsString(this.rdo16bits, "");
            this.rdo16bits.UseVisualStyleBackColor = true;
            // 
            // grpInputRange
            // 
            this.grpInputRange.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Header;
            this.grpInputRange.Controls.Add(this.lblInputRange);
            resources.ApplyResources(this.grpInputRange, "grpInputRange");
            this.grpInputRange.Name = "grpInputRange";
            CGResource.SetRegisterBitsString(this.grpInputRange, "");
            CGResource.SetSettingName(this.grpInputRange, "");
            CGResource.SetUnCheckedRegisterBitsString(this.grpInputRange, "");
            // 
            // grpExtCounter
            // 
            this.grpExtCounter.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Header;
            this.grpExtCounter.Controls.Add(this.lbOperationMode);
            this.grpExtCounter.Controls.Add(this.label1);
            this.grpExtCounter.Controls.Add(this.lbInoutSource);
            this.grpExtCounter.Controls.Add(this.chkNoiseFilter);
            this.grpExtCounter.Controls.Add(this.lblinfo);
            this.grpExtCounter.Controls.Add(this.lblExtSel);
            this.grpExtCounter.Controls.Add(this.cmbInputSel);
            this.grpExtCounter.Controls.Add(this.cmbExtEdgeSel);
            this.grpExtCounter.Controls.Add(this.txtCountValue);
            this.grpExtCounter.Controls.Add(this.lblCountValue);
            this.grpExtCounter.Controls.Add(this.lblExtEdgeSel);
            resources.ApplyResources(this.grpExtCounter, "grpExtCounter");
            this.grpExtCounter.Name = "grpExtCounter";
            CGResource.SetRegisterBitsString(this.grpExtCounter, "");
            CGResource.SetSettingName(this.grpExtCounter, "");
            CGResource.SetUnCheckedRegisterBitsString(this.grpExtCounter, "");
            // 
            // lbOperationMode
            // 
            resources.ApplyResources(this.lbOperationMode, "lbOperationMode");
            this.lbOperationMode.Name = "lbOperationMode";
            CGResource.SetRegisterBitsString(this.lbOperationMode, "");
            CGResource.SetSettingName(this.lbOperationMode, "");
            CGResource.SetUnCheckedRegisterBitsString(this.lbOperationMode, "");
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            CGResource.SetRegisterBitsString(this.label1, "");
            CGResource.SetSettingName(this.label1, "");
            CGResource.SetUnCheckedRegisterBitsString(this.label1, "");
            // 
            // lbInoutSource
            // 
            resources.ApplyResources(this.lbInoutSource, "lbInoutSource");
            this.lbInoutSource.Name = "lbInoutSource";
            CGResource.SetRegisterBitsString(this.lbInoutSource, "");
            CGResource.SetSettingName(this.lbInoutSource, "");
            CGResource.SetUnCheckedRegisterBitsString(this.lbInoutSource, "");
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
            // lblExtSel
            // 
            resources.ApplyResources(this.lblExtSel, "lblExtSel");
            this.lblExtSel.Name = "lblExtSel";
            CGResource.SetRegisterBitsString(this.lblExtSel, "");
            CGResource.SetSettingName(this.lblExtSel, "");
            CGResource.SetUnCheckedRegisterBitsString(this.lblExtSel, "");
            // 
            // cmbInputSel
            // 
            this.cmbInputSel.ContainerMacro = this;
            this.cmbInputSel.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbInputSel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInputSel.ErrorDisplayControl = null;
            this.cmbInputSel.Items.AddRange(new object[] {
            this.contentItem8,
            this.contentItem9,
            this.contentItem10,
            this.contentItem11,
            this.contentItem12,
            this.contentItem13,
            this.contentItem14,
            this.contentItem15,
            this.contentItem16});
            this.cmbInputSel.LastItem = null;
            resources.ApplyResources(this.cmbInputSel, "cmbInputSel");
            this.cmbInputSel.Name = "cmbInputSel";
            this.cmbInputSel.SelectedAttach = null;
            CGResource.SetSettingName(this.cmbInputSel, "");
            CGResource.SetUnCheckedRegisterBitsString(this.cmbInputSel, resources.GetString("cmbInputSel.UnCheckedRegisterBitsString"));
            this.cmbInputSel.SelectedIndexChanged += new System.EventHandler(this.cmbInputSel_SelectedIndexChanged);
            // 
            // contentItem8
            // 
            this.contentItem8.Attach = "TI0#n";
            this.contentItem8.AttachData = null;
            this.contentItem8.OnwerContentCombox = this.cmbInputSel;
            this.contentItem8.Pin = "TI#u#n";
            resources.ApplyResources(this.contentItem8, "contentItem8");
            // 
            // contentItem9
            // 
            this.contentItem9.Attach = "ELC";
            this.contentItem9.AttachData = null;
            this.contentItem9.OnwerContentCombox = this.cmbInputSel;
            resources.ApplyResources(this.contentItem9, "contentItem9");
            // 
            // contentItem10
            // 
            this.contentItem10.Attach = "TRDIOB0";
            this.contentItem10.AttachData = null;
            this.contentItem10.OnwerContentCombox = this.cmbInputSel;
            this.contentItem10.RegisterBitsString = "Name=TIS04,bitvalue=0 | Name=TIS05,bitvalue=1 | Name=TIS06,bitvalue=0 | Name=TIS07,bitvalue=0";
            resources.ApplyResources(this.contentItem10, "contentItem10");
            // 
            // contentItem11
            // 
            this.contentItem11.Attach = "TRDIOC0";
            this.contentItem11.AttachData = null;
            this.contentItem11.OnwerContentCombox = this.cmbInputSel;
            this.contentItem11.RegisterBitsString = "Name=TIS04,bitvalue=0 | Name=TIS05,bitvalue=1 | Name=TIS06,bitvalue=1 | Name=TIS07,bitvalue=1";
            resources.ApplyResources(this.contentItem11, "contentItem11");
            // 
            // contentItem12
            // 
            this.contentItem12.Attach = "TRDIOD0";
            this.contentItem12.AttachData = null;
            this.contentItem12.OnwerContentCombox = this.cmbInputSel;
            this.contentItem12.RegisterBitsString = "Name=TIS04,bitvalue=0 | Name=TIS05,bitvalue=0 | Name=TIS06,bitvalue=1 | Name=TIS07,bitvalue=0";
            resources.ApplyResources(this.contentItem12, "contentItem12");
            // 
            // contentItem13
            // 
            this.contentItem13.Attach = "TRDIOA1";
            this.contentItem13.AttachData = null;
            this.contentItem13.OnwerContentCombox = this.cmbInputSel;
            this.contentItem13.RegisterBitsString = "Name=TIS04,bitvalue=0 | Name=TIS05,bitvalue=1 | Name=TIS06,bitvalue=1 | Name=TIS07,bitvalue=0";
            resources.ApplyResources(this.contentItem13, "contentItem13");
            // 
            // contentItem14
            // 
            this.contentItem14.Attach = "TRDIOB1";
            this.contentItem14.AttachData = null;
            this.contentItem14.OnwerContentCombox = this.cmbInputSel;
            this.contentItem14.RegisterBitsString = "Name=TIS04,bitvalue=0 | Name=TIS05,bitvalue=1 | Name=TIS06,bitvalue=0 | Name=TIS07,bitvalue=1";
            resources.ApplyResources(this.contentItem14, "contentItem14");
            // 
            // contentItem15
            // 
            this.contentItem15.Attach = "TRDIOC1";
            this.contentItem15.AttachData = null;
            this.contentItem15.OnwerContentCombox = this.cmbInputSel;
            this.contentItem15.RegisterBitsString = "Name=TIS04,bitvalue=0 | Name=TIS05,bitvalue=0 | Name=TIS06,bitvalue=0 | Name=TIS07,bitvalue=1";
            resources.ApplyResources(this.contentItem15, "contentItem15");
            // 
            // contentItem16
            // 
            this.contentItem16.Attach = "TRDIOD1";
            this.contentItem16.AttachData = null;
            this.contentItem16.OnwerContentCombox = this.cmbInputSel;
            this.contentItem16.RegisterBitsString = "Name=TIS04,bitvalue=0 | Name=TIS05,bitvalue=0 | Name=TIS06,bitvalue=1 | Name=TIS07,bitvalue=1";
            resources.ApplyResources(this.contentItem16, "contentItem16");
            // 
            // grpInterrupt
            // 
            this.grpInterrupt.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Header;
            this.grpInterrupt.Controls.Add(this.cmbINTCR00Priority);
            this.grpInterrupt.Controls.Add(this.chkINTEn);
            this.grpInterrupt.Controls.Add(this.lblINTCR00Priority);
            resources.ApplyResources(this.grpInterrupt, "grpInterrupt");
            this.grpInterrupt.Name = "grpInterrupt";
            CGResource.SetRegisterBitsString(this.grpInterrupt, "");
            CGResource.SetSettingName(this.grpInterrupt, "");
            CGResource.SetUnCheckedRegisterBitsString(this.grpInterrupt, "");
            // 
            // TauExtCount
            // 
            this.Controls.Add(this.tlpExtCount);
            this.Name = "TauExtCount";
            resources.ApplyResources(this, "$this");
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbExtEdgeSel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbINTCR00Priority)).EndInit();
            this.tlpExtCount.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpTimerMode)).EndInit();
            this.grpTimerMode.ResumeLayout(false);
            this.grpTimerMode.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpInputRange)).EndInit();
            this.grpInputRange.ResumeLayout(false);
            this.grpInputRange.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpExtCounter)).EndInit();
            this.grpExtCounter.ResumeLayout(false);
            this.grpExtCounter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbInputSel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpInterrupt)).EndInit();
            this.grpInterrupt.ResumeLayout(false);
            this.grpInterrupt.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel tlpExtCount;
        private Infragistics.Win.Misc.UltraGroupBox grpTimerMode;
        private System.Windows.Forms.RadioButton rdolower8its;
        private System.Windows.Forms.RadioButton rdo16bits;
        private Infragistics.Win.Misc.UltraGroupBox grpInputRange;
        private System.Windows.Forms.Label lblInputRange;
        private ContentCombox cmbExtEdgeSel;
        private Infragistics.Win.Misc.UltraGroupBox grpExtCounter;
        private System.Windows.Forms.CheckBox chkNoiseFilter;
        private System.Windows.Forms.Label lblExtEdgeSel;
        private System.Windows.Forms.Label lblCountValue;
        private System.Windows.Forms.TextBox txtCountValue;
        private Infragistics.Win.Misc.UltraGroupBox grpInterrupt;
        private System.Windows.Forms.CheckBox chkINTEn;
        private System.Windows.Forms.Label lblINTCR00Priority;
        private ContentCombox cmbINTCR00Priority;
        private ContentItem contentItem1;
        private ContentItem contentItem2;
        private ContentItem contentItem3;
        private ContentItem contentItem4;
        private ContentItem contentItem5;
        private ContentItem contentItem6;
        private ContentItem contentItem7;
        private ContentCombox cmbInputSel;
        private System.Windows.Forms.Label lblExtSel;
        private System.Windows.Forms.Label lblinfo;
        private System.Windows.Forms.Label lbInoutSource;
        private ContentItem contentItem8;
        private ContentItem contentItem9;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lbOperationMode;
        private ContentItem contentItem10;
        private ContentItem contentItem11;
        private ContentItem contentItem12;
        private ContentItem contentItem13;
        private ContentItem contentItem14;
        private ContentItem contentItem15;
        private ContentItem contentItem16;
    }
}
