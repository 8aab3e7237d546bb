namespace CaltaTor.TorroVio.CodeGenerator.Devices.DeviceRL78G1F
{
    partial class ELC
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ELC));
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.cmbdestinationresoucre = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox(this.components);
            this.contentItem1 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem23 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem15 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem16 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem2 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem17 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem26 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem3 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem4 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem5 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem24 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.contentItem25 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem();
            this.ultraGroupBox = new Infragistics.Win.Misc.UltraGroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxManager)).BeginInit();
            this.tableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbdestinationresoucre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox)).BeginInit();
            this.ultraGroupBox.SuspendLayout();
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
            // tableLayoutPanel
            // 
            resources.ApplyResources(this.tableLayoutPanel, "tableLayoutPanel");
            this.tableLayoutPanel.Controls.Add(this.cmbdestinationresoucre, 0, 0);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            this.CGResource.SetRegisterBitsString(this.tableLayoutPanel, "");
            this.CGResource.SetSettingName(this.tableLayoutPanel, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.tableLayoutPanel, "");
            // 
            // cmbdestinationresoucre
            // 
            resources.ApplyResources(this.cmbdestinationresoucre, "cmbdestinationresoucre");
            this.cmbdestinationresoucre.ContainerMacro = this;
            this.cmbdestinationresoucre.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbdestinationresoucre.ErrorDisplayControl = null;
            this.cmbdestinationresoucre.Items.AddRange(new object[] {
            this.contentItem1,
            this.contentItem23,
            this.contentItem15,
            this.contentItem16,
            this.contentItem2,
            this.contentItem17,
            this.contentItem26,
            this.contentItem3,
            this.contentItem4,
            this.contentItem5});
            this.cmbdestinationresoucre.LastItem = null;
            this.cmbdestinationresoucre.Name = "cmbdestinationresoucre";
            this.cmbdestinationresoucre.SelectedAttach = null;
            this.CGResource.SetSettingName(this.cmbdestinationresoucre, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.cmbdestinationresoucre, "Empty | Empty | Empty | Empty | Empty | Empty | Empty | Empty | Empty | Empty");
            // 
            // contentItem1
            // 
            this.contentItem1.Attach = "AD";
            this.contentItem1.AttachData = "0-22";
            this.contentItem1.OnwerContentCombox = this.cmbdestinationresoucre;
            this.contentItem1.Tag = "1";
            resources.ApplyResources(this.contentItem1, "contentItem1");
            // 
            // contentItem23
            // 
            this.contentItem23.Attach = "TAU00";
            this.contentItem23.AttachData = "0-22";
            this.contentItem23.OnwerContentCombox = this.cmbdestinationresoucre;
            this.contentItem23.Tag = "2";
            resources.ApplyResources(this.contentItem23, "contentItem23");
            // 
            // contentItem15
            // 
            this.contentItem15.Attach = "TAU01";
            this.contentItem15.AttachData = "0-22";
            this.contentItem15.OnwerContentCombox = this.cmbdestinationresoucre;
            this.contentItem15.Tag = "3";
            resources.ApplyResources(this.contentItem15, "contentItem15");
            // 
            // contentItem16
            // 
            this.contentItem16.Attach = "TMRJ";
            this.contentItem16.AttachData = "0-22";
            this.contentItem16.OnwerContentCombox = this.cmbdestinationresoucre;
            this.contentItem16.Tag = "4";
            resources.ApplyResources(this.contentItem16, "contentItem16");
            // 
            // contentItem2
            // 
            this.contentItem2.Attach = "TMRG";
            this.contentItem2.AttachData = "0-22";
            this.contentItem2.OnwerContentCombox = this.cmbdestinationresoucre;
            this.contentItem2.Tag = "5";
            resources.ApplyResources(this.contentItem2, "contentItem2");
            // 
            // contentItem17
            // 
            this.contentItem17.Attach = "TMRD0";
            this.contentItem17.AttachData = "0-22";
            this.contentItem17.OnwerContentCombox = this.cmbdestinationresoucre;
            this.contentItem17.Tag = "6";
            resources.ApplyResources(this.contentItem17, "contentItem17");
            // 
            // contentItem26
            // 
            this.contentItem26.Attach = "TMRD1";
            this.contentItem26.AttachData = "0-22";
            this.contentItem26.OnwerContentCombox = this.cmbdestinationresoucre;
            this.contentItem26.Tag = "7";
            resources.ApplyResources(this.contentItem26, "contentItem26");
            // 
            // contentItem3
            // 
            this.contentItem3.Attach = "DA0";
            this.contentItem3.AttachData = "0-22";
            this.contentItem3.OnwerContentCombox = this.cmbdestinationresoucre;
            this.contentItem3.Tag = "8";
            resources.ApplyResources(this.contentItem3, "contentItem3");
            // 
            // contentItem4
            // 
            this.contentItem4.Attach = "DA1";
            this.contentItem4.AttachData = "0-22";
            this.contentItem4.OnwerContentCombox = this.cmbdestinationresoucre;
            this.contentItem4.Tag = "9";
            resources.ApplyResources(this.contentItem4, "contentItem4");
            // 
            // contentItem5
            // 
            this.contentItem5.Attach = "PWMOP";
            this.contentItem5.AttachData = "0-22";
            this.contentItem5.OnwerContentCombox = this.cmbdestinationresoucre;
            this.contentItem5.Tag = "10";
            resources.ApplyResources(this.contentItem5, "contentItem5");
            // 
            // contentItem24
            // 
            this.contentItem24.Attach = "empty";
            this.contentItem24.AttachData = null;
            this.contentItem24.OnwerContentCombox = this.cmbdestinationresoucre;
            resources.ApplyResources(this.contentItem24, "contentItem24");
            // 
            // contentItem25
            // 
            this.contentItem25.Attach = "empty";
            this.contentItem25.AttachData = null;
            this.contentItem25.OnwerContentCombox = this.cmbdestinationresoucre;
            resources.ApplyResources(this.contentItem25, "contentItem25");
            // 
            // ultraGroupBox
            // 
            resources.ApplyResources(this.ultraGroupBox, "ultraGroupBox");
            this.ultraGroupBox.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.OfficeOutlined;
            this.ultraGroupBox.Controls.Add(this.tableLayoutPanel);
            this.ultraGroupBox.Name = "ultraGroupBox";
            this.CGResource.SetRegisterBitsString(this.ultraGroupBox, "");
            this.CGResource.SetSettingName(this.ultraGroupBox, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.ultraGroupBox, "");
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.ultraGroupBox);
            this.Name = "ELC";
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxManager)).EndInit();
            this.tableLayoutPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbdestinationresoucre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox)).EndInit();
            this.ultraGroupBox.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox;
        private CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox cmbdestinationresoucre;
        private CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem contentItem1;
        private CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem contentItem23;
        private CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem contentItem24;
        private CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem contentItem25;
        private CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem contentItem15;
        private CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem contentItem16;
        private CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem contentItem17;
        private CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem contentItem26;
        private CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem contentItem2;
        private CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem contentItem3;
        private CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem contentItem4;
        private CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentItem contentItem5;
    }
}
