/*
 * Builds and runs a DTC settings page with one base-address panel and forty activation-source
 * blocks, one per channel 0 to 39, plus a DTCItem per channel that sits in its own tab while that
 * channel is in use. Events raised by the blocks drive everything else. Enabling a channel creates
 * or reuses its DTCItem, inserts its tab in channel order and shows it in the project tree.
 * Chain-transfer toggles tie a channel to the next one, and source changes recompute which sources
 * are taken. SortSubMacros runs after each sub-macro is added and keeps MacroControls ordered as
 * base address, then blocks by channel, then DTCItems.
 */
using System;
using System.Collections.Generic;
using Infragistics.Win.UltraWinTabControl;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

namespace CaltaTor.TorroVio.CodeGenerator.Devices.DeviceRL78G1F
{
    public partial class DTC : MacroAdvance, IPreMacroLoading
    {   //DataBlock

        /// <summary>
        /// Scratch list of the distinct sources held by in-use, non-slave blocks. GetAllUsedSource
        /// rebuilds it, and RefreshAllBlockSource reads it.
        /// </summary>
        List<String> UsedSources = new List<string>();

        /// <summary>
        /// Base-address panel. It stays disabled until some block is in use, and CheckInputCore
        /// validates it before any tab.
        /// </summary>
        BaseAddress baseAddress;

        /// <summary>
        /// The forty activation-source blocks in creation order, so index i holds channel i.
        /// </summary>
        List<ActivationSources> DataBlocks = new List<ActivationSources>();

        public DTC()
        {
            InitializeComponent();
            this.MacroType = "DTC";
        }

        /// <summary>
        /// Builds the base address first, so that SortSubMacros finds the BaseAddress it needs
        /// before any block is added.
        /// </summary>
        protected override void InitilizeByChannelCore(string channel, IProject project)
        {
            
            //baseaddress
            baseAddress = new BaseAddress();
            baseAddress.Dock = System.Windows.Forms.DockStyle.Top;
            baseAddress.TabIndex = 0;
            baseAddress.Enabled = false;

            // The control goes both into the visible panel and into the sub-macro list. Later
            // lookups use one or the other: ShowDefaultCore walks the panel, while GetDTCItem and
            // CheckInputCore use MacroControls or the tabs.
            this.tableLayoutPanel1.Controls.Add(baseAddress);
            AddSubMacro(baseAddress);
            SortSubMacros();
            
            

            //ActivationSource
            for (int i = 0; i < 40; i++)
            {               
                // The channel index passed here is what ChannelInt later reports. SortSubMacros
                // and FindLocation rely on it.
                ActivationSources mac = new ActivationSources(i);
                mac.ShowDefault();
                mac.Dock = System.Windows.Forms.DockStyle.Top;
                // Tab order continues after the base address, which holds 0.
                mac.TabIndex = i + 1;
                this.tableLayoutPanel1.Controls.Add(mac);
                AddSubMacro(mac);
                SortSubMacros();
                DataBlocks.Add(mac);

                // Each block reports three kinds of change: enabling, chain-transfer toggling and
                // source selection. These three handlers are the only paths that rebuild tabs and
                // source lists.
                mac.DTCChannelCheckStatusChangedHandler += DataBlockCheckChanged;
                mac.ChainTransferCheckStatusChangedHandler += DataBlockChainTransferCheckChanged;
                mac.SourceChangedHandler += DataBlockSourceChanged;
            }
            

        }

