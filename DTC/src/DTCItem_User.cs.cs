/*
 * Code-behind for a DTC channel settings control. It reads the radio buttons, direction combo
 * boxes and number boxes built by the designer part, and turns them into template tags, register
 * values, a section address entry and report lines. The mode and data-size handlers call
 * RefreshAddressSetting and RefreshCountAndBlockSize, which switch the visible controls and the
 * allowed number ranges and then revalidate the boxes. Through ICustomTextBoxChecker it adds even
 * and multiple-of-four checks and custom range messages for the block size. Items can be chained:
 * SetChainMode subscribes a slave to its master's count event, so the master's transfer count is
 * copied into the slave's disabled count box, and ReleaseChainMode undoes this.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Globalization;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;// Messages
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;// ReportInfo
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Utility;//NumberErrorType
using CaltaTor.TorroVio.CodeGenerator.Devices.DeviceRL78G1F;
namespace CaltaTor.TorroVio.CodeGenerator.Devices.DeviceRL78G1F
{
    /// <summary>
    /// Signature of the event a chain master raises toward its slaves; sender is the master when
    /// its count is valid and null when it is not.
    /// </summary>
    public delegate void txtTransferByteCountTextChanged(object sender,EventArgs e);

    public partial class DTCItem : MacroControl, ICustomTextBoxChecker
    {
        /// <summary>
        /// Subscribed to by SetChainMode of each slave. It is raised from HandleTextBoxError for
        /// the count box and, when this item is itself a disabled slave, from
        /// txtTransferByteCount_TextChanged, so the count passes further down a chain.
        /// </summary>
        public event txtTransferByteCountTextChanged transferByteCountTextChangedHandler;
        /// <summary>
        /// True between SetChainMode and ReleaseChainMode. It suppresses NOCHAIN, the source number
        /// and CHAINHEAD, and forces the count box to be revalidated before output.
        /// </summary>
        private bool chainslave = false;
        /// <summary>
        /// Only written through ChainMaster, and read only by GetInuseExtendTag to emit CHAINHEAD.
        /// </summary>
        private bool chainmaster = false;

        /// <summary>
        /// InitializeComponent must run first because every other member uses the controls it
        /// creates; Channel is appended to the register names and the section data key.
        /// </summary>
        public DTCItem(string DTCChannel)
        {
        	InitializeComponent();
        	this.Channel = DTCChannel;
        	this.MacroType = "DTCD";
        	this.SubCodeName = "DTCItem";
        }
        /// <summary>
        /// This property provide the method obtain the ChainModeCount value. 
        /// </summary>
        public String ChainTransferCount
        {
            get
            {
                // Returns null instead of the text when the count box has an error, so a slave
                // receiving it shows an empty count rather than an invalid number.
                if (string.IsNullOrEmpty(ErrorProviderManager.GetError(txtTransferByteCount)))
                    return txtTransferByteCount.Text;
                else
                    return null;
            }
        }
        /// <summary>
        /// This property provide the method set the IsChainMaster value. Is true indicate this contorl is master in chain mode.
        /// otherwise this control is not the master
        /// </summary>
        public bool ChainMaster
        {
            // Write-only, with no getter; the value has effect only in GetInuseExtendTag.
            set
            {
                chainmaster = value;
            }
        }
        #region The inherit abstract method
        /// <summary>
        /// This method is a part of base class HardwareMacroControl abstract method implement.
        /// This DTC item provide the dma section and dma vector info.
        /// </summary>
        protected override void GetExtendInfoCore()
        {
        	 // Fetches the shared section table for the related project, with a fresh
        	 // SerializableData as the default when none is stored, then adds or removes this
        	 // channel's entry depending on InUse.
        	 SerializableData data = OptionsService.GetOptions(RelatedProject).GetData<SerializableData>("DTCSenctions", new SerializableData(true));
			 if(InUse)
			    {
				 // The base address comes from another macro by message; if that macro gives no
				 // result or is not in use, the entry is left unchanged.
				 MacroInstanceMessage msgbase = new MacroInstanceMessage("BaseAddress");
				 this.SendMessage(msgbase);
				 if(msgbase.MsgResult != null && msgbase.MsgResult.InUse)
				 {
					 // Stored as a decimal string; for example base 0x1000 on channel 3 gives
					 // 0x1000 + 0x40 + 48 = 0x1070, written as "4208".
					 data.SetData<string>(".dma_controldata_"+this.Channel, (((BaseAddress)msgbase.MsgResult).BaseAddressValue + 0x40+16*this.ChannelInt).ToString(CultureInfo.InvariantCulture));
				 }
			 }
			 else
			 {
					data.RemoveData(".dma_controldata_"+this.Channel);
			 }
        }
        /// <summary>
        /// This method is a part of base class HardwareMacroControl abstract method implement.
        /// </summary>
        /// <returns>dicrionary contain all useful extend marco tag with value and key</returns>
        protected override TagCollection GetInuseExtendTag()
        {
            TagCollection tagcollection = new TagCollection();
            if(!chainslave)// Chain slave have no vector
            {
	            // NOCHAIN and the activation source number are emitted only for items that are not
	            // chain slaves.
	            tagcollection.Add("NOCHAIN", "");
	            // Asks the activation source macro for this channel; the source number tag is the
	            // SourceItem text after its first six characters.
	            MacroInstanceMessage Msgvectornum = new MacroInstanceMessage("DTCDSource" + Channel);
	            this.SendMessage(Msgvectornum);
	            if (Msgvectornum.MsgResult != null && Msgvectornum.MsgResult.InUse)
	            {
	                tagcollection.Add("DTC_SOURCE_NO", ((ActivationSources)Msgvectornum.MsgResult).SourceItem.Substring(6));
	            }
            }
            
			 // Uses the same address formula as GetExtendInfoCore, but formats it as six uppercase
			 // hex digits. Base 0x1000 on channel 3 gives "001070", and the vector value is "03".
			 MacroInstanceMessage msgbase = new MacroInstanceMessage("BaseAddress");
			 this.SendMessage(msgbase);
			 if(msgbase.MsgResult != null && msgbase.MsgResult.InUse)
			 {
				 int dmasubsectionaddress = ((BaseAddress)msgbase.MsgResult).BaseAddressValue + 0x40+16*this.ChannelInt;
				 tagcollection.Add("DTC_SECTION_ADDRESS", dmasubsectionaddress.ToString("X6", CultureInfo.InvariantCulture));
				 tagcollection.Add("DTC_VECTOR_VALUE", this.ChannelInt.ToString("X2", CultureInfo.InvariantCulture));
			 }
			
			
            if(chainmaster &&  !chainslave)// The most front macro is the master
            {
            	tagcollection.Add("CHAINHEAD", null);
            }
            if(chainslave)// sometimes the user input for the unused textbox will be out of the valid renge we should force them to be validate
            {
            	TextBoxManager.RangeChecker.RefreshTextValue(txtTransferByteCount,false);     	
            }
        
            return tagcollection;
        }
        /// <summary>
        /// This method is a part of base class HardwareMacroControl abstract method implement.
        /// </summary>
        /// <returns>dicionary contain all registers cocerned to this marco.</returns>
        protected override RegisterSetCollection GetInuseExtendReigsterSet()
        {
            // Each register falls back to 0 when its text box reports an error, so a value is
            // added for all four registers either way.
            RegisterSetCollection registercollection = new RegisterSetCollection();

            if (string.IsNullOrEmpty(ErrorProviderManager.GetError(txtSrcAddr)))
                registercollection.Add("DMSAR" + Channel, (int)TextBoxManager.GetTextBoxInfo(txtSrcAddr).ValidValue, RelatedProject);
            else
                registercollection.Add("DMSAR" + Channel, 0, RelatedProject);

            if (string.IsNullOrEmpty(ErrorProviderManager.GetError(txtDstAddr)))
                registercollection.Add("DMDAR" + Channel, (int)TextBoxManager.GetTextBoxInfo(txtDstAddr).ValidValue, RelatedProject);
            else
                registercollection.Add("DMDAR" + Channel, 0, RelatedProject);           

            // if this marco is the chain mode slave
            // the count textbox will be disable.
            // Sometimes the user input value may be invaild
            // so in this case we should force it from be invalid
            if (chainslave)
            {
                TextBoxManager.RangeChecker.RefreshTextValue(txtTransferByteCount, false);
            }
            // DMACT takes the valid count, except that 256 is written as 0; for example 100 stays
            // 100 and 256 becomes 0.
            if (string.IsNullOrEmpty(ErrorProviderManager.GetError(txtTransferByteCount)))
            {
                if (TextBoxManager.GetTextBoxInfo(txtTransferByteCount).ValidValue == 256)
                {
                    registercollection.Add("DMACT" + Channel, 0, RelatedProject);
                }
                else
                {
                    registercollection.Add("DMACT" + Channel, (int)TextBoxManager.GetTextBoxInfo(txtTransferByteCount).ValidValue, RelatedProject);
                }

            }
            else
                registercollection.Add("DMACT" + Channel, 0, RelatedProject);
            if (string.IsNullOrEmpty(ErrorProviderManager.GetError(txtTransferBlockSize)))
            {
                // With 16-bit data the register holds the number of 16-bit units, so a block of 10
                // bytes gives 5 and a block of 512 bytes gives 0.
                if (rdo16bits.Enabled && rdo16bits.Checked)
                {
                    if (TextBoxManager.GetTextBoxInfo(txtTransferBlockSize).ValidValue == 512)
                    {
                        registercollection.Add("DMBLS" + Channel, 0, RelatedProject);
                    }
                    else
                    {
                        registercollection.Add("DMBLS" + Channel, (int)(TextBoxManager.GetTextBoxInfo(txtTransferBlockSize).ValidValue / 2), RelatedProject);
                    }
                }
                else
                {
                    // For any other data size the byte count is written as is, with 256 encoded as
                    // 0.
                    if (TextBoxManager.GetTextBoxInfo(txtTransferBlockSize).ValidValue == 256)
                    {
                        registercollection.Add("DMBLS" + Channel, 0, RelatedProject);
                    }
                    else
                    {
                        registercollection.Add("DMBLS" + Channel, (int)TextBoxManager.GetTextBoxInfo(txtTransferBlockSize).ValidValue, RelatedProject);
                    }
                }
                
            }
            else
                registercollection.Add("DMBLS" + Channel, 0, RelatedProject);

            return registercollection;
        }
        /// <summary>
        /// This method is a part of base class HardwareMacroControl abstract method implement.
        /// </summary>
        /// <returns>report info(fixed text string pair) for project report.</returns>
        protected override CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service.ReportInfoCollection GetReportCore()
        {
            // Each line pairs a group caption with the text of its chosen option.
            ReportInfoCollection reportinfocollection = new ReportInfoCollection();
            reportinfocollection.Add(ugbTransferMode.Text, rdoNormalMode.Checked ? rdoNormalMode.Text : rdoRepeatMode.Text);
            reportinfocollection.Add(grpDataSize.Text, rdo8bits.Checked ? rdo8bits.Text : rdo16bits.Text);

            // The interrupt and repeat-area lines appear only in repeat mode, where those groups
            // are enabled.
            if (rdoRepeatMode.Checked)
            {
                reportinfocollection.Add(ugbIntSetting.Text, rdoIntDisable.Checked ? rdoIntDisable.Text : rdoIntEnable.Text);
                reportinfocollection.Add(ugbRepeatArea.Text, rdoDArea.Checked ? rdoDArea.Text : rdoSArea.Text);

            }
            if (rdoNormalMode.Checked)
            {
                reportinfocollection.Add(lblSrcAddr.Text, txtSrcAddr.Text + "," + cmbSrcDir.Text);
                reportinfocollection.Add(lblDstAddr.Text, txtDstAddr.Text + "," + cmbDstDir.Text);
            }
            else
            {
                // In repeat mode, the side named by the repeat area shows the info label text
                // instead of a direction, matching what RefreshAddressSetting displays.
                if (rdoDArea.Checked)
                {
                    reportinfocollection.Add(lblSrcAddr.Text, txtSrcAddr.Text + "," + cmbSrcDir.Text);
                    reportinfocollection.Add(lblDstAddr.Text, txtDstAddr.Text + "," + lblInfoDest.Text);
                }
                else
                {
                    reportinfocollection.Add(lblSrcAddr.Text, txtSrcAddr.Text + "," + lblInfoSource.Text);
                    reportinfocollection.Add(lblDstAddr.Text, txtDstAddr.Text + "," + cmbDstDir.Text);
                }
            }
            reportinfocollection.Add(lblCount.Text, txtTransferByteCount.Text);
            reportinfocollection.Add(lblBlockSize.Text, txtTransferBlockSize.Text);

            return reportinfocollection;
        }
        /// <summary>
        /// This method is a part of base class HardwareMacroControl abstract method implement.
        /// </summary>
        protected override void ShowDefaultCore()
        {
            // Checking these radio buttons can fire their CheckedChanged handlers. The explicit
            // Enabled settings and the two refresh calls at the end bring the controls and ranges
            // to the default state whether or not a handler fired.
            rdoNormalMode.Checked = true;
            rdoIntDisable.Checked = true;
            rdoDArea.Checked = true;
            rdo8bits.Checked = true;
          
            txtSrcAddr.Text = string.Empty;
            txtDstAddr.Text = string.Empty;
            // Count and block size both default to 1, which is valid in the 8-bit normal-mode
            // ranges set by the refresh that follows.
            txtTransferByteCount.Text = "1";
            txtTransferBlockSize.Text = "1";
            cmbSrcDir.SelectedIndex = 0;
            cmbDstDir.SelectedIndex = 0;
            this.ugbTransferMode.Enabled = true;
            this.ugbIntSetting.Enabled = false;
            this.ugbRepeatArea.Enabled = false;
            this.ugbTransferAddress.Enabled = true;
            RefreshAddressSetting();
            RefreshCountAndBlockSize();

        }

        #endregion

        private void rdoRepeatMode_CheckedChanged(object sender, EventArgs e)
        {
        	// The interrupt and repeat-area groups are usable only in repeat mode. The address
        	// layout and number ranges depend on the mode, so both are rebuilt.
        	this.ugbIntSetting.Enabled = this.ugbRepeatArea.Enabled = rdoRepeatMode.Checked;
        	RefreshAddressSetting();
            RefreshCountAndBlockSize();
        }
        
        /// <summary>
        /// In repeat mode, the side chosen as repeat area has its direction combo hidden and
        /// disabled and shows its info label, while the other side keeps a selectable direction.
        /// Normal mode shows both combos.
        /// </summary>
        private void RefreshAddressSetting()
        {
        	if (rdoRepeatMode.Checked)
            {
                if (rdoDArea.Checked)
                {
                    cmbSrcDir.Visible = cmbSrcDir.Enabled = true;
                    lblInfoSource.Visible = false;

                    cmbDstDir.Visible = cmbDstDir.Enabled = false;
                    lblInfoDest.Visible = true;

                }
                if (rdoSArea.Checked)
                {
                    cmbSrcDir.Visible = cmbSrcDir.Enabled = false;
                    lblInfoSource.Visible = true;

                    cmbDstDir.Visible = cmbDstDir.Enabled = true;
                    lblInfoDest.Visible = false;
                }
            }
            else
            {
                cmbSrcDir.Visible = cmbSrcDir.Enabled = cmbDstDir.Visible = cmbDstDir.Enabled = true;
                lblInfoSource.Visible = lblInfoDest.Visible = false;
            }
            // Rechecks both addresses so their error marks follow the new layout.
            TextBoxManager.RangeChecker.RefreshTextValue(txtSrcAddr,false);
            TextBoxManager.RangeChecker.RefreshTextValue(txtDstAddr,false);
        }
    
        /// <summary>
        /// Ranges set here: count 1–255 in repeat mode and 1–256 in normal mode; block size 1–255
        /// or 1–256 with 8-bit data, otherwise 2–254 or 2–512.
        /// </summary>
        private void RefreshCountAndBlockSize()
        {
            if (rdoRepeatMode.Checked)
            {
                TextBoxManager.SetTextBoxInfo(txtTransferByteCount, new TextBoxRangeInfo(1,255));
                if (rdo8bits.Checked)
                {
                    TextBoxManager.SetTextBoxInfo(txtTransferBlockSize, new TextBoxRangeInfo(1, 255));
                }
                else
                {
                    TextBoxManager.SetTextBoxInfo(txtTransferBlockSize, new TextBoxRangeInfo(2, 254));
                }
            }
            else
            {
                TextBoxManager.SetTextBoxInfo(txtTransferByteCount, new TextBoxRangeInfo(1, 256));
                if (rdo8bits.Checked)
                {
                    TextBoxManager.SetTextBoxInfo(txtTransferBlockSize, new TextBoxRangeInfo(1, 256));
                }
                else
                {
                    TextBoxManager.SetTextBoxInfo(txtTransferBlockSize, new TextBoxRangeInfo(2, 512));
                }
            }
            // A disabled count box belongs to a chain slave whose value is copied from the master,
            // so it is not revalidated here.
            if(txtTransferByteCount.Enabled)
            	TextBoxManager.RangeChecker.RefreshTextValue(txtTransferByteCount,false);
            TextBoxManager.RangeChecker.RefreshTextValue(txtTransferBlockSize,false);
        }

        /// <summary>
        /// Wired to rdoSArea; because both buttons share one group, toggling either one changes
        /// rdoSArea.
        /// </summary>
        private void rdoDArea_CheckedChanged(object sender, EventArgs e)
        {
            RefreshAddressSetting();
        }

        /// <summary>
        /// Wired to rdo16bits only, so it fires when the 16-bit option becomes checked or
        /// unchecked.
        /// </summary>
        private void rdb16bits_CheckedChanged(object sender, EventArgs e)
        {
            RefreshCountAndBlockSize();
        }
               

        /// <summary>
        /// Only a disabled box forwards the change, meaning a slave whose text was set by
        /// MasterDataCountChange. It passes this item as sender so its own slaves read its
        /// ChainTransferCount.
        /// </summary>
        private void txtTransferByteCount_TextChanged(object sender, EventArgs e)
        {
            if (!txtTransferByteCount.Enabled)
                if (transferByteCountTextChangedHandler != null)
            {
                transferByteCountTextChangedHandler(this, new EventArgs());
            }
            
        }
        #region implement ICustomTextBoxChecker

        /// <summary>
        /// Handler on the master's event. It disables the count box and copies the master's count,
        /// or clears the box when sender is null because the master's count was invalid.
        /// </summary>
        private void MasterDataCountChange(object sender,EventArgs e)
        {
        	this.txtTransferByteCount.Enabled = false;
        	
        	if(sender != null)
        	txtTransferByteCount.Text = ((DTCItem)sender).ChainTransferCount;
        	else
        	txtTransferByteCount.Text = null;
        }

        public bool HandleTextBoxError(TextBoxErrorInfo errorinfo)
        {
            // Block size checks run only after the range check found no error. The red mark is
            // then cleared and set again if the value is not a multiple of the unit; for example 6
            // passes with 16-bit data but fails with 32-bit data, since 6 % 4 = 2.
            if(object.ReferenceEquals(errorinfo.TextBox, this.txtTransferBlockSize))
            {
                if (rdo16bits.Checked)
                {
                    if(errorinfo.ErrorType.Equals(NumberErrorType.None))
                    {
                        this.txtTransferBlockSize.ForeColor = System.Drawing.Color.Black;
                        this.ErrorProviderManager.SetError(this.txtTransferBlockSize, string.Empty, ErrorProviderType.Error);
                       if ((TextBoxManager.GetTextBoxInfo(this.txtTransferBlockSize).ValidValue % 2) != 0)
                   	   {                 
                            this.txtTransferBlockSize.ForeColor = System.Drawing.Color.Red;
                            this.ErrorProviderManager.SetError(this.txtTransferBlockSize, this.lblBlockSzieEvenMessage.Text, ErrorProviderType.Error);
                        }
                        // True is returned only from these two block-size branches; every other
                        // path returns false.
                        return true;
                    }
                }
                else if(rdo32bits.Checked)
                {
                	if(errorinfo.ErrorType.Equals(NumberErrorType.None))
                    {
                        this.txtTransferBlockSize.ForeColor = System.Drawing.Color.Black;
                        this.ErrorProviderManager.SetError(this.txtTransferBlockSize, string.Empty, ErrorProviderType.Error);
                       if ((TextBoxManager.GetTextBoxInfo(this.txtTransferBlockSize).ValidValue % 4) != 0)
                   	   {                 
                            this.txtTransferBlockSize.ForeColor = System.Drawing.Color.Red;
                            this.ErrorProviderManager.SetError(this.txtTransferBlockSize, this.lblBlockSzie32EvenMessage.Text, ErrorProviderType.Error);
                        }
                        return true;
                    }                	
                }
            }

            if (object.ReferenceEquals(errorinfo.TextBox, this.txtTransferByteCount))
            {
                // A handler exists only when slaves have chained to this item. They receive this
                // item on a valid count and null on an error, and false is then returned.
                if (this.transferByteCountTextChangedHandler != null)
                {
                    if (errorinfo.ErrorType.Equals(NumberErrorType.None))
                    {
                        this.transferByteCountTextChangedHandler(this, new System.EventArgs());

                    }
                    else
                    {
                        this.transferByteCountTextChangedHandler(null, new System.EventArgs());

                    }
                    return false;
                }
            }

            return false;
        }

        public string GetMessage(string defaultmsg, TextBoxMessageType msgtype, TextBoxErrorInfo errorinfo)
        {
			// An invalid-value message is blanked for a disabled box, such as a slave's count box.
			if(msgtype == TextBoxMessageType.InvalidMsg&&
			   !errorinfo.TextBox.Enabled)
				return string.Empty;

            if (object.ReferenceEquals(errorinfo.TextBox, this.txtSrcAddr) || object.ReferenceEquals(errorinfo.TextBox, this.txtDstAddr))
            {
                // For the address boxes, the range text is returned on a range error and for any
                // message type other than InvalidMsg.
                if (msgtype == TextBoxMessageType.InvalidMsg)
                {
                    if (errorinfo.ErrorType.Equals(NumberErrorType.Rang))
                        return ErrorMessageService.GetErrorMessage("ValidRange", new string[] { "0x00000000", "0x4005ffff" }, false);

                }
                else
                {
                    return ErrorMessageService.GetErrorMessage("ValidRange", new string[] { "0x00000000", "0x4005ffff" }, true);
                }
            }
            

            if (object.ReferenceEquals(errorinfo.TextBox, this.txtTransferBlockSize))
            {                
                // With 16- or 32-bit data, a non-invalid message gets a range that depends on the
                // mode, plus the matching even or multiple-of-four note; every other case returns
                // null.
                if (rdo16bits.Checked)
                {
                    if (msgtype != TextBoxMessageType.InvalidMsg)
                    {
                        string new_msg = null;
                        if (rdoNormalMode.Checked)
                        {
                            new_msg = ErrorMessageService.GetErrorMessage("ValidRange", new string[] { "2", "512" }, true);
                        }
                        else
                        {
                            new_msg = ErrorMessageService.GetErrorMessage("ValidRange", new string[] { "2", "254" }, true);
                        }
                        new_msg = new_msg + ". " + this.lblBlockSzieEvenMessage.Text;
                        return new_msg;
                    }
                }
                else if(rdo32bits.Checked)
                {
                	if( msgtype != TextBoxMessageType.InvalidMsg)
                    {
                        string new_msg = null;
                        if (rdoNormalMode.Checked)
                        {
                            new_msg = ErrorMessageService.GetErrorMessage("ValidRange", new string[] { "4", "1024" }, true);
                        }
                        else
                        {
                            new_msg = ErrorMessageService.GetErrorMessage("ValidRange", new string[] { "4", "252" }, true);
                        }
                        new_msg = new_msg + ". " + this.lblBlockSzie32EvenMessage.Text;
                        return new_msg;
                    }                	
                }
            }
            return null;
        }

        #endregion
        
             

        /// <summary>
        /// The slave subscribes before copying, so later master changes reach this item; the copied
        /// count is null if the master's count has an error. The slave is also marked in use.
        /// </summary>
        public void SetChainMode(DTCItem master)
        {
        	master.transferByteCountTextChangedHandler += new txtTransferByteCountTextChanged(this.MasterDataCountChange);
        	this.txtTransferByteCount.Enabled = false;
        	this.txtTransferByteCount.Text = master.ChainTransferCount;
        	this.chainslave = true;
        	
        	this.InUse = true;
        	
        }
        public void ReleaseChainMode(DTCItem master)
        {
        	// Removing a new delegate instance works because delegates compare equal by target and
        	// method. The slave's count box becomes editable again and the item is no longer in
        	// use.
        	master.transferByteCountTextChangedHandler -= new txtTransferByteCountTextChanged(this.MasterDataCountChange);
        	this.txtTransferByteCount.Enabled = true;
        	this.chainslave = false;
        	
        	this.InUse = false;
        }

        
    }
}
