/*
 * Provides the RL78G1F comparator and programmable gain amplifier settings page: it turns the
 * state of its checkboxes, radio buttons and combo boxes into report entries, error flags,
 * code-generation tags and default values. GetReportCore writes entries whose keys are a unit's
 * tab key plus a space plus a control's label, and CustomReport inserts sub-macro header rows
 * after keys of that same form, so the two must agree on tab keys and label text. SetSetting,
 * Comp0Error and Comp1Error read errors already posted on controls through ErrorProviderManager
 * rather than checking values themselves. ShowTab and ShowDefault respond when a project item is
 * selected.
 */
namespace CaltaTor.TorroVio.CodeGenerator.Devices.DeviceRL78G1F
{
    using System;
    using Infragistics.Win.UltraWinTabControl;
    using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;
    using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

    /// <summary>
    /// <see cref = "Compare">Comparator</see> RL78G1F Macro design UI
    /// </summary>
    public partial class Compare : MacroControl, ISupportShowTab, ISupportShowDefault, ITagCustomer, IProjectItemMacroControl, ICustomMacroReport
    {
        /// <summary>
        /// Whether the Comparator 0 interrupt group has already been moved up.
        /// </summary>
        private bool grpInt0MovedUp;

        /// <summary>
        /// Get the report information of the macro.
        /// </summary>
        /// <returns>
        /// The report information of the macro, return null if no report is needed.
        /// </returns>
        protected override ReportInfoCollection GetReportCore()
        {
            // Entries are added in a fixed order: operation, the four unit flags, the two
            // reference voltages, then per-unit details.
            ReportInfoCollection report = new ReportInfoCollection();
            // Only two states are read: anything other than rdoUnused is reported with rdoUsed's
            // text.
            if (this.rdoUnused.Checked)
            {
                report.Add(this.grpOperation.Text, this.rdoUnused.Text);
            }
            else
            {
                report.Add(this.grpOperation.Text, this.rdoUsed.Text);
            }

            // A checked unit gets a "StrUsed" line, but an unchecked unit gets no line at all,
            // unlike the detail options below, which report "StrUnused".
            if (this.chkComparator0.Checked)
            {
                report.Add(this.chkComparator0.Text, GeneralMessageService.GetGeneralMessage("StrUsed"));
            }

            if (this.chkComparator1.Checked)
            {
                report.Add(this.chkComparator1.Text, GeneralMessageService.GetGeneralMessage("StrUsed"));
            }

            if (this.chkPGA0.Checked)
            {
                report.Add(this.chkPGA0.Text, GeneralMessageService.GetGeneralMessage("StrUsed"));
            }

            if (this.chkPGA1.Checked)
            {
                report.Add(this.chkPGA1.Text, GeneralMessageService.GetGeneralMessage("StrUsed"));
            }

            // Anything other than VDD is reported as AVREFP; the VREFN block below follows the
            // same two-way rule.
            if (this.rdoVDD.Checked)
            {
                report.Add(this.grpVREFP.Text, this.rdoVDD.Text);
            }
            else
            {
                report.Add(this.grpVREFP.Text, this.rdoAVREFP.Text);
            }

            if (this.rdoVSS.Checked)
            {
                report.Add(this.grpVREFN.Text, this.rdoVSS.Text);
            }
            else
            {
                report.Add(this.grpVREFN.Text, this.rdoAVREFM.Text);
            }

            // The keys of tabs 1 to 4 become prefixes that tell apart detail entries sharing the
            // same label text, so the tab control needs at least five tabs.
            string ifCmp0 = this.tbctrlCompare.Tabs[1].Key;

            if (ifCmp0 == "Comparator0")
            {
                ifCmp0 += " ";
            }

            string ifCmp1 = this.tbctrlCompare.Tabs[2].Key;

            if (ifCmp1 == "Comparator1")
            {
                ifCmp1 += " ";
            }

            // A prefix is only padded when the tab key matches this exact form.
            string ifPga0 = this.tbctrlCompare.Tabs[3].Key;
            if (ifPga0 == "Programmable gain amplifier0")
            {
                ifPga0 += " ";
            }

            string ifPga1 = this.tbctrlCompare.Tabs[4].Key;
            if (ifPga1 == "Programmable gain amplifier1")
            {
                ifPga1 += " ";
            }

            // Details need both the unit checkbox and the Used operation, so with operation Unused
            // a unit can still be listed as used at the top but with no detail lines.
            if (this.chkComparator0.Checked && this.rdoUsed.Checked)
            {
                // The positive input is IVCMP0 when that radio is checked, otherwise the PGA
                // output option.
                if (this.rdoIVCMP0.Checked)
                {
                    report.Add(ifCmp0 + this.grpInputPositive0.Text, this.rdoIVCMP0.Text);
                }
                else
                {
                    report.Add(ifCmp0 + this.grpInputPositive0.Text, this.rdoPGAI.Text);
                }

                // Three-way choice: VREF0, then the internal voltage, and any other state is
                // reported as IVREF0.
                if (this.rdoVREF0.Checked)
                {
                    report.Add(ifCmp0 + this.grpInputNegative0.Text, this.rdoVREF0.Text);
                }
                else if (this.rdoIntervol.Checked)
                {
                    report.Add(ifCmp0 + this.grpInputNegative0.Text, this.rdoIntervol.Text);
                }
                else
                {
                    report.Add(ifCmp0 + this.grpInputNegative0.Text, this.rdoIVREF0.Text);
                }

                if (this.chkInternalVol0.Checked)
                {
                    report.Add(ifCmp0 + this.chkInternalVol0.Text, GeneralMessageService.GetGeneralMessage("StrUsed"));
                    // The value joins the text box, the percent label and the current-value label
                    // with no separator between them.
                    report.Add(ifCmp0 + this.lblInternalVol0.Text, this.txtInterReferValue0.Text + this.lblVoltagePercent0.Text + this.lblCurValue0.Text);
                }
                else
                {
                    report.Add(ifCmp0 + this.chkInternalVol0.Text, GeneralMessageService.GetGeneralMessage("StrUnused"));
                }

                // Rising, then falling; any other state is reported as both edges.
                if (this.rdoRaising0.Checked)
                {
                    report.Add(ifCmp0 + this.grpEdge0.Text, this.rdoRaising0.Text);
                }
                else if (this.rdoFalling0.Checked)
                {
                    report.Add(ifCmp0 + this.grpEdge0.Text, this.rdoFalling0.Text);
                }
                else
                {
                    report.Add(ifCmp0 + this.grpEdge0.Text, this.rdoBothEdges0.Text);
                }

                if (this.chkFilter0.Checked)
                {
                    report.Add(ifCmp0 + this.chkFilter0.Text, GeneralMessageService.GetGeneralMessage("StrUsed"));
                    // The sampling value is the selected combo item, a comma, then the text box
                    // and the Hz label text joined directly.
                    report.Add(ifCmp0 + this.lblSample0.Text, this.cmbSample0.SelectedItem.ToString() + "," + this.txtSample0.Text + this.lblSampleHz0.Text);
                }
                else
                {
                    report.Add(ifCmp0 + this.chkFilter0.Text, GeneralMessageService.GetGeneralMessage("StrUnused"));
                }

                if (this.chkOutputEn0.Checked)
                {
                    report.Add(ifCmp0 + this.chkOutputEn0.Text, GeneralMessageService.GetGeneralMessage("StrUsed"));
                    report.Add(ifCmp0 + this.lblOutputPolarity0.Text, this.cmbOutputPolarity0.SelectedItem.ToString());
                }
                else
                {
                    report.Add(ifCmp0 + this.chkOutputEn0.Text, GeneralMessageService.GetGeneralMessage("StrUnused"));
                }

                if (this.chkINTCMP0.Checked)
                {
                    report.Add(ifCmp0 + this.chkINTCMP0.Text, GeneralMessageService.GetGeneralMessage("StrUsed"));
                    report.Add(ifCmp0 + this.lblIntPriority0.Text, this.cmbINTCMP0.SelectedItem.ToString());
                }
                else
                {
                    report.Add(ifCmp0 + this.chkINTCMP0.Text, GeneralMessageService.GetGeneralMessage("StrUnused"));
                }
            }

            // Comparator 1's inputs come from pin combo boxes instead of radio groups, and this
            // block has no positive or negative input group.
            if (this.chkComparator1.Checked && this.rdoUsed.Checked)
            {
                report.Add(ifCmp1 + this.lblPositivePin1.Text, this.cmbCpm1Positive.SelectedItem.ToString());
                report.Add(ifCmp1 + this.lblNegtivePin1.Text, this.cmbCpm1Negitive.SelectedItem.ToString());

                if (this.chkInternalVol1.Checked)
                {
                    report.Add(ifCmp1 + this.chkInternalVol1.Text, GeneralMessageService.GetGeneralMessage("StrUsed"));
                    report.Add(ifCmp1 + this.lblInternalVol1.Text, this.txtInterReferValue1.Text + this.lblVoltagePercent1.Text + this.lblCurValue1.Text);
                }
                else
                {
                    report.Add(ifCmp1 + this.chkInternalVol1.Text, GeneralMessageService.GetGeneralMessage("StrUnused"));
                }

                if (this.rdoRaising1.Checked)
                {
                    report.Add(ifCmp1 + this.grpEdge1.Text, this.rdoRaising1.Text);
                }
                else if (this.rdoFalling1.Checked)
                {
                    report.Add(ifCmp1 + this.grpEdge1.Text, this.rdoFalling1.Text);
                }
                else
                {
                    report.Add(ifCmp1 + this.grpEdge1.Text, this.rdoBothEdges1.Text);
                }

                if (this.chkFilter1.Checked)
                {
                    report.Add(ifCmp1 + this.chkFilter1.Text, GeneralMessageService.GetGeneralMessage("StrUsed"));
                    report.Add(ifCmp1 + this.lblSample1.Text, this.cmbSample1.SelectedItem.ToString() + "," + this.txtSample1.Text + this.lblSampleHz1.Text);
                }
                else
                {
                    report.Add(ifCmp1 + this.chkFilter1.Text, GeneralMessageService.GetGeneralMessage("StrUnused"));
                }
                // The timer window line appears only when checked; no "StrUnused" line is written
                // for it.
                if (this.chkTimerWin.Checked)
                {
                    report.Add(ifCmp1 + this.chkTimerWin.Text, GeneralMessageService.GetGeneralMessage("StrUsed"));
                }
                if (this.chkOutputEn1.Checked)
                {
                    report.Add(ifCmp1 + this.chkOutputEn1.Text, GeneralMessageService.GetGeneralMessage("StrUsed"));
                    report.Add(ifCmp1 + this.lblOutputPolarity1.Text, this.cmbOutputPolarity1.SelectedItem.ToString());
                }
                else
                {
                    report.Add(ifCmp1 + this.chkOutputEn1.Text, GeneralMessageService.GetGeneralMessage("StrUnused"));
                }

                if (this.chkINTCMP1.Checked)
                {
                    report.Add(ifCmp1 + this.chkINTCMP1.Text, GeneralMessageService.GetGeneralMessage("StrUsed"));
                    report.Add(ifCmp1 + this.lblIntPriority1.Text, this.cmbINTCMP1.SelectedItem.ToString());
                }
                else
                {
                    report.Add(ifCmp1 + this.chkINTCMP1.Text, GeneralMessageService.GetGeneralMessage("StrUnused"));
                }
            }

            // PGA0 reports its feedback choice and then its amplification.
            if (this.chkPGA0.Checked && this.rdoUsed.Checked)
            {
                if (this.rdoPga0Vss.Checked)
                {
                    report.Add(ifPga0 + this.grpFeedback0.Text, this.rdoPga0Vss.Text);
                }
                else
                {
                    report.Add(ifPga0 + this.grpFeedback0.Text, this.rdoPga0gnd.Text);
                }

                report.Add(ifPga0 + this.lblAmplification0.Text, this.cmbPga0Amplification.SelectedItem.ToString());
            }

            // The PGA1 keys reuse the PGA0 group and label text; only the ifPga1 prefix keeps them
            // apart from the PGA0 entries.
            if (this.chkPGA1.Checked && this.rdoUsed.Checked)
            {
                if (this.rdoPga1Vss.Checked)
                {
                    report.Add(ifPga1 + this.grpFeedback0.Text, this.rdoPga1Vss.Text);
                }
                else
                {
                    report.Add(ifPga1 + this.grpFeedback0.Text, this.rdoPga1gnd.Text);
                }

                report.Add(ifPga1 + this.lblAmplification0.Text, this.cmbPga1Amplification.SelectedItem.ToString());
            }

            // A collection is returned even when only the fixed top entries were added, so this
            // override never returns null.
            return report;
        }