        /// <summary>
        /// Reorders MacroControls as base address, then ActivationSources by channel, then DTCItems
        /// sorted by MacroControlsComparer. It expects exactly one BaseAddress in the list.
        /// Controls of any other type are dropped.
        /// </summary>
        void SortSubMacros()
        {
            // Records the count before the base address is duplicated at the front. Example: with
            // [BA, AS0, AS1] the count is 3. The insert gives [BA, BA, AS0, AS1], and
            // RemoveRange(1, 3) leaves [BA].
            int BaseAddressIndex = this.MacroControls.Count;

            List<MacroControl> tempCtrl = new List<MacroControl>();
            List<MacroControl> ChannelCtrl = new List<MacroControl>();
            List<MacroControl> DataBlockCtrl = new List<MacroControl>();

            // Iterates over a copy because the loop inserts into MacroControls.
            tempCtrl.AddRange(this.MacroControls);
           
            foreach (MacroControl ctrl in tempCtrl)
            {
                if (ctrl is BaseAddress)
                {
                    this.MacroControls.Insert(0, ctrl);
                }
                if (ctrl is ActivationSources)
                {
                    // Inserting at ChannelInt places blocks by channel. This needs each channel to
                    // be no greater than the number of blocks already collected, which ascending
                    // channels satisfy.
                    ChannelCtrl.Insert(ctrl.ChannelInt, ctrl);
                }
                if (ctrl is DTCItem)
                {
                    DataBlockCtrl.Add(ctrl);
                    DataBlockCtrl.Sort(new MacroControlsComparer());
                }
            }
            // Removes all the original entries, keeping only the BaseAddress just inserted at
            // index 0.
            this.MacroControls.RemoveRange(1, BaseAddressIndex);
            this.MacroControls.AddRange(ChannelCtrl);
            this.MacroControls.AddRange(DataBlockCtrl);
        }

        /// <summary>
        /// Resets every block, the base address and every DTCItem currently in a tab. It does not
        /// remove the tabs themselves, then returns to the first, fixed tab.
        /// </summary>
        protected override void ShowDefaultCore()
        {
            foreach (System.Windows.Forms.Control ctrl in tableLayoutPanel1.Controls)
            {
                if (ctrl is ActivationSources)
                {
                    ((ActivationSources)ctrl).ShowDefault();
                }
                if (ctrl is BaseAddress)
                {
                    ((BaseAddress)ctrl).ShowDefault();
                }
                
            }
            for (int i = 0; i < UltraTabDTC.Tabs.Count; i++)
            {
                foreach (System.Windows.Forms.Control ctrl in UltraTabDTC.Tabs[i].TabPage.Controls)
                {
                    if (ctrl is DTCItem)
                    {
                        ((DTCItem)ctrl).ShowDefault();
                    }
                }
            }
            UltraTabDTC.SelectedTab = UltraTabDTC.Tabs[0];
        }

        /// <summary>
        /// Replaces the "DTCSenctions" entry in the project options with a new SerializableData,
        /// whatever it held before.
        /// </summary>
        protected override void GetExtendInfoCore()
        {
            base.GetExtendInfoCore();
            SerializableData info = OptionsService.GetOptions(RelatedProject);
            SerializableData secSerial = new SerializableData(true);
            info.SetData<SerializableData>( "DTCSenctions", secSerial);
        }
        
        /// <summary>
        /// Runs when a channel is switched on or off. It refreshes shared source state, toggles the
        /// tree item, then adds or removes that channel's DTCItem tab.
        /// </summary>
        void DataBlockCheckChanged(object sender, EventArgs e)
        {

            ActivationSources SenderMac = (ActivationSources)sender;

            
            // Chain slaves hold no source of their own, so their toggling leaves the taken-source
            // lists and base-address state as they are.
            if(!SenderMac.ChainTransferSlave)
            {
                RefreshAllBlockSource();
                // This is a chained assignment, so the page's InUse, the base address's InUse and
                // its Enabled all become true when any block is in use.
                baseAddress.InUse = this.InUse = baseAddress.Enabled = GetBaseAddressStatus();
            }
            
            RefreshFunctionTree(SenderMac.ChannelInt, SenderMac.InUse);
            
            DTCItem mac = null;
            bool existed = false;
            // Reuses a DTCItem already made for this channel, for example one created by
            // PreMacroLoading, so a channel never gets a second item.
            foreach (MacroControl macctrl in this.MacroControls)
            {
                if (macctrl.Name.Equals("DTCItem") && SenderMac.Channel == macctrl.Channel)
                {
                    mac = (DTCItem)macctrl;
                    existed = true;
                    break;
                }
            }
            
            if (existed == false)
            {
                
                mac = new DTCItem(SenderMac.Channel);
                mac.Channel = SenderMac.Channel;
                AddSubMacro(mac);
                SortSubMacros();
                
            }
           
            if (SenderMac.InUse)
            {
                // The tab key "DTCD" plus channel is what FindLocation parses back with
                // Substring(4) and what the removal branch searches for. The tab text uses "DMAD"
                // instead.
                UltraTab mactab = UltraTabDTC.Tabs.Insert(FindLocation(int.Parse(SenderMac.Channel,CultureService.Service.InvariantCulture)), "DTCD" + SenderMac.Channel, "DMAD" + SenderMac.Channel);

                mactab.TabPage.Controls.Add(mac);
                // The item's settings go back to defaults each time its channel is enabled.
                mac.ShowDefault();
                mac.Dock = System.Windows.Forms.DockStyle.Fill;
                mac.InUse = true;
            }
            else
            {
               
                foreach (UltraTab tab in this.UltraTabDTC.Tabs)
                {
                    
                    if (tab.Key.Equals("DTCD" + SenderMac.Channel))
                    {
                        
                         
                            foreach (System.Windows.Forms.Control ctrl in tab.TabPage.Controls)
                            {
                                if (ctrl is DTCItem)
                                {
                                    ((DTCItem)ctrl).InUse = false;
                                    // The item is only detached from the page. It stays in
                                    // MacroControls, so re-enabling the channel finds and reuses
                                    // it.
                                    tab.TabPage.Controls.Remove((DTCItem)ctrl);

                                }
                            }
                        
                        
                        // The loop breaks straight after removing the tab, so the collection being
                        // enumerated is never walked again.
                        this.UltraTabDTC.Tabs.Remove(tab);
                        break;
                        
                        
                    }
                    
                    
                }
            }
            
        }

