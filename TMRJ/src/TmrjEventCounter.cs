/*
 * Edits the Timer RJ event-counter settings and turns them into register values, report rows and
 * on-screen hints. SetExtendInfo pulls the clock and pin and PWM usage from the project's global
 * variables. It then refreshes the filter sample text and the hint label that the change handlers
 * also update. The filter divider works with the fclk field, and the PWM source combo works with
 * the PWMoutused array. GetReportCore and GetInuseExtendReigsterSet read the finished control
 * state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

namespace CaltaTor.TorroVio.CodeGenerator.Devices.DeviceRL78G1F 
{
    /// <summary>
    /// Macro of Timer RJ Event
    /// </summary>
    public partial class TmrjEventCounter : MacroControl
    {
        private const string macroname = "TmrjEventCounter";
        private const string subcodename = "TmrjSub";
        /// <summary>
        /// Clock value from the "fCLK" global; it stays 0 until SetExtendInfo runs, so any sample
        /// rate shown earlier would be computed from 0.
        /// </summary>
        private double fclk;

        public TmrjEventCounter()
        {
            InitializeComponent();
            MacroType = macroname;
            base.SubCodeName = subcodename;
        }

        protected override string FormatInfo(string info)
        {
            // Each "[#n]" placeholder in the info text becomes channel number 0 before the base
            // formatting runs.
            if (info.Contains("[#n]"))
            {
                info = info.Replace("[#n]", "0");
            }
            return base.FormatInfo(info);
        }

        protected override void SetExtendInfo(IDictionary<string, string> globalvars)
        {
            base.SetExtendInfo(globalvars);
            // This must be set before RefreshCmbSample, which divides it by the selected filter
            // divider.
            fclk = Double.Parse(globalvars["fCLK"], CultureService.Service.InvariantCulture);
            
            RefreshCmbSample();
            // The pin conflict applies only for the exact pair PIOR10 = "1" and PIOR11 = "0"; any
            // other combination leaves every item selectable.
            bool taioPinConflict = (PiorService.GetPiorValue(RelatedProject, "PIOR10") == "1") && (PiorService.GetPiorValue(RelatedProject, "PIOR11") == "0");
            if (taioPinConflict)
            {
                // INTP4 and TO03 are hidden with a message naming TAIO as the pin already in use.
                cmbTRJIOControl.SetItemInVisible(new string[] { "INTP4" }, GeneralMessageService.GetGeneralMessage("PinConflict") + System.Environment.NewLine + "INTP4" + GeneralMessageService.GetGeneralMessage("PinConflictUsed1") + "TAIO" + GeneralMessageService.GetGeneralMessage("PinConflictUsed2"));
                cmbPWMSel.SetItemInVisible(new string[] { "TO03" }, GeneralMessageService.GetGeneralMessage("PinConflict") + System.Environment.NewLine + "TO03" + GeneralMessageService.GetGeneralMessage("PinConflictUsed1") + "TAIO" + GeneralMessageService.GetGeneralMessage("PinConflictUsed2"));
            }
            else
            {
                // With no conflict, an array holding only an empty string is passed in place of
                // names to hide.
                cmbTRJIOControl.SetItemInVisible(new object[]{string.Empty});
                cmbPWMSel.SetItemInVisible(new object[]{string.Empty});
            }
            // Slots 0 to 3 follow the order of cmbPWMSel's items (TRDIOD1, TRDIOC1, TO02, TO03),
            // so a selected index can be used directly as the array index. A flag counts only when
            // its value is exactly "true".
            PWMoutused[0] = (globalvars["TRDIOD1_PWM_TMRD0"] != null && globalvars["TRDIOD1_PWM_TMRD0"] == "true") || (globalvars["TRDIOD1_PWM_TMRD1"] != null && globalvars["TRDIOD1_PWM_TMRD1"] == "true");//TRDIOD1用作PWM输出
            PWMoutused[1] = (globalvars["TRDIOC1_PWM_TMRD0"] != null && globalvars["TRDIOC1_PWM_TMRD0"] == "true") || (globalvars["TRDIOC1_PWM_TMRD1"] != null && globalvars["TRDIOC1_PWM_TMRD1"] == "true");//TRDIOC1用作PWM输出
            PWMoutused[2] = (globalvars["TO02_PWM"] != null && globalvars["TO02_PWM"] == "true");//TO02用作PWM输出
            PWMoutused[3] = (globalvars["TO03_PWM"] != null && globalvars["TO03_PWM"] == "true");//TO03用作PWM输出
            // RefreshINTPControlInfo runs second, so when INTP4 is selected its hint decides the
            // label's final state.
            RefreshTRJIOControlInfo();
            RefreshINTPControlInfo();
        }

        protected override void ShowDefaultCore()
        {
            txtCountValue.Text = "100";
            chkTRJIOFilter.Checked = false;
            cmbTRJIOFilter.SelectedIndex = 0;
            cmbPWMSel.SelectedIndex = 0;
            cmbPWMPolaritySel.SelectedIndex = 0;
            cmbTRJIOControl.SelectedIndex = 0;
            rdoOneedge.Checked = true;
            rdoPolarityL.Checked = true;
            chkTRJOOutput.Checked = false;
            chkINT.Checked = true;
            // The last priority item is "Low", so the default does not depend on how many levels
            // are listed.
            cmbINTPriority.SelectedIndex = cmbINTPriority.Items.Count -1 ;
        }

        private void chkTRJIOFilter_CheckedChanged(object sender, EventArgs e)
        {
            // The filter combo and both of its labels follow the checkbox together.
            cmbTRJIOFilter.Enabled = lblTRJIOFilter.Enabled = lblFilterSampleFreq.Enabled = chkTRJIOFilter.Checked;
        }

        private void chkINT_CheckedChanged(object sender, EventArgs e)
        {
            lblINTPriority.Enabled = cmbINTPriority.Enabled = chkINT.Checked;
        }

        protected override ReportInfoCollection GetReportCore()
        {
            ReportInfoCollection reportInfos = new ReportInfoCollection();

            reportInfos.Add(lblCountValue.Text, txtCountValue.Text);
            reportInfos.Add(chkTRJIOFilter.Text, chkTRJIOFilter.Checked ? GeneralMessageService.GetGeneralMessage("StrUsed") : GeneralMessageService.GetGeneralMessage("StrUnused"));
            if (chkTRJIOFilter.Checked)
            {
                reportInfos.Add(lblTRJIOFilter.Text, cmbTRJIOFilter.Text + ", " + txtFilterSampleFreq.Text + " " + lblFilterSampleFreq.Text);
            }

            // Indices 0, 1 and 2 are "always", INTP4 and PWM. INTP4 adds the polarity to the row,
            // and PWM adds both the source and the polarity.
            if (cmbTRJIOControl.SelectedIndex == 0)
            {
                reportInfos.Add(lblTRJIOControl.Text, cmbTRJIOControl.Text);
            }
            else if (cmbTRJIOControl.SelectedIndex == 1)
            {
                reportInfos.Add(lblTRJIOControl.Text, cmbTRJIOControl.Text + ", " + cmbPWMPolaritySel.Text);
            }
            else if (cmbTRJIOControl.SelectedIndex == 2)
            {
                reportInfos.Add(lblTRJIOControl.Text, cmbTRJIOControl.Text + ", " + cmbPWMSel.Text + ", " + cmbPWMPolaritySel.Text);
            }

            reportInfos.Add(grpPolarity.Text, rdoOneedge.Checked ? rdoOneedge.Text : rdoBothedges.Text);
            reportInfos.Add(chkTRJOOutput.Text, chkTRJOOutput.Checked ? GeneralMessageService.GetGeneralMessage("StrUsed") : GeneralMessageService.GetGeneralMessage("StrUnused"));

            reportInfos.Add(chkINT.Text, chkINT.Checked ? GeneralMessageService.GetGeneralMessage("StrUsed") : GeneralMessageService.GetGeneralMessage("StrUnused"));
            if (chkINT.Checked)
            {
                reportInfos.Add(lblINTPriority.Text, cmbINTPriority.Text);
            }
            
            return reportInfos;
        }

        //设置采样频率
        private void cmbSample_SelectedIndexChanged(object sender, EventArgs e)
        {
            RefreshCmbSample(); //采样频率
        }

        private void cmbTRJIOControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            // INTP4 needs only a polarity, PWM needs a source and a polarity, and "always" needs
            // neither and hides the hint.
            if (cmbTRJIOControl.SelectedAttach.ToString() == "INTP4")
            {
                cmbPWMSel.Enabled = false;
                cmbPWMPolaritySel.Enabled = true;
                RefreshINTPControlInfo();
            }
            else if (cmbTRJIOControl.SelectedAttach.ToString() == "PWM")
            {
                cmbPWMSel.Enabled = true;
                cmbPWMPolaritySel.Enabled = true;
                RefreshTRJIOControlInfo();
            }
            else
            {
                lblTRJIOControlInfo.Enabled = lblTRJIOControlInfo.Visible = false;
                cmbPWMSel.Enabled = false;
                cmbPWMPolaritySel.Enabled = false;
            }
        }

        //INTP4选择提示信息
        private void RefreshINTPControlInfo()
        {
            bool? intp4InUse = InterruptService.GetInterruptInuse("INTP4",RelatedProject);
            if  (cmbTRJIOControl.SelectedAttach.ToString() == "INTP4")
            {
                // The hint appears only when the INTP4 interrupt is not in use and the INTP4 item
                // is still visible, that is, not hidden by a pin conflict.
                if (!(bool)intp4InUse && cmbTRJIOControl.SelectedContentItem.Visible == true)
                {
                    lblTRJIOControlInfo.Enabled = lblTRJIOControlInfo.Visible = true;
                    lblTRJIOControlInfo.Text = GeneralMessageService.GetGeneralMessage("INT_Unused_Info").Replace("xxx", "INTP4");
                }
                else
                    lblTRJIOControlInfo.Enabled = lblTRJIOControlInfo.Visible = false;
            }
        }

        private void RefreshTRJIOControlInfo()
        {
            int whatwaveout = cmbPWMSel.SelectedIndex;
            // No hint is shown while nothing is selected (index -1) or while counting is "always".
            // The index check also keeps the PWMoutused lookup in range.
            if (whatwaveout != -1 && cmbTRJIOControl.SelectedAttach.ToString() != "always")
            {
                // The hint names the chosen source when that source is not set up as a PWM output
                // elsewhere, unless the item was hidden for a pin conflict.
                if (!PWMoutused[whatwaveout] && cmbPWMSel.SelectedContentItem.Visible == true)
                {
                    lblTRJIOControlInfo.Enabled = lblTRJIOControlInfo.Visible = true;
                    lblTRJIOControlInfo.Text = GeneralMessageService.GetGeneralMessage("INT_Unused_Info").Replace("xxx", cmbPWMSel.SelectedItem.ToString());
                }
                else
                    lblTRJIOControlInfo.Enabled = lblTRJIOControlInfo.Visible = false;
            }
        }

        /// <summary>
        /// rdoOneedge and rdoBothedges both use this handler.
        /// </summary>
        private void rdoOneedge_CheckedChanged(object sender, EventArgs e)
        { 
            if (rdoOneedge.Checked)
            {
                grpPolarity.Enabled = true;
            }
            else
            {
                //级控制polarity不能使用
                grpPolarity.Enabled = false;
                // When both edges are counted, polarity is forced back to L, which writes TRJIOC0
                // bit0 = 0, and its group is locked.
                rdoPolarityL.Checked = true;
            }
        }

        //设置采样频率和设置采样频率lblTRJIOFilter的关系
        private void RefreshCmbSample()
        {
            int sample = 0;
            if (cmbTRJIOFilter.SelectedAttach != null)
            {
               // The divider comes from the item's Attach text ("1", "8" or "32").
               sample = int.Parse(cmbTRJIOFilter.SelectedAttach.ToString(), CultureService.Service.InvariantCulture);
               // For example, an fclk of 20 with the "32" divider shows "0.625", and with "8" it
               // shows "2.5". Before any item is selected, the text is left unchanged.
               txtFilterSampleFreq.Text = (fclk / sample).ToString("0.###", CultureService.Service.CurrentUICulture);
            }
        }

        private void cmbPWMSel_SelectedIndexChanged(object sender, EventArgs e)
        {
            RefreshTRJIOControlInfo();
        }

        //TMRJ0 Dependence
        protected override RegisterSetCollection GetInuseExtendReigsterSet()
        {
            RegisterSetCollection registerSet = new RegisterSetCollection();
            // If the count text has an error, TRJ0 falls back to 0xffff. Otherwise it takes the
            // validated number, which the designer limits to 1 to 65536.
            if (!string.IsNullOrEmpty(ErrorProviderManager.GetError(txtCountValue)))
            {
                registerSet.Add("TRJ0", 0xffff, this.RelatedProject);
            }
            else
            {
                int TRJ0Value = (int)TextBoxManager.GetTextBoxInfo((txtCountValue)).ValidValue;
                registerSet.Add("TRJ0", TRJ0Value, RelatedProject);
            }
            return registerSet;  
        }
        private System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TmrjEventCounter));
        /// <summary>
        /// This array is filled in SetExtendInfo and is indexed by cmbPWMSel.SelectedIndex in
        /// RefreshTRJIOControlInfo.
        /// </summary>
        private bool[] PWMoutused = new bool[4];
    }
}
