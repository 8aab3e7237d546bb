// Stand-in for the Infragistics.Win.UltraWinTabControl selection events (SelectedTabChanging,
// SelectedTabChanged) and their argument types, written for this project.
using System;
using System.ComponentModel;

namespace Infragistics.Win.UltraWinTabControl
{
    /// <summary>
    /// Raised before the selected tab changes; setting Cancel keeps the current tab.
    /// </summary>
    public class SelectedTabChangingEventArgs : CancelEventArgs
    {
    }

    public delegate void SelectedTabChangingEventHandler(object sender, SelectedTabChangingEventArgs e);

    /// <summary>
    /// Raised after the selected tab changed.
    /// </summary>
    public class SelectedTabChangedEventArgs : EventArgs
    {
        private readonly UltraTab tab;
        private readonly UltraTab previousSelectedTab;

        public SelectedTabChangedEventArgs(UltraTab tab, UltraTab previousSelectedTab)
        {
            this.tab = tab;
            this.previousSelectedTab = previousSelectedTab;
        }

        /// <summary>
        /// The tab now selected.
        /// </summary>
        public UltraTab Tab
        {
            get
            {
                return this.tab;
            }
        }

        /// <summary>
        /// The tab selected before, or null.
        /// </summary>
        public UltraTab PreviousSelectedTab
        {
            get
            {
                return this.previousSelectedTab;
            }
        }
    }

    public delegate void SelectedTabChangedEventHandler(object sender, SelectedTabChangedEventArgs e);
}