        /// <summary>
        /// True when at least one of the forty blocks is in use.
        /// </summary>
        bool GetBaseAddressStatus()
        {
            bool status = false;
            foreach (ActivationSources ctrl in DataBlocks)
            {
                if (ctrl.InUse)
                {
                    status = true;
                    break;
                }
            }
            return status;
        }

        /// <summary>
        /// Returns where to insert the tab for channel tabIndex, keeping channel tabs in ascending
        /// order after the fixed tab at index 0, which is never parsed.
        /// </summary>
        int FindLocation(int tabIndex)
        {
            
            int index = 1;
            if (this.UltraTabDTC.Tabs.Count == 1)
            {
                index = 1;
            }
            else if (this.UltraTabDTC.Tabs.Count == 2)
            {
                // With one channel tab present, the new tab goes before it when its channel is
                // lower, otherwise after it.
                if (tabIndex < int.Parse(this.UltraTabDTC.Tabs[1].Key.Substring(4),System.Globalization.CultureInfo.InvariantCulture))
                {
                    index = 1;
                }
                else
                {
                    index = 2;
                }
            }
            else 
            {
                if (int.Parse(this.UltraTabDTC.Tabs[1].Key.Substring(4), System.Globalization.CultureInfo.InvariantCulture) > tabIndex)
                {
                    index = 1;
                }
                else
                {
                    // Looks for the pair of neighbouring tabs whose channels surround the new one.
                    // Example: with tabs [fixed, DTCD2, DTCD5, DTCD9] and channel 7, i=2 matches
                    // 5<7<9 and gives 3. Channel 12 matches no pair.
                    for (int i = 1; i < this.UltraTabDTC.Tabs.Count; i++)
                    {
                        if (i + 1 < this.UltraTabDTC.Tabs.Count)
                        {
                            if (int.Parse(this.UltraTabDTC.Tabs[i].Key.Substring(4), System.Globalization.CultureInfo.InvariantCulture) < tabIndex && int.Parse(this.UltraTabDTC.Tabs[i + 1].Key.Substring(4), System.Globalization.CultureInfo.InvariantCulture) > tabIndex)
                            {
                                index = i + 1;
                                break;
                            }
                        }
                        else
                        {
                            // Reaching the last tab without a match means the new channel is the
                            // highest, so the tab goes at the end, at Count.
                            index = i + 1;
                        }
                    }
                }
            }

            return index;
        }

        void RefreshFunctionTree(int channel, bool visible)
        {
            // Expects the project to contain a module item with id "DTCD" plus the channel. The
            // cast result is used without a null check.
            ModuleFileUnitItem item = this.RelatedProject.GetItemByType(ItemType.ModuleFileUnit, "itemid", "DTCD" + channel.ToString(CultureService.Service.InvariantCulture), true) as ModuleFileUnitItem;
            item.SetMetadata<bool>("visible", visible);
            ProjectService.UpdateProjectItem(this.RelatedProject, item);
        }

