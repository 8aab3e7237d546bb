/*
 * Provides the settings control for one port pin. The user picks unused, input or output, plus
 * pull-up, TTL buffer, N-channel open-drain and output level, and the control turns these choices
 * into register bit strings, pin state, report rows and generated-function names. The constructor
 * reads a PinInformation to decide which controls exist and caches the results in fields that the
 * change handler, the report and the properties consult later. SetExtendInfo checks the pin's
 * shared functions against the project's ADC_ADS option and puts typed error entries on the input
 * and output radios; ConflictCtrl_EventHandler reads the type of those entries back to choose the
 * message it sends. The project option PU40 is shared state: P40's change handler writes it, other
 * pins' handlers may set it to "true", and GetInuseExtendReigsterSet reads it to decide the PU4
 * bit 0 entry.
 */
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;
using Infragistics.Win.Misc;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
namespace CaltaTor.TorroVio.CodeGenerator.Devices.DeviceRL78G1F
{
    /// <summary>
    /// One instance stands for a single pin, named by MacroName. The class also answers
    /// CanProviderResource, so the resource framework can ask whether a given child control may
    /// supply a resource when the framework's default answer would be different.
    /// </summary>
    public class PortItem : MacroControl, IResourceProviderChecker
    {
        /// <summary>
        /// These three flags are set once, in the constructor, from the PinInformation support
        /// flags. Each one also decides whether its check box is shown, whether
        /// RdochkItem_CheckedChanged re-enables it, and whether GetReportCore lists it.
        /// </summary>
        private bool isHaveNch;
        private bool isHavePu;
        private bool isHaveTtl;
        /// <summary>
        /// True only when MacroName matches an entry of PortConstant.portItemNeedPMC, ignoring
        /// case. It is exposed unchanged through HavePMC.
        /// </summary>
        private bool isNeedPmc;
        /// <summary>
        /// The pin's direction capability, looked up by pin name in the constructor. Output or Dual
        /// makes the output radio and level box usable, and Input or Dual makes the input radio
        /// usable.
        /// </summary>
        private PinIO ppoint;
        /// <summary>
        /// Stays -1 unless the constructor finds a shared function whose name starts with "SEG". In
        /// that case it holds the number parsed from the text after those three characters.
        /// </summary>
        private int pfseghannel = -1;

        private string usedpinbycomp;

        private string usedpinbyadcadpc;

        /// <summary>
        /// Reloaded from the ADC_ADS project option at the start of every SetExtendInfo call, and
        /// set to null when the option is absent. Every analog-mode check in that method requires a
        /// non-null value, so a null here means none of them can fire.
        /// </summary>
        private string usedpinbyadcads;

        /// <summary>
        /// Holds the PU40 project option string as last read, either by GetInuseExtendReigsterSet
        /// or by a non-P40 change handler.
        /// </summary>
        private string pu40;

        private IContainer components;
        /// <summary>
        /// A borderless group box that holds all seven option controls. Its caption is set to
        /// MacroName in the constructor.
        /// </summary>
        private UltraGroupBox ugbPort;
        private RadioButton rdoUnused;
        private RadioButton rdoIn;
        private RadioButton rdoOut;
        private CheckBox chkPU;
        private CheckBox chkTTL;
        private CheckBox chkNch;
        /// <summary>
        /// Chooses the output level written to the port data register. It is reported and enabled
        /// only while output mode is selected.
        /// </summary>
        private CheckBox chk1;

        /// <summary>
        /// InitializeComponent has to run first, because every later step reads or changes the
        /// controls it creates.
        /// </summary>
        public PortItem(string macrotype, string chan, PinInformation info)
        {
            this.InitializeComponent();

            base.Channel = chan;
            base.MacroType = macrotype;
            base.Channel = chan.ToString(CultureService.Service.InvariantCulture);
            // MacroName is read only after Channel and MacroType have both been assigned, so the
            // caption reflects this pin's values.
            this.ugbPort.Text = base.MacroName;



            // Each chained assignment takes visibility and the cached flag from the same value. A
            // box hidden here therefore matches a false flag, and that flag later keeps the box
            // out of the report and the enable logic.
            this.chkNch.Visible = this.isHaveNch = info.SupportNchannelOpenDrain;
            this.chkPU.Visible = this.isHavePu = info.SupportPullUp;
            this.chkTTL.Visible = this.isHaveTtl = info.SupportTtlBuffer;

            // The lookup key is the plain concatenation of the two constructor arguments, with no
            // separator in between.
            this.ppoint = info.GetPinIOFromPinName(macrotype + chan);
            // The output-level box appears only for pins that can drive an output, meaning Output
            // or Dual.
            this.chk1.Visible = this.rdoOut.Visible = this.rdoOut.Enabled = this.ppoint == PinIO.Dual || this.ppoint == PinIO.Output;
            // The input radio is shown and enabled only for Input or Dual pins. An Output-only pin
            // is left with just the unused and output choices.
            this.rdoIn.Visible = this.rdoIn.Enabled = this.ppoint == PinIO.Dual || this.ppoint == PinIO.Input;
            this.rdoOut.Visible = this.rdoOut.Enabled = this.ppoint == PinIO.Output || this.ppoint == PinIO.Dual;
            // Each matching function overwrites the channel, so the last SEG entry in the list
            // wins. int.TryParse writes 0 when parsing fails, so a SEG name without a numeric tail
            // gives 0 rather than -1. For example, "SEG12" yields 12.
            foreach (string func in info.AllMutexFunctions)
            {
                if (func.StartsWith("SEG", StringComparison.OrdinalIgnoreCase))
                {
                    int.TryParse(func.Substring(3), out this.pfseghannel);
                }
            }
            // The return leaves the constructor as soon as a match is found. Any step added after
            // this loop would therefore be skipped for pins that need PMC.
            for (int i = 0; i < PortConstant.portItemNeedPMC.Length; i++)
            {
                if (PortConstant.portItemNeedPMC[i].Equals(base.MacroName, StringComparison.OrdinalIgnoreCase))
                {
                    this.isNeedPmc = true;
                    return;
                }
            }
        }

        // 获取是否有NCH
        internal bool HaveNch
        {
            get
            {
                return this.isHaveNch;
            }
        }

        // 获取连接的分段液晶段seg号
        internal int PFSEGChannel
        {
            // Returns -1 when the pin shares no SEG function.
            get
            {
                return this.pfseghannel;
            }
        }

        // 获取模块引脚特别地支持的功能
        internal PinIO IO
        {
            get
            {
                return this.ppoint;
            }
        }

        // 是否有内部上拉功能
        internal bool HavePullUP
        {
            get
            {
                return this.isHavePu;
            }
        }

        // 是否有TTL电压
        internal bool HaveTTLBuffer
        {
            get
            {
                return this.isHaveTtl;
            }
        }

        /// <summary>
        /// True when this pin's name is listed in PortConstant.portItemNeedPMC.
        /// </summary>
        internal bool HavePMC
        {
            get
            {
                return this.isNeedPmc;
            }
        }

        /// <summary>
        /// Restores the defaults: the pin is unused and every box is cleared, except that P40 gets
        /// pull-up checked. Under the P40 rule in RdochkItem_CheckedChanged, unused with pull-up
        /// counts as not in use, so the defaults leave every pin out of use. Each Checked change
        /// made here raises CheckedChanged, so the handler also rewrites InUse and the PU40 option
        /// while the defaults are applied.
        /// </summary>
        protected override void ShowDefaultCore()
        {
            this.rdoUnused.Checked = true;
            if (base.MacroName.Equals("P40", StringComparison.OrdinalIgnoreCase))
            {
                this.chkPU.Checked = true;
            }
            else
            {
                this.chkPU.Checked = false;
            }
            this.chkTTL.Checked = false;
            this.chkNch.Checked = false;
            this.chk1.Checked = false;
        }

