// Stand-in for Infragistics.Win.UltraWinDock.UnpinnedTabArea and AutoHideControl, written for
// this project: the strips the designer code puts on the host form for unpinned panes.
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinDock
{
    /// <summary>
    /// Strip along one edge of the host form that would hold the tabs of unpinned panes. The
    /// stand-in keeps every pane pinned, so the strip stays empty at the size the designer
    /// gives it.
    /// </summary>
    public class UnpinnedTabArea : Control
    {
        public UltraDockManager Owner
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Area an unpinned pane would fly out into; empty for the same reason.
    /// </summary>
    public class AutoHideControl : Control
    {
        public UltraDockManager Owner
        {
            get;
            set;
        }
    }
}
