using System;
using System.Windows.Forms;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;
using CaltaTor.TorroVio.CodeGenerator.MacroCtrl;


namespace CaltaTor.TorroVio.CodeGenerator.Devices.DeviceRL78G1F
{
    public partial class Tmrj : MacroPart
    {
        #region fields
        private SerializableData options = null;
        private bool nofsub = true;
        #endregion

		#region constructor
		/// <summary>
		/// Constructor
		/// </summary>
		public Tmrj()
		{
			this.MacroType = "TMRJ";
			InitializeComponent();
			this.rdoUnuse.CheckedChanged += new EventHandler(this.rdo_CheckedChanged);
			this.rdoTimer.CheckedChanged += new EventHandler(this.rdo_CheckedChanged);
			this.rdoPulseOutput.CheckedChanged += new EventHandler(this.rdo_CheckedChanged);
			this.rdoEventCounter.CheckedChanged += new EventHandler(this.rdo_CheckedChanged);
			this.rdoPulseWidth.CheckedChanged += new EventHandler(this.rdo_CheckedChanged);
			this.rdoPulsePeriod.CheckedChanged += new EventHandler(this.rdo_CheckedChanged);
		}
		#endregion

        #region internal property
        public bool NoFsub
        {
            get { return this.nofsub; }
            set { this.nofsub = value; }
        }
        #endregion

        #region inherited methods
        /// <summary>
        /// Display default values to VIEW.
        /// Subclass must override this method if have special requirement.
        /// </summary>
        protected override void ShowDefaultCore()
        {
			base.ShowDefaultCore();

			// Unused is the default mode; checking it raises rdo_CheckedChanged, which clears the
			// settings tab and deactivates all sub macros.
			this.rdoUnuse.Checked = true;
			// The first tab holds the mode choice, so the panel opens on it.
			this.tabcTMRJ.Tabs[0].Selected = true;
		}

        /// <summary>
        /// Call by the ouside part to check weather the data which user input has problem or not
        /// Subclass must override this method if have special requirement.
        /// </summary>
        /// <param name="canoutput">Can output error message or not</param>
        /// <returns>true: no problem, false: some error exist</returns>
        protected override bool CheckInputCore(bool canoutput)
        {
			bool bret = base.CheckInputCore(canoutput);
			if (!bret)
			{
				// On a failed check the second tab, which holds the active mode's settings, is
				// brought forward so the error is visible.
				this.tabcTMRJ.Tabs[1].Selected = true;
			}
			return bret;
		}
		
		/// <summary>
		/// Collect project information and register a specified number of sub macro types.
		/// </summary>
		/// <param name="channel">Number of Macro(Start with 0)</param>
		/// <param name="project">Current Project</param>
		protected override void InitilizeByChannelCore(string channel, IProject project)
		{
			base.InitilizeByChannelCore(channel, project);
            this.options = OptionsService.GetOptions(project);
            string strselectedpin = PlatformService.GetPlatformDescriptor(project).PinCount;

            // Only the 24 and 32 pin packages set NoFsub; any other pin count, including an
            // unexpected string, clears it.
            if (strselectedpin == "24" || strselectedpin == "32")
            {
                this.NoFsub = true;//No walk_clk
            }
            else
            {
                this.NoFsub = false;
            }
            //Add Submacros
            this.AddSubMacroType("TmrjTimerMode", typeof(TmrjTimerMode));
            this.AddSubMacroType("TmrjPulseOutput", typeof(TmrjPulseOutput));
            this.AddSubMacroType("TmrjEventCounter", typeof(TmrjEventCounter));
            this.AddSubMacroType("TmrjPulseWidth", typeof(TmrjPulseWidth));
            this.AddSubMacroType("TmrjPulsePeriod", typeof(TmrjPulsePeriod));		
		}
		
		/// <summary>
		/// Create the Details part View
		/// </summary>
		/// <param name="macrotype">name of sub macro</param>
		/// <returns>Instance of the specified macro control</returns>
		protected override MacroControl CreateSubMacroInstance(string macrotype)
		{
			MacroControl mc = null;
			if( macrotype != null ){
				// The type comes from the registrations made in InitilizeByChannelCore, so only
				// those five names resolve here.
				Type type = this.GetSubMacroType(macrotype);
				mc = Activator.CreateInstance(type) as MacroControl;
			}
			return mc;
		}
		
		/// <summary>
		/// Get a collection with all register sets that could be used by this macro.
		/// Subclass must override this method
		/// </summary>
		/// <returns>all register sets that this macro uses</returns>
		protected override RegisterSetCollection GetAllReigsterSetCollection()
		{
			RegisterSetCollection _rscoll = base.GetAllReigsterSetCollection();
			// Each register starts at 0x00; the selected mode and its settings supply the other
			// bits.
			_rscoll.Add("TRJCR0", 0x00, this.RelatedProject);
            _rscoll.Add("TRJIOC0", 0x00, this.RelatedProject);
            _rscoll.Add("TRJISR0", 0x00, this.RelatedProject);
			return _rscoll;
		}
		