        /// <summary>
        /// Only radio buttons get custom handling here; every other sender goes to the base
        /// handler. For a radio, the type of its current error entry picks the message. Any type
        /// other than the three handled below sends nothing and does not reach the base handler.
        /// </summary>
        protected override void ConflictCtrl_EventHandler(object sender, EventArgs e)
        {
            String analogModeMessage = ErrorMessageService.GetErrorMessage("AnalogADPC").Replace("ADPC", "PMC");
            ErrorProviderType errorProviderType;
            string pinUseText = string.Empty;
            // The sending control travels with the message under the key "errorcontrol".
            MessageAttachData messageAttachData = new MessageAttachData();
            messageAttachData.Add("errorcontrol", sender);
            string error = string.Empty;
            if (sender is RadioButton)
            {
                // Reads both the text and the type of the radio's current error entry. The type is
                // what separates the three branches.
                error = this.ErrorProviderManager.GetError((Control)sender, out errorProviderType);
                if (errorProviderType == ErrorProviderType.PinConflictDetected)
                {
                    // The stored conflict text loses its "PinConflictDetected" header line and any
                    // existing indent strings. Each remaining line break is then re-indented with
                    // GetSpaceStringFormErrorId before GetAllPinConflictString formats the list.
                    error = this.GetAllPinConflictString(this.ErrorProviderManager.GetError((Control)sender).Replace(ErrorMessageService.GetErrorMessage("PinConflictDetected", false) + "\r\n", "").Replace(this.GetSpaceStringFormErrorId(), "").Replace("\r\n", "\r\n" + this.GetSpaceStringFormErrorId()));
                    SendMessage(error, messageAttachData);
                    // Clearing ActiveControl moves focus off the radio after the message is sent.
                    this.ActiveControl = null;
                    return;
                }
                else if (errorProviderType == ErrorProviderType.ADPExceptionError)
                {
                    // These port/channel to ANI pairs repeat the ones SetExtendInfo tests, so a
                    // change to one table needs the same change in the other. Port 1 channel n
                    // maps to ANI2n (P13 → ANI23), and port 2 channels above 3 map to ANIn (P25 →
                    // ANI5). A pin with no pair here leaves pinUseText empty, and the message then ends
                    // with a bare indented line.
                    if (base.TopMacro.Channel == "0")
                    {
                        // In port 0, two analog inputs are each shared by two pins: P00 and P02
                        // both map to ANI17, and P01 and P03 both map to ANI16. Other port 0 bits
                        // get no text.
                        if (base.Channel == "2")
                        {
                            pinUseText = "P02" + GeneralMessageService.GetGeneralMessage("PinConflictUsed1") + "ANI17" + GeneralMessageService.GetGeneralMessage("PinConflictUsed2");
                        }
                        else if (base.Channel == "3")
                        {
                            pinUseText = "P03" + GeneralMessageService.GetGeneralMessage("PinConflictUsed1") + "ANI16" + GeneralMessageService.GetGeneralMessage("PinConflictUsed2");
                        }
                        else if (base.Channel == "0")
                        {
                            pinUseText = "P00" + GeneralMessageService.GetGeneralMessage("PinConflictUsed1") + "ANI17" + GeneralMessageService.GetGeneralMessage("PinConflictUsed2");
                        }
                        else if (base.Channel == "1")
                        {
                            pinUseText = "P01" + GeneralMessageService.GetGeneralMessage("PinConflictUsed1") + "ANI16" + GeneralMessageService.GetGeneralMessage("PinConflictUsed2");
                        }
                    }
                    else if (base.TopMacro.Channel == "1")
                    {
                        pinUseText = "P1" + base.Channel + GeneralMessageService.GetGeneralMessage("PinConflictUsed1") + "ANI2" + base.Channel + GeneralMessageService.GetGeneralMessage("PinConflictUsed2");
                    }
                    else if (base.TopMacro.Channel == "2")
                    {
                        if (base.Channel == "0")
                        {
                            pinUseText = "P20" + GeneralMessageService.GetGeneralMessage("PinConflictUsed1") + "ANI0" + GeneralMessageService.GetGeneralMessage("PinConflictUsed2");
                        }
                        else if (base.Channel == "1")
                        {
                            pinUseText = "P21" + GeneralMessageService.GetGeneralMessage("PinConflictUsed1") + "ANI1" + GeneralMessageService.GetGeneralMessage("PinConflictUsed2");
                        }
                        else if (base.Channel == "2")
                        {
                            pinUseText = "P22" + GeneralMessageService.GetGeneralMessage("PinConflictUsed1") + "ANI2" + GeneralMessageService.GetGeneralMessage("PinConflictUsed2");
                        }
                        else if (base.Channel == "3")
                        {
                            pinUseText = "P23" + GeneralMessageService.GetGeneralMessage("PinConflictUsed1") + "ANI3" + GeneralMessageService.GetGeneralMessage("PinConflictUsed2");
                        }
                        else
                        {
                            pinUseText = "P2" + base.Channel + GeneralMessageService.GetGeneralMessage("PinConflictUsed1") + "ANI" + base.Channel + GeneralMessageService.GetGeneralMessage("PinConflictUsed2");
                        }
                    }
                    else if (base.TopMacro.Channel == "12")
                    {
                        if (base.Channel == "0")
                        {
                            pinUseText = "P120" + GeneralMessageService.GetGeneralMessage("PinConflictUsed1") + "ANI19" + GeneralMessageService.GetGeneralMessage("PinConflictUsed2");
                        }
                    }
                    else if (base.TopMacro.Channel == "14")
                    {
                        if (base.Channel == "7")
                        {
                            pinUseText = "P147" + GeneralMessageService.GetGeneralMessage("PinConflictUsed1") + "ANI18" + GeneralMessageService.GetGeneralMessage("PinConflictUsed2");
                        }
                    }
                    // The header is the AnalogADPC error text with "ADPC" replaced by "PMC". It is
                    // followed by a line break, the indent string and the pin text.
                    SendMessage(ErrorMessageService.GetErrorMessage("AnalogADPC", true).Replace("ADPC","PMC") + System.Environment.NewLine + GetSpaceStringFormErrorId() + pinUseText, messageAttachData);
                    return;
                }
                else if (errorProviderType == ErrorProviderType.WarningCAInfo)
                {
                    // The pin-to-function pairs used for warnings are: P00 and P02 to IVCMP10, P01
                    // and P03 to IVCMP11, P20 to IVCMP12, P21 to IVCMP13, P22 to PGAI or IVCMP0,
                    // P23 to PGAGND, and P147 to IVREF0. These match the second check in each
                    // SetExtendInfo branch.
                    if (base.TopMacro.Channel == "0")
                    {
                        if (base.Channel == "2")
                        {
                            pinUseText = "P02" + GeneralMessageService.GetGeneralMessage("PinConflictUsed1") + "IVCMP10" + GeneralMessageService.GetGeneralMessage("PinConflictUsed2");
                        }
                        else if (base.Channel == "3")
                        {
                            pinUseText = "P03" + GeneralMessageService.GetGeneralMessage("PinConflictUsed1") + "IVCMP11" + GeneralMessageService.GetGeneralMessage("PinConflictUsed2");
                        }
                        else if (base.Channel == "0")
                        {
                            pinUseText = "P00" + GeneralMessageService.GetGeneralMessage("PinConflictUsed1") + "IVCMP10" + GeneralMessageService.GetGeneralMessage("PinConflictUsed2");
                        }
                        else if (base.Channel == "1")
                        {
                            pinUseText = "P01" + GeneralMessageService.GetGeneralMessage("PinConflictUsed1") + "IVCMP11" + GeneralMessageService.GetGeneralMessage("PinConflictUsed2");
                        }
                    }
                    else if (base.TopMacro.Channel == "2")
                    {
                        if (base.Channel == "0")
                        {
                            pinUseText = "P20" + GeneralMessageService.GetGeneralMessage("PinConflictUsed1") + "IVCMP12" + GeneralMessageService.GetGeneralMessage("PinConflictUsed2");
                        }
                        else if (base.Channel == "1")
                        {
                            pinUseText = "P21" + GeneralMessageService.GetGeneralMessage("PinConflictUsed1") + "IVCMP13" + GeneralMessageService.GetGeneralMessage("PinConflictUsed2");
                        }
                        else if (base.Channel == "2")
                        {
                            // PGAI is chosen when the shared-function list holds both PGAI and
                            // ANI2. SetExtendInfo also tests PGAI before IVCMP0, so the entry it
                            // set and this message name the same function when both are present.
                            if (PinService.GetMutexPin("P22", base.RelatedProject).ToString().Contains("PGAI") && PinService.GetMutexPin("P22", base.RelatedProject).ToString().Contains("ANI2"))
                            {
                                pinUseText = "P22" + GeneralMessageService.GetGeneralMessage("PinConflictUsed1") + "PGAI" + GeneralMessageService.GetGeneralMessage("PinConflictUsed2");
                            }
                            else
                            {
                                pinUseText = "P22" + GeneralMessageService.GetGeneralMessage("PinConflictUsed1") + "IVCMP0" + GeneralMessageService.GetGeneralMessage("PinConflictUsed2");
                            }
                        }
                        else if (base.Channel == "3")
                        {
                            pinUseText = "P23" + GeneralMessageService.GetGeneralMessage("PinConflictUsed1") + "PGAGND" + GeneralMessageService.GetGeneralMessage("PinConflictUsed2");
                        }
                    }
                    else if (base.TopMacro.Channel == "14")
                    {
                        if (base.Channel == "7")
                        {
                            pinUseText = "P147" + GeneralMessageService.GetGeneralMessage("PinConflictUsed1") + "IVREF0" + GeneralMessageService.GetGeneralMessage("PinConflictUsed2");
                        }
                    }
                    // Unlike the analog branch, this message starts with the PinConflictDetected
                    // text, which is the same header SetExtendInfo stored with the warning entry.
                    SendMessage(ErrorMessageService.GetErrorMessage("PinConflictDetected", true) + System.Environment.NewLine + GetSpaceStringFormErrorId() + pinUseText, messageAttachData);
                    return;
                }


            }
            else
            {
                base.ConflictCtrl_EventHandler(sender, e);
            }
        }

