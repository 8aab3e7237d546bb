// Stand-in for Infragistics.Win.UltraWinTabControl.UltraTab, written for this project: one tab
// of an UltraTabControlBase, with its key, header text and page.
namespace Infragistics.Win.UltraWinTabControl
{
    /// <summary>
    /// A tab. It is not a control: its header is a button in the owner's header strip and its
    /// content is its TabPage. Designer code builds tabs on their own and adds them with
    /// Tabs.AddRange; Tabs.Add and Tabs.Insert build the tab and its page together.
    /// </summary>
    public class UltraTab
    {
        private string key = string.Empty;
        private string text = string.Empty;
        private bool enabled = true;
        private bool visible = true;
        private UltraTabPageControl tabPage;

        public UltraTab()
        {
        }

        internal UltraTab(string key, string text)
        {
            this.key = key ?? string.Empty;
            this.text = text ?? string.Empty;
        }

        /// <summary>
        /// Name that Tabs[string], Exists and Contains look the tab up by.
        /// </summary>
        public string Key
        {
            get
            {
                return this.key;
            }

            set
            {
                this.key = value ?? string.Empty;
                this.Changed();
            }
        }

        public string Text
        {
            get
            {
                return this.text;
            }

            set
            {
                this.text = value ?? string.Empty;
                this.Changed();
            }
        }

        /// <summary>
        /// A disabled tab's header cannot be clicked and its page (with the controls on it) is
        /// disabled; the code can still select it.
        /// </summary>
        public bool Enabled
        {
            get
            {
                return this.enabled;
            }

            set
            {
                this.enabled = value;
                if (this.tabPage != null)
                {
                    this.tabPage.Enabled = value;
                }
                this.Changed();
            }
        }

        /// <summary>
        /// A hidden tab has no header and its page is not shown; hiding the selected tab
        /// selects the first visible one.
        /// </summary>
        public bool Visible
        {
            get
            {
                return this.visible;
            }

            set
            {
                this.visible = value;
                this.Changed();
            }
        }

        /// <summary>
        /// True selects the tab, as setting the owner's SelectedTab does (SelectedTabChanging
        /// can refuse it); false passes the selection to another visible tab.
        /// </summary>
        public bool Selected
        {
            get
            {
                return this.Owner != null && this.Owner.SelectedTab == this;
            }

            set
            {
                if (this.Owner == null)
                {
                    return;
                }
                if (value)
                {
                    this.Owner.ChangeSelection(this, true);
                }
                else
                {
                    this.Owner.Unselect(this);
                }
            }
        }

        /// <summary>
        /// The page shown while the tab is selected; the page's Tab points back here.
        /// </summary>
        public UltraTabPageControl TabPage
        {
            get
            {
                return this.tabPage;
            }

            set
            {
                if (this.tabPage == value)
                {
                    return;
                }
                if (this.tabPage != null && this.tabPage.Tab == this)
                {
                    this.tabPage.Tab = null;
                }
                this.tabPage = value;
                if (value != null)
                {
                    value.Tab = this;
                }
                if (this.Owner != null)
                {
                    this.Owner.AttachPage(value);
                }
            }
        }

        /// <summary>
        /// Set by designer code after its resources are applied; it has no effect here.
        /// </summary>
        public string ForceApplyResources
        {
            get;
            set;
        }

        internal UltraTabControlBase Owner
        {
            get;
            set;
        }

        private void Changed()
        {
            if (this.Owner != null)
            {
                this.Owner.OnTabChanged(this);
            }
        }
    }
}