        /// <summary>
        /// Reset the settings to make the settings can be refresh to Code Generator.
        /// </summary>
        public override void SetSetting()
        {
            // The base settings are applied first; the error flagging below runs only when the
            // macro is in use.
            base.SetSetting();
            if (this.InUse == true)
            {
                // The module is flagged when a Comparator 1 reference or pin error is shown, when
                // no comparator and no PGA is selected, or when Comparator 0 uses the IVCMP0
                // input and that input shows an error.
                if (!string.IsNullOrEmpty(this.ErrorProviderManager.GetError(this.lblVoltagePercent1)) || !string.IsNullOrEmpty(this.ErrorProviderManager.GetError(this.cmbCpm1Positive))
                    || !string.IsNullOrEmpty(this.ErrorProviderManager.GetError(this.cmbCpm1Negitive)) || (!this.chkComparator0.Checked && !this.chkComparator1.Checked && !this.chkPGA0.Checked && !this.chkPGA1.Checked || (this.chkComparator0.Checked && this.rdoIVCMP0.Checked && !string.IsNullOrEmpty(this.ErrorProviderManager.GetError(this.rdoIVCMP0)))))
                {
                 // The module is found by its "moduleguid" metadata and then flagged. This code
                 // only sets InputError and never clears it.
                 ModuleItem module_item = this.RelatedProject.GetItemByType(ItemType.Module, "moduleguid", "RL78G1F_COMPPGA", true) as ModuleItem;
                 module_item.Error = MacroErrorStatus.InputError;
                 // Only children whose Channel equals this control's Channel get the error, so
                 // sibling channels keep their own status.
                 foreach (IProjectItem moduleunit_item in module_item.ProjectItems)
                 {
                     ModuleUnitItem subfunction_item = moduleunit_item as ModuleUnitItem;
                     if (subfunction_item.Channel.Equals(this.Channel))
                     {
                         subfunction_item.Error = MacroErrorStatus.InputError;
                     }
                 }

                 // The changed module is written back through the project service so the error
                 // status is stored in the project.
                 ProjectService.UpdateProjectItem(this.RelatedProject, module_item);
                }
            }
        }

