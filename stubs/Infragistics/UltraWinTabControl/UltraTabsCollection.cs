// Stand-in for Infragistics.Win.UltraWinTabControl.UltraTabsCollection, written for this
// project: the Tabs collection of an UltraTabControlBase.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Infragistics.Win.UltraWinTabControl
{
    /// <summary>
    /// The tabs of one tab control, in header order. Keys are compared exactly; a non-empty key
    /// may appear only once. Enumeration runs over a copy, so a loop may remove the tab it is
    /// visiting.
    /// </summary>
    public class UltraTabsCollection : IEnumerable<UltraTab>
    {
        private readonly UltraTabControlBase owner;
        private readonly List<UltraTab> tabs = new List<UltraTab>();

        internal UltraTabsCollection(UltraTabControlBase owner)
        {
            this.owner = owner;
        }

        public int Count
        {
            get
            {
                return this.tabs.Count;
            }
        }

        public UltraTab this[int index]
        {
            get
            {
                return this.tabs[index];
            }
        }

        /// <exception cref="KeyNotFoundException">No tab has the key.</exception>
        public UltraTab this[string key]
        {
            get
            {
                UltraTab tab = this.Find(key);
                if (tab == null)
                {
                    throw new KeyNotFoundException("No tab has the key '" + key + "'.");
                }
                return tab;
            }
        }

        /// <summary>
        /// Adds a tab with the key and an empty text, and a new page for it.
        /// </summary>
        public UltraTab Add(string key)
        {
            return this.Insert(this.tabs.Count, key, string.Empty);
        }

        /// <summary>
        /// Adds a tab with the key and text, and a new page for it.
        /// </summary>
        public UltraTab Add(string key, string text)
        {
            return this.Insert(this.tabs.Count, key, text);
        }

        /// <summary>
        /// Inserts a tab with the key and text, and a new page for it, at the index.
        /// </summary>
        public UltraTab Insert(int index, string key, string text)
        {
            UltraTab tab = new UltraTab(key, text);
            this.InsertTab(index, tab);
            return tab;
        }

        /// <summary>
        /// Adds tabs built by designer code; a tab without a TabPage gets a new one.
        /// </summary>
        public void AddRange(UltraTab[] tabs)
        {
            if (tabs == null)
            {
                throw new ArgumentNullException("tabs");
            }
            foreach (UltraTab tab in tabs)
            {
                this.InsertTab(this.tabs.Count, tab);
            }
        }

        public void Remove(UltraTab tab)
        {
            if (tab != null && this.tabs.Remove(tab))
            {
                this.owner.DetachTab(tab);
            }
        }

        /// <summary>
        /// Removes every tab; the selection becomes empty without an event.
        /// </summary>
        public void Clear()
        {
            UltraTab[] removed = this.tabs.ToArray();
            this.tabs.Clear();
            foreach (UltraTab tab in removed)
            {
                this.owner.DetachTab(tab);
            }
        }

        public bool Exists(string key)
        {
            return this.Find(key) != null;
        }

        public bool Contains(string key)
        {
            return this.Find(key) != null;
        }

        public IEnumerator<UltraTab> GetEnumerator()
        {
            return new List<UltraTab>(this.tabs).GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }

        private void InsertTab(int index, UltraTab tab)
        {
            if (tab == null)
            {
                throw new ArgumentNullException("tab");
            }
            if (tab.Owner != null)
            {
                throw new ArgumentException("The tab already belongs to a tab control.", "tab");
            }
            if (!string.IsNullOrEmpty(tab.Key) && this.Find(tab.Key) != null)
            {
                throw new ArgumentException("A tab with the key '" + tab.Key + "' already exists.", "tab");
            }
            this.tabs.Insert(index, tab);
            this.owner.AttachTab(tab, index);
        }

        private UltraTab Find(string key)
        {
            if (string.IsNullOrEmpty(key))
            {
                return null;
            }
            foreach (UltraTab tab in this.tabs)
            {
                if (string.Equals(tab.Key, key, StringComparison.Ordinal))
                {
                    return tab;
                }
            }
            return null;
        }
    }
}