        /// <summary>
        /// Runs after the base class has applied its own information. For each pin with an analog
        /// pairing, it first decides the ADPExceptionError entry and then, where a comparator, PGA
        /// or reference function is shared, the WarningCAInfo entry. Both radios always receive
        /// identical entries, so the message does not depend on which radio the user touches.
        /// </summary>
        protected override void SetExtendInfo(IDictionary<string, string> globalvars)
        {
            base.SetExtendInfo(globalvars);
            SerializableData options = OptionsService.GetOptions(base.RelatedProject);
            string analogModeMessage = ErrorMessageService.GetErrorMessage("AnalogADPC").Replace("ADPC", "PMC");
            string pinUseText;
            // This header goes with every WarningCAInfo entry below. The analog-mode entries use
            // analogModeMessage instead.
            string error = ErrorMessageService.GetErrorMessage("PinConflictDetected");
            // When ADC_ADS is absent, the null value makes every analog-mode condition below
            // false. Each branch then blanks its ADPExceptionError entries.
            if (options.ContainsData("ADC_ADS"))
            {
                usedpinbyadcads = options.GetData<string>("ADC_ADS");
            }
            else
            {
                usedpinbyadcads = null;
            }

            // Only bits 0 to 3 of port 0 are checked. Any other port 0 bit keeps whatever entries
            // it already had after the base call.
            if (base.TopMacro.Channel == "0")
            {
                if (base.Channel == "2")
                {
                    // An analog-mode error is raised when P02 shares ANI17, the ADC_ADS list
                    // exists but does not name ANI17, and IVCMP10 is not shared. For example, with
                    // ADC_ADS set to "ANI16", P02 gets the analog entry.
                    if (PinService.GetMutexPin("P02", base.RelatedProject).ToString().Contains("ANI17") && usedpinbyadcads != null && !usedpinbyadcads.Contains("ANI17") && !PinService.GetMutexPin("P02", base.RelatedProject).ToString().Contains("IVCMP10"))
                    {
                        pinUseText = "P02" + GeneralMessageService.GetGeneralMessage("PinConflictUsed1") + "ANI17" + GeneralMessageService.GetGeneralMessage("PinConflictUsed2");
                        // The pin-conflict entry is blanked before the analog entry is written, so
                        // ConflictCtrl_EventHandler finds the ADPExceptionError type on the radio
                        // and builds the analog message.
                        this.ErrorProviderManager.SetError(this.rdoIn, "", ErrorProviderType.PinConflictDetected);
                        this.ErrorProviderManager.SetError(this.rdoOut, "", ErrorProviderType.PinConflictDetected);
                        this.ErrorProviderManager.SetError(this.rdoIn, analogModeMessage + System.Environment.NewLine + pinUseText, ErrorProviderType.ADPExceptionError);
                        this.ErrorProviderManager.SetError(this.rdoOut, analogModeMessage + System.Environment.NewLine + pinUseText, ErrorProviderType.ADPExceptionError);
                    }
                    else
                    {
                        this.ErrorProviderManager.SetError(this.rdoIn, "", ErrorProviderType.ADPExceptionError);
                        this.ErrorProviderManager.SetError(this.rdoOut, "", ErrorProviderType.ADPExceptionError);
                    }
                    // The first check requires IVCMP10 to be absent and this one requires it to be
                    // present. At most one of the two entry types is therefore non-empty when this
                    // branch finishes.
                    if (PinService.GetMutexPin("P02", base.RelatedProject).ToString().Contains("IVCMP10") && PinService.GetMutexPin("P02", base.RelatedProject).ToString().Contains("ANI17"))
                    {
                        pinUseText = "P02" + GeneralMessageService.GetGeneralMessage("PinConflictUsed1") + "IVCMP10" + GeneralMessageService.GetGeneralMessage("PinConflictUsed2");
                        this.ErrorProviderManager.SetError(this.rdoIn, "", ErrorProviderType.PinConflictDetected);
                        this.ErrorProviderManager.SetError(this.rdoOut, "", ErrorProviderType.PinConflictDetected);
                        this.ErrorProviderManager.SetError(this.rdoIn, error + System.Environment.NewLine + pinUseText, ErrorProviderType.WarningCAInfo);
                        this.ErrorProviderManager.SetError(this.rdoOut, error + System.Environment.NewLine + pinUseText, ErrorProviderType.WarningCAInfo);
                        // Returning here skips the blanking of the warning entries just below.
                        return;
                    }
                    this.ErrorProviderManager.SetError(this.rdoIn, "", ErrorProviderType.WarningCAInfo);
                    this.ErrorProviderManager.SetError(this.rdoOut, "", ErrorProviderType.WarningCAInfo);
                    return;
                }
                else if (base.Channel == "3")
                {
                    // This is the same two-step check as P02, using ANI16 and the comparator input
                    // IVCMP11.
                    if (PinService.GetMutexPin("P03", base.RelatedProject).ToString().Contains("ANI16") && usedpinbyadcads != null && !usedpinbyadcads.Contains("ANI16") && !PinService.GetMutexPin("P03", base.RelatedProject).ToString().Contains("IVCMP11"))
                    {
                        pinUseText = "P03" + GeneralMessageService.GetGeneralMessage("PinConflictUsed1") + "ANI16" + GeneralMessageService.GetGeneralMessage("PinConflictUsed2");
                        this.ErrorProviderManager.SetError(this.rdoIn, "", ErrorProviderType.PinConflictDetected);
                        this.ErrorProviderManager.SetError(this.rdoOut, "", ErrorProviderType.PinConflictDetected);
                        this.ErrorProviderManager.SetError(this.rdoIn, analogModeMessage + System.Environment.NewLine + pinUseText, ErrorProviderType.ADPExceptionError);
                        this.ErrorProviderManager.SetError(this.rdoOut, analogModeMessage + System.Environment.NewLine + pinUseText, ErrorProviderType.ADPExceptionError);
                    }
                    else
                    {
                        this.ErrorProviderManager.SetError(this.rdoIn, "", ErrorProviderType.ADPExceptionError);
                        this.ErrorProviderManager.SetError(this.rdoOut, "", ErrorProviderType.ADPExceptionError);
                    }
                    if (PinService.GetMutexPin("P03", base.RelatedProject).ToString().Contains("IVCMP11") && PinService.GetMutexPin("P03", base.RelatedProject).ToString().Contains("ANI16"))
                    {
                        pinUseText = "P03" + GeneralMessageService.GetGeneralMessage("PinConflictUsed1") + "IVCMP11" + GeneralMessageService.GetGeneralMessage("PinConflictUsed2");
                        this.ErrorProviderManager.SetError(this.rdoIn, "", ErrorProviderType.PinConflictDetected);
                        this.ErrorProviderManager.SetError(this.rdoOut, "", ErrorProviderType.PinConflictDetected);
                        this.ErrorProviderManager.SetError(this.rdoIn, error + System.Environment.NewLine + pinUseText, ErrorProviderType.WarningCAInfo);
                        this.ErrorProviderManager.SetError(this.rdoOut, error + System.Environment.NewLine + pinUseText, ErrorProviderType.WarningCAInfo);
                        return;
                    }
                    this.ErrorProviderManager.SetError(this.rdoIn, "", ErrorProviderType.WarningCAInfo);
                    this.ErrorProviderManager.SetError(this.rdoOut, "", ErrorProviderType.WarningCAInfo);
                    return;
                }
                else if (base.Channel == "0")
                {
                    // This is the same two-step check as P02, again using ANI17 and IVCMP10.
                    if (PinService.GetMutexPin("P00", base.RelatedProject).ToString().Contains("ANI17") && usedpinbyadcads != null && !usedpinbyadcads.Contains("ANI17") && !PinService.GetMutexPin("P00", base.RelatedProject).ToString().Contains("IVCMP10"))
                    {
                        pinUseText = "P00" + GeneralMessageService.GetGeneralMessage("PinConflictUsed1") + "ANI17" + GeneralMessageService.GetGeneralMessage("PinConflictUsed2");
                        this.ErrorProviderManager.SetError(this.rdoIn, "", ErrorProviderType.PinConflictDetected);
                        this.ErrorProviderManager.SetError(this.rdoOut, "", ErrorProviderType.PinConflictDetected);
                        this.ErrorProviderManager.SetError(this.rdoIn, analogModeMessage + System.Environment.NewLine + pinUseText, ErrorProviderType.ADPExceptionError);
                        this.ErrorProviderManager.SetError(this.rdoOut, analogModeMessage + System.Environment.NewLine + pinUseText, ErrorProviderType.ADPExceptionError);
                    }
                    else
                    {
                        this.ErrorProviderManager.SetError(this.rdoIn, "", ErrorProviderType.ADPExceptionError);
                        this.ErrorProviderManager.SetError(this.rdoOut, "", ErrorProviderType.ADPExceptionError);
                    }
                    if (PinService.GetMutexPin("P00", base.RelatedProject).ToString().Contains("IVCMP10") && PinService.GetMutexPin("P00", base.RelatedProject).ToString().Contains("ANI17"))
                    {
                        pinUseText = "P00" + GeneralMessageService.GetGeneralMessage("PinConflictUsed1") + "IVCMP10" + GeneralMessageService.GetGeneralMessage("PinConflictUsed2");
                        this.ErrorProviderManager.SetError(this.rdoIn, "", ErrorProviderType.PinConflictDetected);
                        this.ErrorProviderManager.SetError(this.rdoOut, "", ErrorProviderType.PinConflictDetected);
                        this.ErrorProviderManager.SetError(this.rdoIn, error + System.Environment.NewLine + pinUseText, ErrorProviderType.WarningCAInfo);
                        this.ErrorProviderManager.SetError(this.rdoOut, error + System.Environment.NewLine + pinUseText, ErrorProviderType.WarningCAInfo);
                        return;
                    }
                    this.ErrorProviderManager.SetError(this.rdoIn, "", ErrorProviderType.WarningCAInfo);
                    this.ErrorProviderManager.SetError(this.rdoOut, "", ErrorProviderType.WarningCAInfo);
                    return;
                }
                else if (base.Channel == "1")
                {
                    // This is the same two-step check as P03, again using ANI16 and IVCMP11.
                    if (PinService.GetMutexPin("P01", base.RelatedProject).ToString().Contains("ANI16") && usedpinbyadcads != null && !usedpinbyadcads.Contains("ANI16") && !PinService.GetMutexPin("P01", base.RelatedProject).ToString().Contains("IVCMP11"))
                    {
                        pinUseText = "P01" + GeneralMessageService.GetGeneralMessage("PinConflictUsed1") + "ANI16" + GeneralMessageService.GetGeneralMessage("PinConflictUsed2");
                        this.ErrorProviderManager.SetError(this.rdoIn, "", ErrorProviderType.PinConflictDetected);
                        this.ErrorProviderManager.SetError(this.rdoOut, "", ErrorProviderType.PinConflictDetected);
                        this.ErrorProviderManager.SetError(this.rdoIn, analogModeMessage + System.Environment.NewLine + pinUseText, ErrorProviderType.ADPExceptionError);
                        this.ErrorProviderManager.SetError(this.rdoOut, analogModeMessage + System.Environment.NewLine + pinUseText, ErrorProviderType.ADPExceptionError);
                    }
                    else
                    {
                        this.ErrorProviderManager.SetError(this.rdoIn, "", ErrorProviderType.ADPExceptionError);
                        this.ErrorProviderManager.SetError(this.rdoOut, "", ErrorProviderType.ADPExceptionError);
                    }
                    if (PinService.GetMutexPin("P01", base.RelatedProject).ToString().Contains("IVCMP11") && PinService.GetMutexPin("P01", base.RelatedProject).ToString().Contains("ANI16"))
                    {
                        pinUseText = "P01" + GeneralMessageService.GetGeneralMessage("PinConflictUsed1") + "IVCMP11" + GeneralMessageService.GetGeneralMessage("PinConflictUsed2");
                        this.ErrorProviderManager.SetError(this.rdoIn, "", ErrorProviderType.PinConflictDetected);
                        this.ErrorProviderManager.SetError(this.rdoOut, "", ErrorProviderType.PinConflictDetected);
                        this.ErrorProviderManager.SetError(this.rdoIn, error + System.Environment.NewLine + pinUseText, ErrorProviderType.WarningCAInfo);
                        this.ErrorProviderManager.SetError(this.rdoOut, error + System.Environment.NewLine + pinUseText, ErrorProviderType.WarningCAInfo);
                        return;
                    }
                    this.ErrorProviderManager.SetError(this.rdoIn, "", ErrorProviderType.WarningCAInfo);
                    this.ErrorProviderManager.SetError(this.rdoOut, "", ErrorProviderType.WarningCAInfo);
                    return;
                }
            }
            else
            {
                // Port 1 has only the analog check, with bit n paired to "ANI2" followed by n. Its
                // WarningCAInfo entries are never touched by this method.
                if (base.TopMacro.Channel == "1")
                {
                    if (PinService.GetMutexPin("P1" + base.Channel, base.RelatedProject).ToString().Contains("ANI2" + base.Channel) && usedpinbyadcads != null && !usedpinbyadcads.Contains("ANI2" + base.Channel))
                    {
                        pinUseText = "P1" + base.Channel + GeneralMessageService.GetGeneralMessage("PinConflictUsed1") + "ANI2" + base.Channel + GeneralMessageService.GetGeneralMessage("PinConflictUsed2");
                        this.ErrorProviderManager.SetError(this.rdoIn, "", ErrorProviderType.PinConflictDetected);
                        this.ErrorProviderManager.SetError(this.rdoOut, "", ErrorProviderType.PinConflictDetected);
                        this.ErrorProviderManager.SetError(this.rdoIn, analogModeMessage + System.Environment.NewLine + pinUseText, ErrorProviderType.ADPExceptionError);
                        this.ErrorProviderManager.SetError(this.rdoOut, analogModeMessage + System.Environment.NewLine + pinUseText, ErrorProviderType.ADPExceptionError);
                        return;
                    }
                    this.ErrorProviderManager.SetError(this.rdoIn, "", ErrorProviderType.ADPExceptionError);
                    this.ErrorProviderManager.SetError(this.rdoOut, "", ErrorProviderType.ADPExceptionError);
                }
                else if (base.TopMacro.Channel == "2")
                {
                    // For P20 the analog input is ANI0 and the comparator input is IVCMP12, and
                    // the two checks exclude each other in the same way as in port 0.
                    if (base.Channel == "0")
                    {
                        if (PinService.GetMutexPin("P20", base.RelatedProject).ToString().Contains("ANI0") && usedpinbyadcads != null && !usedpinbyadcads.Contains("ANI0") && !PinService.GetMutexPin("P20", base.RelatedProject).ToString().Contains("IVCMP12"))
                        {
                            pinUseText = "P20" + GeneralMessageService.GetGeneralMessage("PinConflictUsed1") + "ANI0" + GeneralMessageService.GetGeneralMessage("PinConflictUsed2");
                            this.ErrorProviderManager.SetError(this.rdoIn, "", ErrorProviderType.PinConflictDetected);
                            this.ErrorProviderManager.SetError(this.rdoOut, "", ErrorProviderType.PinConflictDetected);
                            this.ErrorProviderManager.SetError(this.rdoIn, analogModeMessage + System.Environment.NewLine + pinUseText, ErrorProviderType.ADPExceptionError);
                            this.ErrorProviderManager.SetError(this.rdoOut, analogModeMessage + System.Environment.NewLine + pinUseText, ErrorProviderType.ADPExceptionError);
                        }
                        else
                        {
                            this.ErrorProviderManager.SetError(this.rdoIn, "", ErrorProviderType.ADPExceptionError);
                            this.ErrorProviderManager.SetError(this.rdoOut, "", ErrorProviderType.ADPExceptionError);
                        }
                        if (PinService.GetMutexPin("P20", base.RelatedProject).ToString().Contains("IVCMP12") && PinService.GetMutexPin("P20", base.RelatedProject).ToString().Contains("ANI0"))
                        {
                            pinUseText = "P20" + GeneralMessageService.GetGeneralMessage("PinConflictUsed1") + "IVCMP12" + GeneralMessageService.GetGeneralMessage("PinConflictUsed2");
                            this.ErrorProviderManager.SetError(this.rdoIn, "", ErrorProviderType.PinConflictDetected);
                            this.ErrorProviderManager.SetError(this.rdoOut, "", ErrorProviderType.PinConflictDetected);
                            this.ErrorProviderManager.SetError(this.rdoIn, error + System.Environment.NewLine + pinUseText, ErrorProviderType.WarningCAInfo);
                            this.ErrorProviderManager.SetError(this.rdoOut, error + System.Environment.NewLine + pinUseText, ErrorProviderType.WarningCAInfo);
                            return;
                        }
                        this.ErrorProviderManager.SetError(this.rdoIn, "", ErrorProviderType.WarningCAInfo);
                        this.ErrorProviderManager.SetError(this.rdoOut, "", ErrorProviderType.WarningCAInfo);
                        return;
                    }
                    else if (base.Channel == "1")
                    {
                        // For P21 the analog input is ANI1 and the comparator input is IVCMP13.
                        if (PinService.GetMutexPin("P21", base.RelatedProject).ToString().Contains("ANI1") && usedpinbyadcads != null && !usedpinbyadcads.Contains("ANI1,") && !PinService.GetMutexPin("P21", base.RelatedProject).ToString().Contains("IVCMP13"))
                        {
                            pinUseText = "P21" + GeneralMessageService.GetGeneralMessage("PinConflictUsed1") + "ANI1" + GeneralMessageService.GetGeneralMessage("PinConflictUsed2");
                            this.ErrorProviderManager.SetError(this.rdoIn, "", ErrorProviderType.PinConflictDetected);
                            this.ErrorProviderManager.SetError(this.rdoOut, "", ErrorProviderType.PinConflictDetected);
                            this.ErrorProviderManager.SetError(this.rdoIn, analogModeMessage + System.Environment.NewLine + pinUseText, ErrorProviderType.ADPExceptionError);
                            this.ErrorProviderManager.SetError(this.rdoOut, analogModeMessage + System.Environment.NewLine + pinUseText, ErrorProviderType.ADPExceptionError);
                        }
                        else
                        {
                            this.ErrorProviderManager.SetError(this.rdoIn, "", ErrorProviderType.ADPExceptionError);
                            this.ErrorProviderManager.SetError(this.rdoOut, "", ErrorProviderType.ADPExceptionError);
                        }
                        if (PinService.GetMutexPin("P21", base.RelatedProject).ToString().Contains("IVCMP13") && PinService.GetMutexPin("P21", base.RelatedProject).ToString().Contains("ANI1"))
                        {
                            pinUseText = "P21" + GeneralMessageService.GetGeneralMessage("PinConflictUsed1") + "IVCMP13" + GeneralMessageService.GetGeneralMessage("PinConflictUsed2");
                            this.ErrorProviderManager.SetError(this.rdoIn, "", ErrorProviderType.PinConflictDetected);
                            this.ErrorProviderManager.SetError(this.rdoOut, "", ErrorProviderType.PinConflictDetected);
                            this.ErrorProviderManager.SetError(this.rdoIn, error + System.Environment.NewLine + pinUseText, ErrorProviderType.WarningCAInfo);
                            this.ErrorProviderManager.SetError(this.rdoOut, error + System.Environment.NewLine + pinUseText, ErrorProviderType.WarningCAInfo);
                            return;
                        }
                        this.ErrorProviderManager.SetError(this.rdoIn, "", ErrorProviderType.WarningCAInfo);
                        this.ErrorProviderManager.SetError(this.rdoOut, "", ErrorProviderType.WarningCAInfo);
                        return;
                    }
                    else if (base.Channel == "2")
                    {
                        // The analog check for P22 excludes both IVCMP0 and PGAI. A pin used in
                        // either of those modes therefore gets only the warning entry below.
                        if (PinService.GetMutexPin("P22", base.RelatedProject).ToString().Contains("ANI2") && usedpinbyadcads != null && !usedpinbyadcads.Contains("ANI2,") && !PinService.GetMutexPin("P22", base.RelatedProject).ToString().Contains("IVCMP0") && !PinService.GetMutexPin("P22", base.RelatedProject).ToString().Contains("PGAI"))
                        {
                            pinUseText = "P22" + GeneralMessageService.GetGeneralMessage("PinConflictUsed1") + "ANI2" + GeneralMessageService.GetGeneralMessage("PinConflictUsed2");
                            this.ErrorProviderManager.SetError(this.rdoIn, "", ErrorProviderType.PinConflictDetected);
                            this.ErrorProviderManager.SetError(this.rdoOut, "", ErrorProviderType.PinConflictDetected);
                            this.ErrorProviderManager.SetError(this.rdoIn, analogModeMessage + System.Environment.NewLine + pinUseText, ErrorProviderType.ADPExceptionError);
                            this.ErrorProviderManager.SetError(this.rdoOut, analogModeMessage + System.Environment.NewLine + pinUseText, ErrorProviderType.ADPExceptionError);
                        }
                        else
                        {
                            this.ErrorProviderManager.SetError(this.rdoIn, "", ErrorProviderType.ADPExceptionError);
                            this.ErrorProviderManager.SetError(this.rdoOut, "", ErrorProviderType.ADPExceptionError);
                        }
                        // PGAI is tested before IVCMP0, so when both are shared the warning names
                        // PGAI, which matches ConflictCtrl_EventHandler.
                        if (PinService.GetMutexPin("P22", base.RelatedProject).ToString().Contains("PGAI") && PinService.GetMutexPin("P22", base.RelatedProject).ToString().Contains("ANI2"))
                        {
                            pinUseText = "P22" + GeneralMessageService.GetGeneralMessage("PinConflictUsed1") + "PGAI" + GeneralMessageService.GetGeneralMessage("PinConflictUsed2");
                            this.ErrorProviderManager.SetError(this.rdoIn, "", ErrorProviderType.PinConflictDetected);
                            this.ErrorProviderManager.SetError(this.rdoOut, "", ErrorProviderType.PinConflictDetected);
                            this.ErrorProviderManager.SetError(this.rdoIn, error + System.Environment.NewLine + pinUseText, ErrorProviderType.WarningCAInfo);
                            this.ErrorProviderManager.SetError(this.rdoOut, error + System.Environment.NewLine + pinUseText, ErrorProviderType.WarningCAInfo);
                            return;
                        }
                        else if (PinService.GetMutexPin("P22", base.RelatedProject).ToString().Contains("IVCMP0") && PinService.GetMutexPin("P22", base.RelatedProject).ToString().Contains("ANI2"))
                        {
                            pinUseText = "P22" + GeneralMessageService.GetGeneralMessage("PinConflictUsed1") + "IVCMP0" + GeneralMessageService.GetGeneralMessage("PinConflictUsed2");
                            this.ErrorProviderManager.SetError(this.rdoIn, "", ErrorProviderType.PinConflictDetected);
                            this.ErrorProviderManager.SetError(this.rdoOut, "", ErrorProviderType.PinConflictDetected);
                            this.ErrorProviderManager.SetError(this.rdoIn, error + System.Environment.NewLine + pinUseText, ErrorProviderType.WarningCAInfo);
                            this.ErrorProviderManager.SetError(this.rdoOut, error + System.Environment.NewLine + pinUseText, ErrorProviderType.WarningCAInfo);
                            return;
                        }
                        this.ErrorProviderManager.SetError(this.rdoIn, "", ErrorProviderType.WarningCAInfo);
                        this.ErrorProviderManager.SetError(this.rdoOut, "", ErrorProviderType.WarningCAInfo);
                        return;
                    }
                    else if (base.Channel == "3")
                    {
                        // For P23 the analog input is ANI3, and the warning pairing is PGAGND
                        // rather than a comparator.
                        if (PinService.GetMutexPin("P23", base.RelatedProject).ToString().Contains("ANI3") && usedpinbyadcads != null && !usedpinbyadcads.Contains("ANI3") && !PinService.GetMutexPin("P23", base.RelatedProject).ToString().Contains("PGAGND"))
                        {
                            pinUseText = "P23" + GeneralMessageService.GetGeneralMessage("PinConflictUsed1") + "ANI3" + GeneralMessageService.GetGeneralMessage("PinConflictUsed2");
                            this.ErrorProviderManager.SetError(this.rdoIn, "", ErrorProviderType.PinConflictDetected);
                            this.ErrorProviderManager.SetError(this.rdoOut, "", ErrorProviderType.PinConflictDetected);
                            this.ErrorProviderManager.SetError(this.rdoIn, analogModeMessage + System.Environment.NewLine + pinUseText, ErrorProviderType.ADPExceptionError);
                            this.ErrorProviderManager.SetError(this.rdoOut, analogModeMessage + System.Environment.NewLine + pinUseText, ErrorProviderType.ADPExceptionError);
                        }
                        else
                        {
                            this.ErrorProviderManager.SetError(this.rdoIn, "", ErrorProviderType.ADPExceptionError);
                            this.ErrorProviderManager.SetError(this.rdoOut, "", ErrorProviderType.ADPExceptionError);
                        }
                        if (PinService.GetMutexPin("P23", base.RelatedProject).ToString().Contains("PGAGND") && PinService.GetMutexPin("P23", base.RelatedProject).ToString().Contains("ANI3"))
                        {
                            pinUseText = "P23" + GeneralMessageService.GetGeneralMessage("PinConflictUsed1") + "PGAGND" + GeneralMessageService.GetGeneralMessage("PinConflictUsed2");
                            this.ErrorProviderManager.SetError(this.rdoIn, "", ErrorProviderType.PinConflictDetected);
                            this.ErrorProviderManager.SetError(this.rdoOut, "", ErrorProviderType.PinConflictDetected);
                            this.ErrorProviderManager.SetError(this.rdoIn, error + System.Environment.NewLine + pinUseText, ErrorProviderType.WarningCAInfo);
                            this.ErrorProviderManager.SetError(this.rdoOut, error + System.Environment.NewLine + pinUseText, ErrorProviderType.WarningCAInfo);
                            return;
                        }
                        this.ErrorProviderManager.SetError(this.rdoIn, "", ErrorProviderType.WarningCAInfo);
                        this.ErrorProviderManager.SetError(this.rdoOut, "", ErrorProviderType.WarningCAInfo);
                        return;
                    }
                    else if (PinService.GetMutexPin("P2" + base.Channel, base.RelatedProject).ToString().Contains("ANI" + base.Channel) && usedpinbyadcads != null && !usedpinbyadcads.Contains("ANI" + base.Channel))
                    {
                        pinUseText = "P2" + base.Channel + GeneralMessageService.GetGeneralMessage("PinConflictUsed1") + "ANI" + base.Channel + GeneralMessageService.GetGeneralMessage("PinConflictUsed2");
                        this.ErrorProviderManager.SetError(this.rdoIn, "", ErrorProviderType.PinConflictDetected);
                        this.ErrorProviderManager.SetError(this.rdoOut, "", ErrorProviderType.PinConflictDetected);
                        this.ErrorProviderManager.SetError(this.rdoIn, analogModeMessage + System.Environment.NewLine + pinUseText, ErrorProviderType.ADPExceptionError);
                        this.ErrorProviderManager.SetError(this.rdoOut, analogModeMessage + System.Environment.NewLine + pinUseText, ErrorProviderType.ADPExceptionError);
                        return;
                    }
                    this.ErrorProviderManager.SetError(this.rdoIn, "", ErrorProviderType.ADPExceptionError);
                    this.ErrorProviderManager.SetError(this.rdoOut, "", ErrorProviderType.ADPExceptionError);
                }
                else
                {
                    // In port 12 only P120 is checked, against ANI19. Other bits of that port get
                    // no entries here.
                    if (base.TopMacro.Channel == "12")
                    {
                        if (base.Channel == "0")
                        {
                            if (PinService.GetMutexPin("P120", base.RelatedProject).ToString().Contains("ANI19") && usedpinbyadcads != null && !usedpinbyadcads.Contains("ANI19"))
                            {
                                pinUseText = "P120" + GeneralMessageService.GetGeneralMessage("PinConflictUsed1") + "ANI19" + GeneralMessageService.GetGeneralMessage("PinConflictUsed2");
                                this.ErrorProviderManager.SetError(this.rdoIn, "", ErrorProviderType.PinConflictDetected);
                                this.ErrorProviderManager.SetError(this.rdoOut, "", ErrorProviderType.PinConflictDetected);
                                this.ErrorProviderManager.SetError(this.rdoIn, analogModeMessage + System.Environment.NewLine + pinUseText, ErrorProviderType.ADPExceptionError);
                                this.ErrorProviderManager.SetError(this.rdoOut, analogModeMessage + System.Environment.NewLine + pinUseText, ErrorProviderType.ADPExceptionError);
                                return;
                            }
                            this.ErrorProviderManager.SetError(this.rdoIn, "", ErrorProviderType.ADPExceptionError);
                            this.ErrorProviderManager.SetError(this.rdoOut, "", ErrorProviderType.ADPExceptionError);
                            return;
                        }
                    }
                    else if (base.TopMacro.Channel == "14")
                    {
                        // P147 pairs ANI18 with the reference input IVREF0. The analog check
                        // requires IVREF0 to be absent and the warning requires it to be present.
                        if (base.Channel == "7")
                        {
                            if (PinService.GetMutexPin("P147", base.RelatedProject).ToString().Contains("ANI18") && usedpinbyadcads != null && !usedpinbyadcads.Contains("ANI18") && !PinService.GetMutexPin("P147", base.RelatedProject).ToString().Contains("IVREF0"))
                            {
                                pinUseText = "P147" + GeneralMessageService.GetGeneralMessage("PinConflictUsed1") + "ANI18" + GeneralMessageService.GetGeneralMessage("PinConflictUsed2");
                                this.ErrorProviderManager.SetError(this.rdoIn, "", ErrorProviderType.PinConflictDetected);
                                this.ErrorProviderManager.SetError(this.rdoOut, "", ErrorProviderType.PinConflictDetected);
                                this.ErrorProviderManager.SetError(this.rdoIn, analogModeMessage + System.Environment.NewLine + pinUseText, ErrorProviderType.ADPExceptionError);
                                this.ErrorProviderManager.SetError(this.rdoOut, analogModeMessage + System.Environment.NewLine + pinUseText, ErrorProviderType.ADPExceptionError);
                            }
                            else
                            {
                                this.ErrorProviderManager.SetError(this.rdoIn, "", ErrorProviderType.ADPExceptionError);
                                this.ErrorProviderManager.SetError(this.rdoOut, "", ErrorProviderType.ADPExceptionError);
                            }
                            if (PinService.GetMutexPin("P147", base.RelatedProject).ToString().Contains("ANI18") && PinService.GetMutexPin("P147", base.RelatedProject).ToString().Contains("IVREF0"))
                            {
                                pinUseText = "P147" + GeneralMessageService.GetGeneralMessage("PinConflictUsed1") + "IVREF0" + GeneralMessageService.GetGeneralMessage("PinConflictUsed2");
                                this.ErrorProviderManager.SetError(this.rdoIn, "", ErrorProviderType.PinConflictDetected);
                                this.ErrorProviderManager.SetError(this.rdoOut, "", ErrorProviderType.PinConflictDetected);
                                this.ErrorProviderManager.SetError(this.rdoIn, error + System.Environment.NewLine + pinUseText, ErrorProviderType.WarningCAInfo);
                                this.ErrorProviderManager.SetError(this.rdoOut, error + System.Environment.NewLine + pinUseText, ErrorProviderType.WarningCAInfo);
                                return;
                            }
                            this.ErrorProviderManager.SetError(this.rdoIn, "", ErrorProviderType.WarningCAInfo);
                            this.ErrorProviderManager.SetError(this.rdoOut, "", ErrorProviderType.WarningCAInfo);
                            return;
                        }

                    }
                }
            }
        }

