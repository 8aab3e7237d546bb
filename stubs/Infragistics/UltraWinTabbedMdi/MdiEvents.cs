// Stand-in for the Infragistics.Win.UltraWinTabbedMdi event types MdiTabEventArgs,
// MdiTabEventHandler, RestoreTabEventArgs and RestoreTabEventHandler, written for this project.
using System;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTabbedMdi
{
    /// <summary>
    /// Raised with UltraTabbedMdiManager.TabActivated.
    /// </summary>
    public class MdiTabEventArgs : EventArgs
    {
        private readonly MdiTab tab;

        public MdiTabEventArgs(MdiTab tab)
        {
            this.tab = tab;
        }

        public MdiTab Tab
        {
            get
            {
                return this.tab;
            }
        }
    }

    public delegate void MdiTabEventHandler(object sender, MdiTabEventArgs e);

    /// <summary>
    /// Raised by UltraTabbedMdiManager.LoadFromXml for each saved tab. The handler makes a form
    /// for the tab and sets Form; a tab left without a form is dropped.
    /// </summary>
    public class RestoreTabEventArgs : EventArgs
    {
        private readonly UltraTabbedMdiManager manager;
        private readonly MdiTab tab;
        private readonly bool wasVisible;
        private Form form;

        internal RestoreTabEventArgs(UltraTabbedMdiManager manager, MdiTab tab, bool wasVisible)
        {
            this.manager = manager;
            this.tab = tab;
            this.wasVisible = wasVisible;
        }

        /// <summary>
        /// The restored tab, with its saved PersistedInfo.
        /// </summary>
        public MdiTab Tab
        {
            get
            {
                return this.tab;
            }
        }

        /// <summary>
        /// The MDI child form for the tab. It is bound to the tab as soon as it is set, so a
        /// handler that shows the form afterwards activates this tab.
        /// </summary>
        public Form Form
        {
            get
            {
                return this.form;
            }

            set
            {
                this.form = value;
                this.manager.BindForm(this.tab, value);
            }
        }

        /// <summary>
        /// Whether the form was visible when the layout was saved.
        /// </summary>
        public bool WasVisible
        {
            get
            {
                return this.wasVisible;
            }
        }
    }

    public delegate void RestoreTabEventHandler(object sender, RestoreTabEventArgs e);
}
