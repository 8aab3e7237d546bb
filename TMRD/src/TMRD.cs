/*
 * Lets the user pick one timer mode per channel with radio buttons, shows the matching sub-macro
 * on the settings tab, and passes tags, option flags and global values to the code generator.
 * InitilizeByChannelCore registers the sub-macro types a channel offers, and rdo_CheckedChanged
 * looks them up by the button name without its "rdo" prefix, puts the result on tbpsetting and
 * writes the TMRD0_TMRD1_LINK and TMRD_CUTOFF_INUSE options. Channel 1's tab handler reads the
 * link flag that channel 0 writes, and GetGlobalValueInfo reads the cutoff flag. pincount is set
 * only in SetExtendInfo, and GetInuseExtendTag reads it.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;


namespace CaltaTor.TorroVio.CodeGenerator.Devices.DeviceRL78G1F
{
    public partial class TMRD : MacroPart
    {
        /// <summary>
        /// Pin conflict flags filled by RefreshFunctionStateforPinInfo: the "n" flags use this
        /// channel's own pins, and the three "1" flags are updated only on channel 0.
        /// </summary>
        private bool trdiobnpinconflict;
        private bool trdiocnpinconflict;
        private bool trdiodnpinconflict;
        private bool trdiob1pinconflict;
        private bool trdioc1pinconflict;
        private bool trdiod1pinconflict;
        /// <summary>
        /// Holds the checked button's name minus "rdo"; the default matches rdoUnuse, which the
        /// designer checks at start.
        /// </summary>
        private string lastfunkey = "Unuse";
        List<RadioButton> rdofunlist = null;
        /// <summary>
        /// Platform pin count as text, set in SetExtendInfo; only the value "24" changes which PIOR
        /// tags are emitted.
        /// </summary>
        private string pincount;
        public TMRD()
        {
            InitializeComponent();
            this.MacroType = "TMRD";
            this.SubCodeName = "TMRDChannel";
            // Lists all eight mode buttons, the same set that rdo_CheckedChanged is wired to.
            rdofunlist = new List<RadioButton>()
            {
                this.rdoUnuse,
                this.rdoInputCapture,
                this.rdoOutPutCompare,
                this.rdoPWM3Output,
                this.rdoPWM6Output,
                this.rdoResetSynPWM,
                this.rdoComplementaryPWM,
                this.rdoPWM3
            };
        }

        /// <summary>
        /// Mode key of the last checked button, for example "PWM3Output" for rdoPWM3Output, since
        /// rdo_CheckedChanged strips the first three characters.
        /// </summary>
        public string LASTFUNKEY
        {
            get
            {
                return this.lastfunkey;
            }
            set
            {
                this.lastfunkey = value;
            }
        }

        protected override void ShowDefaultCore()
        {
            // Shows the function tab before resetting the mode.
            this.tbctrlTMRD.Tabs[0].Selected = true;
            // Setting Checked raises rdo_CheckedChanged only when the value changes, so a part
            // already on Unuse is not cleared again here.
            this.rdoUnuse.Checked = true;
            base.ShowDefaultCore();
        }

        /// <summary>
        /// When the base check fails, each sub-macro is checked again without output, and the
        /// settings tab (index 1) is selected if any of them fails so the user lands on the bad
        /// input. The result is false whenever the base check fails, whatever the sub-macros
        /// return.
        /// </summary>
        protected override bool CheckInputCore(bool canoutput)
        {
            if (!base.CheckInputCore(canoutput))
            {
                foreach (MacroControl macro in this.MacroControls)
                {
                    if (!macro.CheckInput(false))
                    {
                        this.tbctrlTMRD.Tabs[1].Selected = true;
                    }                   
                }

                return false;
            }

            return true;
        }

        protected override FunCollection GetInuseExtendFun()
        {
            // Both power-off helpers are listed for every mode; SetSetting marks the same two
            // functions in the module file.
            FunCollection collection = new FunCollection();
            collection.Add("TMM_PWMOP_Set_PowerOff");
            collection.Add("TMM_Set_PowerOff");
            return collection;
        }

        /// <summary>
        /// Reports only the first checked mode in this chain, labelled with the function tab's
        /// caption. With Unuse checked, no entry is added and an empty report is returned.
        /// </summary>
        protected override ReportInfoCollection GetReportCore()
        {
            ReportInfoCollection report = new ReportInfoCollection();
            report.HideSubMacroName();
            if (this.rdoInputCapture.Checked)
            {
                report.Add(this.tbctrlTMRD.Tabs[0].Text, this.rdoInputCapture.Text);
            }
            else if (this.rdoOutPutCompare.Checked)
            {
                report.Add(this.tbctrlTMRD.Tabs[0].Text, this.rdoOutPutCompare.Text);
            }
            else if (this.rdoPWM3Output.Checked)
            {
                report.Add(this.tbctrlTMRD.Tabs[0].Text, this.rdoPWM3Output.Text);
            }
            else if (this.rdoPWM6Output.Checked)
            {
                report.Add(this.tbctrlTMRD.Tabs[0].Text, this.rdoPWM6Output.Text);
            }
            else if (this.rdoResetSynPWM.Checked)
            {
                report.Add(this.tbctrlTMRD.Tabs[0].Text, this.rdoResetSynPWM.Text);
            }
            else if (this.rdoComplementaryPWM.Checked)
            {
                report.Add(this.tbctrlTMRD.Tabs[0].Text, this.rdoComplementaryPWM.Text);
            }
            else if (this.rdoPWM3.Checked)
            {
                report.Add(this.tbctrlTMRD.Tabs[0].Text, this.rdoPWM3.Text);
            }

            return report;
        }

        /// <summary>
        /// A null type name yields null. Otherwise the registered type is built with the type name
        /// as its one constructor argument, and the "as" cast gives null if the object is not a
        /// MacroControl.
        /// </summary>
        protected override MacroControl CreateSubMacroInstance(string macrotype)
        {
            MacroControl control = null;
            if (macrotype != null)
            {
                control = System.Activator.CreateInstance(GetSubMacroType(macrotype)
                      , new object[] { macrotype}) as MacroControl;
            }
            return control;
        }

        /// <summary>
        /// The keys must equal the button names minus "rdo", because rdo_CheckedChanged passes
        /// exactly that text to GetSubMacro. Channel "0" registers all seven modes; any other
        /// channel gets three and hides and disables the four buttons it does not register.
        /// </summary>
        protected override void InitilizeByChannelCore(string channel, IProject project)
        {
            base.InitilizeByChannelCore(channel, project);
            if (channel == "0")
            {
                this.AddSubMacroType("InputCapture", typeof(InputCaptureFunction));
                this.AddSubMacroType("OutPutCompare", typeof(OutPutCompareFunction));
                this.AddSubMacroType("PWM3Output", typeof(PWM3Output));
                this.AddSubMacroType("PWM6Output", typeof(PWM6Output));
                this.AddSubMacroType("ResetSynPWM", typeof(ResetSynPWM));
                this.AddSubMacroType("ComplementaryPWM", typeof(ComplementaryPWM));
                this.AddSubMacroType("PWM3", typeof(PWM3));
                SetSubMacroBackgroundCreated("InputCapture", channel);
                SetSubMacroBackgroundCreated("OutPutCompare", channel);
                SetSubMacroBackgroundCreated("PWM3Output", channel);
                SetSubMacroBackgroundCreated("PWM6Output", channel);
                SetSubMacroBackgroundCreated("ResetSynPWM", channel);
                SetSubMacroBackgroundCreated("ComplementaryPWM", channel);
                SetSubMacroBackgroundCreated("PWM3", channel);
            }
            else
            {
                this.AddSubMacroType("InputCapture", typeof(InputCaptureFunction));
                this.AddSubMacroType("OutPutCompare", typeof(OutPutCompareFunction));
                this.AddSubMacroType("PWM3Output", typeof(PWM3Output));
                SetSubMacroBackgroundCreated("InputCapture", channel);
                SetSubMacroBackgroundCreated("OutPutCompare", channel);
                SetSubMacroBackgroundCreated("PWM3Output", channel);
                rdoPWM6Output.Enabled = rdoPWM6Output.Visible = false;
                rdoResetSynPWM.Enabled = rdoResetSynPWM.Visible = false;
                rdoComplementaryPWM.Enabled = rdoComplementaryPWM.Visible = false;
                rdoPWM3.Enabled = rdoPWM3.Visible = false;
            }
        }

        /// <summary>
        /// A disabled part contributes no register settings, whatever mode its buttons still show.
        /// </summary>
        protected override RegisterSetCollection GetAllReigsterSetCollection()
        {
            if (!this.Enabled)
            {
                return new RegisterSetCollection();
            }
            return base.GetAllReigsterSetCollection();
        }

        protected override TagCollection GetInuseExtendTag()
        {
            TagCollection tags = new TagCollection();
            // On a 24-pin platform only PIOR27 is added here; on every other pin count PIOR22,
            // PIOR23 and PIOR26 are added instead.
            if (pincount.Equals("24"))
            {
                tags.Add("PIOR27", PiorService.GetPiorValue(this.RelatedProject, "PIOR27"));
            }
            else
            {
                tags.Add("PIOR22", PiorService.GetPiorValue(this.RelatedProject, "PIOR22"));
                tags.Add("PIOR23", PiorService.GetPiorValue(this.RelatedProject, "PIOR23"));
                tags.Add("PIOR26", PiorService.GetPiorValue(this.RelatedProject, "PIOR26"));
            }    
            // PIOR24 and PIOR25 are added for every pin count.
            tags.Add("PIOR24", PiorService.GetPiorValue(this.RelatedProject, "PIOR24"));
            tags.Add("PIOR25", PiorService.GetPiorValue(this.RelatedProject, "PIOR25"));
            return tags;
        }

        protected override void SetExtendInfo(IDictionary<string, string> globalvars)
        {
            // The base call runs first, then pincount is read, then the pin conflict state is
            // refreshed with the current project.
            base.SetExtendInfo(globalvars);
            pincount = PlatformService.GetPlatformDescriptor(this.RelatedProject).PinCount;
            this.RefreshFunctionStateforPinInfo();
        }

        /// <summary>
        /// Each region resets value to "false" and sets it to "true" if any qualifying case
        /// matches, so one in-use sub-macro with the flag is enough. The cutoff option is read once
        /// and compared with the exact text "false", so a missing option keeps every pin key below
        /// at "false".
        /// </summary>
        protected override void GetGlobalValueInfo(MacroProviderDataInfoList infos)
        {
            string value = "false";
            SerializableData data = OptionsService.GetOptions(this.RelatedProject);
            string inusevalue = data.GetData<string>("TMRD_CUTOFF_INUSE");

            // Only channel "1" publishes TRDCLKUSED; other channels leave that key untouched.
            if (this.Channel == "1")
            {
                #region "TRDCLK"

                foreach(MacroControl func in this.MacroControls)
                {
                    FunctionBase macro = func as FunctionBase;
                    if (macro.InUse && macro.TRDCLKUsed)
                    {
                        value = "true";
                    }
                }
                infos.SetData("TRDCLKUSED", value);
                #endregion
            }

            // Channel 0 writes the TRDIOC1 and TRDIOD1 PWM keys with a TMRD0 suffix, and every
            // other channel writes them with a TMRD1 suffix.
            if (this.Channel == "0")
            {
                #region "TRDIOC1_PWM_TMRD0"
                value = "false";
                foreach(MacroControl func in this.MacroControls)
                {
                    FunctionBase macro = func as FunctionBase;
                    if(macro.InUse && macro.TRDIOC1PWMUSED)
                    {
                        value = "true";
                    }
                }
                infos.SetData("TRDIOC1_PWM_TMRD0", value);
                #endregion

                #region "TRDIOD1_PWM_TMRD0"
                value = "false";
                foreach (MacroControl func in this.MacroControls)
                {
                    FunctionBase macro = func as FunctionBase;
                    if (macro.InUse && macro.TRDIOD1PWMUSED)
                    {
                        value = "true";
                    }
                }
                infos.SetData("TRDIOD1_PWM_TMRD0", value);
                #endregion
            }
            else
            {
                #region "TRDIOC1_PWM_TMRD1"
                value = "false";
                foreach (MacroControl func in this.MacroControls)
                {
                    FunctionBase macro = func as FunctionBase;
                    if (macro.InUse && macro.TRDIOC1PWMUSED)
                    {
                        value = "true";
                    }
                }
                infos.SetData("TRDIOC1_PWM_TMRD1", value);
                #endregion

                #region "TRDIOD1_PWM_TMRD1"
                value = "false";
                foreach (MacroControl func in this.MacroControls)
                {
                    FunctionBase macro = func as FunctionBase;
                    if (macro.InUse && macro.TRDIOD1PWMUSED)
                    {
                        value = "true";
                    }
                }
                infos.SetData("TRDIOD1_PWM_TMRD1", value);
                #endregion
            }

            // Channel 0 reports seven pins, B0, C0, D0 and A1 to D1; other channels report A1 to
            // D1 only.
            if (this.Channel == "0")
            {
                #region "TRDIOB0_TMRD0"
                value = "false";
                // For example, with the part in use, GetMutexPin returning "TMIOB0" itself and the
                // cutoff option "false", TRDIOB0_TMRD0 becomes "true"; any other returned text
                // makes it "false".
                if (this.InUse && PinService.GetMutexPin("TMIOB0", true, this.RelatedProject) == "TMIOB0" && inusevalue == "false")
                {
                    value = "true";
                }
                infos.SetData("TRDIOB0_TMRD0", value);
                #endregion

                #region "TRDIOC0_TMRD0"
                value = "false";
                if (this.InUse && PinService.GetMutexPin("TMIOC0", true, this.RelatedProject) == "TMIOC0" && inusevalue == "false")
                {
                    value = "true";
                }
                infos.SetData("TRDIOC0_TMRD0", value);
                #endregion

                #region "TRDIOD0_TMRD0"
                value = "false";
                if (this.InUse && PinService.GetMutexPin("TMIOD0", true, this.RelatedProject) == "TMIOD0" && inusevalue == "false")
                {
                    value = "true";
                }
                infos.SetData("TRDIOD0_TMRD0", value);
                #endregion

                #region "TRDIOA1_TMRD0"
                value = "false";
                if (this.InUse && PinService.GetMutexPin("TMIOA1", true, this.RelatedProject) == "TMIOA1" && inusevalue == "false")
                {
                    value = "true";
                }
                infos.SetData("TRDIOA1_TMRD0", value);
                #endregion

                #region "TRDIOB1_TMRD0"
                value = "false";
                if (this.InUse && PinService.GetMutexPin("TMIOB1", true, this.RelatedProject) == "TMIOB1" && inusevalue == "false")
                {
                    value = "true";
                }
                infos.SetData("TRDIOB1_TMRD0", value);
                #endregion

                #region "TRDIOC1_TMRD0"
                value = "false";
                if (this.InUse && PinService.GetMutexPin("TMIOC1", true, this.RelatedProject) == "TMIOC1" && inusevalue == "false")
                {
                    value = "true";
                }
                infos.SetData("TRDIOC1_TMRD0", value);
                #endregion

                #region "TRDIOD1_TMRD0"
                value = "false";
                if (this.InUse && PinService.GetMutexPin("TMIOD1", true, this.RelatedProject) == "TMIOD1" && inusevalue == "false")
                {
                    value = "true";
                }
                infos.SetData("TRDIOD1_TMRD0", value);
                #endregion
            }
            else
            {
                #region "TRDIOA1_TMRD1"
                value = "false";
                if (this.InUse && PinService.GetMutexPin("TMIOA1", true, this.RelatedProject) == "TMIOA1" && inusevalue == "false")
                {
                    value = "true";
                }
                infos.SetData("TRDIOA1_TMRD1", value);
                #endregion

                #region "TRDIOB1_TMRD1"
                value = "false";
                if (this.InUse && PinService.GetMutexPin("TMIOB1", true, this.RelatedProject) == "TMIOB1" && inusevalue == "false")
                {
                    value = "true";
                }
                infos.SetData("TRDIOB1_TMRD1", value);
                #endregion

                #region "TRDIOC1_TMRD1"
                value = "false";
                if (this.InUse && PinService.GetMutexPin("TMIOC1", true, this.RelatedProject) == "TMIOC1" && inusevalue == "false")
                {
                    value = "true";
                }
                infos.SetData("TRDIOC1_TMRD1", value);
                #endregion

                #region "TRDIOD1_TMRD1"
                value = "false";
                if (this.InUse && PinService.GetMutexPin("TMIOD1", true, this.RelatedProject) == "TMIOD1" && inusevalue == "false")
                {
                    value = "true";
                }
                infos.SetData("TRDIOD1_TMRD1", value);
                #endregion
            }
        }

        /// <summary>
        /// Runs only for an in-use part and marks both power-off functions of the RL78G1F_TMRD
        /// module file Checked when they are Unused.
        /// </summary>
        public override void SetSetting()
        {
            base.SetSetting();
            if(this.InUse)
            {
                ModuleFilesItem moduleFile = this.RelatedProject.GetItemByType(ItemType.ModuleFiles, "moduleguid", "RL78G1F_TMRD", true) as ModuleFilesItem;
                if (moduleFile != null)
                {
                    foreach (IProjectItem item in moduleFile.GetItemsByType(ItemType.ModuleFileFunction, true))
                    {
                        ModuleFileFunctionItem func = item as ModuleFileFunctionItem;
                        if (func != null)
                        {
                            if (func.DefaultName.Equals("TMM_PWMOP_Set_PowerOff"))
                            {
                                if (func.Inuse == FunctionItemInuseStatus.Unused)
                                {
                                    func.Inuse = FunctionItemInuseStatus.Checked;
                                }
                                else
                                {
                                    // Finding either function already in a state other than Unused
                                    // ends the method at once, so UpdateProjectItem is not called
                                    // on that pass.
                                    return;
                                }
                            }
                            else if (func.DefaultName.Equals("TMM_Set_PowerOff"))
                            {
                                if (func.Inuse == FunctionItemInuseStatus.Unused)
                                {
                                    func.Inuse = FunctionItemInuseStatus.Checked;
                                }
                                else
                                {
                                    return;
                                }
                            }                                
                        }
                    }
                    // Pushes the changed function states back to the project after the loop.
                    ProjectService.UpdateProjectItem(this.RelatedProject, moduleFile);
                }
            }
        }

        /// <summary>
        /// A non-empty result from the two-argument GetMutexPin counts as a conflict; ChannelInt is
        /// appended to the pin stem, so channel 1 checks TMIOB1, TMIOC1 and TMIOD1.
        /// </summary>
        private void RefreshFunctionStateforPinInfo()
        {
            trdiobnpinconflict = !string.IsNullOrEmpty(PinService.GetMutexPin("TMIOB" + this.ChannelInt, this.RelatedProject));
            trdiocnpinconflict = !string.IsNullOrEmpty(PinService.GetMutexPin("TMIOC" + this.ChannelInt, this.RelatedProject));
            trdiodnpinconflict = !string.IsNullOrEmpty(PinService.GetMutexPin("TMIOD" + this.ChannelInt, this.RelatedProject));
            if(this.Channel == "0")
            {
                trdiob1pinconflict = !string.IsNullOrEmpty(PinService.GetMutexPin("TMIOB1", this.RelatedProject));
                trdioc1pinconflict = !string.IsNullOrEmpty(PinService.GetMutexPin("TMIOC1", this.RelatedProject));
                trdiod1pinconflict = !string.IsNullOrEmpty(PinService.GetMutexPin("TMIOD1", this.RelatedProject));
            }

            // PWM3Output is marked only when all three of this channel's B, C and D pins conflict;
            // one free pin clears the mark by passing an empty pin list.
            if (trdiobnpinconflict && trdiocnpinconflict && trdiodnpinconflict)
            {
                if (this.Channel == "0")
                {
                    SetControlPinConflict(this.rdoPWM3Output, "TMIOB0,TMIOC0,TMIOD0");
                }
                else
                {
                    SetControlPinConflict(this.rdoPWM3Output, "TMIOB1,TMIOC1,TMIOD1");
                }                
            }
            else
            {
                SetControlPinConflict(this.rdoPWM3Output, string.Empty);
            }

            if (this.Channel == "0")
            {
                // PWM6Output needs all six channel-0 and channel-1 pins in conflict before it is
                // marked; this check runs only on channel 0.
                if (trdiobnpinconflict && trdiocnpinconflict && trdiodnpinconflict && trdiob1pinconflict && trdioc1pinconflict && trdiod1pinconflict)
                {
                    SetControlPinConflict(this.rdoPWM6Output, "TMIOB0,TMIOC0,TMIOD0,TMIOB1,TMIOC1,TMIOD1");
                }
                else
                {
                    SetControlPinConflict(this.rdoPWM6Output, string.Empty);
                }
            }

            if (this.Channel == "0")
            {
                // When the mutex text for TMIOA0 contains "TMCLK", rdoPWM3 gets an Error entry
                // with an empty message. No branch here clears that entry.
                if(PinService.GetMutexPin("TMIOA0", this.RelatedProject).ToString().Contains("TMCLK"))
                {
                    this.ErrorProviderManager.SetError(this.rdoPWM3, string.Empty, ErrorProviderType.Error);
                }
            }
        }

        /// <summary>
        /// Fires for the button being unchecked as well as the one being checked; only the newly
        /// checked button does any work.
        /// </summary>
        private void rdo_CheckedChanged(object sender, System.EventArgs e)
        {
            RadioButton macro = sender as RadioButton;
            SerializableData data = OptionsService.GetOptions(this.RelatedProject);
            if (macro.Checked)
            {
                this.LASTFUNKEY = macro.Name.Substring(3);
                string kind = macro.Name.Substring(3);

                // The previous sub-macro is removed from the settings tab before the new one is
                // looked up.
                this.tbpsetting.Controls.Clear();

                // The settings tab is disabled only for Unuse, so its content cannot be edited in
                // that mode.
                this.tbpsetting.Enabled = kind == "Unuse" ? false : true;

                // Channel text is passed with the key, so each channel gets its own sub-macro for
                // the same mode.
                MacroControl f = this.GetSubMacro(kind, this.Channel);
                if (f != null)
                {
                    f.Dock = DockStyle.Fill;
                    f.InUse = true;
                    this.ActiveMacro = f;
                    this.tbpsetting.Controls.Add(f);
                }
                else
                {
                    // When no sub-macro comes back, nothing is active and every sub-macro that was
                    // in use is switched off.
                    this.ActiveMacro = null;
                    foreach (MacroControl item in this.MacroControls)
                    {
                        if (item.InUse)
                        {
                            item.InUse = false;
                        }
                    }
                }

                if(this.Channel == "0")
                {
                    // These four modes are registered only on channel 0. Selecting one stores the
                    // link flag "true" and sends a message to disable the TMRD1 tab; any other
                    // channel-0 mode stores "false" and re-enables it.
                    if(kind == "PWM6Output" ||
                        kind == "ResetSynPWM" ||
                        kind == "ComplementaryPWM" ||
                        kind == "PWM3")
                    {
                        data.SetData<string>("TMRD0_TMRD1_LINK", "true");
                        this.SendMessage(new TabEnableMessage("TMRD1", false));
                    }
                    else
                    {
                        data.SetData<string>("TMRD0_TMRD1_LINK", "false");
                        this.SendMessage(new TabEnableMessage("TMRD1", true));
                    }
                }

                // Every mode other than OutPutCompare and PWM3Output resets the cutoff option to
                // "false"; those two leave its current value as it is.
                if(kind != "OutPutCompare" && 
                    kind != "PWM3Output")
                {
                    data.SetData<string>("TMRD_CUTOFF_INUSE", "false");
                }
            }
        }

        /// <summary>
        /// Only channel "1" acts here. It runs on every enabled-state change of the tab control,
        /// and while the stored link flag is "true" it forces Unuse and shows the function tab. A
        /// missing option reads as null and is ignored.
        /// </summary>
        private void tbcTMRD_EnabledChanged(object sender, System.EventArgs e)
        {
            SerializableData data = OptionsService.GetOptions(this.RelatedProject);
            string value = "false";
            if (this.Channel == "1")
            {
                value = data.GetData<string>("TMRD0_TMRD1_LINK");
                if(value != null && value == "true")
                {
                    this.rdoUnuse.Checked = true;
                    this.tbctrlTMRD.Tabs[0].Selected = true;
                }
            }
        }

    }
}
