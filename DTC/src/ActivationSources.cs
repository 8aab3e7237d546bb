namespace CaltaTor.TorroVio.CodeGenerator.Devices.DeviceRL78G1F
{
    using System;
    using System.Collections.Specialized;
    using System.Windows.Forms;
    using System.Globalization;
    using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;
    using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

    /// <summary>
    /// Provides the DTC channel activation source settings.
    /// </summary>
    public partial class ActivationSources : MacroControl
    {
        /// <summary>
        /// Whether this channel is a chain transfer slave
        /// </summary>    
        private bool chainslave;

        /// <summary>
        /// DTCEN register collection
        /// </summary>
        private StringDictionary DTCEN = new StringDictionary();

        /// <summary>
        /// Initializes a new instance of the <see cref="ActivationSources"/> class.
        /// </summary>
        public ActivationSources(int chan)
        {
            this.InitializeComponent();
            // The channel number is stored as invariant text. This is the text that replaces #n in
            // the function names.
            this.Channel = chan.ToString(CultureService.Service.InvariantCulture);
            this.MacroType = "DTCDSource";
            this.SubCodeName = "DTCDSource";
            // The #n placeholder in the designer text is replaced with the channel number.
            this.chkDTCChannel.Text = this.chkDTCChannel.Text.Replace("#n", chan.ToString(CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// Initilizes the macro control.
        /// </summary>
        /// <param name="channel">The macro channel</param>
        /// <param name="project">The inuse project</param>
        protected override void InitilizeByChannelCore(string channel, IProject project)
        {
            // Channel 39 never offers chain transfer.
            if (channel.Equals("39"))
            {
                this.chkChainTransfer.Visible = false;
            }

            // Sources the package does not provide are removed for each pin count: 24 pins drop 7,
            // 8 and 9; 32 pins drop 9; 36 pins drop 8 and 9; 48 pins drop 8. Other pin counts keep
            // every source.
            if (PlatformService.GetPlatformDescriptor(project).PinCount == "24")
            {
                this.CmbSource.RemoveContentItem(this.CmbSource.GetItem("source7"));
                this.CmbSource.RemoveContentItem(this.CmbSource.GetItem("source8"));
                this.CmbSource.RemoveContentItem(this.CmbSource.GetItem("source9"));
            }

            if (PlatformService.GetPlatformDescriptor(project).PinCount == "32")
            {
                this.CmbSource.RemoveContentItem(this.CmbSource.GetItem("source9"));
            }

            if (PlatformService.GetPlatformDescriptor(project).PinCount == "36")
            {
                this.CmbSource.RemoveContentItem(this.CmbSource.GetItem("source8"));
                this.CmbSource.RemoveContentItem(this.CmbSource.GetItem("source9"));
            }

            if (PlatformService.GetPlatformDescriptor(project).PinCount == "48")
            {
                this.CmbSource.RemoveContentItem(this.CmbSource.GetItem("source8"));
            }
        }

        /// <summary>
        /// Gets a value indicating whether [chain transfer].
        /// </summary>
        /// <value><c>true</c> if [chain transfer]; otherwise, <c>false</c>.</value>
        public bool ChainTransfer
        {
            get { return this.chkChainTransfer.Checked; }
        }

        /// <summary>
        /// Gets a value indicating whether [chain transfer slave].
        /// </summary>
        /// <value><c>true</c> if [chain transfer]; otherwise, <c>false</c>.</value>
        public bool ChainTransferSlave
        {
            get { return this.chainslave; }
        }

        /// <summary>
        /// Gets the source item.
        /// </summary>
        /// <value>The source item.</value>
        public string SourceItem
        {
            get
            {
                // The selection is validated first, so an error set by a hidden or removed source
                // is seen here.
                this.CmbSource.UpdateSelectedItemValid();
                // The result is null when the source has an error or nothing is selected. Callers
                // must handle null.
                if (!String.IsNullOrEmpty(this.ErrorProviderManager.GetError(this.CmbSource)))
                {
                    return null;
                }

                // SelectedAttach can be null even when there is no error, for example when the
                // list is empty.
                if (this.CmbSource.SelectedAttach == null)
                {
                    return null;
                }

                return this.CmbSource.SelectedAttach.ToString();
            }
        }

        /// <summary>
        /// Shows the default.
        /// </summary>
        protected override void ShowDefaultCore()
        {
            // Reset settings
            this.chkDTCChannel.Checked = false;
            this.chkDTCChannel.Enabled = true;
            this.chkChainTransfer.Enabled = false;
            this.chkChainTransfer.Checked = false;
            this.lblSource.Enabled = false;
            this.CmbSource.Enabled = false;
            // All hidden sources are shown again before the refresh, so that the default index
            // counts the full item list.
            this.CmbSource.SetItemInVisible(new object[0]);
            this.CmbSource.RefreshContentItems(false);
            // By default the source at the same index as the channel is selected. If the list is
            // shorter, the last item is selected instead.
            if (this.CmbSource.Items.Count > this.ChannelInt)
            {
                this.CmbSource.SelectedIndex = this.ChannelInt;
            }
            else
            {
                this.CmbSource.SelectedIndex = this.CmbSource.Items.Count - 1;
            }

            // A reset always returns the channel to master mode.
            this.chainslave = false;
        }

        /// <summary>
        /// Refreshes the source combo.
        /// </summary>
        /// <param name="invisablesources">The invisablesources.</param>
        public void RefreshSourceCombo(object[] invisablesources)
        {
            // This flag is true when the source combo had no error before the visible items
            // change, and false when it already had one.
            bool hasselectederror = true;
            if (!string.IsNullOrEmpty(this.ErrorProviderManager.GetError(this.CmbSource)))
            {
                hasselectederror = false;
            }

            if (invisablesources != null)
            {
                this.CmbSource.SetItemInVisible(invisablesources);
            }
            else
            {
                this.CmbSource.SetItemInVisible(new object[0]);
            }

            // If the combo had an error before and none now, the selection became valid again.
            // Listeners are told the source changed so they can re-evaluate it.
            if (string.IsNullOrEmpty(this.ErrorProviderManager.GetError(this.CmbSource)) && !hasselectederror)
            {
                CmbSource_SelectedIndexChanged(this, new EventArgs());
            }

            if (!string.IsNullOrEmpty(this.ErrorProviderManager.GetError(this.CmbSource)))
            {
                this.ErrorProviderManager.SetError(this.chkChainTransfer, ErrorMessageService.GetErrorMessage("TMCheckValueFirst", new string[] { this.lblSource.Text }), ErrorProviderType.HardError);
                // The handler is removed before it is added so that repeated refreshes attach it
                // only once. Otherwise one click would send the error message several times.
                this.chkChainTransfer.MouseDown -= new MouseEventHandler(this.chkChainTransfer_MouseDown);
                this.chkChainTransfer.MouseDown += new MouseEventHandler(this.chkChainTransfer_MouseDown);
                // With AutoCheck off, a click cannot toggle chain transfer while the source has an
                // error. The MouseDown handler reports the error instead.
                this.chkChainTransfer.AutoCheck = false;
            }
            else
            {
                this.ErrorProviderManager.SetError(this.chkChainTransfer, string.Empty, ErrorProviderType.HardError);
                // Removing the handler when none is attached has no effect, so this line runs the
                // same way on every refresh.
                this.chkChainTransfer.MouseDown -= new MouseEventHandler(this.chkChainTransfer_MouseDown);
                this.chkChainTransfer.AutoCheck = true;
            }
        }

        /// <summary>
        /// Handle chain transfer checkbox mouse down event.
        /// </summary>
        /// <param name="sender">The sender element.</param>
        /// <param name="e">The mouse event args.</param>
        private void chkChainTransfer_MouseDown(object sender, MouseEventArgs e)
        {
            // Focus is moved to the checkbox first, so the error message refers to the control the
            // user clicked.
            this.chkChainTransfer.Focus();
            string errorMessage = ErrorMessageService.GetErrorMessage("TMCheckValueFirst", new string[] { this.lblSource.Text }, true);
            MessageAttachData messageAttach = new MessageAttachData();
            // The error control is attached to the message so that the receiver can point at the
            // chain transfer checkbox.
            messageAttach.Add("errorcontrol", this.chkChainTransfer);
            this.SendMessage(errorMessage, messageAttach);
        }

        /// <summary>
        /// Set chain transfer mode for other slave channel.
        /// </summary>
        /// <param name="source">The source.</param>
        public void SetChainMode(string source)
        {
            // A slave channel takes its activation source from the chain master. Its checkbox is
            // forced on and locked, so the user cannot turn it off here.
            this.chainslave = true;
            this.chkDTCChannel.Checked = true;
            this.chkDTCChannel.Enabled = false;
            // The master's source is made visible first, even if an earlier refresh hid it, so
            // that the assignment on the next line can select it.
            this.CmbSource.SetItemVisible(new object[] { source });
            this.CmbSource.SelectedAttach = source;
        }

        /// <summary>
        /// Occurs when [DTC channel check status changed handler].
        /// </summary>
        public event DTCChannelCheckChanged DTCChannelCheckStatusChangedHandler;

        /// <summary>
        /// Handle chkDTCChannel checkbox check status changed event.
        /// </summary>
        /// <param name="sender">The sender element.</param>
        /// <param name="e">Event args.</param>
        private void chkDTCChannel_CheckedChanged(object sender, EventArgs e)
        {
            // The source label, the source combo and chain transfer are usable only while the
            // channel is on.
            this.lblSource.Enabled = this.CmbSource.Enabled = this.chkChainTransfer.Enabled = this.chkDTCChannel.Checked;
            this.InUse = this.chkDTCChannel.Checked;
            if (!this.chkDTCChannel.Checked)
            {
                // Chain transfer is cleared whenever the channel is turned off. This also raises
                // the chain transfer event before the channel event below.
                this.chkChainTransfer.Checked = false;
            }

            if (this.DTCChannelCheckStatusChangedHandler != null)
            {
                this.DTCChannelCheckStatusChangedHandler(this, new EventArgs());
            }
        }

        /// <summary>
        /// Occurs when [chain transfer check status changed handler].
        /// </summary>
        public event ChainTransferCheckChanged ChainTransferCheckStatusChangedHandler;

        /// <summary>
        /// Handle chkChainTransfer checkbox check status changed event.
        /// </summary>
        /// <param name="sender">The sender element.</param>
        /// <param name="e">Event args.</param>
        private void chkChainTransfer_CheckedChanged(object sender, EventArgs e)
        {
            if (this.ChainTransferCheckStatusChangedHandler != null)
            {
                this.ChainTransferCheckStatusChangedHandler(this, new EventArgs());
            }
        }

        /// <summary>
        /// Occurs when [source changed handler].
        /// </summary>
        public event SourceChanged SourceChangedHandler;

        /// <summary>
        /// Handle CmbSource combobox selected index changed event.
        /// </summary>
        /// <param name="sender">The sender element.</param>
        /// <param name="e">Event args.</param>
        private void CmbSource_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.SourceChangedHandler != null)
            {
                this.SourceChangedHandler(this, new EventArgs());
            }
        }

        /// <summary>
        /// Gets the inuse extend function not in the natural.
        /// </summary>
        /// <returns>Inuse extend function collection</returns>
        protected override FunCollection GetInuseExtendFun()
        {
            FunCollection funcollection = new FunCollection();
            // DMA_Init depends on InUse, which the channel checkbox sets.
            if (this.InUse)
            {
                funcollection.Add("DMA_Init");
            }

            // Slave channels get no Start and Stop functions of their own. They still add DMA_Init
            // through InUse, and so do master channels.
            if (this.chkDTCChannel.Checked && !this.chainslave)
            {
                // For example, channel 3 yields DMAD3_Start and DMAD3_Stop.
                funcollection.Add("DMAD#n_Start".Replace("#n", this.Channel));
                funcollection.Add("DMAD#n_Stop".Replace("#n", this.Channel));
            }

            return funcollection;
        }

        /// <summary>
        /// Gets the inuse extend tag.
        /// </summary>
        /// <returns>Inuse extend tag</returns>
        protected override TagCollection GetInuseExtendTag()
        {
            TagCollection tagcollection = new TagCollection();
            // The attach value has the form "source" plus a number, so Substring(6) drops the
            // six-letter prefix and keeps the number. For example, "source17" gives 17, and
            // "source33" gives 33.
            int interrupt = int.Parse(this.CmbSource.SelectedAttach.ToString().Substring(6));
            // Each DTCEN register holds eight sources, so the register number is the interrupt
            // number divided by 8. For example, 17 falls in 16..23 and gives "2", and 33 falls in
            // the last branch and gives "4". Any value of 32 or above lands in register 4.
            if (interrupt < 8)
            {
                tagcollection.Add("DTCEN_REGISTER_NO", "0");
            }
            else if (interrupt < 16)
            {
                tagcollection.Add("DTCEN_REGISTER_NO", "1");
            }
            else if (interrupt < 24)
            {
                tagcollection.Add("DTCEN_REGISTER_NO", "2");
            }
            else if (interrupt < 32)
            {
                tagcollection.Add("DTCEN_REGISTER_NO", "3");
            }
            else
            {
                tagcollection.Add("DTCEN_REGISTER_NO", "4");
            }

            return tagcollection;
        }

        /// <summary>
        /// Gets the report in core.
        /// </summary>
        /// <returns><see cref="ReportInfoCollection"/></returns>
        protected override ReportInfoCollection GetReportCore()
        {
            ReportInfoCollection reportcollection = new ReportInfoCollection();
            // Nothing is reported for a channel that is off.
            if (this.chkDTCChannel.Checked)
            {
                reportcollection.Add(this.chkDTCChannel.Text, GeneralMessageService.GetGeneralMessage("StrUsed"));
                // The chain transfer state is reported even when chain transfer is not offered for
                // this channel.
                reportcollection.Add(this.chkChainTransfer.Text, this.chkChainTransfer.Checked ? GeneralMessageService.GetGeneralMessage("StrUsed") : GeneralMessageService.GetGeneralMessage("StrUnused"));
                reportcollection.Add(this.lblSource.Text, this.CmbSource.SelectedContentItem.ToString());
            }

            return reportcollection;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            
            base.Dispose(disposing);
        }
    }
}
