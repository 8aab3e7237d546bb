/*
 * Configures the A/D converter macro of the code generator through a Windows Forms control. When
 * set up for a channel it caches global project values and registers pin pairs. It fills default
 * control states and rebuilds derived state when global values change. The ANI checkboxes and the
 * operation-mode radio buttons decide, through RefreshChannel, which entries the AD-channel combo
 * box offers, and the trigger source decides, through RefreshTrigger, the warning in lblTrigger.
 * From these control states it produces a readable report, code-generation tags and register
 * values for the related project. The fields intervol, vdd, fmain and fclk are written both at
 * initialisation and in SetExtendInfo, from the same global keys.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

namespace CaltaTor.TorroVio.CodeGenerator.Devices.DeviceRL78G1F
{
    /// <summary>
    /// ADCコードジェネレータクラスを提供します。
    /// </summary>
    public partial class ADC : MacroControl
    {
        /// <summary>
        /// ADCオブジェクトのインスタンスを生成します。
        /// </summary>
        public ADC()
        {
            this.InitializeComponent();
            this.MacroType = "ADC";
        }

        //初期化
        protected override void InitilizeByChannelCore(string channel, IProject project)
        {
            // Base initialisation runs first; everything below reads CurrentGlobalValueInfo and
            // RelatedProject after it, then caches derived values and registers pin pairs.
            base.InitilizeByChannelCore(channel, project);
            // From here on, edits to the conversion-time box run txtConvertionTime_TextChanged;
            // ShowDefaultCore later writes '45' into this box, which raises the event when the
            // text actually changes.
            this.txtConvertionTime.TextChanged += new EventHandler(this.txtConvertionTime_TextChanged);
            // intervol keeps the raw string of INTERVOL_INUSE; RefreshChannel compares it with
            // exactly 'true' using ordinal string equality, so any other value, including 'True',
            // counts as not in use.
            this.intervol = this.CurrentGlobalValueInfo["INTERVOL_INUSE"];
            // Maps the minimum VDD value to a supply-range string, e.g. '2.4' gives '2.4-5.5'; any
            // value not listed, such as '3.3', falls back to '4.5-5.5'. SetExtendInfo repeats the
            // same mapping, so the two must be kept in step.
            switch (CurrentGlobalValueInfo["VDD_MIN"])
            {
                case "4.5":
                    this.vdd = "4.5-5.5";
                    break;
                case "2.7":
                    this.vdd = "2.7-5.5";
                    break;
                case "2.4":
                    this.vdd = "2.4-5.5";
                    break;
                case "1.8":
                    this.vdd = "1.8-5.5";
                    break;
                default:
                    this.vdd = "4.5-5.5";
                    break;
            }
            // Both clock values are parsed with the invariant culture, so the decimal point is
            // read the same on every locale, and then divided by 1000; an fIH of '24000' becomes
            // 24. A value that is not a number makes double.Parse throw, and the exception leaves
            // this method.
            this.fmain = double.Parse(this.CurrentGlobalValueInfo["fIH"], CultureService.Service.InvariantCulture) / 1000;
            this.fclk = double.Parse(this.CurrentGlobalValueInfo["fCLK"], CultureService.Service.InvariantCulture) / 1000;
            // Registers pairs of pin functions with PinService for this project; ANI0, ANI1 and
            // ANI2 each appear in two pairs, once with each partner function listed.
            PinService.AddUnconflictPin("ANI0", "VCIN12", this.RelatedProject);
            PinService.AddUnconflictPin("ANI1", "VCIN13", this.RelatedProject);
            PinService.AddUnconflictPin("ANI0", "AVREFP", this.RelatedProject);
            PinService.AddUnconflictPin("ANI1", "AVREFM", this.RelatedProject);
            PinService.AddUnconflictPin("ANI2", "VCIN0", this.RelatedProject);
            PinService.AddUnconflictPin("ANI2", "PGA0IN", this.RelatedProject);
            PinService.AddUnconflictPin("ANI3", "PGA0GND", this.RelatedProject);
            PinService.AddUnconflictPin("ANI4", "PGA1IN", this.RelatedProject);
            PinService.AddUnconflictPin("ANI5", "PGA1GND", this.RelatedProject);
            PinService.AddUnconflictPin("ANI10", "VCIN11", this.RelatedProject);
            PinService.AddUnconflictPin("ANI11", "VCIN10", this.RelatedProject);
            PinService.AddUnconflictPin("ANI12", "VREF0", this.RelatedProject);
        }

        //ShowDefault
        protected override void ShowDefaultCore()
        {
            // Resets the controls to their defaults: converter unused, comparator stopped, VDD and
            // VSS references, software trigger and the rdoConSelect mode. The order matters,
            // because RefreshChannel, called further down, reads the operation mode and the ANI
            // checkboxes to decide which channel items are visible.
            this.InUse = false;
            this.rdoUnused.Checked = true;
            this.rdoStop.Checked = true;
            this.rdoVDD.Checked = true;
            this.rdoVSS.Checked = true;
            this.rdoSoftTrigger.Checked = true;
            // Selects the first trigger source that is visible, in the combo box's item order; if
            // none is visible, the selection is left as it was.
            foreach (ContentItem tempitem in this.cmbTrigSource.AllContentItems)
            {
                if (tempitem.Visible)
                {
                    this.cmbTrigSource.SelectedAttach = tempitem.Attach;
                    break;
                }
            }
            this.rdoConSelect.Checked = true;
            // An ANI checkbox is checked by default only when it is visible and the error provider
            // shows no error for it. For instance, a hidden chkANI13 and a chkANI4 that carries an
            // error text are both left untouched.
            if (this.chkANI0.Visible)
            {
                if (string.IsNullOrEmpty(this.ErrorProviderManager.GetError(this.chkANI0)))
                {
                    this.chkANI0.Checked = true;
                }
            }
            if (this.chkANI1.Visible)
            {
                if (string.IsNullOrEmpty(this.ErrorProviderManager.GetError(this.chkANI1)))
                {
                    this.chkANI1.Checked = true;
                }
            }
            if (this.chkANI2.Visible)
            {
                if (string.IsNullOrEmpty(this.ErrorProviderManager.GetError(this.chkANI2)))
                {
                    this.chkANI2.Checked = true;
                }
            }
            if (this.chkANI3.Visible)
            {
                if (string.IsNullOrEmpty(this.ErrorProviderManager.GetError(this.chkANI3)))
                {
                    this.chkANI3.Checked = true;
                }
            }
            if (this.chkANI4.Visible)
            {
                if (string.IsNullOrEmpty(this.ErrorProviderManager.GetError(this.chkANI4)))
                {
                    this.chkANI4.Checked = true;
                }
            }
            if (this.chkANI5.Visible)
            {
                if (string.IsNullOrEmpty(this.ErrorProviderManager.GetError(this.chkANI5)))
                {
                    this.chkANI5.Checked = true;
                }
            }
            if (this.chkANI6.Visible)
            {
                if (string.IsNullOrEmpty(this.ErrorProviderManager.GetError(this.chkANI6)))
                {
                    this.chkANI6.Checked = true;
                }
            }
            if (this.chkANI7.Visible)
            {
                if (string.IsNullOrEmpty(this.ErrorProviderManager.GetError(this.chkANI7)))
                {
                    this.chkANI7.Checked = true;
                }
            }
            if (this.chkANI8.Visible)
            {
                if (string.IsNullOrEmpty(this.ErrorProviderManager.GetError(this.chkANI8)))
                {
                    this.chkANI8.Checked = true;
                }
            }
            if (this.chkANI9.Visible)
            {
                if (string.IsNullOrEmpty(this.ErrorProviderManager.GetError(this.chkANI9)))
                {
                    this.chkANI9.Checked = true;
                }
            }
            if (this.chkANI10.Visible)
            {
                if (string.IsNullOrEmpty(this.ErrorProviderManager.GetError(this.chkANI10)))
                {
                    this.chkANI10.Checked = true;
                }
            }
            if (this.chkANI11.Visible)
            {
                if (string.IsNullOrEmpty(this.ErrorProviderManager.GetError(this.chkANI11)))
                {
                    this.chkANI11.Checked = true;
                }
            }
            if (this.chkANI12.Visible)
            {
                if (string.IsNullOrEmpty(this.ErrorProviderManager.GetError(this.chkANI12)))
                {
                    this.chkANI12.Checked = true;
                }
            }
            if (this.chkANI13.Visible)
            {
                if (string.IsNullOrEmpty(this.ErrorProviderManager.GetError(this.chkANI13)))
                {
                    this.chkANI13.Checked = true;
                }
            }
            if (this.chkANI14.Visible)
            {
                if (string.IsNullOrEmpty(this.ErrorProviderManager.GetError(this.chkANI14)))
                {
                    this.chkANI14.Checked = true;
                }
            }
            if (this.chkANI15.Visible)
            {
                if (string.IsNullOrEmpty(this.ErrorProviderManager.GetError(this.chkANI15)))
                {
                    this.chkANI15.Checked = true;
                }
            }
            // RefreshChannel must run after the checkboxes and rdoConSelect are set, since it
            // derives item visibility from them; the loop below then picks the first visible
            // channel in the combo box's item order.
            this.RefreshChannel();
            foreach (ContentItem tempitem in this.cmbADChannel.AllContentItems)
            {
                if (tempitem.Visible)
                {
                    this.cmbADChannel.SelectedAttach = tempitem.Attach;
                    break;
                }
            }
            // rdoNone is the default, so GetInuseExtendReigsterSet adds no ADNDIS bit until
            // recharge or discharge is chosen.
            this.rdoNone.Checked = true;
            // These combo boxes are set by their Attach keys, not by display text or index.
            this.cmbChargeTime.SelectedAttach = "2ADCLK";
            this.cmbConvTimeMode.SelectedAttach = "HighSpeed";
            this.cmbFAD.SelectedAttach = "fCLK32";
            this.txtConvertionTime.Text = "45";
            this.chkChannelNumber.Checked = false;
            this.rdoArea1.Checked = true;
            // The default bounds span 0 to 255; clearing the warning on txtADLL after both values
            // are written leaves no warning shown on that box.
            this.txtADUL.Text = "255";
            this.txtADLL.Text = "0";
            this.ErrorProviderManager.SetError(this.txtADLL, string.Empty, ErrorProviderType.Warning);
            this.chkUseADInt.Checked = true;
            // Index 3 selects the fourth entry of the priority list, whatever its text is.
            this.cmbADIntPriority.SelectedIndex = 3;
        }

        /// <summary>
        /// Called when global values change. It calls the base and recomputes intervol, vdd, fmain
        /// and fclk with the same rules as InitilizeByChannelCore. It then refreshes the trigger
        /// warning, the channel list and the conversion time against the new state.
        /// </summary>
        protected override void SetExtendInfo(IDictionary<string, string> globalvars)
        {
            base.SetExtendInfo(globalvars);
            OptionsService.GetOptions(this.RelatedProject);
            this.intervol = this.CurrentGlobalValueInfo["INTERVOL_INUSE"];
            switch (CurrentGlobalValueInfo["VDD_MIN"])
            {
                case "4.5":
                    this.vdd = "4.5-5.5";
                    break;
                case "2.7":
                    this.vdd = "2.7-5.5";
                    break;
                case "2.4":
                    this.vdd = "2.4-5.5";
                    break;
                case "1.8":
                    this.vdd = "1.8-5.5";
                    break;
                default:
                    this.vdd = "4.5-5.5";
                    break;
            }
            this.fmain = double.Parse(this.CurrentGlobalValueInfo["fIH"], CultureService.Service.InvariantCulture) / 1000;
            this.fclk = double.Parse(this.CurrentGlobalValueInfo["fCLK"], CultureService.Service.InvariantCulture) / 1000;
            // RefreshChannel reads the intervol value just recomputed, so it must come after the
            // assignments above; RefreshTrigger asks InterruptService again about the chosen
            // source.
            this.RefreshTrigger();
            this.RefreshChannel();
            this.RefreshConvertionTime();
        }

        /// <summary>
        /// Builds the report as label/value pairs keyed by the display text of group boxes, labels
        /// and radio buttons, so the report follows the UI language; when the converter is unused,
        /// only the first entry is added.
        /// </summary>
        protected override ReportInfoCollection GetReportCore()
        {
            // pinInfo starts empty and only grows inside the in-use branch.
            string pinInfo = string.Empty;
            ReportInfoCollection infoCollection = new ReportInfoCollection();
            // A/D Converter
            infoCollection.Add(this.grpConversion.Text, (this.rdoUnused.Checked) ? this.rdoUnused.Text : this.rdoUse.Text);
            if (this.rdoUse.Checked)
            {
                //Comparator
                infoCollection.Add(this.grpComparator.Text, (this.rdoOperation.Checked) ? this.rdoOperation.Text : this.rdoStop.Text);
                //ADREFPC0
                if (this.rdoVDD.Checked)
                {
                    // Three-way choice for the positive reference: VDD, AVREFP, and otherwise the
                    // internal voltage, so the last branch also covers neither of the first two
                    // being checked.
                    infoCollection.Add(this.grpVREFP.Text, this.rdoVDD.Text);
                }
                else if (this.rdoAVREFP.Checked)
                {
                    infoCollection.Add(this.grpVREFP.Text, this.rdoAVREFP.Text);
                }
                else
                {
                    infoCollection.Add(this.grpVREFP.Text, this.rdoInternalVoltage.Text);
                }
                //ADREFMC0
                infoCollection.Add(this.grpVREFN.Text, (this.rdoVSS.Checked) ? this.rdoVSS.Text : this.rdoAVREFM.Text);
                //トリガの設定
                if (this.rdoSoftTrigger.Checked)
                {
                    // The software trigger adds a single entry; each hardware trigger mode adds a
                    // second entry, keyed by its own radio text, that holds the source name.
                    infoCollection.Add(this.grpTriggerSelect.Text, this.rdoSoftTrigger.Text);
                }
                else if (this.rdoHardTriNoWait.Checked)
                {
                    infoCollection.Add(this.grpTriggerSelect.Text, this.rdoHardTriNoWait.Text);
                    // lblTrigger is non-empty only when RefreshTrigger put a warning in it; that
                    // warning is then appended directly after the source name.
                    if (string.IsNullOrEmpty(this.lblTrigger.Text))
                    {
                        infoCollection.Add(this.rdoHardTriNoWait.Text, this.cmbTrigSource.Text);
                    }
                    else
                    {
                        infoCollection.Add(this.rdoHardTriNoWait.Text, this.cmbTrigSource.Text + this.lblTrigger.Text);
                    }
                }
                else
                {
                    infoCollection.Add(this.grpTriggerSelect.Text, this.rdoHardTriWait.Text);
                    if (string.IsNullOrEmpty(this.lblTrigger.Text))
                    {
                        infoCollection.Add(this.rdoHardTriWait.Text, this.cmbTrigSource.Text);
                    }
                    else
                    {
                        infoCollection.Add(this.rdoHardTriWait.Text, this.cmbTrigSource.Text + this.lblTrigger.Text);
                    }
                }
                //ADM0
                if (this.rdoConSelect.Checked)
                {
                    // If none of the four mode buttons is checked, no operation-mode entry is
                    // added.
                    infoCollection.Add(this.grpOperationMode.Text, this.rdoConSelect.Text);
                }
                else if (this.rdoOneSelect.Checked)
                {
                    infoCollection.Add(this.grpOperationMode.Text, this.rdoOneSelect.Text);
                }
                else if (this.rdoConScan.Checked)
                {
                    infoCollection.Add(this.grpOperationMode.Text, this.rdoConScan.Text);
                }
                else if (this.rdoOneScan.Checked)
                {
                    infoCollection.Add(this.grpOperationMode.Text, this.rdoOneScan.Text);
                }

                //A/D入力チャネル数
                if (this.chkANI0.Checked)
                {
                    // Each checked pin appends its text followed by ', ': with ANI0 and ANI2
                    // checked the value is 'ANI0, ANI2, ', and with no pins checked it is an empty
                    // string.
                    pinInfo += this.chkANI0.Text + ", ";
                }
                if (this.chkANI1.Checked)
                {
                    pinInfo += this.chkANI1.Text + ", ";
                }
                if (this.chkANI2.Checked)
                {
                    pinInfo += this.chkANI2.Text + ", ";
                }
                if (this.chkANI3.Checked)
                {
                    pinInfo += this.chkANI3.Text + ", ";
                }
                if (this.chkANI4.Checked)
                {
                    pinInfo += this.chkANI4.Text + ", ";
                }
                if (this.chkANI5.Checked)
                {
                    pinInfo += this.chkANI5.Text + ", ";
                }
                if (this.chkANI6.Checked)
                {
                    pinInfo += this.chkANI6.Text + ", ";
                }
                if (this.chkANI7.Checked)
                {
                    pinInfo += this.chkANI7.Text + ", ";
                }
                if (this.chkANI8.Checked)
                {
                    pinInfo += this.chkANI8.Text + ", ";
                }
                if (this.chkANI9.Checked)
                {
                    pinInfo += this.chkANI9.Text + ", ";
                }
                if (this.chkANI10.Checked)
                {
                    pinInfo += this.chkANI10.Text + ", ";
                }
                if (this.chkANI11.Checked)
                {
                    pinInfo += this.chkANI11.Text + ", ";
                }
                if (this.chkANI12.Checked)
                {
                    pinInfo += this.chkANI12.Text + ", ";
                }
                if (this.chkANI13.Checked)
                {
                    pinInfo += this.chkANI13.Text + ", ";
                }
                if (this.chkANI14.Checked)
                {
                    pinInfo += this.chkANI14.Text + ", ";
                }
                if (this.chkANI15.Checked)
                {
                    pinInfo += this.chkANI15.Text + ", ";
                }
                // The pin list is always reported under lblAdpinsL, even when it is empty.
                infoCollection.Add(this.lblAdpinsL.Text, pinInfo);
                //ADS
                if (this.cmbADChannel.SelectedItem != null)
                {
                    infoCollection.Add(this.lblADchannels.Text, this.cmbADChannel.SelectedItem.ToString());
                }
                else
                {
                    infoCollection.Add(this.lblADchannels.Text, string.Empty);
                }
                if (this.cmbConvTimeMode.SelectedItem != null)
                {
                    infoCollection.Add(this.lblConvTiMode.Text, this.cmbConvTimeMode.SelectedItem.ToString());
                }
                else
                {
                    infoCollection.Add(this.lblConvTiMode.Text, string.Empty);
                }
                //ADUCMP
                infoCollection.Add(this.grpBoundValue.Text, (this.rdoArea1.Checked) ? this.rdoArea1.Text : this.rdoArea2_3.Text);
                //ADUL
                infoCollection.Add(this.lblADUL.Text, this.txtADUL.Text);
                //ADLL
                infoCollection.Add(this.lblADLL.Text, this.txtADLL.Text);
                //ADIC
                if (this.chkUseADInt.Checked)
                {
                    // The used and unused texts come from GeneralMessageService; the priority
                    // entry is added only when the interrupt is used.
                    infoCollection.Add(this.chkUseADInt.Text, GeneralMessageService.GetGeneralMessage("StrUsed"));
                    //ADIP
                    infoCollection.Add(this.lblAdIntPriority.Text, this.cmbADIntPriority.SelectedItem.ToString());
                }
                else
                {
                    infoCollection.Add(this.chkUseADInt.Text, GeneralMessageService.GetGeneralMessage("StrUnused"));
                }
            }
            return infoCollection;
        }

        /// <summary>
        /// Returns code-generation tags only when the comparator operation is selected; otherwise
        /// the collection comes back empty.
        /// </summary>
        protected override TagCollection GetInuseExtendTag()
        {
            TagCollection tag = new TagCollection();
            if (this.rdoOperation.Checked)
            {
                // temp becomes 5 only for the internal-voltage reference; for VDD or AVREFP, or
                // when none of the three is checked, it stays 0.
                int temp = 0;
                double temp_result = 0;
                if (this.rdoVDD.Checked)
                {
                    temp = 0;
                }
                else if (this.rdoAVREFP.Checked)
                {
                    temp = 0;
                }
                else if (this.rdoInternalVoltage.Checked)
                {
                    temp = 5;
                }
                // Only a positive temp produces AD_WAITTIME. With 5: 5*32 - 8 = 152, 152/12f ≈
                // 12.67, and the ceiling is 13, which formats as hex 'D', is padded to '0D' and is
                // prefixed to '0x0D'.
                if (0 < temp)
                {
                    temp_result = Math.Ceiling(((temp * 32) - 8) / 12f);
                    // The clamp keeps the value at 1 or more; with temp at 5 it is already 13.
                    if (temp_result < 1)
                    {
                        temp_result = 1;
                    }
                    string result_str = ((int)temp_result).ToString("X", CultureService.Service.InvariantCulture);
                    result_str = result_str.PadLeft(2, '0');
                    result_str = "0x" + result_str;
                    tag.Add("AD_WAITTIME", result_str);
                }
                // AD_OPERATION is added with a null value whenever the comparator operation is
                // chosen, whether or not AD_WAITTIME was added.
                tag.Add("AD_OPERATION", null);
            }
            return tag;
        }

        /// <summary>
        /// Collects register values for code generation: ADNDIS bit 4, ADNSMP, ADUL and ADLL.
        /// </summary>
        protected override RegisterSetCollection GetInuseExtendReigsterSet()
        {
            RegisterSetCollection registerSet = new RegisterSetCollection();
            // Bit 4 of ADNDIS is written only for recharge (1) or discharge (0); with rdoNone, the
            // default, no entry is added for it.
            if (this.rdoRecharge.Checked)
            {
                registerSet.Add("ADNDIS", 4, RegisterBitValue.One);
            }
            else if (this.rdoDischarge.Checked)
            {
                registerSet.Add("ADNDIS", 4, RegisterBitValue.Zero);
            }
            // ADNSMP takes the value returned by getConvertionRegisterValue.
            registerSet.Add("ADNSMP", this.getConvertionRegisterValue(), this.RelatedProject);
            // A bound is written from the text box's validated value only when the error provider
            // shows no error on that box; any error writes 0 instead, so an invalid upper bound
            // gives ADUL 0.
            if (string.IsNullOrEmpty(this.ErrorProviderManager.GetError(this.txtADUL)))
            {
                registerSet.Add("ADUL", (int)TextBoxManager.GetTextBoxInfo(this.txtADUL).ValidValue, this.RelatedProject);
            }
            else
            {
                registerSet.Add("ADUL", 0, this.RelatedProject);
            }
            if (string.IsNullOrEmpty(this.ErrorProviderManager.GetError(this.txtADLL)))
            {
                registerSet.Add("ADLL", (int)TextBoxManager.GetTextBoxInfo(this.txtADLL).ValidValue, this.RelatedProject);
            }
            else
            {
                registerSet.Add("ADLL", 0, this.RelatedProject);
            }
            return registerSet;
        }

        #region Private Function
        /// <summary>
        /// Puts a warning in lblTrigger when a hardware trigger source is selected whose interrupt
        /// is not reported as in use, and clears it otherwise; GetReportCore appends this label to
        /// the trigger source name.
        /// </summary>
        private void RefreshTrigger()
        {
            // A software trigger needs no source, so the warning is cleared and the checks below
            // are skipped.
            if (this.rdoSoftTrigger.Checked)
            {
                this.lblTrigger.Text = string.Empty;
                return;
            }
            if (this.cmbTrigSource.SelectedIndex > -1)
            {
                // InterruptService returns a nullable result. true clears the warning; false and
                // null both show the INT_Unused_Info message, with 'xxx' replaced by the selected
                // source's text.
                bool? temp = InterruptService.GetInterruptInuse(this.cmbTrigSource.SelectedAttach.ToString(), this.RelatedProject);
                if (temp != null)
                {
                    if ((bool)temp == false)
                    {
                        this.lblTrigger.Text = GeneralMessageService.GetGeneralMessage("INT_Unused_Info").Replace("xxx", this.cmbTrigSource.SelectedItem.ToString());
                        return;
                    }
                    this.lblTrigger.Text = string.Empty;
                }
                else
                {
                    this.lblTrigger.Text = GeneralMessageService.GetGeneralMessage("INT_Unused_Info").Replace("xxx", this.cmbTrigSource.SelectedItem.ToString());
                }
            }
            else
            {
                // With no source selected (index -1) the label is cleared, so no warning shows.
                this.lblTrigger.Text = string.Empty;
            }
        }

        /// <summary>
        /// A/D変換チャネルの設定
        /// </summary>
        private void RefreshChannel()
        {
            // In the two select modes, the single-channel items mirror the ANI checkboxes, the
            // fixed internal sources are offered, and all four-channel range items are hidden.
            if (this.rdoConSelect.Checked || this.rdoOneSelect.Checked)
            {
                this.cmbADChannel.GetItem("ANI0").Visible = this.chkANI0.Checked;
                this.cmbADChannel.GetItem("ANI1").Visible = this.chkANI1.Checked;
                this.cmbADChannel.GetItem("ANI2").Visible = this.chkANI2.Checked;
                this.cmbADChannel.GetItem("ANI3").Visible = this.chkANI3.Checked;
                this.cmbADChannel.GetItem("ANI4").Visible = this.chkANI4.Checked;
                this.cmbADChannel.GetItem("ANI5").Visible = this.chkANI5.Checked;
                this.cmbADChannel.GetItem("ANI6").Visible = this.chkANI6.Checked;
                this.cmbADChannel.GetItem("ANI7").Visible = this.chkANI7.Checked;
                this.cmbADChannel.GetItem("ANI8").Visible = this.chkANI8.Checked;
                this.cmbADChannel.GetItem("ANI9").Visible = this.chkANI9.Checked;
                this.cmbADChannel.GetItem("ANI10").Visible = this.chkANI10.Checked;
                this.cmbADChannel.GetItem("ANI11").Visible = this.chkANI11.Checked;
                this.cmbADChannel.GetItem("ANI12").Visible = this.chkANI12.Checked;
                this.cmbADChannel.GetItem("ANI13").Visible = this.chkANI13.Checked;
                this.cmbADChannel.GetItem("ANI14").Visible = this.chkANI14.Checked;
                this.cmbADChannel.GetItem("ANI15").Visible = this.chkANI15.Checked;
                // The temperature-sensor item shows only when the internal-voltage reference is
                // not selected and intervol is not exactly 'true'; the internal-voltage item
                // depends only on the reference choice.
                this.cmbADChannel.GetItem("tempersensor").Visible = (!this.rdoInternalVoltage.Checked && !(this.intervol == "true"));
                this.cmbADChannel.GetItem("internalvoltage").Visible = (!this.rdoInternalVoltage.Checked);
                // The PGA outputs and the three diagnosis items are offered in select modes
                // whatever the checkboxes say.
                this.cmbADChannel.GetItem("PGA1OUT").Visible = true;
                this.cmbADChannel.GetItem("PGA0OUT").Visible = true;
                this.cmbADChannel.GetItem("VSSDiagnosis").Visible = true;
                this.cmbADChannel.GetItem("HalfVDDDiagnosis").Visible = true;
                this.cmbADChannel.GetItem("VDDDiagnosis").Visible = true;
                this.cmbADChannel.GetItem("ANI0-ANI3").Visible = false;
                this.cmbADChannel.GetItem("ANI1-ANI4").Visible = false;
                this.cmbADChannel.GetItem("ANI2-ANI5").Visible = false;
                this.cmbADChannel.GetItem("ANI3-ANI6").Visible = false;
                this.cmbADChannel.GetItem("ANI4-ANI7").Visible = false;
                this.cmbADChannel.GetItem("ANI5-ANI8").Visible = false;
                this.cmbADChannel.GetItem("ANI6-ANI9").Visible = false;
                this.cmbADChannel.GetItem("ANI7-ANI10").Visible = false;
                this.cmbADChannel.GetItem("ANI8-ANI11").Visible = false;
                this.cmbADChannel.GetItem("ANI9-ANI12").Visible = false;
                this.cmbADChannel.GetItem("ANI10-ANI13").Visible = false;
                this.cmbADChannel.GetItem("ANI11-ANI14").Visible = false;
                this.cmbADChannel.GetItem("ANI12-ANI15").Visible = false;
            }
            else
            {
                // In the scan modes, every single-channel and fixed-source item is hidden, and
                // only range items can be offered.
                this.cmbADChannel.GetItem("ANI0").Visible = false;
                this.cmbADChannel.GetItem("ANI1").Visible = false;
                this.cmbADChannel.GetItem("ANI2").Visible = false;
                this.cmbADChannel.GetItem("ANI3").Visible = false;
                this.cmbADChannel.GetItem("ANI4").Visible = false;
                this.cmbADChannel.GetItem("ANI5").Visible = false;
                this.cmbADChannel.GetItem("ANI6").Visible = false;
                this.cmbADChannel.GetItem("ANI7").Visible = false;
                this.cmbADChannel.GetItem("ANI8").Visible = false;
                this.cmbADChannel.GetItem("ANI9").Visible = false;
                this.cmbADChannel.GetItem("ANI10").Visible = false;
                this.cmbADChannel.GetItem("ANI11").Visible = false;
                this.cmbADChannel.GetItem("ANI12").Visible = false;
                this.cmbADChannel.GetItem("ANI13").Visible = false;
                this.cmbADChannel.GetItem("ANI14").Visible = false;
                this.cmbADChannel.GetItem("ANI15").Visible = false;
                this.cmbADChannel.GetItem("tempersensor").Visible = false;
                this.cmbADChannel.GetItem("internalvoltage").Visible = false;
                this.cmbADChannel.GetItem("PGA1OUT").Visible = false;
                this.cmbADChannel.GetItem("PGA0OUT").Visible = false;
                this.cmbADChannel.GetItem("VSSDiagnosis").Visible = false;
                this.cmbADChannel.GetItem("HalfVDDDiagnosis").Visible = false;
                this.cmbADChannel.GetItem("VDDDiagnosis").Visible = false;
                // A range item is visible only when all four consecutive pins are checked:
                // ANI2-ANI5 needs ANI2 to ANI5, so checking ANI0 through ANI4 shows ANI0-ANI3 and
                // ANI1-ANI4 only.
                this.cmbADChannel.GetItem("ANI0-ANI3").Visible = (this.chkANI0.Checked && this.chkANI1.Checked && this.chkANI2.Checked
                    && this.chkANI3.Checked);
                this.cmbADChannel.GetItem("ANI1-ANI4").Visible = (this.chkANI1.Checked && this.chkANI2.Checked && this.chkANI3.Checked
                    && this.chkANI4.Checked);
                this.cmbADChannel.GetItem("ANI2-ANI5").Visible = (this.chkANI2.Checked && this.chkANI3.Checked && this.chkANI4.Checked
                    && this.chkANI5.Checked);
                this.cmbADChannel.GetItem("ANI3-ANI6").Visible = (this.chkANI3.Checked && this.chkANI4.Checked && this.chkANI5.Checked
                    && this.chkANI6.Checked);
                this.cmbADChannel.GetItem("ANI4-ANI7").Visible = (this.chkANI4.Checked && this.chkANI5.Checked && this.chkANI6.Checked
                    && this.chkANI7.Checked);
                this.cmbADChannel.GetItem("ANI5-ANI8").Visible = (this.chkANI5.Checked && this.chkANI6.Checked && this.chkANI7.Checked
                    && this.chkANI8.Checked);
                this.cmbADChannel.GetItem("ANI6-ANI9").Visible = (this.chkANI6.Checked && this.chkANI7.Checked && this.chkANI8.Checked
                    && this.chkANI9.Checked);
                this.cmbADChannel.GetItem("ANI7-ANI10").Visible = (this.chkANI7.Checked && this.chkANI8.Checked && this.chkANI9.Checked
                    && this.chkANI10.Checked);
                this.cmbADChannel.GetItem("ANI8-ANI11").Visible = (this.chkANI8.Checked && this.chkANI9.Checked && this.chkANI10.Checked
                    && this.chkANI11.Checked);
                this.cmbADChannel.GetItem("ANI9-ANI12").Visible = (this.chkANI9.Checked && this.chkANI10.Checked && this.chkANI11.Checked
                    && this.chkANI12.Checked);
                this.cmbADChannel.GetItem("ANI10-ANI13").Visible = (this.chkANI10.Checked && this.chkANI11.Checked && this.chkANI12.Checked
                    && this.chkANI13.Checked);
                this.cmbADChannel.GetItem("ANI11-ANI14").Visible = (this.chkANI11.Checked && this.chkANI12.Checked && this.chkANI13.Checked
                    && this.chkANI14.Checked);
                this.cmbADChannel.GetItem("ANI12-ANI15").Visible = (this.chkANI12.Checked && this.chkANI13.Checked && this.chkANI14.Checked
                    && this.chkANI15.Checked);
            }
            // With a selection present, this sets the message in SelectedItemNoValidErrorInfo for
            // the current case and then calls UpdateSelectedItemValid, after the visibility above
            // is in place. A range is recognised by a '-' in its Attach key.
            if (this.cmbADChannel.SelectedAttach != null)
            {
                if (this.rdoConScan.Checked || this.rdoOneScan.Checked)
                {
                    // In scan mode, a single-channel key (no '-') gets ADCSomeChanged with 'xxx'
                    // replaced by the operation-mode group text, while a range key gets
                    // ADCSomeAnalogNotUsed.
                    if (!this.cmbADChannel.SelectedAttach.ToString().Contains("-"))
                    {
                        this.cmbADChannel.SelectedItemNoValidErrorInfo = ErrorMessageService.GetErrorMessage("ADCSomeChanged").Replace("xxx", this.grpOperationMode.Text);
                    }
                    else
                    {
                        this.cmbADChannel.SelectedItemNoValidErrorInfo = ErrorMessageService.GetErrorMessage("ADCSomeAnalogNotUsed");
                    }
                }
                else
                {
                    // In select mode the rule is reversed: a range key gets ADCSomeChanged.
                    if (this.cmbADChannel.SelectedAttach.ToString().Contains("-"))
                    {
                        this.cmbADChannel.SelectedItemNoValidErrorInfo = ErrorMessageService.GetErrorMessage("ADCSomeChanged").Replace("xxx", this.grpOperationMode.Text);
                    }
                    else
                    {
                        // For tempersensor or internalvoltage, ADCSomeSelected is set only when
                        // the internal-voltage reference is chosen or intervol is 'true';
                        // otherwise the message already stored is left as it is.
                        if ((this.cmbADChannel.SelectedAttach.Equals("tempersensor"))
                            || (this.cmbADChannel.SelectedAttach.Equals("internalvoltage")))
                        {
                            if (this.rdoInternalVoltage.Checked || this.intervol == "true")
                            {
                                this.cmbADChannel.SelectedItemNoValidErrorInfo = ErrorMessageService.GetErrorMessage("ADCSomeSelected", true).Replace("xxx", this.rdoInternalVoltage.Text);
                            }
                        }
                        else
                        {
                            // Any other single key, such as ANI7 or a PGA output, gets
                            // ADCSomeAnalogNotUsed.
                            this.cmbADChannel.SelectedItemNoValidErrorInfo = ErrorMessageService.GetErrorMessage("ADCSomeAnalogNotUsed");
                        }
                    }
                }
                // Reached only when something is selected; with a null SelectedAttach, neither the
                // message nor the validity is updated.
                this.cmbADChannel.UpdateSelectedItemValid();
            }
        }

        #endregion
    }
}