        /// <summary>
        /// Get InuseExtendTag.
        /// </summary>
        /// <returns>Inuse extend tag.</returns>
        protected override TagCollection GetInuseExtendTag()
        {
            // Tags carry a null value; only their presence is used.
            TagCollection InuseExtendTag = new TagCollection();
            if (this.chkComparator0.Checked && this.rdoUsed.Checked)
            {
                InuseExtendTag.Add("CMP0_OUTPUT_ENABLE", null);
            }
            if (this.chkComparator1.Checked && this.rdoUsed.Checked)
            {
                InuseExtendTag.Add("CMP1_OUTPUT_ENABLE", null);
            }
            // The pin tag depends only on the PIOR31 and PIOR20 values, not on which units or
            // operation mode are selected.
            if (PiorService.GetPiorValue(this.RelatedProject, "PIOR31") == "1"
                && PiorService.GetPiorValue(this.RelatedProject, "PIOR20") == "0")
            {
                InuseExtendTag.Add("pinSettingPMC12", null);
            }
            return InuseExtendTag;
        }

        #region ISupportShowTab content

        /// <summary>
        /// Show Tab function
        /// </summary>
        /// <param name="item">project item</param>
        /// <returns>whether support the item</returns>
        public bool ShowTab(IProjectItem item)
        {
            // Only ModuleUnit items change the selected tab; any other item type returns true with
            // the tab left as it is.
            if (item.ItemType.TypeName.Equals("ModuleUnit"))
            {
                UltraTabControlBase tabbase = this.tbctrlCompare;
                foreach (UltraTab tab in tabbase.Tabs)
                {
                    // The tab key is matched to the item id ignoring case, and the tab must be
                    // enabled; a disabled match is skipped.
                    if (tab.Key.Equals(item.ItemId, StringComparison.OrdinalIgnoreCase) && tab.Enabled)
                    {
                            tab.Selected = true;
                            return true;
                    }
                }

                // Without an enabled match, the first tab is selected instead.
                tabbase.Tabs[0].Selected = true;
            }

            // Every path returns true.
            return true;
        }
        #endregion
        #region ISupportShowDefault content

