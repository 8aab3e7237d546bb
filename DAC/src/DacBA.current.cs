/*
 * Provides the settings panel for one D/A converter channel, which holds an enable choice, a
 * normal or real-time mode, and a conversion value from 0 to 255. The radio-button handler turns
 * the mode and value groups on or off, and SetExtendInfo reads the project's global variables and
 * options to decide whether to show the ELC note and to flag pin conflicts on the channel's ANO
 * pin. ConflictCtrl_EventHandler later turns those flags into messages, so its conditions must
 * stay in step with SetExtendInfo. GetInuseExtendReigsterSet emits the DACS0 or DACS1 value, and
 * GetReportCore lists the chosen settings. The elcused field and grpMode.Enabled together decide
 * the ELC note's text in RefreshTriggerInfo.
 */
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;
using Infragistics.Win.Misc;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace CaltaTor.TorroVio.CodeGenerator.Devices.DeviceRL78G1F
{
    /// <summary>
    /// Description of DAC.
    /// </summary>
    public partial class DAC : MacroControl
    {
        #region Privaet Variable

        /// <summary>
        /// True only when the global variable "ELC_DA" plus Channel equals "true". SetExtendInfo
        /// sets it, and RefreshTriggerInfo is the only reader.
        /// </summary>
        private bool elcused = false;

        #endregion

        #region constructer and override methods

        /// <summary>
        /// constructer
        /// </summary>
        public DAC()
        {
            InitializeComponent();

            MacroType = "DAC";
            SubCodeName = "DA_function";

        }

        /// <summary>
        /// rdoCheckedChanged method
        /// </summary>
        private void rdo_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton myRdo = (RadioButton)sender;

            // CheckedChanged fires for the button being unchecked as well, so only the newly
            // checked button is handled; otherwise each switch would run twice with opposite
            // values. The enable button is handled unchecked too: in conflict it loses a check a
            // click gave it while the disable button keeps its own (Mono).
            if (myRdo.Checked == true || myRdo == rdoEnable)
            {
                // The cases match the Name strings assigned in InitializeComponent, so renaming a
                // radio button there stops its case from running.
                switch (myRdo.Name)
                {
                    case "rdoEnable":
                        InUse = rdoEnable.Checked;
                        grpMode.Enabled = rdoEnable.Checked;
                        grpValue.Enabled = rdoEnable.Checked;
                       
                        break;

                    case "rdoDisable":
                        // This reads rdoEnable rather than the sender, so both cases compute the
                        // same state. With rdoDisable checked, InUse becomes false and both groups
                        // are disabled.
                        InUse = rdoEnable.Checked;
                        grpMode.Enabled = rdoEnable.Checked;
                        grpValue.Enabled = rdoEnable.Checked;
                       
                        break;

                    case "rdoRealtime":
                        // The chained assignment gives Enabled and Visible the same value, so
                        // checking real-time shows the ELC note.
                        lblElc.Visible = lblElc.Enabled = myRdo.Checked;
                        
                        break;
                    case "rdoNormal":
                        // Only a checked button reaches here, so this always hides the note.
                        // Showing it again is left to the rdoRealtime case.
                        lblElc.Visible = lblElc.Enabled = !myRdo.Checked;
                        
                        break;
                }
                // This runs after grpMode.Enabled has been updated, so the note text follows the
                // new enable state.
                RefreshTriggerInfo();

            }
        }

        /// <summary>
        /// InitilizeByChannelCore method
        /// </summary>
        protected override void InitilizeByChannelCore(string channel, IProject project)
        {
            base.InitilizeByChannelCore(channel, project);
        }

        /// <summary>
        /// SetExtendInfo method
        /// </summary>
        protected override void SetExtendInfo(IDictionary<string, string> globalvars)
        {
            //ELC active
            string elcactiveName = "ELC_DA" + Channel;

            // When the key is absent, elcused keeps its last value, which starts as false. The
            // comparison is exact, so "True" gives false.
            if (globalvars.ContainsKey(elcactiveName))
            {
                elcused = (globalvars[elcactiveName] == "true") ? true : false;
            }
            // This is refreshed here because elcused may just have changed and the note text
            // depends on it.
            RefreshTriggerInfo();  
            
            ////////pin conflict check
            SerializableData optionData = OptionsService.GetOptions(RelatedProject);
            // Every "ADPC" in the AnalogADPC message is replaced by "PMC".
            string ADPC = ErrorMessageService.GetErrorMessage("AnalogADPC").Replace("ADPC", "PMC");
            string aniMsg;
            string PinConflictDetected = ErrorMessageService.GetErrorMessage("PinConflictDetected");
            // When the ADC_ADS option is absent, this is null, which fails the Error conditions
            // below and clears the Error entry.
            string analogInfo = optionData.ContainsData("ADC_ADS") ? optionData.GetData<string>("ADC_ADS") : null;

            // A channel other than "0" or "1" neither sets nor clears any entry on rdoEnable.
            if (Channel == "0")
            {
                // An Error needs all of these: ANO0's mutex pins mention ANI2, the ADC_ADS option
                // exists without ANI2, and neither IVCMP0 nor PGAI appears.
                if (
                    (PinService.GetMutexPin("ANO0", RelatedProject).ToString().Contains("ANI2"))
                    && (analogInfo != null && !analogInfo.Contains("ANI2"))
                    && (!PinService.GetMutexPin("ANO0", RelatedProject).ToString().Contains("IVCMP0"))
                    && (!PinService.GetMutexPin("ANO0", RelatedProject).ToString().Contains("PGAI"))
                    )
                {
                    aniMsg = "ANO0" + GeneralMessageService.GetGeneralMessage("PinConflictUsed1") + "ANI2" + GeneralMessageService.GetGeneralMessage("PinConflictUsed2");

                    // Any Port entry on rdoEnable is cleared before the Error entry is set.
                    // ConflictCtrl_EventHandler later branches on the type that GetError reports.
                    ErrorProviderManager.SetError(rdoEnable, "", ErrorProviderType.Port);

                    ErrorProviderManager.SetError(rdoEnable, ADPC + Environment.NewLine + aniMsg, ErrorProviderType.Error);
                }
                else
                {
                    ErrorProviderManager.SetError(rdoEnable, "", ErrorProviderType.Error);
                }
                // The Warning check runs whatever the Error check found. PGAI is tested before
                // IVCMP0, so when both appear with ANI2, the PGAI message wins.
                if ((PinService.GetMutexPin("ANO0", RelatedProject).ToString().Contains("PGAI"))
                    && (PinService.GetMutexPin("ANO0", RelatedProject).ToString().Contains("ANI2"))
                    )
                {
                    aniMsg = "ANO0" + GeneralMessageService.GetGeneralMessage("PinConflictUsed1") + "PGAI" + GeneralMessageService.GetGeneralMessage("PinConflictUsed2");

                    ErrorProviderManager.SetError(rdoEnable, "", ErrorProviderType.Port);

                    ErrorProviderManager.SetError(rdoEnable, PinConflictDetected + Environment.NewLine + aniMsg, ErrorProviderType.Warning);
                }
                else if ((PinService.GetMutexPin("ANO0", RelatedProject).ToString().Contains("IVCMP0"))
                    && (PinService.GetMutexPin("ANO0", RelatedProject).ToString().Contains("ANI2"))
                    )
                {
                    aniMsg = "ANO0" + GeneralMessageService.GetGeneralMessage("PinConflictUsed1") + "IVCMP0" + GeneralMessageService.GetGeneralMessage("PinConflictUsed2");

                    ErrorProviderManager.SetError(rdoEnable, "", ErrorProviderType.Port);

                    ErrorProviderManager.SetError(rdoEnable, PinConflictDetected + Environment.NewLine + aniMsg, ErrorProviderType.Warning);
                }
                else
                {
                    // The Warning is cleared only when neither PGAI nor IVCMP0 appears together
                    // with ANI2.
                    ErrorProviderManager.SetError(rdoEnable, "", ErrorProviderType.Warning);
                }
            }
            else if (Channel == "1")
            {
                // On channel 1 only PGAGND suppresses the Error, and no comparator pin is checked.
                if (
                    (PinService.GetMutexPin("ANO1", RelatedProject).ToString().Contains("ANI3"))
                    && (analogInfo != null && !analogInfo.Contains("ANI3"))
                    && (!PinService.GetMutexPin("ANO1", RelatedProject).ToString().Contains("PGAGND"))
                    )
                {
                    aniMsg = "ANO1" + GeneralMessageService.GetGeneralMessage("PinConflictUsed1") + "ANI3" + GeneralMessageService.GetGeneralMessage("PinConflictUsed2");

                    ErrorProviderManager.SetError(rdoEnable, "", ErrorProviderType.Port);

                    ErrorProviderManager.SetError(rdoEnable, ADPC + Environment.NewLine + aniMsg, ErrorProviderType.Error);
                }
                else
                {
                    ErrorProviderManager.SetError(rdoEnable, "", ErrorProviderType.Error);
                }
                if ((PinService.GetMutexPin("ANO1", RelatedProject).ToString().Contains("PGAGND"))
                    && (PinService.GetMutexPin("ANO1", RelatedProject).ToString().Contains("ANI3"))
                    )
                {
                    aniMsg = "ANO1" + GeneralMessageService.GetGeneralMessage("PinConflictUsed1") + "PGAGND" + GeneralMessageService.GetGeneralMessage("PinConflictUsed2");

                    ErrorProviderManager.SetError(rdoEnable, "", ErrorProviderType.Port);

                    ErrorProviderManager.SetError(rdoEnable, PinConflictDetected + Environment.NewLine + aniMsg, ErrorProviderType.Warning);
                    // The return skips the clearing line below, so it acts as the else branch of
                    // this check.
                    return;
                }
                ErrorProviderManager.SetError(rdoEnable, "", ErrorProviderType.Warning);
            }
        }

        /// <summary>
        /// Handling pin conflict
        /// </summary>
        protected override void ConflictCtrl_EventHandler(object sender, EventArgs e)
        {
            // For a RadioButton sender, the message is chosen by the type of error stored on that
            // control. The Error and Warning texts are rebuilt from the channel and pins, not read
            // back from the stored message.
            string ADPC = ErrorMessageService.GetErrorMessage("AnalogADPC").Replace("ADPC", "PMC");
            ErrorProviderType errortype;
            string anistr = "";

            MessageAttachData messageAttachData = new MessageAttachData();
            // The clicked control travels with the message under the key "errorcontrol".
            messageAttachData.Add("errorcontrol", sender);

            string msg = "";
            if (sender is RadioButton)
            {
                msg = ErrorProviderManager.GetError(sender as RadioButton, out errortype);

                if (errortype == ErrorProviderType.Port)
                {
                    // The stored text loses its PinConflictDetected header line and its
                    // indentation string, and every line break is re-indented before
                    // GetAllPinConflictString receives it.
                    msg = GetAllPinConflictString(ErrorProviderManager.GetError(sender as RadioButton).Replace(ErrorMessageService.GetErrorMessage("PinConflictDetected", false) + "\r\n", "").Replace(GetSpaceStringFormErrorId(), "").Replace("\r\n", "\r\n" + GetSpaceStringFormErrorId()));

                    this.SendMessage(msg, messageAttachData);
                    this.ActiveControl = null;
                }
                else if (errortype == ErrorProviderType.Error)
                {
                    if (Channel == "0")
                    {
                        anistr = "ANO0" + GeneralMessageService.GetGeneralMessage("PinConflictUsed1") + "ANI2" + GeneralMessageService.GetGeneralMessage("PinConflictUsed2");
                    }
                    else if (Channel == "1")
                    {
                        anistr = "ANO1" + GeneralMessageService.GetGeneralMessage("PinConflictUsed1") + "ANI3" + GeneralMessageService.GetGeneralMessage("PinConflictUsed2");
                    }

                    this.SendMessage(ErrorMessageService.GetErrorMessage("AnalogADPC", true).Replace("ADPC", "PMC") + Environment.NewLine + GetSpaceStringFormErrorId() + anistr, messageAttachData);
                }
                else if (errortype == ErrorProviderType.Warning)
                {
                    if (Channel == "0")
                    {
                        // PGAI is tested first, and any other Warning is taken to be IVCMP0. This
                        // matches the order in SetExtendInfo.
                        if ((PinService.GetMutexPin("ANO0", RelatedProject).ToString().Contains("PGAI"))
                            && (PinService.GetMutexPin("ANO0", RelatedProject).ToString().Contains("ANI2")))
                        {
                            anistr = "ANO0" + GeneralMessageService.GetGeneralMessage("PinConflictUsed1") + "PGAI" + GeneralMessageService.GetGeneralMessage("PinConflictUsed2");
                        }
                        else
                        {
                            anistr = "ANO0" + GeneralMessageService.GetGeneralMessage("PinConflictUsed1") + "IVCMP0" + GeneralMessageService.GetGeneralMessage("PinConflictUsed2");
                        }
                    }
                    else if (Channel == "1")
                    {
                        anistr = "ANO1" + GeneralMessageService.GetGeneralMessage("PinConflictUsed1") + "PGAGND" + GeneralMessageService.GetGeneralMessage("PinConflictUsed2");
                    }

                    this.SendMessage(ErrorMessageService.GetErrorMessage("PinConflictDetected", true) + Environment.NewLine + GetSpaceStringFormErrorId() + anistr, messageAttachData);
                }
                // A RadioButton sender never reaches the base handler, even when its error type is
                // none of the three handled here.
                return;
            }

            base.ConflictCtrl_EventHandler(sender, e);
        }
        /// <summary>
        /// ShowDefaultCore method
        /// </summary>
        protected override void ShowDefaultCore()
        {
            // Checking rdoDisable runs rdo_CheckedChanged, which sets InUse to false and disables
            // the mode and value groups.
            // On a new screen both buttons are already checked and no handler runs, so the form's
            // resources give the groups and the ELC note their start states.
            rdoDisable.Checked = true;
            // If mode was real-time, this runs the handler, which hides the ELC note.
            rdoNormal.Checked = true;
            // "0" is the range minimum that InitializeComponent gives txtValue.
            txtValue.Text = "0";
        }

        /// <summary>
        /// GetInuseExtendReigsterSet method
        /// </summary>
        protected override RegisterSetCollection GetInuseExtendReigsterSet()
        {
            RegisterSetCollection regs = new RegisterSetCollection();

           
                // This parse throws on a non-numeric Channel. Any number other than 0 or 1 gives
                // an empty collection.
                int chan = int.Parse(Channel, CultureService.Service.InvariantCulture);

                if (chan == 0)
                {
                    //発生大小の判定を追加する。
                    if (!string.IsNullOrEmpty(ErrorProviderManager.GetError(txtValue)))
                    {
                        // When txtValue carries an error, for example for the out-of-range text
                        // "300", DACS0 is written as 255, the range maximum.
                        regs.Add("DACS0", 255, RelatedProject);
                    }
                    else
                    {
                        // Parsing assumes that text with no error is a valid integer. For example,
                        // "128" gives DACS0 = 128.
                        int val1 = int.Parse(txtValue.Text, CultureService.Service.InvariantCulture);
                        regs.Add("DACS0", val1, RelatedProject);
                    }
                }

                if (chan == 1)
                {
                    //発生大小の判定を追加する。
                    if (!string.IsNullOrEmpty(ErrorProviderManager.GetError(txtValue)))
                    {
                        regs.Add("DACS1", 255, RelatedProject);
                    }
                    else
                    {
                        int val2 = int.Parse(txtValue.Text, CultureService.Service.InvariantCulture);
                        regs.Add("DACS1", val2, RelatedProject);
                    }
                }
          
            return regs;
        }

        #endregion

        #region private methods apart from private void rdo_CheckedChanged

        /// <summary>
        /// The note appears only when ELC is not in use and the mode group is enabled. With elcused
        /// false and the DAC enabled, the note is shown; otherwise the text is empty.
        /// </summary>
        private void RefreshTriggerInfo()
        {
            if (!elcused && grpMode.Enabled)
            {
                // "xxx" in the INT_Unused_Info message is replaced by "ELC".
                lblElc.Text = GeneralMessageService.GetGeneralMessage("INT_Unused_Info").Replace("xxx", "ELC");
                
               
            }
            else
            {
                lblElc.Text = "";
            }
        }

        #endregion

        /// <summary>
        /// Adds rows to the base report, keyed by the group and label captions: the operation
        /// always, and the mode and value only when enabled.
        /// </summary>
        protected override ReportInfoCollection GetReportCore()
        {
            ReportInfoCollection regs = base.GetReportCore();

            if (rdoEnable.Checked)
            {
                regs.Add(grpOperation.Text, rdoEnable.Text);

                if (rdoNormal.Checked)
                {
                    regs.Add(grpMode.Text, rdoNormal.Text);
                }
                else
                {
                    regs.Add(grpMode.Text, rdoRealtime.Text);
                }

                // The value goes into the report as raw text, whether or not txtValue shows an
                // error.
                regs.Add(lblValue.Text, txtValue.Text);


            }
            else
            {
                regs.Add(grpOperation.Text, rdoDisable.Text);
            }

            return regs;
        }
        protected override void Dispose(bool disposing)
        {
            // components belongs to the designer part and stays null unless InitializeComponent
            // creates it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
