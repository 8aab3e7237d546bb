// Stand-in for Infragistics.Win.UltraWinDock.DockablePaneBase, written for this project: what
// DockAreaPane and DockableControlPane share.
using System;

namespace Infragistics.Win.UltraWinDock
{
    /// <summary>
    /// Base of the dock panes. It is not a control: DockAreaPane and DockableControlPane own the
    /// WinForms controls that show them.
    /// </summary>
    public abstract class DockablePaneBase
    {
        private readonly string internalId = Guid.NewGuid().ToString("N");

        /// <summary>
        /// Identity of the pane, unique and never null. It is not public: the program reads it
        /// by reflection to key saved layouts.
        /// </summary>
        internal string InternalId
        {
            get
            {
                return this.internalId;
            }
        }
    }
}