        /// <summary>
        /// Links channel n to channel n+1 or unlinks them. This covers both the activation-source
        /// blocks and the DTCItems of the two channels, and expects all four to exist.
        /// </summary>
        void DataBlockChainTransferCheckChanged(object sender, EventArgs e)
        {
            ActivationSources SenderMac = (ActivationSources)sender;
            ActivationSources nextMac = GetNextDataBlock(((MacroControl)sender).ChannelInt);

            

            DTCItem mac = GetDTCItem(((MacroControl)sender).ChannelInt);
            DTCItem nextMac2 = GetDTCItem(((MacroControl)sender).ChannelInt + 1);
            

            //Chain Transfer is enabled
            if (SenderMac.ChainTransfer)
            {
                // The slave block takes its source from the master instead of offering its own
                // choice.
                nextMac.SetChainMode(SenderMac.SourceItem);

                if (nextMac2 == null)
                {
                    nextMac2 = GetDTCItem(((MacroControl)sender).ChannelInt + 1);
                }
                


                mac.ChainMaster = true;
                // The next channel's DTCItem is bound to this item as its chain master.
                nextMac2.SetChainMode(mac);
            }
            //Chain Transfer is disabled
            else
            {
                // Unchaining returns the next block to its default settings.
                nextMac.ShowDefault();

                

                mac.ChainMaster = false;
                nextMac2.ReleaseChainMode(mac);

                
            }
            // The next channel's tree item is hidden in both branches.
            RefreshFunctionTree(nextMac.ChannelInt, false);
            RefreshAllBlockSource();
        }

        /// <summary>
        /// Keeps the taken-source lists current when a block changes its source, and pushes the new
        /// source on to a chained next block.
        /// </summary>
        void DataBlockSourceChanged(object sender, EventArgs e)
        {
            ActivationSources SenderMac = (ActivationSources)sender;
            ActivationSources nextMac = GetNextDataBlock(((MacroControl)sender).ChannelInt);
            if (!SenderMac.ChainTransferSlave)
            {
                RefreshAllBlockSource();
            }

            if (SenderMac.ChainTransfer)
            {
                //Chain-master channel need to refresh a status message in chain-slave channel
                nextMac.SetChainMode(SenderMac.SourceItem);
            }
        }

        /// <summary>
        /// Hands each block the list of sources it should see. Example: block 0 in use with "A",
        /// block 1 in use with "B", block 2 unused. Block 0 gets [B], block 1 gets [A], and block 2
        /// gets [A, B].
        /// </summary>
        void RefreshAllBlockSource()
        {
            GetAllUsedSource();

            foreach (ActivationSources mac in DataBlocks)
            {
                if (mac.InUse)
                {
                    if (!mac.ChainTransferSlave)
                    {
                        // Copies the list so that removing the block's own source does not change
                        // the shared list.
                        List<String> s = new List<string>();
                        s.AddRange(UsedSources);
                        if (!String.IsNullOrEmpty(mac.SourceItem) && s.Contains(mac.SourceItem))
                        {
                            s.Remove(mac.SourceItem);
                        }
                        mac.RefreshSourceCombo(s.ToArray());
                    }
                    // Rebuilt after each in-use block, so later blocks see the list as it stands
                    // after that block's refresh.
                    GetAllUsedSource();
                }
                else
                {
                    // Unused blocks receive every taken source.
                    mac.RefreshSourceCombo(UsedSources.ToArray());
                }
            }
        }

        /// <summary>
        /// Collects, in channel order and without duplicates, the non-empty sources of in-use
        /// blocks that are not chain slaves.
        /// </summary>
        void GetAllUsedSource()
        {
            UsedSources.Clear();
            foreach (ActivationSources mac in DataBlocks)
            {
                if (mac.InUse && !String.IsNullOrEmpty(mac.SourceItem) && !mac.ChainTransferSlave && !UsedSources.Contains(mac.SourceItem))
                {
                    UsedSources.Add(mac.SourceItem);
                }
            }
        }

