using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;
namespace CaltaTor.TorroVio.CodeGenerator.Devices.DeviceRL78G1F
{
    partial class Wdt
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Wdt));
            this.contentItem1 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.cmbClkSelect = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox(this.components);
            this.contentItem2 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem3 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem4 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem5 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem6 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem7 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem8 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem9 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.cmbPriority = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox(this.components);
            this.contentItem10 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem11 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem12 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.cmbWinOpen = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox(this.components);
            this.lbl2 = new System.Windows.Forms.Label();
            this.contentItem14 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem15 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.tlpwdt = new System.Windows.Forms.TableLayoutPanel();
            this.grpClkSelect = new Infragistics.Win.Misc.UltraGroupBox();
            this.txtClkSelect = new System.Windows.Forms.TextBox();
            this.lbl1 = new System.Windows.Forms.Label();
            this.lblClkSelect = new System.Windows.Forms.Label();
            this.grpOperation = new Infragistics.Win.Misc.UltraGroupBox();
            this.rdoOperationStop = new System.Windows.Forms.RadioButton();
            this.rdoOperationEnable = new System.Windows.Forms.RadioButton();
            this.grpMode = new Infragistics.Win.Misc.UltraGroupBox();
            this.rdoUsed = new System.Windows.Forms.RadioButton();
            this.rdoUnused = new System.Windows.Forms.RadioButton();
            this.grpInterrupt = new Infragistics.Win.Misc.UltraGroupBox();
            this.chkInterrupt = new System.Windows.Forms.CheckBox();
            this.lblPriority = new System.Windows.Forms.Label();
            this.grpWinOpen = new Infragistics.Win.Misc.UltraGroupBox();
            this.lblWinOpen = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbClkSelect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPriority)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWinOpen)).BeginInit();
            this.tlpwdt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpClkSelect)).BeginInit();
            this.grpClkSelect.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpOperation)).BeginInit();
            this.grpOperation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpMode)).BeginInit();
            this.grpMode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpInterrupt)).BeginInit();
            this.grpInterrupt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpWinOpen)).BeginInit();
            this.grpWinOpen.SuspendLayout();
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
            this.contentItem1.Attach = "2^6/fIL";
            this.contentItem1.AttachData = null;
            this.contentItem1.OnwerContentCombox = this.cmbClkSelect;
            resources.ApplyResources(this.contentItem1, "contentItem1");
            // 
            // cmbClkSelect
            // 
            this.cmbClkSelect.ContainerMacro = this;
            this.cmbClkSelect.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbClkSelect.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbClkSelect.ErrorDisplayControl = null;
            this.cmbClkSelect.Items.AddRange(new object[] {
            this.contentItem1,
            this.contentItem2,
            this.contentItem3,
            this.contentItem4,
            this.contentItem5,
            this.contentItem6,
            this.contentItem7,
            this.contentItem8});
            this.cmbClkSelect.LastItem = null;
            resources.ApplyResources(this.cmbClkSelect, "cmbClkSelect");
            this.cmbClkSelect.Name = "cmbClkSelect";
            this.cmbClkSelect.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbClkSelect, "OVERFLOW_TIME");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbClkSelect, "Empty | Empty | Empty | Empty | Empty | Empty | Empty | Empty");
            this.cmbClkSelect.SelectedIndexChanged += new System.EventHandler(this.cmbClkSelect_SelectedIndexChanged);
            // 
            // contentItem2
            // 
            this.contentItem2.Attach = "2^7/fIL";
            this.contentItem2.AttachData = null;
            this.contentItem2.OnwerContentCombox = this.cmbClkSelect;
            resources.ApplyResources(this.contentItem2, "contentItem2");
            // 
            // contentItem3
            // 
            this.contentItem3.Attach = "2^8/fIL";
            this.contentItem3.AttachData = null;
            this.contentItem3.OnwerContentCombox = this.cmbClkSelect;
            resources.ApplyResources(this.contentItem3, "contentItem3");
            // 
            // contentItem4
            // 
            this.contentItem4.Attach = "2^9/fIL";
            this.contentItem4.AttachData = null;
            this.contentItem4.OnwerContentCombox = this.cmbClkSelect;
            resources.ApplyResources(this.contentItem4, "contentItem4");
            // 
            // contentItem5
            // 
            this.contentItem5.Attach = "2^11/fIL";
            this.contentItem5.AttachData = null;
            this.contentItem5.OnwerContentCombox = this.cmbClkSelect;
            resources.ApplyResources(this.contentItem5, "contentItem5");
            // 
            // contentItem6
            // 
            this.contentItem6.Attach = "2^13/fIL";
            this.contentItem6.AttachData = null;
            this.contentItem6.OnwerContentCombox = this.cmbClkSelect;
            resources.ApplyResources(this.contentItem6, "contentItem6");
            // 
            // contentItem7
            // 
            this.contentItem7.Attach = "2^14/fIL";
            this.contentItem7.AttachData = null;
            this.contentItem7.OnwerContentCombox = this.cmbClkSelect;
            resources.ApplyResources(this.contentItem7, "contentItem7");
            // 
            // contentItem8
            // 
            this.contentItem8.Attach = "2^16/fIL";
            this.contentItem8.AttachData = null;
            this.contentItem8.OnwerContentCombox = this.cmbClkSelect;
            resources.ApplyResources(this.contentItem8, "contentItem8");
            // 
            // contentItem9
            // 
            this.contentItem9.Attach = "High";
            this.contentItem9.AttachData = null;
            this.contentItem9.OnwerContentCombox = this.cmbPriority;
            this.contentItem9.RegisterBitsString = "Name=WDTIPR0,bitvalue=0 | Name=WDTIPR1,bitvalue=0";
            this.contentItem9.Tag = "WDT_PRIORITY=High, PRIORITYKEY=WDT_PRIORITY";
            resources.ApplyResources(this.contentItem9, "contentItem9");
            // 
            // cmbPriority
            // 
            this.cmbPriority.ContainerMacro = this;
            this.cmbPriority.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbPriority.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPriority.ErrorDisplayControl = null;
            this.cmbPriority.Items.AddRange(new object[] {
            this.contentItem9,
            this.contentItem10,
            this.contentItem11,
            this.contentItem12});
            this.cmbPriority.LastItem = null;
            resources.ApplyResources(this.cmbPriority, "cmbPriority");
            this.cmbPriority.Name = "cmbPriority";
            this.cmbPriority.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbPriority, "INTTERUPT_PRIOIRY");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbPriority, resources.GetString("cmbPriority.UnCheckedRegisterBitsString"));
            // 
            // contentItem10
            // 
            this.contentItem10.Attach = "Level 1";
            this.contentItem10.AttachData = null;
            this.contentItem10.OnwerContentCombox = this.cmbPriority;
            this.contentItem10.RegisterBitsString = "Name=WDTIPR0,bitvalue=1 | Name=WDTIPR1,bitvalue=0";
            this.contentItem10.Tag = "WDT_PRIORITY=Level1, PRIORITYKEY=WDT_PRIORITY\r\n";
            resources.ApplyResources(this.contentItem10, "contentItem10");
            // 
            // contentItem11
            // 
            this.contentItem11.Attach = "Level 2";
            this.contentItem11.AttachData = null;
            this.contentItem11.OnwerContentCombox = this.cmbPriority;
            this.contentItem11.RegisterBitsString = "Name=WDTIPR0,bitvalue=0 | Name=WDTIPR1,bitvalue=1";
            this.contentItem11.Tag = "WDT_PRIORITY=Level2, PRIORITYKEY=WDT_PRIORITY\r\n";
            resources.ApplyResources(this.contentItem11, "contentItem11");
            // 
            // contentItem12
            // 
            this.contentItem12.Attach = "Low";
            this.contentItem12.AttachData = null;
            this.contentItem12.OnwerContentCombox = this.cmbPriority;
            this.contentItem12.RegisterBitsString = "Name=WDTIPR0,bitvalue=1 | Name=WDTIPR1,bitvalue=1";
            this.contentItem12.Tag = "WDT_PRIORITY=Low, PRIORITYKEY=WDT_PRIORITY\r\n";
            resources.ApplyResources(this.contentItem12, "contentItem12");
            // 
            // cmbWinOpen
            // 
            this.cmbWinOpen.ContainerMacro = this;
            this.cmbWinOpen.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbWinOpen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbWinOpen.ErrorDisplayControl = this.lbl2;
            this.cmbWinOpen.Items.AddRange(new object[] {
            this.contentItem14,
            this.contentItem15});
            this.cmbWinOpen.LastItem = null;
            resources.ApplyResources(this.cmbWinOpen, "cmbWinOpen");
            this.cmbWinOpen.Name = "cmbWinOpen";
            this.cmbWinOpen.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbWinOpen, "WINDOW_OPEN_TIME");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbWinOpen, "Empty | Empty");
            // 
            // lbl2
            // 
            resources.ApplyResources(this.lbl2, "lbl2");
            this.lbl2.Name = "lbl2";
            this.CGResource.SetRegisterBitsString(this.lbl2, "");
            this.CGResource.SetSettingName(this.lbl2, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lbl2, "");
            // 
            // contentItem14
            // 
            this.contentItem14.Attach = "75";
            this.contentItem14.AttachData = null;
            this.contentItem14.OnwerContentCombox = this.cmbWinOpen;
            resources.ApplyResources(this.contentItem14, "contentItem14");
            // 
            // contentItem15
            // 
            this.contentItem15.Attach = "100";
            this.contentItem15.AttachData = null;
            this.contentItem15.OnwerContentCombox = this.cmbWinOpen;
            resources.ApplyResources(this.contentItem15, "contentItem15");
            // 
            // tlpwdt
            // 
            resources.ApplyResources(this.tlpwdt, "tlpwdt");
            this.tlpwdt.Controls.Add(this.grpClkSelect, 0, 2);
            this.tlpwdt.Controls.Add(this.grpOperation, 0, 1);
            this.tlpwdt.Controls.Add(this.grpMode, 0, 0);
            this.tlpwdt.Controls.Add(this.grpInterrupt, 0, 4);
            this.tlpwdt.Controls.Add(this.grpWinOpen, 0, 3);
            this.tlpwdt.Name = "tlpwdt";
            this.CGResource.SetRegisterBitsString(this.tlpwdt, "");
            this.CGResource.SetSettingName(this.tlpwdt, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.tlpwdt, "");
            // 
            // grpClkSelect
            // 
            this.grpClkSelect.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSolid;
            this.grpClkSelect.Controls.Add(this.txtClkSelect);
            this.grpClkSelect.Controls.Add(this.cmbClkSelect);
            this.grpClkSelect.Controls.Add(this.lbl1);
            this.grpClkSelect.Controls.Add(this.lblClkSelect);
            resources.ApplyResources(this.grpClkSelect, "grpClkSelect");
            this.grpClkSelect.Name = "grpClkSelect";
            this.CGResource.SetRegisterBitsString(this.grpClkSelect, "");
            this.CGResource.SetSettingName(this.grpClkSelect, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.grpClkSelect, "");
            // 
            // txtClkSelect
            // 
            this.TextBoxManager.SetErrorDisplayControl(this.txtClkSelect, null);
            resources.ApplyResources(this.txtClkSelect, "txtClkSelect");
            this.txtClkSelect.Name = "txtClkSelect";
            this.txtClkSelect.ReadOnly = true;
            this.CGResource.SetRegisterBitsString(this.txtClkSelect, "");
            this.CGResource.SetSettingName(this.txtClkSelect, "");
            this.TextBoxManager.SetTextBoxType(this.txtClkSelect, CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TextBoxType.Empty);
            this.CGResource.SetUnCheckedRegisterBitsString(this.txtClkSelect, "");
            // 
            // lbl1
            // 
            resources.ApplyResources(this.lbl1, "lbl1");
            this.lbl1.Name = "lbl1";
            this.CGResource.SetRegisterBitsString(this.lbl1, "");
            this.CGResource.SetSettingName(this.lbl1, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lbl1, "");
            // 
            // lblClkSelect
            // 
            resources.ApplyResources(this.lblClkSelect, "lblClkSelect");
            this.lblClkSelect.Name = "lblClkSelect";
            this.CGResource.SetRegisterBitsString(this.lblClkSelect, "");
            this.CGResource.SetSettingName(this.lblClkSelect, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblClkSelect, "");
            // 
            // grpOperation
            // 
            this.grpOperation.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSolid;
            this.grpOperation.Controls.Add(this.rdoOperationStop);
            this.grpOperation.Controls.Add(this.rdoOperationEnable);
            resources.ApplyResources(this.grpOperation, "grpOperation");
            this.grpOperation.Name = "grpOperation";
            this.CGResource.SetRegisterBitsString(this.grpOperation, "");
            this.CGResource.SetSettingName(this.grpOperation, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.grpOperation, "");
            // 
            // rdoOperationStop
            // 
            resources.ApplyResources(this.rdoOperationStop, "rdoOperationStop");
            this.rdoOperationStop.Name = "rdoOperationStop";
            this.CGResource.SetRegisterBitsString(this.rdoOperationStop, "");
            this.CGResource.SetSettingName(this.rdoOperationStop, "");
            this.rdoOperationStop.TabStop = true;
            this.CGResource.SetUnCheckedRegisterBitsString(this.rdoOperationStop, "");
            this.rdoOperationStop.UseVisualStyleBackColor = true;
            this.rdoOperationStop.CheckedChanged += new System.EventHandler(this.rdoOperationStop_CheckedChanged);
            // 
            // rdoOperationEnable
            // 
            resources.ApplyResources(this.rdoOperationEnable, "rdoOperationEnable");
            this.rdoOperationEnable.Checked = true;
            this.rdoOperationEnable.Name = "rdoOperationEnable";
            this.CGResource.SetRegisterBitsString(this.rdoOperationEnable, "");
            this.CGResource.SetSettingName(this.rdoOperationEnable, "");
            this.rdoOperationEnable.TabStop = true;
            this.CGResource.SetUnCheckedRegisterBitsString(this.rdoOperationEnable, "");
            this.rdoOperationEnable.UseVisualStyleBackColor = true;
            // 
            // grpMode
            // 
            this.grpMode.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSolid;
            this.grpMode.Controls.Add(this.rdoUsed);
            this.grpMode.Controls.Add(this.rdoUnused);
            resources.ApplyResources(this.grpMode, "grpMode");
            this.grpMode.Name = "grpMode";
            this.CGResource.SetRegisterBitsString(this.grpMode, "");
            this.CGResource.SetSettingName(this.grpMode, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.grpMode, "");
            // 
            // rdoUsed
            // 
            resources.ApplyResources(this.rdoUsed, "rdoUsed");
            this.rdoUsed.Checked = true;
            this.CGResource.SetFun(this.rdoUsed, "WDT_Init,WDT_Restart");
            this.rdoUsed.Name = "rdoUsed";
            this.CGResource.SetRegisterBitsString(this.rdoUsed, "");
            this.CGResource.SetSettingName(this.rdoUsed, "MODULE_USED");
            this.rdoUsed.TabStop = true;
            this.CGResource.SetTag(this.rdoUsed, "WDT_USE = WDT_OPERATION_ENABLE");
            this.CGResource.SetUnCheckedRegisterBitsString(this.rdoUsed, "");
            this.rdoUsed.UseVisualStyleBackColor = true;
            this.rdoUsed.CheckedChanged += new System.EventHandler(this.rdoUsed_CheckedChanged);
            // 
            // rdoUnused
            // 
            resources.ApplyResources(this.rdoUnused, "rdoUnused");
            this.rdoUnused.Name = "rdoUnused";
            this.CGResource.SetRegisterBitsString(this.rdoUnused, "");
            this.CGResource.SetSettingName(this.rdoUnused, "MODULE_UNUSE");
            this.CGResource.SetTag(this.rdoUnused, "WDT_USE = WDT_OPERATION_DISABLE");
            this.CGResource.SetUnCheckedRegisterBitsString(this.rdoUnused, "");
            this.rdoUnused.UseVisualStyleBackColor = true;
            // 
            // grpInterrupt
            // 
            this.grpInterrupt.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSolid;
            this.grpInterrupt.Controls.Add(this.cmbPriority);
            this.grpInterrupt.Controls.Add(this.chkInterrupt);
            this.grpInterrupt.Controls.Add(this.lblPriority);
            resources.ApplyResources(this.grpInterrupt, "grpInterrupt");
            this.grpInterrupt.Name = "grpInterrupt";
            this.CGResource.SetRegisterBitsString(this.grpInterrupt, "");
            this.CGResource.SetSettingName(this.grpInterrupt, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.grpInterrupt, "");
            // 
            // chkInterrupt
            // 
            resources.ApplyResources(this.chkInterrupt, "chkInterrupt");
            this.chkInterrupt.Checked = true;
            this.chkInterrupt.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CGResource.SetFun(this.chkInterrupt, "wdt_interrupt");
            this.CGResource.SetInt(this.chkInterrupt, "INTWDTI");
            this.chkInterrupt.Name = "chkInterrupt";
            this.CGResource.SetRegisterBitsString(this.chkInterrupt, "");
            this.CGResource.SetSettingName(this.chkInterrupt, "INTERRUPT_USED");
            this.CGResource.SetUnCheckedRegisterBitsString(this.chkInterrupt, "");
            this.chkInterrupt.UseVisualStyleBackColor = true;
            this.chkInterrupt.CheckedChanged += new System.EventHandler(this.chkInterrupt_CheckedChanged);
            // 
            // lblPriority
            // 
            resources.ApplyResources(this.lblPriority, "lblPriority");
            this.lblPriority.Name = "lblPriority";
            this.CGResource.SetRegisterBitsString(this.lblPriority, "");
            this.CGResource.SetSettingName(this.lblPriority, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblPriority, "");
            // 
            // grpWinOpen
            // 
            this.grpWinOpen.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSolid;
            this.grpWinOpen.Controls.Add(this.cmbWinOpen);
            this.grpWinOpen.Controls.Add(this.lbl2);
            this.grpWinOpen.Controls.Add(this.lblWinOpen);
            resources.ApplyResources(this.grpWinOpen, "grpWinOpen");
            this.grpWinOpen.Name = "grpWinOpen";
            this.CGResource.SetRegisterBitsString(this.grpWinOpen, "");
            this.CGResource.SetSettingName(this.grpWinOpen, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.grpWinOpen, "");
            // 
            // lblWinOpen
            // 
            resources.ApplyResources(this.lblWinOpen, "lblWinOpen");
            this.lblWinOpen.Name = "lblWinOpen";
            this.CGResource.SetRegisterBitsString(this.lblWinOpen, "");
            this.CGResource.SetSettingName(this.lblWinOpen, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblWinOpen, "");
            // 
            // Wdt
            // 
            this.Controls.Add(this.tlpwdt);
            this.Name = "Wdt";
            resources.ApplyResources(this, "$this");
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbClkSelect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPriority)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWinOpen)).EndInit();
            this.tlpwdt.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpClkSelect)).EndInit();
            this.grpClkSelect.ResumeLayout(false);
            this.grpClkSelect.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpOperation)).EndInit();
            this.grpOperation.ResumeLayout(false);
            this.grpOperation.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpMode)).EndInit();
            this.grpMode.ResumeLayout(false);
            this.grpMode.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpInterrupt)).EndInit();
            this.grpInterrupt.ResumeLayout(false);
            this.grpInterrupt.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpWinOpen)).EndInit();
            this.grpWinOpen.ResumeLayout(false);
            this.grpWinOpen.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.TableLayoutPanel tlpwdt;
        private UltraGroupBox grpClkSelect;
        private Label lbl1;
        private Label lblClkSelect;
        private UltraGroupBox grpOperation;
        private RadioButton rdoOperationStop;
        private RadioButton rdoOperationEnable;
        private UltraGroupBox grpMode;
        private RadioButton rdoUsed;
        private RadioButton rdoUnused;
        private UltraGroupBox grpInterrupt;
        private CheckBox chkInterrupt;
        private Label lblPriority;
        private UltraGroupBox grpWinOpen;
        private ContentCombox cmbClkSelect;
        private Label lbl2;
        private Label lblWinOpen;
        private ContentCombox cmbWinOpen;        
        private ContentCombox cmbPriority;
        private ContentItem contentItem1;
        private ContentItem contentItem2;
        private ContentItem contentItem3;
        private ContentItem contentItem4;
        private ContentItem contentItem5;
        private ContentItem contentItem6;
        private ContentItem contentItem7;
        private ContentItem contentItem8;
        private ContentItem contentItem12;
        private ContentItem contentItem9;
        private ContentItem contentItem10;
        private ContentItem contentItem11;
        private ContentItem contentItem15;
        private ContentItem contentItem14;
        private TextBox txtClkSelect;
    }
}
