namespace CaltaTor.TorroVio.CodeGenerator.Devices.DeviceRL78G1F
{
    partial class CGC
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TextBoxRangeInfo textBoxRangeInfo1 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TextBoxRangeInfo();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CGC));
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab6 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab7 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.grpPinAssignment = new Infragistics.Win.Misc.UltraGroupBox();
            this.pnlPIORAll = new System.Windows.Forms.FlowLayoutPanel();
            this.lblPinMessage = new System.Windows.Forms.Label();
            this.btnPIOR = new System.Windows.Forms.Button();
            this.dgvpior = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.PiorDataGridView(this.components);
            this.tabpClock = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tlpClkSet = new System.Windows.Forms.TableLayoutPanel();
            this.grpRTCClk = new Infragistics.Win.Misc.UltraGroupBox();
            this.txtRTCclock = new System.Windows.Forms.TextBox();
            this.cmbRTCclock = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox(this.components);
            this.lblRTCclockScale = new System.Windows.Forms.Label();
            this.contentItem46 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem45 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem47 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem48 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem49 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem50 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem51 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem52 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem53 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem54 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.lblRTCclock = new System.Windows.Forms.Label();
            this.txtTAclock = new System.Windows.Forms.TextBox();
            this.cmbTAclock = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox(this.components);
            this.lblTAclockScale = new System.Windows.Forms.Label();
            this.contentItem23 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem24 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.lblTAclock = new System.Windows.Forms.Label();
            this.grpHighSystem = new Infragistics.Win.Misc.UltraGroupBox();
            this.txtStableTime = new System.Windows.Forms.TextBox();
            this.cmbStableTime = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox(this.components);
            this.lblStableScale = new System.Windows.Forms.Label();
            this.contentItem4 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem5 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem6 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem7 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem8 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem25 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem26 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem27 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.lblSysClkScale = new System.Windows.Forms.Label();
            this.chkHighSystem = new System.Windows.Forms.CheckBox();
            this.lblHighSystem = new System.Windows.Forms.Label();
            this.txtHighSystem = new System.Windows.Forms.TextBox();
            this.rdoSystemExternal = new System.Windows.Forms.RadioButton();
            this.rdoSystemX1 = new System.Windows.Forms.RadioButton();
            this.lblStable = new System.Windows.Forms.Label();
            this.grpCPUPeripheral = new Infragistics.Win.Misc.UltraGroupBox();
            this.txtfCLK = new System.Windows.Forms.TextBox();
            this.cmbfCLK = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox(this.components);
            this.lblfCLKScale = new System.Windows.Forms.Label();
            this.contentItem34 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem35 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem36 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.lblCPUPeripheral = new System.Windows.Forms.Label();
            this.grpLowInternal = new Infragistics.Win.Misc.UltraGroupBox();
            this.lblLowInternalScale = new System.Windows.Forms.Label();
            this.txtLowInternal = new System.Windows.Forms.TextBox();
            this.lblLowInternal = new System.Windows.Forms.Label();
            this.grpVDD = new Infragistics.Win.Misc.UltraGroupBox();
            this.rdoHS45 = new System.Windows.Forms.RadioButton();
            this.rdoHS27 = new System.Windows.Forms.RadioButton();
            this.rdoHS24 = new System.Windows.Forms.RadioButton();
            this.rdoLS18 = new System.Windows.Forms.RadioButton();
            this.grpfSUB = new Infragistics.Win.Misc.UltraGroupBox();
            this.chkfSUB = new System.Windows.Forms.CheckBox();
            this.lblfSUBScale = new System.Windows.Forms.Label();
            this.cmbfSUBmode = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox(this.components);
            this.contentItem28 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem29 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.lblfSUBmode = new System.Windows.Forms.Label();
            this.cmbXT1Mode = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox(this.components);
            this.contentItem1 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem2 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem3 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.lblXT1Mode = new System.Windows.Forms.Label();
            this.rdoXT1 = new System.Windows.Forms.RadioButton();
            this.lblfSUB = new System.Windows.Forms.Label();
            this.rdofEXS = new System.Windows.Forms.RadioButton();
            this.txtfSUB = new System.Windows.Forms.TextBox();
            this.grpHighInternal = new Infragistics.Win.Misc.UltraGroupBox();
            this.chkHighInternal = new System.Windows.Forms.CheckBox();
            this.cmbfOCO = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox(this.components);
            this.lblHighInternalScale = new System.Windows.Forms.Label();
            this.contentItem39 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem38 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem37 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem10 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem17 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem12 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem16 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem13 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem15 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem14 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem9 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem11 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.lblHighInternal = new System.Windows.Forms.Label();
            this.grpSystemClock = new Infragistics.Win.Misc.UltraGroupBox();
            this.rdoHighSystem = new System.Windows.Forms.RadioButton();
            this.rdoHighInternal = new System.Windows.Forms.RadioButton();
            this.tabpPower = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tlpPowerOn = new System.Windows.Forms.TableLayoutPanel();
            this.grpfunction = new Infragistics.Win.Misc.UltraGroupBox();
            this.chkfunction = new System.Windows.Forms.CheckBox();
            this.tabpSaftyFun = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tlpSafety = new System.Windows.Forms.TableLayoutPanel();
            this.grpComFunction = new Infragistics.Win.Misc.UltraGroupBox();
            this.rdoComUnused = new System.Windows.Forms.RadioButton();
            this.rdoComUsed = new System.Windows.Forms.RadioButton();
            this.grpInterrupt = new Infragistics.Win.Misc.UltraGroupBox();
            this.rdoInterruptUnused = new System.Windows.Forms.RadioButton();
            this.rdoInterruptUsed = new System.Windows.Forms.RadioButton();
            this.grpPortGuard = new Infragistics.Win.Misc.UltraGroupBox();
            this.rdoPortUnused = new System.Windows.Forms.RadioButton();
            this.rdoPortUsed = new System.Windows.Forms.RadioButton();
            this.grpChip = new Infragistics.Win.Misc.UltraGroupBox();
            this.rdoClockUnused = new System.Windows.Forms.RadioButton();
            this.rdoClockUsed = new System.Windows.Forms.RadioButton();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraGroupDataFlash = new Infragistics.Win.Misc.UltraGroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.rdoDFLevle2 = new System.Windows.Forms.RadioButton();
            this.rdoDFLevel0 = new System.Windows.Forms.RadioButton();
            this.rdoDFLevel1 = new System.Windows.Forms.RadioButton();
            this.contentItem20 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem21 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem22 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem19 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem30 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem31 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.tbctrlSystem = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxManager)).BeginInit();
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpPinAssignment)).BeginInit();
            this.grpPinAssignment.SuspendLayout();
            this.pnlPIORAll.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvpior)).BeginInit();
            this.tabpClock.SuspendLayout();
            this.tlpClkSet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpRTCClk)).BeginInit();
            this.grpRTCClk.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRTCclock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTAclock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpHighSystem)).BeginInit();
            this.grpHighSystem.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbStableTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpCPUPeripheral)).BeginInit();
            this.grpCPUPeripheral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbfCLK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpLowInternal)).BeginInit();
            this.grpLowInternal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpVDD)).BeginInit();
            this.grpVDD.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpfSUB)).BeginInit();
            this.grpfSUB.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbfSUBmode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbXT1Mode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpHighInternal)).BeginInit();
            this.grpHighInternal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbfOCO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpSystemClock)).BeginInit();
            this.grpSystemClock.SuspendLayout();
            this.tabpPower.SuspendLayout();
            this.tlpPowerOn.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpfunction)).BeginInit();
            this.grpfunction.SuspendLayout();
            this.tabpSaftyFun.SuspendLayout();
            this.tlpSafety.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpComFunction)).BeginInit();
            this.grpComFunction.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpInterrupt)).BeginInit();
            this.grpInterrupt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpPortGuard)).BeginInit();
            this.grpPortGuard.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpChip)).BeginInit();
            this.grpChip.SuspendLayout();
            this.ultraTabPageControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupDataFlash)).BeginInit();
            this.ultraGroupDataFlash.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbctrlSystem)).BeginInit();
            this.tbctrlSystem.SuspendLayout();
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
            this.ultraTabPageControl1.Controls.Add(this.grpPinAssignment);
            resources.ApplyResources(this.ultraTabPageControl1, "ultraTabPageControl1");
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.CGResource.SetRegisterBitsString(this.ultraTabPageControl1, "");
            this.CGResource.SetSettingName(this.ultraTabPageControl1, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.ultraTabPageControl1, "");
            // 
            // grpPinAssignment
            // 
            this.grpPinAssignment.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rectangular3D;
            this.grpPinAssignment.Controls.Add(this.pnlPIORAll);
            resources.ApplyResources(this.grpPinAssignment, "grpPinAssignment");
            this.grpPinAssignment.Name = "grpPinAssignment";
            this.CGResource.SetRegisterBitsString(this.grpPinAssignment, "");
            this.CGResource.SetSettingName(this.grpPinAssignment, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.grpPinAssignment, "");
            // 
            // pnlPIORAll
            // 
            resources.ApplyResources(this.pnlPIORAll, "pnlPIORAll");
            this.pnlPIORAll.Controls.Add(this.lblPinMessage);
            this.pnlPIORAll.Controls.Add(this.btnPIOR);
            this.pnlPIORAll.Controls.Add(this.dgvpior);
            this.pnlPIORAll.Name = "pnlPIORAll";
            this.CGResource.SetRegisterBitsString(this.pnlPIORAll, "");
            this.CGResource.SetSettingName(this.pnlPIORAll, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.pnlPIORAll, "");
            // 
            // lblPinMessage
            // 
            resources.ApplyResources(this.lblPinMessage, "lblPinMessage");
            this.lblPinMessage.ForeColor = System.Drawing.Color.Red;
            this.lblPinMessage.Name = "lblPinMessage";
            this.CGResource.SetRegisterBitsString(this.lblPinMessage, "");
            this.CGResource.SetSettingName(this.lblPinMessage, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblPinMessage, "");
            // 
            // btnPIOR
            // 
            resources.ApplyResources(this.btnPIOR, "btnPIOR");
            this.btnPIOR.Name = "btnPIOR";
            this.CGResource.SetRegisterBitsString(this.btnPIOR, "");
            this.CGResource.SetSettingName(this.btnPIOR, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.btnPIOR, "");
            this.btnPIOR.UseVisualStyleBackColor = true;
            this.btnPIOR.EnabledChanged += new System.EventHandler(this.btnPIOR_EnabledChanged);
            this.btnPIOR.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnPIOR_MouseUp);
            // 
            // dgvpior
            // 
            resources.ApplyResources(this.dgvpior, "dgvpior");
            this.dgvpior.Name = "dgvpior";
            this.CGResource.SetRegisterBitsString(this.dgvpior, "");
            this.dgvpior.RowTemplate.Height = 23;
            this.CGResource.SetSettingName(this.dgvpior, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.dgvpior, "");
            // 
            // tabpClock
            // 
            this.tabpClock.Controls.Add(this.tlpClkSet);
            resources.ApplyResources(this.tabpClock, "tabpClock");
            this.tabpClock.Name = "tabpClock";
            this.CGResource.SetRegisterBitsString(this.tabpClock, "");
            this.CGResource.SetSettingName(this.tabpClock, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.tabpClock, "");
            // 
            // tlpClkSet
            // 
            resources.ApplyResources(this.tlpClkSet, "tlpClkSet");
            this.tlpClkSet.Controls.Add(this.grpRTCClk, 0, 9);
            this.tlpClkSet.Controls.Add(this.grpHighSystem, 0, 5);
            this.tlpClkSet.Controls.Add(this.grpCPUPeripheral, 0, 10);
            this.tlpClkSet.Controls.Add(this.grpLowInternal, 0, 8);
            this.tlpClkSet.Controls.Add(this.grpVDD, 0, 0);
            this.tlpClkSet.Controls.Add(this.grpfSUB, 0, 7);
            this.tlpClkSet.Controls.Add(this.grpHighInternal, 0, 3);
            this.tlpClkSet.Controls.Add(this.grpSystemClock, 0, 2);
            this.tlpClkSet.Name = "tlpClkSet";
            this.CGResource.SetRegisterBitsString(this.tlpClkSet, "");
            this.CGResource.SetSettingName(this.tlpClkSet, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.tlpClkSet, "");
            // 
            // grpRTCClk
            // 
            this.grpRTCClk.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rectangular3D;
            this.grpRTCClk.Controls.Add(this.txtRTCclock);
            this.grpRTCClk.Controls.Add(this.cmbRTCclock);
            this.grpRTCClk.Controls.Add(this.lblRTCclockScale);
            this.grpRTCClk.Controls.Add(this.lblRTCclock);
            this.grpRTCClk.Controls.Add(this.txtTAclock);
            this.grpRTCClk.Controls.Add(this.cmbTAclock);
            this.grpRTCClk.Controls.Add(this.lblTAclockScale);
            this.grpRTCClk.Controls.Add(this.lblTAclock);
            resources.ApplyResources(this.grpRTCClk, "grpRTCClk");
            this.grpRTCClk.Name = "grpRTCClk";
            this.CGResource.SetRegisterBitsString(this.grpRTCClk, "");
            this.CGResource.SetSettingName(this.grpRTCClk, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.grpRTCClk, "");
            // 
            // txtRTCclock
            // 
            resources.ApplyResources(this.txtRTCclock, "txtRTCclock");
            this.TextBoxManager.SetErrorDisplayControl(this.txtRTCclock, null);
            this.txtRTCclock.Name = "txtRTCclock";
            this.txtRTCclock.ReadOnly = true;
            this.CGResource.SetRegisterBitsString(this.txtRTCclock, "");
            this.CGResource.SetSettingName(this.txtRTCclock, "");
            this.TextBoxManager.SetTextBoxType(this.txtRTCclock, CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TextBoxType.None);
            this.CGResource.SetUnCheckedRegisterBitsString(this.txtRTCclock, "");
            // 
            // cmbRTCclock
            // 
            this.cmbRTCclock.ContainerMacro = this;
            this.cmbRTCclock.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbRTCclock.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRTCclock.ErrorDisplayControl = this.lblRTCclockScale;
            this.cmbRTCclock.Items.AddRange(new object[] {
            this.contentItem46,
            this.contentItem45,
            this.contentItem47,
            this.contentItem48,
            this.contentItem49,
            this.contentItem50,
            this.contentItem51,
            this.contentItem52,
            this.contentItem53,
            this.contentItem54});
            this.cmbRTCclock.LastItem = null;
            resources.ApplyResources(this.cmbRTCclock, "cmbRTCclock");
            this.cmbRTCclock.Name = "cmbRTCclock";
            this.cmbRTCclock.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbRTCclock, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbRTCclock, resources.GetString("cmbRTCclock.UnCheckedRegisterBitsString"));
            this.cmbRTCclock.SelectedIndexChanged += new System.EventHandler(this.cmbRTCclock_SelectedIndexChanged);
            // 
            // lblRTCclockScale
            // 
            resources.ApplyResources(this.lblRTCclockScale, "lblRTCclockScale");
            this.lblRTCclockScale.Name = "lblRTCclockScale";
            this.CGResource.SetRegisterBitsString(this.lblRTCclockScale, "");
            this.CGResource.SetSettingName(this.lblRTCclockScale, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblRTCclockScale, "");
            // 
            // contentItem46
            // 
            this.contentItem46.Attach = "fIL";
            this.contentItem46.AttachData = null;
            this.contentItem46.OnwerContentCombox = this.cmbRTCclock;
            this.contentItem46.RegisterBitsString = "Name=RTCCL,bit0=1,bit1=0";
            resources.ApplyResources(this.contentItem46, "contentItem46");
            // 
            // contentItem45
            // 
            this.contentItem45.Attach = "fSUB";
            this.contentItem45.AttachData = null;
            this.contentItem45.OnwerContentCombox = this.cmbRTCclock;
            this.contentItem45.RegisterBitsString = "Name=RTCCL,bit0=0,bit1=0";
            resources.ApplyResources(this.contentItem45, "contentItem45");
            // 
            // contentItem47
            // 
            this.contentItem47.Attach = "fIH1464";
            this.contentItem47.AttachData = null;
            this.contentItem47.OnwerContentCombox = this.cmbRTCclock;
            this.contentItem47.RegisterBitsString = "Name=RTCCL,bit0=0,bit1=1,bit6=0,bit7=1";
            resources.ApplyResources(this.contentItem47, "contentItem47");
            // 
            // contentItem48
            // 
            this.contentItem48.Attach = "fIH976";
            this.contentItem48.AttachData = null;
            this.contentItem48.OnwerContentCombox = this.cmbRTCclock;
            this.contentItem48.RegisterBitsString = "Name=RTCCL,bit0=1,bit1=1,bit6=0,bit7=1";
            resources.ApplyResources(this.contentItem48, "contentItem48");
            // 
            // contentItem49
            // 
            this.contentItem49.Attach = "fIH488";
            this.contentItem49.AttachData = null;
            this.contentItem49.OnwerContentCombox = this.cmbRTCclock;
            this.contentItem49.RegisterBitsString = "Name=RTCCL,bit0=0,bit1=1,bit6=1,bit7=1";
            resources.ApplyResources(this.contentItem49, "contentItem49");
            // 
            // contentItem50
            // 
            this.contentItem50.Attach = "fIH244";
            this.contentItem50.AttachData = null;
            this.contentItem50.OnwerContentCombox = this.cmbRTCclock;
            this.contentItem50.RegisterBitsString = "Name=RTCCL,bit0=1,bit1=1,bit6=1,bit7=1";
            resources.ApplyResources(this.contentItem50, "contentItem50");
            // 
            // contentItem51
            // 
            this.contentItem51.Attach = "fMX1464";
            this.contentItem51.AttachData = null;
            this.contentItem51.OnwerContentCombox = this.cmbRTCclock;
            this.contentItem51.RegisterBitsString = "Name=RTCCL,bit0=0,bit1=1,bit6=0,bit7=0";
            resources.ApplyResources(this.contentItem51, "contentItem51");
            // 
            // contentItem52
            // 
            this.contentItem52.Attach = "fMX976";
            this.contentItem52.AttachData = null;
            this.contentItem52.OnwerContentCombox = this.cmbRTCclock;
            this.contentItem52.RegisterBitsString = "Name=RTCCL,bit0=1,bit1=1,bit6=0,bit7=0";
            resources.ApplyResources(this.contentItem52, "contentItem52");
            // 
            // contentItem53
            // 
            this.contentItem53.Attach = "fMX488";
            this.contentItem53.AttachData = null;
            this.contentItem53.OnwerContentCombox = this.cmbRTCclock;
            this.contentItem53.RegisterBitsString = "Name=RTCCL,bit0=0,bit1=1,bit6=1,bit7=0";
            resources.ApplyResources(this.contentItem53, "contentItem53");
            // 
            // contentItem54
            // 
            this.contentItem54.Attach = "fMX244";
            this.contentItem54.AttachData = null;
            this.contentItem54.OnwerContentCombox = this.cmbRTCclock;
            this.contentItem54.RegisterBitsString = "Name=RTCCL,bit0=1,bit1=1,bit6=1,bit7=0";
            resources.ApplyResources(this.contentItem54, "contentItem54");
            // 
            // lblRTCclock
            // 
            resources.ApplyResources(this.lblRTCclock, "lblRTCclock");
            this.lblRTCclock.Name = "lblRTCclock";
            this.CGResource.SetRegisterBitsString(this.lblRTCclock, "");
            this.CGResource.SetSettingName(this.lblRTCclock, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblRTCclock, "");
            // 
            // txtTAclock
            // 
            resources.ApplyResources(this.txtTAclock, "txtTAclock");
            this.TextBoxManager.SetErrorDisplayControl(this.txtTAclock, null);
            this.txtTAclock.Name = "txtTAclock";
            this.txtTAclock.ReadOnly = true;
            this.CGResource.SetRegisterBitsString(this.txtTAclock, "");
            this.CGResource.SetSettingName(this.txtTAclock, "");
            this.TextBoxManager.SetTextBoxType(this.txtTAclock, CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TextBoxType.None);
            this.CGResource.SetUnCheckedRegisterBitsString(this.txtTAclock, "");
            // 
            // cmbTAclock
            // 
            this.cmbTAclock.ContainerMacro = this;
            this.cmbTAclock.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbTAclock.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTAclock.ErrorDisplayControl = this.lblTAclockScale;
            this.cmbTAclock.Items.AddRange(new object[] {
            this.contentItem23,
            this.contentItem24});
            this.cmbTAclock.LastItem = null;
            resources.ApplyResources(this.cmbTAclock, "cmbTAclock");
            this.cmbTAclock.Name = "cmbTAclock";
            this.cmbTAclock.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbTAclock, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbTAclock, "Name=WUTMMCK0,bitvalue=0 | Name=WUTMMCK0,bitvalue=1");
            this.cmbTAclock.SelectedIndexChanged += new System.EventHandler(this.cmbTAclock_SelectedIndexChanged);
            // 
            // lblTAclockScale
            // 
            resources.ApplyResources(this.lblTAclockScale, "lblTAclockScale");
            this.lblTAclockScale.Name = "lblTAclockScale";
            this.CGResource.SetRegisterBitsString(this.lblTAclockScale, "");
            this.CGResource.SetSettingName(this.lblTAclockScale, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblTAclockScale, "");
            // 
            // contentItem23
            // 
            this.contentItem23.Attach = "fSUB";
            this.contentItem23.AttachData = null;
            this.contentItem23.OnwerContentCombox = this.cmbTAclock;
            this.contentItem23.RegisterBitsString = "Name=WUTMMCK0,bitvalue=0";
            this.contentItem23.Tag = "RTC_CLOCK = _00_CGC_RTC_IT_LCD_CLK_FSUB";
            resources.ApplyResources(this.contentItem23, "contentItem23");
            // 
            // contentItem24
            // 
            this.contentItem24.Attach = "fIL";
            this.contentItem24.AttachData = null;
            this.contentItem24.OnwerContentCombox = this.cmbTAclock;
            this.contentItem24.RegisterBitsString = "Name=WUTMMCK0,bitvalue=1";
            this.contentItem24.Tag = "RTC_CLOCK = _10_CGC_RTC_IT_LCD_CLK_FIL";
            resources.ApplyResources(this.contentItem24, "contentItem24");
            // 
            // lblTAclock
            // 
            resources.ApplyResources(this.lblTAclock, "lblTAclock");
            this.lblTAclock.Name = "lblTAclock";
            this.CGResource.SetRegisterBitsString(this.lblTAclock, "");
            this.CGResource.SetSettingName(this.lblTAclock, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblTAclock, "");
            // 
            // grpHighSystem
            // 
            this.grpHighSystem.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rectangular3D;
            this.grpHighSystem.Controls.Add(this.txtStableTime);
            this.grpHighSystem.Controls.Add(this.cmbStableTime);
            this.grpHighSystem.Controls.Add(this.lblSysClkScale);
            this.grpHighSystem.Controls.Add(this.lblStableScale);
            this.grpHighSystem.Controls.Add(this.chkHighSystem);
            this.grpHighSystem.Controls.Add(this.lblHighSystem);
            this.grpHighSystem.Controls.Add(this.txtHighSystem);
            this.grpHighSystem.Controls.Add(this.rdoSystemExternal);
            this.grpHighSystem.Controls.Add(this.rdoSystemX1);
            this.grpHighSystem.Controls.Add(this.lblStable);
            resources.ApplyResources(this.grpHighSystem, "grpHighSystem");
            this.grpHighSystem.Name = "grpHighSystem";
            this.CGResource.SetRegisterBitsString(this.grpHighSystem, "");
            this.CGResource.SetSettingName(this.grpHighSystem, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.grpHighSystem, "");
            // 
            // txtStableTime
            // 
            resources.ApplyResources(this.txtStableTime, "txtStableTime");
            this.TextBoxManager.SetErrorDisplayControl(this.txtStableTime, null);
            this.txtStableTime.Name = "txtStableTime";
            this.txtStableTime.ReadOnly = true;
            this.CGResource.SetRegisterBitsString(this.txtStableTime, "");
            this.CGResource.SetSettingName(this.txtStableTime, "");
            this.TextBoxManager.SetTextBoxType(this.txtStableTime, CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TextBoxType.None);
            this.CGResource.SetUnCheckedRegisterBitsString(this.txtStableTime, "");
            // 
            // cmbStableTime
            // 
            this.cmbStableTime.ContainerMacro = this;
            this.cmbStableTime.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbStableTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbStableTime, "cmbStableTime");
            this.cmbStableTime.ErrorDisplayControl = this.lblStableScale;
            this.cmbStableTime.Items.AddRange(new object[] {
            this.contentItem4,
            this.contentItem5,
            this.contentItem6,
            this.contentItem7,
            this.contentItem8,
            this.contentItem25,
            this.contentItem26,
            this.contentItem27});
            this.cmbStableTime.LastItem = null;
            this.cmbStableTime.Name = "cmbStableTime";
            this.cmbStableTime.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbStableTime, "");
            this.cmbStableTime.Tag = resources.GetString("cmbStableTime.Tag");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbStableTime, resources.GetString("cmbStableTime.UnCheckedRegisterBitsString"));
            this.cmbStableTime.SelectedIndexChanged += new System.EventHandler(this.cmbStableTime_SelectedIndexChanged);
            // 
            // lblStableScale
            // 
            resources.ApplyResources(this.lblStableScale, "lblStableScale");
            this.lblStableScale.Name = "lblStableScale";
            this.CGResource.SetRegisterBitsString(this.lblStableScale, "");
            this.CGResource.SetSettingName(this.lblStableScale, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblStableScale, "");
            // 
            // contentItem4
            // 
            this.contentItem4.Attach = "256";
            this.contentItem4.AttachData = null;
            this.contentItem4.OnwerContentCombox = this.cmbStableTime;
            this.contentItem4.RegisterBitsString = "Name=OSTS2,bitvalue=0 | Name=OSTS1,bitvalue=0 | Name=OSTS0,bitvalue=0";
            this.contentItem4.Tag = "HIGH_SYSTEM_STABLE_SELECT = _00_CGC_OSCSTAB_SEL8, HIGH_SYSTEM_STABLE_STATUS = _80_CGC_OSCSTAB_STA8";
            resources.ApplyResources(this.contentItem4, "contentItem4");
            // 
            // contentItem5
            // 
            this.contentItem5.Attach = "512";
            this.contentItem5.AttachData = null;
            this.contentItem5.OnwerContentCombox = this.cmbStableTime;
            this.contentItem5.RegisterBitsString = "Name=OSTS2,bitvalue=0 | Name=OSTS1,bitvalue=0 | Name=OSTS0,bitvalue=1";
            this.contentItem5.Tag = "HIGH_SYSTEM_STABLE_SELECT = _01_CGC_OSCSTAB_SEL9, HIGH_SYSTEM_STABLE_STATUS = _C0_CGC_OSCSTAB_STA9";
            resources.ApplyResources(this.contentItem5, "contentItem5");
            // 
            // contentItem6
            // 
            this.contentItem6.Attach = "1024";
            this.contentItem6.AttachData = null;
            this.contentItem6.OnwerContentCombox = this.cmbStableTime;
            this.contentItem6.RegisterBitsString = "Name=OSTS2,bitvalue=0 | Name=OSTS1,bitvalue=1 | Name=OSTS0,bitvalue=0";
            this.contentItem6.Tag = "HIGH_SYSTEM_STABLE_SELECT = _02_CGC_OSCSTAB_SEL10, HIGH_SYSTEM_STABLE_STATUS = _E0_CGC_OSCSTAB_STA10";
            resources.ApplyResources(this.contentItem6, "contentItem6");
            // 
            // contentItem7
            // 
            this.contentItem7.Attach = "2048";
            this.contentItem7.AttachData = null;
            this.contentItem7.OnwerContentCombox = this.cmbStableTime;
            this.contentItem7.RegisterBitsString = "Name=OSTS2,bitvalue=0 | Name=OSTS1,bitvalue=1 | Name=OSTS0,bitvalue=1";
            this.contentItem7.Tag = "HIGH_SYSTEM_STABLE_SELECT = _03_CGC_OSCSTAB_SEL11, HIGH_SYSTEM_STABLE_STATUS = _F0_CGC_OSCSTAB_STA11";
            resources.ApplyResources(this.contentItem7, "contentItem7");
            // 
            // contentItem8
            // 
            this.contentItem8.Attach = "8192";
            this.contentItem8.AttachData = null;
            this.contentItem8.OnwerContentCombox = this.cmbStableTime;
            this.contentItem8.RegisterBitsString = "Name=OSTS2,bitvalue=1 | Name=OSTS1,bitvalue=0 | Name=OSTS0,bitvalue=0";
            this.contentItem8.Tag = "HIGH_SYSTEM_STABLE_SELECT = _04_CGC_OSCSTAB_SEL13, HIGH_SYSTEM_STABLE_STATUS = _F8_CGC_OSCSTAB_STA13";
            resources.ApplyResources(this.contentItem8, "contentItem8");
            // 
            // contentItem25
            // 
            this.contentItem25.Attach = "32768";
            this.contentItem25.AttachData = null;
            this.contentItem25.OnwerContentCombox = this.cmbStableTime;
            this.contentItem25.RegisterBitsString = "Name=OSTS2,bitvalue=1 | Name=OSTS1,bitvalue=0 | Name=OSTS0,bitvalue=1";
            this.contentItem25.Tag = "HIGH_SYSTEM_STABLE_SELECT = _05_CGC_OSCSTAB_SEL15, HIGH_SYSTEM_STABLE_STATUS = _FC_CGC_OSCSTAB_STA15";
            resources.ApplyResources(this.contentItem25, "contentItem25");
            // 
            // contentItem26
            // 
            this.contentItem26.Attach = "131072";
            this.contentItem26.AttachData = null;
            this.contentItem26.OnwerContentCombox = this.cmbStableTime;
            this.contentItem26.RegisterBitsString = "Name=OSTS2,bitvalue=1 | Name=OSTS1,bitvalue=1 | Name=OSTS0,bitvalue=0";
            this.contentItem26.Tag = "HIGH_SYSTEM_STABLE_SELECT = _06_CGC_OSCSTAB_SEL17, HIGH_SYSTEM_STABLE_STATUS = _FE_CGC_OSCSTAB_STA17";
            resources.ApplyResources(this.contentItem26, "contentItem26");
            // 
            // contentItem27
            // 
            this.contentItem27.Attach = "262144";
            this.contentItem27.AttachData = null;
            this.contentItem27.OnwerContentCombox = this.cmbStableTime;
            this.contentItem27.RegisterBitsString = "Name=OSTS2,bitvalue=1 | Name=OSTS1,bitvalue=1 | Name=OSTS0,bitvalue=1";
            this.contentItem27.Tag = "HIGH_SYSTEM_STABLE_SELECT = _07_CGC_OSCSTAB_SEL18, HIGH_SYSTEM_STABLE_STATUS = _FF_CGC_OSCSTAB_STA18";
            resources.ApplyResources(this.contentItem27, "contentItem27");
            // 
            // lblSysClkScale
            // 
            resources.ApplyResources(this.lblSysClkScale, "lblSysClkScale");
            this.lblSysClkScale.Name = "lblSysClkScale";
            this.CGResource.SetRegisterBitsString(this.lblSysClkScale, "");
            this.CGResource.SetSettingName(this.lblSysClkScale, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblSysClkScale, "");
            // 
            // chkHighSystem
            // 
            resources.ApplyResources(this.chkHighSystem, "chkHighSystem");
            this.chkHighSystem.Name = "chkHighSystem";
            this.CGResource.SetRegisterBitsString(this.chkHighSystem, "Name=MSTOP,bitvalue=0");
            this.CGResource.SetSettingName(this.chkHighSystem, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.chkHighSystem, "Name=MSTOP,bitvalue=1 | Name=EXCLK,bitvalue=0 | Name=OSCSEL,bitvalue=0 | Name=AMPH,bitvalue=0");
            this.chkHighSystem.UseVisualStyleBackColor = true;
            this.chkHighSystem.CheckedChanged += new System.EventHandler(this.chkHighSystem_CheckedChanged);
            // 
            // lblHighSystem
            // 
            resources.ApplyResources(this.lblHighSystem, "lblHighSystem");
            this.lblHighSystem.Name = "lblHighSystem";
            this.CGResource.SetRegisterBitsString(this.lblHighSystem, "");
            this.CGResource.SetSettingName(this.lblHighSystem, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblHighSystem, "");
            // 
            // txtHighSystem
            // 
            resources.ApplyResources(this.txtHighSystem, "txtHighSystem");
            this.TextBoxManager.SetErrorDisplayControl(this.txtHighSystem, this.lblSysClkScale);
            this.txtHighSystem.Name = "txtHighSystem";
            this.CGResource.SetRegisterBitsString(this.txtHighSystem, "");
            this.CGResource.SetSettingName(this.txtHighSystem, "");
            textBoxRangeInfo1.Max = 20D;
            textBoxRangeInfo1.Min = 1D;
            this.TextBoxManager.SetTextBoxInfo(this.txtHighSystem, textBoxRangeInfo1);
            this.TextBoxManager.SetTextBoxType(this.txtHighSystem, CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TextBoxType.Range);
            this.CGResource.SetUnCheckedRegisterBitsString(this.txtHighSystem, "");
            this.txtHighSystem.TextChanged += new System.EventHandler(this.txtHighSystem_TextChanged);
            // 
            // rdoSystemExternal
            // 
            resources.ApplyResources(this.rdoSystemExternal, "rdoSystemExternal");
            this.rdoSystemExternal.Name = "rdoSystemExternal";
            this.CGResource.SetPin(this.rdoSystemExternal, "EXCLK");
            this.CGResource.SetRegisterBitsString(this.rdoSystemExternal, "Name=OSCSEL,bitvalue=1 | Name=EXCLK,bitvalue=1");
            this.CGResource.SetSettingName(this.rdoSystemExternal, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.rdoSystemExternal, "");
            this.rdoSystemExternal.UseVisualStyleBackColor = true;
            // 
            // rdoSystemX1
            // 
            resources.ApplyResources(this.rdoSystemX1, "rdoSystemX1");
            this.rdoSystemX1.Checked = true;
            this.rdoSystemX1.Name = "rdoSystemX1";
            this.CGResource.SetPin(this.rdoSystemX1, "X1,X2");
            this.CGResource.SetRegisterBitsString(this.rdoSystemX1, "Name=EXCLK,bitvalue=0 | Name=OSCSEL,bitvalue=1");
            this.CGResource.SetSettingName(this.rdoSystemX1, "");
            this.rdoSystemX1.TabStop = true;
            this.CGResource.SetUnCheckedRegisterBitsString(this.rdoSystemX1, "");
            this.rdoSystemX1.UseVisualStyleBackColor = true;
            this.rdoSystemX1.CheckedChanged += new System.EventHandler(this.rdoSystemX1_CheckedChanged);
            // 
            // lblStable
            // 
            resources.ApplyResources(this.lblStable, "lblStable");
            this.lblStable.Name = "lblStable";
            this.CGResource.SetRegisterBitsString(this.lblStable, "");
            this.CGResource.SetSettingName(this.lblStable, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblStable, "");
            // 
            // grpCPUPeripheral
            // 
            this.grpCPUPeripheral.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rectangular3D;
            this.grpCPUPeripheral.Controls.Add(this.txtfCLK);
            this.grpCPUPeripheral.Controls.Add(this.cmbfCLK);
            this.grpCPUPeripheral.Controls.Add(this.lblfCLKScale);
            this.grpCPUPeripheral.Controls.Add(this.lblCPUPeripheral);
            resources.ApplyResources(this.grpCPUPeripheral, "grpCPUPeripheral");
            this.grpCPUPeripheral.Name = "grpCPUPeripheral";
            this.CGResource.SetRegisterBitsString(this.grpCPUPeripheral, "");
            this.CGResource.SetSettingName(this.grpCPUPeripheral, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.grpCPUPeripheral, "");
            // 
            // txtfCLK
            // 
            resources.ApplyResources(this.txtfCLK, "txtfCLK");
            this.TextBoxManager.SetErrorDisplayControl(this.txtfCLK, null);
            this.txtfCLK.Name = "txtfCLK";
            this.txtfCLK.ReadOnly = true;
            this.CGResource.SetRegisterBitsString(this.txtfCLK, "");
            this.CGResource.SetSettingName(this.txtfCLK, "");
            this.TextBoxManager.SetTextBoxType(this.txtfCLK, CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TextBoxType.None);
            this.CGResource.SetUnCheckedRegisterBitsString(this.txtfCLK, "");
            // 
            // cmbfCLK
            // 
            this.cmbfCLK.ContainerMacro = this;
            this.cmbfCLK.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbfCLK.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbfCLK.ErrorDisplayControl = this.lblfCLKScale;
            this.cmbfCLK.Items.AddRange(new object[] {
            this.contentItem34,
            this.contentItem35,
            this.contentItem36});
            this.cmbfCLK.LastItem = null;
            resources.ApplyResources(this.cmbfCLK, "cmbfCLK");
            this.cmbfCLK.Name = "cmbfCLK";
            this.cmbfCLK.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbfCLK, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbfCLK, "Name=CSS,bitvalue=0 | Name=CSS,bitvalue=0 | Name=CSS,bitvalue=1");
            this.cmbfCLK.SelectedIndexChanged += new System.EventHandler(this.cmbfCLK_SelectedIndexChanged);
            // 
            // lblfCLKScale
            // 
            resources.ApplyResources(this.lblfCLKScale, "lblfCLKScale");
            this.lblfCLKScale.Name = "lblfCLKScale";
            this.CGResource.SetRegisterBitsString(this.lblfCLKScale, "");
            this.CGResource.SetSettingName(this.lblfCLKScale, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblfCLKScale, "");
            // 
            // contentItem34
            // 
            this.contentItem34.Attach = "fIH";
            this.contentItem34.AttachData = null;
            this.contentItem34.OnwerContentCombox = this.cmbfCLK;
            this.contentItem34.RegisterBitsString = "Name=CSS,bitvalue=0";
            resources.ApplyResources(this.contentItem34, "contentItem34");
            // 
            // contentItem35
            // 
            this.contentItem35.Attach = "fMX";
            this.contentItem35.AttachData = null;
            this.contentItem35.OnwerContentCombox = this.cmbfCLK;
            this.contentItem35.RegisterBitsString = "Name=CSS,bitvalue=0";
            resources.ApplyResources(this.contentItem35, "contentItem35");
            // 
            // contentItem36
            // 
            this.contentItem36.Attach = "fSUB";
            this.contentItem36.AttachData = null;
            this.contentItem36.OnwerContentCombox = this.cmbfCLK;
            this.contentItem36.RegisterBitsString = "Name=CSS,bitvalue=1";
            this.contentItem36.Tag = "CPU_CLOCK = CPU_CLOCK_FSUB";
            resources.ApplyResources(this.contentItem36, "contentItem36");
            // 
            // lblCPUPeripheral
            // 
            resources.ApplyResources(this.lblCPUPeripheral, "lblCPUPeripheral");
            this.lblCPUPeripheral.Name = "lblCPUPeripheral";
            this.CGResource.SetRegisterBitsString(this.lblCPUPeripheral, "");
            this.CGResource.SetSettingName(this.lblCPUPeripheral, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblCPUPeripheral, "");
            // 
            // grpLowInternal
            // 
            this.grpLowInternal.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rectangular3D;
            this.grpLowInternal.Controls.Add(this.lblLowInternalScale);
            this.grpLowInternal.Controls.Add(this.txtLowInternal);
            this.grpLowInternal.Controls.Add(this.lblLowInternal);
            resources.ApplyResources(this.grpLowInternal, "grpLowInternal");
            this.grpLowInternal.Name = "grpLowInternal";
            this.CGResource.SetRegisterBitsString(this.grpLowInternal, "");
            this.CGResource.SetSettingName(this.grpLowInternal, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.grpLowInternal, "");
            // 
            // lblLowInternalScale
            // 
            resources.ApplyResources(this.lblLowInternalScale, "lblLowInternalScale");
            this.lblLowInternalScale.Name = "lblLowInternalScale";
            this.CGResource.SetRegisterBitsString(this.lblLowInternalScale, "");
            this.CGResource.SetSettingName(this.lblLowInternalScale, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblLowInternalScale, "");
            // 
            // txtLowInternal
            // 
            this.TextBoxManager.SetErrorDisplayControl(this.txtLowInternal, null);
            resources.ApplyResources(this.txtLowInternal, "txtLowInternal");
            this.txtLowInternal.Name = "txtLowInternal";
            this.txtLowInternal.ReadOnly = true;
            this.CGResource.SetRegisterBitsString(this.txtLowInternal, "");
            this.CGResource.SetSettingName(this.txtLowInternal, "");
            this.TextBoxManager.SetTextBoxType(this.txtLowInternal, CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TextBoxType.None);
            this.CGResource.SetUnCheckedRegisterBitsString(this.txtLowInternal, "");
            // 
            // lblLowInternal
            // 
            resources.ApplyResources(this.lblLowInternal, "lblLowInternal");
            this.lblLowInternal.Name = "lblLowInternal";
            this.CGResource.SetRegisterBitsString(this.lblLowInternal, "");
            this.CGResource.SetSettingName(this.lblLowInternal, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblLowInternal, "");
            // 
            // grpVDD
            // 
            this.grpVDD.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rectangular3D;
            this.grpVDD.Controls.Add(this.rdoHS45);
            this.grpVDD.Controls.Add(this.rdoHS27);
            this.grpVDD.Controls.Add(this.rdoHS24);
            this.grpVDD.Controls.Add(this.rdoLS18);
            resources.ApplyResources(this.grpVDD, "grpVDD");
            this.grpVDD.Name = "grpVDD";
            this.CGResource.SetRegisterBitsString(this.grpVDD, "");
            this.CGResource.SetSettingName(this.grpVDD, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.grpVDD, "");
            // 
            // rdoHS45
            // 
            resources.ApplyResources(this.rdoHS45, "rdoHS45");
            this.rdoHS45.Checked = true;
            this.rdoHS45.Name = "rdoHS45";
            this.CGResource.SetRegisterBitsString(this.rdoHS45, "");
            this.CGResource.SetSettingName(this.rdoHS45, "");
            this.rdoHS45.TabStop = true;
            this.CGResource.SetUnCheckedRegisterBitsString(this.rdoHS45, "");
            this.rdoHS45.UseVisualStyleBackColor = true;
            // 
            // rdoHS27
            // 
            resources.ApplyResources(this.rdoHS27, "rdoHS27");
            this.rdoHS27.Name = "rdoHS27";
            this.CGResource.SetRegisterBitsString(this.rdoHS27, "");
            this.CGResource.SetSettingName(this.rdoHS27, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.rdoHS27, "");
            this.rdoHS27.UseVisualStyleBackColor = true;
            // 
            // rdoHS24
            // 
            resources.ApplyResources(this.rdoHS24, "rdoHS24");
            this.rdoHS24.Name = "rdoHS24";
            this.CGResource.SetRegisterBitsString(this.rdoHS24, "");
            this.CGResource.SetSettingName(this.rdoHS24, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.rdoHS24, "");
            this.rdoHS24.UseVisualStyleBackColor = true;
            // 
            // rdoLS18
            // 
            resources.ApplyResources(this.rdoLS18, "rdoLS18");
            this.rdoLS18.Name = "rdoLS18";
            this.CGResource.SetRegisterBitsString(this.rdoLS18, "");
            this.CGResource.SetSettingName(this.rdoLS18, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.rdoLS18, "");
            this.rdoLS18.UseVisualStyleBackColor = true;
            // 
            // grpfSUB
            // 
            this.grpfSUB.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rectangular3D;
            this.grpfSUB.Controls.Add(this.chkfSUB);
            this.grpfSUB.Controls.Add(this.lblfSUBScale);
            this.grpfSUB.Controls.Add(this.cmbfSUBmode);
            this.grpfSUB.Controls.Add(this.lblfSUBmode);
            this.grpfSUB.Controls.Add(this.cmbXT1Mode);
            this.grpfSUB.Controls.Add(this.lblXT1Mode);
            this.grpfSUB.Controls.Add(this.rdoXT1);
            this.grpfSUB.Controls.Add(this.lblfSUB);
            this.grpfSUB.Controls.Add(this.rdofEXS);
            this.grpfSUB.Controls.Add(this.txtfSUB);
            resources.ApplyResources(this.grpfSUB, "grpfSUB");
            this.grpfSUB.Name = "grpfSUB";
            this.CGResource.SetRegisterBitsString(this.grpfSUB, "");
            this.CGResource.SetSettingName(this.grpfSUB, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.grpfSUB, "");
            // 
            // chkfSUB
            // 
            resources.ApplyResources(this.chkfSUB, "chkfSUB");
            this.chkfSUB.Name = "chkfSUB";
            this.CGResource.SetRegisterBitsString(this.chkfSUB, "Name=XTSTOP,bitvalue=0");
            this.CGResource.SetSettingName(this.chkfSUB, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.chkfSUB, "Name=XTSTOP,bitvalue=1 | Name=EXCLKS,bitvalue=0 | Name=OSCSELS,bitvalue=0");
            this.chkfSUB.UseVisualStyleBackColor = true;
            this.chkfSUB.CheckedChanged += new System.EventHandler(this.chkfSUB_CheckedChanged);
            // 
            // lblfSUBScale
            // 
            resources.ApplyResources(this.lblfSUBScale, "lblfSUBScale");
            this.lblfSUBScale.Name = "lblfSUBScale";
            this.CGResource.SetRegisterBitsString(this.lblfSUBScale, "");
            this.CGResource.SetSettingName(this.lblfSUBScale, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblfSUBScale, "");
            // 
            // cmbfSUBmode
            // 
            this.cmbfSUBmode.ContainerMacro = this;
            this.cmbfSUBmode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbfSUBmode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbfSUBmode, "cmbfSUBmode");
            this.cmbfSUBmode.ErrorDisplayControl = null;
            this.cmbfSUBmode.Items.AddRange(new object[] {
            this.contentItem28,
            this.contentItem29});
            this.cmbfSUBmode.LastItem = null;
            this.cmbfSUBmode.Name = "cmbfSUBmode";
            this.cmbfSUBmode.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbfSUBmode, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbfSUBmode, "Name=RTCLPC,bitvalue=0 | Name=RTCLPC,bitvalue=1");
            // 
            // contentItem28
            // 
            this.contentItem28.Attach = "Enable";
            this.contentItem28.AttachData = null;
            this.contentItem28.OnwerContentCombox = this.cmbfSUBmode;
            this.contentItem28.RegisterBitsString = "Name=RTCLPC,bitvalue=0";
            this.contentItem28.Tag = "SUBINHALT = _00_CGC_SUBINHALT_ON";
            resources.ApplyResources(this.contentItem28, "contentItem28");
            // 
            // contentItem29
            // 
            this.contentItem29.Attach = "Stop";
            this.contentItem29.AttachData = null;
            this.contentItem29.OnwerContentCombox = this.cmbfSUBmode;
            this.contentItem29.RegisterBitsString = "Name=RTCLPC,bitvalue=1";
            this.contentItem29.Tag = "SUBINHALT = _80_CGC_SUBINHALT_OFF";
            resources.ApplyResources(this.contentItem29, "contentItem29");
            // 
            // lblfSUBmode
            // 
            resources.ApplyResources(this.lblfSUBmode, "lblfSUBmode");
            this.lblfSUBmode.Name = "lblfSUBmode";
            this.CGResource.SetRegisterBitsString(this.lblfSUBmode, "");
            this.CGResource.SetSettingName(this.lblfSUBmode, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblfSUBmode, "");
            // 
            // cmbXT1Mode
            // 
            this.cmbXT1Mode.ContainerMacro = this;
            this.cmbXT1Mode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbXT1Mode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbXT1Mode, "cmbXT1Mode");
            this.cmbXT1Mode.ErrorDisplayControl = null;
            this.cmbXT1Mode.Items.AddRange(new object[] {
            this.contentItem1,
            this.contentItem2,
            this.contentItem3});
            this.cmbXT1Mode.LastItem = null;
            this.cmbXT1Mode.Name = "cmbXT1Mode";
            this.cmbXT1Mode.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbXT1Mode, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbXT1Mode, "Name=AMPHS1,bitvalue=0 | Name=AMPHS0,bitvalue=0 | Name=AMPHS1,bitvalue=0 | Name=AMPHS0,bitvalue=1 | Name=AMPHS1,bitvalue=1 | Name=AMPHS0,bitvalue=0");
            // 
            // contentItem1
            // 
            this.contentItem1.Attach = "Low power";
            this.contentItem1.AttachData = null;
            this.contentItem1.OnwerContentCombox = this.cmbXT1Mode;
            this.contentItem1.RegisterBitsString = "Name=AMPHS1,bitvalue=0 | Name=AMPHS0,bitvalue=0";
            this.contentItem1.Tag = "SUBCLKMODE = _00_CGC_SUBMODE_LOW";
            resources.ApplyResources(this.contentItem1, "contentItem1");
            // 
            // contentItem2
            // 
            this.contentItem2.Attach = "Normal";
            this.contentItem2.AttachData = null;
            this.contentItem2.OnwerContentCombox = this.cmbXT1Mode;
            this.contentItem2.RegisterBitsString = "Name=AMPHS1,bitvalue=0 | Name=AMPHS0,bitvalue=1";
            this.contentItem2.Tag = "SUBCLKMODE = _02_CGC_SUBMODE_NORMAL";
            resources.ApplyResources(this.contentItem2, "contentItem2");
            // 
            // contentItem3
            // 
            this.contentItem3.Attach = "Ultra-low";
            this.contentItem3.AttachData = null;
            this.contentItem3.OnwerContentCombox = this.cmbXT1Mode;
            this.contentItem3.RegisterBitsString = "Name=AMPHS1,bitvalue=1 | Name=AMPHS0,bitvalue=0";
            this.contentItem3.Tag = "SUBCLKMODE = _04_CGC_SUBMODE_ULOW";
            resources.ApplyResources(this.contentItem3, "contentItem3");
            // 
            // lblXT1Mode
            // 
            resources.ApplyResources(this.lblXT1Mode, "lblXT1Mode");
            this.lblXT1Mode.Name = "lblXT1Mode";
            this.CGResource.SetRegisterBitsString(this.lblXT1Mode, "");
            this.CGResource.SetSettingName(this.lblXT1Mode, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblXT1Mode, "");
            // 
            // rdoXT1
            // 
            resources.ApplyResources(this.rdoXT1, "rdoXT1");
            this.rdoXT1.Checked = true;
            this.rdoXT1.Name = "rdoXT1";
            this.CGResource.SetPin(this.rdoXT1, "XT1,XT2");
            this.CGResource.SetRegisterBitsString(this.rdoXT1, "Name=EXCLKS,bitvalue=0 | Name=OSCSELS,bitvalue=1");
            this.CGResource.SetSettingName(this.rdoXT1, "");
            this.rdoXT1.TabStop = true;
            this.CGResource.SetUnCheckedRegisterBitsString(this.rdoXT1, "");
            this.rdoXT1.UseVisualStyleBackColor = true;
            this.rdoXT1.CheckedChanged += new System.EventHandler(this.rdoXT1_CheckedChanged);
            // 
            // lblfSUB
            // 
            resources.ApplyResources(this.lblfSUB, "lblfSUB");
            this.lblfSUB.Name = "lblfSUB";
            this.CGResource.SetRegisterBitsString(this.lblfSUB, "");
            this.CGResource.SetSettingName(this.lblfSUB, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblfSUB, "");
            // 
            // rdofEXS
            // 
            resources.ApplyResources(this.rdofEXS, "rdofEXS");
            this.rdofEXS.Name = "rdofEXS";
            this.CGResource.SetPin(this.rdofEXS, "EXCLKS");
            this.CGResource.SetRegisterBitsString(this.rdofEXS, "Name=OSCSELS,bitvalue=1 | Name=EXCLKS,bitvalue=1");
            this.CGResource.SetSettingName(this.rdofEXS, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.rdofEXS, "");
            this.rdofEXS.UseVisualStyleBackColor = true;
            // 
            // txtfSUB
            // 
            resources.ApplyResources(this.txtfSUB, "txtfSUB");
            this.TextBoxManager.SetErrorDisplayControl(this.txtfSUB, null);
            this.txtfSUB.Name = "txtfSUB";
            this.txtfSUB.ReadOnly = true;
            this.CGResource.SetRegisterBitsString(this.txtfSUB, "");
            this.CGResource.SetSettingName(this.txtfSUB, "");
            this.TextBoxManager.SetTextBoxType(this.txtfSUB, CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TextBoxType.None);
            this.CGResource.SetUnCheckedRegisterBitsString(this.txtfSUB, "");
            // 
            // grpHighInternal
            // 
            this.grpHighInternal.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rectangular3D;
            this.grpHighInternal.Controls.Add(this.chkHighInternal);
            this.grpHighInternal.Controls.Add(this.cmbfOCO);
            this.grpHighInternal.Controls.Add(this.lblHighInternalScale);
            this.grpHighInternal.Controls.Add(this.lblHighInternal);
            resources.ApplyResources(this.grpHighInternal, "grpHighInternal");
            this.grpHighInternal.Name = "grpHighInternal";
            this.CGResource.SetRegisterBitsString(this.grpHighInternal, "");
            this.CGResource.SetSettingName(this.grpHighInternal, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.grpHighInternal, "");
            // 
            // chkHighInternal
            // 
            resources.ApplyResources(this.chkHighInternal, "chkHighInternal");
            this.chkHighInternal.Checked = true;
            this.chkHighInternal.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkHighInternal.Name = "chkHighInternal";
            this.CGResource.SetRegisterBitsString(this.chkHighInternal, "Name=HIOSTOP,bitvalue=0");
            this.CGResource.SetSettingName(this.chkHighInternal, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.chkHighInternal, "Name=HIOSTOP,bitvalue=1");
            this.chkHighInternal.UseVisualStyleBackColor = true;
            this.chkHighInternal.CheckedChanged += new System.EventHandler(this.chkHighInternal_CheckedChanged);
            // 
            // cmbfOCO
            // 
            this.cmbfOCO.ContainerMacro = this;
            this.cmbfOCO.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbfOCO.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbfOCO.ErrorDisplayControl = this.lblHighInternalScale;
            this.cmbfOCO.Items.AddRange(new object[] {
            this.contentItem39,
            this.contentItem38,
            this.contentItem37,
            this.contentItem10,
            this.contentItem17,
            this.contentItem12,
            this.contentItem16,
            this.contentItem13,
            this.contentItem15,
            this.contentItem14,
            this.contentItem9,
            this.contentItem11});
            this.cmbfOCO.LastItem = null;
            resources.ApplyResources(this.cmbfOCO, "cmbfOCO");
            this.cmbfOCO.Name = "cmbfOCO";
            this.cmbfOCO.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbfOCO, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbfOCO, "Empty | Empty | Empty | Empty | Empty | Empty | Empty | Empty | Empty | Empty | Empty | Empty");
            this.cmbfOCO.SelectedIndexChanged += new System.EventHandler(this.cmbfIH_SelectedIndexChanged);
            // 
            // lblHighInternalScale
            // 
            resources.ApplyResources(this.lblHighInternalScale, "lblHighInternalScale");
            this.lblHighInternalScale.Name = "lblHighInternalScale";
            this.CGResource.SetRegisterBitsString(this.lblHighInternalScale, "");
            this.CGResource.SetSettingName(this.lblHighInternalScale, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblHighInternalScale, "");
            // 
            // contentItem39
            // 
            this.contentItem39.Attach = "64_18";
            this.contentItem39.AttachData = null;
            this.contentItem39.OnwerContentCombox = this.cmbfOCO;
            resources.ApplyResources(this.contentItem39, "contentItem39");
            // 
            // contentItem38
            // 
            this.contentItem38.Attach = "48_10";
            this.contentItem38.AttachData = null;
            this.contentItem38.OnwerContentCombox = this.cmbfOCO;
            resources.ApplyResources(this.contentItem38, "contentItem38");
            // 
            // contentItem37
            // 
            this.contentItem37.Attach = "32_08";
            this.contentItem37.AttachData = null;
            this.contentItem37.OnwerContentCombox = this.cmbfOCO;
            resources.ApplyResources(this.contentItem37, "contentItem37");
            // 
            // contentItem10
            // 
            this.contentItem10.Attach = "24_00";
            this.contentItem10.AttachData = null;
            this.contentItem10.OnwerContentCombox = this.cmbfOCO;
            resources.ApplyResources(this.contentItem10, "contentItem10");
            // 
            // contentItem17
            // 
            this.contentItem17.Attach = "16_09";
            this.contentItem17.AttachData = null;
            this.contentItem17.OnwerContentCombox = this.cmbfOCO;
            resources.ApplyResources(this.contentItem17, "contentItem17");
            // 
            // contentItem12
            // 
            this.contentItem12.Attach = "12_01";
            this.contentItem12.AttachData = null;
            this.contentItem12.OnwerContentCombox = this.cmbfOCO;
            resources.ApplyResources(this.contentItem12, "contentItem12");
            // 
            // contentItem16
            // 
            this.contentItem16.Attach = "8_0A";
            this.contentItem16.AttachData = null;
            this.contentItem16.OnwerContentCombox = this.cmbfOCO;
            resources.ApplyResources(this.contentItem16, "contentItem16");
            // 
            // contentItem13
            // 
            this.contentItem13.Attach = "6_02";
            this.contentItem13.AttachData = null;
            this.contentItem13.OnwerContentCombox = this.cmbfOCO;
            resources.ApplyResources(this.contentItem13, "contentItem13");
            // 
            // contentItem15
            // 
            this.contentItem15.Attach = "4_0B";
            this.contentItem15.AttachData = null;
            this.contentItem15.OnwerContentCombox = this.cmbfOCO;
            resources.ApplyResources(this.contentItem15, "contentItem15");
            // 
            // contentItem14
            // 
            this.contentItem14.Attach = "3_03";
            this.contentItem14.AttachData = null;
            this.contentItem14.OnwerContentCombox = this.cmbfOCO;
            resources.ApplyResources(this.contentItem14, "contentItem14");
            // 
            // contentItem9
            // 
            this.contentItem9.Attach = "2_0C";
            this.contentItem9.AttachData = null;
            this.contentItem9.OnwerContentCombox = this.cmbfOCO;
            resources.ApplyResources(this.contentItem9, "contentItem9");
            // 
            // contentItem11
            // 
            this.contentItem11.Attach = "1_0D";
            this.contentItem11.AttachData = null;
            this.contentItem11.OnwerContentCombox = this.cmbfOCO;
            resources.ApplyResources(this.contentItem11, "contentItem11");
            // 
            // lblHighInternal
            // 
            resources.ApplyResources(this.lblHighInternal, "lblHighInternal");
            this.lblHighInternal.Name = "lblHighInternal";
            this.CGResource.SetRegisterBitsString(this.lblHighInternal, "");
            this.CGResource.SetSettingName(this.lblHighInternal, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblHighInternal, "");
            // 
            // grpSystemClock
            // 
            this.grpSystemClock.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rectangular3D;
            this.grpSystemClock.Controls.Add(this.rdoHighSystem);
            this.grpSystemClock.Controls.Add(this.rdoHighInternal);
            resources.ApplyResources(this.grpSystemClock, "grpSystemClock");
            this.grpSystemClock.Name = "grpSystemClock";
            this.CGResource.SetRegisterBitsString(this.grpSystemClock, "");
            this.CGResource.SetSettingName(this.grpSystemClock, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.grpSystemClock, "");
            // 
            // rdoHighSystem
            // 
            resources.ApplyResources(this.rdoHighSystem, "rdoHighSystem");
            this.rdoHighSystem.Name = "rdoHighSystem";
            this.CGResource.SetRegisterBitsString(this.rdoHighSystem, "Name=MCM0,bitvalue=1 | Name=MSTOP,bitvalue=0");
            this.CGResource.SetSettingName(this.rdoHighSystem, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.rdoHighSystem, "");
            this.rdoHighSystem.UseVisualStyleBackColor = true;
            this.rdoHighSystem.CheckedChanged += new System.EventHandler(this.rdoHighInternal_CheckedChanged);
            // 
            // rdoHighInternal
            // 
            resources.ApplyResources(this.rdoHighInternal, "rdoHighInternal");
            this.rdoHighInternal.Checked = true;
            this.rdoHighInternal.Name = "rdoHighInternal";
            this.CGResource.SetRegisterBitsString(this.rdoHighInternal, "Name=MCM0,bitvalue=0 | Name=HIOSTOP,bitvalue=0");
            this.CGResource.SetSettingName(this.rdoHighInternal, "");
            this.rdoHighInternal.TabStop = true;
            this.CGResource.SetUnCheckedRegisterBitsString(this.rdoHighInternal, "");
            this.rdoHighInternal.UseVisualStyleBackColor = true;
            this.rdoHighInternal.CheckedChanged += new System.EventHandler(this.rdoHighInternal_CheckedChanged);
            // 
            // tabpPower
            // 
            this.tabpPower.Controls.Add(this.tlpPowerOn);
            resources.ApplyResources(this.tabpPower, "tabpPower");
            this.tabpPower.Name = "tabpPower";
            this.CGResource.SetRegisterBitsString(this.tabpPower, "");
            this.CGResource.SetSettingName(this.tabpPower, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.tabpPower, "");
            // 
            // tlpPowerOn
            // 
            resources.ApplyResources(this.tlpPowerOn, "tlpPowerOn");
            this.tlpPowerOn.Controls.Add(this.grpfunction, 0, 0);
            this.tlpPowerOn.Name = "tlpPowerOn";
            this.CGResource.SetRegisterBitsString(this.tlpPowerOn, "");
            this.CGResource.SetSettingName(this.tlpPowerOn, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.tlpPowerOn, "");
            // 
            // grpfunction
            // 
            this.grpfunction.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rectangular3D;
            this.grpfunction.Controls.Add(this.chkfunction);
            resources.ApplyResources(this.grpfunction, "grpfunction");
            this.grpfunction.Name = "grpfunction";
            this.CGResource.SetRegisterBitsString(this.grpfunction, "");
            this.CGResource.SetSettingName(this.grpfunction, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.grpfunction, "");
            // 
            // chkfunction
            // 
            resources.ApplyResources(this.chkfunction, "chkfunction");
            this.chkfunction.Checked = true;
            this.chkfunction.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CGResource.SetFun(this.chkfunction, "CLK_Get_ResetSource");
            this.chkfunction.Name = "chkfunction";
            this.CGResource.SetRegisterBitsString(this.chkfunction, "");
            this.CGResource.SetSettingName(this.chkfunction, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.chkfunction, "");
            this.chkfunction.UseVisualStyleBackColor = true;
            // 
            // tabpSaftyFun
            // 
            this.tabpSaftyFun.Controls.Add(this.tlpSafety);
            resources.ApplyResources(this.tabpSaftyFun, "tabpSaftyFun");
            this.tabpSaftyFun.Name = "tabpSaftyFun";
            this.CGResource.SetRegisterBitsString(this.tabpSaftyFun, "");
            this.CGResource.SetSettingName(this.tabpSaftyFun, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.tabpSaftyFun, "");
            // 
            // tlpSafety
            // 
            resources.ApplyResources(this.tlpSafety, "tlpSafety");
            this.tlpSafety.Controls.Add(this.grpComFunction, 0, 1);
            this.tlpSafety.Controls.Add(this.grpInterrupt, 0, 3);
            this.tlpSafety.Controls.Add(this.grpPortGuard, 0, 2);
            this.tlpSafety.Controls.Add(this.grpChip, 0, 4);
            this.tlpSafety.Name = "tlpSafety";
            this.CGResource.SetRegisterBitsString(this.tlpSafety, "");
            this.CGResource.SetSettingName(this.tlpSafety, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.tlpSafety, "");
            // 
            // grpComFunction
            // 
            this.grpComFunction.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rectangular3D;
            this.grpComFunction.Controls.Add(this.rdoComUnused);
            this.grpComFunction.Controls.Add(this.rdoComUsed);
            resources.ApplyResources(this.grpComFunction, "grpComFunction");
            this.grpComFunction.Name = "grpComFunction";
            this.CGResource.SetRegisterBitsString(this.grpComFunction, "");
            this.CGResource.SetSettingName(this.grpComFunction, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.grpComFunction, "");
            // 
            // rdoComUnused
            // 
            resources.ApplyResources(this.rdoComUnused, "rdoComUnused");
            this.rdoComUnused.Checked = true;
            this.rdoComUnused.Name = "rdoComUnused";
            this.CGResource.SetRegisterBitsString(this.rdoComUnused, "");
            this.CGResource.SetSettingName(this.rdoComUnused, "");
            this.rdoComUnused.TabStop = true;
            this.CGResource.SetUnCheckedRegisterBitsString(this.rdoComUnused, "");
            this.rdoComUnused.UseVisualStyleBackColor = true;
            // 
            // rdoComUsed
            // 
            resources.ApplyResources(this.rdoComUsed, "rdoComUsed");
            this.rdoComUsed.Name = "rdoComUsed";
            this.CGResource.SetRegisterBitsString(this.rdoComUsed, "");
            this.CGResource.SetSettingName(this.rdoComUsed, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.rdoComUsed, "");
            this.rdoComUsed.UseVisualStyleBackColor = true;
            // 
            // grpInterrupt
            // 
            this.grpInterrupt.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rectangular3D;
            this.grpInterrupt.Controls.Add(this.rdoInterruptUnused);
            this.grpInterrupt.Controls.Add(this.rdoInterruptUsed);
            resources.ApplyResources(this.grpInterrupt, "grpInterrupt");
            this.grpInterrupt.Name = "grpInterrupt";
            this.CGResource.SetRegisterBitsString(this.grpInterrupt, "");
            this.CGResource.SetSettingName(this.grpInterrupt, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.grpInterrupt, "");
            // 
            // rdoInterruptUnused
            // 
            resources.ApplyResources(this.rdoInterruptUnused, "rdoInterruptUnused");
            this.rdoInterruptUnused.Checked = true;
            this.rdoInterruptUnused.Name = "rdoInterruptUnused";
            this.CGResource.SetRegisterBitsString(this.rdoInterruptUnused, "");
            this.CGResource.SetSettingName(this.rdoInterruptUnused, "");
            this.rdoInterruptUnused.TabStop = true;
            this.CGResource.SetUnCheckedRegisterBitsString(this.rdoInterruptUnused, "");
            this.rdoInterruptUnused.UseVisualStyleBackColor = true;
            // 
            // rdoInterruptUsed
            // 
            resources.ApplyResources(this.rdoInterruptUsed, "rdoInterruptUsed");
            this.rdoInterruptUsed.Name = "rdoInterruptUsed";
            this.CGResource.SetRegisterBitsString(this.rdoInterruptUsed, "");
            this.CGResource.SetSettingName(this.rdoInterruptUsed, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.rdoInterruptUsed, "");
            this.rdoInterruptUsed.UseVisualStyleBackColor = true;
            // 
            // grpPortGuard
            // 
            this.grpPortGuard.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rectangular3D;
            this.grpPortGuard.Controls.Add(this.rdoPortUnused);
            this.grpPortGuard.Controls.Add(this.rdoPortUsed);
            resources.ApplyResources(this.grpPortGuard, "grpPortGuard");
            this.grpPortGuard.Name = "grpPortGuard";
            this.CGResource.SetRegisterBitsString(this.grpPortGuard, "");
            this.CGResource.SetSettingName(this.grpPortGuard, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.grpPortGuard, "");
            // 
            // rdoPortUnused
            // 
            resources.ApplyResources(this.rdoPortUnused, "rdoPortUnused");
            this.rdoPortUnused.Checked = true;
            this.rdoPortUnused.Name = "rdoPortUnused";
            this.CGResource.SetRegisterBitsString(this.rdoPortUnused, "");
            this.CGResource.SetSettingName(this.rdoPortUnused, "");
            this.rdoPortUnused.TabStop = true;
            this.CGResource.SetUnCheckedRegisterBitsString(this.rdoPortUnused, "");
            this.rdoPortUnused.UseVisualStyleBackColor = true;
            // 
            // rdoPortUsed
            // 
            resources.ApplyResources(this.rdoPortUsed, "rdoPortUsed");
            this.rdoPortUsed.Name = "rdoPortUsed";
            this.CGResource.SetRegisterBitsString(this.rdoPortUsed, "");
            this.CGResource.SetSettingName(this.rdoPortUsed, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.rdoPortUsed, "");
            this.rdoPortUsed.UseVisualStyleBackColor = true;
            // 
            // grpChip
            // 
            this.grpChip.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rectangular3D;
            this.grpChip.Controls.Add(this.rdoClockUnused);
            this.grpChip.Controls.Add(this.rdoClockUsed);
            resources.ApplyResources(this.grpChip, "grpChip");
            this.grpChip.Name = "grpChip";
            this.CGResource.SetRegisterBitsString(this.grpChip, "");
            this.CGResource.SetSettingName(this.grpChip, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.grpChip, "");
            // 
            // rdoClockUnused
            // 
            resources.ApplyResources(this.rdoClockUnused, "rdoClockUnused");
            this.rdoClockUnused.Checked = true;
            this.rdoClockUnused.Name = "rdoClockUnused";
            this.CGResource.SetRegisterBitsString(this.rdoClockUnused, "");
            this.CGResource.SetSettingName(this.rdoClockUnused, "");
            this.rdoClockUnused.TabStop = true;
            this.CGResource.SetUnCheckedRegisterBitsString(this.rdoClockUnused, "");
            this.rdoClockUnused.UseVisualStyleBackColor = true;
            // 
            // rdoClockUsed
            // 
            resources.ApplyResources(this.rdoClockUsed, "rdoClockUsed");
            this.rdoClockUsed.Name = "rdoClockUsed";
            this.CGResource.SetRegisterBitsString(this.rdoClockUsed, "");
            this.CGResource.SetSettingName(this.rdoClockUsed, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.rdoClockUsed, "");
            this.rdoClockUsed.UseVisualStyleBackColor = true;
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.ultraGroupDataFlash);
            resources.ApplyResources(this.ultraTabPageControl3, "ultraTabPageControl3");
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.CGResource.SetRegisterBitsString(this.ultraTabPageControl3, "");
            this.CGResource.SetSettingName(this.ultraTabPageControl3, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.ultraTabPageControl3, "");
            // 
            // ultraGroupDataFlash
            // 
            this.ultraGroupDataFlash.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rectangular3D;
            this.ultraGroupDataFlash.Controls.Add(this.label1);
            this.ultraGroupDataFlash.Controls.Add(this.rdoDFLevle2);
            this.ultraGroupDataFlash.Controls.Add(this.rdoDFLevel0);
            this.ultraGroupDataFlash.Controls.Add(this.rdoDFLevel1);
            resources.ApplyResources(this.ultraGroupDataFlash, "ultraGroupDataFlash");
            this.ultraGroupDataFlash.Name = "ultraGroupDataFlash";
            this.CGResource.SetRegisterBitsString(this.ultraGroupDataFlash, "");
            this.CGResource.SetSettingName(this.ultraGroupDataFlash, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.ultraGroupDataFlash, "");
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.ForeColor = System.Drawing.SystemColors.Highlight;
            this.label1.Name = "label1";
            this.CGResource.SetRegisterBitsString(this.label1, "");
            this.CGResource.SetSettingName(this.label1, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.label1, "");
            // 
            // rdoDFLevle2
            // 
            resources.ApplyResources(this.rdoDFLevle2, "rdoDFLevle2");
            this.rdoDFLevle2.Name = "rdoDFLevle2";
            this.CGResource.SetRegisterBitsString(this.rdoDFLevle2, "");
            this.CGResource.SetSettingName(this.rdoDFLevle2, "");
            this.rdoDFLevle2.TabStop = true;
            this.CGResource.SetUnCheckedRegisterBitsString(this.rdoDFLevle2, "");
            this.rdoDFLevle2.UseVisualStyleBackColor = true;
            // 
            // rdoDFLevel0
            // 
            resources.ApplyResources(this.rdoDFLevel0, "rdoDFLevel0");
            this.rdoDFLevel0.Checked = true;
            this.rdoDFLevel0.Name = "rdoDFLevel0";
            this.CGResource.SetRegisterBitsString(this.rdoDFLevel0, "");
            this.CGResource.SetSettingName(this.rdoDFLevel0, "");
            this.rdoDFLevel0.TabStop = true;
            this.CGResource.SetUnCheckedRegisterBitsString(this.rdoDFLevel0, "");
            this.rdoDFLevel0.UseVisualStyleBackColor = true;
            // 
            // rdoDFLevel1
            // 
            resources.ApplyResources(this.rdoDFLevel1, "rdoDFLevel1");
            this.rdoDFLevel1.Name = "rdoDFLevel1";
            this.CGResource.SetRegisterBitsString(this.rdoDFLevel1, "");
            this.CGResource.SetSettingName(this.rdoDFLevel1, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.rdoDFLevel1, "");
            this.rdoDFLevel1.UseVisualStyleBackColor = true;
            // 
            // contentItem20
            // 
            this.contentItem20.Attach = "area1";
            this.contentItem20.AttachData = null;
            this.contentItem20.OnwerContentCombox = null;
            resources.ApplyResources(this.contentItem20, "contentItem20");
            // 
            // contentItem21
            // 
            this.contentItem21.Attach = "area2";
            this.contentItem21.AttachData = null;
            this.contentItem21.OnwerContentCombox = null;
            resources.ApplyResources(this.contentItem21, "contentItem21");
            // 
            // contentItem22
            // 
            this.contentItem22.Attach = "area3";
            this.contentItem22.AttachData = null;
            this.contentItem22.OnwerContentCombox = null;
            resources.ApplyResources(this.contentItem22, "contentItem22");
            // 
            // contentItem19
            // 
            this.contentItem19.Attach = "fIM_4";
            this.contentItem19.AttachData = null;
            this.contentItem19.OnwerContentCombox = null;
            this.contentItem19.RegisterBitsString = "Name=MOCODIV1,bitvalue=0 | Name=MOCODIV0,bitvalue=0";
            resources.ApplyResources(this.contentItem19, "contentItem19");
            // 
            // contentItem30
            // 
            this.contentItem30.Attach = "fIM_2";
            this.contentItem30.AttachData = null;
            this.contentItem30.OnwerContentCombox = null;
            this.contentItem30.RegisterBitsString = "Name=MOCODIV1,bitvalue=0 | Name=MOCODIV0,bitvalue=1";
            resources.ApplyResources(this.contentItem30, "contentItem30");
            // 
            // contentItem31
            // 
            this.contentItem31.Attach = "fIM_1";
            this.contentItem31.AttachData = null;
            this.contentItem31.OnwerContentCombox = null;
            this.contentItem31.RegisterBitsString = "Name=MOCODIV1,bitvalue=1 | Name=MOCODIV0,bitvalue=0";
            resources.ApplyResources(this.contentItem31, "contentItem31");
            // 
            // tbctrlSystem
            // 
            appearance1.FontData.UnderlineAsString = resources.GetString("resource.UnderlineAsString");
            this.tbctrlSystem.ActiveTabAppearance = appearance1;
            this.tbctrlSystem.Controls.Add(this.ultraTabSharedControlsPage1);
            this.tbctrlSystem.Controls.Add(this.tabpClock);
            this.tbctrlSystem.Controls.Add(this.tabpPower);
            this.tbctrlSystem.Controls.Add(this.tabpSaftyFun);
            this.tbctrlSystem.Controls.Add(this.ultraTabPageControl1);
            this.tbctrlSystem.Controls.Add(this.ultraTabPageControl3);
            resources.ApplyResources(this.tbctrlSystem, "tbctrlSystem");
            this.tbctrlSystem.Name = "tbctrlSystem";
            this.CGResource.SetRegisterBitsString(this.tbctrlSystem, "");
            this.CGResource.SetSettingName(this.tbctrlSystem, "");
            this.tbctrlSystem.SharedControlsPage = this.ultraTabSharedControlsPage1;
            ultraTab1.Key = "pior";
            ultraTab1.TabPage = this.ultraTabPageControl1;
            resources.ApplyResources(ultraTab1, "ultraTab1");
            ultraTab1.ForceApplyResources = "";
            ultraTab2.Key = "clock";
            ultraTab2.TabPage = this.tabpClock;
            resources.ApplyResources(ultraTab2, "ultraTab2");
            ultraTab2.ForceApplyResources = "";
            ultraTab5.Key = "reset";
            ultraTab5.TabPage = this.tabpPower;
            resources.ApplyResources(ultraTab5, "ultraTab5");
            ultraTab5.ForceApplyResources = "";
            ultraTab6.Key = "safety";
            ultraTab6.TabPage = this.tabpSaftyFun;
            resources.ApplyResources(ultraTab6, "ultraTab6");
            ultraTab6.ForceApplyResources = "";
            ultraTab7.Key = "dataflash";
            ultraTab7.TabPage = this.ultraTabPageControl3;
            resources.ApplyResources(ultraTab7, "ultraTab7");
            ultraTab7.ForceApplyResources = "";
            this.tbctrlSystem.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab5,
            ultraTab6,
            ultraTab7});
            this.CGResource.SetUnCheckedRegisterBitsString(this.tbctrlSystem, "");
            // 
            // ultraTabSharedControlsPage1
            // 
            resources.ApplyResources(this.ultraTabSharedControlsPage1, "ultraTabSharedControlsPage1");
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.CGResource.SetRegisterBitsString(this.ultraTabSharedControlsPage1, "");
            this.CGResource.SetSettingName(this.ultraTabSharedControlsPage1, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.ultraTabSharedControlsPage1, "");
            // 
            // CGC
            // 
            this.Controls.Add(this.tbctrlSystem);
            this.Name = "CGC";
            resources.ApplyResources(this, "$this");
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxManager)).EndInit();
            this.ultraTabPageControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpPinAssignment)).EndInit();
            this.grpPinAssignment.ResumeLayout(false);
            this.grpPinAssignment.PerformLayout();
            this.pnlPIORAll.ResumeLayout(false);
            this.pnlPIORAll.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvpior)).EndInit();
            this.tabpClock.ResumeLayout(false);
            this.tlpClkSet.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpRTCClk)).EndInit();
            this.grpRTCClk.ResumeLayout(false);
            this.grpRTCClk.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRTCclock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTAclock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpHighSystem)).EndInit();
            this.grpHighSystem.ResumeLayout(false);
            this.grpHighSystem.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbStableTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpCPUPeripheral)).EndInit();
            this.grpCPUPeripheral.ResumeLayout(false);
            this.grpCPUPeripheral.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbfCLK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpLowInternal)).EndInit();
            this.grpLowInternal.ResumeLayout(false);
            this.grpLowInternal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpVDD)).EndInit();
            this.grpVDD.ResumeLayout(false);
            this.grpVDD.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpfSUB)).EndInit();
            this.grpfSUB.ResumeLayout(false);
            this.grpfSUB.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbfSUBmode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbXT1Mode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpHighInternal)).EndInit();
            this.grpHighInternal.ResumeLayout(false);
            this.grpHighInternal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbfOCO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpSystemClock)).EndInit();
            this.grpSystemClock.ResumeLayout(false);
            this.grpSystemClock.PerformLayout();
            this.tabpPower.ResumeLayout(false);
            this.tlpPowerOn.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpfunction)).EndInit();
            this.grpfunction.ResumeLayout(false);
            this.grpfunction.PerformLayout();
            this.tabpSaftyFun.ResumeLayout(false);
            this.tlpSafety.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpComFunction)).EndInit();
            this.grpComFunction.ResumeLayout(false);
            this.grpComFunction.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpInterrupt)).EndInit();
            this.grpInterrupt.ResumeLayout(false);
            this.grpInterrupt.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpPortGuard)).EndInit();
            this.grpPortGuard.ResumeLayout(false);
            this.grpPortGuard.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpChip)).EndInit();
            this.grpChip.ResumeLayout(false);
            this.grpChip.PerformLayout();
            this.ultraTabPageControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupDataFlash)).EndInit();
            this.ultraGroupDataFlash.ResumeLayout(false);
            this.ultraGroupDataFlash.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbctrlSystem)).EndInit();
            this.tbctrlSystem.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.UltraWinTabControl.UltraTabControl tbctrlSystem;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabpClock;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabpPower;
        private System.Windows.Forms.TableLayoutPanel tlpClkSet;
        private System.Windows.Forms.TableLayoutPanel tlpPowerOn;
        private Infragistics.Win.Misc.UltraGroupBox grpVDD;
        private System.Windows.Forms.RadioButton rdoHS24;
        private System.Windows.Forms.RadioButton rdoLS18;
        private Infragistics.Win.Misc.UltraGroupBox grpHighInternal;
        private System.Windows.Forms.Label lblHighInternal;
        private Infragistics.Win.Misc.UltraGroupBox grpCPUPeripheral;
        private System.Windows.Forms.Label lblCPUPeripheral;
        private Infragistics.Win.Misc.UltraGroupBox grpLowInternal;
        private System.Windows.Forms.Label lblLowInternal;
        private System.Windows.Forms.TextBox txtLowInternal;
        private Infragistics.Win.Misc.UltraGroupBox grpfunction;
        private System.Windows.Forms.CheckBox chkfunction;
        private System.Windows.Forms.RadioButton rdoInterruptUnused;
        private System.Windows.Forms.RadioButton rdoInterruptUsed;
        private System.Windows.Forms.RadioButton rdoClockUnused;
        private System.Windows.Forms.RadioButton rdoClockUsed;
        private System.Windows.Forms.Label lblfCLKScale;
        private System.Windows.Forms.Label lblHighInternalScale;
        private System.Windows.Forms.Label lblLowInternalScale;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabpSaftyFun;
        private System.Windows.Forms.TableLayoutPanel tlpSafety;
        private Infragistics.Win.Misc.UltraGroupBox grpComFunction;
        private Infragistics.Win.Misc.UltraGroupBox grpInterrupt;
        private Infragistics.Win.Misc.UltraGroupBox grpChip;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.Misc.UltraGroupBox grpPinAssignment;
        private CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox cmbfOCO;
        private Infragistics.Win.Misc.UltraGroupBox grpRTCClk;
        private System.Windows.Forms.Label lblTAclockScale;
        private System.Windows.Forms.Label lblTAclock;
        private Infragistics.Win.Misc.UltraGroupBox grpHighSystem;
        private CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox cmbStableTime;
        private System.Windows.Forms.Label lblSysClkScale;
        private System.Windows.Forms.Label lblStableScale;
        private System.Windows.Forms.CheckBox chkHighSystem;
        private System.Windows.Forms.Label lblHighSystem;
        private System.Windows.Forms.TextBox txtHighSystem;
        private System.Windows.Forms.RadioButton rdoSystemExternal;
        private System.Windows.Forms.RadioButton rdoSystemX1;
        private System.Windows.Forms.Label lblStable;
        private System.Windows.Forms.TextBox txtStableTime;
        private System.Windows.Forms.CheckBox chkHighInternal;
        private Infragistics.Win.Misc.UltraGroupBox grpPortGuard;
        private System.Windows.Forms.RadioButton rdoPortUnused;
        private System.Windows.Forms.RadioButton rdoPortUsed;
        private System.Windows.Forms.RadioButton rdoComUnused;
        private System.Windows.Forms.RadioButton rdoComUsed;
        private CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem contentItem1;
        private CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem contentItem2;
        private CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem contentItem3;
        private CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem contentItem10;
        private CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem contentItem12;
        private CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem contentItem13;
        private CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem contentItem14;
        private CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem contentItem20;
        private CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem contentItem21;
        private CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem contentItem22;
        private CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox cmbTAclock;
        private CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem contentItem23;
        private CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem contentItem24;
        private System.Windows.Forms.FlowLayoutPanel pnlPIORAll;
        private System.Windows.Forms.Label lblPinMessage;
        private System.Windows.Forms.Button btnPIOR;
        private CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.PiorDataGridView dgvpior;
        private System.Windows.Forms.RadioButton rdoHS27;
        private Infragistics.Win.Misc.UltraGroupBox grpfSUB;
        private CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox cmbfSUBmode;
        private System.Windows.Forms.Label lblfSUBmode;
        private CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox cmbXT1Mode;
        private System.Windows.Forms.Label lblXT1Mode;
        private System.Windows.Forms.RadioButton rdoXT1;
        private System.Windows.Forms.Label lblfSUB;
        private System.Windows.Forms.RadioButton rdofEXS;
        private System.Windows.Forms.TextBox txtfSUB;
        private System.Windows.Forms.TextBox txtTAclock;
        private System.Windows.Forms.Label lblfSUBScale;
        private CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem contentItem28;
        private CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem contentItem29;
        private CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem contentItem4;
        private CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem contentItem5;
        private CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem contentItem6;
        private CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem contentItem7;
        private CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem contentItem8;
        private CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem contentItem25;
        private CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem contentItem26;
        private CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem contentItem27;
        private CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox cmbfCLK;
        private System.Windows.Forms.TextBox txtfCLK;
        private CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem contentItem34;
        private CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem contentItem35;
        private CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem contentItem36;
        private Infragistics.Win.Misc.UltraGroupBox grpSystemClock;
        private System.Windows.Forms.RadioButton rdoHighSystem;
        private System.Windows.Forms.RadioButton rdoHighInternal;
        private CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem contentItem19;
        private CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem contentItem30;
        private CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem contentItem31;
        private CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem contentItem17;
        private CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem contentItem16;
        private CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem contentItem15;
        private CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem contentItem9;
        private CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem contentItem11;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupDataFlash;
        private System.Windows.Forms.RadioButton rdoDFLevel0;
        private System.Windows.Forms.RadioButton rdoDFLevel1;
        private CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem contentItem39;
        private CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem contentItem38;
        private CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem contentItem37;
        private System.Windows.Forms.CheckBox chkfSUB;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RadioButton rdoDFLevle2;
        private System.Windows.Forms.TextBox txtRTCclock;
        private CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox cmbRTCclock;
        private System.Windows.Forms.Label lblRTCclockScale;
        private System.Windows.Forms.Label lblRTCclock;
        private CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem contentItem45;
        private CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem contentItem46;
        private CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem contentItem47;
        private CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem contentItem48;
        private CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem contentItem49;
        private CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem contentItem50;
        private CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem contentItem51;
        private CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem contentItem52;
        private CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem contentItem53;
        private CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem contentItem54;
        private System.Windows.Forms.RadioButton rdoHS45;
    }
}
