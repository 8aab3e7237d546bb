// Stand-in for Infragistics.Win.UltraWinDock.DockAreaPane, written for this project: a group of
// panes docked against one edge of the host control, or floating.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinDock
{
    /// <summary>
    /// A dock area. Once added to a manager that has a HostControl it is a Panel docked against
    /// the host's edge with a Splitter on its inner side (a floating area is a tool window
    /// instead). With ChildPaneStyle.TabGroup its open panes are the tabs of a TabControl;
    /// with the split styles they share the panel side by side or one above the other. A close
    /// button, beside the tabs or on each pane's caption, closes the pane as if Closed were set.
    /// The area is hidden while it is Closed or has no open pane.
    /// </summary>
    public class DockAreaPane : DockablePaneBase
    {
        private const int SplitterWidth = 4;

        private readonly DockedLocation dockedLocation;
        private readonly DockablePanesCollection panes;
        private ChildPaneStyle childPaneStyle = ChildPaneStyle.TabGroup;
        private bool closed;
        private Size size = new Size(200, 200);
        private Point floatingLocation;
        private int selectedTabIndex;

        private Panel areaPanel;
        private Splitter splitter;
        private Form floatingForm;
        private Control content;
        private TabControl tabControl;
        private readonly List<DockableControlPane> shownPanes = new List<DockableControlPane>();
        private ChildPaneStyle shownStyle;

        public DockAreaPane(DockedLocation dockedLocation)
        {
            this.dockedLocation = dockedLocation;
            this.panes = new DockablePanesCollection(this);
        }

        public DockedLocation DockedLocation
        {
            get
            {
                return this.dockedLocation;
            }
        }

        public ChildPaneStyle ChildPaneStyle
        {
            get
            {
                return this.childPaneStyle;
            }

            set
            {
                this.childPaneStyle = value;
                this.RefreshLayout();
            }
        }

        /// <summary>
        /// A closed area is hidden with all its panes; the panes keep their own Closed state.
        /// </summary>
        public bool Closed
        {
            get
            {
                return this.closed;
            }

            set
            {
                this.closed = value;
                this.RefreshLayout();
            }
        }

        /// <summary>
        /// Size of the area. Only the width counts for a left or right area and only the height
        /// for a top or bottom one; a floating area uses both.
        /// </summary>
        public Size Size
        {
            get
            {
                if (this.floatingForm != null)
                {
                    return this.floatingForm.ClientSize;
                }
                if (this.areaPanel != null)
                {
                    return this.areaPanel.Size;
                }
                return this.size;
            }

            set
            {
                this.size = value;
                this.ApplySize();
            }
        }

        /// <summary>
        /// Screen position of the area's window while it floats.
        /// </summary>
        public Point FloatingLocation
        {
            get
            {
                if (this.floatingForm != null)
                {
                    return this.floatingForm.Location;
                }
                return this.floatingLocation;
            }

            set
            {
                this.floatingLocation = value;
                if (this.floatingForm != null)
                {
                    this.floatingForm.Location = value;
                }
            }
        }

        /// <summary>
        /// Index, among the open panes, of the tab in front in a TabGroup area. Set between the
        /// manager's BeginUpdate and EndUpdate it is applied when the tabs are rebuilt.
        /// </summary>
        public int SelectedTabIndex
        {
            get
            {
                return this.selectedTabIndex;
            }

            set
            {
                this.selectedTabIndex = value;
                if (this.Manager == null || !this.Manager.IsUpdating)
                {
                    this.ApplySelectedTab();
                }
            }
        }

        /// <summary>
        /// The first pane in Panes that is not closed, or null.
        /// </summary>
        public DockablePaneBase FirstVisiblePane
        {
            get
            {
                foreach (DockableControlPane pane in this.panes.Items)
                {
                    if (!pane.Closed)
                    {
                        return pane;
                    }
                }
                return null;
            }
        }

        public DockablePanesCollection Panes
        {
            get
            {
                return this.panes;
            }
        }

        internal UltraDockManager Manager
        {
            get;
            private set;
        }

        /// <summary>
        /// Called by the manager's DockAreas when the area is added.
        /// </summary>
        internal void Attach(UltraDockManager manager)
        {
            this.Manager = manager;
            this.Place();
        }

        /// <summary>
        /// Puts the area's controls on the manager's host control, or into a floating window,
        /// then shows its panes. Nothing happens while the manager has no host.
        /// </summary>
        internal void Place()
        {
            if (this.Manager == null || this.Manager.HostControl == null || this.areaPanel != null)
            {
                return;
            }
            Control host = this.Manager.HostControl;
            this.areaPanel = new Panel();
            this.areaPanel.Visible = false;

            if (this.dockedLocation == DockedLocation.Floating)
            {
                this.floatingForm = new Form();
                this.floatingForm.FormBorderStyle = FormBorderStyle.SizableToolWindow;
                this.floatingForm.ShowInTaskbar = false;
                this.floatingForm.StartPosition = FormStartPosition.Manual;
                this.floatingForm.Location = this.floatingLocation;
                this.floatingForm.ClientSize = this.size;
                this.floatingForm.Owner = host.FindForm();
                this.floatingForm.FormClosing += this.FloatingFormClosing;
                this.areaPanel.Dock = DockStyle.Fill;
                this.floatingForm.Controls.Add(this.areaPanel);
            }
            else
            {
                DockStyle dock = ToDockStyle(this.dockedLocation);
                this.areaPanel.Dock = dock;
                this.splitter = new Splitter();
                this.splitter.Dock = dock;
                this.splitter.Visible = false;
                if (dock == DockStyle.Left || dock == DockStyle.Right)
                {
                    this.splitter.Width = SplitterWidth;
                }
                else
                {
                    this.splitter.Height = SplitterWidth;
                }
                this.splitter.BorderStyle = this.Manager.BorderStyleSplitterBars == UIElementBorderStyle.Raised
                    ? BorderStyle.Fixed3D
                    : BorderStyle.None;
                host.Controls.Add(this.areaPanel);
                host.Controls.Add(this.splitter);
                int index = this.Manager.InsertionIndex(this.areaPanel, this.splitter);
                host.Controls.SetChildIndex(this.areaPanel, index);
                host.Controls.SetChildIndex(this.splitter, index);
            }
            this.ApplySize();
            this.shownPanes.Clear();
            this.RefreshLayout();
        }

        /// <summary>
        /// Takes the area's controls off the host, leaving the panes' controls alive.
        /// </summary>
        internal void Unplace()
        {
            if (this.areaPanel == null)
            {
                return;
            }
            this.size = this.Size;
            this.floatingLocation = this.FloatingLocation;
            this.ClearContent();
            if (this.floatingForm != null)
            {
                this.floatingForm.FormClosing -= this.FloatingFormClosing;
                this.floatingForm.Dispose();
                this.floatingForm = null;
            }
            if (this.splitter != null)
            {
                this.splitter.Dispose();
                this.splitter = null;
            }
            this.areaPanel.Dispose();
            this.areaPanel = null;
        }

        /// <summary>
        /// Brings the display in line with the panes: rebuilds the tabs or cells when the set of
        /// open panes or the style changed, then shows or hides the area. Deferred while the
        /// manager is between BeginUpdate and EndUpdate.
        /// </summary>
        internal void RefreshLayout()
        {
            if (this.areaPanel == null || this.Manager.IsUpdating)
            {
                return;
            }

            List<DockableControlPane> open = new List<DockableControlPane>();
            foreach (DockableControlPane pane in this.panes.Items)
            {
                if (!pane.Closed)
                {
                    open.Add(pane);
                }
            }

            bool same = this.content != null && this.shownStyle == this.childPaneStyle && open.Count == this.shownPanes.Count;
            for (int i = 0; same && i < open.Count; i++)
            {
                same = open[i] == this.shownPanes[i];
            }
            if (!same)
            {
                this.BuildContent(open);
            }
            else
            {
                this.ApplySelectedTab();
            }

            bool visible = !this.closed && open.Count > 0;
            if (this.floatingForm != null)
            {
                this.areaPanel.Visible = true;
                if (this.floatingForm.Visible != visible)
                {
                    this.floatingForm.Visible = visible;
                }
                if (open.Count > 0)
                {
                    this.floatingForm.Text = open[0].Text;
                }
            }
            else
            {
                this.areaPanel.Visible = visible;
                this.splitter.Visible = visible;
            }
        }

        internal bool IsShowing(DockableControlPane pane)
        {
            if (this.areaPanel == null || this.closed || !this.shownPanes.Contains(pane))
            {
                return false;
            }
            if (this.tabControl != null)
            {
                return this.tabControl.SelectedTab != null && this.tabControl.SelectedTab.Controls.Contains(pane.Host);
            }
            return true;
        }

        internal void BringToFront(DockableControlPane pane)
        {
            this.RefreshLayout();
            int index = this.shownPanes.IndexOf(pane);
            if (index >= 0)
            {
                this.SelectedTabIndex = index;
            }
        }

        internal void OnPaneTextChanged(DockableControlPane pane)
        {
            if (pane.Host.Parent is TabPage)
            {
                pane.Host.Parent.Text = pane.Text;
            }
            else if (pane.Host.Parent != null)
            {
                foreach (Control control in pane.Host.Parent.Controls)
                {
                    if (control is Label)
                    {
                        control.Text = pane.Text;
                    }
                }
            }
            if (this.floatingForm != null && this.FirstVisiblePane == pane)
            {
                this.floatingForm.Text = pane.Text;
            }
        }

        internal void OnPaneRemoved(DockableControlPane pane)
        {
            if (this.Manager != null)
            {
                this.Manager.ClearActivePane(pane);
            }
            if (pane.Host.Parent != null)
            {
                pane.Host.Parent.Controls.Remove(pane.Host);
            }
            this.RefreshLayout();
        }

        private static DockStyle ToDockStyle(DockedLocation location)
        {
            switch (location)
            {
                case DockedLocation.DockedRight:
                    return DockStyle.Right;
                case DockedLocation.DockedTop:
                    return DockStyle.Top;
                case DockedLocation.DockedBottom:
                    return DockStyle.Bottom;
                default:
                    return DockStyle.Left;
            }
        }

        private void BuildContent(List<DockableControlPane> open)
        {
            this.areaPanel.SuspendLayout();
            this.ClearContent();

            if (this.childPaneStyle == ChildPaneStyle.TabGroup)
            {
                // The tabs get the area's size before the panes go in, so no pane's control is
                // laid out at a default size first.
                Panel group = new Panel();
                group.Dock = DockStyle.Fill;
                group.Size = this.areaPanel.ClientSize;
                this.tabControl = new TabControl();
                this.tabControl.Dock = DockStyle.Fill;
                group.Controls.Add(this.tabControl);
                foreach (DockableControlPane pane in open)
                {
                    TabPage page = new TabPage(pane.Text);
                    this.tabControl.TabPages.Add(page);
                    page.Controls.Add(pane.Host);
                }
                TabControl tabs = this.tabControl;
                tabs.SelectedIndexChanged += delegate
                {
                    if (tabs == this.tabControl)
                    {
                        this.selectedTabIndex = tabs.SelectedIndex;
                    }
                };
                Button close = this.CreateCloseButton(delegate { return this.shownPanes[tabs.SelectedIndex]; });
                group.Layout += delegate { close.Location = new Point(group.ClientSize.Width - close.Width - 2, 0); };
                group.Controls.Add(close);
                close.BringToFront();
                this.content = group;
            }
            else
            {
                bool sideBySide = this.childPaneStyle == ChildPaneStyle.VerticalSplit;
                TableLayoutPanel table = new TableLayoutPanel();
                table.Dock = DockStyle.Fill;
                table.ColumnCount = sideBySide ? Math.Max(open.Count, 1) : 1;
                table.RowCount = sideBySide ? 1 : Math.Max(open.Count, 1);
                float total = 0;
                foreach (DockableControlPane pane in open)
                {
                    total += Math.Max(sideBySide ? pane.Size.Width : pane.Size.Height, 1);
                }
                for (int i = 0; i < open.Count; i++)
                {
                    DockableControlPane pane = open[i];
                    float share = 100f * Math.Max(sideBySide ? pane.Size.Width : pane.Size.Height, 1) / total;
                    if (sideBySide)
                    {
                        table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, share));
                    }
                    else
                    {
                        table.RowStyles.Add(new RowStyle(SizeType.Percent, share));
                    }

                    Panel cell = new Panel();
                    cell.Dock = DockStyle.Fill;
                    cell.Margin = new Padding(1);
                    Label caption = new Label();
                    caption.Text = pane.Text;
                    caption.Dock = DockStyle.Top;
                    caption.AutoSize = false;
                    caption.Height = caption.PreferredHeight + 2;
                    caption.BackColor = SystemColors.ActiveCaption;
                    caption.ForeColor = SystemColors.ActiveCaptionText;
                    Button close = this.CreateCloseButton(delegate { return pane; });
                    close.Dock = DockStyle.Right;
                    caption.Controls.Add(close);
                    cell.Controls.Add(pane.Host);
                    cell.Controls.Add(caption);
                    table.Controls.Add(cell, sideBySide ? i : 0, sideBySide ? 0 : i);
                }
                this.content = table;
            }

            this.shownPanes.Clear();
            this.shownPanes.AddRange(open);
            this.shownStyle = this.childPaneStyle;
            this.areaPanel.Controls.Add(this.content);
            this.ApplySelectedTab();
            this.areaPanel.ResumeLayout(true);
        }

        /// <summary>
        /// A small close button; a click closes the pane the function gives at that moment.
        /// </summary>
        private Button CreateCloseButton(Func<DockableControlPane> pane)
        {
            Button button = new Button();
            button.Text = "\u00D7";
            button.Font = new Font(button.Font.FontFamily, 7f);
            button.Size = new Size(20, 20);
            button.FlatStyle = FlatStyle.Flat;
            button.FlatAppearance.BorderSize = 0;
            button.TabStop = false;
            button.Click += delegate { pane().Close(); };
            return button;
        }

        /// <summary>
        /// Takes the panes' panels out of the tabs or cells, then frees those.
        /// </summary>
        private void ClearContent()
        {
            foreach (DockableControlPane pane in this.shownPanes)
            {
                if (pane.Host.Parent != null)
                {
                    pane.Host.Parent.Controls.Remove(pane.Host);
                }
            }
            this.shownPanes.Clear();
            if (this.content != null)
            {
                this.areaPanel.Controls.Remove(this.content);
                this.content.Dispose();
                this.content = null;
            }
            this.tabControl = null;
        }

        private void ApplySelectedTab()
        {
            if (this.tabControl != null && this.tabControl.TabCount > 0)
            {
                int index = Math.Max(0, Math.Min(this.selectedTabIndex, this.tabControl.TabCount - 1));
                this.selectedTabIndex = index;
                this.tabControl.SelectedIndex = index;
            }
        }

        private void ApplySize()
        {
            if (this.floatingForm != null)
            {
                this.floatingForm.ClientSize = this.size;
            }
            else if (this.areaPanel != null)
            {
                if (this.areaPanel.Dock == DockStyle.Left || this.areaPanel.Dock == DockStyle.Right)
                {
                    this.areaPanel.Width = this.size.Width;
                }
                else
                {
                    this.areaPanel.Height = this.size.Height;
                }
            }
        }

        /// <summary>
        /// Closing the floating window by its close box closes the area instead, so it can be
        /// shown again; the window only really closes with its owner.
        /// </summary>
        private void FloatingFormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                this.Closed = true;
            }
        }
    }
}
