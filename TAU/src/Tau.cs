/*
 * Builds the timer array unit screen: a General tab with one TauFunItem row for each channel from
 * 0 to 7, and one tab per channel. A channel tab is enabled and filled with the chosen function's
 * control when FunctionChanged names it. The macro supplies two clock lines, "0" and "1", each
 * taking M from 0 to 15, and restarts clock calculation after every message it receives. At
 * generation the M values now chosen on the lines are packed into one TPS value, and
 * MacroName_Init is the only function listed.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;
using Infragistics.Win.UltraWinTabControl;

namespace CaltaTor.TorroVio.CodeGenerator.Devices.DeviceRL78G1F
{
    /// <summary>
    /// The timer array unit macro: a general tab with one function selector per channel, and one
    /// tab per channel showing the function chosen for it. It owns the operation clocks CK00 to
    /// CK03 and writes their prescaler settings (TPS).
    /// </summary>
    public class Tau : TauBase
    {
        private static readonly string[] Channels = { "0", "1", "2", "3", "4", "5", "6", "7" };

        /// <summary>
        /// Any M from 0 to 15 is allowed, so fCLK can be divided by anything from 2^0 = 1 up to
        /// 2^15 on either line.
        /// </summary>
        private ClockLine line0 = new ClockLine("0", new int[] { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15 });
        private ClockLine line1 = new ClockLine("1", new int[] { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15 });
        private System.ComponentModel.IContainer components;
        private UltraTabControl tabTAU;
        private UltraTabPageControl tbpGeneral;
        private Panel grpChannel;

        public Tau()
        {
            this.InitializeComponent();
            this.MacroType = "TAU";
        }

        protected override void InitilizeByChannelCore(string channel, IProject project)
        {
            base.InitilizeByChannelCore(channel, project);
            // Init is given all eight channel names, after the base has set up the channel and
            // project.
            this.Init(Channels);
        }

        protected override void ShowDefaultCore()
        {
            base.ShowDefaultCore();
            // Tab 0 is General, added in InitializeComponent before any channel tab.
            this.tabTAU.Tabs[0].Selected = true;
        }

        public override void ReceiveMessage(MacroMessage msg)
        {
            base.ReceiveMessage(msg);
            // Every message, whatever its kind, restarts clock calculation once the base has
            // handled it.
            this.BeginClockCalculate();
        }

        protected override List<ClockLine> InitClockLines()
        {
            return new List<ClockLine>(new ClockLine[] { this.line0, this.line1 });
        }

        protected override List<string> CreateTabs(string[] chnlCount)
        {
            List<string> tabs = new List<string>();
            foreach (string channel in chnlCount)
            {
                // The key "Channel" + n is what FunctionChanged later looks up; the tab stays
                // disabled until a function is chosen for it.
                UltraTab tab = this.tabTAU.Tabs.Add("Channel" + channel, GeneralMessageService.GetGeneralMessage("StrChannel") + channel);
                tab.Enabled = false;
                tabs.Add(tab.Key);
            }
            return tabs;
        }

        protected override List<FunItemBase> CreateFunItems(string[] chnlCount)
        {
            List<FunItemBase> items = new List<FunItemBase>();
            foreach (string channel in chnlCount)
            {
                TauFunItem item = new TauFunItem();
                // Each row gets the full channel list as well as its own channel.
                item.InitFunItem(channel, chnlCount);
                items.Add(item);
            }
            // Controls docked to the top are laid out from the last one added, so they are added
            // in reverse to show channel 0 first.
            for (int i = items.Count - 1; i >= 0; i--)
            {
                this.grpChannel.Controls.Add(items[i]);
            }
            return items;
        }

        protected override void FunctionChanged(FunItemBase funitem, FunctionChangedEventArgs e)
        {
            // Disabling runs first, so when both keys name the same tab it ends up enabled with
            // the new control; empty or unknown keys are ignored.
            if (!string.IsNullOrEmpty(e.DisableTab) && this.tabTAU.Tabs.Exists(e.DisableTab))
            {
                this.tabTAU.Tabs[e.DisableTab].TabPage.Controls.Clear();
                this.tabTAU.Tabs[e.DisableTab].Enabled = false;
            }
            if (!string.IsNullOrEmpty(e.EnableTab) && this.tabTAU.Tabs.Exists(e.EnableTab))
            {
                UltraTab tab = this.tabTAU.Tabs[e.EnableTab];
                // Old controls are removed before the new one is added, so a tab holds at most one
                // function control; a null Macro leaves the tab enabled but empty.
                tab.TabPage.Controls.Clear();
                tab.Enabled = true;
                if (e.Macro != null)
                {
                    e.Macro.Dock = DockStyle.Fill;
                    tab.TabPage.Controls.Add(e.Macro);
                }
            }
        }

        protected override FunCollection GetInuseExtendFun()
        {
            FunCollection functions = new FunCollection();
            functions.Add(this.MacroName + "_Init");
            return functions;
        }

        /// <summary>
        /// TPS: PRS00 (bits 3-0) and PRS01 (bits 7-4) hold M of CK00 and CK01; PRS02 (bits 9-8)
        /// and PRS03 (bits 13-12) hold the position of the M value in the CK02 and CK03 lists.
        /// </summary>
        protected override RegisterSetCollection GetInuseExtendReigsterSet()
        {
            int tps = 0;
            foreach (ClockLine line in this.NowLinelist)
            {
                // Lines with no M chosen (Clear sets -1) are skipped, which leaves their TPS field
                // 0.
                if (line.NowMValue < 0)
                {
                    continue;
                }
                switch (line.LineName)
                {
                    case "0":
                        tps |= line.NowMValue;
                        break;
                    case "1":
                        tps |= line.NowMValue << 4;
                        break;
                    case "2":
                        // IndexOf gives -1 for an M outside the list, and Math.Max turns that into
                        // 0; an M at index 2 gives 2 << 8 = 0x200.
                        tps |= Math.Max(Array.IndexOf(line.MDivideList, line.NowMValue), 0) << 8;
                        break;
                    case "3":
                        tps |= Math.Max(Array.IndexOf(line.MDivideList, line.NowMValue), 0) << 12;
                        break;
                }
            }
            RegisterSetCollection registers = new RegisterSetCollection();
            // One TPS value is written per unit, named with the unit's channel.
            registers.Add("TPS" + this.Channel, tps, this.RelatedProject);
            return registers;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.tabTAU = new UltraTabControl();
            this.grpChannel = new Panel();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabTAU)).BeginInit();
            this.SuspendLayout();
            this.TextBoxManager.ContainerMacro = this;
            this.CGResource.ContainerMacro = this;
            this.tabTAU.Dock = DockStyle.Fill;
            this.tabTAU.Name = "tabTAU";
            this.tbpGeneral = this.tabTAU.Tabs.Add("General", "General").TabPage;
            this.tbpGeneral.Controls.Add(this.grpChannel);
            this.grpChannel.Dock = DockStyle.Fill;
            this.grpChannel.AutoScroll = true;
            this.grpChannel.Name = "grpChannel";
            this.Controls.Add(this.tabTAU);
            this.Name = "Tau";
            this.Size = new System.Drawing.Size(760, 520);
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabTAU)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
