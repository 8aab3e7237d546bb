// Stand-in for Infragistics.Win.UltraWinDock.DockableControlPane, written for this project: a
// pane that shows one control inside a DockAreaPane.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinDock
{
    /// <summary>
    /// A pane holding one control. The control sits in a panel the pane owns; the dock area
    /// puts that panel on a tab page or in a cell, depending on its ChildPaneStyle. Focus
    /// entering the panel makes the pane the manager's ActivePane.
    /// </summary>
    public class DockableControlPane : DockablePaneBase, IDisposable
    {
        private readonly Panel host;
        private Control control;
        private string text = string.Empty;
        private Icon mdiChildIcon;
        private bool closed;
        private Size size = new Size(200, 200);
        private bool isMdiChild;
        private bool pinned = true;
        private Size flyoutSize = new Size(200, 200);

        public DockableControlPane()
        {
            this.host = new Panel();
            this.host.Dock = DockStyle.Fill;
            this.host.Enter += delegate { this.OnHostEnter(); };
            this.host.Leave += delegate { this.OnHostLeave(); };
        }

        /// <summary>
        /// Caption of the pane, shown on its tab.
        /// </summary>
        public string Text
        {
            get
            {
                return this.text;
            }

            set
            {
                this.text = value ?? string.Empty;
                if (this.DockAreaPane != null)
                {
                    this.DockAreaPane.OnPaneTextChanged(this);
                }
            }
        }

        /// <summary>
        /// Icon the pane would have as an MDI child; kept as a setting only.
        /// </summary>
        public Icon MdiChildIcon
        {
            get
            {
                return this.mdiChildIcon;
            }

            set
            {
                this.mdiChildIcon = value;
            }
        }

        /// <summary>
        /// The control shown in the pane; the caller chooses its Dock.
        /// </summary>
        public Control Control
        {
            get
            {
                return this.control;
            }

            set
            {
                if (this.control == value)
                {
                    return;
                }
                if (this.control != null && this.control.Parent == this.host)
                {
                    this.host.Controls.Remove(this.control);
                }
                this.control = value;
                if (value != null)
                {
                    this.host.Controls.Add(value);
                }
            }
        }

        /// <summary>
        /// Size the pane is shown at, or Size.Empty when it is not on screen: closed, in a
        /// closed area, or on a tab that is not selected.
        /// </summary>
        public Size DisplaySize
        {
            get
            {
                return this.IsDisplayed ? this.host.ClientSize : Size.Empty;
            }
        }

        /// <summary>
        /// The dock area the pane is in, or null.
        /// </summary>
        public DockAreaPane DockAreaPane
        {
            get;
            internal set;
        }

        /// <summary>
        /// A closed pane is taken out of its dock area's display; it stays in the area's Panes.
        /// </summary>
        public virtual bool Closed
        {
            get
            {
                return this.closed;
            }

            set
            {
                if (this.closed == value)
                {
                    return;
                }
                this.closed = value;
                if (value)
                {
                    this.OnHostLeave();
                }
                if (this.DockAreaPane != null)
                {
                    this.DockAreaPane.RefreshLayout();
                }
            }
        }

        /// <summary>
        /// Size the pane asks for in a split dock area.
        /// </summary>
        public Size Size
        {
            get
            {
                return this.size;
            }

            set
            {
                this.size = value;
                if (this.DockAreaPane != null)
                {
                    this.DockAreaPane.RefreshLayout();
                }
            }
        }

        /// <summary>
        /// Whether the pane would be shown as an MDI child; kept as a setting only, the pane
        /// always stays in its dock area.
        /// </summary>
        public bool IsMdiChild
        {
            get
            {
                return this.isMdiChild;
            }

            set
            {
                this.isMdiChild = value;
            }
        }

        /// <summary>
        /// Whether the pane is pinned; kept as a setting only, the stand-in never hides panes
        /// into the unpinned tab areas.
        /// </summary>
        public bool Pinned
        {
            get
            {
                return this.pinned;
            }

            set
            {
                this.pinned = value;
            }
        }

        /// <summary>
        /// Size of the pane when it flies out unpinned; kept as a setting only.
        /// </summary>
        public Size FlyoutSize
        {
            get
            {
                return this.flyoutSize;
            }

            set
            {
                this.flyoutSize = value;
            }
        }

        internal Panel Host
        {
            get
            {
                return this.host;
            }
        }

        private UltraDockManager Manager
        {
            get
            {
                return this.DockAreaPane != null ? this.DockAreaPane.Manager : null;
            }
        }

        private bool IsDisplayed
        {
            get
            {
                return !this.closed && this.DockAreaPane != null && this.DockAreaPane.IsShowing(this);
            }
        }

        /// <summary>
        /// Opens the pane and its dock area and brings its tab to the front.
        /// </summary>
        public virtual void Show()
        {
            this.Closed = false;
            if (this.DockAreaPane != null)
            {
                this.DockAreaPane.Closed = false;
                this.DockAreaPane.BringToFront(this);
            }
        }

        /// <summary>
        /// Shows the pane, gives its control the focus and makes it the manager's ActivePane.
        /// Returns false when the pane is not in a dock area of a manager.
        /// </summary>
        public virtual bool Activate()
        {
            this.Show();
            UltraDockManager manager = this.Manager;
            if (manager == null)
            {
                return false;
            }
            if (this.control != null && this.control.CanFocus)
            {
                this.control.Focus();
            }
            manager.SetActivePane(this);
            return true;
        }

        public void Close()
        {
            this.Closed = true;
        }

        /// <summary>
        /// Takes the pane out of its dock area and frees its panel. The control is taken out
        /// but not disposed: it belongs to whoever set it.
        /// </summary>
        public void Dispose()
        {
            if (this.DockAreaPane != null)
            {
                this.DockAreaPane.Panes.Remove(this);
            }
            this.Control = null;
            this.host.Dispose();
        }

        private void OnHostEnter()
        {
            UltraDockManager manager = this.Manager;
            if (manager != null)
            {
                manager.SetActivePane(this);
            }
        }

        private void OnHostLeave()
        {
            UltraDockManager manager = this.Manager;
            if (manager != null)
            {
                manager.ClearActivePane(this);
            }
        }
    }
}
