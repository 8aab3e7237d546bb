// Stand-in for Infragistics.Win.UltraWinTabControl.UltraTabControlBase, written for this
// project: a control with a header strip of tab buttons above the page of the selected tab.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTabControl
{
    /// <summary>
    /// Tab control. Its children are a ToolStrip with one button per tab, docked at the top,
    /// and the UltraTabPageControl pages, docked to fill the rest; only the selected tab's page
    /// is visible. Pages are plain child controls, so designer code can add them through
    /// Controls.Add before the tabs that own them.
    /// </summary>
    public class UltraTabControlBase : Control, ISupportInitialize
    {
        private readonly ToolStrip header;
        private readonly UltraTabsCollection tabs;
        private readonly Dictionary<UltraTab, ToolStripButton> buttons = new Dictionary<UltraTab, ToolStripButton>();
        private readonly List<Control> sharedControls = new List<Control>();
        private UltraTab selectedTab;
        private UltraTab unannouncedTab;
        private UltraTabSharedControlsPage sharedControlsPage;
        private Appearance activeTabAppearance;
        private bool allowTabClosing;
        private int initializing;
        private Font underlineFont;

        public UltraTabControlBase()
        {
            this.tabs = new UltraTabsCollection(this);
            this.header = new ToolStrip();
            this.header.Dock = DockStyle.Top;
            this.header.GripStyle = ToolStripGripStyle.Hidden;
            this.header.TabStop = false;
            this.Controls.Add(this.header);
        }

        public UltraTabsCollection Tabs
        {
            get
            {
                return this.tabs;
            }
        }

        /// <summary>
        /// Setting it raises SelectedTabChanging, which can cancel the change, then
        /// SelectedTabChanged.
        /// </summary>
        public UltraTab SelectedTab
        {
            get
            {
                return this.selectedTab;
            }

            set
            {
                this.ChangeSelection(value, true);
            }
        }

        /// <summary>
        /// Look of the selected tab's header: FontData.Underline True underlines its text.
        /// </summary>
        public Appearance ActiveTabAppearance
        {
            get
            {
                if (this.activeTabAppearance == null)
                {
                    this.activeTabAppearance = new Appearance();
                }
                return this.activeTabAppearance;
            }

            set
            {
                this.activeTabAppearance = value;
                this.UpdateHeader();
            }
        }

        /// <summary>
        /// The stand-in never shows close buttons; the setting is kept for the callers.
        /// </summary>
        public bool AllowTabClosing
        {
            get
            {
                return this.allowTabClosing;
            }

            set
            {
                this.allowTabClosing = value;
            }
        }

        /// <summary>
        /// Page whose controls are shown on every tab: they are moved onto the page of the
        /// selected tab each time the selection changes. The shared page itself stays hidden.
        /// </summary>
        public UltraTabSharedControlsPage SharedControlsPage
        {
            get
            {
                return this.sharedControlsPage;
            }

            set
            {
                if (this.sharedControlsPage == value)
                {
                    return;
                }
                this.ReturnSharedControls();
                this.sharedControlsPage = value;
                if (value != null && value.Parent != this)
                {
                    this.Controls.Add(value);
                }
                this.UpdatePages();
            }
        }

        public event SelectedTabChangingEventHandler SelectedTabChanging;

        public event SelectedTabChangedEventHandler SelectedTabChanged;

        protected override Size DefaultSize
        {
            get
            {
                return new Size(200, 100);
            }
        }

        void ISupportInitialize.BeginInit()
        {
            this.initializing++;
        }

        /// <summary>
        /// Tabs added during initialization are not selected one by one; when it ends the first
        /// visible tab is selected if none is.
        /// </summary>
        void ISupportInitialize.EndInit()
        {
            if (this.initializing > 0)
            {
                this.initializing--;
            }
            if (this.initializing == 0 && this.selectedTab == null)
            {
                this.ChangeSelection(this.FirstVisibleTab(null), false);
            }
        }

        protected virtual void OnSelectedTabChanging(SelectedTabChangingEventArgs e)
        {
            SelectedTabChangingEventHandler handler = this.SelectedTabChanging;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        protected virtual void OnSelectedTabChanged(SelectedTabChangedEventArgs e)
        {
            SelectedTabChangedEventHandler handler = this.SelectedTabChanged;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        /// <summary>
        /// Pages fill the area under the header. The header is kept last in the child order so
        /// that docking places it first, at the top.
        /// </summary>
        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control is UltraTabPageControl)
            {
                e.Control.Dock = DockStyle.Fill;
                this.header.SendToBack();
                this.UpdatePages();
            }
        }

        protected override void OnFontChanged(EventArgs e)
        {
            this.DisposeUnderlineFont();
            base.OnFontChanged(e);
            this.UpdateHeader();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                this.DisposeUnderlineFont();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Called by the collection when a tab joins: gives it a page if it has none, puts the
        /// page among the children and adds its header button. The first visible tab added to
        /// a control with no selection is selected.
        /// </summary>
        internal void AttachTab(UltraTab tab, int index)
        {
            tab.Owner = this;
            if (tab.TabPage == null)
            {
                tab.TabPage = new UltraTabPageControl();
            }
            else
            {
                this.AttachPage(tab.TabPage);
            }

            ToolStripButton button = new ToolStripButton();
            button.DisplayStyle = ToolStripItemDisplayStyle.Text;
            button.Click += delegate { this.ChangeSelection(tab, true); };
            this.buttons[tab] = button;
            this.header.Items.Insert(index, button);
            this.UpdateButton(tab);

            if (this.selectedTab == null && this.initializing == 0 && tab.Visible && this.IsHandleCreated)
            {
                this.ChangeSelection(tab, false);
            }
            else
            {
                if (this.selectedTab == null && this.initializing == 0 && tab.Visible)
                {
                    // Before the control is created the first tab is selected quietly: its
                    // SelectedTabChanged comes when the control is created, after the owner has
                    // taken note of its tabs.
                    this.selectedTab = this.unannouncedTab = tab;
                    this.UpdateButton(tab);
                }
                this.UpdatePages();
            }
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (this.unannouncedTab != null && this.unannouncedTab == this.selectedTab)
            {
                this.OnSelectedTabChanged(new SelectedTabChangedEventArgs(this.selectedTab, null));
            }
            this.unannouncedTab = null;
        }

        /// <summary>
        /// Called by the collection once a tab has left it: its button goes and its page is taken
        /// out of the children but not disposed, because callers take controls back from it.
        /// A removed selected tab passes the selection to the first visible tab left, with the
        /// removed tab as PreviousSelectedTab.
        /// </summary>
        internal void DetachTab(UltraTab tab)
        {
            ToolStripButton button;
            if (this.buttons.TryGetValue(tab, out button))
            {
                this.buttons.Remove(tab);
                this.header.Items.Remove(button);
                button.Dispose();
            }
            if (tab.TabPage != null && tab.TabPage.Parent == this)
            {
                if (tab == this.selectedTab)
                {
                    this.ReturnSharedControls();
                }
                this.Controls.Remove(tab.TabPage);
            }
            tab.Owner = null;

            if (tab == this.selectedTab)
            {
                this.ChangeSelection(this.FirstVisibleTab(null), false);
            }
        }

        internal void AttachPage(UltraTabPageControl page)
        {
            if (page != null && page.Parent != this)
            {
                this.Controls.Add(page);
            }
            this.UpdatePages();
        }

        internal void OnTabChanged(UltraTab tab)
        {
            this.UpdateButton(tab);
            if (tab == this.selectedTab && !tab.Visible)
            {
                this.ChangeSelection(this.FirstVisibleTab(tab), false);
            }
            else if (this.selectedTab == null && tab.Visible && this.initializing == 0)
            {
                this.ChangeSelection(tab, false);
            }
            this.UpdatePages();
        }

        /// <summary>
        /// Unselecting a tab passes the selection to another visible tab, if there is one.
        /// </summary>
        internal void Unselect(UltraTab tab)
        {
            if (tab == this.selectedTab)
            {
                UltraTab next = this.FirstVisibleTab(tab);
                if (next != null)
                {
                    this.ChangeSelection(next, true);
                }
            }
        }

        /// <summary>
        /// Moves the selection. A change asked for by the user or the code (cancelable) raises
        /// SelectedTabChanging first; a change the control makes itself, when tabs are added,
        /// removed or hidden, only raises SelectedTabChanged. No event is raised when the
        /// selection becomes empty.
        /// </summary>
        internal bool ChangeSelection(UltraTab tab, bool cancelable)
        {
            if (tab == this.selectedTab)
            {
                return true;
            }
            if (tab != null && tab.Owner != this)
            {
                throw new ArgumentException("The tab does not belong to this tab control.", "tab");
            }
            if (cancelable)
            {
                SelectedTabChangingEventArgs changing = new SelectedTabChangingEventArgs();
                this.OnSelectedTabChanging(changing);
                if (changing.Cancel)
                {
                    return false;
                }
            }

            UltraTab previous = this.selectedTab;
            this.ReturnSharedControls();
            this.selectedTab = tab;
            this.UpdateHeader();
            this.UpdatePages();
            if (tab != null)
            {
                this.OnSelectedTabChanged(new SelectedTabChangedEventArgs(tab, previous));
            }
            return true;
        }

        private UltraTab FirstVisibleTab(UltraTab except)
        {
            foreach (UltraTab tab in this.tabs)
            {
                if (tab != except && tab.Visible)
                {
                    return tab;
                }
            }
            return null;
        }

        private void UpdateHeader()
        {
            foreach (UltraTab tab in this.tabs)
            {
                this.UpdateButton(tab);
            }
        }

        private void UpdateButton(UltraTab tab)
        {
            ToolStripButton button;
            if (!this.buttons.TryGetValue(tab, out button))
            {
                return;
            }
            bool selected = tab == this.selectedTab;
            // A tab without text shows its key, so tabs whose text resource is missing can still
            // be told apart.
            button.Text = string.IsNullOrEmpty(tab.Text) ? tab.Key : tab.Text;
            button.Visible = tab.Visible;
            button.Enabled = tab.Enabled;
            button.Checked = selected;
            bool underline = selected && this.activeTabAppearance != null
                && this.activeTabAppearance.FontData.Underline == DefaultableBoolean.True;
            button.Font = underline ? this.GetUnderlineFont() : this.Font;
        }

        /// <summary>
        /// Shows the selected tab's page, hides every other page and moves the shared controls
        /// onto the page shown.
        /// </summary>
        private void UpdatePages()
        {
            UltraTabPageControl shown = null;
            if (this.selectedTab != null && this.selectedTab.Visible && this.selectedTab.TabPage != null
                && this.selectedTab.TabPage.Parent == this)
            {
                shown = this.selectedTab.TabPage;
            }

            foreach (Control control in this.Controls)
            {
                UltraTabPageControl page = control as UltraTabPageControl;
                if (page != null)
                {
                    page.Visible = page == shown;
                }
            }

            if (shown != null && this.sharedControlsPage != null)
            {
                foreach (Control control in this.sharedControlsPage.Controls)
                {
                    this.sharedControls.Add(control);
                }
                foreach (Control control in this.sharedControls)
                {
                    if (control.Parent != shown)
                    {
                        control.Parent = shown;
                    }
                    control.BringToFront();
                }
            }
        }

        private void ReturnSharedControls()
        {
            if (this.sharedControlsPage != null && !this.sharedControlsPage.IsDisposed)
            {
                foreach (Control control in this.sharedControls)
                {
                    if (!control.IsDisposed)
                    {
                        control.Parent = this.sharedControlsPage;
                    }
                }
            }
            this.sharedControls.Clear();
        }

        private Font GetUnderlineFont()
        {
            if (this.underlineFont == null)
            {
                this.underlineFont = new Font(this.Font, this.Font.Style | FontStyle.Underline);
            }
            return this.underlineFont;
        }

        private void DisposeUnderlineFont()
        {
            if (this.underlineFont != null)
            {
                foreach (ToolStripButton button in this.buttons.Values)
                {
                    if (button.Font == this.underlineFont)
                    {
                        button.Font = this.Font;
                    }
                }
                this.underlineFont.Dispose();
                this.underlineFont = null;
            }
        }
    }
}
