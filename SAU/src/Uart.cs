/*
 * Configures a serial-array channel pair as a UART. The transfer rate, data length, parity and
 * stop bits become tags, report lines, and SMR/SCR/SDR values for the transmit channel, the
 * receive channel or both, as the macro type prefix decides. The typed rate goes through a
 * BaudrateManager bound to a ClockSelector, whose CheckClock test decides which divided clocks
 * fit. The IClockProvider methods offer the selector for allocation and refresh the display
 * afterwards, and the allocated line and k feed the registers. The static helpers here build
 * controls and handle clock offering and checking for the IIC screen as well.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;
using Infragistics.Win.UltraWinTabControl;

namespace CaltaTor.TorroVio.CodeGenerator.Devices.DeviceRL78G1F
{
    /// <summary>
    /// UART settings of a channel pair (FunItem): transfer rate, data length, parity and stop bits,
    /// and the IrDA tab of UART2. The macro type ("Receive_UART", "Transmit_UART", "Both_UART") gives
    /// the direction. The transmit channel is the FunItem's channel n, the receive channel n + 1.
    /// </summary>
    public class Uart : MacroControl, IClockProvider
    {
        /// <summary>
        /// The selector's allocated line and k are read by GetInuseExtendReigsterSet; without an
        /// allocated line no registers are produced.
        /// </summary>
        private ClockSelector clockselector;
        private BaudrateManager baudmanager;

        private System.ComponentModel.IContainer components;
        private UltraTabControl tabUart;
        private Label lblBaud;
        private ContentCombox cmbBaud;
        private Label lblBaudScale;
        private Label lblBaudError;
        private Label lblDataLength;
        private ContentCombox cmbDataLength;
        private Label lblParity;
        private ContentCombox cmbParity;
        private Label lblStop;
        private ContentCombox cmbStop;
        private Label lblIrDA;

        public Uart(string macrotype)
        {
            this.InitializeComponent();
            this.MacroType = macrotype;
            this.SubCodeName = "Uart";
            this.clockselector = new ClockSelector(this.CheckClock, this);
            this.baudmanager = new BaudrateManager(this.clockselector);
            this.baudmanager.SetRelativeControl(this.cmbBaud, this.lblBaudScale, this.lblBaudError, this.ErrorProviderManager);
            this.baudmanager.SetInPutMargin(100, 2000000);
        }

        /// <summary>
        /// This is true for "Transmit_UART" and "Both_UART"; only a "Receive" prefix turns it off.
        /// </summary>
        private bool Transmit
        {
            get { return !this.MacroType.StartsWith("Receive", StringComparison.Ordinal); }
        }

        /// <summary>
        /// This is true for "Receive_UART" and "Both_UART", so "Both_UART" writes both channels.
        /// </summary>
        private bool Receive
        {
            get { return !this.MacroType.StartsWith("Transmit", StringComparison.Ordinal); }
        }

        #region IrDA tab
        /// <summary>
        /// The IrDA tab starts hidden; these four calls show, hide, enable or disable it by its
        /// key.
        /// </summary>
        public void VisibleIrDAFunctionTab()
        {
            this.tabUart.Tabs["IrDA"].Visible = true;
        }

        public void InvisibleIrDAFunctionTab()
        {
            this.tabUart.Tabs["IrDA"].Visible = false;
        }

        public void EnableIrDAFunctionTab()
        {
            this.tabUart.Tabs["IrDA"].Enabled = true;
        }

        public void DisableIrDAFunctionTab()
        {
            this.tabUart.Tabs["IrDA"].Enabled = false;
        }
        #endregion

        #region IClockProvider
        public List<ClockSelector> GetClockList(List<ClockLine> linelist)
        {
            // The selector is offered only while the channel is in use and the typed rate passes
            // the manager's check.
            return Uart.ClockList(this.InUse && this.baudmanager.CheckInputValid(), this.clockselector);
        }

        public void DoAfterAllocalClock(List<ClockLine> clklinelist, List<ClockSelector> clklist)
        {
            // The display is redrawn once lines have been allocated, so the rate labels follow the
            // new allocation.
            this.baudmanager.RefreshGui();
        }
        #endregion

        /// <summary>
        /// SDR holds k in bits 15-9, the rate being fMCK / (k + 1) / 2 with k from 2 to 127.
        /// </summary>
        private bool CheckClock(ClockSelector cs, double dividedclock)
        {
            // Starting k at 2 limits the fastest rate to fMCK / 3 / 2 = fMCK / 6.
            return this.baudmanager.CheckIfWithMinError(dividedclock, 2, 127);
        }

        protected override void ShowDefaultCore()
        {
            this.cmbBaud.Text = "9600";
            // Index 1 is "8 bits", and index 0 gives parity None and 1 stop bit.
            this.cmbDataLength.SelectedIndex = 1;
            this.cmbParity.SelectedIndex = 0;
            this.cmbStop.SelectedIndex = 0;
        }

        protected override bool CheckInputCore(bool canoutput)
        {
            // This uses & rather than &&, so the allocation check and its error message still
            // happen when the base check fails.
            return base.CheckInputCore(canoutput) & Uart.ClockAllocated(canoutput, this.clockselector, this.baudmanager);
        }

        protected override TagCollection GetInuseExtendTag()
        {
            TagCollection tags = new TagCollection();
            tags.Add("UART_TX", this.TopMacro.Channel + this.FatherMacro.Channel);
            // The receive channel is the next channel: FatherMacro channel "2" in unit "0" gives
            // UART_TX "02" and UART_RX "03".
            tags.Add("UART_RX", this.TopMacro.Channel + (this.FatherMacro.ChannelInt + 1).ToString(CultureInfo.InvariantCulture));
            tags.Add("UART_BAUDRATE", this.cmbBaud.Text.Trim());
            tags.Add("UART_UNIT", this.TopMacro.Channel);
            tags.Add("UART_TX_CH", this.FatherMacro.Channel);
            tags.Add("UART_RX_CH", (this.FatherMacro.ChannelInt + 1).ToString(CultureInfo.InvariantCulture));
            return tags;
        }

        /// <summary>
        /// SMR: CKS (bit 15) from the clock line, STS (bit 8) on the receive channel, bit 5 set, MD (bits 2-1) 01 = UART.
        /// SCR: TXE/RXE (bits 15/14), PTC (bits 9-8), DIR (bit 7) LSB first, SLC (bits 5-4), DLS (bits 1-0).
        /// SDR: k in bits 15-9.
        /// </summary>
        protected override RegisterSetCollection GetInuseExtendReigsterSet()
        {
            RegisterSetCollection regs = new RegisterSetCollection();
            if (this.InUse && this.clockselector.AllocalLine != null)
            {
                // Line "1" sets CKS; any other allocated line leaves it 0.
                int cks = this.clockselector.AllocalLine.LineName == "1" ? 0x8000 : 0;
                // Parity 0, 2 or 3 goes to PTC, 0x0080 sets DIR, and data length 2 or 3 goes to
                // DLS; 8 bits with even parity gives 2 << 8 | 0x80 | 3 = 0x0283.
                int format = (int)this.cmbParity.SelectedContentItem.AttachData << 8 | 0x0080 | (int)this.cmbDataLength.SelectedContentItem.AttachData;
                int sdr = this.clockselector.AllocalkKValue << 9;
                string unit = this.TopMacro.Channel;
                if (this.Transmit)
                {
                    string tx = unit + this.FatherMacro.Channel;
                    regs.Add("SMR" + tx, cks | 0x0022, this.RelatedProject);
                    // Stop bits 1 or 2 are shifted into SLC; with the format above and one stop
                    // bit this gives 0x8000 | 0x0283 | 0x0010 = 0x8293.
                    regs.Add("SCR" + tx, 0x8000 | format | (int)this.cmbStop.SelectedContentItem.AttachData << 4, this.RelatedProject);
                    regs.Add("SDR" + tx, sdr, this.RelatedProject);
                }
                if (this.Receive)
                {
                    string rx = unit + (this.FatherMacro.ChannelInt + 1).ToString(CultureInfo.InvariantCulture);
                    // The value 0x0122 is the transmit value 0x0022 plus STS in bit 8.
                    regs.Add("SMR" + rx, cks | 0x0122, this.RelatedProject);
                    // Receive fixes SLC at 01 whatever stop bits are chosen: 0x4000 | 0x0283 |
                    // 0x0010 = 0x4293.
                    regs.Add("SCR" + rx, 0x4000 | format | 0x0010, this.RelatedProject);
                    regs.Add("SDR" + rx, sdr, this.RelatedProject);
                }
            }
            return regs;
        }

        protected override ReportInfoCollection GetReportCore()
        {
            ReportInfoCollection report = new ReportInfoCollection();
            // Each line pairs a label's text with the shown value; rate lines add the unit label.
            report.Add(this.lblBaud.Text, this.cmbBaud.Text + " " + this.lblBaudScale.Text);
            report.Add(this.lblDataLength.Text, this.cmbDataLength.Text);
            report.Add(this.lblParity.Text, this.cmbParity.Text);
            report.Add(this.lblStop.Text, this.cmbStop.Text);
            return report;
        }

        private void cmbBaud_TextChanged(object sender, EventArgs e)
        {
            // A message goes out only when this control sits under a different top macro, telling
            // that macro the rate text changed.
            if (this.TopMacro != this)
            {
                this.TopMacro.ReceiveMessage(new MacroNormalMessage(this.TopMacro.MacroName, this.TopMacro.MacroName));
            }
        }

        #region Component Designer generated code
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the designer controls of the UART, CSI and IIC screens.
        /// </summary>
        internal static ContentCombox NewCombox(System.ComponentModel.IContainer container, MacroControl macro, int x, int y, params object[] textsAndValues)
        {
            ContentCombox cmb = new ContentCombox(container);
            cmb.ContainerMacro = macro;
            cmb.DrawMode = DrawMode.OwnerDrawFixed;
            cmb.DropDownStyle = ComboBoxStyle.DropDownList;
            cmb.Location = new System.Drawing.Point(x, y);
            cmb.Size = new System.Drawing.Size(120, 21);
            // Arguments come in pairs of display text and the value stored as AttachData, which
            // the register code casts to int; passing no pairs leaves the list empty, as for the
            // typed rate and clock boxes.
            for (int i = 0; i < textsAndValues.Length; i += 2)
            {
                ContentItem item = new ContentItem((string)textsAndValues[i], null, (string)textsAndValues[i]);
                item.AttachData = textsAndValues[i + 1];
                cmb.AddContentItem(item);
            }
            return cmb;
        }

        /// <summary>
        /// A channel's clock selector, cleared, is offered for allocation while the channel is used with a valid rate.
        /// </summary>
        internal static List<ClockSelector> ClockList(bool offered, ClockSelector selector)
        {
            List<ClockSelector> list = new List<ClockSelector>();
            // The selector is cleared on every call, whether or not it is then offered.
            selector.Clear();
            if (offered)
            {
                list.Add(selector);
            }
            return list;
        }

        /// <summary>
        /// A selector no clock line was allocated to is an input error; its rate error is shown when asked.
        /// </summary>
        internal static bool ClockAllocated(bool canoutput, ClockSelector selector, BaudrateManager manager)
        {
            // The error is sent only when output is requested; the return value does not depend on
            // canoutput.
            if (selector.AllocalLine == null && canoutput)
            {
                manager.SendInformation(selector.CurrentError);
            }
            return selector.AllocalLine != null;
        }

        internal static Label NewLabel(string text, int x, int y)
        {
            Label lbl = new Label();
            lbl.AutoSize = true;
            lbl.Location = new System.Drawing.Point(x, y);
            lbl.Text = text;
            return lbl;
        }

        /// <summary>
        /// The rate box is switched to an editable DropDown so any rate can be typed, while the
        /// other three stay fixed lists. The settings sit on the Setting tab, and the IrDA tab
        /// starts hidden until VisibleIrDAFunctionTab is called.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabUart = new UltraTabControl();
            this.lblBaud = NewLabel("Transfer rate", 10, 13);
            this.cmbBaud = NewCombox(this.components, this, 120, 10);
            this.lblBaudScale = NewLabel("bps", 246, 13);
            this.lblBaudError = NewLabel("", 120, 35);
            this.lblDataLength = NewLabel("Data length", 10, 63);
            this.cmbDataLength = NewCombox(this.components, this, 120, 60, "7 bits", 2, "8 bits", 3);
            this.lblParity = NewLabel("Parity", 10, 93);
            this.cmbParity = NewCombox(this.components, this, 120, 90, "None", 0, "Even", 2, "Odd", 3);
            this.lblStop = NewLabel("Stop bits", 10, 123);
            this.cmbStop = NewCombox(this.components, this, 120, 120, "1 bit", 1, "2 bits", 2);
            this.lblIrDA = NewLabel("IrDA communication on UART2 through the IrTxD and IrRxD pins.", 10, 13);
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxManager)).BeginInit();
            this.SuspendLayout();
            this.TextBoxManager.ContainerMacro = this;
            this.CGResource.ContainerMacro = this;
            this.cmbBaud.DropDownStyle = ComboBoxStyle.DropDown;
            this.cmbBaud.DrawMode = DrawMode.Normal;
            this.cmbBaud.TextChanged += new EventHandler(this.cmbBaud_TextChanged);
            this.tabUart.Dock = DockStyle.Fill;
            this.tabUart.Tabs.Add("Setting", "Setting");
            this.tabUart.Tabs.Add("IrDA", "IrDA");
            this.tabUart.Tabs["Setting"].TabPage.Controls.AddRange(new Control[] { this.lblBaud, this.cmbBaud, this.lblBaudScale, this.lblBaudError,
                this.lblDataLength, this.cmbDataLength, this.lblParity, this.cmbParity, this.lblStop, this.cmbStop });
            this.tabUart.Tabs["IrDA"].TabPage.Controls.Add(this.lblIrDA);
            this.tabUart.Tabs["IrDA"].Visible = false;
            this.cmbBaud.Name = "cmbBaud";
            this.lblBaudScale.Name = "lblBaudScale";
            this.cmbDataLength.Name = "cmbDataLength";
            this.cmbParity.Name = "cmbParity";
            this.cmbStop.Name = "cmbStop";
            foreach (Control ctrl in new Control[] { this.cmbBaud, this.cmbDataLength, this.cmbParity, this.cmbStop })
            {
                this.CGResource.SetSettingName(ctrl, "");
            }
            this.Controls.Add(this.tabUart);
            this.Name = "Uart";
            this.Size = new System.Drawing.Size(620, 200);
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxManager)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
