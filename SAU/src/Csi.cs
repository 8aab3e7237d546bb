/*
 * Edits one CSI channel and turns it into register values, tags and report lines. A ClockSelector
 * calls CheckClock for each candidate clock, and a BaudrateManager over it drives the clock box
 * and its labels; clock allocation reads the selector through GetClockList and then calls
 * DoAfterAllocalClock. The allocated line and k value left in the selector feed SMR, SCR and SDR,
 * named by the top macro's channel followed by the father macro's.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

namespace CaltaTor.TorroVio.CodeGenerator.Devices.DeviceRL78G1F
{
    /// <summary>
    /// Simplified SPI (CSI) settings of one channel: master or slave (slave with the _SS00 input on
    /// channel 00), transfer clock of a master, data length, data direction and clock phase. The
    /// macro type ("Receive_SSPI", "Transmit_SSPI", "Both_SSPI") gives the direction.
    /// </summary>
    public class Csi : MacroControl, IClockProvider
    {
        private ClockSelector clockselector;
        private BaudrateManager baudmanager;

        private System.ComponentModel.IContainer components;
        private RadioButton rdoMaster;
        private RadioButton rdoSlave;
        private RadioButton rdoSlaveSS;
        private Label lblClock;
        private ContentCombox cmbClock;
        private Label lblClockScale;
        private Label lblClockError;
        private Label lblDataLength;
        private ContentCombox cmbDataLength;
        private Label lblDirection;
        private ContentCombox cmbDirection;
        private Label lblPhase;
        private ContentCombox cmbPhase;

        public Csi(string macrotype)
        {
            this.InitializeComponent();
            this.MacroType = macrotype;
            this.SubCodeName = "Csi";
            this.clockselector = new ClockSelector(this.CheckClock, this);
            this.baudmanager = new BaudrateManager(this.clockselector);
            this.baudmanager.SetRelativeControl(this.cmbClock, this.lblClockScale, this.lblClockError, this.ErrorProviderManager);
            this.baudmanager.SetInPutMargin(100, 16000000);
        }

        /// <summary>
        /// True when the slave with _SS00 input is chosen while _SS00 is held by another function.
        /// </summary>
        public bool CheckInternalPinMutex()
        {
            // rdoSlaveSS stays checked after RefreshRdoStatus disables it, and that state is what
            // this reports.
            return this.rdoSlaveSS.Checked && !this.rdoSlaveSS.Enabled;
        }

        /// <summary>
        /// _SS00 taken by another function disables the slave-with-_SS00 choice; released, it is offered again.
        /// </summary>
        public void RefreshRdoStatus(List<string> mutexpins, List<string> removepins)
        {
            // The release list is tested second, so a pin in both lists leaves the choice enabled.
            if (mutexpins.Contains("_SS00"))
            {
                this.rdoSlaveSS.Enabled = false;
            }
            if (removepins.Contains("_SS00"))
            {
                this.rdoSlaveSS.Enabled = true;
            }
        }

        #region IClockProvider
        public List<ClockSelector> GetClockList(List<ClockLine> linelist)
        {
            // The flag passed to Uart.ClockList is true only while the macro is in use and, for a
            // master, the typed clock passes the baud manager's input check; a slave skips that
            // check.
            return Uart.ClockList(this.InUse && (this.rdoMaster.Checked ? this.baudmanager.CheckInputValid() : true), this.clockselector);
        }

        public void DoAfterAllocalClock(List<ClockLine> clklinelist, List<ClockSelector> clklist)
        {
            // A slave's clock box is disabled and not reported, so only a master's clock box and
            // labels are refreshed.
            if (this.rdoMaster.Checked)
            {
                this.baudmanager.RefreshGui();
            }
        }
        #endregion

        /// <summary>
        /// A master's clock is fMCK / (k + 1) / 2 with k from 0 to 127; a slave takes the external clock
        /// and runs on the first (fastest) operation clock offered.
        /// </summary>
        private bool CheckClock(ClockSelector cs, double dividedclock)
        {
            // For a slave the result is whether k was nonzero on entry; k is then set to 0, so a
            // second call in a row returns false (k = 5 gives true, then false).
            if (!this.rdoMaster.Checked)
            {
                bool first = cs.AllocalkKValue != 0;
                cs.AllocalkKValue = 0;
                return first;
            }
            // A master passes k bounds 0 and 127 to the baud manager's check of this divided
            // clock.
            return this.baudmanager.CheckIfWithMinError(dividedclock, 0, 127);
        }

        protected override void ShowDefaultCore()
        {
            // Defaults: master at 1000000 Hz, 8 bits (index 1), MSB first, phase Type 1.
            this.rdoMaster.Checked = true;
            this.cmbClock.Text = "1000000";
            this.cmbDataLength.SelectedIndex = 1;
            this.cmbDirection.SelectedIndex = 0;
            this.cmbPhase.SelectedIndex = 0;
        }

        protected override bool CheckInputCore(bool canoutput)
        {
            // The non-short-circuit & runs the base check even when allocation fails; a slave
            // needs no allocated clock.
            return base.CheckInputCore(canoutput) & (!this.rdoMaster.Checked || Uart.ClockAllocated(canoutput, this.clockselector, this.baudmanager));
        }

        protected override TagCollection GetInuseExtendTag()
        {
            TagCollection tags = new TagCollection();
            tags.Add("CSI_CHANNEL", this.TopMacro.Channel + this.FatherMacro.Channel);
            tags.Add("CSI_UNIT", this.TopMacro.Channel);
            tags.Add("CSI_CH", this.FatherMacro.Channel);
            // Only the tag's presence marks master or slave; its value is empty.
            tags.Add(this.rdoMaster.Checked ? "CSI_MASTER" : "CSI_SLAVE", "");
            return tags;
        }

        /// <summary>
        /// SMR: CKS (bit 15), CCS (bit 14) for a slave, bit 5 set, MD (bits 2-1) 00 = CSI.
        /// SCR: TXE/RXE (bits 15/14), DAP/CKP (bits 13-12), DIR (bit 7), DLS (bits 1-0). SDR: k in bits 15-9.
        /// </summary>
        protected override RegisterSetCollection GetInuseExtendReigsterSet()
        {
            RegisterSetCollection regs = new RegisterSetCollection();
            // With no allocated clock line, no register is written.
            if (this.InUse && this.clockselector.AllocalLine != null)
            {
                string channel = this.TopMacro.Channel + this.FatherMacro.Channel;
                // Example: a slave on line "1" gives SMR = 0x8000 | 0x4000 | 0x0020 = 0xC020; a
                // master on line "0" gives 0x0020.
                int cks = this.clockselector.AllocalLine.LineName == "1" ? 0x8000 : 0;
                int ccs = this.rdoMaster.Checked ? 0 : 0x4000;
                // TXE is set unless the type starts with "Receive", and RXE unless it starts with
                // "Transmit": Receive_SSPI gives 0x4000, Transmit_SSPI 0x8000, Both_SSPI 0xC000.
                int mode = (this.MacroType.StartsWith("Receive", StringComparison.Ordinal) ? 0 : 0x8000) | (this.MacroType.StartsWith("Transmit", StringComparison.Ordinal) ? 0 : 0x4000);
                regs.Add("SMR" + channel, cks | ccs | 0x0020, this.RelatedProject);
                // Example: Both_SSPI, Type 2 (1), LSB first (1) and 8 bits (3) give 0xC000 |
                // 0x1000 | 0x0080 | 0x0003 = 0xD083.
                regs.Add("SCR" + channel, mode | (int)this.cmbPhase.SelectedContentItem.AttachData << 12 | (int)this.cmbDirection.SelectedContentItem.AttachData << 7
                    | (int)this.cmbDataLength.SelectedContentItem.AttachData, this.RelatedProject);
                // Example: k = 3 gives 0x0600; k = 127 gives 0xFE00.
                regs.Add("SDR" + channel, this.clockselector.AllocalkKValue << 9, this.RelatedProject);
            }
            return regs;
        }

        protected override ReportInfoCollection GetReportCore()
        {
            ReportInfoCollection report = new ReportInfoCollection();
            // Mode falls from master to slave, and to the slave-with-_SS00 text when neither is
            // checked.
            report.Add("Mode", this.rdoMaster.Checked ? this.rdoMaster.Text : this.rdoSlave.Checked ? this.rdoSlave.Text : this.rdoSlaveSS.Text);
            report.Add(this.lblClock.Text, this.rdoMaster.Checked ? this.cmbClock.Text + " " + this.lblClockScale.Text : "-");
            report.Add(this.lblDataLength.Text, this.cmbDataLength.Text);
            report.Add(this.lblDirection.Text, this.cmbDirection.Text);
            report.Add(this.lblPhase.Text, this.cmbPhase.Text);
            return report;
        }

        private void ClockSettingChanged(object sender, EventArgs e)
        {
            // Radio buttons in one container uncheck each other, so choosing a slave also raises
            // rdoMaster's CheckedChanged and disables the clock box.
            this.cmbClock.Enabled = this.rdoMaster.Checked;
            // A standalone Csi is its own top macro and sends itself no message.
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

        private static RadioButton NewRadio(string text, int x, int y)
        {
            RadioButton rdo = new RadioButton();
            rdo.AutoSize = true;
            rdo.Location = new System.Drawing.Point(x, y);
            rdo.Text = text;
            return rdo;
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.rdoMaster = NewRadio("Master", 10, 10);
            this.rdoSlave = NewRadio("Slave", 120, 10);
            this.rdoSlaveSS = NewRadio("Slave with _SS00 input", 230, 10);
            this.lblClock = Uart.NewLabel("Transfer clock", 10, 43);
            this.cmbClock = Uart.NewCombox(this.components, this, 140, 40);
            this.lblClockScale = Uart.NewLabel("Hz", 266, 43);
            this.lblClockError = Uart.NewLabel("", 140, 65);
            this.lblDataLength = Uart.NewLabel("Data length", 10, 93);
            this.cmbDataLength = Uart.NewCombox(this.components, this, 140, 90, "7 bits", 2, "8 bits", 3);
            this.lblDirection = Uart.NewLabel("Data direction", 10, 123);
            this.cmbDirection = Uart.NewCombox(this.components, this, 140, 120, "MSB first", 0, "LSB first", 1);
            this.lblPhase = Uart.NewLabel("Data and clock phase", 10, 153);
            this.cmbPhase = Uart.NewCombox(this.components, this, 140, 150, "Type 1", 0, "Type 2", 1, "Type 3", 2, "Type 4", 3);
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxManager)).BeginInit();
            this.SuspendLayout();
            this.TextBoxManager.ContainerMacro = this;
            this.CGResource.ContainerMacro = this;
            this.cmbClock.DropDownStyle = ComboBoxStyle.DropDown;
            this.cmbClock.DrawMode = DrawMode.Normal;
            this.cmbClock.TextChanged += new EventHandler(this.ClockSettingChanged);
            this.rdoMaster.CheckedChanged += new EventHandler(this.ClockSettingChanged);
            this.rdoSlaveSS.Visible = false;
            this.rdoMaster.Name = "rdoMaster";
            this.rdoSlave.Name = "rdoSlave";
            this.rdoSlaveSS.Name = "rdoSlaveSS";
            this.cmbClock.Name = "cmbClock";
            this.cmbDataLength.Name = "cmbDataLength";
            this.cmbDirection.Name = "cmbDirection";
            this.cmbPhase.Name = "cmbPhase";
            this.Controls.AddRange(new Control[] { this.rdoMaster, this.rdoSlave, this.rdoSlaveSS, this.lblClock, this.cmbClock, this.lblClockScale,
                this.lblClockError, this.lblDataLength, this.cmbDataLength, this.lblDirection, this.cmbDirection, this.lblPhase, this.cmbPhase });
            foreach (Control ctrl in new Control[] { this.rdoMaster, this.rdoSlave, this.rdoSlaveSS, this.cmbClock, this.cmbDataLength, this.cmbDirection, this.cmbPhase })
            {
                this.CGResource.SetSettingName(ctrl, "");
            }
            this.Name = "Csi";
            this.Size = new System.Drawing.Size(620, 190);
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxManager)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
