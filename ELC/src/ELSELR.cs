using System;
using System.Globalization;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

namespace CaltaTor.TorroVio.CodeGenerator.Devices.DeviceRL78G1F
{
    /// <summary>
    /// One event link row of the ELC: the destination of the related item of the ELC's destination
    /// list, linked to one event source. The source n is written to register ELSELRnn with the
    /// destination number (the item's Tag). A source already linked by another row is blocked.
    /// </summary>
    public partial class ELSELR : MacroControl
    {
        /// <summary>
        /// The event sources, indexed by their ELSELR register number.
        /// </summary>
        private static readonly string[] SourceNames = new string[]
        {
            "INTP0", "INTP1", "INTP2", "INTP3", "INTP4", "INTP5", "INTKR", "INTRTC", "INTIT", "INTTRJ0", "INTTRD0", "INTTRD1",
            "INTTRG", "INTTM00", "INTTM01", "INTTM02", "INTTM03", "INTCMP0", "INTCMP1", "INTTM01H", "INTTM03H", "INTAD", "INTIICA0"
        };

        private ContentItem relateditem;

        private string claimedsource;

        public ELSELR(ContentItem item, int index)
        {
            this.InitializeComponent();
            this.relateditem = item;
            this.MacroType = "ELSELR";
            this.Channel = index.ToString(CultureInfo.InvariantCulture);
            this.chkLink.Text = item.Text;
            // AttachData holds the range of source numbers the destination can be linked to, "first-last".
            string[] range = item.AttachData.ToString().Split('-');
            for (int source = int.Parse(range[0]); source <= int.Parse(range[1]) && source < SourceNames.Length; source++)
            {
                this.cmbSource.AddContentItem(new ContentItem(SourceNames[source], null, source));
            }
        }

        public ContentItem RelatedItem
        {
            get { return this.relateditem; }
        }

        public int SelectedSourceIndex
        {
            get { return this.cmbSource.SelectedAttach == null ? -1 : (int)this.cmbSource.SelectedAttach; }
        }

        private IMutexSourceContainer Container
        {
            get { return this.FatherMacro as IMutexSourceContainer; }
        }

        protected override void ShowDefaultCore()
        {
            this.chkLink.Checked = false;
            this.cmbSource.SelectedIndex = 0;
        }

        protected override TagCollection GetInuseExtendTag()
        {
            TagCollection tags = new TagCollection();
            tags.Add("ELSELR_NAME", this.RegisterName);
            tags.Add("ELSELR_VALUE", int.Parse(this.relateditem.Tag).ToString("X2", CultureInfo.InvariantCulture));
            tags.Add("ELSELR_SOURCE", this.cmbSource.SelectedContentItem.Text);
            tags.Add("ELSELR_DESTINATION", this.relateditem.Attach.ToString());
            return tags;
        }

        protected override RegisterSetCollection GetInuseExtendReigsterSet()
        {
            RegisterSetCollection regs = new RegisterSetCollection();
            if (this.InUse && this.SelectedSourceIndex >= 0)
            {
                regs.Add(this.RegisterName, int.Parse(this.relateditem.Tag), this.RelatedProject);
            }
            return regs;
        }

        protected override ReportInfoCollection GetReportCore()
        {
            ReportInfoCollection report = new ReportInfoCollection();
            report.Add(this.relateditem.Attach.ToString(), this.InUse ? this.cmbSource.SelectedContentItem.Text : "Unused");
            return report;
        }

        internal string RegisterName
        {
            get { return "ELSELR" + this.SelectedSourceIndex.ToString("D2", CultureInfo.InvariantCulture); }
        }

        /// <summary>
        /// Releases the source this row held and claims the selected one while the row is linked,
        /// then marks in every row the sources that other rows hold.
        /// </summary>
        private void ClaimSource()
        {
            IMutexSourceContainer container = this.Container;
            ContentItem selected = this.cmbSource.SelectedContentItem;
            // A source held by another row is left to the macro's conflict handler, which shows
            // the item's message and moves the selection to a free source.
            if (container == null || (selected != null && selected.MutexType != MutexType.NoMutex))
            {
                return;
            }
            if (this.claimedsource != null && container.GetSourceMutex(this.claimedsource) == this)
            {
                container.SetSourceMutex(this.claimedsource, null);
            }
            this.claimedsource = null;
            if (this.chkLink.Checked && selected != null)
            {
                this.claimedsource = selected.Text;
                container.SetSourceMutex(this.claimedsource, this);
            }
            foreach (MacroControl row in ((MacroAdvance)this.FatherMacro).MacroControls)
            {
                ((ELSELR)row).RefreshSources();
            }
        }

        private void RefreshSources()
        {
            foreach (ContentItem item in this.cmbSource.AllContentItems)
            {
                ELSELR holder = this.Container.GetSourceMutex(item.Text) as ELSELR;
                bool blocked = holder != null && holder != this;
                item.MutexType = blocked ? MutexType.CustomerMutex : MutexType.NoMutex;
                item.MessageData = blocked ? new CustomerMutexMessage(string.Format(CultureInfo.InvariantCulture,
                    "The event source {0} is already linked to {1}.", item.Text, holder.RelatedItem.Text)) : null;
            }
            this.SetControlState(this.cmbSource);
            this.cmbSource.Invalidate();
        }

        private void chkLink_CheckedChanged(object sender, EventArgs e)
        {
            this.InUse = this.chkLink.Checked;
            this.cmbSource.Enabled = this.chkLink.Checked;
            this.ClaimSource();
        }

        private void cmbSource_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.ClaimSource();
        }
    }
}
