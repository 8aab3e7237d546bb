// Stand-in for Infragistics.Win.UltraWinDock.UltraDockManager, written for this project: docks
// panes of controls against the edges of a host control.
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabbedMdi;
using Infragistics.Win.UltraWinTabs;

namespace Infragistics.Win.UltraWinDock
{
    /// <summary>
    /// Dock manager. Each DockAreaPane in DockAreas becomes a docked Panel plus Splitter on
    /// HostControl, placed inside the host's other docked bars (menus, tool bars, status bar)
    /// and outside its fill area, such as the MDI client. Focus entering a pane's control makes
    /// it the ActivePane and raises PaneActivate. Panes are not dragged, animated or unpinned:
    /// the settings for those are kept but have no effect.
    /// </summary>
    public class UltraDockManager : Component, ISupportInitialize
    {
        private readonly DockAreasCollection dockAreas;
        private Control hostControl;
        private DockableControlPane activePane;
        private int updateCount;
        private UIElementBorderStyle borderStyleSplitterBars = UIElementBorderStyle.Default;

        public UltraDockManager()
        {
            this.dockAreas = new DockAreasCollection(this);
            this.AnimationEnabled = true;
            this.CompressUnpinnedTabs = true;
            this.AutoHideDelay = 500;
        }

        public UltraDockManager(IContainer container)
            : this()
        {
            if (container != null)
            {
                container.Add(this);
            }
        }

        public bool AllowDrop
        {
            get;
            set;
        }

        public bool AnimationEnabled
        {
            get;
            set;
        }

        public AnimationSpeed AnimationSpeed
        {
            get;
            set;
        }

        /// <summary>
        /// Milliseconds before an unpinned pane hides again.
        /// </summary>
        public int AutoHideDelay
        {
            get;
            set;
        }

        /// <summary>
        /// Raised draws the splitters between dock areas and the host with a 3D border.
        /// </summary>
        public UIElementBorderStyle BorderStyleSplitterBars
        {
            get
            {
                return this.borderStyleSplitterBars;
            }

            set
            {
                this.borderStyleSplitterBars = value;
            }
        }

        public UIElementButtonStyle CaptionButtonStyle
        {
            get;
            set;
        }

        public CaptionStyle CaptionStyle
        {
            get;
            set;
        }

        public bool CompressUnpinnedTabs
        {
            get;
            set;
        }

        public DragWindowStyle DragWindowStyle
        {
            get;
            set;
        }

        public DefaultableBoolean ShowMenuButton
        {
            get;
            set;
        }

        public TabStyle UnpinnedTabStyle
        {
            get;
            set;
        }

        public WindowStyle WindowStyle
        {
            get;
            set;
        }

        /// <summary>
        /// The control the dock areas are docked in, usually the main form. Changing it moves
        /// the areas to the new host.
        /// </summary>
        public Control HostControl
        {
            get
            {
                return this.hostControl;
            }

            set
            {
                if (this.hostControl == value)
                {
                    return;
                }
                foreach (DockAreaPane area in this.dockAreas)
                {
                    area.Unplace();
                }
                this.hostControl = value;
                foreach (DockAreaPane area in this.dockAreas)
                {
                    area.Place();
                }
            }
        }

        public DockAreasCollection DockAreas
        {
            get
            {
                return this.dockAreas;
            }
        }

        /// <summary>
        /// The pane that has the focus or was last activated, or null.
        /// </summary>
        public DockableControlPane ActivePane
        {
            get
            {
                return this.activePane;
            }
        }

        public event ControlPaneEventHandler PaneActivate;

        internal bool IsUpdating
        {
            get
            {
                return this.updateCount > 0;
            }
        }

        /// <summary>
        /// Holds back the rebuilding of dock areas until the matching EndUpdate.
        /// </summary>
        public void BeginUpdate()
        {
            this.updateCount++;
        }

        public void EndUpdate()
        {
            if (this.updateCount > 0)
            {
                this.updateCount--;
            }
            if (this.updateCount == 0)
            {
                foreach (DockAreaPane area in this.dockAreas)
                {
                    area.RefreshLayout();
                }
            }
        }

        /// <summary>
        /// Suspends the layout of the host control.
        /// </summary>
        public void SuspendLayout()
        {
            if (this.hostControl != null)
            {
                this.hostControl.SuspendLayout();
            }
        }

        public void ResumeLayout()
        {
            if (this.hostControl != null)
            {
                this.hostControl.ResumeLayout();
            }
        }

        void ISupportInitialize.BeginInit()
        {
            this.BeginUpdate();
        }

        void ISupportInitialize.EndInit()
        {
            this.EndUpdate();
        }

        protected virtual void OnPaneActivate(ControlPaneEventArgs e)
        {
            ControlPaneEventHandler handler = this.PaneActivate;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                foreach (DockAreaPane area in this.dockAreas)
                {
                    area.Unplace();
                }
            }
            base.Dispose(disposing);
        }

        internal void SetActivePane(DockableControlPane pane)
        {
            if (this.activePane == pane)
            {
                return;
            }
            this.activePane = pane;
            this.OnPaneActivate(new ControlPaneEventArgs());
        }

        internal void ClearActivePane(DockableControlPane pane)
        {
            if (this.activePane == pane)
            {
                this.activePane = null;
            }
        }

        /// <summary>
        /// Child index for a new dock area's panel and splitter on the host. Docking lays out
        /// children from the last index to the first, and both WinForms and Mono lay out the MDI
        /// client last whatever its index. So the area goes in front of (before) the bars that
        /// are already there, behind any fill-docked control, and behind the tab strip of an
        /// UltraTabbedMdiManager, which must stay next to the MDI client.
        /// </summary>
        internal int InsertionIndex(Control areaPanel, Control splitter)
        {
            Control.ControlCollection controls = this.hostControl.Controls;
            int index = 0;
            for (int i = 0; i < controls.Count; i++)
            {
                Control control = controls[i];
                if (control != areaPanel && control != splitter && control.Dock == DockStyle.Fill && !(control is MdiClient))
                {
                    index = i + 1;
                }
            }
            while (index < controls.Count && controls[index] is MdiTabStrip)
            {
                index++;
            }
            return index;
        }
    }
}