        /// <summary>
        /// if macro or submacro choosed show tab and with default configuration show default
        /// </summary>
        /// <param name="item">project item</param>
        /// <returns>whether support the item</returns>
        public bool ShowDefault(IProjectItem item)
        {
            // sub macro
            ModuleUnitItem moduleUnitItem = item as ModuleUnitItem;
            // Ids are compared case-sensitively with the exact tab names, unlike the
            // case-insensitive match in ShowTab.
            if (moduleUnitItem != null)
            {
                if (moduleUnitItem.ItemId.Equals("Comparator0"))
                {
                    this.ShowDefaultComp0();
                    return true;
                }
                else if (moduleUnitItem.ItemId.Equals("Comparator1"))
                {
                    this.ShowDefaultComp1();
                    return true;
                }
                else if (moduleUnitItem.ItemId.Equals("Programmable gain amplifier0"))
                {
                    this.ShowDefaultPGA0();
                    return true;
                }
                else if (moduleUnitItem.ItemId.Equals("Programmable gain amplifier1"))
                {
                    this.ShowDefaultPGA1();
                    return true;
                }
            }

            // macro
            MacroControl macroItem = item as MacroControl;
            // A ModuleUnitItem with another id falls through to this check; if the item is not a
            // MacroControl either, false is returned.
            if (macroItem != null)
            {
                macroItem.ShowDefault();
                return true;
            }

            return false;
        }
        #endregion
        #region ITagCustomer content

