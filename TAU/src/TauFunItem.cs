/*
 * Builds the editor row for one TAU channel. A combo box lists the channel's functions. Its
 * selection obtains a sub-macro by the key registered in the constructor, makes it the active
 * macro, and raises function-changed, related-item and clock notifications. InitFunItem must be
 * given the channel number, which decides the functions offered and the higher channels that may
 * act as slaves. A master collects the related items set to slave, up to the first one that is
 * not, and passes them to its PWM or one-shot macro. NeedRefreshClock is held false while settings
 * change and is set true again afterwards.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

namespace CaltaTor.TorroVio.CodeGenerator.Devices.DeviceRL78G1F
{
    /// <summary>
    /// One TAU channel: a selector of the channel's function, whose choice becomes the active
    /// sub-macro. The TAU functions are registered here as sub-macro types.
    /// </summary>
    public class TauFunItem : FunItemBase
    {
        /// <summary>
        /// Keys of the two combo entries that have no sub-macro; the selection handler leaves
        /// ActiveMacro null for both.
        /// </summary>
        private const string UNUSED = "TAUUnused";
        private const string SLAVE = "TAUSlave";

        private System.ComponentModel.IContainer components;
        private Label lblChannel;
        private ContentCombox cmbFunction;

        public TauFunItem()
        {
            this.InitializeComponent();
            this.MacroType = "Channel";
            this.SubCodeName = "TAUChannel";
            // Each key equals a combo item's attach value, so a selected item finds its sub-macro
            // type by that key.
            this.AddSubMacroType("Interval", typeof(TauInterval));
            this.AddSubMacroType("Square", typeof(TauSquare));
            this.AddSubMacroType("FreDivider", typeof(TauFreDivider));
            this.AddSubMacroType("ExtCount", typeof(TauExtCount));
            this.AddSubMacroType("DelayCount", typeof(TauDelayCount));
            this.AddSubMacroType("IntervalMeasure", typeof(TauIntervalMeasure));
            this.AddSubMacroType("LowHighMeasure", typeof(TauLowHighMeasure));
            this.AddSubMacroType("PWM", typeof(TauPwm));
            // Both one-shot keys map to TauOneShot; CreateSubMacroInstance passes the key to the
            // constructor, so each instance receives the trigger that was chosen.
            this.AddSubMacroType("OneShotSoft", typeof(TauOneShot));
            this.AddSubMacroType("OneShotExternal", typeof(TauOneShot));
        }

        /// <summary>
        /// Sets the channel and the channels this one can work with: every higher channel can be
        /// a slave of it, and the divider exists only on channel 0. Masters are the even channels.
        /// </summary>
        public void InitFunItem(string channel, string[] channels)
        {
            // Clock refresh stays off while the item is set up and is turned back on at the end.
            this.NeedRefreshClock = false;
            this.Channel = channel;
            this.lblChannel.Text = GeneralMessageService.GetGeneralMessage("StrChannel") + channel;
            // Channel strings must be plain integers, or int.Parse throws a FormatException.
            int chn = int.Parse(channel, CultureService.Service.InvariantCulture);
            List<string> slaves = this.RelateSlaveChannels;
            foreach (string item in channels)
            {
                this.AllChannels.Add(item);
                // Example: channel "2" with channels {"0","1","2","3","4"} gives the slave
                // candidates "3" and "4", while all five go into AllChannels.
                if (int.Parse(item, CultureService.Service.InvariantCulture) > chn)
                {
                    slaves.Add(item);
                }
            }
            // The divider is offered only on channel 0, and the slave entry everywhere except
            // channel 0.
            this.cmbFunction.SetItemVisible("FreDivider", chn == 0);
            this.cmbFunction.SetItemVisible(SLAVE, chn != 0);
            // Even channels are masters: channel 2 shows PWM and both one-shot entries, channel 3
            // hides them.
            bool master = chn % 2 == 0;
            this.cmbFunction.SetItemVisible("PWM", master);
            this.cmbFunction.SetItemVisible("OneShotSoft", master);
            this.cmbFunction.SetItemVisible("OneShotExternal", master);
            this.NeedRefreshClock = true;
        }

        /// <summary>
        /// The channels right above this master that are set as slaves, up to the first one that
        /// is not.
        /// </summary>
        public List<string> GetUsedSlaveChannels()
        {
            // Example: for master 0, if channels 1 and 2 are slaves, 3 is an interval timer and 4
            // is a slave, the walk stops at 3 and returns "1","2".
            List<string> used = new List<string>();
            foreach (FunItemBase item in this.GetRelateFunitems(this.RelateSlaveChannels))
            {
                if (item.UsedFun != SLAVE)
                {
                    break;
                }
                used.Add(item.Channel);
            }
            return used;
        }

        protected override MacroControl CreateSubMacroInstance(string macrotype)
        {
            // The macro type key is the only constructor argument, so every registered type needs
            // a constructor that takes one string.
            return Activator.CreateInstance(this.GetSubMacroType(macrotype), macrotype) as MacroControl;
        }

        protected override void CreateMacroTree(MacroControl smacro)
        {
            base.CreateMacroTree(smacro);
            // Runs after the base has built the tree, then gives the sub-macro this item's
            // SubLevel.
            smacro.SubLevel = this.SubLevel;
        }

        protected override void ShowDefaultCore()
        {
            base.ShowDefaultCore();
            // In the default state the combo shows the Unused entry.
            this.cmbFunction.SelectedAttach = UNUSED;
        }

        public override void RefreshFunItemCmbItemsImageIndex()
        {
            // A master hands its slave list on to its PWM or one-shot macro.
            List<string> used = this.GetUsedSlaveChannels();
            // At most one of these casts succeeds; for any other active function the slave list is
            // not passed on.
            TauPwm pwm = this.ActiveMacro as TauPwm;
            if (pwm != null)
            {
                pwm.RefreshSlaveChannels(used, true);
            }
            TauOneShot oneshot = this.ActiveMacro as TauOneShot;
            if (oneshot != null)
            {
                oneshot.RefreshSlaveChannels(used, true);
            }
        }

        private void cmbFunction_SelectedIndexChanged(object sender, EventArgs e)
        {
            string funkey = this.cmbFunction.SelectedAttach as string;
            // A null attach value, or selecting the function already in use, returns early, so
            // notifications are not raised twice.
            if (funkey == null || funkey == this.UsedFun)
            {
                return;
            }
            this.NeedRefreshClock = false;
            MacroControl macro = null;
            // Unused and Slave leave macro null.
            if (funkey != UNUSED && funkey != SLAVE)
            {
                macro = this.GetSubMacro(funkey, this.Channel);
            }
            // On the first change UsedFun is still null, so the previous key is recorded as
            // Unused.
            this.LastFunKey = this.UsedFun ?? UNUSED;
            this.UsedFun = funkey;
            this.ActiveMacro = macro;
            string tab = "Channel" + this.Channel;
            // With a macro, the tab name "Channel" plus the channel goes first and null second;
            // without one, the order is reversed. Example: channel 3 set to Unused gives (null,
            // "Channel3", null).
            this.NotifyFunchanged(new FunctionChangedEventArgs(macro != null ? tab : null, macro != null ? null : tab, macro));
            // Related items learn the new key before clock refresh is re-enabled and raised.
            this.NotifyRelateFunItems(funkey);
            this.NeedRefreshClock = true;
            this.NotifyClockChanged();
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
            this.components = new System.ComponentModel.Container();
            this.lblChannel = new Label();
            this.cmbFunction = new ContentCombox(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFunction)).BeginInit();
            this.SuspendLayout();
            this.TextBoxManager.ContainerMacro = this;
            this.CGResource.ContainerMacro = this;
            this.lblChannel.Location = new System.Drawing.Point(8, 7);
            this.lblChannel.Name = "lblChannel";
            this.lblChannel.Size = new System.Drawing.Size(90, 16);
            this.cmbFunction.ContainerMacro = this;
            this.cmbFunction.DrawMode = DrawMode.OwnerDrawFixed;
            this.cmbFunction.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbFunction.Location = new System.Drawing.Point(100, 4);
            this.cmbFunction.Name = "cmbFunction";
            this.cmbFunction.Size = new System.Drawing.Size(330, 21);
            this.CGResource.SetSettingName(this.cmbFunction, "Function");
            this.cmbFunction.AddContentItem(new ContentItem("Unused", string.Empty, UNUSED));
            this.cmbFunction.AddContentItem(new ContentItem("Interval timer", string.Empty, "Interval"));
            this.cmbFunction.AddContentItem(new ContentItem("Square wave output", string.Empty, "Square"));
            this.cmbFunction.AddContentItem(new ContentItem("Divider function", string.Empty, "FreDivider"));
            this.cmbFunction.AddContentItem(new ContentItem("External event counter", string.Empty, "ExtCount"));
            this.cmbFunction.AddContentItem(new ContentItem("Delay counter", string.Empty, "DelayCount"));
            this.cmbFunction.AddContentItem(new ContentItem("Input pulse interval measurement", string.Empty, "IntervalMeasure"));
            this.cmbFunction.AddContentItem(new ContentItem("Measurement of input signal high-/low-level width", string.Empty, "LowHighMeasure"));
            this.cmbFunction.AddContentItem(new ContentItem("PWM output (master)", string.Empty, "PWM"));
            this.cmbFunction.AddContentItem(new ContentItem("One-shot pulse output, software trigger (master)", "TAU_ONESHOT_SOFTWARE_TRIGGER", "OneShotSoft"));
            this.cmbFunction.AddContentItem(new ContentItem("One-shot pulse output, external trigger (master)", string.Empty, "OneShotExternal"));
            this.cmbFunction.AddContentItem(new ContentItem("Slave channel of the master above", string.Empty, SLAVE));
            this.cmbFunction.SelectedIndexChanged += new EventHandler(this.cmbFunction_SelectedIndexChanged);
            this.Controls.Add(this.cmbFunction);
            this.Controls.Add(this.lblChannel);
            this.Name = "TauFunItem";
            this.Size = new System.Drawing.Size(440, 29);
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFunction)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
