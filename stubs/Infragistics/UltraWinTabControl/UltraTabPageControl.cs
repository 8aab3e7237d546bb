// Stand-in for Infragistics.Win.UltraWinTabControl.UltraTabPageControl and
// UltraTabSharedControlsPage, written for this project: the panels an UltraTabControlBase shows.
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTabControl
{
    /// <summary>
    /// Content of one tab: a Panel the tab control docks under its header and shows only while
    /// its tab is selected.
    /// </summary>
    public class UltraTabPageControl : Panel
    {
        /// <summary>
        /// The tab this page belongs to, or null; set by UltraTab.TabPage.
        /// </summary>
        public UltraTab Tab
        {
            get;
            internal set;
        }
    }

    /// <summary>
    /// Page whose controls are shown on every tab (see UltraTabControlBase.SharedControlsPage).
    /// </summary>
    public class UltraTabSharedControlsPage : UltraTabPageControl
    {
    }
}