        /// <summary>
        /// Customize the tag.
        /// </summary>
        /// <param name="macroTag">Macro tag.</param>
        public void CustomTag(TagDictionary macroTag)
        {
            // Finds the module files entry for "RL78G1F_COMPPGA" and adds tags only when its
            // "macroname" metadata equals this macro's name.
            IProjectItem moduleFilesItem = this.OwnerProject.GetItemByType(ItemType.ModulesFiles, false).GetItemByType(ItemType.ModuleFiles, "moduleguid", "RL78G1F_COMPPGA", false);
            if (moduleFilesItem.ContainsMetadata("macroname") && moduleFilesItem.GetMetadata("macroname", string.Empty) == this.MacroName)
            {
                foreach (IProjectItem filesItem in moduleFilesItem.ProjectItems)
                {
                    // The search for file functions includes nested items, not only direct
                    // children.
                    foreach (IProjectItem fileFunctionItem in filesItem.GetItemsByType(ItemType.ModuleFileFunction, true))
                    {
                        FileFunctionItem filefunctionitem = (FileFunctionItem)fileFunctionItem;
                        // In preview every function gets tags; otherwise only functions whose
                        // in-use status is not Unused.
                        if (CodeService.IsPreview || filefunctionitem.Inuse != FunctionItemInuseStatus.Unused)
                        {
                            // When LibName repeats, the first function seen supplies the tags.
                            if (!macroTag.ContainsTag(filefunctionitem.LibName))
                            {
                                macroTag.AddTag(filefunctionitem.LibName, filefunctionitem.Display);
                                // Each occurrence of LibName in the prototype is replaced by the
                                // display name; for example, prototype "void R_A(void)" with
                                // LibName "R_A" and Display "R_B" gives "void R_B(void)".
                                macroTag.AddTag(filefunctionitem.LibName + "_prototype", filefunctionitem.Prototype.Replace(filefunctionitem.LibName, filefunctionitem.Display));
                            }
                        }
                    }
                }
            }
        }
        #endregion
        #region ICustomMacroReport content