        /// <summary>
        /// The "PORT_Init" function is requested only while InUse is true. Otherwise the returned
        /// collection is empty.
        /// </summary>
        protected override FunCollection GetInuseExtendFun()
        {
            FunCollection funCollection = new FunCollection();
            if (this.InUse)
            {
                funCollection.Add("PORT_Init");
            }
            return funCollection;
        }

        /// <summary>
        /// PinInOut is assigned only when the input or output radio is checked, so an unused pin
        /// keeps PinState's default direction. The three flags are copied straight from the boxes,
        /// whether or not those boxes are visible or enabled. The state is stored under MacroName
        /// in the related project.
        /// </summary>
        protected override void GetExtendInfoCore()
        {
            PinState pinState = new PinState();
            if (this.rdoIn.Checked)
            {
                pinState.PinInOut = PinIO.Input;
            }
            else if (this.rdoOut.Checked)
            {
                pinState.PinInOut = PinIO.Output;
            }
            pinState.NChannelOpenDrain = this.chkNch.Checked;
            pinState.PullUp = this.chkPU.Checked;
            pinState.TTLBuffer = this.chkTTL.Checked;
            PinService.SetPinState(base.MacroName, pinState, base.RelatedProject);
        }

        /// <summary>
        /// The report always starts with a mode row. Unused pins show the PluralisticFun text in
        /// place of a radio caption. For example, an output pin with N-channel support and chk1
        /// checked reports the mode, the N-channel row, and a level of "1".
        /// </summary>
        protected override ReportInfoCollection GetReportCore()
        {
            ReportInfoCollection reportInfoCollection = new ReportInfoCollection();
            if (this.rdoIn.Checked)
            {
                reportInfoCollection.Add(GeneralMessageService.GetGeneralMessage("StrMode"), this.rdoIn.Text);
            }
            else if (this.rdoOut.Checked)
            {
                reportInfoCollection.Add(GeneralMessageService.GetGeneralMessage("StrMode"), this.rdoOut.Text);
            }
            else
            {
                reportInfoCollection.Add(GeneralMessageService.GetGeneralMessage("StrMode"), GeneralMessageService.GetGeneralMessage("PluralisticFun"));
            }
            // Pull-up and TTL rows appear only when the pin supports them and is not in output
            // mode. This mirrors RdochkItem_CheckedChanged, which disables those boxes in output
            // mode.
            if (!this.rdoOut.Checked && this.isHavePu)
            {
                if (this.chkPU.Checked)
                {
                    reportInfoCollection.Add(this.chkPU.Text, GeneralMessageService.GetGeneralMessage("StrUsed"));
                }
                else
                {
                    reportInfoCollection.Add(this.chkPU.Text, GeneralMessageService.GetGeneralMessage("StrUnused"));
                }
            }
            if (!this.rdoOut.Checked && this.isHaveTtl)
            {
                if (this.chkTTL.Checked)
                {
                    reportInfoCollection.Add(this.chkTTL.Text, GeneralMessageService.GetGeneralMessage("StrUsed"));
                }
                else
                {
                    reportInfoCollection.Add(this.chkTTL.Text, GeneralMessageService.GetGeneralMessage("StrUnused"));
                }
            }
            // The N-channel row is left out in input mode, which matches the box being disabled
            // there.
            if (!this.rdoIn.Checked && this.isHaveNch)
            {
                if (this.chkNch.Checked)
                {
                    reportInfoCollection.Add(this.chkNch.Text, GeneralMessageService.GetGeneralMessage("StrUsed"));
                }
                else
                {
                    reportInfoCollection.Add(this.chkNch.Text, GeneralMessageService.GetGeneralMessage("StrUnused"));
                }
            }
            // The output level row appears only in output mode, as "1" or "0".
            if (this.rdoOut.Checked)
            {
                if (this.chk1.Checked)
                {
                    reportInfoCollection.Add(GeneralMessageService.GetGeneralMessage("PortOutLevel"), "1");
                }
                else
                {
                    reportInfoCollection.Add(GeneralMessageService.GetGeneralMessage("PortOutLevel"), "0");
                }
            }
            return reportInfoCollection;
        }

