/*
 * Provides the settings panel for one timer channel used as a delay counter. The user picks the
 * delay, its unit, the input source, the edge, and the 8-bit or 16-bit mode, and the panel turns
 * these into register bits and code-generation tags. The clock allocator first calls
 * ChangeClockLines and GetClockList. It then calls CheckValid once per candidate line, which
 * stores the best reload value k in a selector. DoAfterAllocClock then runs RefreshGUI, which
 * points clockselector at the active mode's selector. The register, tag and report getters read
 * clockselector together with the control state, so they reflect the most recent allocation pass.
 * The fields scale, clockselector and the trigger flags are shared across these steps, and
 * InitilizeByChannelCore must run before allocation because it creates the selectors the allocator
 * sees.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections.Generic;

using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Utility;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

namespace CaltaTor.TorroVio.CodeGenerator.Devices.DeviceRL78G1F
{
    /// <summary>
    /// TAU macro Delay Count UI class
    /// </summary>
    public class TauDelayCount : TauFun, IClockProvider, IClockLineChanger
    {
        /// <summary>
        /// Units per second for the delay text box: 1e3 for ms, 1e6 for us, 1e9 for ns. Default 1e6
        /// matches the default "us" unit set in ShowDefaultCore.
        /// </summary>
        private double scale = 1000000;

        /// <summary>
        /// Replaced in InitilizeByChannelCore by a selector created with this control. Any
        /// allocation held before that call is dropped with the old instance.
        /// </summary>
        private ClockSelector clkSele16bits = new ClockSelector();   //Clock selector for 16 bits
        private ClockSelector clkSele8bits = new ClockSelector();    //Clock selector for lower 8 bits
        /// <summary>
        /// This is not a third selector offered to the allocator. RefreshGUI sets it to
        /// clkSele16bits or clkSele8bits once that selector holds a line, and only this field is
        /// read by GetInuseExtendReigsterSet and GetInuseExtendTag.
        /// </summary>
        private ClockSelector clockselector = new ClockSelector();
        /// <summary>
        /// Extra lines that ChangeClockLines adds when the lower 8-bit mode is on and the top macro
        /// has not supplied lines 2 and 3. The arrays are taken as given by ClockLine.
        /// </summary>
        private ClockLine line2 = new ClockLine("2", new int[] { 1, 2, 4, 6 });
        /// <summary>
        /// Appended by reference, so repeated calls add these same two ClockLine objects rather
        /// than copies.
        /// </summary>
        private ClockLine line3 = new ClockLine("3", new int[] { 8, 10, 12, 14 });

        /// <summary>
        /// Each flag is true when RefreshTriggerInfo finds the matching global setting equal to
        /// "true". A false flag with that source selected makes the warning label visible. All
        /// flags start false.
        /// </summary>
        private bool elcTarget;
        private bool trdiob0Target;
        private bool trdioc0Target;
        private bool trdiod0Target;
        private bool trdioa1Target;
        private bool trdiob1Target;
        private bool trdioc1Target;
        private bool trdiod1Target;
        /// <summary>
        /// Set once per channel initialization from the platform descriptor. It is used only to
        /// choose the channel-0 input list.
        /// </summary>
        private string pinCount;
        /// <summary>
        /// Holds the last list passed to cmbInputSel during initialization. The event handlers
        /// below declare their own local with the same name and do not touch this field.
        /// </summary>
        private object[] visibleitems;
        private string rdolower8bitOutputMessage = string.Empty;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="mname"></param>
        public TauDelayCount(string mname)
        {
            // InitializeComponent creates txtDelay and wires txtDelay_TextChanged, so the handler
            // removal after it can only work once this call has run. With the manager's handler
            // removed, txtDelay_TextChanged is the single place that runs the range check, and it
            // does so before NotifyClockChanged.
            InitializeComponent();
            base.MacroType = mname;
            //Cancel the event for TextBoxManager
            this.txtDelay.TextChanged -= new System.EventHandler(TextBoxManager.RangeChecker.RangeTextBox_TextChanged);
        }

        /// <summary>
        /// Set macro extend infomation.
        /// </summary>
        /// <param name="globalvars">Extend infomation.</param>
        protected override void SetExtendInfo(System.Collections.Generic.IDictionary<string, string> globalvars)
        {
            base.SetExtendInfo(globalvars);
            RefreshTriggerInfo(globalvars);
            // The trigger info is refreshed before clocks are re-requested so the message labels
            // match the new global settings.
            NotifyClockChanged();
        }

        /// <summary>
        /// Init by channel
        /// </summary>
        /// <param name="channel">Channel of macro.</param>
        /// <param name="project">Project of this macro.</param>
        protected override void InitilizeByChannelCore(string channel, IProject project)
        {
            // The base call runs first because the channel checks below read base.Channel and the
            // project passed in.
            base.InitilizeByChannelCore(channel, project);

            // Fresh selectors are created on every initialization. Their Tag and ValidCheck are
            // assigned here, so a selector used before this point has no validity delegate.
            clockselector = new ClockSelector(this);
            clkSele16bits = new ClockSelector(this);
            clkSele8bits = new ClockSelector(this);
            // The tag marks this selector as belonging to the 8-bit mode for the clock allocator.
            clkSele8bits.Tag = "8bit";
            // Both selectors share CheckValid, which reads the current mode and text, so
            // allocation always reflects the live UI state.
            clkSele8bits.ValidCheck = new ClockValidCheck(CheckValid);    //Delegate to check valid of Value
            clkSele16bits.ValidCheck = new ClockValidCheck(CheckValid);    //Delegate to check valid of Value
            // The descriptor is looked up for the given project. Only its PinCount is kept, and it
            // is compared with the string "24" below.
            PlatformDescriptor platformDescriptor = PlatformService.GetPlatformDescriptor(project);
            pinCount = platformDescriptor.PinCount;

            // Only channels 1 and 3 support the 8/16-bit mode choice; the group is hidden and
            // collapsed to zero height on other channels so the layout closes the gap.
            if (base.Channel != "1" && base.Channel != "3")
            {
                grpTimerMode.Enabled = false;
                grpTimerMode.Visible = false;
                grpTimerMode.Height = 0;
            }

            // Only channels 0 and 1 have a selectable input source; other channels count on the
            // fixed TI pin, so only the edge label is shown.
            if (base.Channel != "0" && base.Channel != "1")
            {
                // On channels 2 and above the source combo is hidden. GetInuseExtendTag and
                // GetReportCore then treat the input as the fixed TI pin without reading this
                // combo.
                cmbInputSel.Enabled = false;
                cmbInputSel.Visible = false;
                lblExtEdgeSel.Visible = true;
                lblExtSel.Visible = false;
            }
            else
            {
                lblExtEdgeSel.Visible = false;
                lblExtSel.Visible = true;
                if (base.Channel.Equals("0"))
                {                  
                    // On the 24-pin package with PIOR27 at 0, TRDIOC0 is not offered as an input.
                    if (pinCount == "24" && PiorService.GetPiorValue(this.RelatedProject, "PIOR27") == "0")
                    {
                        visibleitems = new object[] {"TI0#n", "ELC", "TRDIOB0", "TRDIOD0",
                                             "TRDIOA1", "TRDIOB1", "TRDIOC1", "TRDIOD1" };
                    }
                    else
                    {
                        visibleitems = new object[] {"TI0#n", "ELC", "TRDIOB0", "TRDIOC0","TRDIOD0",
                                             "TRDIOA1", "TRDIOB1", "TRDIOC1", "TRDIOD1" };
                    }                                       
                    // Channel 0 gets eight or nine entries depending on the package check above.
                    // The combo keeps only the listed Attach values visible.
                    cmbInputSel.SetItemVisible(visibleitems);
                
                }
                else
                {
                    // Channel 1 shows only the TI pin and ELC, so the TRDIO branches in
                    // GetInuseExtendReigsterSet are reached only on channel 0.
                    visibleitems = new object[] { "TI0#n", "ELC" };
                    cmbInputSel.SetItemVisible(visibleitems);
                }

            }
        }

        /// <summary>
        /// Refresh the screen parts of range
        /// </summary>
        protected override void RefreshTxtRange()
        {
            // max is assigned in each branch that uses it. When neither radio button is checked,
            // no range is set and only the refresh at the end runs.
            double max;
            if (this.rdo16bits.Checked)
            {
                // RDT9517_TAU_02.csv
                // max = Channel 0-1 and EXTERNAL event ? Max interval count(65536) / (FCLK / scale) : Max interval count(65536) * 32768 / (FCLK / scale)

                double min = TauFun.SetValueWithScale(2 / ((Fclk * 1000) / scale), scale, true);
                // The minimum is 2 Fclk periods in the current unit. With Fclk = 32000 kHz and
                // scale 1e6, 2 / (32e6 / 1e6) = 0.0625 us.
                if (base.Channel == "0" || base.Channel == "1")
                {
                    // Worked numbers at Fclk = 32000 kHz in us: with ELC, max = 65536 / 32 = 2048
                    // us. For other sources, max = 32768 * 65536 / 32 = 67108864 us.
                    if (cmbInputSel.SelectedAttach.ToString() == "ELC")
                    {
                        // ELC input is restricted to the undivided clock (see CheckValid), so the
                        // maximum has no 2^15 factor.
                        max = TauFun.SetValueWithScale(65536 / ((Fclk * 1000) / scale), scale, false);
                    }
                    else
                    {
                        // Largest delay is 65536 counts on the slowest divided clock, 2^15 times
                        // slower than Fclk. Fclk is in kHz, so Fclk*1000 is Hz, and dividing by
                        // (Hz/scale) expresses the result in the current unit.
                        max = TauFun.SetValueWithScale(Math.Pow(2, 15) * 65536 / ((Fclk * 1000) / scale), scale, false);
                    }

                }
                else
                {
                    // Channels 2 and above have no ELC choice, so they always use the full 2^15
                    // divided-clock maximum.
                    max = TauFun.SetValueWithScale(Math.Pow(2, 15) * 65536 / ((Fclk * 1000) / scale), scale, false);
                }

                // This only stores the bounds. The current text is re-checked against them by the
                // RefreshTextValue call at the end of the method.
                TextBoxManager.SetTextBoxInfo(this.txtDelay, min, max);
            }
            else if (rdolower8its.Checked)
            {
                // In the 8-bit mode the minimum is 4 Fclk periods and the maximum 256 counts on a
                // clock divided by at most 2^14, the slowest line available to the 8-bit mode.
                double min =TauFun.SetValueWithScale(4 / ((Fclk*1000) / scale), scale, true);
                // At Fclk = 32000 kHz in us: min = 4 / 32 = 0.125 us, and max = 16384 * 256 / 32 =
                // 131072 us.
                max = max = TauFun.SetValueWithScale(Math.Pow(2, 14) * 256 / ((Fclk * 1000) / scale), scale, false);
                TextBoxManager.SetTextBoxInfo(this.txtDelay, min, max);
            }

            // Re-validates the current text against the new range, so a value that became out of
            // range is flagged immediately.
            TextBoxManager.RangeChecker.RefreshTextValue(this.txtDelay, false);//refresh current value label
        }

        /// <summary>
        /// Restore data to default state
        /// </summary>
        protected override void ShowDefaultCore()
        {
            // Default to the TI pin unless that pin is already claimed by another function; TO#n
            // counts as compatible.
            if (string.IsNullOrEmpty(PinService.GetMutexPin("TI#n", RelatedProject))
                || PinService.GetMutexPin("TI#n", RelatedProject).Equals("TO#n", StringComparison.InvariantCulture))
            {
                // GetMutexPin is called twice. Either an empty result or the result "TO#n" leaves
                // the TI pin free to be the default.
                this.cmbInputSel.SelectedAttach = "TI0#n";
            }
            else
            {
                // ELC is the fallback when the TI pin is claimed. On channels other than 0 and 1
                // the combo is hidden, so this choice affects only the register and tag branches
                // that read it.
                this.cmbInputSel.SelectedAttach = "ELC";
            }
            //Delay Count  Frame
            this.rdo16bits.Checked = true;
            // The noise filter starts off. The edge defaults to FallingEdge, which is also the
            // only edge offered when ELC is the source.
            this.chkNoiseFilter.Checked = false;
            this.cmbExtEdgeSel.SelectedAttach = "FallingEdge";
            // 100 us is the default delay, consistent with the initial scale of 1e6.
            this.txtDelay.Text = "100";
            // The unit is selected after the text. When this changes the selection,
            // cmbDelayScale_SelectedIndexChanged sets scale to 1e6, recomputes the range and
            // requests new clocks, so "100" is read as 100 us.
            this.cmbDelayScale.SelectedAttach = "us";
            this.chkEnStartTrigger.Checked = false;

            //Interrupt Frame
            chkINTEn.Checked = true;
            // chkINTEn is checked above. Its handler keeps the priority label and combo enabled
            // only while it stays checked.
            this.cmbINTCR00Priority.SelectedAttach = "Low";

        }

        /// <summary>
        /// Acqurie In-Use info of extend API function.
        /// </summary>
        /// <returns></returns>
        protected override FunCollection GetInuseExtendFun()
        {
            // Names are built from the top macro name and this channel. For a top macro "X" on
            // channel 2, they are "X_Channel2_Start" and "X_Channel2_Stop", or the same names with
            // "_Lower8bits" inserted.
            FunCollection fun = new FunCollection();
            if (this.rdo16bits.Checked == true)
            {
                fun.Add(this.TopMacro.MacroName + "_Channel" + this.Channel + "_Start");
                fun.Add(this.TopMacro.MacroName + "_Channel" + this.Channel + "_Stop");

            }
            else
            {
                fun.Add(this.TopMacro.MacroName + "_Channel" + this.Channel + "_Lower8bits_Start");
                fun.Add(this.TopMacro.MacroName + "_Channel" + this.Channel + "_Lower8bits_Stop");
            }
            return fun;
        }

        /// <summary>
        /// Acquire In-Use info of extend register.
        /// </summary>
        /// <returns></returns>
        protected override RegisterSetCollection GetInuseExtendReigsterSet()
        {
            // int.Parse throws FormatException if either Channel string is not a decimal integer.
            // The register names use the parsed unit number, while the bit index uses this
            // channel.
            RegisterSetCollection rs = new RegisterSetCollection();
            // These registers are indexed by unit (top macro channel) and the bit by this channel,
            // e.g. TS0 bit 2 for unit 0 channel 2. The output is disabled and the channel is
            // started and stopped through TS/TT.
            rs.Add("TOM" + int.Parse(this.TopMacro.Channel), int.Parse(this.Channel), RegisterBitValue.Zero);
            rs.Add("TOL" + int.Parse(this.TopMacro.Channel), int.Parse(this.Channel), RegisterBitValue.Zero);
            rs.Add("TO" + int.Parse(this.TopMacro.Channel), int.Parse(this.Channel), RegisterBitValue.Zero);
            rs.Add("TOE" + int.Parse(this.TopMacro.Channel), int.Parse(this.Channel), RegisterBitValue.Zero);
            rs.Add("TS" + int.Parse(this.TopMacro.Channel), int.Parse(this.Channel), RegisterBitValue.One);
            rs.Add("TT" + int.Parse(this.TopMacro.Channel), int.Parse(this.Channel), RegisterBitValue.One);
            //Asynchronous Timer Input Selection Register
            //TIS00.TIS01.TIS02.TIS03.TIS04.TIS05.TIS06.TIS07
         
            if (this.Channel == "1")
            {
                // Contains("TI") also matches "TRDIO..."; channel 1 only offers TI0#n and ELC, so
                // here it only separates the TI pin from ELC.
                if (cmbInputSel.SelectedAttach.ToString().Contains("TI"))
                {
                    // On channel 1, the TI pin clears TIOS0 bits 2 to 0.
                    rs.Add("TIOS0", 2, RegisterBitValue.Zero);
                    rs.Add("TIOS0", 1, RegisterBitValue.Zero);
                    rs.Add("TIOS0", 0, RegisterBitValue.Zero);
                }
                else{
                    // ELC on channel 1 differs from the TI case only in bit 0, which is set.
                    rs.Add("TIOS0", 2, RegisterBitValue.Zero);
                    rs.Add("TIOS0", 1, RegisterBitValue.Zero);
                    rs.Add("TIOS0", 0, RegisterBitValue.One); }
            }
            else if (this.Channel == "0"){

                // For channel 0, TIOS0 bit 4 selects ELC; otherwise bits 7..5 pick the pin. Each
                // branch writes all three bits so no stale selection remains.
                if (cmbInputSel.SelectedAttach.ToString().Contains("ELC")){
                    rs.Add("TIOS0", 4, RegisterBitValue.One);
                    
                }
                else{
                    //PIORxx.TIOSN   TIOSN.TIS07.TIS06.TIS05.TIS04.TIS03.TIS02.TIS01.TIS00
                    rs.Add("TIOS0", 4, RegisterBitValue.Zero);
                    // Contains("TI") is also true for every TRDIO entry, so these zeros are
                    // written first and the matching TRDIO branch below then overrides bits 7..5.
                    if (cmbInputSel.SelectedAttach.ToString().Contains("TI")){
                        rs.Add("TIOS0", 7, RegisterBitValue.Zero);
                        rs.Add("TIOS0", 6, RegisterBitValue.Zero);
                        rs.Add("TIOS0", 5, RegisterBitValue.Zero);
                    }
                    // The TRDIO names differ and none contains another, so exactly one of these
                    // branches matches a TRDIO selection. Its three bit values follow the TI zeros
                    // added just before.
                    if (cmbInputSel.SelectedAttach.ToString().Contains("TRDIOB0")){
                        rs.Add("TIOS0", 7, RegisterBitValue.Zero);
                        rs.Add("TIOS0", 6, RegisterBitValue.Zero);
                        rs.Add("TIOS0", 5, RegisterBitValue.One);
                    }
                    if (cmbInputSel.SelectedAttach.ToString().Contains("TRDIOD0")){
                        rs.Add("TIOS0", 7, RegisterBitValue.Zero);
                        rs.Add("TIOS0", 6, RegisterBitValue.One);
                        rs.Add("TIOS0", 5, RegisterBitValue.Zero);
                    }
                    if (cmbInputSel.SelectedAttach.ToString().Contains("TRDIOA1")){
                        rs.Add("TIOS0", 7, RegisterBitValue.Zero);
                        rs.Add("TIOS0", 6, RegisterBitValue.One);
                        rs.Add("TIOS0", 5, RegisterBitValue.One);
                    }
                   
                    if (cmbInputSel.SelectedAttach.ToString().Contains("TRDIOC1")){
                        rs.Add("TIOS0", 7, RegisterBitValue.One);
                        rs.Add("TIOS0", 6, RegisterBitValue.Zero);
                        rs.Add("TIOS0", 5, RegisterBitValue.Zero);
                    }
                    if (cmbInputSel.SelectedAttach.ToString().Contains("TRDIOB1")){
                        rs.Add("TIOS0", 7, RegisterBitValue.One);
                        rs.Add("TIOS0", 6, RegisterBitValue.Zero);
                        rs.Add("TIOS0", 5, RegisterBitValue.One);
                    }
                    if (cmbInputSel.SelectedAttach.ToString().Contains("TRDIOD1")){
                        rs.Add("TIOS0", 7, RegisterBitValue.One);
                        rs.Add("TIOS0", 6, RegisterBitValue.One);
                        rs.Add("TIOS0", 5, RegisterBitValue.Zero);
                    }
                    if (cmbInputSel.SelectedAttach.ToString().Contains("TRDIOC0")){
                        rs.Add("TIOS0", 7, RegisterBitValue.One);
                        rs.Add("TIOS0", 6, RegisterBitValue.One);
                        rs.Add("TIOS0", 5, RegisterBitValue.One);
                    }
                 
                }

            }
            // These names are built by string concatenation, not parsing. Unit "0" and channel "2"
            // give "TMR02" and "TDR02", and the 8-bit path then uses "TDR02L".
            string reg = "TMR" + this.TopMacro.Channel + this.Channel;
            string regData = "TDR" + this.TopMacro.Channel + this.Channel;
            // TMR bits 15..14 select the operating clock line (CKm0..CKm3) allocated by the clock
            // selector.
            if (this.clockselector.AllocLine != null)
            {
                // Bits 15 and 14 encode the line as follows: "0" gives 0,0; "1" gives 1,0; "2"
                // gives 0,1; "3" gives 1,1. Any other LineName adds no clock bits at all.
                if (this.clockselector.AllocLine.LineName == "0")
                {
                    rs.Add(reg, 15, RegisterBitValue.Zero);
                    rs.Add(reg, 14, RegisterBitValue.Zero);
                }
                else if(this.clockselector.AllocLine.LineName == "1")
                {
                    rs.Add(reg, 15, RegisterBitValue.One);
                    rs.Add(reg, 14, RegisterBitValue.Zero);
                }
                else if (this.clockselector.AllocLine.LineName == "2")
                {
                    rs.Add(reg, 15, RegisterBitValue.Zero);
                    rs.Add(reg, 14, RegisterBitValue.One);
                }
                else if (this.clockselector.AllocLine.LineName == "3")
                {
                    rs.Add(reg, 15, RegisterBitValue.One);
                    rs.Add(reg, 14, RegisterBitValue.One);
                }
                // The k stored by CheckValid goes into the data register. For 100 us on a 32 MHz
                // divided clock, that value is 3199.
                if (rdo16bits.Checked == true)
                {
                    // The 16-bit mode writes the whole TDR; the 8-bit mode writes only its low
                    // byte register TDRxxL.
                    rs.Add(regData, this.clockselector.AllockKValue, this.RelatedProject);
                }
                else
                {
                    // The low-byte register gets the 8-bit k, which CheckValid limits to 0xFF.
                    regData = regData + "L";
                    rs.Add(regData, this.clockselector.AllockKValue, this.RelatedProject);
                }
            }
            else
            {
                // With no allocation (invalid input) fallback values keep the register set
                // complete: line 0 for 16-bit, line 2 for 8-bit, and a zero data value.
                if (rdo16bits.Checked == true)
                {
                    rs.Add(regData, 0, this.RelatedProject);
                    rs.Add(reg, 15, RegisterBitValue.Zero);
                    rs.Add(reg, 14, RegisterBitValue.Zero);
                }
                else
                {
                    rs.Add(reg, 15, RegisterBitValue.Zero);
                    rs.Add(reg, 14, RegisterBitValue.One);
                    rs.Add(regData, 0, this.RelatedProject);
                }
            }
            
            // Bit 11 selects the 8-bit mode and is only set on channels 1 and 3 when the lower
            // 8-bit mode is chosen.
            if (this.Channel != "1" && this.Channel != "3")
            {
                // On channels without the mode group, bit 11 stays cleared whatever state the
                // hidden radio buttons are in.
                rs.Add(reg, 11, RegisterBitValue.Zero);
            }
            else
            {
                if (rdo16bits.Checked == true)
                {
                    rs.Add(reg, 11, RegisterBitValue.Zero);
                }
                else
                {
                    rs.Add(reg, 11, RegisterBitValue.One);
                }
            }            

            // These bits are written with the same values in every mode, on every channel and for
            // every input source.
            rs.Add(reg, 12, RegisterBitValue.Zero);
            rs.Add(reg, 10, RegisterBitValue.Zero);
            rs.Add(reg, 9, RegisterBitValue.Zero);
            rs.Add(reg, 8, RegisterBitValue.One);
            rs.Add(reg, 3, RegisterBitValue.One);
            rs.Add(reg, 2, RegisterBitValue.Zero);
            rs.Add(reg, 1, RegisterBitValue.Zero);
            return rs;
        }

        /// <summary>
        /// Acquire In-Use info of extend tag.
        /// </summary>
        /// <returns></returns>
        protected override TagCollection GetInuseExtendTag()
        {
            // The tags mirror the register choices above. The clock tag uses the same LineName,
            // and the TDR tag uses the same k in hex.
            TagCollection tag = new TagCollection();

            if (this.clockselector.AllocLine != null)
            {
                if (this.clockselector.AllocLine.LineName == "0")
                {
                    // Each of the four LineName values maps to one fixed clock tag string. A name
                    // outside "0" to "3" adds no TAU_CHANNEL_CLOCK tag.
                    tag.Add("TAU_CHANNEL_CLOCK", "_0000_TAU_CLOCK_SELECT_CKM0");
                }
                else if (this.clockselector.AllocLine.LineName == "1")
                {
                    tag.Add("TAU_CHANNEL_CLOCK", "_8000_TAU_CLOCK_SELECT_CKM1");
                }
                else if (this.clockselector.AllocLine.LineName == "2")
                {
                    tag.Add("TAU_CHANNEL_CLOCK", "_4000_TAU_CLOCK_SELECT_CKM2");
                }
                else if (this.clockselector.AllocLine.LineName == "3")
                {
                    tag.Add("TAU_CHANNEL_CLOCK", "_C000_TAU_CLOCK_SELECT_CKM3");
                }

                if (rdo16bits.Checked == true)
                {
                    // The tag value is uppercase hex padded to the register width: 4 digits for
                    // TDR, 2 for the low byte, e.g. 3199 gives "0C7F".
                    string str = this.clockselector.AllockKValue.ToString("X4", CultureService.Service.InvariantCulture);
                    tag.Add("TAU_TDR_VALUE", str);
                }
                else
                {
                    // Two hex digits are enough because the 8-bit k is at most 0xFF. For example,
                    // k = 199 gives "C7".
                    tag.Add("TAU_TDR_VALUE_LOW8BITS", this.clockselector.AllockKValue.ToString("X2", CultureService.Service.InvariantCulture));
                }
                // Divisor is 2^m of the allocated line, e.g. m = 4 gives "16".
                tag.Add("TAU_CHANNEL_DIVISOR", ((int)Math.Pow(2, this.clockselector.AllocLine.NowMValue)).ToString(CultureService.Service.InvariantCulture));
                // Both divisor tags come from the same m value. For example, m = 4 gives "16" for
                // TAU_CHANNEL_DIVISOR.
                tag.Add("TAU_CHANNEL_DIVISOR_DES", GetDivisorTag(this.clockselector.AllocLine.NowMValue));
            }
            else
            {
                int mvalue = 0;
                if (this.rdo16bits.Checked == true)
                {
                    tag.Add("TAU_CHANNEL_CLOCK", "_0000_TAU_CLOCK_SELECT_CKM0");
                    tag.Add("TAU_TDR_VALUE", "0000");
                    // The fallback divisor is taken from line 0 of the top macro, or 1 (2^0) when
                    // the list is empty or the value negative.
                    mvalue = ((Tau)this.TopMacro).NowLinelist.Count > 0 ? (((Tau)this.TopMacro).NowLinelist[0].NowMValue >= 0 ? ((Tau)this.TopMacro).NowLinelist[0].NowMValue : 0) : 0;
                }
                else
                {
                    tag.Add("TAU_CHANNEL_CLOCK", "_4000_TAU_CLOCK_SELECT_CKM2");
                    tag.Add("TAU_TDR_VALUE_LOW8BITS", "00");
                    // The 8-bit fallback uses line 2, the line the register fallback selects,
                    // defaulting to m = 1 (divisor 2) when fewer than three lines exist.
                    mvalue = ((Tau)this.TopMacro).NowLinelist.Count < 3 ? 1 : (((Tau)this.TopMacro).NowLinelist[2].NowMValue >= 0 ? ((Tau)this.TopMacro).NowLinelist[2].NowMValue : 1);
                }
                tag.Add("TAU_CHANNEL_DIVISOR", ((int)Math.Pow(2, mvalue)).ToString(CultureService.Service.InvariantCulture));
                tag.Add("TAU_CHANNEL_DIVISOR_DES", GetDivisorTag(mvalue));
            }

            // Channels without a mode choice use the slave combination mode tag and always the
            // 16-bit code path.
            if (this.Channel != "1" && this.Channel != "3")
            {
                // Tags added with a null value act as flags by their presence. Exactly one of
                // TAU_16BITS_USE or TAU_LOW8BITS_USE is added on every path.
                tag.Add("TAU_MODE_SELECTION", "_0000_TAU_COMBINATION_SLAVE");
                tag.Add("TAU_16BITS_USE", null);
            }
            else
            {
                if (this.rdo16bits.Checked == true)
                {
                    tag.Add("TAU_MODE_SELECTION", "_0000_TAU_16BITS_MODE");
                    tag.Add("TAU_16BITS_USE", null);
                }
                else
                {
                    tag.Add("TAU_MODE_SELECTION", "_0800_TAU_8BITS_MODE");
                    tag.Add("TAU_LOW8BITS_USE", null);
                }
            }

            //Ch1	Valid Edge of Input Signal
            if (this.Channel.Equals("1"))
            {
                // Only an exact "ELC" match selects the ELC source. Every other selection takes
                // the TI branch and adds TI_PIN_USED.
                if (this.cmbInputSel.SelectedAttach.ToString() == "ELC")
                {
                    tag.Add("TAU_INPUT_SOURCE", "_01_TAU_CH1_INPUT_ELC");
                }
                else
                {
                    tag.Add("TAU_INPUT_SOURCE", "_00_TAU_CH1_INPUT_TI01");
                    tag.Add("TI_PIN_USED", null);
                }
            }
            //Ch 0 
            else if (this.Channel.Equals("0"))
            {
                // On channel 0, every choice other than ELC, including the TRDIO entries, takes
                // the TI00 branch below and adds TI_PIN_USED.
                if (this.cmbInputSel.SelectedAttach.ToString() == "ELC")
                {
                    tag.Add("TAU_INPUT_SOURCE", "_10_TAU_CH0_INPUT_ELC");
                }
                else
                {
                    tag.Add("TAU_INPUT_SOURCE", "_00_TAU_CH0_INPUT_TI00");
                    tag.Add("TI_PIN_USED", null);
                }
            }
            else
            {
                // Channels 2 and above always count on their TI pin, so the pin tag is added
                // unconditionally.
                tag.Add("TI_PIN_USED", null);
            }

            if (this.Channel.Equals("1") || this.Channel.Equals("0"))
            {
                // Channels 0 and 1 are the only ones whose generated code can switch the input
                // source.
                tag.Add("INPUT_SOURCE_CAN_SELECT", null); //Add this tag to test whether can select trigger source
            }

            // TAU_START_INT_USE is always present, with one of two values that follow the
            // start-trigger check box.
            if (this.chkEnStartTrigger.Checked == true)
            {
                tag.Add("TAU_START_INT_USE", "_0001_TAU_START_INT_USED");
            }
            else
            {
                tag.Add("TAU_START_INT_USE", "_0000_TAU_START_INT_UNUSED");
            }
            return tag;
        }

        /// <summary>
        /// Generate report.
        /// </summary>
        /// <returns></returns>
        protected override ReportInfoCollection GetReportCore()
        {
            ReportInfoCollection info = new ReportInfoCollection();

            // The mode group is reported only where it is shown, which is on channels 1 and 3.
            if (base.Channel == "1" || base.Channel == "3")
            {
                GenerateReport(info, this.grpTimerMode);
            }
            if (this.Channel == "0" || this.Channel == "1")
            {
                // The noise filter line is added only for the TI pin choice. It is omitted for ELC
                // and for TRDIO sources.
                if (cmbInputSel.SelectedAttach.ToString() == "TI0#n")
                {
                    GenerateReport(info, this.chkNoiseFilter);
                }
                // The edge text and the trigger warning in label1 are appended to the input source
                // line.
                GenerateReport(info, this.lblExtSel.Text, string.Empty, this.cmbInputSel, ",", " " + cmbExtEdgeSel.SelectedItem.ToString() + this.label1.Text);
            }
            else
            {
                // Channels 2 and above always use the TI pin, so both the noise filter and the
                // edge are reported unconditionally.
                GenerateReport(info, this.chkNoiseFilter);
                GenerateReport(info, this.lblExtEdgeSel.Text, string.Empty, this.cmbExtEdgeSel, string.Empty, string.Empty);
            }

            // The delay line combines the entered value, the unit text, and the actual-value text
            // that RefreshGUI last wrote.
            GenerateReport(info, this.lblDelayValue.Text, string.Empty, this.txtDelay, this.cmbDelayScale.Text, ", " + this.lblDelayCurValue.Text);
            GenerateReport(info, this.chkEnStartTrigger);
            GenerateReport(info, this.chkINTEn);
            // The priority is reported only when the interrupt is enabled, which matches the combo
            // being enabled by chkINTEn_CheckedChanged.
            if (this.chkINTEn.Checked)
            {
                GenerateReport(info, this.lblINTCR00Priority.Text, string.Empty, this.cmbINTCR00Priority, string.Empty, string.Empty);
            }

            return info;
        }

        #region IClockProvider Members

        /// <summary>
        /// Get Clock List.
        /// </summary>
        /// <param name="linelist"></param>
        /// <returns></returns>
        public List<ClockSelector> GetClockList(List<ClockLine> linelist)
        {
            // The returned list holds at most one selector. It is empty whenever the delay text
            // has a range or format error, so no line is allocated for invalid input.
            List<ClockSelector> clksellist = new List<ClockSelector>();

            //When Calculate K-Value if the value is exceed the max value exit
            if (this.rdo16bits.Checked == true)
            {
                // With ELC on channel 0 or 1 the selector is tagged "mustalloc", which goes with
                // CheckValid accepting only the undivided clock.
                if (base.Channel == "0" || base.Channel == "1")
                {
                    if (cmbInputSel.SelectedAttach.ToString() == "ELC")
                    {
                        // Only the 16-bit selector ever gets this tag. The 8-bit selector keeps
                        // "8bit" from InitilizeByChannelCore, and ELC is not offered in the 8-bit
                        // mode.
                        this.clkSele16bits.Tag = "mustalloc";
                    }
                    else
                    {
                        this.clkSele16bits.Tag = string.Empty;
                    }
                }
                else
                {
                    this.clkSele16bits.Tag = string.Empty;
                }
                // Only a selector whose input passes the range check is offered for allocation;
                // otherwise it is cleared so a stale allocation cannot reach the registers or
                // tags.
                if (TextBoxManager.GetTextBoxInfo(this.txtDelay).ErrorType == NumberErrorType.None)
                {
                    clksellist.Add(this.clkSele16bits);
                }
                else
                {
                    this.clkSele16bits.Clear();
                }

                // The inactive mode's selector is cleared on every pass so only one selector holds
                // a line.
                this.clkSele8bits.Clear();
            }
            else
            {
                if (TextBoxManager.GetTextBoxInfo(this.txtDelay).ErrorType == NumberErrorType.None)
                {
                    clksellist.Add(this.clkSele8bits);
                }
                else
                {
                    this.clkSele8bits.Clear();
                }

                // In the 8-bit mode the 16-bit selector is cleared, just as the 8-bit one is in
                // the 16-bit mode. This keeps the two modes from both holding a line.
                this.clkSele16bits.Clear();
            }
            return clksellist;
        }

        /// <summary>
        /// DoAfterAllocClock
        /// </summary>
        /// <param name="clklinelist"></param>
        /// <param name="clklist"></param>
        public void DoAfterAllocClock(List<ClockLine> clklinelist, List<ClockSelector> clklist)
        {
            // RefreshGUI reads the allocation from the selectors' own AllocLine and AllockKValue,
            // not from these arguments.
            RefreshGUI();
        }

        #endregion

        #region IClockLineChanger Members
        /// <summary>
        /// Change clock lines if is lower 8 bits
        /// </summary>
        /// <param name="clklist"></param>
        /// <returns></returns>
        public List<ClockLine> ChangeClockLines(List<ClockLine> clklist)
        {
            // The 8-bit mode needs lines 2 and 3; they are appended only when absent so each line
            // appears once.
            if (this.rdolower8its.Checked)
            {
                // The list passed in is changed in place and returned. In the 16-bit mode it comes
                // back unchanged. For example, a list holding lines "0" and "1" gains line2 and
                // line3.
                bool has2line = false;
                bool has3line = false;
                foreach (ClockLine line in clklist)
                {
                    if (line.LineName == "2")
                    {
                        has2line = true;
                    }
                    if (line.LineName == "3")
                    {
                        has3line = true;
                    }
                }
                if (!has2line)
                {
                    clklist.Add(line2);
                }
                if (!has3line)
                {
                    clklist.Add(line3);
                }
            }
            return clklist;
        }
        #endregion

        /// <summary>
        /// Check valid when calculate K-Value 
        /// </summary>
        /// <param name="cs">ClockSelector</param>
        /// <param name="dividedclock">The base clock after divided.</param>
        /// <returns></returns>
        private bool CheckValid(ClockSelector cs, double dividedclock)
        {
            // Called by the allocator once per candidate line. A true result means cs now holds
            // this line's k and error. The entered value divided by scale gives seconds, e.g. 100
            // / 1e6 = 1e-4 s.
            bool result = false;
            //Signal cycle
            double valuecycle = TextBoxManager.GetTextBoxInfo(this.txtDelay).ValidValue / scale;

            int maxk;
            // The 16-bit mode reloads the full TDR (up to 0xFFFF); the lower 8-bit mode reloads
            // only TDRL (up to 0xFF).
            if (this.rdo16bits.Checked == true)
            {
                maxk = 0xFFFF;
            }
            else
            {
                maxk = 0xFF;
            }

            // k is the reload count minus one, rounded to the nearest tick: e.g. 100 us at a
            // divided clock of 32 MHz gives 100e-6*32e6 = 3200, so k = 3199. The result is clamped
            // to 1..maxk, so out-of-range input yields the closest representable count rather than
            // failing.
            int k=(int)(valuecycle * dividedclock +0.5)-1;
            // Clamp example at 32 MHz: 1 ns gives (int)(0.032 + 0.5) - 1 = -1, which becomes 1. In
            // the 8-bit mode, 100 us gives 3199, which becomes 255, and the error is then |256 /
            // 32e6 - 1e-4| = 9.2e-5 s.
            k=k<1?1:k;
            k=k>maxk?maxk:k;

            // Absolute error in seconds between the achievable period (k+1)/dividedclock and the
            // requested one; despite the name it is not a percentage. Candidates are compared on
            // this value, so a smaller error wins.
            double errorpercent = Math.Abs((k + 1) / dividedclock - valuecycle);
            //Delay count
            if (base.Channel == "0" || base.Channel == "1")
            {
                if (cmbInputSel.SelectedAttach.ToString() == "ELC")
                {
                    // With ELC as the input source only the undivided clock is accepted, so the
                    // selector is allocated only on the line whose divided clock equals Fclk (kHz)
                    // * 1000. This matches the ELC range limit in RefreshTxtRange, which uses
                    // 65536 counts at Fclk without a divisor.
                    if(dividedclock==Fclk*1000)
                    {
                        // This branch does not compare against cs.ErrorPercent. Every call whose
                        // divided clock equals Fclk * 1000 stores its k.
                        cs.AllockKValue=k;
                        cs.ErrorPercent=errorpercent;
                        result=true;
                    }
                }
                else
                {
                    // A candidate replaces the current allocation only if strictly better; on
                    // equal error the earlier line offered keeps the allocation.
                    if (errorpercent < cs.ErrorPercent)
                    {
                        cs.AllockKValue=k;
                        cs.ErrorPercent=errorpercent;
                        result=true;
                    }  
                }
            }
            else
            {
                //Interval count
                if (errorpercent < cs.ErrorPercent)
                {
                    // Interval count on channels 2 and above uses the same strictly-better rule as
                    // the non-ELC sources on channels 0 and 1.
                    cs.AllockKValue=k;
                    cs.ErrorPercent=errorpercent;
                    result=true;
                }              
            }
            return result;
        }

        /// <summary>
        /// Refresh the UI
        /// </summary>
        private void RefreshGUI()
        {
            // The mode decides which selector is checked, and clockselector changes only when that
            // selector holds a line.
            if (this.rdo16bits.Checked)
            {
                if (this.clkSele16bits.AllocLine != null)
                {
                    // clockselector points at the selector of the active mode; the register and
                    // tag getters read it.
                    clockselector = clkSele16bits;
                    //Refresh current value 
                    this.lblDelayCurValue.ForeColor = System.Drawing.SystemColors.HotTrack;
                    // The shown actual value is (k+1)/dividedclock in the current unit: k = 3199
                    // at 32 MHz with scale 1e6 shows 100.
                    this.lblDelayCurValue.Text = GeneralMessageService.GetGeneralMessage("Actual_Value")
                        .Replace("xxx", DisplayCurrentValue(this.txtDelay
                        , ((double)this.clkSele16bits.AllockKValue + 1) / this.clkSele16bits.AllocLine.NowDividedClock * scale, scale));
                }
                else
                {
                    // Clearing drops the old allocation so the getters fall back to the
                    // unallocated defaults.
                    this.clockselector.Clear(); //This is necessary for ShowInputError function
                    this.lblDelayCurValue.ForeColor = System.Drawing.Color.Red;
                    this.lblDelayCurValue.Text = GeneralMessageService.GetGeneralMessage("InputValidNumber");
                }
            }
            //8bit's value
            else
            {
                if (this.clkSele8bits.AllocLine != null)
                {
                    // Once assigned, the getters use the 8-bit k and line for TDRL, the TMR clock
                    // bits and the LOW8BITS tags.
                    clockselector = clkSele8bits;
                    this.lblDelayCurValue.ForeColor = System.Drawing.SystemColors.HotTrack;
                    this.lblDelayCurValue.Text = GeneralMessageService.GetGeneralMessage("Actual_Value")
                        .Replace("xxx", DisplayCurrentValue(this.txtDelay
                        , ((double)this.clkSele8bits.AllockKValue + 1) / this.clkSele8bits.AllocLine.NowDividedClock * scale, scale));
                }
                else
                {
                    // clockselector still refers to whichever selector was last assigned. In this
                    // mode GetClockList has already cleared the 16-bit one.
                    clockselector.Clear(); //This is necessary for ShowInputError function
                    this.lblDelayCurValue.ForeColor = System.Drawing.Color.Red;
                    this.lblDelayCurValue.Text = GeneralMessageService.GetGeneralMessage("InputValidNumber");
                }
            }
        }

        #region Event function

        /// <summary>
        /// The range check runs first and sets the ErrorType that GetClockList reads. The
        /// allocation triggered by NotifyClockChanged then sees the new text's status.
        /// </summary>
        private void txtDelay_TextChanged(object sender, EventArgs e)
        {
            TextBoxManager.RangeChecker.RangeTextBox_TextChanged(sender, e);
            NotifyClockChanged();
        }

        /// <summary>
        /// Refresh the screen part and internal value, while the unit be changed.
        /// </summary>
        private void cmbDelayScale_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Wired only to cmbDelayScale in InitializeComponent. The text is not converted when
            // the unit changes, so "100" in us becomes 100 ms, and CheckValid then divides by the
            // new scale.
            ContentCombox combox = sender as ContentCombox;

            switch (combox.SelectedAttach.ToString())
            {
                // Unknown units keep the previous scale.
                case "ms":
                    scale = 1000;
                    break;
                case "us":
                    scale = 1000 * 1000;
                    break;
                case "ns":
                    scale = 1000 * 1000 * 1000;
                    break;
                default:
                    break;
            }
            // The range depends on scale, so it is recomputed before clocks are reallocated.
            this.RefreshTxtRange();
            NotifyClockChanged();
        }

        private void rdolower8its_CheckedChanged(object sender, EventArgs e)
        {      
            // This local hides the field of the same name, so the field set during initialization
            // stays unchanged.
            object[] visibleitems = null;
            if (rdolower8its.Checked == true)
            {
                // ELC is not offered in the 8-bit mode; the passed message is used if the current
                // choice gets hidden.
                visibleitems = new object[] { "TI0#n" };
            }
            else
            {
                visibleitems = new object[] { "TI0#n", "ELC" };
            }

            // The message names the operation-mode label. It is passed to the combo for use when
            // the current choice is hidden.
            cmbInputSel.SetItemVisible(visibleitems, ErrorMessageService.GetErrorMessage("ADCSomeChanged").Replace("xxx", lbOperationMode.Text));
            // If the selection was hidden, the first visible item free of conflicts is picked, falling back
            // to the second.
            if (cmbInputSel.SelectedAttach == null && cmbInputSel.AllVisibleContentItems.Count > 0)
            {
                // Only the first two visible items are tried. If both have a mutex conflict, the
                // selection stays null and the later handlers skip their null-guarded work.
                if (cmbInputSel.AllVisibleContentItems[0].MutexType == MutexType.NoMutex)
                {
                    cmbInputSel.SelectedAttach=cmbInputSel.AllVisibleContentItems[0].Attach; 
                }
                else if (cmbInputSel.AllVisibleContentItems.Count > 1 && cmbInputSel.AllVisibleContentItems[1].MutexType == MutexType.NoMutex)
                {
                    cmbInputSel.SelectedAttach=cmbInputSel.AllVisibleContentItems[1].Attach; 
                }
            }
            // The range is recomputed before clocks are requested because min and max differ
            // between the 8-bit and 16-bit modes.
            RefreshTxtRange();
            NotifyClockChanged();
        }

        /// <summary>
        /// Refresh the screen part and internal value, while the interrupt enable be changed.
        /// </summary>
        private void chkINTEn_CheckedChanged(object sender, EventArgs e)
        {
            // The label and the combo always share one enabled state, taken from the check box.
            this.lblINTCR00Priority.Enabled =this.cmbINTCR00Priority.Enabled =this.chkINTEn.Checked;
        }

        private void cmbInputSel_SelectedIndexChanged(object sender, EventArgs e)
        {
            object[] visibleitems=null;
            if (base.Channel == "0" || base.Channel == "1")
            {
                // A null selection, as after an item is hidden, skips all updates. The previous
                // edge list, warnings and range then remain in place.
                if(cmbInputSel.SelectedAttach!=null)
                {
                    // The noise filter only applies to a pin input, and ELC only supports the
                    // falling edge.
                    chkNoiseFilter.Enabled = cmbInputSel.SelectedAttach.ToString() !="ELC" ;
                    if(cmbInputSel.SelectedAttach.ToString() == "ELC" )
                    {
                        // With ELC selected, only FallingEdge stays visible. The message names the
                        // input-source label in case the current edge gets hidden.
                        visibleitems = new object[] { "FallingEdge" };
                    }
                    else
                    {
                        visibleitems = new object[] { "RisingEdge", "FallingEdge", "BothEdges" };
                    }
                    cmbExtEdgeSel.SetItemVisible(visibleitems, ErrorMessageService.GetErrorMessage("ADCSomeChanged").Replace("xxx", lbInoutSource.Text));
                    // Trigger warnings, range and clock allocation all depend on the input source,
                    // so they are refreshed in this order.
                    RefreshTriggerInfo(base.CurrentGlobalValueInfo);
                    RefreshTxtRange();
                    NotifyClockChanged();
                }

            }
        }

        /// <summary>
        /// Refresh trigger source info
        /// </summary>
        /// <param name="globalvars"></param>
        private void RefreshTriggerInfo(IDictionary<string, string> globalvars)
        {
            // Channel 0 reads the ELC key plus the TRDIO keys of both timer RD units. Channels
            // other than 0 and 1 read nothing, so their flags keep their previous values.
            if (base.Channel == "0")
            {
                // The keys read with the indexer here are expected to exist. The TRDIO*1 targets
                // test both the TMRD0 and TMRD1 keys, and either one being "true" counts.
                this.elcTarget = globalvars["ELC_TAU00"] == "true";

                this.trdiob0Target = globalvars["TRDIOB0_TMRD0"] == "true";
                this.trdioc0Target = globalvars["TRDIOC0_TMRD0"] == "true";
                this.trdiod0Target = globalvars["TRDIOD0_TMRD0"] == "true";
                this.trdioa1Target = ((globalvars["TRDIOA1_TMRD0"] != null) && (globalvars["TRDIOA1_TMRD0"] == "true"))
                                    || ((globalvars["TRDIOA1_TMRD1"] != null) && (globalvars["TRDIOA1_TMRD1"] == "true"));
                this.trdiob1Target = ((globalvars["TRDIOB1_TMRD0"] != null) && (globalvars["TRDIOB1_TMRD0"] == "true"))
                                    || ((globalvars["TRDIOB1_TMRD1"] != null) && (globalvars["TRDIOB1_TMRD1"] == "true"));
                this.trdioc1Target = ((globalvars["TRDIOC1_TMRD0"] != null) && (globalvars["TRDIOC1_TMRD0"] == "true"))
                                    || ((globalvars["TRDIOC1_TMRD1"] != null) && (globalvars["TRDIOC1_TMRD1"] == "true"));
                this.trdiod1Target = ((globalvars["TRDIOD1_TMRD0"] != null) && (globalvars["TRDIOD1_TMRD0"] == "true"))
                                    || ((globalvars["TRDIOD1_TMRD1"] != null) && (globalvars["TRDIOD1_TMRD1"] == "true"));
            }
            // Channel 1 refreshes only the ELC flag, since its combo offers no TRDIO sources.
            if(base.Channel == "1")
            {
                this.elcTarget = globalvars["ELC_TAU01"] == "true";
            }

            //Refresh message
            if (cmbInputSel.SelectedAttach != null)
            {
                // Warns when the chosen source is not set up as a trigger elsewhere; the same text
                // goes to label1 for the report.
                if (!elcTarget && cmbInputSel.SelectedAttach.ToString() == "ELC")
                {
                    this.lblinfo.Text = GeneralMessageService.GetGeneralMessage("INT_Unused_Info").Replace("xxx", "ELC");
                    this.lblinfo.Visible = true;
                    label1.Text = lblinfo.Text;
                }
                else if (!trdiob0Target && cmbInputSel.SelectedAttach.ToString() == "TRDIOB0")
                {
                    this.lblinfo.Text = GeneralMessageService.GetGeneralMessage("INT_Unused_Info").Replace("xxx", "TRDIOB0");
                    this.lblinfo.Visible = true;
                    label1.Text = lblinfo.Text;
                }
                else if (!trdioc0Target && cmbInputSel.SelectedAttach.ToString() == "TRDIOC0")
                {
                    this.lblinfo.Text = GeneralMessageService.GetGeneralMessage("INT_Unused_Info").Replace("xxx", "TRDIOC0");
                    this.lblinfo.Visible = true;
                    label1.Text = lblinfo.Text;
                }
                else if (!trdiod0Target && cmbInputSel.SelectedAttach.ToString() == "TRDIOD0")
                {
                    this.lblinfo.Text = GeneralMessageService.GetGeneralMessage("INT_Unused_Info").Replace("xxx", "TRDIOD0");
                    this.lblinfo.Visible = true;
                    label1.Text = lblinfo.Text;
                }
                else if (!trdioa1Target && cmbInputSel.SelectedAttach.ToString() == "TRDIOA1")
                {
                    this.lblinfo.Text = GeneralMessageService.GetGeneralMessage("INT_Unused_Info").Replace("xxx", "TRDIOA1");
                    this.lblinfo.Visible = true;
                    label1.Text = lblinfo.Text;
                }
                else if (!trdiob1Target && cmbInputSel.SelectedAttach.ToString() == "TRDIOB1")
                {
                    this.lblinfo.Text = GeneralMessageService.GetGeneralMessage("INT_Unused_Info").Replace("xxx", "TRDIOB1");
                    this.lblinfo.Visible = true;
                    label1.Text = lblinfo.Text;
                }
                else if (!trdioc1Target && cmbInputSel.SelectedAttach.ToString() == "TRDIOC1")
                {
                    this.lblinfo.Text = GeneralMessageService.GetGeneralMessage("INT_Unused_Info").Replace("xxx", "TRDIOC1");
                    this.lblinfo.Visible = true;
                    label1.Text = lblinfo.Text;
                }
                else if (!trdiod1Target && cmbInputSel.SelectedAttach.ToString() == "TRDIOD1")
                {
                    this.lblinfo.Text = GeneralMessageService.GetGeneralMessage("INT_Unused_Info").Replace("xxx", "TRDIOD1");
                    this.lblinfo.Visible = true;
                    label1.Text = lblinfo.Text;
                }
                else
                {
                    // label1 is cleared along with hiding lblinfo, so the report line for the
                    // input source carries no warning text.
                    this.lblinfo.Visible = false;
                    label1.Text = string.Empty;
                }
            }
        }
        #endregion

        #region Component Designer
        /// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// The designer container, and the combos created with it, are disposed only on the
			// managed path. The base class disposal runs in both cases.
			if ( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            //Component Resource Manager
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TauDelayCount));
            TextBoxRangeInfo range = new TextBoxRangeInfo();
            this.contentItem1 = new ContentItem();
            this.cmbDelayScale = new ContentCombox(this.components);
            this.contentItem2 = new ContentItem();
            this.contentItem3 = new ContentItem();
            this.contentItem4 = new ContentItem();
            this.cmbExtEdgeSel = new ContentCombox(this.components);
            this.contentItem5 = new ContentItem();
            this.contentItem6 = new ContentItem();
            this.contentItem7 = new ContentItem();
            this.cmbINTCR00Priority = new ContentCombox(this.components);
            this.contentItem8 = new ContentItem();
            this.contentItem9 = new ContentItem();
            this.contentItem10 = new ContentItem();
            this.chkINTEn = new System.Windows.Forms.CheckBox();
            this.lblINTCR00Priority = new System.Windows.Forms.Label();
            this.lblDelayValue = new System.Windows.Forms.Label();
            this.lblExtEdgeSel = new System.Windows.Forms.Label();
            this.tlpDelCount = new System.Windows.Forms.TableLayoutPanel();
            this.grpTimerMode = new Infragistics.Win.Misc.UltraGroupBox();
            this.rdolower8its = new System.Windows.Forms.RadioButton();
            this.rdo16bits = new System.Windows.Forms.RadioButton();
            this.grpDelCounter = new Infragistics.Win.Misc.UltraGroupBox();
            this.lbOperationMode = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lbInoutSource = new System.Windows.Forms.Label();
            this.lblinfo = new System.Windows.Forms.Label();
            this.lblExtSel = new System.Windows.Forms.Label();
            this.cmbInputSel = new ContentCombox(this.components);
            this.contentItem11 = new ContentItem();
            this.contentItem12 = new ContentItem();
            this.contentItem13 = new ContentItem();
            this.contentItem14 = new ContentItem();
            this.contentItem15 = new ContentItem();
            this.contentItem16 = new ContentItem();
            this.contentItem17 = new ContentItem();
            this.contentItem18 = new ContentItem();
            this.contentItem19 = new ContentItem();
            this.lblDelayCurValue = new System.Windows.Forms.Label();
            this.txtDelay = new System.Windows.Forms.TextBox();
            this.chkEnStartTrigger = new System.Windows.Forms.CheckBox();
            this.chkNoiseFilter = new System.Windows.Forms.CheckBox();
            this.grpInterrupt = new Infragistics.Win.Misc.UltraGroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDelayScale)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbExtEdgeSel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbINTCR00Priority)).BeginInit();
            this.tlpDelCount.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpTimerMode)).BeginInit();
            this.grpTimerMode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpDelCounter)).BeginInit();
            this.grpDelCounter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbInputSel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpInterrupt)).BeginInit();
            this.grpInterrupt.SuspendLayout();
            this.SuspendLayout();
            // 
            // contentItem1
            // 
            this.contentItem1.Attach = "ms";
            this.contentItem1.AttachData = null;
            this.contentItem1.OnwerContentCombox = this.cmbDelayScale;
            resources.ApplyResources(this.contentItem1, "contentItem1");
            // 
            // cmbDelayScale
            // 
            this.cmbDelayScale.ContainerMacro = this;
            this.cmbDelayScale.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbDelayScale.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDelayScale.ErrorDisplayControl = null;
            this.cmbDelayScale.Items.AddRange(new object[] {
            this.contentItem1,
            this.contentItem2,
            this.contentItem3});
            this.cmbDelayScale.LastItem = null;
            resources.ApplyResources(this.cmbDelayScale, "cmbDelayScale");
            this.cmbDelayScale.Name = "cmbDelayScale";
            this.cmbDelayScale.SelectedAttach = null;
            CGResource.SetSettingName(this.cmbDelayScale, "");
            CGResource.SetUnCheckedRegisterBitsString(this.cmbDelayScale, "Empty | Empty | Empty");
            this.cmbDelayScale.SelectedIndexChanged += new System.EventHandler(this.cmbDelayScale_SelectedIndexChanged);
            // 
            // contentItem2
            // 
            this.contentItem2.Attach = "us";
            this.contentItem2.AttachData = null;
            this.contentItem2.OnwerContentCombox = this.cmbDelayScale;
            resources.ApplyResources(this.contentItem2, "contentItem2");
            // 
            // contentItem3
            // 
            this.contentItem3.Attach = "ns";
            this.contentItem3.AttachData = null;
            this.contentItem3.OnwerContentCombox = this.cmbDelayScale;
            resources.ApplyResources(this.contentItem3, "contentItem3");
            // 
            // contentItem4
            // 
            this.contentItem4.Attach = "RisingEdge";
            this.contentItem4.AttachData = null;
            this.contentItem4.OnwerContentCombox = this.cmbExtEdgeSel;
            this.contentItem4.RegisterBitsString = "Name=CIS#u#n1,bitvalue=0 | Name=CIS#u#n0,bitvalue=1";
            resources.ApplyResources(this.contentItem4, "contentItem4");
            // 
            // cmbExtEdgeSel
            // 
            this.cmbExtEdgeSel.ContainerMacro = this;
            this.cmbExtEdgeSel.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbExtEdgeSel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbExtEdgeSel.ErrorDisplayControl = null;
            this.cmbExtEdgeSel.Items.AddRange(new object[] {
            this.contentItem4,
            this.contentItem5,
            this.contentItem6});
            this.cmbExtEdgeSel.LastItem = null;
            resources.ApplyResources(this.cmbExtEdgeSel, "cmbExtEdgeSel");
            this.cmbExtEdgeSel.Name = "cmbExtEdgeSel";
            this.cmbExtEdgeSel.SelectedAttach = null;
            CGResource.SetSettingName(this.cmbExtEdgeSel, "");
            this.cmbExtEdgeSel.Tag = resources.GetString("cmbExtEdgeSel.Tag");
            CGResource.SetUnCheckedRegisterBitsString(this.cmbExtEdgeSel, "Name=CIS#u#n1,bitvalue=0 | Name=CIS#u#n0,bitvalue=1 | Name=CIS#u#n1,bitvalue=0 | Name=CIS#u#n0,bitvalue=0 | Name=CIS#u#n1,bitvalue=1 | Name=CIS#u#n0,bitvalue=0");
            // 
            // contentItem5
            // 
            this.contentItem5.Attach = "FallingEdge";
            this.contentItem5.AttachData = null;
            this.contentItem5.OnwerContentCombox = this.cmbExtEdgeSel;
            this.contentItem5.RegisterBitsString = "Name=CIS#u#n1,bitvalue=0 | Name=CIS#u#n0,bitvalue=0";
            resources.ApplyResources(this.contentItem5, "contentItem5");
            // 
            // contentItem6
            // 
            this.contentItem6.Attach = "BothEdges";
            this.contentItem6.AttachData = null;
            this.contentItem6.OnwerContentCombox = this.cmbExtEdgeSel;
            this.contentItem6.RegisterBitsString = "Name=CIS#u#n1,bitvalue=1 | Name=CIS#u#n0,bitvalue=0";
            resources.ApplyResources(this.contentItem6, "contentItem6");
            // 
            // contentItem7

            this.contentItem7.Attach = "High";
            this.contentItem7.AttachData = null;
            this.contentItem7.OnwerContentCombox = this.cmbINTCR00Priority;
            this.contentItem7.RegisterBitsString = "Name=TMPR1#u#n,bitvalue=0 | Name=TMPR0#u#n,bitvalue=0";
            this.contentItem7.Tag = "INTCR_PRIORITY=High,PRIORITYKEY=INTCR_PRIORITY=Level1";
            resources.ApplyResources(this.contentItem7, "contentItem7");
            // 
            // cmbINTCR00Priority
            // 
            this.cmbINTCR00Priority.ContainerMacro = this;
            this.cmbINTCR00Priority.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbINTCR00Priority.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbINTCR00Priority.ErrorDisplayControl = null;
            this.cmbINTCR00Priority.Items.AddRange(new object[] {
            this.contentItem7,
            this.contentItem8,
            this.contentItem9,
            this.contentItem10});
            this.cmbINTCR00Priority.LastItem = null;
            resources.ApplyResources(this.cmbINTCR00Priority, "cmbINTCR00Priority");
            this.cmbINTCR00Priority.Name = "cmbINTCR00Priority";
            this.cmbINTCR00Priority.SelectedAttach = null;
            CGResource.SetSettingName(this.cmbINTCR00Priority, "");
            CGResource.SetUnCheckedRegisterBitsString(this.cmbINTCR00Priority, resources.GetString("cmbINTCR00Priority.UnCheckedRegisterBitsString"));
            // 
            // contentItem8
            // 
            this.contentItem8.Attach = "Level1";
            this.contentItem8.AttachData = null;
            this.contentItem8.OnwerContentCombox = this.cmbINTCR00Priority;
            this.contentItem8.RegisterBitsString = "Name=TMPR1#u#n,bitvalue=0 | Name=TMPR0#u#n,bitvalue=1";
            this.contentItem8.Tag = "INTCR_PRIORITY=Level1,PRIORITYKEY=INTCR_PRIORITY=Level1";
            resources.ApplyResources(this.contentItem8, "contentItem8");
            // 
            // contentItem9
            // 
            this.contentItem9.Attach = "Level2";
            this.contentItem9.AttachData = null;
            this.contentItem9.OnwerContentCombox = this.cmbINTCR00Priority;
            this.contentItem9.RegisterBitsString = "Name=TMPR1#u#n,bitvalue=1 | Name=TMPR0#u#n,bitvalue=0";
            this.contentItem9.Tag = "INTCR_PRIORITY=Level2,PRIORITYKEY=INTCR_PRIORITY=Level1";
            resources.ApplyResources(this.contentItem9, "contentItem9");
            // 
            // contentItem10
            // 
            this.contentItem10.Attach = "Low";
            this.contentItem10.AttachData = null;
            this.contentItem10.OnwerContentCombox = this.cmbINTCR00Priority;
            this.contentItem10.RegisterBitsString = "Name=TMPR1#u#n,bitvalue=1 | Name=TMPR0#u#n,bitvalue=1";
            this.contentItem10.Tag = "INTCR_PRIORITY=Low,PRIORITYKEY=INTCR_PRIORITY=Level1";
            resources.ApplyResources(this.contentItem10, "contentItem10");
            // 
            // chkINTEn
            // 
            resources.ApplyResources(this.chkINTEn, "chkINTEn");
            this.chkINTEn.Checked = true;
            this.chkINTEn.CheckState = System.Windows.Forms.CheckState.Checked;
            CGResource.SetFun(this.chkINTEn, "tm40_channel#n_interrupt");
            CGResource.SetInt(this.chkINTEn, "INTTM0#n");
            this.chkINTEn.Name = "chkINTEn";
            CGResource.SetRegisterBitsString(this.chkINTEn, "");
            CGResource.SetSettingName(this.chkINTEn, "Interrupt");
            CGResource.SetTag(this.chkINTEn, "TAU_INTTM0_USE");
            CGResource.SetUnCheckedRegisterBitsString(this.chkINTEn, "");
            this.chkINTEn.CheckedChanged += new System.EventHandler(this.chkINTEn_CheckedChanged);
            // 
            // lblINTCR00Priority
            // 
            resources.ApplyResources(this.lblINTCR00Priority, "lblINTCR00Priority");
            this.lblINTCR00Priority.Name = "lblINTCR00Priority";
            CGResource.SetRegisterBitsString(this.lblINTCR00Priority, "");
            CGResource.SetSettingName(this.lblINTCR00Priority, "");
            CGResource.SetUnCheckedRegisterBitsString(this.lblINTCR00Priority, "");
            // 
            // lblDelayValue
            // 
            resources.ApplyResources(this.lblDelayValue, "lblDelayValue");
            this.lblDelayValue.Name = "lblDelayValue";
            CGResource.SetRegisterBitsString(this.lblDelayValue, "");
            CGResource.SetSettingName(this.lblDelayValue, "");
            CGResource.SetUnCheckedRegisterBitsString(this.lblDelayValue, "");
            // 
            // lblExtEdgeSel
            // 
            resources.ApplyResources(this.lblExtEdgeSel, "lblExtEdgeSel");
            this.lblExtEdgeSel.Name = "lblExtEdgeSel";
            CGResource.SetRegisterBitsString(this.lblExtEdgeSel, "");
            CGResource.SetSettingName(this.lblExtEdgeSel, "");
            CGResource.SetUnCheckedRegisterBitsString(this.lblExtEdgeSel, "");
            // 
            // tlpDelCount
            // 
            this.tlpDelCount.Controls.Add(this.grpTimerMode, 0, 0);
            this.tlpDelCount.Controls.Add(this.grpDelCounter, 0, 1);
            this.tlpDelCount.Controls.Add(this.grpInterrupt, 0, 2);
            resources.ApplyResources(this.tlpDelCount, "tlpDelCount");
            this.tlpDelCount.Name = "tlpDelCount";
            CGResource.SetRegisterBitsString(this.tlpDelCount, "");
            CGResource.SetSettingName(this.tlpDelCount, "");
            CGResource.SetUnCheckedRegisterBitsString(this.tlpDelCount, "");
            // 
            // grpTimerMode
            // 
            this.grpTimerMode.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangularSolid;
            this.grpTimerMode.Controls.Add(this.rdolower8its);
            this.grpTimerMode.Controls.Add(this.rdo16bits);
            resources.ApplyResources(this.grpTimerMode, "grpTimerMode");
            this.grpTimerMode.Name = "grpTimerMode";
            CGResource.SetRegisterBitsString(this.grpTimerMode, "");
            CGResource.SetSettingName(this.grpTimerMode, "");
            CGResource.SetUnCheckedRegisterBitsString(this.grpTimerMode, "");
            // 
            // rdolower8its
            // 
            resources.ApplyResources(this.rdolower8its, "rdolower8its");
            CGResource.SetInt(this.rdolower8its, "TI#u#n");
            this.rdolower8its.Name = "rdolower8its";
            CGResource.SetRegisterBitsString(this.rdolower8its, "");
            CGResource.SetSettingName(this.rdolower8its, "OperationMode_8bits");
            CGResource.SetUnCheckedRegisterBitsString(this.rdolower8its, "");
            this.rdolower8its.UseVisualStyleBackColor = true;
            this.rdolower8its.CheckedChanged += new System.EventHandler(this.rdolower8its_CheckedChanged);
            // 
            // rdo16bits
            // 
            resources.ApplyResources(this.rdo16bits, "rdo16bits");
            this.rdo16bits.Checked = true;
            this.rdo16bits.Name = "rdo16bits";
            CGResource.SetRegisterBitsString(this.rdo16bits, "");
            CGResource.SetSettingName(this.rdo16bits, "OperationMode_16bits");
            this.rdo16bits.TabStop = true;
            CGResource.SetUnCheckedRegisterBitsString(this.rdo16bits, "");
            this.rdo16bits.UseVisualStyleBackColor = true;
            // 
            // grpDelCounter
            // 
            this.grpDelCounter.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangularSolid;
            this.grpDelCounter.Controls.Add(this.lbOperationMode);
            this.grpDelCounter.Controls.Add(this.label1);
            this.grpDelCounter.Controls.Add(this.lbInoutSource);
            this.grpDelCounter.Controls.Add(this.lblinfo);
            this.grpDelCounter.Controls.Add(this.lblExtSel);
            this.grpDelCounter.Controls.Add(this.cmbInputSel);
            this.grpDelCounter.Controls.Add(this.cmbDelayScale);
            this.grpDelCounter.Controls.Add(this.cmbExtEdgeSel);
            this.grpDelCounter.Controls.Add(this.lblDelayCurValue);
            this.grpDelCounter.Controls.Add(this.txtDelay);
            this.grpDelCounter.Controls.Add(this.chkEnStartTrigger);
            this.grpDelCounter.Controls.Add(this.chkNoiseFilter);
            this.grpDelCounter.Controls.Add(this.lblDelayValue);
            this.grpDelCounter.Controls.Add(this.lblExtEdgeSel);
            resources.ApplyResources(this.grpDelCounter, "grpDelCounter");
            this.grpDelCounter.Name = "grpDelCounter";
            CGResource.SetRegisterBitsString(this.grpDelCounter, "");
            CGResource.SetSettingName(this.grpDelCounter, "");
            CGResource.SetUnCheckedRegisterBitsString(this.grpDelCounter, "");
            // 
            // lbOperationMode
            // 
            resources.ApplyResources(this.lbOperationMode, "lbOperationMode");
            this.lbOperationMode.Name = "lbOperationMode";
            CGResource.SetRegisterBitsString(this.lbOperationMode, "");
            CGResource.SetSettingName(this.lbOperationMode, "");
            CGResource.SetUnCheckedRegisterBitsString(this.lbOperationMode, "");
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            CGResource.SetRegisterBitsString(this.label1, "");
            CGResource.SetSettingName(this.label1, "");
            CGResource.SetUnCheckedRegisterBitsString(this.label1, "");
            // 
            // lbInoutSource
            // 
            resources.ApplyResources(this.lbInoutSource, "lbInoutSource");
            this.lbInoutSource.Name = "lbInoutSource";
            CGResource.SetRegisterBitsString(this.lbInoutSource, "");
            CGResource.SetSettingName(this.lbInoutSource, "");
            CGResource.SetUnCheckedRegisterBitsString(this.lbInoutSource, "");
            // 
            // lblinfo
            // 
            resources.ApplyResources(this.lblinfo, "lblinfo");
            this.lblinfo.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblinfo.Name = "lblinfo";
            CGResource.SetRegisterBitsString(this.lblinfo, "");
            CGResource.SetSettingName(this.lblinfo, "");
            CGResource.SetUnCheckedRegisterBitsString(this.lblinfo, "");
            // 
            // lblExtSel
            // 
            resources.ApplyResources(this.lblExtSel, "lblExtSel");
            this.lblExtSel.Name = "lblExtSel";
            CGResource.SetRegisterBitsString(this.lblExtSel, "");
            CGResource.SetSettingName(this.lblExtSel, "");
            CGResource.SetUnCheckedRegisterBitsString(this.lblExtSel, "");
            // 
            // cmbInputSel
            // 
            this.cmbInputSel.ContainerMacro = this;
            this.cmbInputSel.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbInputSel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInputSel.ErrorDisplayControl = null;
            this.cmbInputSel.Items.AddRange(new object[] {
            this.contentItem11,
            this.contentItem12,
            this.contentItem13,
            this.contentItem14,
            this.contentItem15,
            this.contentItem16,
            this.contentItem17,
            this.contentItem18,
            this.contentItem19});
            this.cmbInputSel.LastItem = null;
            resources.ApplyResources(this.cmbInputSel, "cmbInputSel");
            this.cmbInputSel.Name = "cmbInputSel";
            this.cmbInputSel.SelectedAttach = null;
            CGResource.SetSettingName(this.cmbInputSel, "");
            CGResource.SetUnCheckedRegisterBitsString(this.cmbInputSel, resources.GetString("cmbInputSel.UnCheckedRegisterBitsString"));
            this.cmbInputSel.SelectedIndexChanged += new System.EventHandler(this.cmbInputSel_SelectedIndexChanged);
            // 
            // contentItem11
            // 
            this.contentItem11.Attach = "TI0#n";
            this.contentItem11.AttachData = null;
            this.contentItem11.OnwerContentCombox = this.cmbInputSel;
            this.contentItem11.Pin = "TI#u#n";
            resources.ApplyResources(this.contentItem11, "contentItem11");
            // 
            // contentItem12
            // 
            this.contentItem12.Attach = "ELC";
            this.contentItem12.AttachData = null;
            this.contentItem12.OnwerContentCombox = this.cmbInputSel;
            resources.ApplyResources(this.contentItem12, "contentItem12");
            // 
            // contentItem13
            // 
            this.contentItem13.Attach = "TRDIOB0";
            this.contentItem13.AttachData = null;
            this.contentItem13.OnwerContentCombox = this.cmbInputSel;
            this.contentItem13.RegisterBitsString = "Name=TIS04,bitvalue=0 | Name=TIS05,bitvalue=1 | Name=TIS06,bitvalue=0 | Name=TIS" +
                "07,bitvalue=0";
            resources.ApplyResources(this.contentItem13, "contentItem13");
            // 
            // contentItem14
            // 
            this.contentItem14.Attach = "TRDIOC0";
            this.contentItem14.AttachData = null;
            this.contentItem14.OnwerContentCombox = this.cmbInputSel;
            this.contentItem14.RegisterBitsString = "Name=TIS04,bitvalue=0 | Name=TIS05,bitvalue=1 | Name=TIS06,bitvalue=1 | Name=TIS" +
                "07,bitvalue=1";
            resources.ApplyResources(this.contentItem14, "contentItem14");
            // 
            // contentItem15
            // 
            this.contentItem15.Attach = "TRDIOD0";
            this.contentItem15.AttachData = null;
            this.contentItem15.OnwerContentCombox = this.cmbInputSel;
            this.contentItem15.RegisterBitsString = "Name=TIS04,bitvalue=0 | Name=TIS05,bitvalue=0 | Name=TIS06,bitvalue=1 | Name=TIS" +
                "07,bitvalue=0";
            resources.ApplyResources(this.contentItem15, "contentItem15");
            // 
            // contentItem16
            // 
            this.contentItem16.Attach = "TRDIOA1";
            this.contentItem16.AttachData = null;
            this.contentItem16.OnwerContentCombox = this.cmbInputSel;
            this.contentItem16.RegisterBitsString = "Name=TIS04,bitvalue=0 | Name=TIS05,bitvalue=1 | Name=TIS06,bitvalue=1 | Name=TIS" +
                "07,bitvalue=0";
            resources.ApplyResources(this.contentItem16, "contentItem16");
            // 
            // contentItem17
            // 
            this.contentItem17.Attach = "TRDIOB1";
            this.contentItem17.AttachData = null;
            this.contentItem17.OnwerContentCombox = this.cmbInputSel;
            this.contentItem17.RegisterBitsString = "Name=TIS04,bitvalue=0 | Name=TIS05,bitvalue=1 | Name=TIS06,bitvalue=0 | Name=TIS" +
                "07,bitvalue=1";
            resources.ApplyResources(this.contentItem17, "contentItem17");
            // 
            // contentItem18
            // 
            this.contentItem18.Attach = "TRDIOC1";
            this.contentItem18.AttachData = null;
            this.contentItem18.OnwerContentCombox = this.cmbInputSel;
            this.contentItem18.RegisterBitsString = "Name=TIS04,bitvalue=0 | Name=TIS05,bitvalue=0 | Name=TIS06,bitvalue=0 | Name=TIS" +
                "07,bitvalue=1";
            resources.ApplyResources(this.contentItem18, "contentItem18");
            // 
            // contentItem19
            // 
            this.contentItem19.Attach = "TRDIOD1";
            this.contentItem19.AttachData = null;
            this.contentItem19.OnwerContentCombox = this.cmbInputSel;
            this.contentItem19.RegisterBitsString = "Name=TIS04,bitvalue=0 | Name=TIS05,bitvalue=0 | Name=TIS06,bitvalue=1 | Name=TIS" +
                "07,bitvalue=1";
            resources.ApplyResources(this.contentItem19, "contentItem19");
            // 
            // lblDelayCurValue
            // 
            resources.ApplyResources(this.lblDelayCurValue, "lblDelayCurValue");
            this.lblDelayCurValue.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblDelayCurValue.Name = "lblDelayCurValue";
            CGResource.SetRegisterBitsString(this.lblDelayCurValue, "");
            CGResource.SetSettingName(this.lblDelayCurValue, "");
            CGResource.SetUnCheckedRegisterBitsString(this.lblDelayCurValue, "");
            // 
            TextBoxManager.SetErrorDisplayControl(this.txtDelay, this.txtDelay);
            // txtDelay
            // 
            resources.ApplyResources(this.txtDelay, "txtDelay");
            this.txtDelay.Name = "txtDelay";
            CGResource.SetRegisterBitsString(this.txtDelay, "");
            CGResource.SetSettingName(this.txtDelay, "Delay value");
            range.Max = 100D;
            range.Min = 0D;
            TextBoxManager.SetTextBoxInfo(this.txtDelay, range);
            TextBoxManager.SetTextBoxType(this.txtDelay, CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TextBoxType.DecimalNumber);
            CGResource.SetUnCheckedRegisterBitsString(this.txtDelay, "");
            this.txtDelay.TextChanged += new System.EventHandler(this.txtDelay_TextChanged);
            // 
            // chkEnStartTrigger
            // 
            resources.ApplyResources(this.chkEnStartTrigger, "chkEnStartTrigger");
            this.chkEnStartTrigger.Name = "chkEnStartTrigger";
            CGResource.SetRegisterBitsString(this.chkEnStartTrigger, "");
            CGResource.SetSettingName(this.chkEnStartTrigger, "");
            CGResource.SetUnCheckedRegisterBitsString(this.chkEnStartTrigger, "");
            // 
            // chkNoiseFilter
            // 
            resources.ApplyResources(this.chkNoiseFilter, "chkNoiseFilter");
            this.chkNoiseFilter.Name = "chkNoiseFilter";
            CGResource.SetRegisterBitsString(this.chkNoiseFilter, "Name=TNFEN#u#n,bitvalue=1");
            CGResource.SetSettingName(this.chkNoiseFilter, "Noise filter");
            CGResource.SetUnCheckedRegisterBitsString(this.chkNoiseFilter, "");
            this.chkNoiseFilter.UseVisualStyleBackColor = true;
            // 
            // grpInterrupt
            // 
            this.grpInterrupt.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangularSolid;
            this.grpInterrupt.Controls.Add(this.cmbINTCR00Priority);
            this.grpInterrupt.Controls.Add(this.chkINTEn);
            this.grpInterrupt.Controls.Add(this.lblINTCR00Priority);
            resources.ApplyResources(this.grpInterrupt, "grpInterrupt");
            this.grpInterrupt.Name = "grpInterrupt";
            CGResource.SetRegisterBitsString(this.grpInterrupt, "");
            CGResource.SetSettingName(this.grpInterrupt, "");
            CGResource.SetUnCheckedRegisterBitsString(this.grpInterrupt, "");
            // 
            // TauDelayCount
        this.Controls.Add(this.tlpDelCount);
            this.Name = "TauDelayCount";
            resources.ApplyResources(this, "$this");
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDelayScale)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbExtEdgeSel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbINTCR00Priority)).EndInit();
            this.tlpDelCount.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpTimerMode)).EndInit();
            this.grpTimerMode.ResumeLayout(false);
            this.grpTimerMode.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpDelCounter)).EndInit();
            this.grpDelCounter.ResumeLayout(false);
            this.grpDelCounter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbInputSel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpInterrupt)).EndInit();
            this.grpInterrupt.ResumeLayout(false);
            this.grpInterrupt.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion

        /// <summary>
        /// Created in InitializeComponent and passed to the ContentCombox constructors. Dispose
        /// releases it when disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TableLayoutPanel tlpDelCount;
        private Infragistics.Win.Misc.UltraGroupBox grpTimerMode;
        /// <summary>
        /// The 8-bit mode radio button. Its handler narrows the input list and recomputes the
        /// range, and the getters read its state through both radio buttons.
        /// </summary>
        private System.Windows.Forms.RadioButton rdolower8its;
        private System.Windows.Forms.RadioButton rdo16bits;
        private Infragistics.Win.Misc.UltraGroupBox grpDelCounter;
        private System.Windows.Forms.Label lblExtEdgeSel;
        private System.Windows.Forms.Label lblDelayValue;
        /// <summary>
        /// Its text is read through TextBoxManager as ValidValue in the current unit. The manager's
        /// range, set by RefreshTxtRange, decides whether GetClockList offers a selector.
        /// </summary>
        private System.Windows.Forms.TextBox txtDelay;
        /// <summary>
        /// Shows the achieved delay in blue after allocation, or the invalid-input message in red.
        /// Its text is copied into the delay line of the report.
        /// </summary>
        private System.Windows.Forms.Label lblDelayCurValue;
        private System.Windows.Forms.CheckBox chkEnStartTrigger;
        private ContentCombox cmbExtEdgeSel;
        private ContentCombox cmbDelayScale;
        private Infragistics.Win.Misc.UltraGroupBox grpInterrupt;
        private System.Windows.Forms.CheckBox chkINTEn;
        private System.Windows.Forms.Label lblINTCR00Priority;
        private ContentCombox cmbINTCR00Priority;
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
        private System.Windows.Forms.Label lbInoutSource;
        private System.Windows.Forms.Label lblinfo;
        private System.Windows.Forms.Label lblExtSel;
        /// <summary>
        /// Holds the TI pin, ELC and the seven TRDIO entries, items 11 to 19. Initialization and
        /// the mode handler choose which of them stay visible.
        /// </summary>
        private ContentCombox cmbInputSel;
        private ContentItem contentItem11;
        private ContentItem contentItem12;
        /// <summary>
        /// Not shown on its own in the report. It holds a copy of the lblinfo warning, which
        /// GetReportCore appends to the input-source line.
        /// </summary>
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lbOperationMode;
        private System.Windows.Forms.CheckBox chkNoiseFilter;
        private ContentItem contentItem13;
        private ContentItem contentItem14;
        private ContentItem contentItem15;
        private ContentItem contentItem16;
        private ContentItem contentItem17;
        private ContentItem contentItem18;
        private ContentItem contentItem19;
        #endregion
    }
}
