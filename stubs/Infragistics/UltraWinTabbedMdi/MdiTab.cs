// Stand-in for Infragistics.Win.UltraWinTabbedMdi.MdiTab, written for this project: the tab of
// one MDI child form.
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTabbedMdi
{
    /// <summary>
    /// The tab of one MDI child form in an UltraTabbedMdiManager.
    /// </summary>
    public class MdiTab
    {
        private readonly UltraTabbedMdiManager manager;
        private string toolTip = string.Empty;

        internal MdiTab(UltraTabbedMdiManager manager)
        {
            this.manager = manager;
        }

        /// <summary>
        /// Data the program keeps with the tab. SaveAsXml writes it when it is a string, and
        /// LoadFromXml gives it back to the restored tab.
        /// </summary>
        public object PersistedInfo
        {
            get;
            set;
        }

        /// <summary>
        /// Tool tip of the tab; when empty the tab shows the form's text.
        /// </summary>
        public string ToolTip
        {
            get
            {
                return this.toolTip;
            }

            set
            {
                this.toolTip = value ?? string.Empty;
                this.manager.RefreshStrip();
            }
        }

        internal Form Form
        {
            get;
            set;
        }
    }
}
