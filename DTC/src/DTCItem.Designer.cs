namespace CaltaTor.TorroVio.CodeGenerator.Devices.DeviceRL78G1F
{
    partial class DTCItem
    {
        private System.ComponentModel.IContainer components = null;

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
            CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TextBoxRangeInfo textBoxRangeInfo1 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TextBoxRangeInfo();
            CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TextBoxRangeInfo textBoxRangeInfo2 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TextBoxRangeInfo();
            CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TextBoxRangeInfo textBoxRangeInfo3 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TextBoxRangeInfo();
            CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TextBoxRangeInfo textBoxRangeInfo4 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TextBoxRangeInfo();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DTCItem));
            this.ugbTransferMode = new Infragistics.Win.Misc.UltraGroupBox();
            this.rdoRepeatMode = new System.Windows.Forms.RadioButton();
            this.rdoNormalMode = new System.Windows.Forms.RadioButton();
            this.ugbRepeatArea = new Infragistics.Win.Misc.UltraGroupBox();
            this.rdoSArea = new System.Windows.Forms.RadioButton();
            this.rdoDArea = new System.Windows.Forms.RadioButton();
            this.ugbTransferAddress = new Infragistics.Win.Misc.UltraGroupBox();
            this.lblBlockSzieEvenMessage = new System.Windows.Forms.Label();
            this.cmbDstDir = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox(this.components);
            this.contentItem3 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem4 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.cmbSrcDir = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox(this.components);
            this.contentItem1 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem2 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.lblInfoDest = new System.Windows.Forms.Label();
            this.lblInfoSource = new System.Windows.Forms.Label();
            this.lblBlockSize = new System.Windows.Forms.Label();
            this.txtTransferBlockSize = new System.Windows.Forms.TextBox();
            this.txtTransferByteCount = new System.Windows.Forms.TextBox();
            this.lblCount = new System.Windows.Forms.Label();
            this.lblSrcAddr = new System.Windows.Forms.Label();
            this.txtSrcAddr = new System.Windows.Forms.TextBox();
            this.lblDstAddr = new System.Windows.Forms.Label();
            this.txtDstAddr = new System.Windows.Forms.TextBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.ugbIntSetting = new Infragistics.Win.Misc.UltraGroupBox();
            this.rdoIntEnable = new System.Windows.Forms.RadioButton();
            this.rdoIntDisable = new System.Windows.Forms.RadioButton();
            this.grpDataSize = new Infragistics.Win.Misc.UltraGroupBox();
            this.rdo32bits = new System.Windows.Forms.RadioButton();
            this.rdo16bits = new System.Windows.Forms.RadioButton();
            this.rdo8bits = new System.Windows.Forms.RadioButton();
            this.lblBlockSzie32EvenMessage = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbTransferMode)).BeginInit();
            this.ugbTransferMode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugbRepeatArea)).BeginInit();
            this.ugbRepeatArea.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugbTransferAddress)).BeginInit();
            this.ugbTransferAddress.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDstDir)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSrcDir)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugbIntSetting)).BeginInit();
            this.ugbIntSetting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpDataSize)).BeginInit();
            this.grpDataSize.SuspendLayout();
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
            // ugbTransferMode
            // 
            this.ugbTransferMode.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rectangular3D;
            this.ugbTransferMode.Controls.Add(this.rdoRepeatMode);
            this.ugbTransferMode.Controls.Add(this.rdoNormalMode);
            resources.ApplyResources(this.ugbTransferMode, "ugbTransferMode");
            this.ugbTransferMode.Name = "ugbTransferMode";
            this.CGResource.SetRegisterBitsString(this.ugbTransferMode, "");
            this.CGResource.SetSettingName(this.ugbTransferMode, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.ugbTransferMode, "");
            // 
            // rdoRepeatMode
            // 
            resources.ApplyResources(this.rdoRepeatMode, "rdoRepeatMode");
            this.rdoRepeatMode.Name = "rdoRepeatMode";
            this.CGResource.SetRegisterBitsString(this.rdoRepeatMode, "Name=DMACR#n,bit0=1");
            this.CGResource.SetSettingName(this.rdoRepeatMode, "TRANSFER_MODE_REPEAT");
            this.CGResource.SetTag(this.rdoRepeatMode, "DTC_TRANSFER_MODE = _01_DTC_TRANSFER_MODE_REPEAT");
            this.CGResource.SetUnCheckedRegisterBitsString(this.rdoRepeatMode, "");
            this.rdoRepeatMode.CheckedChanged += new System.EventHandler(this.rdoRepeatMode_CheckedChanged);
            // 
            // rdoNormalMode
            // 
            resources.ApplyResources(this.rdoNormalMode, "rdoNormalMode");
            this.rdoNormalMode.Checked = true;
            this.rdoNormalMode.Name = "rdoNormalMode";
            this.CGResource.SetRegisterBitsString(this.rdoNormalMode, "Name=DMACR#n,bit0=0");
            this.CGResource.SetSettingName(this.rdoNormalMode, "TRANSFER_MODE_NORMAL");
            this.rdoNormalMode.TabStop = true;
            this.CGResource.SetTag(this.rdoNormalMode, "DTC_TRANSFER_MODE = _00_DTC_TRANSFER_MODE_NORMAL");
            this.CGResource.SetUnCheckedRegisterBitsString(this.rdoNormalMode, "");
            // 
            // ugbRepeatArea
            // 
            this.ugbRepeatArea.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rectangular3D;
            this.ugbRepeatArea.Controls.Add(this.rdoSArea);
            this.ugbRepeatArea.Controls.Add(this.rdoDArea);
            resources.ApplyResources(this.ugbRepeatArea, "ugbRepeatArea");
            this.ugbRepeatArea.Name = "ugbRepeatArea";
            this.CGResource.SetRegisterBitsString(this.ugbRepeatArea, "");
            this.CGResource.SetSettingName(this.ugbRepeatArea, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.ugbRepeatArea, "");
            // 
            // rdoSArea
            // 
            resources.ApplyResources(this.rdoSArea, "rdoSArea");
            this.rdoSArea.Name = "rdoSArea";
            this.CGResource.SetRegisterBitsString(this.rdoSArea, "Name=DMACR#n,bit1=1");
            this.CGResource.SetSettingName(this.rdoSArea, "TRANSFER_REPEAT_AREA_SOURCE");
            this.CGResource.SetUnCheckedRegisterBitsString(this.rdoSArea, "");
            this.rdoSArea.UseVisualStyleBackColor = true;
            this.rdoSArea.CheckedChanged += new System.EventHandler(this.rdoDArea_CheckedChanged);
            // 
            // rdoDArea
            // 
            resources.ApplyResources(this.rdoDArea, "rdoDArea");
            this.rdoDArea.Checked = true;
            this.rdoDArea.Name = "rdoDArea";
            this.CGResource.SetRegisterBitsString(this.rdoDArea, "Name=DMACR#n,bit1=0");
            this.CGResource.SetSettingName(this.rdoDArea, "TRANSFER_REPEAT_AREA_DESTINATION");
            this.rdoDArea.TabStop = true;
            this.CGResource.SetUnCheckedRegisterBitsString(this.rdoDArea, "");
            this.rdoDArea.UseVisualStyleBackColor = true;
            // 
            // ugbTransferAddress
            // 
            this.ugbTransferAddress.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rectangular3D;
            this.ugbTransferAddress.Controls.Add(this.lblBlockSzie32EvenMessage);
            this.ugbTransferAddress.Controls.Add(this.lblBlockSzieEvenMessage);
            this.ugbTransferAddress.Controls.Add(this.cmbDstDir);
            this.ugbTransferAddress.Controls.Add(this.cmbSrcDir);
            this.ugbTransferAddress.Controls.Add(this.lblInfoDest);
            this.ugbTransferAddress.Controls.Add(this.lblInfoSource);
            this.ugbTransferAddress.Controls.Add(this.lblBlockSize);
            this.ugbTransferAddress.Controls.Add(this.txtTransferBlockSize);
            this.ugbTransferAddress.Controls.Add(this.txtTransferByteCount);
            this.ugbTransferAddress.Controls.Add(this.lblCount);
            this.ugbTransferAddress.Controls.Add(this.lblSrcAddr);
            this.ugbTransferAddress.Controls.Add(this.txtSrcAddr);
            this.ugbTransferAddress.Controls.Add(this.lblDstAddr);
            this.ugbTransferAddress.Controls.Add(this.txtDstAddr);
            resources.ApplyResources(this.ugbTransferAddress, "ugbTransferAddress");
            this.ugbTransferAddress.Name = "ugbTransferAddress";
            this.CGResource.SetRegisterBitsString(this.ugbTransferAddress, "");
            this.CGResource.SetSettingName(this.ugbTransferAddress, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.ugbTransferAddress, "");
            // 
            // lblBlockSzieEvenMessage
            // 
            resources.ApplyResources(this.lblBlockSzieEvenMessage, "lblBlockSzieEvenMessage");
            this.lblBlockSzieEvenMessage.Name = "lblBlockSzieEvenMessage";
            this.CGResource.SetRegisterBitsString(this.lblBlockSzieEvenMessage, "");
            this.CGResource.SetSettingName(this.lblBlockSzieEvenMessage, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblBlockSzieEvenMessage, "");
            // 
            // cmbDstDir
            // 
            this.cmbDstDir.ContainerMacro = this;
            this.cmbDstDir.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbDstDir.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDstDir.ErrorDisplayControl = null;
            this.cmbDstDir.Items.AddRange(new object[] {
            this.contentItem3,
            this.contentItem4});
            this.cmbDstDir.LastItem = null;
            resources.ApplyResources(this.cmbDstDir, "cmbDstDir");
            this.cmbDstDir.Name = "cmbDstDir";
            this.cmbDstDir.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbDstDir, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbDstDir, "Name=DMACR#n,bit3=0 | Name=DMACR#n,bit3=1");
            // 
            // contentItem3
            // 
            this.contentItem3.Attach = "fix";
            this.contentItem3.AttachData = null;
            this.contentItem3.OnwerContentCombox = this.cmbDstDir;
            this.contentItem3.RegisterBitsString = "Name=DMACR#n,bit3=0";
            resources.ApplyResources(this.contentItem3, "contentItem3");
            // 
            // contentItem4
            // 
            this.contentItem4.Attach = "increment";
            this.contentItem4.AttachData = null;
            this.contentItem4.OnwerContentCombox = this.cmbDstDir;
            this.contentItem4.RegisterBitsString = "Name=DMACR#n,bit3=1";
            resources.ApplyResources(this.contentItem4, "contentItem4");
            // 
            // cmbSrcDir
            // 
            this.cmbSrcDir.ContainerMacro = this;
            this.cmbSrcDir.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbSrcDir.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSrcDir.ErrorDisplayControl = null;
            this.cmbSrcDir.Items.AddRange(new object[] {
            this.contentItem1,
            this.contentItem2});
            this.cmbSrcDir.LastItem = null;
            resources.ApplyResources(this.cmbSrcDir, "cmbSrcDir");
            this.cmbSrcDir.Name = "cmbSrcDir";
            this.cmbSrcDir.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbSrcDir, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbSrcDir, "Name=DMACR#n,bit2=0 | Name=DMACR#n,bit2=1");
            // 
            // contentItem1
            // 
            this.contentItem1.Attach = "fix";
            this.contentItem1.AttachData = null;
            this.contentItem1.OnwerContentCombox = this.cmbSrcDir;
            this.contentItem1.RegisterBitsString = "Name=DMACR#n,bit2=0";
            resources.ApplyResources(this.contentItem1, "contentItem1");
            // 
            // contentItem2
            // 
            this.contentItem2.Attach = "increment";
            this.contentItem2.AttachData = null;
            this.contentItem2.OnwerContentCombox = this.cmbSrcDir;
            this.contentItem2.RegisterBitsString = "Name=DMACR#n,bit2=1";
            resources.ApplyResources(this.contentItem2, "contentItem2");
            // 
            // lblInfoDest
            // 
            resources.ApplyResources(this.lblInfoDest, "lblInfoDest");
            this.lblInfoDest.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblInfoDest.Name = "lblInfoDest";
            this.CGResource.SetRegisterBitsString(this.lblInfoDest, "");
            this.CGResource.SetSettingName(this.lblInfoDest, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblInfoDest, "");
            // 
            // lblInfoSource
            // 
            resources.ApplyResources(this.lblInfoSource, "lblInfoSource");
            this.lblInfoSource.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblInfoSource.Name = "lblInfoSource";
            this.CGResource.SetRegisterBitsString(this.lblInfoSource, "");
            this.CGResource.SetSettingName(this.lblInfoSource, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblInfoSource, "");
            // 
            // lblBlockSize
            // 
            resources.ApplyResources(this.lblBlockSize, "lblBlockSize");
            this.lblBlockSize.Name = "lblBlockSize";
            this.CGResource.SetRegisterBitsString(this.lblBlockSize, "");
            this.CGResource.SetSettingName(this.lblBlockSize, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblBlockSize, "");
            // 
            // txtTransferBlockSize
            // 
            this.TextBoxManager.SetErrorDisplayControl(this.txtTransferBlockSize, null);
            resources.ApplyResources(this.txtTransferBlockSize, "txtTransferBlockSize");
            this.txtTransferBlockSize.Name = "txtTransferBlockSize";
            this.CGResource.SetRegisterBitsString(this.txtTransferBlockSize, "");
            this.CGResource.SetSettingName(this.txtTransferBlockSize, "TRANSFER_BLOCK_SIZE");
            textBoxRangeInfo1.Max = 256D;
            textBoxRangeInfo1.Min = 0D;
            this.TextBoxManager.SetTextBoxInfo(this.txtTransferBlockSize, textBoxRangeInfo1);
            this.TextBoxManager.SetTextBoxType(this.txtTransferBlockSize, CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TextBoxType.Number);
            this.CGResource.SetUnCheckedRegisterBitsString(this.txtTransferBlockSize, "");
            // 
            // txtTransferByteCount
            // 
            this.TextBoxManager.SetErrorDisplayControl(this.txtTransferByteCount, null);
            resources.ApplyResources(this.txtTransferByteCount, "txtTransferByteCount");
            this.txtTransferByteCount.Name = "txtTransferByteCount";
            this.CGResource.SetRegisterBitsString(this.txtTransferByteCount, "");
            this.CGResource.SetSettingName(this.txtTransferByteCount, "TRANSFER_COUNT_VALUE");
            textBoxRangeInfo2.Max = 256D;
            textBoxRangeInfo2.Min = 0D;
            this.TextBoxManager.SetTextBoxInfo(this.txtTransferByteCount, textBoxRangeInfo2);
            this.TextBoxManager.SetTextBoxType(this.txtTransferByteCount, CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TextBoxType.Number);
            this.CGResource.SetUnCheckedRegisterBitsString(this.txtTransferByteCount, "");
            this.txtTransferByteCount.TextChanged += new System.EventHandler(this.txtTransferByteCount_TextChanged);
            // 
            // lblCount
            // 
            resources.ApplyResources(this.lblCount, "lblCount");
            this.lblCount.Name = "lblCount";
            this.CGResource.SetRegisterBitsString(this.lblCount, "");
            this.CGResource.SetSettingName(this.lblCount, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblCount, "");
            // 
            // lblSrcAddr
            // 
            resources.ApplyResources(this.lblSrcAddr, "lblSrcAddr");
            this.lblSrcAddr.Name = "lblSrcAddr";
            this.CGResource.SetRegisterBitsString(this.lblSrcAddr, "");
            this.CGResource.SetSettingName(this.lblSrcAddr, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblSrcAddr, "");
            // 
            // txtSrcAddr
            // 
            this.TextBoxManager.SetErrorDisplayControl(this.txtSrcAddr, null);
            resources.ApplyResources(this.txtSrcAddr, "txtSrcAddr");
            this.txtSrcAddr.Name = "txtSrcAddr";
            this.CGResource.SetRegisterBitsString(this.txtSrcAddr, "");
            this.CGResource.SetSettingName(this.txtSrcAddr, "TRANSFER_SOURCE_ADDRESS");
            textBoxRangeInfo3.Max = 1074135039D;
            textBoxRangeInfo3.Min = 0D;
            textBoxRangeInfo3.RangeType = CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.RangeType.Hex;
            this.TextBoxManager.SetTextBoxInfo(this.txtSrcAddr, textBoxRangeInfo3);
            this.TextBoxManager.SetTextBoxType(this.txtSrcAddr, CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TextBoxType.Number);
            this.CGResource.SetUnCheckedRegisterBitsString(this.txtSrcAddr, "");
            // 
            // lblDstAddr
            // 
            resources.ApplyResources(this.lblDstAddr, "lblDstAddr");
            this.lblDstAddr.Name = "lblDstAddr";
            this.CGResource.SetRegisterBitsString(this.lblDstAddr, "");
            this.CGResource.SetSettingName(this.lblDstAddr, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblDstAddr, "");
            // 
            // txtDstAddr
            // 
            this.TextBoxManager.SetErrorDisplayControl(this.txtDstAddr, null);
            resources.ApplyResources(this.txtDstAddr, "txtDstAddr");
            this.txtDstAddr.Name = "txtDstAddr";
            this.CGResource.SetRegisterBitsString(this.txtDstAddr, "");
            this.CGResource.SetSettingName(this.txtDstAddr, "TRANSFER_DESTINATION_ADDRESS");
            textBoxRangeInfo4.Max = 1074135039D;
            textBoxRangeInfo4.Min = 0D;
            textBoxRangeInfo4.RangeType = CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.RangeType.Hex;
            this.TextBoxManager.SetTextBoxInfo(this.txtDstAddr, textBoxRangeInfo4);
            this.TextBoxManager.SetTextBoxType(this.txtDstAddr, CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TextBoxType.Number);
            this.CGResource.SetUnCheckedRegisterBitsString(this.txtDstAddr, "");
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.ugbTransferMode, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.ugbTransferAddress, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.ugbRepeatArea, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.ugbIntSetting, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.grpDataSize, 0, 1);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.CGResource.SetRegisterBitsString(this.tableLayoutPanel1, "");
            this.CGResource.SetSettingName(this.tableLayoutPanel1, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.tableLayoutPanel1, "");
            // 
            // ugbIntSetting
            // 
            this.ugbIntSetting.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rectangular3D;
            this.ugbIntSetting.Controls.Add(this.rdoIntEnable);
            this.ugbIntSetting.Controls.Add(this.rdoIntDisable);
            resources.ApplyResources(this.ugbIntSetting, "ugbIntSetting");
            this.ugbIntSetting.Name = "ugbIntSetting";
            this.CGResource.SetRegisterBitsString(this.ugbIntSetting, "");
            this.CGResource.SetSettingName(this.ugbIntSetting, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.ugbIntSetting, "");
            // 
            // rdoIntEnable
            // 
            resources.ApplyResources(this.rdoIntEnable, "rdoIntEnable");
            this.rdoIntEnable.Name = "rdoIntEnable";
            this.CGResource.SetRegisterBitsString(this.rdoIntEnable, "Name=DMACR#n,bit5=1");
            this.CGResource.SetSettingName(this.rdoIntEnable, "TRANSFER_REPEAT_INT_ENABLE");
            this.CGResource.SetUnCheckedRegisterBitsString(this.rdoIntEnable, "");
            this.rdoIntEnable.UseVisualStyleBackColor = true;
            // 
            // rdoIntDisable
            // 
            resources.ApplyResources(this.rdoIntDisable, "rdoIntDisable");
            this.rdoIntDisable.Checked = true;
            this.rdoIntDisable.Name = "rdoIntDisable";
            this.CGResource.SetRegisterBitsString(this.rdoIntDisable, "Name=DMACR#n,bit5=0");
            this.CGResource.SetSettingName(this.rdoIntDisable, "TRANSFER_REPEAT_INT_DISABLE");
            this.rdoIntDisable.TabStop = true;
            this.CGResource.SetUnCheckedRegisterBitsString(this.rdoIntDisable, "");
            this.rdoIntDisable.UseVisualStyleBackColor = true;
            // 
            // grpDataSize
            // 
            this.grpDataSize.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rectangular3D;
            this.grpDataSize.Controls.Add(this.rdo32bits);
            this.grpDataSize.Controls.Add(this.rdo16bits);
            this.grpDataSize.Controls.Add(this.rdo8bits);
            resources.ApplyResources(this.grpDataSize, "grpDataSize");
            this.grpDataSize.Name = "grpDataSize";
            this.CGResource.SetRegisterBitsString(this.grpDataSize, "");
            this.CGResource.SetSettingName(this.grpDataSize, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.grpDataSize, "");
            // 
            // rdo32bits
            // 
            resources.ApplyResources(this.rdo32bits, "rdo32bits");
            this.rdo32bits.Name = "rdo32bits";
            this.CGResource.SetRegisterBitsString(this.rdo32bits, "Name=DMACR#n,bit6=0,bit7=1");
            this.CGResource.SetSettingName(this.rdo32bits, "TRANSFER_DATA_SIZE_32BITS");
            this.CGResource.SetUnCheckedRegisterBitsString(this.rdo32bits, "");
            this.rdo32bits.UseVisualStyleBackColor = true;
            // 
            // rdo16bits
            // 
            resources.ApplyResources(this.rdo16bits, "rdo16bits");
            this.rdo16bits.Name = "rdo16bits";
            this.CGResource.SetRegisterBitsString(this.rdo16bits, "Name=DMACR#n,bit6=1,bit7=0");
            this.CGResource.SetSettingName(this.rdo16bits, "TRANSFER_DATA_SIZE_16BITS");
            this.CGResource.SetUnCheckedRegisterBitsString(this.rdo16bits, "");
            this.rdo16bits.UseVisualStyleBackColor = true;
            this.rdo16bits.CheckedChanged += new System.EventHandler(this.rdb16bits_CheckedChanged);
            // 
            // rdo8bits
            // 
            resources.ApplyResources(this.rdo8bits, "rdo8bits");
            this.rdo8bits.Checked = true;
            this.rdo8bits.Name = "rdo8bits";
            this.CGResource.SetRegisterBitsString(this.rdo8bits, "Name=DMACR#n,bit6=0,bit7=0");
            this.CGResource.SetSettingName(this.rdo8bits, "TRANSFER_DATA_SIZE_8BITS");
            this.rdo8bits.TabStop = true;
            this.CGResource.SetUnCheckedRegisterBitsString(this.rdo8bits, "");
            this.rdo8bits.UseVisualStyleBackColor = true;
            // 
            // lblBlockSzie32EvenMessage
            // 
            resources.ApplyResources(this.lblBlockSzie32EvenMessage, "lblBlockSzie32EvenMessage");
            this.lblBlockSzie32EvenMessage.Name = "lblBlockSzie32EvenMessage";
            this.CGResource.SetRegisterBitsString(this.lblBlockSzie32EvenMessage, "");
            this.CGResource.SetSettingName(this.lblBlockSzie32EvenMessage, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblBlockSzie32EvenMessage, "");
            // 
            // DTCItem
            // 
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "DTCItem";
            resources.ApplyResources(this, "$this");
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbTransferMode)).EndInit();
            this.ugbTransferMode.ResumeLayout(false);
            this.ugbTransferMode.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugbRepeatArea)).EndInit();
            this.ugbRepeatArea.ResumeLayout(false);
            this.ugbRepeatArea.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugbTransferAddress)).EndInit();
            this.ugbTransferAddress.ResumeLayout(false);
            this.ugbTransferAddress.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDstDir)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSrcDir)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugbIntSetting)).EndInit();
            this.ugbIntSetting.ResumeLayout(false);
            this.ugbIntSetting.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpDataSize)).EndInit();
            this.grpDataSize.ResumeLayout(false);
            this.grpDataSize.PerformLayout();
            this.ResumeLayout(false);
        }

        private Infragistics.Win.Misc.UltraGroupBox ugbTransferMode;
        private System.Windows.Forms.RadioButton rdoRepeatMode;
        private System.Windows.Forms.RadioButton rdoNormalMode;
        private Infragistics.Win.Misc.UltraGroupBox ugbRepeatArea;
        private Infragistics.Win.Misc.UltraGroupBox ugbTransferAddress;
        private System.Windows.Forms.TextBox txtTransferByteCount;
        private System.Windows.Forms.Label lblCount;
        private System.Windows.Forms.Label lblSrcAddr;
        private System.Windows.Forms.TextBox txtSrcAddr;
        private System.Windows.Forms.Label lblDstAddr;
        private System.Windows.Forms.TextBox txtDstAddr;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.RadioButton rdoSArea;
        private System.Windows.Forms.RadioButton rdoDArea;
        private System.Windows.Forms.Label lblBlockSize;
        private System.Windows.Forms.TextBox txtTransferBlockSize;
        private Infragistics.Win.Misc.UltraGroupBox ugbIntSetting;
        private System.Windows.Forms.RadioButton rdoIntEnable;
        private System.Windows.Forms.RadioButton rdoIntDisable;
        private System.Windows.Forms.Label lblInfoDest;
        private System.Windows.Forms.Label lblInfoSource;
        private Infragistics.Win.Misc.UltraGroupBox grpDataSize;
        private System.Windows.Forms.RadioButton rdo16bits;
        private System.Windows.Forms.RadioButton rdo8bits;
        private CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox cmbDstDir;
        private CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox cmbSrcDir;
        private CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem contentItem3;
        private CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem contentItem4;
        private CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem contentItem1;
        private CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem contentItem2;
        private System.Windows.Forms.Label lblBlockSzieEvenMessage;
        private System.Windows.Forms.RadioButton rdo32bits;
        private System.Windows.Forms.Label lblBlockSzie32EvenMessage;
    }
}