        /// <summary>
        /// This item contributes no extra tags, even while in use.
        /// </summary>
        protected override TagCollection GetInuseExtendTag()
        {
            TagCollection tagCollection = new TagCollection();
            return tagCollection;
        }

        /// <summary>
        /// The PU40 option is read fresh on every call. Its comparison with "true" is an ordinal
        /// string test, so a null or any other value adds no PU4 entry for non-P40 pins.
        /// </summary>
        protected override RegisterSetCollection GetInuseExtendReigsterSet()
        {
            RegisterSetCollection registerSetCollection = new RegisterSetCollection();
            SerializableData options = OptionsService.GetOptions(base.RelatedProject);
            pu40 = options.GetData<string>("PU40");
            // For P40, bit 0 of PU4 is explicitly written as zero only when pull-up is unchecked
            // and the pin is not an output. If pull-up is checked, or output mode is selected, no
            // PU4 entry is added here.
            if (base.MacroName.Equals("P40", StringComparison.OrdinalIgnoreCase))
            {
                if (!this.chkPU.Checked && !this.rdoOut.Checked)
                {
                    registerSetCollection.Add("PU4", 0, RegisterBitValue.Zero);
                }
            }
            else if (base.MacroName.Contains("P4") && pu40 == "true" && this.chkPU.Checked)
            {
                registerSetCollection.Add("PU4", 0, RegisterBitValue.One);
            }
            return registerSetCollection;
        }

