/*
 * A timer-channel macro control that turns the global "fCLK" value into a scaled clock field and
 * adds report entries built from check boxes, radio-button groups, combo boxes and text boxes.
 * SetExtendInfo must run before fclk holds a real value. The explicit interface members let timer
 * components reach the base formatting and global-value data through their own interfaces.
 */
namespace CaltaTor.TorroVio.CodeGenerator.Devices.DeviceRL78G1F {
    using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;
    using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using TimerComponents = CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents;

    public class TmrgFun : MacroControl, TimerComponents.IFormatInfoProvider, TimerComponents.ICurrentGlobalValueInfoProvider {
        /// <summary>
        /// Holds fCLK divided by 1000; stays 0.0 until SetExtendInfo runs.
        /// </summary>
        protected double fclk = 0.0;
        protected List<RadioButton> rdoclklist = null;
        private System.ComponentModel.IContainer components;

        #region TmrgFun Constructor and Destructor
        public TmrgFun() {
            this.InitializeComponent();
            this.SubCodeName = "TMRGChannel";
        }
        #endregion TmrgFun Constructor and Destructor
        #region MacroControl members
        /// <summary>
        /// The base is called first, then "fCLK" is parsed with the invariant culture so a value
        /// such as "32000" gives 32.0 whatever the locale; a missing key throws.
        /// </summary>
        protected override void SetExtendInfo(IDictionary<string, string> globalvars) {
            base.SetExtendInfo(globalvars);
            this.fclk = double.Parse(globalvars["fCLK"],
                    CultureService.Service.InvariantCulture) / 1000;
        }
        public void GenerateReport(ReportInfoCollection report, CheckBox chk) {
            report.Add(chk.Text, chk.Checked ? GeneralMessageService.GetGeneralMessage("StrUsed") : GeneralMessageService.GetGeneralMessage("StrUnused"));
        }
        /// <summary>
        /// Only radio buttons placed directly in the group are checked, and if several are checked
        /// the last one in control order is reported; with none checked, no entry is added.
        /// </summary>
        public void GenerateReport(ReportInfoCollection report, Infragistics.Win.Misc.UltraGroupBox grp) {
            RadioButton rReport = null;
            List<Control> rdoAllControls = new List<Control>();
            foreach (Control cd in grp.Controls) {
                if (cd is RadioButton) {
                    rdoAllControls.Add(cd);
                }
            }
            if (rdoAllControls.Count > 0) {
                foreach (RadioButton rd in rdoAllControls) {
                    if (rd != null && rd.Checked) {
                        rReport = rd;
                    }
                }
                if (rReport != null) {
                    report.Add(grp.Text, rReport.Text);
                }
            }
        }
        /// <summary>
        /// Keys and values are plain concatenations: label "Interval", addinfo " ", text "10" and
        /// lbltext2 "ms" give "Interval " → "10ms". A combo box needs a selected item, and any
        /// other control type adds nothing.
        /// </summary>
        public void GenerateReport(ReportInfoCollection report, string lbltext1, string addinfo1, Control cmbortxt, string lbltext2 = "", string addinfo2 = "") {
            ComboBox cmbReport = cmbortxt as ComboBox;
            if (cmbReport != null) {
                report.Add(lbltext1 + addinfo1, cmbReport.SelectedItem.ToString() + lbltext2 + addinfo2);
            }
            TextBox txtReport = cmbortxt as TextBox;
            if (txtReport != null) {
                report.Add(lbltext1 + addinfo1, txtReport.Text + lbltext2 + addinfo2);
            }
        }

        #endregion MacroControl members

        #region FormatInfo Interface
        string TimerComponents.IFormatInfoProvider.FormatInfo(string str) {
            return this.FormatInfo(str);
        }
        #endregion FormatInfo Interface

        #region ICurrentGlobalValueInfoProvider member
        Dictionary<string, string> TimerComponents.ICurrentGlobalValueInfoProvider.CurrentGlobalValueInfo() {
            return this.CurrentGlobalValueInfo;
        }
        #endregion ICurrentGlobalValueInfoProvider member
        /// <summary>
        /// Releases the container created in InitializeComponent before base disposal.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
        }
    }
}
