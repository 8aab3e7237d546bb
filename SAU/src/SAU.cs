/*
 * Configures a multi-channel serial unit as a Windows Forms panel: one fixed channel tab holds a
 * function item per channel, and further UART, SSPI and IIC tabs are created from the pin
 * information of each channel pair. FunctionChanged moves a function's macro onto its tab and
 * records which channel owns each UART, and CustomTag later uses that record with macroDictionary
 * (built by CreateTabs) to turn per-channel tag entries into per-function ones. RefreshFunItem
 * keeps the shared usedPins, mutexPins and removeMutexPins lists in step with the chosen pins and
 * pushes them to every function item. The two clock lines supply the packed register value, and
 * input checks jump to the first tab whose macro fails.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

namespace CaltaTor.TorroVio.CodeGenerator.Devices.DeviceRL78G1F
{
    /// <summary>
    /// SAU macro control
    /// </summary>
    public class SAU : SauBase, ITagCustomer, ISupportShowDefault, ISupportShowTab, IProjectItemMacroControl
    {
        /// <summary>
        /// First of the two clock lines; InitClockLines hands both to the base class, and its
        /// NowMValue becomes the low nibble of the register value built in
        /// GetInuseExtendReigsterSet.
        /// </summary>
        private ClockLine line0;
        /// <summary>
        /// Second clock line; its NowMValue is shifted into the high nibble of that register value.
        /// </summary>
        private ClockLine line1;
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl tabSAU;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tbpChannel;
        private Infragistics.Win.Misc.UltraGroupBox grpChannel;
        private List<string> listString = new List<string>(); 
        private List<ClockLine> clklineList = new List<ClockLine>();
        private List<string> subMacroList = new List<string>();
        /// <summary>
        /// Maps a UART tab name to the "ChannelN" string of the function item that last enabled it.
        /// FunctionChanged fills it, and CustomTag reads it to decide which of the two paired
        /// channels keeps that UART.
        /// </summary>
        private Dictionary<string, string> uartUsedDictionary = new Dictionary<string, string>();
        /// <summary>
        /// Maps "ChannelN" to the function tab names that channel can host. CreateTabs fills it
        /// once per channel, and CustomTag prunes shared UART names and reads it to expand tags.
        /// </summary>
        private Dictionary<string, List<string>> macroDictionary = new Dictionary<string, List<string>>();
        /// <summary>
        /// Pin names currently taken by a selection; added to and removed from by the pin-conflict
        /// helpers and passed to every function item on refresh.
        /// </summary>
        private List<string> usedPins = new List<string>();
        /// <summary>
        /// Pin names that must not be offered because a conflicting pin is in use.
        /// </summary>
        private List<string> mutexPins = new List<string>();
        /// <summary>
        /// Mutex pins to drop for the refresh in progress; RefreshFunItem fills it, uses it, and
        /// clears it again.
        /// </summary>
        private List<string> removeMutexPins = new List<string>();

        /// <summary>
        /// Initializes a new instance of the SAU class.
        /// </summary>
        public SAU()
        {
            // The designer setup must run first, because the constructor and later overrides use
            // tabSAU and grpChannel.
            InitializeComponent();
            this.MacroType = "SCI";

            // Both lines go into clklineList, which InitClockLines returns, so the base class
            // works on the same instances that GetInuseExtendReigsterSet reads.
            this.line0 = new ClockLine("0", 0, 0, 15, 0);
            this.line1 = new ClockLine("1", 1, 0, 15, 1);
            clklineList.Add(this.line0);
            clklineList.Add(this.line1);
        }
        #region //Properties

        /// <summary>
        /// Used pins as a properties.
        /// </summary>
        public List<string> UsedPins
        {
            get { return this.usedPins; }
            set { this.usedPins = value; }
        }

        /// <summary>
        /// Mutex pins as a properties.
        /// </summary>
        public List<string> MutexPins
        {
            get { return this.mutexPins; }
            set { this.mutexPins = value; }
        }

        /// <summary>
        /// Remove mutex pins as a properties.
        /// </summary>
        public List<string> RemoveMutexPins
        {
            get { return this.removeMutexPins; }
            set { this.removeMutexPins = value; }
        }
        #endregion //Properties

        /// <summary>
        /// A unit-level item resets the whole panel to defaults, while a channel item resets only
        /// the active macro found for it by GetMacroControl. Returns false when neither applies,
        /// for example for a channel item whose macro name matches no function item.
        /// </summary>
        public bool ShowDefault(IProjectItem item)
        {
            if (item is ModuleUnitItem)
            {
                base.ShowDefault();
                return true;
            }

            MacroControl ctrl = this.GetMacroControl(item);
            
            if (ctrl != null)
            {
                ctrl.ShowDefault();
                return true;
            }

            return false;
        }

        protected override void ShowDefaultCore()
        {
            // After the base reset, the fixed channel tab is selected again, because it is always
            // tab 0 (added in InitializeComponent before CreateTabs appends any others).
            base.ShowDefaultCore();
            this.tabSAU.Tabs[0].Selected = true;
        }

        /// <summary>
        /// Check input.
        /// </summary>
        /// <param name="canoutput">allow code output</param>
        /// <returns>Check result</returns>
        protected override bool CheckInputCore(bool canoutput)
        {
            string target = string.Empty;
            bool ret = true;

            // Only FunItem controls are checked; each one's inner controls are checked first
            // without output, and their results are not used.
            foreach (MacroControl ctrl in this.MacroControls)
            {
                FunItem item = ctrl as FunItem;
                if (item != null)
                {
                    foreach (MacroControl control in ((MacroAdvance)item).MacroControls)
                    {
                        control.CheckInput(false);
                    }

                    if (item.ActiveMacro != null)
                    {
                        // With UART disabled and IrDA not checked, the function item checks itself
                        // and that result is returned at once, so items after it are not checked.
                        if (item.DisableUART && !item.IrDAChecked)
                        {
                            ret = ((MacroControl)item).CheckInput(canoutput);
                            return ret;
                        }

                        // Each tab name found inside the active macro's name triggers that macro's
                        // check. The first failure selects the matching tab and returns false, so
                        // ret can only still be false here if it was returned; reaching the end
                        // means every check that ran passed.
                        foreach (string str in this.TabNames)
                        {
                            if (item.ActiveMacro.MacroName.Contains(str))
                            {
                                if (((ret = item.ActiveMacro.CheckInput(canoutput)) == false) && String.IsNullOrEmpty(target))
                                {
                                    target = str;
                                    this.tabSAU.Tabs[target].Selected = true;
                                    return ret;
                                }
                            }
                        }
                    }
                }
            }

            return ret;
        }

        protected override FunCollection GetInuseExtendFun()
        {
            FunCollection funCollection = new FunCollection();
            // The only extra function reported is the macro name with "_Init" appended.
            funCollection.Add(this.MacroName + "_Init");
            return funCollection;
        }

        protected override RegisterSetCollection GetInuseExtendReigsterSet()
        {
            RegisterSetCollection registerSetCollection = new RegisterSetCollection();
            string spsText = string.Empty;
            spsText = "SPS" + this.Channel;
            int value1 = 0;
            int value2 = 0;
            // Values of zero or below become 0, so a negative clock setting never reaches the
            // packed value.
            if (line0.NowMValue > 0)
            {
                value1 = line0.NowMValue;
            }
            else
            {
                value1 = 0;
            }

            if (line1.NowMValue > 0)
            {
                value2 = line1.NowMValue;
            }
            else
            {
                value2 = 0;
            }

            // Packs line1 into the high nibble and line0 into the low one; for example, line0 = 3
            // and line1 = 5 give (5 << 4) | 3 = 83 (0x53) for the register named "SPS" plus the
            // channel.
            registerSetCollection.Add(spsText, (value2 << 4 | value1), this.RelatedProject);

            return registerSetCollection;
        }

        /// <summary>
        /// Customize receive message.
        /// </summary>
        /// <param name="msg">Message content</param>
        public override void ReceiveMessage(MacroMessage msg)
        {
            // The clock lines are recalculated after every message the base class handles.
            base.ReceiveMessage(msg);
            this.BeginClockCalculate();
        }

        /// <summary>
        /// Function changed.
        /// </summary>
        /// <param name="funitem">Function item</param>
        /// <param name="e">Function changed vents</param>
        protected override void FunctionChanged(FunItemBase funitem, FunctionChangedEventArgs e)
        {
            // UART enables are recorded as tab name → "Channel" + item channel, overwriting an
            // earlier owner; for example, channel 1 enabling UART0 stores "UART0" → "Channel1".
            if (!String.IsNullOrEmpty(e.EnableTab) && e.EnableTab.StartsWith("UART"))
            {
                if (this.uartUsedDictionary.ContainsKey(e.EnableTab))
                {
                    this.uartUsedDictionary[e.EnableTab] = "Channel" + funitem.Channel;
                }
                else
                {
                    this.uartUsedDictionary.Add(e.EnableTab, "Channel" + funitem.Channel);
                }
            }

            // The disable step runs before the enable step, so when both name the same tab it ends
            // up enabled and showing the new macro.
            if (!String.IsNullOrEmpty(e.DisableTab))
            {
                if (this.tabSAU.Tabs.Exists(e.DisableTab))
                {
                    this.tabSAU.Tabs[e.DisableTab].TabPage.Controls.Clear();
                    this.tabSAU.Tabs[e.DisableTab].Enabled = false;
                }
            }

            if (!String.IsNullOrEmpty(e.EnableTab))
            {
                if (this.tabSAU.Tabs.Exists(e.EnableTab))
                {
                    this.tabSAU.Tabs[e.EnableTab].Enabled = true;
                    if (e.Macro != null)
                    {
                        // The old page content is removed before the macro control is docked to
                        // fill the page, so a tab never holds two macro controls.
                        this.tabSAU.Tabs[e.EnableTab].TabPage.Controls.Clear();
                        ((System.Windows.Forms.Control)e.Macro).Dock = System.Windows.Forms.DockStyle.Fill;
                        this.tabSAU.Tabs[e.EnableTab].TabPage.Controls.Add((System.Windows.Forms.Control)e.Macro);
                    }
                }
            }
        }

        /// <summary>
        /// Create function item by channel count.
        /// </summary>
        /// <param name="chnlCount">Channel size</param>
        /// <returns>Function item collection</returns>
        protected override List<FunItemBase> CreateFunItems(int chnlCount)
        {
            List<FunItemBase> funItemList = new List<FunItemBase>();

            // Each item gets its channel number as an invariant-culture string plus the total
            // count, giving channels "0" to chnlCount - 1.
            for (int i = 0; i < chnlCount; i++)
            {
                FunItem item = new FunItem();
                item.InitFunItem(i.ToString(CultureService.Service.InvariantCulture), chnlCount);
                funItemList.Add(item);
            }

            // The items are added to the group box in reverse order, and the list is then reversed
            // back so the caller receives it ordered by channel 0 upward.
            funItemList.Reverse();
            foreach (FunItemBase control in funItemList)
            {
                this.grpChannel.Controls.Add(control);
            }

            funItemList.Reverse();

            return funItemList;
        }

        /// <summary>
        /// Create tabs by channel count.
        /// </summary>
        /// <param name="chnlCount">Channel size</param>
        /// <returns>Tab name collection</returns>
        protected override List<string> CreateTabs(int chnlCount)
        {
            List<string> tabList = new List<string>();
            // Base unit number taken from the top macro's channel: 0 or 2. Channel i belongs to
            // unit value + i / 2 and is half i % 2 of it, so two neighbouring channels share one
            // UART name.
            int value = this.GetTopValue();
            int index = 0;

            for (int i = 0; i < chnlCount; i++)
            {
                List<string> list = new List<string>();
                for (int j = 0; j < pinInfos.Count; j++)
                {
                    // Worked example with value 2 and i = 3: unit 3, half 1, so this loop looks
                    // for "RxD3" (or any "IrRxD" pin) and yields "UART3", and the next two loops
                    // look for "SCLK31" and "SCL31" and yield "SSPI31" and "IIC31".
                    if ((pinInfos[j].Contains("RxD" + (value + i / 2).ToString(CultureService.Service.InvariantCulture)))
                        || (pinInfos[j].Contains("IrRxD")))
                    {
                        if (!tabList.Contains("UART" + (value + i / 2).ToString(CultureService.Service.InvariantCulture)))
                        {
                            tabList.Add("UART" + (value + i / 2).ToString(CultureService.Service.InvariantCulture));
                        }

                        // The UART name is added once per channel even when several pin entries
                        // match, so both channels of a pair list the same UART.
                        if (!list.Contains("UART" + (value + i / 2).ToString(CultureService.Service.InvariantCulture)))
                        {
                            list.Add("UART" + (value + i / 2).ToString(CultureService.Service.InvariantCulture));
                        }
                    }
                }

                for (int j = 0; j < pinInfos.Count; j++)
                {
                    if (pinInfos[j].Contains(
                        "SCLK"
                        + (value + i / 2).ToString(CultureService.Service.InvariantCulture)
                        + (i % 2).ToString(CultureService.Service.InvariantCulture)))
                    {
                        if (!tabList.Contains(
                            "SSPI" + (value + i / 2).ToString(CultureService.Service.InvariantCulture)
                            + (i % 2).ToString(CultureService.Service.InvariantCulture)))
                        {
                            tabList.Add(
                                "SSPI" + (value + i / 2).ToString(CultureService.Service.InvariantCulture)
                                + (i % 2).ToString(CultureService.Service.InvariantCulture));
                        }

                        list.Add(
                                "SSPI" + (value + i / 2).ToString(CultureService.Service.InvariantCulture)
                                + (i % 2).ToString(CultureService.Service.InvariantCulture));
                    }
                }

                for (int j = 0; j < pinInfos.Count; j++)
                {
                    if (pinInfos[j].Contains(
                        "SCL"
                        + (value + i / 2).ToString(CultureService.Service.InvariantCulture)
                        + (i % 2).ToString(CultureService.Service.InvariantCulture)))
                    {
                        if (!tabList.Contains("IIC"
                            + (value + i / 2).ToString(CultureService.Service.InvariantCulture)
                            + (i % 2).ToString(CultureService.Service.InvariantCulture)))
                        {
                            tabList.Add("IIC"
                                + (value + i / 2).ToString(CultureService.Service.InvariantCulture)
                                + (i % 2).ToString(CultureService.Service.InvariantCulture));
                        }

                        list.Add("IIC"
                                + (value + i / 2).ToString(CultureService.Service.InvariantCulture)
                                + (i % 2).ToString(CultureService.Service.InvariantCulture));
                    }
                }

                // Dictionary.Add throws on a repeated key, so CreateTabs may run only once per
                // instance.
                this.macroDictionary.Add("Channel" + i.ToString(CultureService.Service.InvariantCulture), list);
            }

            if (tabList.Count > 0)
            {
                // Tabs are appended grouped by kind, UART first, then SSPI, then IIC, each group
                // in tabList order. index + 1 skips the fixed channel tab at position 0, and every
                // new tab starts disabled until FunctionChanged enables it.
                for (int i = 0; i < tabList.Count; i++)
                {
                    if (tabList[i].Contains("UART"))
                    {
                        this.tabSAU.Tabs.Add(tabList[i]);
                        this.tabSAU.Tabs[index + 1].Text = tabList[i];
                        this.tabSAU.Tabs[index + 1].Enabled = false;
                        index++;
                    }
                }

                for (int i = 0; i < tabList.Count; i++)
                {
                    if (tabList[i].Contains("SSPI"))
                    {
                        this.tabSAU.Tabs.Add(tabList[i]);
                        this.tabSAU.Tabs[index + 1].Text = tabList[i];
                        this.tabSAU.Tabs[index + 1].Enabled = false;
                        index++;
                    }
                }

                for (int i = 0; i < tabList.Count; i++)
                {
                    if (tabList[i].Contains("IIC"))
                    {
                        this.tabSAU.Tabs.Add(tabList[i]);
                        this.tabSAU.Tabs[index + 1].Text = tabList[i];
                        this.tabSAU.Tabs[index + 1].Enabled = false;
                        index++;
                    }
                }
            }

            return tabList;
        }

        /// <summary>
        /// Init line.
        /// </summary>
        protected override List<ClockLine> InitClockLines()
        {
            return clklineList;
        }

        /// <summary>
        /// Customize tag.
        /// </summary>
        /// <param name="macroTag">Current macro tag</param>
        public void CustomTag(TagDictionary macroTag)
        {
            // When no UART owner has been recorded, the second channel of each pair loses its
            // shared UART. For Channel "0" that means UART0 leaves Channel1 and UART1 leaves
            // Channel3; for Channel "1", UART2 and UART3 are dropped in the same way.
            if (this.uartUsedDictionary.Count == 0)
            {
                if (this.Channel.Equals("0"))
                {
                    if (this.macroDictionary.ContainsKey("Channel1"))
                    {
                        this.macroDictionary["Channel1"].Remove("UART0");
                    }

                    if (this.macroDictionary.ContainsKey("Channel3"))
                    {
                        this.macroDictionary["Channel3"].Remove("UART1");
                    }
                }

                if (this.Channel.Equals("1"))
                {
                    if (this.macroDictionary.ContainsKey("Channel1"))
                    {
                        this.macroDictionary["Channel1"].Remove("UART2");
                    }

                    if (this.macroDictionary.ContainsKey("Channel3"))
                    {
                        this.macroDictionary["Channel3"].Remove("UART3");
                    }
                }
            }
            else
            {
                // With recorded owners, the UART leaves the partner channel and stays with the
                // owner. For example, "UART0" → "Channel1": the digit 1 is odd, so it is removed
                // from Channel0 and added to Channel1 if missing. The partner key must exist in
                // macroDictionary or the indexer throws.
                foreach (string str in this.uartUsedDictionary.Keys)
                {
                    string channel = this.uartUsedDictionary[str];
                    if ((int.Parse(channel.Substring(channel.Length - 1), CultureService.Service.InvariantCulture) % 2) == 0)
                    {
                        this.macroDictionary[channel.Substring(0, channel.Length - 1) + (int.Parse(channel.Substring(channel.Length - 1)) + 1).ToString(CultureService.Service.InvariantCulture)].Remove(str);
                    }
                    else
                    {
                        this.macroDictionary[channel.Substring(0, channel.Length - 1) + (int.Parse(channel.Substring(channel.Length - 1)) - 1).ToString(CultureService.Service.InvariantCulture)].Remove(str);
                    }

                    if (!this.macroDictionary[channel].Contains(str))
                    {
                        this.macroDictionary[channel].Add(str);
                    }
                }
            }

            // Remove Channel tag
            List<string> tmpList = new List<string>();
            // The keys are copied first, so the loop below does not enumerate SubTagDictionary
            // while it adds sub-dictionaries to macroTag.
            foreach (string key in macroTag.SubTagDictionary.Keys)
            {
                tmpList.Add(key);
            }

            foreach (string key in tmpList)
            {
                // Get sub tag
                List<string> voltageList = this.macroDictionary[key];
                if (voltageList.Count > 0)
                {
                    for (int i = 0; i < voltageList.Count; i++)
                    {
                        TagDictionary tag = new TagDictionary();

                        TagService.GetMacroFuctionTag(this.RelatedProject, voltageList[i], tag);
                        // Parent-level tags other than channel, macroname and sublevel are copied
                        // into the new tag. The tags of the parent's children are then merged in,
                        // and when a key appears in several of them, the first value found is
                        // kept.
                        if (macroTag.SubTagDictionary[key].SubTagDictionary.Count != 0)
                        {
                            foreach (string str in macroTag.SubTagDictionary[key].Tags.Keys)
                            {
                                if (!str.Equals("channel")
                                    && !str.Equals("macroname")
                                    && !str.Equals("sublevel"))
                                {
                                    tag.AddTag(str, macroTag.SubTagDictionary[key].Tags[str]);
                                }
                            }

                            foreach (string str in macroTag.SubTagDictionary[key].SubTagDictionary.Keys)
                            {
                                foreach (string strKey in macroTag.SubTagDictionary[key].SubTagDictionary[str].Tags.Keys)
                                {
                                    if (!tag.ContainsTag(strKey))
                                    {
                                        tag.AddTag(strKey, macroTag.SubTagDictionary[key].SubTagDictionary[str].Tags[strKey]);
                                    }
                                }
                            }
                        }

                        if (voltageList[i].Contains("UART"))
                        {
                            tag.Name = "uartcode";
                            // UART names end in a one-digit unit ("UART3" → "3"), while SSPI and
                            // IIC names end in unit plus half ("SSPI21" → "21"), hence the
                            // different substring lengths.
                            tag.Tags["channel"] = voltageList[i].Substring(voltageList[i].Length - 1);
                            if (!tag.ContainsTag("sublevel"))
                            {
                                tag.AddTag("sublevel", "#n1");
                            }
                        }

                        if (voltageList[i].Contains("SSPI"))
                        {
                            tag.Name = "csicode";
                            tag.Tags["channel"] = voltageList[i].Substring(voltageList[i].Length - 2);
                            if (!tag.ContainsTag("sublevel"))
                            {
                                tag.AddTag("sublevel", "#n1");
                            }
                        }

                        if (voltageList[i].Contains("IIC"))
                        {
                            tag.Name = "iiccode";
                            tag.Tags["channel"] = voltageList[i].Substring(voltageList[i].Length - 2);
                            if (!tag.ContainsTag("sublevel"))
                            {
                                tag.AddTag("sublevel", "#n1");
                            }
                        }

                        // Each function tag is added under its function name, such as "UART0", so
                        // it survives the removal of "Channel" keys below.
                        macroTag.AddSubDictionary(voltageList[i], tag);
                    }
                }
            }

            List<string> tmp = new List<string>();
            foreach (string key in macroTag.SubTagDictionary.Keys)
            {
                tmp.Add(key);
            }

            // The per-channel entries are removed once their functions have been expanded, leaving
            // only the function-level sub-dictionaries.
            foreach (string key in tmp)
            {
                if (key.StartsWith("Channel"))
                {
                    macroTag.SubTagDictionary.Remove(key);
                }
            }
        }

        /// <summary>
        /// Channel "0" gives unit base 0, channel "1" gives 2, and any other channel falls back to
        /// 0.
        /// </summary>
        private int GetTopValue()
        {
            int value = 0;

            if (this.TopMacro.Channel.Equals("0"))
            {
                value = 0;
            }
            else if (this.TopMacro.Channel.Equals("1"))
            {
                value = 2;
            }

            return value;
        }

        /// <summary>
        /// Based on selected resource to initialize pin comobox
        /// </summary>
        /// <param name="pinNum">Selected pin num</param>
        /// <param name="item">selected content item</param>
        /// <param name="channel">selected channel</param>
        public void RefreshFunItem(string pinNum, ContentItem item, string channel)
        {
            // Order matters. First, pins no longer used by the new selection are found, and
            // usedPins is pruned. Second, the new selection's used and conflicting pins are added.
            // Third, the freed conflicts are removed from mutexPins. Then every item is refreshed,
            // and the one-shot removal list is cleared.
            this.removeMutexPins = this.GetRemoveMutexPins(pinNum, item, channel);
            this.GetInternalUsedAndMutexPin(pinNum, item);
            this.RemoveInternalUsedAndMutexPin(this.removeMutexPins);
            RefreshItems();
            this.removeMutexPins.Clear();
        }

        /// <summary>
        /// Refresh function item
        /// </summary>
        public void RefreshItems()
        {
            foreach (MacroControl control in this.MacroControls)
            {
                FunItem item = control as FunItem;
                if (item != null)
                {
                    // Each item receives the same three shared lists; removeMutexPins is still
                    // filled during this call when it comes from RefreshFunItem.
                    item.RefreshComboxItem(this.mutexPins, this.removeMutexPins, this.usedPins);
                }
            }
        }

        /// <summary>
        /// For pinNum "24" or "48", item must be non-null, because Attach is read without a check.
        /// Trace for "24", channel "2", Attach "SSPI_T": TxD1 and RxD1 leave usedPins, SCLK00,
        /// SCL00 and _SS00 are scheduled for removal from mutexPins if present, and the channel-"0"
        /// blocks are skipped.
        /// </summary>
        private List<string> GetRemoveMutexPins(string pinNum, ContentItem item, string channel)
        {
            List<string> removeInternalMutexPins = new List<string>();

            if (pinNum == "24")
            {
                if (!item.Attach.ToString().Equals("UART_T") && !item.Attach.ToString().Equals("UART_TR"))
                {
                    if (channel == "2" || channel == "3")
                    {
                        if (this.usedPins.Contains("TxD1"))
                        {
                            this.usedPins.Remove("TxD1");
                        }

                        if (this.mutexPins.Contains("SCLK00"))
                        {
                            removeInternalMutexPins.Add("SCLK00");
                        }

                        if (this.mutexPins.Contains("SCL00"))
                        {
                            removeInternalMutexPins.Add("SCL00");
                        }
                    }
                }

                if (!item.Attach.ToString().Equals("UART_R") && !item.Attach.ToString().Equals("UART_TR"))
                {
                    if (channel == "2" || channel == "3")
                    {
                        if (this.usedPins.Contains("RxD1"))
                        {
                            this.usedPins.Remove("RxD1");
                        }

                        if (this.mutexPins.Contains("_SS00"))
                        {
                            removeInternalMutexPins.Add("_SS00");
                        }
                    }
                }

                // On channel "0", a selection other than IIC or SSPI frees SCLK00 and SCL00, and
                // TxD1 no longer conflicts.
                if (!item.Attach.ToString().Equals("IIC") && !item.Attach.ToString().Equals("SSPI_T")
                    && !item.Attach.ToString().Equals("SSPI_R") && !item.Attach.ToString().Equals("SSPI_TR") && channel == "0")
                {
                    if (this.usedPins.Contains("SCLK00"))
                    {
                        this.usedPins.Remove("SCLK00");
                    }

                    if (this.usedPins.Contains("SCL00"))
                    {
                        this.usedPins.Remove("SCL00");
                    }

                    if (this.mutexPins.Contains("TxD1"))
                    {
                        removeInternalMutexPins.Add("TxD1");
                    }
                }

                // On channel "0", a selection other than SSPI frees _SS00, and RxD1 no longer
                // conflicts.
                if (!item.Attach.ToString().Equals("SSPI_T") && !item.Attach.ToString().Equals("SSPI_R") && !item.Attach.ToString().Equals("SSPI_TR") && channel == "0")
                {
                    if (this.usedPins.Contains("_SS00"))
                    {
                        this.usedPins.Remove("_SS00");
                    }

                    if (this.mutexPins.Contains("RxD1"))
                    {
                        removeInternalMutexPins.Add("RxD1");
                    }
                }
            }
            else if (pinNum == "48")
            {
                if (!item.Attach.ToString().Equals("UART_R") && !item.Attach.ToString().Equals("UART_TR"))
                {
                    if (channel == "2" || channel == "3")
                    {
                        if (this.usedPins.Contains("RxD1"))
                        {
                            this.usedPins.Remove("RxD1");
                        }

                        if (this.mutexPins.Contains("SDO01"))
                        {
                            removeInternalMutexPins.Add("SDO01");
                        }
                    }
                }

                // On channel "1", leaving SSPI transmit frees SDO01, and RxD1 no longer conflicts.
                if (!item.Attach.ToString().Equals("SSPI_T") && !item.Attach.ToString().Equals("SSPI_TR") && channel == "1")
                {
                    if (this.usedPins.Contains("SDO01"))
                    {
                        this.usedPins.Remove("SDO01");
                    }

                    if (this.mutexPins.Contains("RxD1"))
                    {
                        removeInternalMutexPins.Add("RxD1");
                    }
                }
            }

            return removeInternalMutexPins;
        }

        /// <summary>
        /// Adds the chosen pin to usedPins and its counterparts to mutexPins without duplicates.
        /// For "24", SCLK00 or SCL00 conflicts with TxD1, and RxD1 conflicts with _SS00; for "48",
        /// SDO01 and RxD1 conflict with each other. Empty pinNum or null item changes nothing.
        /// </summary>
        private List<string> GetInternalUsedAndMutexPin(string pinNum, ContentItem item)
        {
            if ((!String.IsNullOrEmpty(pinNum)) && (item != null))
            {
                if (pinNum == "24")
                {
                    if (item.Attach.ToString().Contains("SSPI")
                        || item.Attach.ToString().Contains("IIC"))
                    {
                        if (item.Pin.Contains("SCLK00"))
                        {
                            if (!this.usedPins.Contains("SCLK00"))
                            {
                                this.usedPins.Add("SCLK00");
                            }

                            // SCLK00 and SCL00 replace each other in usedPins, so at most one of
                            // the two is recorded as used.
                            if (this.usedPins.Contains("SCL00"))
                            {
                                this.usedPins.Remove("SCL00");
                            }

                            if (!this.mutexPins.Contains("TxD1"))
                            {
                                this.mutexPins.Add("TxD1");
                            }
                        }

                        if (item.Pin.Contains("SCL00"))
                        {
                            if (!this.usedPins.Contains("SCL00"))
                            {
                                this.usedPins.Add("SCL00");
                            }

                            if (this.usedPins.Contains("SCLK00"))
                            {
                                this.usedPins.Remove("SCLK00");
                            }

                            if (!this.mutexPins.Contains("TxD1"))
                            {
                                this.mutexPins.Add("TxD1");
                            }
                        }
                    }
                    else if (item.Attach.ToString().Contains("UART"))
                    {
                        if (item.Pin.Contains("TxD1"))
                        {
                            if (!this.usedPins.Contains("TxD1"))
                            {
                                this.usedPins.Add("TxD1");
                            }

                            if (!this.mutexPins.Contains("SCLK00"))
                            {
                                this.mutexPins.Add("SCLK00");
                            }

                            if (!this.mutexPins.Contains("SCL00"))
                            {
                                this.mutexPins.Add("SCL00");
                            }
                        }

                        if (item.Pin.Contains("RxD1"))
                        {
                            if (!this.usedPins.Contains("RxD1"))
                            {
                                this.usedPins.Add("RxD1");
                            }

                            if (!this.mutexPins.Contains("_SS00"))
                            {
                                this.mutexPins.Add("_SS00");
                            }
                        }
                    }
                }
                else if (pinNum == "48")
                {
                    if (item.Attach.ToString().Contains("SSPI") && item.Pin.Contains("SDO01"))
                    {
                        if (!this.usedPins.Contains("SDO01"))
                        {
                            this.usedPins.Add("SDO01");
                        }

                        if (!this.mutexPins.Contains("RxD1"))
                        {
                            this.mutexPins.Add("RxD1");
                        }
                    }

                    if (item.Attach.ToString().Contains("UART") && item.Pin.Contains("RxD1"))
                    {
                        if (!this.usedPins.Contains("RxD1"))
                        {
                            this.usedPins.Add("RxD1");
                        }

                        if (!this.mutexPins.Contains("SDO01"))
                        {
                            this.mutexPins.Add("SDO01");
                        }
                    }
                }
            }

            return this.mutexPins;
        }

        private List<string> RemoveInternalUsedAndMutexPin(List<string> removeMetuxPins)
        {
            // Only pins present in mutexPins are removed; names not in the list are ignored.
            foreach (string str in removeMetuxPins)
            {
                if (this.mutexPins.Contains(str))
                {
                    this.mutexPins.Remove(str);
                }
            }

            return this.mutexPins;
        }

        /// <summary>
        /// Builds a fresh conflict list from the selection's text and Attach without touching the
        /// shared fields. For "24", the branches are tried in order and only the first match adds
        /// pins; for "48", both checks can add.
        /// </summary>
        private List<string> GetInternalMutexPin(string pinNum, ContentItem item)
        {
            List<string> mutexPins = new List<string>();

            if ((!String.IsNullOrEmpty(pinNum)) && (item != null))
            {
                if (pinNum == "24")
                {
                    if (item.Text.Contains("SSPI00") || item.Text.Contains("IIC00"))
                    {
                        mutexPins.Add("TxD1");
                    }
                    else if (item.Attach.ToString().Contains("UART_T"))
                    {
                        mutexPins.Add("SCLK00");
                        mutexPins.Add("SCL00");
                    }
                    else if (item.Attach.ToString().Contains("UART_R"))
                    {
                        mutexPins.Add("_SS00");
                    }
                    else if (item.Attach.ToString().Contains("UART_TR"))
                    {
                        mutexPins.Add("SCLK00");
                        mutexPins.Add("SCL00");
                        mutexPins.Add("_SS00");
                    }
                }
                else if (pinNum == "48")
                {
                    if (item.Attach.ToString().Contains("SSPI_T"))
                    {
                        mutexPins.Add("RxD1");
                    }

                    if (item.Attach.ToString().Contains("UART_R")
                        || item.Attach.ToString().Contains("UART_TR"))
                    {
                        mutexPins.Add("SDO01");
                    }
                }
            }

            return mutexPins;
        }

        /// <summary>
        /// To set tab enable.
        /// </summary>
        /// <param name="tabName">Tab name</param>
        /// <param name="enable">Tab enable</param>
        public void SetTabs(string tabName, bool enable)
        {
            if (!String.IsNullOrEmpty(tabName))
            {
                // An empty or null name changes nothing; otherwise the tab with that key is
                // enabled or disabled.
                this.tabSAU.Tabs[tabName].Enabled = enable;
            }
        }

        private void TabcSAU_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
        {
            // Switching away from an enabled SSPI00 tab on Channel "0" is undone when the CSI
            // macro reports a pin conflict. If setting SelectedTab raises this event again, the
            // new tab is SSPI00, so CheckPinMutex returns false and the handler stops there.
            if (!String.IsNullOrEmpty(e.Tab.Key) && this.CheckPinMutex(e))
            {
                this.tabSAU.SelectedTab = this.tabSAU.Tabs["SSPI00"];
            }
        }

        private bool CheckPinMutex(Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
        {
            bool checkResult = false;
            if ((this.Channel == "0")
                && (!e.Tab.Key.Contains("SSPI00"))
                && (this.tabSAU.Tabs.Contains("SSPI00"))
                && this.tabSAU.Tabs["SSPI00"].Enabled)
            {
                MacroAdvance macroArea = this;
                if (macroArea != null)
                {
                    // When several channel-"0" parts hold a Csi macro, only the last one's result
                    // is returned.
                    foreach (MacroControl control in macroArea.MacroControls)
                    {
                        if (control.Channel == "0")
                        {
                            MacroPart part = control as MacroPart;
                            if ((part != null) && ((part.ActiveMacro as Csi) != null))
                            {
                                checkResult = ((Csi)part.ActiveMacro).CheckInternalPinMutex();
                            }
                        }
                    }
                }
            }

            return checkResult;
        }

        /// <summary>
        /// On Channel "1" with UART2 enabled but not the chosen tab, returns the IrDA check of the
        /// last FunItem in MacroControls. The UART2 tab must exist, because it is looked up by key.
        /// </summary>
        private bool CheckInvalidSet(Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
        {
            bool isInvalidSet = false;
            if ((this.Channel == "1")
                && (!e.Tab.Key.Contains("UART2"))
                && this.tabSAU.Tabs["UART2"].Enabled)
            {
                MacroAdvance macroArea = this;
                if (macroArea != null)
                {
                    foreach (MacroControl control in macroArea.MacroControls)
                    {
                        FunItem item = control as FunItem;
                        if (item != null)
                        {
                            isInvalidSet = item.CheckIrdaInvalidSet();
                        }
                    }
                }
            }

            return isInvalidSet;
        }

        public bool ShowTab(IProjectItem item)
        {
            // Only channel items move the selection: the first enabled tab whose key equals the
            // item id is selected, or else the fixed channel tab. The method returns true in every
            // case.
            if (item.ItemType.TypeName.Equals("ModuleChannel"))
            {
                foreach (Infragistics.Win.UltraWinTabControl.UltraTab tab in this.tabSAU.Tabs)
                {
                    if (tab.Key.Equals(item.ItemId) && tab.Enabled)
                    {
                        tab.Selected = true;
                        return true;
                    }
                }

                this.tabSAU.Tabs[0].Selected = true;
            }

            return true;
        }
        #region IProjectItemMacroControl implement

        /// <summary>
        /// Get the related macro control.
        /// </summary>
        /// <param name="item">item</param>
        /// <returns>return MacroControl</returns>
        public MacroControl GetRelatedMacroControl(IProjectItem item)
        {
            return GetMacroControl(item);
        }

        private MacroControl GetMacroControl(IProjectItem item)
        {
            ModuleChannelItem channelitem = item as ModuleChannelItem;
            if (channelitem != null)
            {
                string macroname = channelitem.GetData<string>("macroname");
                // The foreach casts every macro control to FunItem, so MacroControls must hold
                // only function items here.
                foreach (FunItem control in this.MacroControls)
                {
                    string name = string.Empty;

                    // For names containing "_", only the second underscore-separated part is
                    // compared (for example "A_B_C" gives "B"); other names are compared whole.
                    if (control.UsedMacroName.Contains("_"))
                    {
                        name = control.UsedMacroName.Split('_')[1];
                    }
                    else
                    {
                        name = control.UsedMacroName;
                    }

                    if (name.Equals(macroname))
                    {
                        return control.ActiveMacro;
                    }
                }
            }

            return null;
        }
        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on explicit disposal; the base class then disposes the
            // rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the tab control with one fixed tab, key "tpChannel", whose page holds grpChannel.
        /// Every tab that CreateTabs adds comes after it, and the selection handler is attached
        /// here, so it also runs for tabs added later.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SAU));
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.tbpChannel = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.grpChannel = new Infragistics.Win.Misc.UltraGroupBox();
            this.tabSAU = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxManager)).BeginInit();
            this.tbpChannel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpChannel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabSAU)).BeginInit();
            this.tabSAU.SuspendLayout();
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
            // tbpChannel
            // 
            this.tbpChannel.Controls.Add(this.grpChannel);
            resources.ApplyResources(this.tbpChannel, "tbpChannel");
            this.tbpChannel.Name = "tbpChannel";
            this.CGResource.SetRegisterBitsString(this.tbpChannel, "");
            this.CGResource.SetSettingName(this.tbpChannel, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.tbpChannel, "");
            // 
            // grpChannel
            // 
            this.grpChannel.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.None;
            resources.ApplyResources(this.grpChannel, "grpChannel");
            this.grpChannel.Name = "grpChannel";
            this.CGResource.SetRegisterBitsString(this.grpChannel, "");
            this.CGResource.SetSettingName(this.grpChannel, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.grpChannel, "");
            // 
            // tabSAU
            // 
            appearance1.FontData.UnderlineAsString = resources.GetString("resource.UnderlineAsString");
            this.tabSAU.ActiveTabAppearance = appearance1;
            this.tabSAU.Controls.Add(this.ultraTabSharedControlsPage1);
            this.tabSAU.Controls.Add(this.tbpChannel);
            resources.ApplyResources(this.tabSAU, "tabSAU");
            this.tabSAU.Name = "tabSAU";
            this.CGResource.SetRegisterBitsString(this.tabSAU, "");
            this.CGResource.SetSettingName(this.tabSAU, "");
            this.tabSAU.SharedControlsPage = this.ultraTabSharedControlsPage1;
            ultraTab1.Key = "tpChannel";
            ultraTab1.TabPage = this.tbpChannel;
            resources.ApplyResources(ultraTab1, "ultraTab1");
            ultraTab1.ForceApplyResources = "";
            this.tabSAU.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1});
            this.CGResource.SetUnCheckedRegisterBitsString(this.tabSAU, "");
            this.tabSAU.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.TabcSAU_SelectedTabChanged);
            // 
            // ultraTabSharedControlsPage1
            // 
            resources.ApplyResources(this.ultraTabSharedControlsPage1, "ultraTabSharedControlsPage1");
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.CGResource.SetRegisterBitsString(this.ultraTabSharedControlsPage1, "");
            this.CGResource.SetSettingName(this.ultraTabSharedControlsPage1, "");
            this.CGResource.SetUnCheckedRegisterBitsString(this.ultraTabSharedControlsPage1, "");
            // 
            // SAU
            // 
            this.Controls.Add(this.tabSAU);
            this.Name = "SAU";
            resources.ApplyResources(this, "$this");
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxManager)).EndInit();
            this.tbpChannel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpChannel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabSAU)).EndInit();
            this.tabSAU.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
