/*
 * Implements a TAU PWM macro as a tab control that holds one master sub-macro and one slave
 * sub-macro for each slave channel the parent lists; CreatePwmSubMacro builds those sub-macros
 * from the parent TauFunItem. InUse, input checks, clock callbacks and master-cycle changes are
 * passed down to those children. From the master channel and the slaves in use, the class builds
 * register bit masks, tag expressions and start/stop function names for code generation. The InUse
 * setter and the mask and tag code treat MacroControls index 0 as the master. They treat index i
 * as the slave on channel Channel + i.
 */
namespace CaltaTor.TorroVio.CodeGenerator.Devices.DeviceRL78G1F
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;
    using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine;
    using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;
    using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;
    using Infragistics.Win.UltraWinTabControl;

    public class TauPwm : MacroAdvance, IClockProvider, IClockLineNeeder, ITabChangeNeeder, IPWMRefreshPicture
    {
        #region Field
        /// <summary>
        /// Starts as a selector for this macro. GetClockList replaces it when a child returns
        /// exactly one selector, and DoAfterClockCalculate hands the current value to each slave.
        /// </summary>
        private ClockSelector clockselector;
        private System.ComponentModel.IContainer components = null;
        private UltraTabControl tbctrlPWM;
        private UltraTabSharedControlsPage tbctrlPwmShare;
        #endregion

        #region Property
        /// <summary>
        /// Sets InUse on the master at index 0 and then on every later slave, skipping entries of
        /// other types, before setting the base value. With no children, only the base value
        /// changes.
        /// </summary>
        public override bool InUse
        {
            set
            {
                if (this.MacroControls.Count > 0)
                {
                    TauPwmMaster master = this.MacroControls[0] as TauPwmMaster;
                    if (master != null)
                    {
                        master.InUse = value;
                    }

                    for (int i = 1; i < this.MacroControls.Count; i++)
                    {
                        TauPwmSlave slave = this.MacroControls[i] as TauPwmSlave;
                        if (slave != null)
                        {
                            slave.InUse = value;
                        }
                    }
                }
                base.InUse = value;
            }
        }
        #endregion

        #region Constructor
        public TauPwm(string mname)
            : base()
        {
            // Must run first so that tbctrlPWM exists; the child sub-macros are not created until
            // InitilizeByChannelCore runs.
            InitializeComponent();
            this.MacroType = mname;
            this.SubCodeName = "TAUChannel";

            this.clockselector = new ClockSelector( this );
        }
        #endregion

        #region Override
        protected override void CreateMacroTree(MacroControl smacro)
        {
            // Each child inherits this macro's SubLevel.
            base.CreateMacroTree(smacro);
            smacro.SubLevel = this.SubLevel;
        }

        protected override bool CheckInputCore(bool canoutput)
        {
            bool allValid = true;
            // Every child is checked, even after a failure, so that each child can report its own
            // errors. After the first failure, canoutput is false for the children checked later.
            foreach (MacroControl item in this.MacroControls)
            {
                if (!item.CheckInput(canoutput))
                {
                    if (allValid)
                    {
                        // Only the first failing child's tab is selected, looked up by its
                        // MacroName, so a tab key must equal that name. Example: if children 1 and
                        // 2 both fail, child 1's tab is shown.
                        this.tbctrlPWM.Tabs[item.MacroName].Selected = true;
                    }
                    canoutput = false;
                    allValid = false;
                }
            }
            return allValid;
        }

        protected override void InitilizeByChannelCore(string channel, IProject project)
        {
            // Requires the parent to be a TauFunItem; its RelateSlaveChannels list decides how
            // many slave tabs are built.
            TauFunItem funitem = this.FatherMacro as TauFunItem;
            this.CreatePwmSubMacro(funitem.RelateSlaveChannels);
        }

        protected override void ShowDefaultCore()
        {
            base.ShowDefaultCore();
            // Guards against selecting a tab when none have been created yet.
            if (this.tbctrlPWM.Tabs.Count != 0)
            {
                this.tbctrlPWM.Tabs[0].Selected = true;
            }
        }

        protected override RegisterSetCollection GetInuseExtendReigsterSet()
        {
            RegisterSetCollection registersetcol4 = new RegisterSetCollection();
            // Starts the mask with the master's own bit, which is always set.
            int k = (int)Math.Pow(2, double.Parse(this.Channel));
            // Adds bit Channel + m + 1 for each slave in use at index m + 1. Example: with Channel
            // "2" and the slaves at indexes 1 and 3 in use, k = 4 + 8 + 32 = 44 (0x2C).
            for (int m = 0; m < this.MacroControls.Count - 1; m++)
            {
                if (this.MacroControls[m + 1].InUse)
                {
                    int n = int.Parse(this.Channel, CultureService.Service.InvariantCulture) + m + 1;
                    int p = (int)Math.Pow(2, n);
                    k = k + p;
                }
            }
            // The same mask goes into the TS and TT registers of the unit named by
            // TopMacro.Channel.
            registersetcol4.Add("TS" + this.TopMacro.Channel, k, this.RelatedProject);
            registersetcol4.Add("TT" + this.TopMacro.Channel, k, this.RelatedProject);
            return registersetcol4;
        }

        protected override TagCollection GetInuseExtendTag()
        {
            #region steup Tag
            TagCollection tagcol1 = new TagCollection();
            // The master's bit value as four uppercase hex digits; for example, Channel "2" gives
            // "_0004_".
            string masterPrefix = "_" + ((int)Math.Pow(2, double.Parse(this.Channel.ToString(CultureService.Service.InvariantCulture)))).ToString("X4", CultureService.Service.InvariantCulture) + "_";

            string tag_startno = masterPrefix + "TAU_CH" + this.Channel.ToString(CultureService.Service.InvariantCulture) + "_START_TRG_ON";
            string tag_stopno = masterPrefix + "TAU_CH" + this.Channel.ToString(CultureService.Service.InvariantCulture) + "_STOP_TRG_ON";
            string tag_outputenable = string.Empty;
            string tag_outputdisable = string.Empty;
            string tag_slaveTOE = string.Empty;
            string tag_slaveTS = string.Empty;
            string tag_slaveTT = string.Empty;
            // Builds the slave register name lists joined by "|" without spaces. Example: unit
            // "0", ChannelInt 2 and slaves 1 and 2 in use give "TOE03|TOE04".
            for (int i = 1; i < this.MacroControls.Count; i++)
            {
                if (this.MacroControls[i].InUse)
                {
                    if ( string.IsNullOrEmpty( tag_slaveTOE ) )
                    {
                        tag_slaveTOE = tag_slaveTOE + "TOE" + this.TopMacro.Channel + (this.ChannelInt + i).ToString();
                        tag_slaveTS = tag_slaveTS + "TS" + this.TopMacro.Channel + (this.ChannelInt + i).ToString();
                        tag_slaveTT = tag_slaveTT + "TT" + this.TopMacro.Channel + (this.ChannelInt + i).ToString();
                    }
                    else
                    {
                        tag_slaveTOE = tag_slaveTOE + "|" + "TOE" + this.TopMacro.Channel + (this.ChannelInt + i).ToString();
                        tag_slaveTS = tag_slaveTS + "|" + "TS" + this.TopMacro.Channel + (this.ChannelInt + i).ToString();
                        tag_slaveTT = tag_slaveTT + "|" + "TT" + this.TopMacro.Channel + (this.ChannelInt + i).ToString();
                    }
                }
            }
            // Adds each slave in use to the start and stop tags, joined by " | ". Example: master
            // channel 2 with slave index 1 in use gives "_0004_TAU_CH2_START_TRG_ON |
            // _0008_TAU_CH3_START_TRG_ON".
            for (int i = 0; i < this.MacroControls.Count - 1; i++)
            {
                if (this.MacroControls[i + 1].InUse)
                {
                    int j = int.Parse(this.Channel, CultureService.Service.InvariantCulture) + i + 1;
                    // A power of two in hex contains only the digits 0, 1, 2, 4 and 8, so the
                    // lowercase "x4" format produces the same text as "X4".
                    string slavePrefix = "_" + ((int)Math.Pow(2, j)).ToString("x4", CultureService.Service.InvariantCulture) + "_";
                    tag_startno = tag_startno + " | " + slavePrefix + "TAU_CH" + j.ToString("0", CultureService.Service.InvariantCulture) + "_START_TRG_ON";
                    tag_stopno = tag_stopno + " | " + slavePrefix + "TAU_CH" + j.ToString("0", CultureService.Service.InvariantCulture) + "_STOP_TRG_ON";
                    if (string.IsNullOrEmpty(tag_outputenable))
                    {
                        tag_outputenable = slavePrefix + "TAU_CH" + j.ToString("0", CultureService.Service.InvariantCulture) + "_OUTPUT_ENABLE";
                    }
                    else
                    {
                        // Output enable terms are ORed in order. If no slave is in use, the tag
                        // stays empty.
                        tag_outputenable = tag_outputenable + " | " + slavePrefix + "TAU_CH" + j.ToString("0", CultureService.Service.InvariantCulture) + "_OUTPUT_ENABLE";
                    }
                    if (string.IsNullOrEmpty(tag_outputdisable))
                    {
                        // With tag_outputdisable empty the concatenation yields just "~" plus the name, so the
                        // first term gets no "&".
                        tag_outputdisable = tag_outputdisable + "~" + slavePrefix + "TAU_CH" + j.ToString("0", CultureService.Service.InvariantCulture) + "_OUTPUT_ENABLE";
                    }
                    else
                    {
                        tag_outputdisable = tag_outputdisable + " & ~" + slavePrefix + "TAU_CH" + j.ToString("0", CultureService.Service.InvariantCulture) + "_OUTPUT_ENABLE";
                    }
                }
            }
            // Rebuilds the disable expression with a line break before the 4th and 7th terms so
            // long slave lists wrap in the generated code. With no slave in use, tag_outputdisable is empty and
            // stays empty.
            string[] disableTerms = tag_outputdisable.Split(new char[] { '&' });
            tag_outputdisable = string.Empty;
            for (int i = 0; i < disableTerms.Length; i++)
            {
                if (i == 0)
                {
                    tag_outputdisable = disableTerms[i].Trim();
                }
                else if ((i == 3) || (i == 6))
                {
                    tag_outputdisable = tag_outputdisable + " & " + "\r\n            " + disableTerms[i].Trim();
                }
                else
                {
                    tag_outputdisable = tag_outputdisable + " & " + disableTerms[i].Trim();
                }
            }

            #region Channel combination tags
            // These tags are always added, even when empty, so the templates get a value for each
            // one.
            tagcol1.Add("CHANNEL_COMBINATION_START_TAG", tag_startno);
            tagcol1.Add("CHANNEL_COMBINATION_STOP_TAG", tag_stopno);
            tagcol1.Add("CHANNEL_COMBINATION_OUTPUT_ENABLE_TAG", tag_outputenable);
            tagcol1.Add("CHANNEL_COMBINATION_OUTPUT_DISABLE_TAG", tag_outputdisable);
            tagcol1.Add("slaveChannelTOETag", tag_slaveTOE);
            tagcol1.Add("slaveChannelTSTag", tag_slaveTS);
            tagcol1.Add("slaveChannelTTTag", tag_slaveTT);
            #endregion

            // Added with a null value, and only when the macro name contains "Slave" and Channel
            // is exactly "2".
            if ((this.MacroName.Contains("Slave")) && (this.Channel.Equals("2")))
            {
                tagcol1.Add("OUTPUT_SOURCE_ENABLE", null);
            }
            #endregion

            return tagcol1;
        }

        protected override FunCollection GetInuseExtendFun()
        {
            FunCollection funcol3 = new FunCollection();
            // Names the unit's start and stop functions. Example: a TopMacro named "TAU0" on
            // channel "2" gives "TAU0_Channel2_Start".
            funcol3.Add(this.TopMacro.MacroName + "_Channel" + this.Channel + "_Start");
            funcol3.Add(this.TopMacro.MacroName + "_Channel" + this.Channel + "_Stop");
            return funcol3;
        }
        #endregion

        #region IClockProvider 
		public List<ClockSelector> GetClockList(List<ClockLine> linelist)
        {
            List<ClockSelector> list = new List<ClockSelector>();
            // Only the list from the last child that is an IClockProvider is returned; lists from
            // earlier providers are discarded. With no provider, the result is an empty list.
            foreach ( MacroControl control in this.MacroControls )
            {
                IClockProvider provider = control as IClockProvider;
                if ( provider != null )
                {
                    list = provider.GetClockList( linelist );
                    // A single returned selector is remembered so that DoAfterClockCalculate can
                    // hand it to the slaves.
                    if ( list.Count == 1 )
                    {
                        this.clockselector = list[ 0 ];
                    }
                    foreach ( ClockSelector selector in list )
                    {
                        // Every selector in the returned list is cleared before the list is handed
                        // back.
                        selector.Clear();
                    }
                }
            }
            return list;
        }

        public void DoAfterClockCalculate(List<ClockLine> clklines)
        {
            foreach ( MacroControl macro in this.MacroControls )
            {
                IPwmSlaveChannel slavechannel = macro as IPwmSlaveChannel;
                if ( slavechannel != null )
                {
                    // Slaves receive this macro's remembered selector, not one of their own.
                    slavechannel.DoAfterClockCalculate( clklines, this.clockselector );
                }
            }
        }

        public void DoAfterAllocClock(List<ClockLine> clklinelist, List<ClockSelector> clklist)
        {
            foreach ( MacroControl macro in this.MacroControls )
            {
                IClockProvider slavechannel = macro as IClockProvider;
                if ( slavechannel != null )
                {
                    // Forwards the allocation results to each child that is itself a clock
                    // provider.
                    slavechannel.DoAfterAllocClock( clklinelist, clklist );
                }
            }
        }

        #endregion

        #region ITabChangeNeeder 

        /// <summary>
        /// after refresh call back
        /// </summary>
        public void TabSelectedChangeAfterInputError()
        {
            // Returns to the master tab, which is always at index 0.
            this.tbctrlPWM.Tabs[0].Selected = true;
        }

        #endregion


        #region TauPwmChild
        public void CreatePwmSubMacro(List<string> slvnumlist)
        {
            this.tbctrlPWM.ActiveTabAppearance.FontData.Underline = Infragistics.Win.DefaultableBoolean.True;
            // The master is created and added first, so it sits ahead of the slaves among the
            // sub-macros.
            TauPwmMaster tpmaster = new TauPwmMaster(this.Channel);
            tpmaster.Dock = DockStyle.Fill;
            this.AddSubMacro(tpmaster);
            // The "PWMMaster" and "PWMSlave" key prefixes are what Getmacro strips with
            // Substring(9) and Substring(8) to recover the channel number.
            string tabkey = "PWMMaster" + this.Channel;
            // Only existing tabs are cleared, and the new tabs are added after the master
            // sub-macro is added.
            this.tbctrlPWM.Tabs.Clear();
            UltraTab tab = this.tbctrlPWM.Tabs.Add(tabkey);
            tab.Text = GeneralMessageService.GetGeneralMessage("StrChannel")+this.Channel+GeneralMessageService.GetGeneralMessage("TAUMasterName");
            tab.TabPage.Controls.Add(tpmaster);

            foreach (string slvc in slvnumlist)
            {
                tabkey = "PWMSlave" + slvc;
                UltraTab slvtab = this.tbctrlPWM.Tabs.Add(tabkey);
                // Slave tab text closes with ")", which the TAUSlaveName message is expected to
                // open.
                slvtab.Text = GeneralMessageService.GetGeneralMessage("StrChannel")+ slvc + GeneralMessageService.GetGeneralMessage("TAUSlaveName")+")";
                TauPwmSlave tpslave = new TauPwmSlave(slvc, this.Channel);
                tpslave.Dock = DockStyle.Fill;
                this.AddSubMacro(tpslave);
                slvtab.TabPage.Controls.Add(tpslave);
            }
            // Applied once, after all slave sub-macros are added.
            this.SetSetting();
        }
        #endregion


        #region IPWMRefreshPicture

        public void RefreshSlaveChannels(List<string> usedslaves, bool noerror)
        {
            // The master tab stays visible, and its InUse follows noerror. A slave tab is shown
            // and used only when noerror is true and its channel is in usedslaves. Example: with
            // usedslaves {"3"} and noerror true, only PWMSlave3 among the slaves stays visible.
            for ( int i = 0 ; i < this.tbctrlPWM.Tabs.Count ; i++ )
            {
                // Matches each tab to its child by the channel number parsed from the tab key, not
                // by position.
                MacroControl mc = this.Getmacro( i );

                if ( i == 0 )
                {
                    mc.InUse = noerror;
                }
                else
                {
                    if ( noerror )
                    {
                        if ( usedslaves.Contains( mc.Channel ) )
                        {
                            this.tbctrlPWM.Tabs[ i ].Enabled = this.tbctrlPWM.Tabs[ i ].Visible = true;
                            mc.InUse = true;
                        }
                        else
                        {
                            this.tbctrlPWM.Tabs[ i ].Enabled = this.tbctrlPWM.Tabs[ i ].Visible = false;
                            mc.InUse = false;
                        }
                    }
                    else
                    {
                        // On error, every slave is hidden and marked unused regardless of
                        // usedslaves.
                        this.tbctrlPWM.Tabs[ i ].Enabled = this.tbctrlPWM.Tabs[ i ].Visible = false;
                        mc.InUse = false;
                    }
                }
            }
        }

        public void DoAfterMasterCycleChanged( bool masterright, string value, string masterunit )
        {
            foreach ( MacroControl macro in this.MacroControls )
            {
                IPwmSlaveChannel slavechannel = macro as IPwmSlaveChannel;
                if ( slavechannel != null )
                {
                    // Only children that implement IPwmSlaveChannel receive the master's new cycle
                    // value and unit.
                    slavechannel.DoAfterMasterCycleChanged( masterright, value, masterunit );
                }
            }
        }

        private MacroControl Getmacro( int i )
        {
            MacroControl mc = null;
            int index;
            if ( i == 0 )
            {
                // "PWMMaster" is nine characters, so key "PWMMaster2" yields 2. "PWMSlave" is
                // eight characters, so "PWMSlave3" yields 3.
                index = int.Parse( this.tbctrlPWM.Tabs[ i ].Key.Substring( 9 ), CultureService.Service.InvariantCulture );
            }
            else
            {
                index = int.Parse( this.tbctrlPWM.Tabs[ i ].Key.Substring( 8 ), CultureService.Service.InvariantCulture );
            }

            // The last child whose channel matches wins, and null is returned if none matches.
            // Master and slave channels must therefore differ.
            foreach ( MacroControl macroControl in this.MacroControls )
            {
                if ( int.Parse( macroControl.Channel, CultureService.Service.InvariantCulture ) == index )
                {
                    mc = macroControl;
                }
            }
            return mc;
        }

        #endregion

        #region Code Auto Generated by UI

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is only set by designer code, so it is disposed only when it exists.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// For supporting design and code generation on Visual Studio.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TauPwm));
            this.tbctrlPWM = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.tbctrlPwmShare = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbctrlPWM)).BeginInit();
            this.tbctrlPWM.SuspendLayout();
            this.SuspendLayout();
            // 
            // TextBoxManager
            // 
            this.TextBoxManager.ContainerMacro = this;
            // 
            // tbctrlPWM
            // 
            this.tbctrlPWM.Controls.Add(this.tbctrlPwmShare);
            resources.ApplyResources(this.tbctrlPWM, "tbctrlPWM");
            this.tbctrlPWM.Name = "tbctrlPWM";
            CGResource.SetSettingName(this.tbctrlPWM, "");
            this.tbctrlPWM.SharedControlsPage = this.tbctrlPwmShare;
            // 
            // tbctrlPwmShare
            // 
            resources.ApplyResources(this.tbctrlPwmShare, "tbctrlPwmShare");
            this.tbctrlPwmShare.Name = "tbctrlPwmShare";
            CGResource.SetSettingName(this.tbctrlPwmShare, "");
            // 
            // TauPwm
            // 
            this.Controls.Add(this.tbctrlPWM);
            this.Name = "TauPwm";
            resources.ApplyResources(this, "$this");
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbctrlPWM)).EndInit();
            this.tbctrlPWM.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
