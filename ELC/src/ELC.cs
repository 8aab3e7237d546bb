/*
 * Builds the link panel for the ELC macro: after base initialization it walks the destination
 * combo's content items and creates one ELSELR row for each visible item, placing it in the table
 * layout and registering it as a sub-macro. Before tags are collected the rows are sorted by
 * selected source, and before a report is built they are sorted with MacroControlsComparer. Report
 * entries are then renamed to each row's register name. A dictionary records which object holds
 * each source through the mutex interface, and it is cleared whenever defaults are shown.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

namespace CaltaTor.TorroVio.CodeGenerator.Devices.DeviceRL78G1F
{
    public partial class ELC : MacroAdvance, IMutexSourceContainer, ICustomMacroReport
    {
        /// <summary>
        /// Length of the longest Attach text among visible items, raised as createItems walks them.
        /// </summary>
        private int attachlength=0;

        /// <summary>
        /// Source name to the object holding it; a null value means the source is known but free.
        /// </summary>
        private Dictionary<string, object> inusedsources = new Dictionary<string, object>();

        public ELC()
        {
            this.InitializeComponent();
            this.MacroType = "ELC";
        }
                
        protected override void InitilizeByChannelCore(string channel, IProject project)
        {
            base.InitilizeByChannelCore(channel, project);

            // On the 24-pin package DA1 and TAU01 are hidden before the rows are built, so
            // createItems skips them and no row exists for them.
            if (PlatformService.GetPlatformDescriptor(project).PinCount == "24")
            {
                this.cmbdestinationresoucre.SetItemInVisible(new object[]{"DA1","TAU01"});
            }
            createItems();
        }

        private void createItems()
        {
            // The index counts hidden items too, so each row gets its item's position in
            // AllContentItems, not its position in the table.
            for (int index = 0; index < this.cmbdestinationresoucre.AllContentItems.Count; index++)
            {
                ContentItem currtemitem = cmbdestinationresoucre.AllContentItems[index] as ContentItem;

                if (!currtemitem.Visible)
                {
                    continue;
                }
                ELSELR selelr = new ELSELR(currtemitem, index);

                if (currtemitem.Attach.ToString().Length > this.attachlength)
                {
                    this.attachlength = currtemitem.Attach.ToString().Length;
                }

                selelr.CreateControl();
                this.tableLayoutPanel.Controls.Add(selelr);
                this.AddSubMacro(selelr);
            }
        }

        private void SortMacroControlsForTag()
        {
            this.MacroControls.Sort(new ELCComparator());
        }

        private void SortMacroControlsForReport()
        {
            this.MacroControls.Sort(new MacroControlsComparer());
        }

        /// <summary>
        /// Returns count spaces, for example 3 gives three spaces; zero or a negative count gives
        /// an empty string.
        /// </summary>
        private string GetEmptyStr(int count)
        {
            string emptystr = string.Empty;
            for (int index = 0; index < count; index++)
            {
                emptystr += " ";
            }

            return emptystr;
        }

        protected override ReportInfoCollection GetReportCore()
        {
            // The sort must run before the base call so the report lists rows in
            // MacroControlsComparer order.
            SortMacroControlsForReport();
            return base.GetReportCore();
        }

        public void CustomReport(MacroReportInfoItemCollection reportitems, ReportType reporttype)
        {
            // Each link row is named by the register it sets rather than by its row index.
            foreach (MacroReportInfoItem item in reportitems)
            {
                // Every control is cast to ELSELR, since createItems adds only ELSELR rows as
                // sub-macros.
                foreach (ELSELR row in this.MacroControls)
                {
                    if (item.SubMacroName == row.MacroName)
                    {
                        item.SubMacroName = row.RegisterName;
                    }
                }
            }
        }

        protected override TagCollection GetInuseExtendTag()
        {
            SortMacroControlsForTag();
            // Called for its sorting side effect; no extra tags are added.
            return new TagCollection();
        }

        protected override void ShowDefaultCore()
        {
            // Clears all claims first, so rows restored to defaults claim sources again from an
            // empty table.
            this.inusedsources.Clear();
            base.ShowDefaultCore();
        }

        protected override TagCollection GetSuperTag()
        {
            return new TagCollection();
        }

        #region IMutexSourceContainer

        /// <summary>
        /// The first call for a source stores its holder. After that, the value is replaced only
        /// when the stored or the new value is null. Example: A claims X; B's claim is ignored; A
        /// passes null to free X; B's claim then succeeds.
        /// </summary>
        public void SetSourceMutex(string source, object inuse)
        {
            if (!this.inusedsources.ContainsKey(source))
            {
                this.inusedsources.Add(source, inuse);
            }
            else
            {
                if (this.inusedsources[source] == null || inuse == null)
                {
                    this.inusedsources[source] = inuse;
                }
            }
        }

        /// <summary>
        /// Returns null both for an unknown source and for a free one.
        /// </summary>
        public object GetSourceMutex(string source)
        {
            if (this.inusedsources.ContainsKey(source))
            {
                return this.inusedsources[source];
            }

            return null;
        }

        protected override RegisterSetCollection GetInuseExtendReigsterSet()
        {
            return base.GetInuseExtendReigsterSet();
        }

        protected override void GetGlobalValueInfo(MacroProviderDataInfoList infos)
        {
            foreach (ELSELR macroctl in this.MacroControls)
            {
                ContentItem reltiveitem = macroctl.RelatedItem;
                // Each row yields one entry, for example ELC_AD set to "true" while the AD row is
                // in use.
                string varname = "ELC_" + reltiveitem.Attach.ToString();
                string varvalue = macroctl.InUse ? "true" : "false";
                infos.SetData(varname, varvalue);
            }
        }
        #endregion
    }
}