        /// <summary>
        /// Each read returns a new, empty collection.
        /// </summary>
        internal TagCollection UnusedStatusTags
        {
            get
            {
                return new TagCollection();
            }
        }

        /// <summary>
        /// All seven option controls share this handler. A radio switch raises CheckedChanged on
        /// both the radio being cleared and the one being set, so the handler runs twice. It
        /// recomputes everything from the current control state each time, so the result is the
        /// same either way.
        /// </summary>
        private void RdochkItem_CheckedChanged(object sender, EventArgs e)
        {
            SerializableData options = OptionsService.GetOptions(base.RelatedProject);
            // The enable rules match GetReportCore: N-channel is unavailable in input mode, while
            // pull-up and TTL are unavailable in output mode. Boxes the pin does not support are
            // left alone.
            if (isHaveNch)
            {
                this.chkNch.Enabled = !this.rdoIn.Checked;
            }
            if (isHavePu)
            {
                this.chkPU.Enabled = !this.rdoOut.Checked;
            }
            if (isHaveTtl)
            {
                this.chkTTL.Enabled = !this.rdoOut.Checked;
            }
            // The level box is enabled only in output mode. Input-only pins keep it hidden and
            // untouched.
            if (PinIO.Output == this.ppoint || PinIO.Dual == this.ppoint)
            {
                this.chk1.Enabled = this.rdoOut.Checked;
            }

            // P40 reverses the pull-up term, because its default has pull-up checked. For example,
            // P40 unused with pull-up checked is not in use, while clearing the box makes it in
            // use. Any other pin is in use once a direction or any box is chosen.
            if (base.MacroName.Equals("P40", StringComparison.OrdinalIgnoreCase))
            {
                this.InUse = !this.rdoUnused.Checked || !this.chkPU.Checked || this.chkTTL.Checked || this.chkNch.Checked;
            }
            else
            {
               this.InUse = !this.rdoUnused.Checked || this.chkPU.Checked || this.chkTTL.Checked || this.chkNch.Checked;
            }
            // P40 stores "false" exactly when pull-up is off and the pin is not an output, which
            // is the same condition under which GetInuseExtendReigsterSet writes PU4 bit 0 as
            // zero. It stores "true" otherwise.
            if (base.MacroName.Equals("P40", StringComparison.OrdinalIgnoreCase))
            {
                if (!this.chkPU.Checked && !this.rdoOut.Checked)
                {
                    options.SetData<string>("PU40", "false");
                }
                else
                {
                    options.SetData<string>("PU40", "true");
                }
            }
            else
            {
                // A non-P40 pin turns any read value other than "false", null included, into
                // "true". A stored "false" from P40 is left unchanged.
                pu40 = options.GetData<string>("PU40");
                if (pu40 != "false")
                {
                    options.SetData<string>("PU40", "true");
                }
            }
        }

