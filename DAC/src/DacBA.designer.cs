using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;
using Infragistics.Win.Misc;

namespace CaltaTor.TorroVio.CodeGenerator.Devices.DeviceRL78G1F
{
    partial class DAC
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        /// <summary>
        /// benoetigte Methode fuer die Designerunterstuetzung -
        /// Aendern Sie nicht den Inhalt dieser Methode mit dem Codeeditor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DAC));
            CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TextBoxRangeInfo txtValueRangeInfo_0 = new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TextBoxRangeInfo();
            tlpDAItems = new System.Windows.Forms.TableLayoutPanel();
            grpMode = new Infragistics.Win.Misc.UltraGroupBox();
            lblElc = new System.Windows.Forms.Label();
            rdoRealtime = new System.Windows.Forms.RadioButton();
            rdoNormal = new System.Windows.Forms.RadioButton();
            grpOperation = new Infragistics.Win.Misc.UltraGroupBox();
            rdoEnable = new System.Windows.Forms.RadioButton();
            rdoDisable = new System.Windows.Forms.RadioButton();
            grpValue = new Infragistics.Win.Misc.UltraGroupBox();
            txtValue = new System.Windows.Forms.TextBox();
            lblValue = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)TextBoxManager).BeginInit();
            tlpDAItems.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)grpMode).BeginInit();
            grpMode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)grpOperation).BeginInit();
            grpOperation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)grpValue).BeginInit();
            grpValue.SuspendLayout();
            SuspendLayout();
            // 
            // TextBoxManager
            // 
            TextBoxManager.ContainerMacro = this;
            // 
            // CGResource
            // 
            CGResource.ContainerMacro = this;
            // 
            // tlpDAItems
            // 
            resources.ApplyResources(tlpDAItems, "tlpDAItems");
            tlpDAItems.Controls.Add(grpMode, 0, 1);
            tlpDAItems.Controls.Add(grpOperation, 0, 0);
            tlpDAItems.Controls.Add(grpValue, 0, 2);
            tlpDAItems.Name = "tlpDAItems";
            CGResource.SetRegisterBitsString(tlpDAItems, "");
            CGResource.SetSettingName(tlpDAItems, "");
            CGResource.SetUnCheckedRegisterBitsString(tlpDAItems, "");
            // 
            // grpMode
            // 
            grpMode.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedRaised;
            grpMode.Controls.Add(lblElc);
            grpMode.Controls.Add(rdoRealtime);
            grpMode.Controls.Add(rdoNormal);
            resources.ApplyResources(grpMode, "grpMode");
            grpMode.Name = "grpMode";
            CGResource.SetRegisterBitsString(grpMode, "");
            CGResource.SetSettingName(grpMode, "");
            CGResource.SetUnCheckedRegisterBitsString(grpMode, "");
            // 
            // lblElc
            // 
            resources.ApplyResources(lblElc, "lblElc");
            lblElc.ForeColor = System.Drawing.SystemColors.HotTrack;
            lblElc.Name = "lblElc";
            CGResource.SetRegisterBitsString(lblElc, "");
            CGResource.SetSettingName(lblElc, "");
            CGResource.SetUnCheckedRegisterBitsString(lblElc, "");
            // 
            // rdoRealtime
            // 
            resources.ApplyResources(rdoRealtime, "rdoRealtime");
            rdoRealtime.Name = "rdoRealtime";
            CGResource.SetRegisterBitsString(rdoRealtime, "Name=DAMD#n,bitvalue=1");
            CGResource.SetSettingName(rdoRealtime, "DA_REALTIME_MODE");
            CGResource.SetTag(rdoRealtime, "REG_DA0_CONVERSION_MODE=_01_DA0_CONVERSION_MODE_RTO,\r\nREG_DA1_CONVERSION_MODE=_02_DA1_CONVERSION_MODE_RTO\r\n");
            CGResource.SetUnCheckedRegisterBitsString(rdoRealtime, "");
            rdoRealtime.CheckedChanged += new System.EventHandler(this.rdo_CheckedChanged);
            // 
            // rdoNormal
            // 
            resources.ApplyResources(rdoNormal, "rdoNormal");
            rdoNormal.Checked = true;
            rdoNormal.Name = "rdoNormal";
            CGResource.SetRegisterBitsString(rdoNormal, "Name=DAMD#n,bitvalue=0");
            CGResource.SetSettingName(rdoNormal, "DA_NORMAL_MODE");
            rdoNormal.TabStop = true;
            CGResource.SetTag(rdoNormal, "REG_DA0_CONVERSION_MODE=_00_DA0_CONVERSION_MODE_NORMAL,\r\nREG_DA1_CONVERSION_MODE=_00_DA1_CONVERSION_MODE_NORMAL\r\n");
            CGResource.SetUnCheckedRegisterBitsString(rdoNormal, "");
            rdoNormal.CheckedChanged += new System.EventHandler(rdo_CheckedChanged);
            // 
            // grpOperation
            // 
            grpOperation.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedRaised;
            grpOperation.Controls.Add(rdoEnable);
            grpOperation.Controls.Add(rdoDisable);
            resources.ApplyResources(grpOperation, "grpOperation");
            grpOperation.Name = "grpOperation";
            CGResource.SetRegisterBitsString(grpOperation, "");
            CGResource.SetSettingName(grpOperation, "");
            CGResource.SetUnCheckedRegisterBitsString(grpOperation, "");
            // 
            // rdoEnable
            // 
            resources.ApplyResources(rdoEnable, "rdoEnable");
            CGResource.SetFun(rdoEnable, "DAC#n_Init,DAC#n_Start,DAC#n_Stop,DAC#n_Set_ConversionValue");
            rdoEnable.Name = "rdoEnable";
            CGResource.SetPin(rdoEnable, "ANO#n");
            CGResource.SetRegisterBitsString(rdoEnable, "");
            CGResource.SetSettingName(rdoEnable, "DA_USED");
            CGResource.SetUnCheckedRegisterBitsString(rdoEnable, "");
            rdoEnable.CheckedChanged += new System.EventHandler(rdo_CheckedChanged);
            // 
            // rdoDisable
            // 
            resources.ApplyResources(rdoDisable, "rdoDisable");
            rdoDisable.Checked = true;
            rdoDisable.Name = "rdoDisable";
            CGResource.SetRegisterBitsString(rdoDisable, "");
            CGResource.SetSettingName(rdoDisable, "DA_UNUSED");
            rdoDisable.TabStop = true;
            CGResource.SetUnCheckedRegisterBitsString(rdoDisable, "");
            rdoDisable.CheckedChanged += new System.EventHandler(rdo_CheckedChanged);
            // 
            // grpValue
            // 
            grpValue.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedRaised;
            grpValue.Controls.Add(txtValue);
            grpValue.Controls.Add(lblValue);
            resources.ApplyResources(grpValue, "grpValue");
            grpValue.Name = "grpValue";
            CGResource.SetRegisterBitsString(grpValue, "");
            CGResource.SetSettingName(grpValue, "");
            CGResource.SetUnCheckedRegisterBitsString(grpValue, "");
            // 
            // txtValue
            // 
            TextBoxManager.SetErrorDisplayControl(txtValue, null);
            this.txtValue.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(txtValue, "txtValue");
            txtValue.Name = "txtValue";
            CGResource.SetRegisterBitsString(txtValue, "");
            CGResource.SetSettingName(txtValue, "DA_CONVERTION_TIME");
            txtValue.Tag = "DAn_Value,0";
            txtValueRangeInfo_0.Max = ((double)(255D));
            txtValueRangeInfo_0.Min = ((double)(0D));
            txtValueRangeInfo_0.RangeType = CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.RangeType.INTEGER;
            TextBoxManager.SetTextBoxInfo(txtValue, txtValueRangeInfo_0);
            TextBoxManager.SetTextBoxType(txtValue, CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TextBoxType.CommonType);
            CGResource.SetUnCheckedRegisterBitsString(txtValue, "");
            // 
            // lblValue
            // 
            resources.ApplyResources(lblValue, "lblValue");
            lblValue.Name = "lblValue";
            CGResource.SetRegisterBitsString(lblValue, "");
            CGResource.SetSettingName(lblValue, "");
            CGResource.SetUnCheckedRegisterBitsString(lblValue, "");
            // 
            // DAC
            // 
            Controls.Add(tlpDAItems);
            Name = "DAC";
            resources.ApplyResources(this, "$this");
            ((System.ComponentModel.ISupportInitialize)TextBoxManager).EndInit();
            tlpDAItems.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)grpMode).EndInit();
            grpMode.ResumeLayout(false);
            grpMode.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)grpOperation).EndInit();
            grpOperation.ResumeLayout(false);
            grpOperation.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)grpValue).EndInit();
            grpValue.ResumeLayout(false);
            grpValue.PerformLayout();
            ResumeLayout(false);

        }

        #endregion

        private TableLayoutPanel tlpDAItems;
        private UltraGroupBox grpOperation;
        private RadioButton rdoEnable;
        private RadioButton rdoDisable;
        private UltraGroupBox grpMode;
        private RadioButton rdoRealtime;
        private RadioButton rdoNormal;
        private UltraGroupBox grpValue;
        private Label lblValue;
        private TextBox txtValue;
        private Label lblElc;
    }
}