        /// <summary>
        /// This function is used to update the global value infomation.
        /// Subclass must override this method
        /// </summary>
        /// <param name="infos">the global value infomation</param>
        protected override void GetGlobalValueInfo(MacroProviderDataInfoList infos)
        {
			SerializableData options = OptionsService.GetOptions(this.RelatedProject);
        }
        #endregion

		#region event handler
		/// <summary>
		/// RadioButton CheckedChanged Event
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void rdo_CheckedChanged(object sender, EventArgs e)
		{
			RadioButton rdo = (RadioButton)sender;
			
			string macroname = "";
			// CheckedChanged fires for both the button being cleared and the one being set; only
			// the newly checked button is handled, so each mode switch runs this body once.
			if(rdo.Checked == true)
			{
				switch(rdo.Name)
				{
					case "rdoUnuse":
						macroname = "TmrjUnused";
						break;
					case "rdoTimer":
						macroname = "TmrjTimerMode";
						break;
					case "rdoPulseOutput":
						macroname = "TmrjPulseOutput";
						break;
					case "rdoEventCounter":
						macroname = "TmrjEventCounter";
						break;
					case "rdoPulseWidth":
						macroname = "TmrjPulseWidth";
						break;
					case "rdoPulsePeriod":
						macroname = "TmrjPulsePeriod";
						break;
					default:
						break;
				}
				
				// Never true: macroname starts as "" and the switch only assigns literals, so an
				// unmatched radio name leaves it "", not null.
				if(macroname == null)
				{
					macroname = "";
				}
				
				// The settings tab is disabled only while Unused is selected; every other mode
				// leaves it usable.
				this.tbpsetting.Enabled = this.rdoUnuse.Checked ? false : true;
				// The previous mode's page is removed before the new one is added, so at most one
				// sub macro control sits on the settings tab at a time.
				this.tbpsetting.Controls.Clear();
                //update active macro
                MacroControl mctemp = this.GetSubMacro(macroname, this.Channel);
                if (mctemp != null)
                {
                    mctemp.Dock = DockStyle.Fill;
                    mctemp.InUse = true;//This sub macro will be used
                    this.ActiveMacro = mctemp;
                    this.tbpsetting.Controls.Add(this.ActiveMacro);
                }
                else
                {
                    //active none
                    this.ActiveMacro = null;
                    // With no active sub macro, every sub macro is marked unused so none of them
                    // contributes settings.
                    foreach (MacroControl mc in this.MacroControls)
                    {
                        if (mc.InUse == true)
                        {
                            mc.InUse = false;
                        }
                    }
                }
			}
		}
		#endregion

        #region IPartInformationProvider Members

        /// <summary>
        /// To provide a report containing the detailed configuration of this macro.
        /// Subclass MUST OVERRIDE this method. Never call this method directly.
        /// </summary>
        /// <returns>collection with all report entries</returns>
		protected override ReportInfoCollection GetReportCore()
		{
			// When Unused is selected no entry is added, so the report is empty.
			ReportInfoCollection coll = new ReportInfoCollection();

			if(this.rdoTimer.Checked){
				coll.Add(this.tabcTMRJ.Tabs[0].Text, this.rdoTimer.Text);
			}
			else if(this.rdoPulseOutput.Checked){
				coll.Add(this.tabcTMRJ.Tabs[0].Text, this.rdoPulseOutput.Text);
			}
			else if(this.rdoEventCounter.Checked){
				coll.Add(this.tabcTMRJ.Tabs[0].Text, this.rdoEventCounter.Text);
			}
			else if(this.rdoPulseWidth.Checked){
				coll.Add(this.tabcTMRJ.Tabs[0].Text,this.rdoPulseWidth.Text);
			}
			else if(this.rdoPulsePeriod.Checked){
				coll.Add(this.tabcTMRJ.Tabs[0].Text, this.rdoPulsePeriod.Text);
			}
            return coll;			
		}

        #endregion

        #region extend tag for generate code
        /// <summary>
        /// get extend tag,this inteface is used to let main plugin to get extend tag
        /// through this inteface,the external macro can transport tag information
        /// </summary>
        /// <returns></returns>
        protected override TagCollection GetInuseExtendTag()
        {
            TagCollection ret = new TagCollection();
            return ret;
        }
        #endregion

        #region Override GetExtendInfo
        /// <summary>
        /// Get extend information to data in macro
        /// </summary>
        protected override void GetExtendInfoCore()
        {
            PinState ps = PinService.GetPinState("TAIO", this.RelatedProject);
            // A project without a TAIO pin state is left untouched.
            if (ps != null)
            {
                // Pulse output drives TAIO; event counter, pulse period and pulse width read it;
                // Timer mode leaves the pin as it is.
                if (this.InUse == true)
                {
                    if (this.rdoPulseOutput.Checked == true)
                    {
                        ps.PinInOut = PinIO.Output;
                    }
                    else if (rdoEventCounter.Checked == true || this.rdoPulsePeriod.Checked == true || this.rdoPulseWidth.Checked == true)
                    {
                        ps.PinInOut = PinIO.Input;
                    }
                }
                else
                {
                    // When this macro is not in use the pin goes back to the project's default
                    // direction.
                    ps.PinInOut = PinService.GetPinDefaultState("TAIO", this.RelatedProject).PinInOut;
                }
            }
        }
        #endregion
    }
}
