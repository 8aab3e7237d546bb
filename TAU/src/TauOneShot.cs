/*
 * Provides the one-shot pulse output page for a timer unit channel. It builds one tab holding a
 * master child macro and one tab per slave channel taken from the parent macro. It fans state
 * changes, input checks, clock queries and edge changes out to those children. For code generation
 * it combines the master channel with every in-use slave into start/stop register bit masks, C tag
 * expressions and API function names. The master is always the first sub-macro, so index 0 means
 * master and indices 1 and up mean slaves throughout the class.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

namespace CaltaTor.TorroVio.CodeGenerator.Devices.DeviceRL78G1F
{
    /// <summary>
    /// class name:  TauOneShot
    /// class Support UI:  one shot pulse output (master channel and slave channels)
    /// </summary>
    public partial class TauOneShot : MacroAdvance, IClockProvider, IClockLineNeeder, ITabChangeNeeder, IPictureRefresh
    {
        /// <summary>
        /// Starts as a selector owned by this macro; GetClockList replaces it when a child provider
        /// returns exactly one selector, and DoAfterClockCalculate hands it to every slave.
        /// </summary>
        private ClockSelector clockselector;
        /// <summary>
        /// defulat construcotr function
        /// </summary>
        public TauOneShot(string mname)
            : base()
        {
            // The tab control must exist before CreateOneShotSubMacro runs from
            // InitilizeByChannelCore, so the designer setup comes first.
            InitializeComponent();
            // MacroType decides the trigger kind: names containing "Soft" select software
            // triggering and every other name is treated as an external trigger.
            this.MacroType = mname;
            SubCodeName = "TAUChannel";
            clockselector = new ClockSelector(this);
        }
        /// <summary>
        /// Only the setter is overridden; it pushes the flag down to the master at index 0 and to
        /// every slave after it, then records it on this macro.
        /// </summary>
        public override bool InUse
        {
            set
            {
                // With no children yet, nothing is propagated, but base.InUse is still set below.
                if (MacroControls.Count > 0)
                {
                    TauOneShotMaster master = MacroControls[0] as TauOneShotMaster;
                    if (master != null)
                        master.InUse = value;
                    for (int i = 1; i < MacroControls.Count; i++)
                    {
                        TauOneShotSlave slave = MacroControls[i] as TauOneShotSlave;
                        if (slave != null)
                            slave.InUse = value;
                    }
                }
                base.InUse = value;
            }
        }
        /// <summary>
        /// do something while create tree
        /// </summary>
        protected override void CreateMacroTree(MacroControl smacro)
        {
            base.CreateMacroTree(smacro);
            // Children take this macro's SubLevel after the base tree step, so the tree depth it
            // assigns is overwritten.
            smacro.SubLevel = this.SubLevel;
        }

        #region input switch control

        /// <summary>
        /// check input when output or check input.
        /// </summary>
        /// <returns>return whether input error occurs</returns>
        protected override bool CheckInputCore(bool canoutput)
        {
            bool noerror = true;
            // Every child is checked even after one fails, so all of them report their errors.
            foreach (var macro in MacroControls)
            {
                if (!macro.CheckInput(canoutput))
                {
                    // Only the first failing child's tab is brought to the front; this relies on
                    // the child's MacroName matching a tab key.
                    if (noerror)
                    {
                        this.tbctrlOneShot.Tabs[macro.MacroName].Selected = true;
                    }
                    // Once one child fails, the later children are checked with output disabled.
                    canoutput = false;
                    noerror = false;
                }
            }
            return noerror;
        }
        #endregion

        /// <summary>
        /// initilize self fainter and mange controls by channel flag
        /// </summary>
        /// <param name="channel">the channel of this macro</param>
        protected override void InitilizeByChannelCore(string channel, IProject project)
        {
            // The slave channel list comes from the parent timer macro, which owns the
            // master/slave pairing.
            TauFunItem TauBase = this.FatherMacro as TauFunItem;

            ///copy tau slave list
            CreateOneShotSubMacro(TauBase.RelateSlaveChannels);
        }
        protected override void ShowDefaultCore()
        {
            base.ShowDefaultCore();
            // Selects the master tab after defaults are restored; the guard covers a macro whose
            // tabs are not built yet.
            if (tbctrlOneShot.Tabs.Count != 0)
                this.tbctrlOneShot.Tabs[0].Selected = true;
        }

        #region MacroUnit relate methods
        /// <summary>
        /// Get register which this module relate to
        /// </summary>
        protected override RegisterSetCollection GetInuseExtendReigsterSet()
        {
            RegisterSetCollection registerSetList = new RegisterSetCollection();
            string regname;
            // Bit mask of channels to start and stop together: bit n stands for channel n. The
            // master bit comes first, e.g. Channel "2" gives 4.
            int chvalue = (int)Math.Pow(2, double.Parse(Channel));
            // Slave at child index i+1 is assumed to sit on channel Channel+1+i. With master 2 and
            // both slaves in use, 4 + 8 + 16 = 28.
            for (int i = 0; i < MacroControls.Count - 1; i++)
            {
                if (MacroControls[i + 1].InUse)
                {
                    int channeli = int.Parse(Channel, CultureService.Service.InvariantCulture) + 1 + i;
                    int bitlocation = (int)Math.Pow(2, channeli);
                    chvalue += bitlocation;
                }
            }
            // The same mask goes to the start (TS) and stop (TT) registers of the unit named by
            // TopMacro.Channel.
            registerSetList.Add("TS" + TopMacro.Channel, chvalue, RelatedProject);
            registerSetList.Add("TT" + TopMacro.Channel, chvalue, RelatedProject);

            // Mode register of the master channel; bits 10 to 8 are written as 000 for a software
            // trigger and 001 otherwise.
            regname = "TMR" + TopMacro.Channel + Channel;//slave channel
            //one shot mask
            if (MacroName.Contains("Soft"))
            {
                registerSetList.Add(regname, 10, RegisterBitValue.Bit0);
                registerSetList.Add(regname, 9, RegisterBitValue.Bit0);
                registerSetList.Add(regname, 8, RegisterBitValue.Bit0);
            }
            else
            {
                registerSetList.Add(regname, 10, RegisterBitValue.Bit0);
                registerSetList.Add(regname, 9, RegisterBitValue.Bit0);
                registerSetList.Add(regname, 8, RegisterBitValue.Bit1);
            }

            return registerSetList;
        }

        /// <summary>
        /// Get define that this module define
        /// </summary>
        protected override TagCollection GetInuseExtendTag()
        {
            TagCollection tags = new TagCollection();

            // Prefix "_" + 2^channel as four hex digits + "_", e.g. channel 3 gives "_0008_". A
            // power of two has only the hex digits 1, 2, 4 or 8, so the "X4" here and the "x4"
            // used for slaves give the same text.
            string chstar = "_" + ((int)Math.Pow(2, double.Parse(Channel.ToString(CultureService.Service.InvariantCulture), CultureService.Service.InvariantCulture))).ToString("X4", CultureService.Service.InvariantCulture) + "_";
            string tagch0starttrgon = chstar + "TAU_CH" + Channel.ToString(CultureService.Service.InvariantCulture) + "_START_TRG_ON";
            string tagch0stoptrgon = chstar + "TAU_CH" + Channel.ToString(CultureService.Service.InvariantCulture) + "_STOP_TRG_ON";
            string tagch0generatetrgon = string.Empty;
            string tagch0generatetrgoff = string.Empty;

            string slaveChannelTOETag = string.Empty;
            string slaveChannelTSTag = string.Empty;
            string slaveChannelTTTag = string.Empty;
            string[] strtem;
            // Builds the slave-only register lists joined by "|" with no spaces. For example, unit
            // "0", master 2 and in-use slaves at indices 1 and 2 give "TOE03|TOE04".
            for (int i = 1; i < MacroControls.Count; i++)
            {
                if (MacroControls[i].InUse)
                {
                    if (string.IsNullOrEmpty(slaveChannelTOETag))
                    {
                        slaveChannelTOETag = slaveChannelTOETag + "TOE" + TopMacro.Channel + (ChannelInt + i).ToString();
                        slaveChannelTSTag = slaveChannelTSTag + "TS" + TopMacro.Channel + (ChannelInt + i).ToString();
                        slaveChannelTTTag = slaveChannelTTTag + "TT" + TopMacro.Channel + (ChannelInt + i).ToString();
                    }
                    else
                    {
                        slaveChannelTOETag = slaveChannelTOETag + "|TOE" + TopMacro.Channel + (ChannelInt + i).ToString();
                        slaveChannelTSTag = slaveChannelTSTag + "|TS" + TopMacro.Channel + (ChannelInt + i).ToString();
                        slaveChannelTTTag = slaveChannelTTTag + "|TT" + TopMacro.Channel + (ChannelInt + i).ToString();
                    }
                }
            }
            // Extends the start and stop expressions with " | " and each slave's bit-prefixed
            // name. The output-enable expressions cover slaves only, never the master.
            for (int i = 0; i < MacroControls.Count - 1; i++)
            {
                if (MacroControls[i + 1].InUse)
                {
                    int intChannel = int.Parse(Channel, CultureService.Service.InvariantCulture) + 1 + i;
                    string tagchnstar = "_" + ((int)Math.Pow(2, intChannel)).ToString("x4", CultureService.Service.InvariantCulture) + "_";
                    // For example, master 2 with slave 3 gives "_0004_TAU_CH2_START_TRG_ON |
                    // _0008_TAU_CH3_START_TRG_ON".
                    tagch0starttrgon = tagch0starttrgon + " | " + tagchnstar + "TAU_CH"
                        + intChannel.ToString("0", CultureService.Service.InvariantCulture) + "_START_TRG_ON";
                    tagch0stoptrgon = tagch0stoptrgon + " | " + tagchnstar + "TAU_CH"
                        + intChannel.ToString("0", CultureService.Service.InvariantCulture) + "_STOP_TRG_ON";
                    if (string.IsNullOrEmpty(tagch0generatetrgon))
                    {
                        tagch0generatetrgon = tagchnstar + "TAU_CH" + intChannel.ToString("0", CultureService.Service.InvariantCulture) + "_OUTPUT_ENABLE";
                    }
                    else
                    {
                        tagch0generatetrgon = tagch0generatetrgon + " | " + tagchnstar + "TAU_CH" + intChannel.ToString("0", CultureService.Service.InvariantCulture) + "_OUTPUT_ENABLE";
                    }

                    if (string.IsNullOrEmpty(tagch0generatetrgoff))
                    {
                        // The first term starts as "~..." and each later term is joined as " &
                        // ~...". The result is an AND of the negated enable bits, e.g.
                        // "~_0008_TAU_CH3_OUTPUT_ENABLE & ~_0010_TAU_CH4_OUTPUT_ENABLE".
                        tagch0generatetrgoff = tagch0generatetrgoff + "~" + tagchnstar + "TAU_CH" + intChannel.ToString("0", CultureService.Service.InvariantCulture) + "_OUTPUT_ENABLE";
                    }
                    else
                    {
                        tagch0generatetrgoff = tagch0generatetrgoff + " & ~" + tagchnstar + "TAU_CH" + intChannel.ToString("0", CultureService.Service.InvariantCulture) + "_OUTPUT_ENABLE";
                    }
                }
            }
            // Reflows the disable expression: the terms are split on '&', trimmed and rejoined
            // with " & ". A line break and 12-space indent go before the 4th and 7th terms. With
            // no slaves in use the string is empty, so the loop leaves it empty.
            strtem = tagch0generatetrgoff.Split('&');
            tagch0generatetrgoff = string.Empty;
            for (int i = 0; i < strtem.Length; i++)
            {
                if (i == 0)
                {
                    tagch0generatetrgoff = strtem[i].Trim();
                }
                else if (i == 3 || i == 6)
                {
                    tagch0generatetrgoff = tagch0generatetrgoff + " & \r\n            " + strtem[i].Trim();
                }
                else
                {
                    tagch0generatetrgoff = tagch0generatetrgoff + " & " + strtem[i].Trim();
                }
            }
            tags.Add("CHANNEL_COMBINATION_START_TAG", tagch0starttrgon);
            tags.Add("CHANNEL_COMBINATION_STOP_TAG", tagch0stoptrgon);
            tags.Add("CHANNEL_COMBINATION_OUTPUT_ENABLE_TAG", tagch0generatetrgon);
            tags.Add("CHANNEL_COMBINATION_OUTPUT_DISABLE_TAG", tagch0generatetrgoff);
            tags.Add("slaveChannelTOETag", slaveChannelTOETag);
            tags.Add("slaveChannelTSTag", slaveChannelTSTag);
            tags.Add("slaveChannelTTTag", slaveChannelTTTag);
            //update 2014 4/24 external input trigger
            if (!MacroName.Contains("Soft"))
            {
                tags.Add("TAU_TRIGGER_EXTERNALPIN", null);
                tags.Add("TI_PIN_USED", null);
                if (Channel.Equals("0"))
                {
                    tags.Add("INPUT_SOURCE_CAN_SELECT", null);
                }
            }
            //update 2014 4/24 external input trigger

            return tags;
        }

        /// <summary>
        /// Get declared function that this module has
        /// </summary>
        protected override FunCollection GetInuseExtendFun()
        {
            FunCollection functions = new FunCollection();
            // Names follow TopMacro.MacroName + "_Channel" + Channel + suffix, e.g. "TAU0" and "2"
            // give "TAU0_Channel2_Start".
            functions.Add(TopMacro.MacroName + "_Channel" + Channel + "_Start");
            functions.Add(TopMacro.MacroName + "_Channel" + Channel + "_Stop");
            // This check reads MacroType, while the register and tag methods read MacroName.
            if (MacroType.Contains("Soft"))
            {
                functions.Add(TopMacro.MacroName + "_Channel" + Channel + "_Set_SoftwareTriggerOn");
            }
            return functions;
        }

        #region ChannelCombination
        //Interface method
        public bool GetCh0PinUseInfo()
        {
            // Reports true only when this macro is in use and set for an external trigger.
            if (this.InUse)
            {
                if (this.MacroType.Contains("External"))
                    return true;
                else
                    return false;
            }
            else
            {
                return false;
            }
        }
        #endregion
        #endregion

        #region clock relate
        /// <summary>
        /// Get clock setting UI and clock count option from the macro
        /// </summary> 
        public List<ClockSelector> GetClockList(List<ClockLine> linelist)
        {
            List<ClockSelector> clklist = new List<ClockSelector>();
            // Each provider child replaces clklist instead of adding to it, so only the last
            // provider's list is returned. If no child is a provider, the list is empty.
            foreach (MacroControl master in MacroControls)
            {
                IClockProvider provider = master as IClockProvider;
                if (provider != null)
                {
                    clklist = provider.GetClockList(linelist);
                    // A single returned selector becomes the shared one that slaves receive after
                    // clock calculation.
                    if (clklist.Count == 1)
                    {
                        this.clockselector = clklist[0];
                    }
                    foreach (ClockSelector sel in clklist)
                    {
                        // Each returned selector is cleared before the caller fills it.
                        sel.Clear();
                    }

                }
            }
            return clklist;
        }
        /// <summary>
        /// if on temporary used,go back it when the clock line is not clear;
        /// </summary>
        public void DoAfterClockCalculate(List<ClockLine> clklines)
        {
            foreach (MacroControl item in MacroControls)
            {
                // Only children implementing IOneShotSlaveChannel take part; they are given the
                // selector stored by GetClockList.
                IOneShotSlaveChannel slave = item as IOneShotSlaveChannel;

                if (slave != null)
                {
                    slave.DoAfterClockCalculate(clklines, this.clockselector);
                }
            }
        }

        /// <summary>
        /// Forwards the allocation result unchanged to every child that is a clock provider.
        /// </summary>
        public void DoAfterAllocClock(List<ClockLine> clklinelist, List<ClockSelector> clklist)
        {
            foreach (MacroControl item in MacroControls)
            {
                IClockProvider provider = item as IClockProvider;
                if (provider != null)
                {
                    provider.DoAfterAllocClock(clklinelist, clklist);
                }
            }
        }
        #endregion

        #region about tab switch

        /// <summary>
        /// Brings the master tab (index 0) to the front; at least one tab must exist.
        /// </summary>
        public void TabSelectedChangeAfterInputError()
        {
            tbctrlOneShot.Tabs[0].Selected = true;
        }

        #endregion

        #region  one shot macro one master and slave
        /// <summary>
        /// Create a one shot macro by all master/slave's channel information
        /// </summary>
        /// <param name="slvnumlist">the slave channel list need to add</param>
        public void CreateOneShotSubMacro(List<string> slvnumlist)
        {
            // Underlines the active tab's caption so the selected channel stands out.
            this.tbctrlOneShot.ActiveTabAppearance.FontData.Underline = Infragistics.Win.DefaultableBoolean.True;
            string triggerkind;
            if (MacroType.Contains("Soft"))
            {
                triggerkind = "Soft";
            }
            else
            {
                triggerkind = "External";
            }
            // The master is added before any slave, which keeps it at MacroControls[0], the
            // position the InUse setter and the register and tag builders expect.
            TauOneShotMaster master = new TauOneShotMaster(Channel, triggerkind);
            master.Dock = DockStyle.Fill;
            this.AddSubMacro(master);
            // The key prefix "OneShotMaster" is 13 characters long, which Getmacro strips with
            // Substring(13). Slave keys use the 12-character "OneShotSlave".
            string tabkey = "OneShotMaster" + Channel;
            // Old tabs are dropped before the master tab is added, so tab 0 is always the master.
            tbctrlOneShot.Tabs.Clear();
            Infragistics.Win.UltraWinTabControl.UltraTab newTab = tbctrlOneShot.Tabs.Add(tabkey);
            newTab.Text = GeneralMessageService.GetGeneralMessage("StrChannel") + Channel + GeneralMessageService.GetGeneralMessage("TAUMasterName"); 
            newTab.TabPage.Controls.Add(master);
            foreach (var slavechannel in slvnumlist)
            {
                tabkey = "OneShotSlave" + slavechannel;
                var newslaveTab = tbctrlOneShot.Tabs.Add(tabkey);
                newslaveTab.Text = GeneralMessageService.GetGeneralMessage("StrChannel") + slavechannel + GeneralMessageService.GetGeneralMessage("TAUSlaveName") +")";
                // Each slave keeps both its own channel and the master channel.
                TauOneShotSlave slave = new TauOneShotSlave(slavechannel, this.Channel);
                slave.Dock = DockStyle.Fill;
                this.AddSubMacro(slave);
                newslaveTab.TabPage.Controls.Add(slave);
            }
            // Applied only after every child exists, so settings can reach the master and all
            // slaves.
            SetSetting();
        }

        /// <summary>
        /// refresh the slave channels used fot this one shot macro
        /// </summary>
        /// <param name="usedslaves">tau slave channel list</param>
        /// <param name="noerror">error flag</param>
        public void RefreshSlaveChannels(List<string> usedslaves, bool noerror)
        {
            // Walks tabs in display order and finds each tab's macro through its key.
            for (int i = 0; i < tbctrlOneShot.Tabs.Count; i++)
            {
                MacroControl slaveself = Getmacro(i);
                if (i == 0)
                {
                    // The master's use follows only the error flag.
                    slaveself.InUse = noerror;
                }
                else
                {
                    if (noerror)
                    {
                        // A slave tab is shown, enabled and in use only when there is no error and
                        // its channel appears in usedslaves; in every other case it is hidden,
                        // disabled and not in use.
                        if (usedslaves.Contains(slaveself.Channel))
                        {
                            tbctrlOneShot.Tabs[i].Enabled = tbctrlOneShot.Tabs[i].Visible = true;
                            slaveself.InUse = true;
                        }
                        else
                        {
                            tbctrlOneShot.Tabs[i].Enabled = tbctrlOneShot.Tabs[i].Visible = false;
                            slaveself.InUse = false;
                        }
                    }
                    else
                    {
                        tbctrlOneShot.Tabs[i].Enabled = tbctrlOneShot.Tabs[i].Visible = false;
                        slaveself.InUse = false;
                    }
                }
            }
        }

        /// <summary>
        /// Forwards the input edge setting to every slave-channel child.
        /// </summary>
        public void DoAfterInputEdgeChanged(string edge)
        {
            foreach (MacroControl item in MacroControls)
            {
                IOneShotSlaveChannel slave = item as IOneShotSlaveChannel;
                if (slave != null)
                {
                    slave.DoAfterInputEdgeChanged(edge);
                }
            }
        }
        /// <summary>
        /// Get the slave's macro from the index of tab's order 
        /// </summary>
        /// <param name="i">the tab's order</param>
        /// <returns>macro</returns>
        private MacroControl Getmacro(int i)
        {
            MacroControl tabMacro = null;
            int tabChannel;
            // The channel number is the key text after the prefix, e.g. "OneShotSlave3" gives 3
            // and "OneShotMaster2" gives 2.
            if (i == 0)
            {
                tabChannel = int.Parse(this.tbctrlOneShot.Tabs[i].Key.Substring(13), CultureService.Service.InvariantCulture);
            }
            else
            {
                tabChannel = int.Parse(this.tbctrlOneShot.Tabs[i].Key.Substring(12), CultureService.Service.InvariantCulture);
            }
            // Compares parsed integers, so a Channel of "03" matches 3. If several children match,
            // the last one wins; if none match, null is returned.
            foreach (MacroControl scha in MacroControls)
            {
                if (int.Parse(scha.Channel, CultureService.Service.InvariantCulture) == tabChannel)
                {
                    tabMacro = scha;
                }
            }

            return tabMacro;
        }
        #endregion             

    }
}
