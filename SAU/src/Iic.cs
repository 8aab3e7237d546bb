/*
 * Configures one serial-array channel as a simplified I2C master whose only setting is the
 * transfer clock, and turns that setting into tags, register values and a report line. The typed
 * clock goes through a BaudrateManager tied to a ClockSelector. The selector calls CheckClock to
 * test each divided clock and is offered for allocation through the IClockProvider methods. The
 * line and k value it is given set the CKS bit and the SDR value. Helpers on Uart build the
 * controls and share the clock offering and allocation check.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

namespace CaltaTor.TorroVio.CodeGenerator.Devices.DeviceRL78G1F
{
    /// <summary>
    /// Simplified I2C (IIC) master settings of one channel: the transfer clock.
    /// </summary>
    public class Iic : MacroControl, IClockProvider
    {
        /// <summary>
        /// The selector asks CheckClock whether a divided clock can reach the typed rate, and it
        /// holds the allocated line and k that the register code reads.
        /// </summary>
        private ClockSelector clockselector;
        private BaudrateManager baudmanager;

        private System.ComponentModel.IContainer components;
        private Label lblClock;
        private ContentCombox cmbClock;
        private Label lblClockScale;
        private Label lblClockError;

        public Iic(string macrotype)
        {
            this.InitializeComponent();
            this.MacroType = macrotype;
            this.SubCodeName = "Iic";
            this.clockselector = new ClockSelector(this.CheckClock, this);
            this.baudmanager = new BaudrateManager(this.clockselector);
            // The manager reads the typed clock from cmbClock and shows its unit and rate error on
            // the two labels next to it.
            this.baudmanager.SetRelativeControl(this.cmbClock, this.lblClockScale, this.lblClockError, this.ErrorProviderManager);
            this.baudmanager.SetInPutMargin(1000, 1000000);
        }

        #region IClockProvider
        public List<ClockSelector> GetClockList(List<ClockLine> linelist)
        {
            // The selector is offered only while the channel is in use and the typed clock passes
            // the manager's check; otherwise the list is empty.
            return Uart.ClockList(this.InUse && this.baudmanager.CheckInputValid(), this.clockselector);
        }

        public void DoAfterAllocalClock(List<ClockLine> clklinelist, List<ClockSelector> clklist)
        {
            this.baudmanager.RefreshGui();
        }
        #endregion

        /// <summary>
        /// The clock is fMCK / (k + 1) / 2 with k from 1 to 127.
        /// </summary>
        private bool CheckClock(ClockSelector cs, double dividedclock)
        {
            // k may start at 1, one lower than the UART's 2, so the fastest clock is fMCK / 2 / 2
            // = fMCK / 4.
            return this.baudmanager.CheckIfWithMinError(dividedclock, 1, 127);
        }

        protected override void ShowDefaultCore()
        {
            // The default transfer clock is 100000 Hz.
            this.cmbClock.Text = "100000";
        }

        protected override bool CheckInputCore(bool canoutput)
        {
            // This uses & rather than &&, so ClockAllocated still runs, and still reports the rate
            // error, when the base check has already failed.
            return base.CheckInputCore(canoutput) & Uart.ClockAllocated(canoutput, this.clockselector, this.baudmanager);
        }

        protected override TagCollection GetInuseExtendTag()
        {
            TagCollection tags = new TagCollection();
            // The channel strings are concatenated, so unit "0" and channel "1" give "01", the
            // same suffix the register names use.
            tags.Add("IIC_CHANNEL", this.TopMacro.Channel + this.FatherMacro.Channel);
            tags.Add("IIC_UNIT", this.TopMacro.Channel);
            tags.Add("IIC_CH", this.FatherMacro.Channel);
            return tags;
        }

        /// <summary>
        /// SMR: CKS (bit 15), bit 5 set, MD (bits 2-1) 10 = simplified I2C. SCR: TXE and RXE, PTC 00, DIR MSB first,
        /// SLC 01, DLS 8 bits. SDR: k in bits 15-9.
        /// </summary>
        protected override RegisterSetCollection GetInuseExtendReigsterSet()
        {
            RegisterSetCollection regs = new RegisterSetCollection();
            if (this.InUse && this.clockselector.AllocalLine != null)
            {
                string channel = this.TopMacro.Channel + this.FatherMacro.Channel;
                // Line "1" sets CKS; any other allocated line leaves it 0.
                int cks = this.clockselector.AllocalLine.LineName == "1" ? 0x8000 : 0;
                regs.Add("SMR" + channel, cks | 0x0024, this.RelatedProject);
                // This traces as 0xC000 for TXE and RXE, 0x0010 for SLC 01 and 0x0003 for 8-bit
                // DLS, giving 0xC013.
                regs.Add("SCR" + channel, 0xC000 | 0x0010 | 0x0003, this.RelatedProject);
                // For example, k = 24 gives 24 << 9 = 0x3000.
                regs.Add("SDR" + channel, this.clockselector.AllocalkKValue << 9, this.RelatedProject);
            }
            return regs;
        }

        protected override ReportInfoCollection GetReportCore()
        {
            ReportInfoCollection report = new ReportInfoCollection();
            report.Add(this.lblClock.Text, this.cmbClock.Text + " " + this.lblClockScale.Text);
            return report;
        }

        private void cmbClock_TextChanged(object sender, EventArgs e)
        {
            // A message goes out only when this control sits under a different top macro, telling
            // that macro the clock text changed.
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
        /// The clock box is switched from the list style NewCombox gives to an editable DropDown
        /// with normal drawing, so any clock can be typed.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblClock = Uart.NewLabel("Transfer clock", 10, 13);
            this.cmbClock = Uart.NewCombox(this.components, this, 120, 10);
            this.lblClockScale = Uart.NewLabel("Hz", 246, 13);
            this.lblClockError = Uart.NewLabel("", 120, 35);
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxManager)).BeginInit();
            this.SuspendLayout();
            this.TextBoxManager.ContainerMacro = this;
            this.CGResource.ContainerMacro = this;
            this.cmbClock.DropDownStyle = ComboBoxStyle.DropDown;
            this.cmbClock.DrawMode = DrawMode.Normal;
            this.cmbClock.TextChanged += new EventHandler(this.cmbClock_TextChanged);
            this.cmbClock.Name = "cmbClock";
            this.CGResource.SetSettingName(this.cmbClock, "");
            this.Controls.AddRange(new Control[] { this.lblClock, this.cmbClock, this.lblClockScale, this.lblClockError });
            this.Name = "Iic";
            this.Size = new System.Drawing.Size(620, 70);
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxManager)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
