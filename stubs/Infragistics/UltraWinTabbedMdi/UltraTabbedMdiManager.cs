// Stand-in for Infragistics.Win.UltraWinTabbedMdi.UltraTabbedMdiManager, written for this
// project: shows the MDI children of a form as tabs.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;

namespace Infragistics.Win.UltraWinTabbedMdi
{
    /// <summary>
    /// Tabbed MDI manager. Every MDI child of MdiParent gets an MdiTab, made when the child is
    /// first activated or asked for with TabFromForm and dropped when the child closes. The
    /// tabs are buttons on a strip over the MDI client area (once MdiParent is an MDI
    /// container); clicking one activates its form, and children are shown maximized so one
    /// document fills the area at a time. Activating a child raises TabActivated. SaveAsXml
    /// and LoadFromXml save and restore the tabs with their string PersistedInfo; LoadFromXml
    /// raises RestoreTab so the program can make each tab's form.
    /// </summary>
    public class UltraTabbedMdiManager : Component, ISupportInitialize
    {
        private const string LayoutElement = "TabbedMdiLayout";
        private const string TabElement = "Tab";
        private const string PersistedInfoAttribute = "persistedInfo";
        private const string ToolTipAttribute = "toolTip";
        private const string VisibleAttribute = "visible";
        private const string ActiveAttribute = "active";

        private readonly List<MdiTab> tabs = new List<MdiTab>();
        private readonly TabGroupSettings tabGroupSettings = new TabGroupSettings();
        private readonly TabSettings tabSettings = new TabSettings();
        private Form mdiParent;
        private MdiTab activeTab;
        private MdiTabStrip strip;
        private int updateCount;

        public UltraTabbedMdiManager()
        {
            this.MaxTabGroups = 1;
        }

        public UltraTabbedMdiManager(IContainer container)
            : this()
        {
            if (container != null)
            {
                container.Add(this);
            }
        }

        /// <summary>
        /// Kept as a setting only: the stand-in always shows one group of tabs.
        /// </summary>
        public int MaxTabGroups
        {
            get;
            set;
        }

        public ViewStyle ViewStyle
        {
            get;
            set;
        }

        public TabGroupSettings TabGroupSettings
        {
            get
            {
                return this.tabGroupSettings;
            }
        }

        public TabSettings TabSettings
        {
            get
            {
                return this.tabSettings;
            }
        }

        /// <summary>
        /// The form whose MDI children get tabs. The form itself must be made an MDI container
        /// (IsMdiContainer) by its owner; the tab strip appears once it is.
        /// </summary>
        public Form MdiParent
        {
            get
            {
                return this.mdiParent;
            }

            set
            {
                if (this.mdiParent == value)
                {
                    return;
                }
                this.DetachParent();
                this.mdiParent = value;
                if (value != null)
                {
                    value.MdiChildActivate += this.OnMdiChildActivate;
                }
            }
        }

        /// <summary>
        /// The tab of the active MDI child, or null.
        /// </summary>
        public MdiTab ActiveTab
        {
            get
            {
                return this.activeTab;
            }
        }

        public event RestoreTabEventHandler RestoreTab;

        public event MdiTabEventHandler TabActivated;

        /// <summary>
        /// The tab of an MDI child of MdiParent, made now if the child has none yet; null for
        /// any other form.
        /// </summary>
        public MdiTab TabFromForm(Form form)
        {
            if (form == null)
            {
                return null;
            }
            foreach (MdiTab tab in this.tabs)
            {
                if (tab.Form == form)
                {
                    return tab;
                }
            }
            if (this.mdiParent == null || form.MdiParent != this.mdiParent || form.IsDisposed)
            {
                return null;
            }
            MdiTab created = new MdiTab(this);
            this.BindForm(created, form);
            return created;
        }

        /// <summary>
        /// Holds back the redrawing of the tab strip until the matching EndUpdate.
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
            this.RefreshStrip();
        }