        /// <summary>
        /// Customize the report
        /// </summary>
        /// <param name="reportitems">report item collection</param>
        /// <param name="reporttype">report item type</param>
        public void CustomReport(MacroReportInfoItemCollection reportitems, ReportType reporttype)
        {
            // Comparator0
            if (this.chkComparator0.Checked && this.rdoUsed.Checked)
            {
                // A header row named after the sub-macro is inserted just after the VREFN entry,
                // which places it before Comparator 0's detail lines.
                MacroReportInfoItem _item = new MacroReportInfoItem();
                _item.SubMacroName = "Comparator0";
                // In this branch the checkbox is known to be checked, so the value is always
                // "StrUsed"; the same holds in the three blocks below.
                _item.ReportValue = this.chkComparator0.Checked || this.rdoUsed.Checked ? GeneralMessageService.GetGeneralMessage("StrUsed") : GeneralMessageService.GetGeneralMessage("StrUnused");
                reportitems.Insert((reportitems.IndexKey(this.grpVREFN.Text)) + 1, _item);
            }

            // Comparator1
            if (this.chkComparator1.Checked && this.rdoUsed.Checked)
            {
                MacroReportInfoItem _item = new MacroReportInfoItem();
                _item.SubMacroName = "Comparator1";
                _item.ReportValue = this.chkComparator1.Checked ? GeneralMessageService.GetGeneralMessage("StrUsed") : GeneralMessageService.GetGeneralMessage("StrUnused");
                // The Comparator 1 header goes after the key "Comparator0 " plus the interrupt
                // priority label, the form GetReportCore writes only when Comparator 0 and its
                // interrupt are both enabled.
                reportitems.Insert((reportitems.IndexKey("Comparator0 " + this.lblIntPriority0.Text)) + 1, _item);
            }

            // PGA0
            if (this.chkPGA0.Checked && this.rdoUsed.Checked)
            {
                MacroReportInfoItem _item = new MacroReportInfoItem();
                _item.SubMacroName = "Programmable gain amplifier0";
                _item.ReportValue = this.chkPGA0.Checked ? GeneralMessageService.GetGeneralMessage("StrUsed") : GeneralMessageService.GetGeneralMessage("StrUnused");
                // PGA0's header is anchored after Comparator 1's interrupt priority key, built the
                // same way.
                reportitems.Insert((reportitems.IndexKey("Comparator1 " + this.lblIntPriority1.Text)) + 1, _item);
            }

            // PGA1
            if (this.chkPGA1.Checked && this.rdoUsed.Checked)
            {
                MacroReportInfoItem _item = new MacroReportInfoItem();
                _item.SubMacroName = "Programmable gain amplifier1";
                _item.ReportValue = this.chkPGA1.Checked ? GeneralMessageService.GetGeneralMessage("StrUsed") : GeneralMessageService.GetGeneralMessage("StrUnused");
                // PGA1's anchor is PGA0's amplification key, which matches the key written for
                // PGA0 in GetReportCore.
                reportitems.Insert((reportitems.IndexKey("Programmable gain amplifier0 " + this.lblAmplification0.Text)) + 1, _item);
            }
        }
        #endregion

        /// <summary>
        /// Get related macro control.
        /// </summary>
        /// <param name="item">Project item.</param>
        /// <returns>Macro control.</returns>
        public MacroControl GetRelatedMacroControl(IProjectItem item)
        {
            // The item is ignored; this control is returned for every item.
            return this;
        }

        /// <summary>
        /// consider Comparator0 error or not.
        /// </summary>
        /// <returns>error status</returns>
        public MacroErrorStatus Comp0Error()
        {
            // Any one of three cases gives InputError: Comparator 0 used with IVCMP0 selected and
            // flagged; the PGA input selected and flagged while the operation is Used, whether or
            // not Comparator 0 is checked; or Comparator 0 used with an error on its voltage
            // percent label.
            MacroErrorStatus error = MacroErrorStatus.NoError;
            if ((this.chkComparator0.Checked && this.rdoUsed.Checked && this.rdoIVCMP0.Checked && !string.IsNullOrEmpty(this.ErrorProviderManager.GetError(this.rdoIVCMP0))) || (this.rdoPGAI.Checked && !string.IsNullOrEmpty(this.ErrorProviderManager.GetError(this.rdoPGAI)) && this.rdoUsed.Checked)
                || (this.chkComparator0.Checked && this.rdoUsed.Checked && !string.IsNullOrEmpty(this.ErrorProviderManager.GetError(this.lblVoltagePercent0))))
            {
                error = MacroErrorStatus.InputError;
            }

            return error;
        }

