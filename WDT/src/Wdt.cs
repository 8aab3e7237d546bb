/*
 * Edits the WDT macro's settings and turns them into one option byte for the project. The
 * constructor builds the controls, and InitilizeByChannelCore or SetExtendInfo then load fIL from
 * the global values. RefreshcmbClkSelect divides 2^n by fIL to show the time for the chosen clock
 * item, re-running on each selection change. GetExtendInfoCore puts the byte from
 * CalculateOptionByte into the first two hex characters of the project option "GBValue". The event
 * handlers keep InUse, the enabled groups and the visible window items in step with the radio
 * buttons and the check box.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;
namespace CaltaTor.TorroVio.CodeGenerator.Devices.DeviceRL78G1F
{
    public  partial class Wdt : MacroControl
    {        
        // fIL  
        private double fIL = 0;

        // macro type name
        private const string Mname = "WDT";
        
        public Wdt ()
        {
            // InitializeComponent creates every child control the other members touch, so it must
            // run before anything else here.
            InitializeComponent();
            this.MacroType = Mname;
            this.InUse = true;
        }
        // reset to default
        protected override void ShowDefaultCore()
        {
            this.rdoUsed.Checked = true;
            this.rdoOperationEnable.Checked = true;
            this.chkInterrupt.Checked = true;            
            // Index 7 is the eighth clock item, "2^16/fIL". RefreshcmbClkSelect is called directly
            // because SelectedIndexChanged does not fire when the index is already 7.
            this.cmbClkSelect.SelectedIndex = 7;
            RefreshcmbClkSelect();
            // Selects the window item by its attach value, 100, rather than by index.
            this.cmbWinOpen.SelectedAttach = 100;
            // Index 3 is the "Low" item, which sets both WDTIPR0 and WDTIPR1 to 1.
            this.cmbPriority.SelectedIndex = 3;            
        }
        /// <summary>
        /// GetGlobalValue Info
        /// </summary>
        /// <param name="infos"></param>
        protected override void GetGlobalValueInfo(MacroProviderDataInfoList infos)
        {
            infos.SetData("WDTinHALT", rdoOperationEnable.Checked ? "true" : "false");
            infos.SetData("WDTUSE", rdoUsed.Checked ? "true" : "false");
        }        
        // Initilize data which need
        protected override void InitilizeByChannelCore(string channel, IProject project)
        {
            base.InitilizeByChannelCore(channel,project);
            //get value from project
            if (CurrentGlobalValueInfo.Count != 0)
            {
                // The invariant culture makes "15.0" parse the same under any UI locale. When no
                // global values exist, fIL stays 0.
                fIL = double.Parse(CurrentGlobalValueInfo["fIL"], CultureService.Service.InvariantCulture);
                
            }
            PlatformService.GetPlatformDescriptor(this.RelatedProject);
        }

        // check input
        protected override bool CheckInputCore(bool canoutput)
        {
            if (base.CheckInputCore(canoutput))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// generate extend infos for main
        /// </summary>
        protected override void GetExtendInfoCore()
        {
            // "GBValue" is read as eight hex characters, defaulting to "FFFFFFFF". Characters 2 to
            // 7 are kept and the first two are replaced, so option byte "F1" over "FFFFFFFF" gives
            // "F1FFFFFF". Substring throws if the stored string is shorter than eight characters.
            SerializableData serializableData = OptionsService.GetOptions(RelatedProject) as SerializableData;
            string optionbyte = CalculateOptionByte();
            string string2nd = serializableData.GetData<string>("GBValue", "FFFFFFFF").Substring(2, 2);
            string string3rd = serializableData.GetData<string>("GBValue", "FFFFFFFF").Substring(4, 2);
            string string4th = serializableData.GetData<string>("GBValue", "FFFFFFFF").Substring(6, 2);
            serializableData.SetData<string>("GBValue", optionbyte + string2nd + string3rd + string4th);

        }

        // set extend infos
        protected override void SetExtendInfo(System.Collections.Generic.IDictionary<string,string> globalvars)
        {
            if (globalvars.Count != 0)
            {
                // fIL is updated without refreshing txtClkSelect, so the shown time changes only
                // on the next RefreshcmbClkSelect call.
                fIL = double.Parse(globalvars["fIL"], CultureService.Service.InvariantCulture);
            }
        }

        /// <summary>
        /// Get tag list 
        /// </summary>
        /// <returns></returns>
        protected override TagCollection GetSuperTag()
        {
            TagCollection returnVaule = new TagCollection();
            // The tag is added only when the module is used and its interrupt is on.
            if (this.rdoUsed.Checked && this.chkInterrupt.Checked)
            {
                returnVaule.Add("WDT_INTERRUPT_USE", null);
            }
            return returnVaule;
        }

        // create Report Info
        protected override ReportInfoCollection GetReportCore()
        {
            ReportInfoCollection reportInfoListReturn = new ReportInfoCollection();
            reportInfoListReturn.Add(this.grpMode.Text, this.rdoUsed.Checked ? this.rdoUsed.Text : this.rdoUnused.Text);
            reportInfoListReturn.Add(this.grpOperation.Text, this.rdoOperationEnable.Checked ? this.rdoOperationEnable.Text : this.rdoOperationStop.Text);
            // The row joins the item text, the computed time in txtClkSelect and the unit text in
            // lbl1.
            reportInfoListReturn.Add(this.lblClkSelect.Text, this.cmbClkSelect.SelectedItem.ToString() + ", " +
                this.txtClkSelect.Text + this.lbl1.Text);
            reportInfoListReturn.Add(this.lblWinOpen.Text, this.cmbWinOpen.SelectedItem.ToString() + this.lbl2.Text);
            // The priority row appears only when the interrupt is used.
            if (this.chkInterrupt.Checked)
            {
                reportInfoListReturn.Add(this.chkInterrupt.Text, GeneralMessageService.GetGeneralMessage("StrUsed"));
                reportInfoListReturn.Add(this.lblPriority.Text, this.cmbPriority.SelectedItem.ToString());
            }
            else
            {
                reportInfoListReturn.Add(this.chkInterrupt.Text, GeneralMessageService.GetGeneralMessage("StrUnused"));
            }
            return reportInfoListReturn;
        }

        // refresh cmbClkSelect Value
        private void RefreshcmbClkSelect()
        {
            int selectValue = 0;
            if (cmbClkSelect.Text != null)
            {
                // For text shaped like "2^16/fIL", splitting on '^' gives "16/fIL" and splitting
                // on '/' gives "16". If fIL is 0, the double division yields infinity rather than
                // throwing.
                string[] selectStr = cmbClkSelect.Text.Split('^');
                string[] selectStr1 = selectStr[1].Split('/');
                // Get current choose value
                selectValue = int.Parse(selectStr1[0],CultureService.Service.CurrentUICulture);
                // set txtContent disp
                // calc value                
                this.txtClkSelect.Text = (Math.Pow(2, selectValue) / fIL).ToString("0.00", CultureService.Service.CurrentUICulture);
            }
        }

        // Option byte Claculate
        private string CalculateOptionByte()
        {
            // Each setting owns separate bits, so adding them equals OR-ing them and never exceeds
            // 0xFF. The defaults trace as: window 100 gives 0x60; clock index 7 adds 0x0E; enable
            // adds 0x01; interrupt adds 0x80; InUse adds 0x10. The total is 0xFF, returned as
            // "FF".
            byte returnValue = 0;
            // Stop takes precedence over the window choice and always gives 0x60.
            if (this.rdoOperationStop.Checked)
            {
                returnValue += 0x60;
            }
            else if (Convert.ToString(this.cmbWinOpen.SelectedAttach, CultureService.Service.InvariantCulture) == "75")
            {
                returnValue += 0x40;
            }
            else if (Convert.ToString(this.cmbWinOpen.SelectedAttach, CultureService.Service.InvariantCulture) == "100")
            {
                returnValue += 0x60;
            }
            // Clock indexes 0 to 7 map to 0x00 to 0x0E in bits 1 to 3.
            returnValue += (byte)(this.cmbClkSelect.SelectedIndex * 2);
            if (this.rdoOperationEnable.Checked)
            {
                returnValue += 0x01;
            }
            if (this.chkInterrupt.Checked)
            {
                returnValue += 0x80;
            }
            // InUse follows rdoUsed through rdoUsed_CheckedChanged.
            if (this.InUse)
            {
                returnValue += 0x10;
            }

            // return
            return returnValue.ToString("x2", CultureService.Service.InvariantCulture).ToUpper(CultureService.Service.InvariantCulture);
        }

        // change in-use States
        private void rdoUsed_CheckedChanged(object sender, EventArgs e)
        {
            // change grp states
            this.InUse = this.grpOperation.Enabled = this.grpWinOpen.Enabled =
                this.grpClkSelect.Enabled = this.grpInterrupt.Enabled = this.rdoUsed.Checked;
        }

        // change interrupt chk 
        private void chkInterrupt_CheckedChanged(object sender, EventArgs e)
        {
            // The priority label and combo are enabled only while the interrupt is checked.
            this.lblPriority.Enabled = this.cmbPriority.Enabled = this.chkInterrupt.Checked;
        }

        /// <summary>
        /// CheckedChanged fires on both checking and unchecking, so this one handler hides the 75
        /// item while stop is selected and shows it again otherwise. UpdateSelectedItemValid then
        /// has the combo re-evaluate its current selection after the visibility change.
        /// </summary>
        private void rdoOperationStop_CheckedChanged(object sender, EventArgs e)
        {
            PlatformService.GetPlatformDescriptor(this.RelatedProject);
            if (this.rdoOperationStop.Checked)
            {
                this.cmbWinOpen.GetItem(75).Visible = false;
            }
            else
            {
                this.cmbWinOpen.GetItem(75).Visible = true;
            }
            this.cmbWinOpen.UpdateSelectedItemValid(this.cmbWinOpen.SelectedItemNoValidErrorInfo);
        }
        // change cmbclkSelect chosen index
        private void cmbClkSelect_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Keeps txtClkSelect in step with every clock selection change.
            RefreshcmbClkSelect();
        }
    }
}
