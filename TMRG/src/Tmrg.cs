/*
 * Hosts the timer RG mode choice. Five radio buttons share one handler, which turns the checked
 * button's name into a sub-macro key ("rdoInput" becomes "TmrgInput") and shows that macro on the
 * Setting tab. The sub-macro types are registered only in InitilizeByChannelCore, so that call
 * must come before a mode is picked. Register defaults, report and input check extend the base
 * results.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

namespace CaltaTor.TorroVio.CodeGenerator.Devices.DeviceRL78G1F
{
    /// <summary>
    /// The timer RG unit: the first tab chooses the mode, the second holds the chosen mode's
    /// screen (TmrgInput, TmrgOutput, TmrgPwm or TmrgPhase).
    /// </summary>
    public partial class Tmrg : MacroPart
    {
        private List<RadioButton> rdofunlist = null;

        public Tmrg()
        {
            InitializeComponent();
            this.MacroType = "TMRG";
            // The list order is also the order in which the report is built.
            rdofunlist = new List<RadioButton>() { this.rdoUnuse, this.rdoInput, this.rdoOutput, this.rdoPwm, this.rdoPhase };
            // The handlers are attached after InitializeComponent, so the designer's check of
            // rdoUnuse does not run them.
            foreach (RadioButton rdo in rdofunlist)
            {
                rdo.CheckedChanged += new System.EventHandler(this.rdo_CheckedChanged);
            }
        }

        protected override void ShowDefaultCore()
        {
            base.ShowDefaultCore();
            // If another mode was checked, this raises CheckedChanged and empties the Setting tab.
            this.rdoUnuse.Checked = true;
            this.tabcTMRG.Tabs[0].Selected = true;
        }

        protected override bool CheckInputCore(bool canoutput)
        {
            bool bret = base.CheckInputCore(canoutput);
            if (!bret)
            {
                // A failed check brings the Setting tab, which holds the sub-macro's inputs, to
                // the front.
                this.tabcTMRG.Tabs[1].Selected = true;
            }
            return bret;
        }

        protected override void InitilizeByChannelCore(string channel, IProject project)
        {
            base.InitilizeByChannelCore(channel, project);
            this.AddSubMacroType("TmrgInput", typeof(TmrgInput));
            this.AddSubMacroType("TmrgOutput", typeof(TmrgOutput));
            this.AddSubMacroType("TmrgPwm", typeof(TmrgPwm));
            this.AddSubMacroType("TmrgPhase", typeof(TmrgPhase));
        }

        protected override MacroControl CreateSubMacroInstance(string macrotype)
        {
            MacroControl mc = null;
            // A null key gives null without calling Activator.
            if (macrotype != null)
            {
                mc = System.Activator.CreateInstance(this.GetSubMacroType(macrotype), new object[] { macrotype }) as MacroControl;
            }
            return mc;
        }

        protected override RegisterSetCollection GetAllReigsterSetCollection()
        {
            RegisterSetCollection rscoll = base.GetAllReigsterSetCollection();
            // The four TRG registers start at 0x00, added to the base collection.
            rscoll.Add("TRGMR", 0x00, this.RelatedProject);
            rscoll.Add("TRGCR", 0x00, this.RelatedProject);
            rscoll.Add("TRGIER", 0x00, this.RelatedProject);
            rscoll.Add("TRGIOR", 0x00, this.RelatedProject);
            return rscoll;
        }

        protected override ReportInfoCollection GetReportCore()
        {
            ReportInfoCollection coll = new ReportInfoCollection();
            foreach (RadioButton rdo in rdofunlist)
            {
                // Only the checked mode is reported, under the first tab's caption; with Unused
                // checked the collection stays empty.
                if (rdo.Checked && rdo != this.rdoUnuse)
                {
                    coll.Add(this.tabcTMRG.Tabs[0].Text, rdo.Text);
                }
            }
            return coll;
        }

        private void rdo_CheckedChanged(object sender, System.EventArgs e)
        {
            RadioButton rdo = (RadioButton)sender;
            // CheckedChanged fires for both the button being cleared and the one being checked;
            // only the newly checked one acts.
            if (rdo.Checked)
            {
                // The Setting tab is disabled for Unused and cleared on every change before the
                // new macro goes in.
                this.tbpsetting.Enabled = !this.rdoUnuse.Checked;
                this.tbpsetting.Controls.Clear();
                // Substring(3) drops the "rdo" prefix, so rdoPwm gives "TmrgPwm".
                MacroControl mctemp = this.GetSubMacro("Tmrg" + rdo.Name.Substring(3), this.Channel);
                if (mctemp != null)
                {
                    mctemp.Dock = DockStyle.Fill;
                    mctemp.InUse = true;
                    this.ActiveMacro = mctemp;
                    this.tbpsetting.Controls.Add(mctemp);
                }
                else
                {
                    // When GetSubMacro gives null, no macro is active and every sub-macro is
                    // marked not in use.
                    this.ActiveMacro = null;
                    foreach (MacroControl mc in this.MacroControls)
                    {
                        mc.InUse = false;
                    }
                }
            }
        }
    }
}