        /// <summary>
        /// Trims the text and replaces the placeholders: #n with Channel, #m with MacroName, and #u
        /// with FatherMacro.Channel. For example, with FatherMacro.Channel "4" and Channel "0",
        /// "Name=PM#u,bit#n=1" becomes "Name=PM4,bit0=1". Null or empty input returns an empty
        /// string.
        /// </summary>
        protected override string FormatInfo(string info)
        {
            string result = string.Empty;
            if (!string.IsNullOrEmpty(info))
            {
                result = info.Trim();
                if (result.Contains("#n"))
                {
                    result = result.Replace("#n", base.Channel);
                }
                if (result.Contains("#m"))
                {
                    result = result.Replace("#m", base.MacroName);
                }
                if (result.Contains("#u"))
                {
                    result = result.Replace("#u", base.FatherMacro.Channel);
                }
            }
            return result;

        }

        #region IResourceProviderChecker 成员

        /// <summary>
        /// The control itself can always provide a resource. While the item is not in use and the
        /// default answer is false, the pull-up box can provide one, and so can the unused radio if
        /// the parent macro is in use. Every other case returns the default unchanged.
        /// </summary>
        public bool CanProviderResource(Control ctrl, bool defaultvalue)
        {
            if (ctrl == this)
            {
                return true;
            }
            if (!defaultvalue && !this.InUse && ctrl == this.chkPU)
            {
                return true;
            }
            if (!defaultvalue && !this.InUse && ctrl == this.rdoUnused && this.FatherMacro.InUse)
            {
                return true;
            }
            else
            {
                return defaultvalue;
            }
        }

