/*
 * Provides a shared base control for one channel of a timer macro, used by the function panels. It
 * gives up its register and int collections only while the top macro control is enabled. It reads
 * clock and pin-count values from the global variables in SetExtendInfo, so fclk, fhoco,
 * trdclkused and pincount keep their default values until that method runs. It adds report entries
 * from checkboxes, group boxes, combo boxes and text boxes. It also answers register bit-define
 * and detail-description selection, based on the parent TMRD's LASTFUNKEY and this control's
 * Channel.
 */
using Infragistics.Win.Misc;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace CaltaTor.TorroVio.CodeGenerator.Devices.DeviceRL78G1F
{
    public class FunctionBase : MacroControl, IFormatInfoProvider, ICurrentGlobalValueInfoProvider, IRegisterDetailDescriptionSelector, IRegisterBitDefineSelector
    {
        /// <summary>
        /// Holds the fCLK global divided by 1000; for example, "32000" becomes 32.
        /// </summary>
        protected double fclk;
        protected double fhoco;
        /// <summary>
        /// Only set when Channel is "0"; on other channels it stays null.
        /// </summary>
        protected string trdclkused;
        protected bool trdclkchecked;
        protected bool trdioc1pwmused;
        protected bool trdiod1pwmused;
        protected List<RadioButton> rdoclklist;
        protected string pincount;
        
        public FunctionBase()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Backed by the trdclkchecked flag, which is a separate field from the trdclkused string
        /// read in SetExtendInfo.
        /// </summary>
        public bool TRDCLKUsed { get { return this.trdclkchecked; } set { this.trdclkchecked = value; } }
        public string Pincount { get { return this.pincount; } set { this.pincount = value; } }
        public bool TRDIOC1PWMUSED { get => trdioc1pwmused; set => trdioc1pwmused = value; }
        public bool TRDIOD1PWMUSED { get => trdiod1pwmused; set => trdiod1pwmused = value; }

        /// <summary>
        /// When the top macro is null or disabled, an empty collection is returned, so this channel
        /// adds no register settings.
        /// </summary>
        protected override RegisterSetCollection GetAllReigsterSetCollection()
        {
            if (((Control)this.TopMacro) != null && ((Control)this.TopMacro).Enabled)
            {
                return base.GetAllReigsterSetCollection();
            }
            else
            { return new RegisterSetCollection(); }
        }

        /// <summary>
        /// Uses the same enabled check as the register collection: a null or disabled top macro
        /// yields an empty IntCollection.
        /// </summary>
        public override IntCollection GetAllIntCollection()
        {
            if (((Control)this.TopMacro) != null && ((Control)this.TopMacro).Enabled)
            {
                return base.GetAllIntCollection();
            }
            else
            { return new IntCollection(); }
        }

        protected override void SetExtendInfo(IDictionary<string, string> globalvars)
        {
            base.SetExtendInfo(globalvars);
            // The dictionary indexer throws KeyNotFoundException if TRDCLKUSED is absent, so
            // channel 0 needs that key.
            if (this.Channel == "0")
            {
                this.trdclkused = globalvars["TRDCLKUSED"];
            }
            // Parsing with the invariant culture reads "." as the decimal point whatever the UI
            // locale is, so "20000" always becomes 20.
            this.fclk = double.Parse(globalvars["fCLK"], CultureService.Service.InvariantCulture) / 1000;
            this.fhoco = double.Parse(globalvars["fHOCO"], CultureService.Service.InvariantCulture) / 1000;
            this.pincount = PlatformService.GetPlatformDescriptor(this.RelatedProject).PinCount;
        }

        /// <summary>
        /// Adds one entry keyed by the checkbox text, whose value is the localized used or unused
        /// message.
        /// </summary>
        public void GenerateReport(ReportInfoCollection report, CheckBox chk)
        {
            report.Add(chk.Text, chk.Checked ? GeneralMessageService.GetGeneralMessage("StrUsed")
                                   : GeneralMessageService.GetGeneralMessage("StrUnused"));
        }

        /// <summary>
        /// Only radio buttons that are direct children of the group are checked. If several are
        /// checked, the last one in Controls order is used, and no entry is added when none is
        /// checked.
        /// </summary>
        public void GenerateReport(ReportInfoCollection report, UltraGroupBox grp)
        {
            RadioButton checkrdo = null;
            List<Control> controllist = new List<Control>();
            foreach (Control cont in grp.Controls)
            {
                if (cont is RadioButton)
                {
                    controllist.Add(cont);
                }
            }

            if (controllist.Count > 0)
            {
                foreach (RadioButton rdo in controllist)
                {
                    if (rdo != null && rdo.Checked)
                    {
                        checkrdo = rdo;
                    }
                }
                if (checkrdo != null)
                {
                    report.Add(grp.Text, checkrdo.Text);
                }
            }
        }

        /// <summary>
        /// The key is lbltext1 + addinfo1, and the value is the control's selection or text +
        /// lbltext2 + addinfo2. A control that is neither a ComboBox nor a TextBox adds nothing.
        /// </summary>
        public void GenerateReport(ReportInfoCollection report, string lbltext1, string addinfo1, Control cmbortxt, string lbltext2 = "", string addinfo2 = "")
        {
            ComboBox cmb = cmbortxt as ComboBox;
            if (cmb != null)
            {
                report.Add(lbltext1 + addinfo1, cmb.SelectedItem.ToString() + lbltext2 + addinfo2);
            }

            TextBox txt = cmbortxt as TextBox;
            if (txt != null)
            {
                report.Add(lbltext1 + addinfo1, txt.Text + lbltext2 + addinfo2);
            }

        }

        /// <summary>
        /// Forwards the interface call to the inherited FormatInfo.
        /// </summary>
        string IFormatInfoProvider.FormatInfo(string str)
        {
            return this.FormatInfo(str);
        }

        Dictionary<string, string> ICurrentGlobalValueInfoProvider.CurrentGlobalValueInfo()
        {
            return this.CurrentGlobalValueInfo;
        }

        /// <summary>
        /// Returns true for an in-use channel whose register name contains TRDDF and ends with the
        /// channel digit, such as TRDDF1 on channel "1". Channel "0" also claims TRDDF1, but only
        /// for the four listed function keys.
        /// </summary>
        bool IRegisterBitDefineSelector.CanSelect(int bitnum, RegisterInformation reginfo)
        {
            string funkey = (this.FatherMacro as TMRD).LASTFUNKEY;
            if (this.InUse)
            {
                if (reginfo.Name.Contains("TRDDF") && reginfo.Name.EndsWith(this.Channel))
                {
                    return true;
                }
                else if (reginfo.Name.Equals("TRDDF1") && this.Channel == "0")
                {
                    if (funkey == "PWM6Output" || funkey == "ResetSynPWM" || funkey == "ComplementaryPWM" || funkey == "PWM3")
                    {
                        return true;
                    }
                    else
                    { return false; }
                }
                else
                {
                    return false;
                }
            }
            else
            { return false; }
        }

        /// <summary>
        /// Tests the registers in the same order as CanSelect, but does not check InUse. For this
        /// channel's TRDDF register, index 0 is chosen for InputCapture and index 1 otherwise.
        /// units must hold at least two elements, or ElementAt throws.
        /// </summary>
        RegisterOperationUnit IRegisterBitDefineSelector.Select(int bitnum, ICollection<RegisterOperationUnit> units, RegisterInformation reginfo)
        {
            string funkey = (this.FatherMacro as TMRD).LASTFUNKEY;
            if (reginfo.Name.Contains("TRDDF") && reginfo.Name.EndsWith(this.Channel))
            {
                if (funkey == "InputCapture")
                {
                    return units.ElementAt(0);
                }
                else
                {
                    return units.ElementAt(1);
                }
            }
            else if (reginfo.Name.Equals("TRDDF1") && this.Channel == "0")
            {
                // Channel 0 taking TRDDF1 always uses the second unit.
                return units.ElementAt(1);
            }
            return units.ElementAt(0);
        }

        /// <summary>
        /// The function-key set here also includes OutPutCompare and PWM3Output, which the
        /// bit-define check above does not.
        /// </summary>
        public bool CanSelect(ICollection<int> bitnums, RegisterOperationUnit unit)
        {
            string funkey = (this.FatherMacro as TMRD).LASTFUNKEY;
            if (this.InUse)
            {
                if (funkey == "OutPutCompare" || funkey == "PWM3Output" || funkey == "PWM6Output" || funkey == "ResetSynPWM" || funkey == "ComplementaryPWM" || funkey == "PWM3")
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Returns the second description for the listed function keys and the first otherwise, so
        /// detaildess needs two entries for those keys.
        /// </summary>
        public DetailDescription Select(ICollection<int> bitnums, ICollection<DetailDescription> detaildess, RegisterOperationUnit unit)
        {
            string funkey = (this.FatherMacro as TMRD).LASTFUNKEY;
            if (funkey == "OutPutCompare" || funkey == "PWM3Output" || funkey == "PWM6Output" || funkey == "ResetSynPWM" || funkey == "ComplementaryPWM" || funkey == "PWM3")
            {
                return detaildess.ElementAt(1);
            }
            return detaildess.ElementAt(0);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are disposed only on an explicit Dispose, not during
            // finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion

        private IContainer components;
    }
}