        /// <summary>
        /// Writes the tabs, in order, as UTF-8 XML: each tab's PersistedInfo (when it is a
        /// string), tool tip, whether its form is visible, and which tab is active.
        /// </summary>
        public void SaveAsXml(Stream stream)
        {
            if (stream == null)
            {
                throw new ArgumentNullException("stream");
            }
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Encoding = new UTF8Encoding(false);
            settings.Indent = true;
            using (XmlWriter writer = XmlWriter.Create(stream, settings))
            {
                writer.WriteStartElement(LayoutElement);
                foreach (MdiTab tab in this.tabs)
                {
                    if (tab.Form == null || tab.Form.IsDisposed)
                    {
                        continue;
                    }
                    writer.WriteStartElement(TabElement);
                    string info = tab.PersistedInfo as string;
                    if (info != null)
                    {
                        writer.WriteAttributeString(PersistedInfoAttribute, info);
                    }
                    if (tab.ToolTip.Length > 0)
                    {
                        writer.WriteAttributeString(ToolTipAttribute, tab.ToolTip);
                    }
                    writer.WriteAttributeString(VisibleAttribute, XmlConvert.ToString(tab.Form.Visible));
                    if (tab == this.activeTab)
                    {
                        writer.WriteAttributeString(ActiveAttribute, XmlConvert.ToString(true));
                    }
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads tabs written by SaveAsXml and raises RestoreTab for each, in order; a tab whose
        /// handler sets no Form is dropped. Tabs of forms already open stay. The tab that was
        /// active is activated again if its form is visible. An empty stream restores nothing.
        /// </summary>
        public void LoadFromXml(Stream stream)
        {
            if (stream == null)
            {
                throw new ArgumentNullException("stream");
            }
            string text;
            using (StreamReader reader = new StreamReader(stream, Encoding.UTF8, true, 1024, true))
            {
                text = reader.ReadToEnd();
            }
            if (string.IsNullOrWhiteSpace(text))
            {
                return;
            }
            XDocument document = XDocument.Parse(text);

            MdiTab active = null;
            this.BeginUpdate();
            try
            {
                foreach (XElement element in document.Root.Elements(TabElement))
                {
                    MdiTab tab = new MdiTab(this);
                    XAttribute info = element.Attribute(PersistedInfoAttribute);
                    if (info != null)
                    {
                        tab.PersistedInfo = info.Value;
                    }
                    XAttribute toolTip = element.Attribute(ToolTipAttribute);
                    if (toolTip != null)
                    {
                        tab.ToolTip = toolTip.Value;
                    }
                    XAttribute visible = element.Attribute(VisibleAttribute);
                    bool wasVisible = visible == null || XmlConvert.ToBoolean(visible.Value);

                    this.tabs.Add(tab);
                    this.OnRestoreTab(new RestoreTabEventArgs(this, tab, wasVisible));
                    if (tab.Form == null)
                    {
                        this.tabs.Remove(tab);
                    }
                    else if (element.Attribute(ActiveAttribute) != null)
                    {
                        active = tab;
                    }
                }
            }
            finally
            {
                this.EndUpdate();
            }

            if (active != null && !active.Form.IsDisposed && active.Form.Visible)
            {
                active.Form.Activate();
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

        protected virtual void OnRestoreTab(RestoreTabEventArgs e)
        {
            RestoreTabEventHandler handler = this.RestoreTab;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        protected virtual void OnTabActivated(MdiTabEventArgs e)
        {
            MdiTabEventHandler handler = this.TabActivated;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                foreach (MdiTab tab in this.tabs.ToArray())
                {
                    this.UnhookForm(tab.Form);
                }
                this.tabs.Clear();
                this.DetachParent();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Makes the form the tab's form, taking it from any other tab, and shows it maximized.
        /// A null form leaves the tab without one.
        /// </summary>
        internal void BindForm(MdiTab tab, Form form)
        {
            if (tab.Form == form)
            {
                return;
            }
            this.UnhookForm(tab.Form);
            tab.Form = form;
            if (form != null)
            {
                foreach (MdiTab other in this.tabs.ToArray())
                {
                    if (other != tab && other.Form == form)
                    {
                        other.Form = null;
                        this.tabs.Remove(other);
                    }
                }
                if (!this.tabs.Contains(tab))
                {
                    this.tabs.Add(tab);
                }
                form.FormClosed += this.OnFormClosed;
                form.Disposed += this.OnFormDisposed;
                form.TextChanged += this.OnFormChanged;
                form.VisibleChanged += this.OnFormChanged;
                if (form.WindowState != FormWindowState.Maximized)
                {
                    form.WindowState = FormWindowState.Maximized;
                }
            }
            this.RefreshStrip();
        }

        /// <summary>
        /// Rebuilds the strip: one button per tab whose form is visible, the active one
        /// checked. The strip is hidden when it has no button.
        /// </summary>
        internal void RefreshStrip()
        {
            if (this.updateCount > 0 || !this.EnsureStrip())
            {
                return;
            }
            this.strip.SuspendLayout();
            ToolStripItem[] oldItems = new ToolStripItem[this.strip.Items.Count];
            this.strip.Items.CopyTo(oldItems, 0);
            this.strip.Items.Clear();
            foreach (ToolStripItem item in oldItems)
            {
                Image image = item.Image;
                item.Dispose();
                if (image != null)
                {
                    image.Dispose();
                }
            }
            foreach (MdiTab tab in this.tabs)
            {
                Form form = tab.Form;
                if (form == null || form.IsDisposed || !form.Visible)
                {
                    continue;
                }
                ToolStripButton button = new ToolStripButton(form.Text);
                button.ToolTipText = tab.ToolTip.Length > 0 ? tab.ToolTip : form.Text;
                button.Checked = tab == this.activeTab;
                if (this.tabSettings.DisplayFormIcon == DefaultableBoolean.True && form.Icon != null)
                {
                    button.Image = form.Icon.ToBitmap();
                    button.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
                }
                else
                {
                    button.DisplayStyle = ToolStripItemDisplayStyle.Text;
                }
                MdiTab clicked = tab;
                button.Click += delegate { this.ActivateTab(clicked); };
                this.strip.Items.Add(button);
            }
            this.strip.Visible = this.strip.Items.Count > 0;
            this.strip.ResumeLayout();
            // Mono's ResumeLayout keeps the buttons' text-only widths; laying out again makes
            // room for each form's icon beside its text.
            this.strip.PerformLayout();
        }

        /// <summary>
        /// Puts the strip on MdiParent at the front of its children, so docking lays it out
        /// just before the MDI client, at the top of the client's area. False while MdiParent
        /// is not an MDI container.
        /// </summary>
        private bool EnsureStrip()
        {
            if (this.strip != null)
            {
                return true;
            }
            if (this.mdiParent == null || this.mdiParent.IsDisposed || !this.mdiParent.IsMdiContainer)
            {
                return false;
            }
            this.strip = new MdiTabStrip();
            this.strip.Visible = false;
            this.mdiParent.Controls.Add(this.strip);
            this.mdiParent.Controls.SetChildIndex(this.strip, 0);
            return true;
        }

        private void DetachParent()
        {
            if (this.mdiParent == null)
            {
                return;
            }
            this.mdiParent.MdiChildActivate -= this.OnMdiChildActivate;
            if (this.strip != null)
            {
                if (!this.mdiParent.IsDisposed)
                {
                    this.mdiParent.Controls.Remove(this.strip);
                }
                this.strip.Dispose();
                this.strip = null;
            }
            this.mdiParent = null;
        }

        private void ActivateTab(MdiTab tab)
        {
            Form form = tab.Form;
            if (form == null || form.IsDisposed)
            {
                return;
            }
            if (!form.Visible)
            {
                form.Show();
            }
            form.Activate();
        }

        private void OnMdiChildActivate(object sender, EventArgs e)
        {
            this.SyncActiveTab();
        }

        /// <summary>
        /// Makes the active MDI child's tab the ActiveTab and raises TabActivated when it
        /// changed.
        /// </summary>
        private void SyncActiveTab()
        {
            if (this.mdiParent == null || this.mdiParent.IsDisposed)
            {
                return;
            }
            MdiTab tab = this.TabFromForm(this.mdiParent.ActiveMdiChild);
            if (tab == null || tab == this.activeTab)
            {
                this.RefreshStrip();
                return;
            }
            this.activeTab = tab;
            this.RefreshStrip();
            this.OnTabActivated(new MdiTabEventArgs(tab));
        }

        private void OnFormClosed(object sender, FormClosedEventArgs e)
        {
            this.RemoveTab((Form)sender);
        }

        private void OnFormDisposed(object sender, EventArgs e)
        {
            this.RemoveTab((Form)sender);
        }

        private void OnFormChanged(object sender, EventArgs e)
        {
            this.RefreshStrip();
        }

        /// <summary>
        /// Drops the tab of a closed form. The child activated next is synced once the close
        /// has finished, because the closing form can still be the active child now.
        /// </summary>
        private void RemoveTab(Form form)
        {
            this.UnhookForm(form);
            MdiTab removed = null;
            foreach (MdiTab tab in this.tabs)
            {
                if (tab.Form == form)
                {
                    removed = tab;
                    break;
                }
            }
            if (removed == null)
            {
                return;
            }
            this.tabs.Remove(removed);
            if (removed == this.activeTab)
            {
                this.activeTab = null;
            }
            this.RefreshStrip();
            if (this.mdiParent != null && !this.mdiParent.IsDisposed && !this.mdiParent.Disposing
                && this.mdiParent.IsHandleCreated)
            {
                this.mdiParent.BeginInvoke(new MethodInvoker(this.SyncActiveTab));
            }
        }

        private void UnhookForm(Form form)
        {
            if (form == null)
            {
                return;
            }
            form.FormClosed -= this.OnFormClosed;
            form.Disposed -= this.OnFormDisposed;
            form.TextChanged -= this.OnFormChanged;
            form.VisibleChanged -= this.OnFormChanged;
        }
    }
}
