namespace CaltaTor.TorroVio.CodeGenerator.Devices.DeviceRL78G1F
{
    public partial class ActivationSources : global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.MacroControl
    {
        /// <summary>
        /// The DTCDN operation checkbox.
        /// </summary>
        private System.Windows.Forms.CheckBox chkDTCChannel;

        /// <summary>
        /// The DTCD channel source label.
        /// </summary>
        private System.Windows.Forms.Label lblSource;

        /// <summary>
        /// The DTCDN chain transfer checkbox.
        /// </summary>
        private System.Windows.Forms.CheckBox chkChainTransfer;

        /// <summary>
        /// The DTCD source combobox.
        /// </summary>
        private global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox CmbSource;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The content item 1
        /// </summary>
        private global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem contentItem1;

        /// <summary>
        /// The content item 3
        /// </summary>
        private global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem contentItem3;

        /// <summary>
        /// The content item 4
        /// </summary>
        private global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem contentItem4;

        /// <summary>
        /// The content item 5
        /// </summary>
        private global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem contentItem5;

        /// <summary>
        /// The content item 2
        /// </summary>
        private global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem contentItem2;

        /// <summary>
        /// The content item 6
        /// </summary>
        private global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem contentItem6;

        /// <summary>
        /// The content item 7
        /// </summary>
        private global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem contentItem7;

        /// <summary>
        /// The content item 8
        /// </summary>
        private global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem contentItem8;

        /// <summary>
        /// The content item 10
        /// </summary>
        private global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem contentItem10;

        /// <summary>
        /// The content item 11
        /// </summary>
        private global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem contentItem11;

        /// <summary>
        /// The content item 12
        /// </summary>
        private global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem contentItem12;

        /// <summary>
        /// The content item 19
        /// </summary>
        private global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem contentItem19;

        /// <summary>
        /// The content item 20
        /// </summary>
        private global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem contentItem20;

        /// <summary>
        /// The content item 21
        /// </summary>
        private global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem contentItem21;

        /// <summary>
        /// The content item 22
        /// </summary>
        private global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem contentItem22;

        /// <summary>
        /// The content item 34
        /// </summary>
        private global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem contentItem34;

        /// <summary>
        /// The content item 35
        /// </summary>
        private global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem contentItem35;

        /// <summary>
        /// The content item 36
        /// </summary>
        private global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem contentItem36;

        /// <summary>
        /// The content item 37
        /// </summary>
        private global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem contentItem37;

        /// <summary>
        /// The content item 38
        /// </summary>
        private global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem contentItem38;

        /// <summary>
        /// The content item 39
        /// </summary>
        private global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem contentItem39;

        /// <summary>
        /// The content item 40
        /// </summary>
        private global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem contentItem40;

        /// <summary>
        /// The content item 41
        /// </summary>
        private global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem contentItem41;

        /// <summary>
        /// The content item 42
        /// </summary>
        private global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem contentItem42;

        /// <summary>
        /// The content item 43
        /// </summary>
        private global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem contentItem43;

        /// <summary>
        /// The content item 44
        /// </summary>
        private global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem contentItem44;

        /// <summary>
        /// The content item 18
        /// </summary>
        private global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem contentItem18;

        /// <summary>
        /// The content item 23
        /// </summary>
        private global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem contentItem23;

        /// <summary>
        /// The content item 17
        /// </summary>
        private global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem contentItem17;

        /// <summary>
        /// The content item 24
        /// </summary>
        private global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem contentItem24;

        /// <summary>
        /// The content item 25
        /// </summary>
        private global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem contentItem25;

        /// <summary>
        /// The content item 26
        /// </summary>
        private global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem contentItem26;

        /// <summary>
        /// The content item 27
        /// </summary>
        private global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem contentItem27;

        /// <summary>
        /// The content item 9
        /// </summary>
        private global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem contentItem9;

        /// <summary>
        /// The content item 13
        /// </summary>
        private global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem contentItem13;

        /// <summary>
        /// The content item 14
        /// </summary>
        private global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem contentItem14;

        /// <summary>
        /// The content item 15
        /// </summary>
        private global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem contentItem15;

