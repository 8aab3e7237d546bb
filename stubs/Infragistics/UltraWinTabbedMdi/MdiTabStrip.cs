// Part of the stand-in for Infragistics.Win.UltraWinTabbedMdi, written for this project: the
// strip of tab buttons UltraTabbedMdiManager puts over the MDI client area.
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTabbedMdi
{
    /// <summary>
    /// Tool strip docked at the top of the MDI client area, one button per visible MDI child.
    /// UltraDockManager recognises it and keeps its dock areas outside it.
    /// </summary>
    internal class MdiTabStrip : ToolStrip
    {
        public MdiTabStrip()
        {
            this.Dock = DockStyle.Top;
            this.GripStyle = ToolStripGripStyle.Hidden;
            this.TabStop = false;
        }
    }
}
