// Stand-in for Infragistics.Win.UltraWinDock.ControlPaneEventArgs and ControlPaneEventHandler,
// written for this project: the type of UltraDockManager.PaneActivate.
using System;

namespace Infragistics.Win.UltraWinDock
{
    /// <summary>
    /// Raised with UltraDockManager.PaneActivate; the pane is UltraDockManager.ActivePane.
    /// </summary>
    public class ControlPaneEventArgs : EventArgs
    {
    }

    public delegate void ControlPaneEventHandler(object sender, ControlPaneEventArgs e);
}
