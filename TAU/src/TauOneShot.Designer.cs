namespace CaltaTor.TorroVio.CodeGenerator.Devices.DeviceRL78G1F
{
    partial class TauOneShot
    {
        /// <summary> 
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// 使用されているすべてのリソースをクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer 生成のコード

        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TauPwm));
            this.tbctrlOneShot = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.tbctrlPwmShare = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbctrlOneShot)).BeginInit();
            this.tbctrlOneShot.SuspendLayout();
            this.SuspendLayout();
            // 
            // TextBoxManager
            // 
            this.TextBoxManager.ContainerMacro = this;
            // 
            // tbctrlOneShot
            // 
            this.tbctrlOneShot.Controls.Add(this.tbctrlPwmShare);
            resources.ApplyResources(this.tbctrlOneShot, "tbctrlPWM");
            this.tbctrlOneShot.Name = "tbctrlPWM";
            CGResource.SetSettingName(this.tbctrlOneShot, "");
            this.tbctrlOneShot.SharedControlsPage = this.tbctrlPwmShare;
            // 
            // tbctrlPwmShare
            // 
            resources.ApplyResources(this.tbctrlPwmShare, "tbctrlPwmShare");
            this.tbctrlPwmShare.Name = "tbctrlPwmShare";
            CGResource.SetSettingName(this.tbctrlPwmShare, "");
            // 
            // TauPwm
            // 
            this.Controls.Add(this.tbctrlOneShot);
            this.Name = "TauPwm";
            resources.ApplyResources(this, "$this");
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbctrlOneShot)).EndInit();
            this.tbctrlOneShot.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private Infragistics.Win.UltraWinTabControl.UltraTabControl tbctrlOneShot;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage tbctrlPwmShare;
    }
}
