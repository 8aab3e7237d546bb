/*
 * A WinForms user control that lists a macro's sub-items in a list box on the left and shows the
 * macro's display control in a panel on the right. The constructor gives the list box's live item
 * collection to the macro when it implements IItemListRequested, so both share that collection.
 * Picking an item that has a Tag asks the macro to show that item's sub-macro channel. ShowItem
 * puts the macro's DisplayMacro into the right panel and tells the macro about the change if it
 * observes selections. Bulk add and remove rebuild the list in sorted order.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro
{
    /// <summary>
    /// display extend macro which include list
    /// </summary>
    [ToolboxItem(false)]
    public class MacroAdvanceExtendUI : UserControl, IItemOperater
    {
        /// <summary>
        /// The macro this control serves; it supplies the sort comparer, the display control and
        /// the channel switch.
        /// </summary>
        private MacroAdvanceExtend FatherMacro;
        /// <summary>
        /// constructure
        /// </summary>
        /// <param name="macro"></param>
        public MacroAdvanceExtendUI(MacroAdvanceExtend macro)
        {
            InitializeComponent();
            FatherMacro = macro;
            // Hooked up after InitializeComponent, because listBox1 is created there.
            listBox1.SelectedIndexChanged += new EventHandler(listBox1_SelectedIndexChanged);
            IItemListRequested ilr = macro as IItemListRequested;
            if (ilr != null)
            {
                // This is the live ObjectCollection, so whatever the macro adds or removes shows
                // up in the list at once.
                ilr.Items = listBox1.Items;
            }
        }

        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            ListItem item = listBox1.SelectedItem as ListItem;
            // Items with a null Tag are ignored.
            if (item != null && item.Tag != null)
            {
                FatherMacro.ShowListSubMacroChannel(item.MacroType, item.MacroChannel);
            }
        }

        /// <summary>
        /// Add item in the list 
        /// </summary>
        /// <param name="item"></param>
        public virtual void AddItem(ListItem item)
        {
            listBox1.Items.Add(item);
        }
        /// <summary>
        /// Remove the item of list 
        /// </summary>
        /// <param name="item"></param>
        public virtual void RemoveItem(ListItem item)
        {
            listBox1.Items.Remove(item);
        }

        /// <summary>
        /// sort the listitem
        /// </summary>    
        protected virtual ICollection<ListItem> Sort(ICollection<ListItem> items)
        {
            IComparerProvder ilc = FatherMacro as IComparerProvder;
            // Sorts a copy, so the caller's collection keeps its order.
            List<ListItem> itemlist = new List<ListItem>(items);
            if (ilc != null)
            {
                itemlist.Sort(ilc.ListComparer);
            }
            else
            {
                // With no comparer, List.Sort uses the default comparer and throws
                // InvalidOperationException if ListItem cannot be compared that way.
                itemlist.Sort();
            }
            return itemlist;
        }

        #region IItemOperater メンバ

        void IItemOperater.AddItems(System.Collections.Generic.ICollection<ListItem> items)
        {
            listBox1.BeginUpdate();
            // Union merges with the items already shown and drops duplicates by Equals: adding {A,
            // B} to a list holding {B, C} gives A, B, C before sorting.
            items = items.Union(CurrentItems).ToList();
            items = Sort(items);
            // Clearing and refilling happens between BeginUpdate and EndUpdate, so the list
            // repaints once.
            listBox1.Items.Clear();
            // Goes through the virtual AddItem, so a subclass override sees every item.
            items.ToList().ForEach(item => AddItem(item));
            listBox1.EndUpdate();
        }

        void IItemOperater.RemoveItems(ICollection<ListItem> items)
        {
            listBox1.BeginUpdate();
            ICollection<ListItem> itemlist = listBox1.Items.Cast<ListItem>().Where(item => !items.Contains(item)).ToList();
            itemlist = Sort(itemlist);
            listBox1.Items.Clear();
            // Unlike AddItems, this adds straight to the list and skips AddItem.
            itemlist.ToList().ForEach(item => listBox1.Items.Add(item));
            listBox1.EndUpdate();
            if (listBox1.Items.Count == 0)
            {
                // An empty list disables the display panel; ShowItem enables it again.
                macropanel.Enabled = false;
            }
        }

        private IEnumerable<ListItem> CurrentItems
        {
            get
            {
                // OfType skips any entry that is not a ListItem.
                return listBox1.Items.OfType<ListItem>();
            }
        }

        Control IItemOperater.Control
        {
            get { return this; }
        }

        protected virtual Control ListControl
        {
            get
            {
                return this.listBox1;
            }
        }

        void IItemOperater.ShowItem(ListItem item)
        {
            // Clearing first leaves only one display control in the panel.
            macropanel.Controls.Clear();
            macropanel.Enabled = true;
            macropanel.Controls.Add(FatherMacro.DisplayMacro);

            IItemSelectedChangedObserver isco = FatherMacro as IItemSelectedChangedObserver;
            if (isco != null)
            {
                // The list box is passed as the sender.
                isco.SelectedItemChanged(listBox1, new EventArgs());
            }
        }
        private System.Windows.Forms.ListBox listBox1;
        private System.ComponentModel.IContainer components;

        #endregion
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナによって生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。
        /// このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.listpanel = new System.Windows.Forms.Panel();
            this.macropanel = new System.Windows.Forms.Panel();
            this.listpanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // listBox1
            // 
            this.listBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBox1.FormattingEnabled = true;
            this.listBox1.HorizontalExtent = 20;
            this.listBox1.HorizontalScrollbar = true;
            this.listBox1.ItemHeight = 12;
            this.listBox1.Location = new System.Drawing.Point(4, 4);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(107, 350);
            this.listBox1.TabIndex = 0;
            // 
            // listpanel
            // 
            this.listpanel.Controls.Add(this.listBox1);
            this.listpanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.listpanel.Location = new System.Drawing.Point(0, 0);
            this.listpanel.Name = "listpanel";
            this.listpanel.Padding = new System.Windows.Forms.Padding(4);
            this.listpanel.Size = new System.Drawing.Size(115, 358);
            this.listpanel.TabIndex = 1;
            // 
            // macropanel
            // 
            this.macropanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.macropanel.Location = new System.Drawing.Point(115, 0);
            this.macropanel.Name = "macropanel";
            this.macropanel.Padding = new System.Windows.Forms.Padding(3);
            this.macropanel.Size = new System.Drawing.Size(445, 358);
            this.macropanel.TabIndex = 2;
            // 
            // MacroAdvanceExtendUI
            // 
            this.Controls.Add(this.macropanel);
            this.Controls.Add(this.listpanel);
            this.Name = "MacroAdvanceExtendUI";
            this.Size = new System.Drawing.Size(560, 358);
            this.listpanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel listpanel;
        private System.Windows.Forms.Panel macropanel;
    }
}