        /// <summary>
        /// Instantiates activation sources component.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ActivationSources));
            this.chkDTCChannel = new System.Windows.Forms.CheckBox();
            this.lblSource = new System.Windows.Forms.Label();
            this.chkChainTransfer = new System.Windows.Forms.CheckBox();
            this.CmbSource = new global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox(this.components);
            this.contentItem1 = new global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem3 = new global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem4 = new global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem5 = new global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem2 = new global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem6 = new global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem7 = new global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem8 = new global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem10 = new global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem11 = new global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem12 = new global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem19 = new global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem18 = new global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem20 = new global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem21 = new global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem22 = new global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem9 = new global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem23 = new global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem17 = new global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem24 = new global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem25 = new global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem13 = new global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem14 = new global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem15 = new global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem26 = new global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem27 = new global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem34 = new global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem35 = new global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem36 = new global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem37 = new global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem38 = new global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem39 = new global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem40 = new global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem41 = new global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem42 = new global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem43 = new global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem44 = new global::CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();

            ((System.ComponentModel.ISupportInitialize)(this.TextBoxManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbSource)).BeginInit();
            this.SuspendLayout();
            this.TextBoxManager.ContainerMacro = this;
            this.CGResource.ContainerMacro = this;
            // 
            // chkDTCChannel
            // 
            resources.ApplyResources(this.chkDTCChannel, "chkDTCChannel");
            this.chkDTCChannel.Name = "chkDTCChannel";
            this.CGResource.SetRegisterBitsString(this.chkDTCChannel, "");
            this.CGResource.SetSettingName(this.chkDTCChannel, "DTCDN_OPERATION");
            this.CGResource.SetUnCheckedRegisterBitsString(this.chkDTCChannel, "");
            this.chkDTCChannel.UseVisualStyleBackColor = true;
            this.chkDTCChannel.CheckedChanged += new System.EventHandler(this.chkDTCChannel_CheckedChanged);
            // 
            // lblSource
            // 
            resources.ApplyResources(this.lblSource, "lblSource");
            this.lblSource.Name = "lblSource";
            this.CGResource.SetRegisterBitsString(this.lblSource, "");
            this.CGResource.SetSettingName(this.lblSource, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.lblSource, "");
            // 
            // chkChainTransfer
            // 
            resources.ApplyResources(this.chkChainTransfer, "chkChainTransfer");
            this.chkChainTransfer.Name = "chkChainTransfer";
            this.CGResource.SetRegisterBitsString(this.chkChainTransfer, "Name=DMACR#n,bit4=1");
            this.CGResource.SetSettingName(this.chkChainTransfer, "DTCDN_CHAIN_TRANSFER");
            this.CGResource.SetUnCheckedRegisterBitsString(this.chkChainTransfer, "Name=DMACR#n,bit4=0");
            this.chkChainTransfer.UseVisualStyleBackColor = true;
            this.chkChainTransfer.CheckedChanged += new System.EventHandler(this.chkChainTransfer_CheckedChanged);
            // 
            // CmbSource
            // 
            this.CmbSource.ContainerMacro = this;
            this.CmbSource.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.CmbSource.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.CmbSource, "CmbSource");
            this.CmbSource.ErrorDisplayControl = null;
            this.CmbSource.Items.AddRange(new object[] {
            this.contentItem1,
            this.contentItem3,
            this.contentItem4,
            this.contentItem5,
            this.contentItem2,
            this.contentItem6,
            this.contentItem7,
            this.contentItem8,
            this.contentItem10,
            this.contentItem11,
            this.contentItem12,
            this.contentItem19,
            this.contentItem18,
            this.contentItem20,
            this.contentItem21,
            this.contentItem22,
            this.contentItem9,
            this.contentItem23,
            this.contentItem17,
            this.contentItem24,
            this.contentItem25,
            this.contentItem13,
            this.contentItem14,
            this.contentItem15,
            this.contentItem26,
            this.contentItem27,
            this.contentItem34,
            this.contentItem35,
            this.contentItem36,
            this.contentItem37,
            this.contentItem38,
            this.contentItem39,
            this.contentItem40,
            this.contentItem41,
            this.contentItem42,
            this.contentItem43,
            this.contentItem44});
            this.CmbSource.LastItem = null;
            this.CmbSource.Name = "CmbSource";
            this.CmbSource.SelectedAttach = null;
            this.CGResource.SetSettingName(this.CmbSource, "DTCDN_ACTIVATION_SOURCE");
            this.CGResource.SetUnCheckedRegisterBitsString(this.CmbSource, resources.GetString("CmbSource.UnCheckedRegisterBitsString"));
            this.CmbSource.SelectedIndexChanged += new System.EventHandler(this.CmbSource_SelectedIndexChanged);
            // 
            // contentItem1
            // 
            this.contentItem1.Attach = "source1";
            this.contentItem1.AttachData = null;
            this.contentItem1.OnwerContentCombox = this.CmbSource;
            this.contentItem1.RegisterBitsString = "Name=DMAEN0,bit1=1";
            this.contentItem1.Tag = "DTCEN_REGISTERBIT_NO=DMAEN01";
            resources.ApplyResources(this.contentItem1, "contentItem1");
            // 
            // contentItem3
            // 
            this.contentItem3.Attach = "source2";
            this.contentItem3.AttachData = null;
            this.contentItem3.OnwerContentCombox = this.CmbSource;
            this.contentItem3.RegisterBitsString = "Name=DMAEN0,bit2=1";
            this.contentItem3.Tag = "DTCEN_REGISTERBIT_NO=DMAEN02";
            resources.ApplyResources(this.contentItem3, "contentItem3");
            // 
            // contentItem4
            // 
            this.contentItem4.Attach = "source3";
            this.contentItem4.AttachData = null;
            this.contentItem4.OnwerContentCombox = this.CmbSource;
            this.contentItem4.RegisterBitsString = "Name=DMAEN0,bit3=1";
            this.contentItem4.Tag = "DTCEN_REGISTERBIT_NO=DMAEN03";
            resources.ApplyResources(this.contentItem4, "contentItem4");
            // 
            // contentItem5
            // 
            this.contentItem5.Attach = "source4";
            this.contentItem5.AttachData = null;
            this.contentItem5.OnwerContentCombox = this.CmbSource;
            this.contentItem5.RegisterBitsString = "Name=DMAEN0,bit4=1";
            this.contentItem5.Tag = "DTCEN_REGISTERBIT_NO=DMAEN04";
            resources.ApplyResources(this.contentItem5, "contentItem5");
            // 
            // contentItem2
            // 
            this.contentItem2.Attach = "source5";
            this.contentItem2.AttachData = null;
            this.contentItem2.OnwerContentCombox = this.CmbSource;
            this.contentItem2.RegisterBitsString = "Name=DMAEN0,bit5=1";
            this.contentItem2.Tag = "DTCEN_REGISTERBIT_NO=DMAEN05";
            resources.ApplyResources(this.contentItem2, "contentItem2");
            // 
            // contentItem6
            // 
            this.contentItem6.Attach = "source6";
            this.contentItem6.AttachData = null;
            this.contentItem6.OnwerContentCombox = this.CmbSource;
            this.contentItem6.RegisterBitsString = "Name=DMAEN0,bit6=1";
            this.contentItem6.Tag = "DTCEN_REGISTERBIT_NO=DMAEN06";
            resources.ApplyResources(this.contentItem6, "contentItem6");
            // 
            // contentItem7
            // 
            this.contentItem7.Attach = "source7";
            this.contentItem7.AttachData = null;
            this.contentItem7.OnwerContentCombox = this.CmbSource;
            this.contentItem7.RegisterBitsString = "Name=DMAEN0,bit7=1";
            this.contentItem7.Tag = "DTCEN_REGISTERBIT_NO=DMAEN07";
            resources.ApplyResources(this.contentItem7, "contentItem7");
            // 
            // contentItem8
            // 
            this.contentItem8.Attach = "source8";
            this.contentItem8.AttachData = null;
            this.contentItem8.OnwerContentCombox = this.CmbSource;
            this.contentItem8.RegisterBitsString = "Name=DMAEN1,bit0=1";
            this.contentItem8.Tag = "DTCEN_REGISTERBIT_NO=DMAEN10";
            resources.ApplyResources(this.contentItem8, "contentItem8");
            // 
            // contentItem10
            // 
            this.contentItem10.Attach = "source9";
            this.contentItem10.AttachData = null;
            this.contentItem10.OnwerContentCombox = this.CmbSource;
            this.contentItem10.RegisterBitsString = "Name=DMAEN1,bit1=1";
            this.contentItem10.Tag = "DTCEN_REGISTERBIT_NO=DMAEN11";
            resources.ApplyResources(this.contentItem10, "contentItem10");
            // 
            // contentItem11
            // 
            this.contentItem11.Attach = "source10";
            this.contentItem11.AttachData = null;
            this.contentItem11.OnwerContentCombox = this.CmbSource;
            this.contentItem11.RegisterBitsString = "Name=DMAEN1,bit2=1";
            this.contentItem11.Tag = "DTCEN_REGISTERBIT_NO=DMAEN12";
            resources.ApplyResources(this.contentItem11, "contentItem11");
            // 
            // contentItem12
            // 
            this.contentItem12.Attach = "source11";
            this.contentItem12.AttachData = null;
            this.contentItem12.OnwerContentCombox = this.CmbSource;
            this.contentItem12.RegisterBitsString = "Name=DMAEN1,bit3=1";
            this.contentItem12.Tag = "DTCEN_REGISTERBIT_NO=DMAEN13";
            resources.ApplyResources(this.contentItem12, "contentItem12");
            // 
            // contentItem19
            // 
            this.contentItem19.Attach = "source12";
            this.contentItem19.AttachData = null;
            this.contentItem19.OnwerContentCombox = this.CmbSource;
            this.contentItem19.RegisterBitsString = "Name=DMAEN1,bit4=1";
            this.contentItem19.Tag = "DTCEN_REGISTERBIT_NO=DMAEN14";
            resources.ApplyResources(this.contentItem19, "contentItem19");
            // 
            // contentItem18
            // 
            this.contentItem18.Attach = "source13";
            this.contentItem18.AttachData = null;
            this.contentItem18.OnwerContentCombox = this.CmbSource;
            this.contentItem18.RegisterBitsString = "Name=DMAEN1,bit5=1";
            this.contentItem18.Tag = "DTCEN_REGISTERBIT_NO=DMAEN15";
            resources.ApplyResources(this.contentItem18, "contentItem18");
            // 
            // contentItem20
            // 
            this.contentItem20.Attach = "source14";
            this.contentItem20.AttachData = null;
            this.contentItem20.OnwerContentCombox = this.CmbSource;
            this.contentItem20.RegisterBitsString = "Name=DMAEN1,bit6=1";
            this.contentItem20.Tag = "DTCEN_REGISTERBIT_NO=DMAEN16";
            resources.ApplyResources(this.contentItem20, "contentItem20");
            // 
            // contentItem21
            // 
            this.contentItem21.Attach = "source15";
            this.contentItem21.AttachData = null;
            this.contentItem21.OnwerContentCombox = this.CmbSource;
            this.contentItem21.RegisterBitsString = "Name=DMAEN1,bit7=1";
            this.contentItem21.Tag = "DTCEN_REGISTERBIT_NO=DMAEN17";
            resources.ApplyResources(this.contentItem21, "contentItem21");
            // 
            // contentItem22
            // 
            this.contentItem22.Attach = "source16";
            this.contentItem22.AttachData = null;
            this.contentItem22.OnwerContentCombox = this.CmbSource;
            this.contentItem22.RegisterBitsString = "Name=DMAEN2,bit0=1";
            this.contentItem22.Tag = "DTCEN_REGISTERBIT_NO=DMAEN20";
            resources.ApplyResources(this.contentItem22, "contentItem22");
            // 
            // contentItem9
            // 
            this.contentItem9.Attach = "source17";
            this.contentItem9.AttachData = null;
            this.contentItem9.OnwerContentCombox = this.CmbSource;
            this.contentItem9.RegisterBitsString = "Name=DMAEN2,bit1=1";
            this.contentItem9.Tag = "DTCEN_REGISTERBIT_NO=DMAEN21";
            resources.ApplyResources(this.contentItem9, "contentItem9");
            // 
            // contentItem23
            // 
            this.contentItem23.Attach = "source19";
            this.contentItem23.AttachData = null;
            this.contentItem23.OnwerContentCombox = this.CmbSource;
            this.contentItem23.RegisterBitsString = "Name=DMAEN2,bit3=1";
            this.contentItem23.Tag = "DTCEN_REGISTERBIT_NO=DMAEN23";
            resources.ApplyResources(this.contentItem23, "contentItem23");
            // 
            // contentItem17
            // 
            this.contentItem17.Attach = "source20";
            this.contentItem17.AttachData = null;
            this.contentItem17.OnwerContentCombox = this.CmbSource;
            this.contentItem17.RegisterBitsString = "Name=DMAEN2,bit4=1";
            this.contentItem17.Tag = "DTCEN_REGISTERBIT_NO=DMAEN24";
            resources.ApplyResources(this.contentItem17, "contentItem17");
            // 
            // contentItem24
            // 
            this.contentItem24.Attach = "source21";
            this.contentItem24.AttachData = null;
            this.contentItem24.OnwerContentCombox = this.CmbSource;
            this.contentItem24.RegisterBitsString = "Name=DMAEN2,bit5=1";
            this.contentItem24.Tag = "DTCEN_REGISTERBIT_NO=DMAEN25";
            resources.ApplyResources(this.contentItem24, "contentItem24");
            // 
            // contentItem25
            // 
            this.contentItem25.Attach = "source22";
            this.contentItem25.AttachData = null;
            this.contentItem25.OnwerContentCombox = this.CmbSource;
            this.contentItem25.RegisterBitsString = "Name=DMAEN2,bit6=1";
            this.contentItem25.Tag = "DTCEN_REGISTERBIT_NO=DMAEN26";
            resources.ApplyResources(this.contentItem25, "contentItem25");
            // 
            // contentItem13
            // 
            this.contentItem13.Attach = "source23";
            this.contentItem13.AttachData = null;
            this.contentItem13.OnwerContentCombox = this.CmbSource;
            this.contentItem13.RegisterBitsString = "Name=DMAEN2,bit7=1";
            this.contentItem13.Tag = "DTCEN_REGISTERBIT_NO=DMAEN27";
            resources.ApplyResources(this.contentItem13, "contentItem13");
            // 
            // contentItem14
            // 
            this.contentItem14.Attach = "source24";
            this.contentItem14.AttachData = null;
            this.contentItem14.OnwerContentCombox = this.CmbSource;
            this.contentItem14.RegisterBitsString = "Name=DMAEN3,bit0=1";
            this.contentItem14.Tag = "DTCEN_REGISTERBIT_NO=DMAEN30";
            resources.ApplyResources(this.contentItem14, "contentItem14");
            // 
            // contentItem15
            // 
            this.contentItem15.Attach = "source26";
            this.contentItem15.AttachData = null;
            this.contentItem15.OnwerContentCombox = this.CmbSource;
            this.contentItem15.RegisterBitsString = "Name=DMAEN3,bit2=1";
            this.contentItem15.Tag = "DTCEN_REGISTERBIT_NO=DMAEN32";
            resources.ApplyResources(this.contentItem15, "contentItem15");
            // 
            // contentItem26
            // 
            this.contentItem26.Attach = "source27";
            this.contentItem26.AttachData = null;
            this.contentItem26.OnwerContentCombox = this.CmbSource;
            this.contentItem26.RegisterBitsString = "Name=DMAEN3,bit3=1";
            this.contentItem26.Tag = "DTCEN_REGISTERBIT_NO=DMAEN33";
            resources.ApplyResources(this.contentItem26, "contentItem26");
            // 
            // contentItem27
            // 
            this.contentItem27.Attach = "source28";
            this.contentItem27.AttachData = null;
            this.contentItem27.OnwerContentCombox = this.CmbSource;
            this.contentItem27.RegisterBitsString = "Name=DMAEN3,bit4=1";
            this.contentItem27.Tag = "DTCEN_REGISTERBIT_NO=DMAEN34";
            resources.ApplyResources(this.contentItem27, "contentItem27");
            // 
            // contentItem34
            // 
            this.contentItem34.Attach = "source29";
            this.contentItem34.AttachData = null;
            this.contentItem34.OnwerContentCombox = this.CmbSource;
            this.contentItem34.RegisterBitsString = "Name=DMAEN3,bit5=1";
            this.contentItem34.Tag = "DTCEN_REGISTERBIT_NO=DMAEN35";
            resources.ApplyResources(this.contentItem34, "contentItem34");
            // 
            // contentItem35
            // 
            this.contentItem35.Attach = "source30";
            this.contentItem35.AttachData = null;
            this.contentItem35.OnwerContentCombox = this.CmbSource;
            this.contentItem35.RegisterBitsString = "Name=DMAEN3,bit6=1";
            this.contentItem35.Tag = "DTCEN_REGISTERBIT_NO=DMAEN36";
            resources.ApplyResources(this.contentItem35, "contentItem35");
            // 
            // contentItem36
            // 
            this.contentItem36.Attach = "source31";
            this.contentItem36.AttachData = null;
            this.contentItem36.OnwerContentCombox = this.CmbSource;
            this.contentItem36.RegisterBitsString = "Name=DMAEN3,bit7=1";
            this.contentItem36.Tag = "DTCEN_REGISTERBIT_NO=DMAEN37";
            resources.ApplyResources(this.contentItem36, "contentItem36");
            // 
            // contentItem37
            // 
            this.contentItem37.Attach = "source32";
            this.contentItem37.AttachData = null;
            this.contentItem37.OnwerContentCombox = this.CmbSource;
            this.contentItem37.RegisterBitsString = "Name=DMAEN4,bit0=1";
            this.contentItem37.Tag = "DTCEN_REGISTERBIT_NO=DMAEN40";
            resources.ApplyResources(this.contentItem37, "contentItem37");
            // 
            // contentItem38
            // 
            this.contentItem38.Attach = "source33";
            this.contentItem38.AttachData = null;
            this.contentItem38.OnwerContentCombox = this.CmbSource;
            this.contentItem38.RegisterBitsString = "Name=DMAEN4,bit1=1";
            this.contentItem38.Tag = "DTCEN_REGISTERBIT_NO=DMAEN41";
            resources.ApplyResources(this.contentItem38, "contentItem38");
            // 
            // contentItem39
            // 
            this.contentItem39.Attach = "source34";
            this.contentItem39.AttachData = null;
            this.contentItem39.OnwerContentCombox = this.CmbSource;
            this.contentItem39.RegisterBitsString = "Name=DMAEN4,bit2=1";
            this.contentItem39.Tag = "DTCEN_REGISTERBIT_NO=DMAEN42";
            resources.ApplyResources(this.contentItem39, "contentItem39");
            // 
            // contentItem40
            // 
            this.contentItem40.Attach = "source35";
            this.contentItem40.AttachData = null;
            this.contentItem40.OnwerContentCombox = this.CmbSource;
            this.contentItem40.RegisterBitsString = "Name=DMAEN4,bit3=1";
            this.contentItem40.Tag = "DTCEN_REGISTERBIT_NO=DMAEN43";
            resources.ApplyResources(this.contentItem40, "contentItem40");
            // 
            // contentItem41
            // 
            this.contentItem41.Attach = "source36";
            this.contentItem41.AttachData = null;
            this.contentItem41.OnwerContentCombox = this.CmbSource;
            this.contentItem41.RegisterBitsString = "Name=DMAEN4,bit4=1";
            this.contentItem41.Tag = "DTCEN_REGISTERBIT_NO=DMAEN44";
            resources.ApplyResources(this.contentItem41, "contentItem41");
            // 
            // contentItem42
            // 
            this.contentItem42.Attach = "source37";
            this.contentItem42.AttachData = null;
            this.contentItem42.OnwerContentCombox = this.CmbSource;
            this.contentItem42.RegisterBitsString = "Name=DMAEN4,bit5=1";
            this.contentItem42.Tag = "DTCEN_REGISTERBIT_NO=DMAEN45";
            resources.ApplyResources(this.contentItem42, "contentItem42");
            // 
            // contentItem43
            // 
            this.contentItem43.Attach = "source38";
            this.contentItem43.AttachData = null;
            this.contentItem43.OnwerContentCombox = this.CmbSource;
            this.contentItem43.RegisterBitsString = "Name=DMAEN4,bit6=1";
            this.contentItem43.Tag = "DTCEN_REGISTERBIT_NO=DMAEN46";
            resources.ApplyResources(this.contentItem43, "contentItem43");
            // 
            // contentItem44
            // 
            this.contentItem44.Attach = "source39";
            this.contentItem44.AttachData = null;
            this.contentItem44.OnwerContentCombox = this.CmbSource;
            this.contentItem44.RegisterBitsString = "Name=DMAEN4,bit7=1";
            this.contentItem44.Tag = "DTCEN_REGISTERBIT_NO=DMAEN47";
            resources.ApplyResources(this.contentItem44, "contentItem44");
            // 
            // ActivationSources
            // 
            this.Controls.Add(this.CmbSource);
            this.Controls.Add(this.chkChainTransfer);
            this.Controls.Add(this.lblSource);
            this.Controls.Add(this.chkDTCChannel);
            this.Name = "ActivationSources";
            resources.ApplyResources(this, "$this");
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
