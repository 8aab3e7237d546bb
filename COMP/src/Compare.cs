/*
 * Drives a settings panel for two comparators and two programmable gain amplifiers, and turns its
 * control state into register values and pin constraints for code generation. Initialization for a
 * channel parses the clock into fclk, hides output controls based on project PIOR values and
 * registers pin pairs with PinService. SetExtendInfo later re-reads the clock and the TO02_ENABLE
 * flag, then runs the refresh routines. The Used properties, CheckInputCore and
 * GetInuseExtendReigsterSet all read the same checkboxes and the rdoUsed/rdoUnused pair.
 * ShowDefaultCore brings the panel back to the unused state with its detail tabs disabled.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

namespace CaltaTor.TorroVio.CodeGenerator.Devices.DeviceRL78G1F
{
    public partial class Compare : MacroControl, ISupportShowTab, ISupportShowDefault, ITagCustomer, IProjectItemMacroControl, ICustomMacroReport
    {
        /// <summary>
        /// Clock frequency parsed from the "fCLK" global value with the invariant culture; it is
        /// re-read in both InitilizeByChannelCore and SetExtendInfo.
        /// </summary>
        private double fclk;
        /// <summary>
        /// Raw "TO02_ENABLE" string from the global variables; only the exact values "true" and
        /// "false" change lblTO02.
        /// </summary>
        private string TO02;
        /// <summary>
        /// Component container for the form controls declared below.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Top-level tab control; tab 0 holds the shared settings, tab 1 is selected for comparator
        /// 0 errors and tab 2 for comparator 1 errors.
        /// </summary>
        private Infragistics.Win.UltraWinTabControl.UltraTabControl tbctrlCompare;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private ContentItem contentItem1;
        private ContentItem contentItem2;
        private ContentItem contentItem3;
        private ContentItem contentItem4;
        private ContentItem contentItem5;
        private ContentItem contentItem6;
        private ContentItem contentItem7;
        private ContentItem contentItem8;
        private ContentItem contentItem9;
        private ContentItem contentItem10;
        private ContentItem contentItem11;
        private ContentItem contentItem12;
        private ContentItem contentItem13;
        private ContentItem contentItem14;
        private ContentItem contentItem15;
        private ContentItem contentItem16;
        private ContentItem contentItem17;
        private ContentItem contentItem18;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
        private ContentItem contentItem19;
        private ContentItem contentItem20;
        private ContentItem contentItem21;
        private ContentItem contentItem22;
        private ContentItem contentItem50;
        private ContentItem contentItem51;
        private ContentItem contentItem52;
        private ContentItem contentItem53;
        private ContentItem contentItem60;
        private ContentItem contentItem61;
        private ContentItem contentItem62;
        private ContentItem contentItem63;
        private ContentItem contentItem64;
        private ContentItem contentItem65;
        private System.Windows.Forms.TableLayoutPanel tlpPGA;
        private Infragistics.Win.Misc.UltraGroupBox grpGain0;
        // Combobox
        private ContentCombox cmbPga0Amplification;
        private ContentItem contentItem23;
        private ContentItem contentItem24;
        private ContentItem contentItem25;
        private ContentItem contentItem26;
        private System.Windows.Forms.Label lblAmplification0;
        private System.Windows.Forms.TableLayoutPanel tlpCOMP0;
        private Infragistics.Win.Misc.UltraGroupBox grpInt0;
        private System.Windows.Forms.CheckBox chkINTCMP0;
        private System.Windows.Forms.Label lblIntPriority0;
        private Infragistics.Win.Misc.UltraGroupBox grpOutput0;
        private System.Windows.Forms.CheckBox chkOutputEn0;
        private System.Windows.Forms.Label lblOutputPolarity0;
        private Infragistics.Win.Misc.UltraGroupBox grpFilter0;
        private System.Windows.Forms.Label lblSampleHz0;
        private System.Windows.Forms.Label lblSample0;
        private System.Windows.Forms.CheckBox chkFilter0;
        private Infragistics.Win.Misc.UltraGroupBox grpEdge0;
        private System.Windows.Forms.RadioButton rdoRaising0;
        private System.Windows.Forms.RadioButton rdoBothEdges0;
        private System.Windows.Forms.RadioButton rdoFalling0;
        private Infragistics.Win.Misc.UltraGroupBox grpIntvol0;
        private System.Windows.Forms.Label lblCurValue0;
        private System.Windows.Forms.TextBox txtInterReferValue0;
        private System.Windows.Forms.CheckBox chkInternalVol0;
        private System.Windows.Forms.Label lblInternalVol0;
        private System.Windows.Forms.TableLayoutPanel tlpCOMP1;
        private Infragistics.Win.Misc.UltraGroupBox grpInt1;
        // Combobox
        private ContentCombox cmbINTCMP1;
        private System.Windows.Forms.CheckBox chkINTCMP1;
        private System.Windows.Forms.Label lblIntPriority1;
        private Infragistics.Win.Misc.UltraGroupBox grpOutput1;
        private System.Windows.Forms.CheckBox chkOutputEn1;
        private System.Windows.Forms.Label lblOutputPolarity1;
        private Infragistics.Win.Misc.UltraGroupBox grpFilter1;
        private System.Windows.Forms.Label lblSampleHz1;
        private System.Windows.Forms.Label lblSample1;
        private System.Windows.Forms.CheckBox chkFilter1;
        private Infragistics.Win.Misc.UltraGroupBox grpEdge1;
        private System.Windows.Forms.RadioButton rdoRaising1;
        private System.Windows.Forms.RadioButton rdoBothEdges1;
        private System.Windows.Forms.RadioButton rdoFalling1;
        private Infragistics.Win.Misc.UltraGroupBox grpIntvol1;
        private System.Windows.Forms.Label lblCurValue1;
        private System.Windows.Forms.TextBox txtInterReferValue1;
        private System.Windows.Forms.CheckBox chkInternalVol1;
        private System.Windows.Forms.Label lblInternalVol1;
        private Infragistics.Win.Misc.UltraGroupBox grpInputPositive1;
        private System.Windows.Forms.Label lblVoltagePercent0;
        private System.Windows.Forms.Label lblVoltagePercent1;
        // Combobox
        private ContentCombox cmbOutputPolarity0;
        // Combobox
        private ContentCombox cmbOutputPolarity1;
        // Combobox
        private ContentCombox cmbINTCMP0;
        // Combobox
        private ContentCombox cmbSample0;
        private System.Windows.Forms.TextBox txtSample0;
        private ContentItem contentItem27;
        private ContentItem contentItem28;
        private ContentItem contentItem29;
        // Combobox
        private ContentCombox cmbSample1;
        private ContentItem contentItem33;
        private ContentItem contentItem34;
        private ContentItem contentItem35;
        private System.Windows.Forms.TextBox txtSample1;
        private ContentItem contentItem30;
        private ContentItem contentItem31;
        private ContentItem contentItem32;
        private Infragistics.Win.Misc.UltraGroupBox grpInputPositive0;
        private System.Windows.Forms.Label lblSetPGA0;
        private System.Windows.Forms.RadioButton rdoPGAI;
        private System.Windows.Forms.RadioButton rdoIVCMP0;
        private System.Windows.Forms.TableLayoutPanel tlpSetting;
        private Infragistics.Win.Misc.UltraGroupBox grpVREFN;
        private System.Windows.Forms.RadioButton rdoAVREFM;
        private System.Windows.Forms.RadioButton rdoVSS;
        private Infragistics.Win.Misc.UltraGroupBox grpVREFP;
        private System.Windows.Forms.RadioButton rdoAVREFP;
        private System.Windows.Forms.RadioButton rdoVDD;
        private Infragistics.Win.Misc.UltraGroupBox grpCompAndPga;
        private System.Windows.Forms.CheckBox chkPGA0;
        private System.Windows.Forms.CheckBox chkComparator1;
        private Infragistics.Win.Misc.UltraGroupBox grpOperation;
        private System.Windows.Forms.RadioButton rdoUsed;
        private System.Windows.Forms.RadioButton rdoUnused;
        private Infragistics.Win.Misc.UltraGroupBox grpInputNegative0;
        private System.Windows.Forms.RadioButton rdoIVREF0;
        private System.Windows.Forms.RadioButton rdoIntervol;
        private System.Windows.Forms.RadioButton rdoVREF0;
        private Infragistics.Win.Misc.UltraLabel lblPositivePin1;
        private Infragistics.Win.Misc.UltraGroupBox grpIntNegtive1;
        private Infragistics.Win.Misc.UltraLabel lblNegtivePin1;
        private Infragistics.Win.Misc.UltraGroupBox grpFeedback0;
        private RadioButton rdoPga0gnd;
        private RadioButton rdoPga0Vss;
        private ContentCombox cmbCpm1Positive;
        private ContentCombox cmbCpm1Negitive;
        private Label lblTO02;
        private CheckBox chkComparator0;
        private CheckBox chkTimerWin;
        private ContentItem contentItem36;
        private ContentItem contentItem37;
        private ContentItem contentItem38;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl5;
        private TableLayoutPanel tableLayoutPanel1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl6;
        private TableLayoutPanel tableLayoutPanel2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl7;
        private TableLayoutPanel tableLayoutPanel3;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl1;
        private CheckBox chkPGA1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl8;
        private ContentItem contentItem43;
        private ContentItem contentItem44;
        private ContentItem contentItem45;
        private TableLayoutPanel tableLayoutPanel4;
        private Infragistics.Win.Misc.UltraGroupBox grpGain1;
        // Combobox
        private ContentCombox cmbPga1Amplification;
        private ContentItem contentItem39;
        private ContentItem contentItem40;
        private ContentItem contentItem41;
        private ContentItem contentItem42;
        private Label lblAmplification1;
        private Infragistics.Win.Misc.UltraGroupBox grpFeedback1;
        private RadioButton rdoPga1gnd;
        private RadioButton rdoPga1Vss;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Compare()
        {
            // Scaling is switched off before the controls are built, so control sizes and
            // positions, including the pixel offsets applied during initialization, are used as
            // they stand.
            this.AutoScaleMode = AutoScaleMode.None;

            this.InitializeComponent();

            // MacroType is set only after InitializeComponent has built every control.
            this.MacroType = "COMP";
        }

        /// <summary>
        /// if comparator 0、1 、PGA0 all unchecked
        /// </summary>
        public bool CompPGAUncheck
        {
            get
            {
                // True only when the panel is set to used and none of comparator 0, comparator 1
                // or PGA0 is checked; chkPGA1 is not part of this test.
                return !this.chkComparator0.Checked && !this.chkComparator1.Checked && !this.chkPGA0.Checked && this.rdoUsed.Checked;
            }
        }

        /// <summary>
        /// 0::is use comp0
        /// </summary>
        public bool Comparator0Used
        {
            get
            {
                // Each Used property requires both its own checkbox and rdoUsed, so a checked unit
                // reads as unused while the panel is set to unused.
                return (chkComparator0.Checked && rdoUsed.Checked);
            }
        }

        /// <summary>
        /// 1:: is use comp1
        /// </summary>
        public bool Comparator1Used
        {
            get
            {
                return (chkComparator1.Checked && rdoUsed.Checked);
            }
        }

        /// <summary>
        /// 2:: is use pga0
        /// </summary>
        public bool PGA0Used
        {
            get
            {
                return (chkPGA0.Checked && rdoUsed.Checked);
            }
        }

        /// <summary>
        /// Same rule as PGA0Used, applied to chkPGA1.
        /// </summary>
        public bool PGA1Used
        {
            get
            {
                return (chkPGA1.Checked && rdoUsed.Checked);
            }
        }
        /// <summary>
        /// Initialize MacroUI By Channel Core overridden in child class.
        /// The preset data of current channel will be present in CurrentMacroPresetList.
        /// </summary>
        /// <param name="channel">string</param>
        /// <param name="project">project</param>
        protected override void InitilizeByChannelCore(string channel, IProject project)
        {
            // The base call runs first, before CurrentGlobalValueInfo is read on the next line.
            base.InitilizeByChannelCore(channel, project);

            // double.Parse throws if "fCLK" is missing or not numeric; the invariant culture means
            // a value such as "8.5" is read with a period as the decimal separator.
            fclk = double.Parse(this.CurrentGlobalValueInfo["fCLK"], CultureService.Service.InvariantCulture);

            // When PIOR31 and PIOR20 both read "0", the comparator 0 output group is hidden and
            // the layout closes the gap it leaves.
            if (PiorService.GetPiorValue(this.RelatedProject, "PIOR31") == "0" && PiorService.GetPiorValue(this.RelatedProject, "PIOR20") == "0")
            {
                grpOutput0.Visible = false;
                // Row 5 shrinks by 70 and grpInt0 moves up by the same 70, so the interrupt group
                // sits directly under the remaining rows.
                tlpCOMP0.RowStyles[5].Height -= 70;
                grpInt0.Location = new System.Drawing.Point(grpInt0.Location.X, grpInt0.Location.Y - 70);
            }
            // Comparator 1 uses PIOR32 and PIOR21. Unlike comparator 0, only the output label,
            // checkbox and combobox are hidden, not their group box.
            if (PiorService.GetPiorValue(this.RelatedProject, "PIOR32") == "0" && PiorService.GetPiorValue(this.RelatedProject, "PIOR21") == "0")
            {
                // Output A Pin
                this.lblOutputPolarity1.Visible = false;
                this.chkOutputEn1.Visible = false;
                this.cmbOutputPolarity1.Visible = false;
                // The row shrinks by 45 while grpInt1 moves up by 50, so these two offsets differ
                // here, unlike the matching 70 and 70 used for comparator 0.
                this.tlpCOMP1.RowStyles[5].Height -= 45;
                this.grpInt1.Location = new System.Drawing.Point(this.grpInt1.Location.X, this.grpInt1.Location.Y - 50);
            }
            else
            {
                // When either PIOR value is not "0", the output enable is turned on and the
                // polarity starts at "Normal", the value GetInuseExtendReigsterSet maps to a zero
                // COMPOCR bit.
                this.chkOutputEn1.Enabled = true;
                this.cmbOutputPolarity1.SelectedAttach = "Normal";
            }

            // Registers pin-name pairs with PinService for the related project. ANI0 and ANI1 each
            // appear in two pairs, once with a VCIN pin and once with an AVREF pin.
            PinService.AddUnconflictPin("VCIN12", "ANI0", this.RelatedProject);
            PinService.AddUnconflictPin("VCIN13", "ANI1", this.RelatedProject);
            PinService.AddUnconflictPin("AVREFP", "ANI0", this.RelatedProject);
            PinService.AddUnconflictPin("AVREFM", "ANI1", this.RelatedProject);

            // ANI2 is paired with both VCIN0 and PGA0IN; PGA1IN is paired with ANI4.
            PinService.AddUnconflictPin("VCIN0", "ANI2", this.RelatedProject);
            PinService.AddUnconflictPin("PGA0IN", "ANI2", this.RelatedProject);
            PinService.AddUnconflictPin("PGA1IN", "ANI4", this.RelatedProject);
            PinService.AddUnconflictPin("VREF0", "ANI12", this.RelatedProject);
            
            // Each PGA ground pin gets its own pair, with PGA0GND on ANI3 and PGA1GND on ANI5.
            PinService.AddUnconflictPin("PGA0GND", "ANI3", this.RelatedProject);
            PinService.AddUnconflictPin("PGA1GND", "ANI5", this.RelatedProject);

            // VCIN10 and VCIN11 are the pins SetExtendInfo also lists when it marks a pin conflict
            // on comparator 1.
            PinService.AddUnconflictPin("VCIN10", "ANI11", this.RelatedProject);
            PinService.AddUnconflictPin("VCIN11", "ANI10", this.RelatedProject);
        }

        /// <summary>
        /// Show default value handler
        /// </summary>
        protected override void ShowDefaultCore()
        {
            // Tab Item-Setting
            this.rdoUnused.Checked = true;
            // The reference selections return to VDD and VSS, and all four unit checkboxes are
            // cleared.
            this.rdoVDD.Checked = true;
            this.rdoVSS.Checked = true;
            this.chkComparator0.Checked = false;
            this.chkComparator1.Checked = false;
            this.chkPGA0.Checked = false;
            this.chkPGA1.Checked = false;

            // Each unit's own defaults are restored even though its checkbox is now cleared, so
            // re-checking it starts from default values.
            this.ShowDefaultComp0();
            this.ShowDefaultComp1();
            this.ShowDefaultPGA0();
            this.ShowDefaultPGA1();
            // The settings tab is selected before tabs 1 to 3 are disabled, so the selected tab is
            // never a disabled one.
            this.tbctrlCompare.SelectedTab = this.tbctrlCompare.Tabs[0];
            this.tbctrlCompare.Tabs[1].Enabled = false;
            this.tbctrlCompare.Tabs[2].Enabled = false;
            this.tbctrlCompare.Tabs[3].Enabled = false;
        }

        /// <summary>
        /// Check Input Core
        /// </summary>
        /// <param name="canoutput">if check result can output message</param>
        /// <returns></returns>
        protected override bool CheckInputCore(bool canoutput)
        {
            // The base result is not used; the outcome comes only from the checks below, taken in
            // order, and the first failing check decides which tab is shown.
            base.CheckInputCore(canoutput);

            // With no comparator and no PGA checked, tab 0 is selected and false is returned. A
            // message is sent only when canoutput is true.
            if (!this.chkComparator0.Checked && !this.chkComparator1.Checked && !this.chkPGA0.Checked && !this.chkPGA1.Checked)
            {
                // show error
                this.tbctrlCompare.Tabs[0].Selected = true;

                if (canoutput)
                {
                    MessageAttachData attachData = new MessageAttachData();
                    // The attach data is a new, empty MessageAttachData, so the message points to
                    // no particular control.
                    this.SendMessage(ErrorMessageService.GetErrorMessage("InvalidCmbItem", true), attachData);
                }

                return false;
            }

            // Comparator 0 is validated only through the error text on lblVoltagePercent0. An
            // empty or null error passes.
            if (this.chkComparator0.Checked &&
                !string.IsNullOrEmpty(this.ErrorProviderManager.GetError(this.lblVoltagePercent0)))
            {
                this.tbctrlCompare.Tabs[1].Selected = true;
                return false;
            }

            // Comparator 1 is checked in three steps, positive input, negative input, then voltage
            // percent. Any error selects tab 2.
            if (this.chkComparator1.Checked &&
                !string.IsNullOrEmpty(this.ErrorProviderManager.GetError(this.cmbCpm1Positive)))
            {
                this.tbctrlCompare.Tabs[2].Selected = true;
                return false;
            }

            if (this.chkComparator1.Checked &&
                !string.IsNullOrEmpty(this.ErrorProviderManager.GetError(this.cmbCpm1Negitive)))
            {
                this.tbctrlCompare.Tabs[2].Selected = true;
                return false;
            }

            if (this.chkComparator1.Checked &&
                !string.IsNullOrEmpty(this.ErrorProviderManager.GetError(this.lblVoltagePercent1)))
            {
                this.tbctrlCompare.Tabs[2].Selected = true;
                return false;
            }
            // Reached only when at least one unit is checked and no checked comparator has a
            // recorded error.
            return true;
        }

        /// <summary>
        /// Get in use setting value
        /// </summary>
        /// <returns></returns>
        protected override RegisterSetCollection GetInuseExtendReigsterSet()
        {
            RegisterSetCollection setCollection = new RegisterSetCollection();
            // Both values stay 0 unless the matching internal-voltage checkbox is both enabled and
            // checked.
            int internVal0 = 0;
            int internVal1 = 0;
            if (this.chkInternalVol0.Enabled && this.chkInternalVol0.Checked)
            {
                // Scales a 0 to 100 percent text value onto 0 to 255. For example, 50 gives 50 *
                // 255 / 100 = 127.5, which the cast truncates to 127, and 100 gives 255.
                internVal0 = (int)(TextBoxManager.GetTextBoxInfo(this.txtInterReferValue0).ValidValue * 255 / 100);
            }
            // C0RVM is always added. It gets the scaled value when chkComparator0 has no error and
            // 0 otherwise, which also covers the case where the internal voltage is off.
            if (string.IsNullOrEmpty(this.ErrorProviderManager.GetError(chkComparator0)))
            {
                setCollection.Add("C0RVM", internVal0, this.RelatedProject);
            }
            else
            {
                setCollection.Add("C0RVM", 0, this.RelatedProject);
            }

            // Comparator 1 follows the same rule for C1RVM, using txtInterReferValue1 and the
            // error state of chkComparator1.
            if (this.chkInternalVol1.Enabled && this.chkInternalVol1.Checked)
            {
                internVal1 = (int)(TextBoxManager.GetTextBoxInfo(this.txtInterReferValue1).ValidValue * 255 / 100);
            }
            if (string.IsNullOrEmpty(this.ErrorProviderManager.GetError(chkComparator1)))
            {
                setCollection.Add("C1RVM", internVal1, this.RelatedProject);
            }
            else
            {
                setCollection.Add("C1RVM", 0, this.RelatedProject);
            }
            // COMPOCR polarity bits are written only when the panel is in use and at least one
            // comparator is checked. Each bit is added only for its own checked comparator.
            if (this.rdoUsed.Checked && (this.chkComparator1.Checked || this.chkComparator0.Checked))
            {
                // Bit 2 belongs to comparator 0 and is written only when its internal-voltage
                // checkbox is also checked. "Normal" clears the bit and any other selection sets
                // it.
                if (this.chkComparator0.Checked && this.chkInternalVol0.Checked)
                {
                    // ToString is called on SelectedAttach, so a null selection here would throw
                    // instead of falling through to the else branch.
                    if (this.cmbOutputPolarity0.SelectedAttach.ToString() == "Normal")
                    {
                        setCollection.Add("COMPOCR", 2, RegisterBitValue.Zero);
                    }
                    else
                    {
                        setCollection.Add("COMPOCR", 2, RegisterBitValue.One);
                    }
                }
                // Bit 6 follows the same rule for comparator 1. When neither bit condition holds,
                // the collection carries no COMPOCR entry at all.
                if (this.chkComparator1.Checked && this.chkInternalVol1.Checked)
                {
                    if (this.cmbOutputPolarity1.SelectedAttach.ToString() == "Normal")
                    {
                        setCollection.Add("COMPOCR", 6, RegisterBitValue.Zero);
                    }
                    else
                    {
                        setCollection.Add("COMPOCR", 6, RegisterBitValue.One);
                    }
                }
            }
            return setCollection;
        }
        /// <summary>
        /// Show Compare GlobalValueInfo.init when open window 
        /// </summary>
        /// <param name="infos">infos</param>
        protected override void GetGlobalValueInfo(MacroProviderDataInfoList infos)
        {
        }

        protected override void SetExtendInfo(IDictionary<string, string> globalvars)
        {
            base.SetExtendInfo(globalvars);
            OptionsService.GetOptions(this.RelatedProject);
            // The dictionary indexer throws KeyNotFoundException if "TO02_ENABLE" is absent from
            // globalvars.
            this.TO02 = globalvars["TO02_ENABLE"];
            // The label is shown only when the flag is "false" and chkTimerWin is checked, and
            // hidden when the flag is "true". Any other case, such as "false" with the timer
            // unchecked, leaves its visibility as it was.
            if (this.TO02 == "false" && this.chkTimerWin.Checked)
            {
                this.lblTO02.Visible = true;
            }
            else if (this.TO02 == "true")
            {
                this.lblTO02.Visible = false;
            }
            // fclk is parsed again here, so the refresh calls that follow run with the current
            // clock value instead of the one read at initialization.
            fclk = double.Parse(this.CurrentGlobalValueInfo["fCLK"], CultureService.Service.InvariantCulture);
            // Only the EditAlert error type on cmbCpm1Positive is examined. Any such error links
            // chkComparator1 to the four VCIN10 to VCIN13 pins.
            if (!string.IsNullOrEmpty(ErrorProviderManager.GetError(cmbCpm1Positive,ErrorProviderType.EditAlert)))
            {
                SetControlPinConflict(chkComparator1, "VCIN10,VCIN11,VCIN12,VCIN13");
            }
            else
            {
                // Passing an empty string clears the pin conflict set on chkComparator1, so an
                // alert from an earlier call does not persist.
                this.SetControlPinConflict(this.chkComparator1, string.Empty);
            }
            // These refreshes run after the TO02 label, fclk and the pin conflict state have been
            // updated, in the order PGA0 input, comparator 1 inputs, sample settings, then the
            // reference voltage values.
            this.RefreshPGAIN0();
            this.RefreshNegitive1();
            this.RefreshPositive1();
            this.RefreshCmbSample0();
            this.RefreshCmbSample1();
            this.RefreshRefVoltage0ActualValue();
            this.RefreshRefVoltage1ActualValue();
        }
    }
}
