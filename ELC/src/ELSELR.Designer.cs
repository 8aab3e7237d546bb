namespace CaltaTor.TorroVio.CodeGenerator.Devices.DeviceRL78G1F
{
    partial class ELSELR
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.chkLink = new System.Windows.Forms.CheckBox();
            this.cmbSource = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSource)).BeginInit();
            this.SuspendLayout();
            this.TextBoxManager.ContainerMacro = this;
            this.CGResource.ContainerMacro = this;
            // 
            // chkLink
            // 
            this.chkLink.Location = new System.Drawing.Point(3, 4);
            this.chkLink.Name = "chkLink";
            this.chkLink.Size = new System.Drawing.Size(110, 20);
            this.chkLink.TabIndex = 0;
            this.chkLink.CheckedChanged += new System.EventHandler(this.chkLink_CheckedChanged);
            this.CGResource.SetFun(this.chkLink, "ELC_Init,ELC_Stop");
            this.CGResource.SetSettingName(this.chkLink, "");
            // 
            // cmbSource
            // 
            this.cmbSource.ContainerMacro = this;
            this.cmbSource.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbSource.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSource.Enabled = false;
            this.cmbSource.Location = new System.Drawing.Point(120, 3);
            this.cmbSource.Name = "cmbSource";
            this.cmbSource.Size = new System.Drawing.Size(140, 21);
            this.cmbSource.TabIndex = 1;
            this.cmbSource.SelectedIndexChanged += new System.EventHandler(this.cmbSource_SelectedIndexChanged);
            this.CGResource.SetSettingName(this.cmbSource, "");
            // 
            // ELSELR
            // 
            this.Controls.Add(this.chkLink);
            this.Controls.Add(this.cmbSource);
            this.Name = "ELSELR";
            this.Size = new System.Drawing.Size(270, 28);
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSource)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.CheckBox chkLink;
        private CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.ContentCombox cmbSource;
    }
}