        /// <summary>
        /// Returns the block for channel+1, or null for channel 39, which has no next block.
        /// </summary>
        ActivationSources GetNextDataBlock(int channel)
        {
            ActivationSources NextMac = null;
            foreach (ActivationSources mac in DataBlocks)
            {
                if (mac.ChannelInt == channel + 1)
                {
                    NextMac = mac;
                }
            }
            return NextMac;
        }

        /// <summary>
        /// Returns the first DTCItem whose Channel parses to the given number, or null. Items exist
        /// only for channels that were enabled or preloaded.
        /// </summary>
        DTCItem GetDTCItem(int channel)
        {
            foreach (MacroControl ctrl in this.MacroControls)
            {
                if (ctrl is DTCItem && int.Parse(((DTCItem)ctrl).Channel) == channel)
                {
                    return (DTCItem)ctrl;
                }
            }
            return null;
        }

        

        /// <summary>
        /// The register set is the single "DMACR0" entry.
        /// </summary>
        protected override RegisterSetCollection GetAllReigsterSetCollection()
        {
            RegisterSetCollection list = new RegisterSetCollection();
            list.Add("DMACR0", 0, this.RelatedProject);

            return list;
        }

        /// <summary>
        /// Copies only the "dtc_baseaddress" and "dtc_vecaddress" tags from the base address. All
        /// other tags are ignored.
        /// </summary>
        protected override TagCollection GetInuseExtendTag()
        {
            TagCollection tag = new TagCollection();
            foreach (MacroControl ctrl in this.MacroControls)
            {
                if (ctrl is BaseAddress)
                {
                    foreach (String key in ctrl.GetInuseTagCollection().Keys)
                    {
                        if (key.Equals("dtc_baseaddress") ||key.Equals("dtc_vecaddress"))
                        {
                            if (!tag.ContainsKey(key))
                            {
                                tag.Add(key, ctrl.GetInuseTagCollection()[key]);
                            }
                            else
                            {
                                tag[key] = ctrl.GetInuseTagCollection()[key];
                            }
                        }
                    }
                    // Only the first BaseAddress is read.
                    break;
                }
            }
                return tag;
            }

        /// <summary>
        /// Returns true only when the base check passes, the base address is valid and every
        /// DTCItem in a tab is valid. On failure it selects the tab holding the first invalid part.
        /// </summary>
        protected override bool CheckInputCore(bool canoutput)
        {
            bool ret = base.CheckInputCore(canoutput);
            bool checkflag = false;
            if (baseAddress.CheckInput(false))
            {
                foreach (UltraTab tab in this.UltraTabDTC.Tabs)
                {
                    // The inner break only leaves the control loop, so this flag stops later tabs
                    // from being checked and reselected after the first failure.
                    if (!checkflag)
                    {
                        foreach (System.Windows.Forms.Control ctrl in tab.TabPage.Controls)
                        {
                            if (ctrl is DTCItem)
                            {
                                if (!((DTCItem)ctrl).CheckInput(false))
                                {
                                    ret = false;
                                    tab.Selected = true;
                                    checkflag = true;
                                    break;
                                }
                            }

                        }
                    }
                }
            }
            else
            {
                ret = false;
                // The base address sits in the fixed first tab, so that tab is brought to the
                // front.
                this.UltraTabDTC.Tabs[0].Selected = true;
            }
            return ret;
        }

        /// <summary>
        /// Before saved settings are applied, creates a DTCItem for each channel saved as in use,
        /// so those items are in MacroControls when loading starts.
        /// </summary>
        public void PreMacroLoading(MacroSerializableInformation settinginfo)
        {
            List<string> channels = new List<string>();
            foreach (MacroControl ctrl in this.MacroControls)
            {
                if (ctrl is ActivationSources)
                {
                    // The saved checked state of the "DTCDN_OPERATION" control under the block's
                    // MacroName marks the channel as in use. A missing value counts as not in use.
                    bool? status = settinginfo.GetControlCheckedState("DTCDN_OPERATION", ctrl.MacroName);
                    if (status.HasValue && status.Value)
                    {
                        channels.Add(ctrl.Channel);
                    }
                }
            }


            foreach (string channel in channels)
            {
     
                DTCItem mac = new DTCItem(channel);
                mac.Channel = channel;
                AddSubMacro(mac);
            }

            // Sorting once after all additions leaves the DTCItems in comparer order after the
            // blocks.
            SortSubMacros();
        }
    }
}