        /// <summary>
        /// consider Comparator1 error or not.
        /// </summary>
        /// <returns>error status</returns>
        public MacroErrorStatus Comp1Error()
        {
            MacroErrorStatus error = MacroErrorStatus.NoError;
            // These two reference-voltage checks do not look at the Used radio, unlike the third
            // check; with AVREFP, choosing "VCIN12" on either pin combo is an error.
            if (this.rdoAVREFP.Checked && this.chkComparator1.Checked)
            {
                if (this.cmbCpm1Positive.SelectedAttach.Equals("VCIN12") || this.cmbCpm1Negitive.SelectedAttach.Equals("VCIN12"))
                {
                    error = MacroErrorStatus.InputError;
                }
            }

            // With AVREFM the conflicting attach value is "VCIN13"; a later check can only set an
            // error and never clears one set earlier.
            if (this.rdoAVREFM.Checked && this.chkComparator1.Checked)
            {
                if (this.cmbCpm1Positive.SelectedAttach.Equals("VCIN13") || this.cmbCpm1Negitive.SelectedAttach.Equals("VCIN13"))
                {
                    error = MacroErrorStatus.InputError;
                }
            }

            // An error already posted on the Comparator 1 voltage percent label also counts while
            // the operation is Used.
            if (this.rdoUsed.Checked && this.chkComparator1.Checked && !string.IsNullOrEmpty(this.ErrorProviderManager.GetError(this.lblVoltagePercent1)))
            {
                error = MacroErrorStatus.InputError;
            }

            return error;
        }

        /// <summary>
        /// Show the customer default
        /// </summary>
        private void ShowDefaultComp0()
        {
            // 1.1 Comparator setting
            if (!string.IsNullOrEmpty(this.ErrorProviderManager.GetError(this.rdoIVCMP0)))
            {
                // If IVCMP0 already shows an error, the default positive input becomes the PGA
                // option so the defaults do not start in an error state.
                this.rdoPGAI.Checked = true;
                this.rdoIVCMP0.Checked = false;
            }
            else
            {
                this.rdoIVCMP0.Checked = true;
            }

            // Each radio in a group is set explicitly, checked and unchecked, rather than relying
            // on the group to clear the others.
            this.rdoVREF0.Checked = true;
            this.rdoIntervol.Checked = false;
            this.rdoIVREF0.Checked = false;
            this.chkInternalVol0.Checked = true;
            this.lblInternalVol0.Enabled = true;
            this.txtInterReferValue0.Enabled = true;
            this.lblVoltagePercent0.Enabled = true;
            if (this.chkInternalVol0.Checked)
                this.lblCurValue1.Visible = true;
            else
                this.lblCurValue1.Visible = false;
            // Rising edge is the default, and the noise filter starts off.
            this.rdoRaising0.Checked = true;
            this.rdoFalling0.Checked = false;
            this.rdoBothEdges0.Checked = false;
            this.chkFilter0.Checked = false;
            // The sampling default is the first visible item; if none is visible, the current
            // selection stays.
            foreach (ContentItem item in this.cmbSample0.AllContentItems)
            {
                if (item.Visible)
                {
                    this.cmbSample0.SelectedAttach = item.Attach;
                    break;
                }
            }

            // With both PIOR values "0", the output group is hidden and the interrupt group moves
            // up 60 pixels once; later calls leave it where it is.
            if (PiorService.GetPiorValue(this.RelatedProject, "PIOR31") == "0"
                && PiorService.GetPiorValue(this.RelatedProject, "PIOR20") == "0")
            {
                this.grpOutput0.Visible = false;
                if (!this.grpInt0MovedUp)
                {
                    this.grpInt0.Location = new System.Drawing.Point(this.grpInt0.Location.X, this.grpInt0.Location.Y - 60);
                    this.grpInt0MovedUp = true;
                }
            }
            else
            {
                // With output available, the output checkbox is only enabled, not checked, and
                // polarity defaults to "Normal".
                this.chkOutputEn0.Enabled = true;
                this.cmbOutputPolarity0.SelectedAttach = "Normal";
            }

            // The interrupt is on by default with "Low" priority.
            this.chkINTCMP0.Checked = true;
            this.lblIntPriority0.Enabled = true;
            this.cmbINTCMP0.Enabled = true;
            this.cmbINTCMP0.SelectedAttach = "Low";
            // The internal reference starts at "0", and the actual-value label is built by putting
            // "0" in place of the "xxx" placeholder in the localized message.
            this.txtInterReferValue0.Text = "0";
            this.lblCurValue0.Text = GeneralMessageService.GetGeneralMessage("Actual_Value").Replace("xxx", "0");
        }
    }
}