        #endregion

        /// <summary>
        /// Releases the designer container when disposing, then lets the base class release the
        /// rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the seven controls inside the group box and wires every CheckedChanged event to
        /// RdochkItem_CheckedChanged. It also attaches register bit strings written with
        /// FormatInfo's placeholders #u, #n and #m. Input sets PM bit 1 and output sets PM bit 0,
        /// and both clear the PMC bit. Pull-up sets the PU bit and clears PMC. TTL, N-channel and
        /// level write their PIM, POM or P bit as 1 when checked and 0 when unchecked, while the
        /// radios and pull-up write nothing when unchecked. rdoUnused starts out checked.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(PortItem));
            this.ugbPort = new UltraGroupBox();
            this.rdoUnused = new RadioButton();
            this.rdoIn = new RadioButton();
            this.rdoOut = new RadioButton();
            this.chkPU = new CheckBox();
            this.chkTTL = new CheckBox();
            this.chkNch = new CheckBox();
            this.chk1 = new CheckBox();
            ((ISupportInitialize)this.TextBoxManager).BeginInit();
            ((ISupportInitialize)this.ugbPort).BeginInit();
            this.ugbPort.SuspendLayout();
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
            // ugbPort
            //
            this.ugbPort.BorderStyle = GroupBoxBorderStyle.None;
            this.ugbPort.Controls.Add(this.rdoUnused);
            this.ugbPort.Controls.Add(this.rdoIn);
            this.ugbPort.Controls.Add(this.rdoOut);
            this.ugbPort.Controls.Add(this.chkPU);
            this.ugbPort.Controls.Add(this.chkTTL);
            this.ugbPort.Controls.Add(this.chkNch);
            this.ugbPort.Controls.Add(this.chk1);
            resources.ApplyResources(this.ugbPort, "ugbPort");
            this.ugbPort.Name = "ugbPort";
            this.CGResource.SetRegisterBitsString(this.ugbPort, "");
            this.CGResource.SetSettingName(this.ugbPort, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.ugbPort, "");
            //
            // rdoUnused
            //
            resources.ApplyResources(this.rdoUnused, "rdoUnused");
            this.rdoUnused.Checked = true;
            this.rdoUnused.Name = "rdoUnused";
            this.CGResource.SetRegisterBitsString(this.rdoUnused, "");
            this.CGResource.SetSettingName(this.rdoUnused, "MODULE_UNUSED");
            this.rdoUnused.TabStop = true;
            this.CGResource.SetUnCheckedRegisterBitsString(this.rdoUnused, "");
            this.rdoUnused.CheckedChanged += new EventHandler(this.RdochkItem_CheckedChanged);
            //
            // rdoIn
            //
            resources.ApplyResources(this.rdoIn, "rdoIn");
            this.rdoIn.Name = "rdoIn";
            this.CGResource.SetPin(this.rdoIn, "#m");
            this.CGResource.SetRegisterBitsString(this.rdoIn, "Name=PM#u,bit#n=1 | Name=PMC#u,bit#n=0 ");
            this.CGResource.SetSettingName(this.rdoIn, "INPUT_MODE");
            this.CGResource.SetUnCheckedRegisterBitsString(this.rdoIn, "");
            this.rdoIn.CheckedChanged += new EventHandler(this.RdochkItem_CheckedChanged);
            //
            // rdoOut
            //
            resources.ApplyResources(this.rdoOut, "rdoOut");
            this.rdoOut.Name = "rdoOut";
            this.CGResource.SetPin(this.rdoOut, "#m");
            this.CGResource.SetRegisterBitsString(this.rdoOut, "Name=PM#u,bit#n=0 | Name=PMC#u,bit#n=0 ");
            this.CGResource.SetSettingName(this.rdoOut, "OUTPUT_MODE");
            this.CGResource.SetUnCheckedRegisterBitsString(this.rdoOut, "");
            this.rdoOut.CheckedChanged += new EventHandler(this.RdochkItem_CheckedChanged);
            //
            // chkPU
            //
            resources.ApplyResources(this.chkPU, "chkPU");
            this.chkPU.Name = "chkPU";
            this.CGResource.SetRegisterBitsString(this.chkPU, "Name=PU#u,bit#n=1 | Name=PMC#u,bit#n=0 ");
            this.CGResource.SetSettingName(this.chkPU, "PULLUP_ON");
            this.CGResource.SetUnCheckedRegisterBitsString(this.chkPU, "");
            this.chkPU.CheckedChanged += new EventHandler(this.RdochkItem_CheckedChanged);
            //
            // chkTTL
            //
            resources.ApplyResources(this.chkTTL, "chkTTL");
            this.chkTTL.Name = "chkTTL";
            this.CGResource.SetRegisterBitsString(this.chkTTL, "Name=PIM#u,bit#n=1");
            this.CGResource.SetSettingName(this.chkTTL, "TTL_ON");
            this.CGResource.SetUnCheckedRegisterBitsString(this.chkTTL, "Name=PIM#u,bit#n=0");
            this.chkTTL.CheckedChanged += new EventHandler(this.RdochkItem_CheckedChanged);
            //
            // chkNch
            //
            resources.ApplyResources(this.chkNch, "chkNch");
            this.chkNch.Name = "chkNch";
            this.CGResource.SetRegisterBitsString(this.chkNch, "Name=POM#u,bit#n=1");
            this.CGResource.SetSettingName(this.chkNch, "NCH_ON");
            this.CGResource.SetUnCheckedRegisterBitsString(this.chkNch, "Name=POM#u,bit#n=0");
            this.chkNch.CheckedChanged += new EventHandler(this.RdochkItem_CheckedChanged);
            //
            // chk1
            //
            resources.ApplyResources(this.chk1, "chk1");
            this.chk1.Name = "chk1";
            this.CGResource.SetRegisterBitsString(this.chk1, "Name=P#u,bit#n=1");
            this.CGResource.SetSettingName(this.chk1, "OUTPUT_1");
            this.CGResource.SetUnCheckedRegisterBitsString(this.chk1, "Name=P#u,bit#n=0");
            this.chk1.CheckedChanged += new EventHandler(this.RdochkItem_CheckedChanged);
            //
            // PortItem
            //
            this.Controls.Add(this.ugbPort);
            this.Name = "PortItem";
            resources.ApplyResources(this, "$this");
            ((ISupportInitialize)this.TextBoxManager).EndInit();
            ((ISupportInitialize)this.ugbPort).EndInit();
            this.ugbPort.ResumeLayout(false);
            this.ugbPort.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
