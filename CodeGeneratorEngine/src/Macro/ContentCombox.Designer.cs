namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.ComponentModel.Design;
    using System.Drawing;
    using System.Drawing.Design;
    using System.Linq;
    using System.Windows.Forms;

    using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

    /// <summary>
    /// The content combox.
    /// </summary>
    [ToolboxItem(true)]
    [System.ComponentModel.Designer(typeof(ContentComboxComponentDesigner))]
    public class ContentCombox : ComboBox, ISupportInitialize, ICustomPropertyFilter
    {
        #region Constructors and Destructors
        static ContentCombox()
        {
            GuiSerializeService.RegisterGUISettingSerializer(typeof(ContentCombox), new ContentComBoxSettingSerializer());
        }

        /// <summary>
        /// Initializes a new instance of the ContentCombox class.
        /// </summary>
        /// <param name="container">
        /// The container.
        /// </param>
        public ContentCombox(IContainer container)
        {
            InitializeComponent();
            if (container != null)
            {
                var host = container as IDesignerHost;
                if (host != null)
                {
                    this.host = host;
                    this.ContainerMacro = host.RootComponent as MacroControl;
                }
            }

            this.SelectedIndexChanged += this.IndexChanged;
            this.EnabledChanged += this.EnableChanged;
            this.DrawMode = DrawMode.OwnerDrawFixed;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ContentCombox"/> class.
        /// </summary>
        public ContentCombox() : this(null)
        {
        }

        #endregion

        /// <summary>
        /// Sets the last item.
        /// </summary>
        /// <param name="item">The item.</param>
        private void SetLastItem(ContentItem item)
        {
            this.lastitem = item;
        }

        /// <summary>
        /// Gets or sets the last item.
        /// </summary>
        public ContentItem LastItem
        {
            get
            {
                return this.lastitem;
            }

            set
            {
                this.SetLastItem(value);
            }
        }

        /// <summary>
        /// Gets a value indicating whether the last item is the placeholder for a renamed item.
        /// </summary>
        public bool IsNewLastItem
        {
            get
            {
                if (this.LastItem != null && this.lastitem.Attach.Equals("newlastitem"))
                {
                    return true;
                }

                return false;
            }
        }

        #region Events

        /// <summary>
        /// The index changed.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        internal virtual void IndexChanged(object sender, EventArgs e)
        {
            if (this.SelectedItem != null && this.LastItem != this.SelectedContentItem)
            {
                ContentItem olditem = this.LastItem;
                
                this.LastItem = this.SelectedContentItem;
                if (olditem != null && !this.IsContentItemValid(olditem))
                {
                    this.RefreshContentItems();
                }
            }
        }

        /// <summary>
        /// The enable changed.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        internal virtual void EnableChanged(object sender, EventArgs e)
        {
            this.UpdateSelectedItemValid();
        }
     
        #endregion

        #region Public Properties

        /// <summary>
        /// Gets or sets the container macro.
        /// </summary>
        [Browsable(false)]
        public MacroControl ContainerMacro
        {
            get
            {
                return this.containermacro;
            }

            set
            {
                this.containermacro = value;
            }
        }

        [Category("CGContentItems")]
        [Description("These are all the visible items!Now,you can use not the property to add and remove item!")]
        [Localizable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Editor(typeof(ImageComBoboxCollectionEditor), typeof (UITypeEditor))]
        public new ObjectCollection Items
        {
            get
            {
                return base.Items;
            }
        }

        /// <summary>
        /// Gets the all visible content items.
        /// </summary>        
        public ReadOnlyCollection<ContentItem> AllVisibleContentItems
        {
            get
            {
                var list = new List<ContentItem>();
                foreach (ContentItem item in this.allitems)
                {
                    if (item.Visible)
                    {
                        list.Add(item);
                    }
                }

                return new ReadOnlyCollection<ContentItem>(list.ToList());
            }
        }

        /// <summary>
        /// Gets the all display content items.
        /// </summary>        
        public ReadOnlyCollection<ContentItem> AllDisplayContentItems
        {
            get
            {
                var list = new List<ContentItem>();
                foreach (var item in this.Items)
                {
                    var citem = item as ContentItem;
                    if (citem != null)
                    {
                        list.Add(citem);
                    }
                }

                return new ReadOnlyCollection<ContentItem>(list.ToList());
            }
        }

        public void ReplaceItems(string oldstr, string newstr)
        {
            foreach (ContentItem item in this.allitems)
            {
                ContentItem citem = item as ContentItem;
                if (citem != null)
                {
                    citem.Text = citem.Text.Replace(oldstr, newstr);
                }
            }
        }

        /// <summary>
        /// Gets or sets the selected attach.
        /// </summary>
        public object SelectedAttach
        {
            get
            {
                if (this.SelectedContentItem != null)
                {
                    return this.SelectedContentItem.Attach;
                }

                return null;
            }

            set
            {
                ContentItem item = this.GetItem(value);
                if (item != null && item.Visible)
                {
                    if (!this.Items.Contains(item))
                    {
                        this.RefreshContentItems(false);
                    }

                    if (this.Items.Contains(item))
                    {
                        this.SelectedItem = item;
                    }

                    this.UpdateSelectedItemValid();
                }
            }
        }

        /// <summary>
        /// Gets the selected content item.
        /// </summary>
        /// <value>
        /// The selected content item.
        /// </value>
        public ContentItem SelectedContentItem
        {
            get
            {
                if (this.SelectedItem != null)
                {
                    var item = this.SelectedItem as ContentItem;
                    if (item != null)
                    {
                        return item;
                    }
                }

                return null;
            }
        }

        /// <summary>
        /// Gets the all content items.
        /// </summary>
        public ReadOnlyCollection<ContentItem> AllContentItems
        {
            get
            {
                return new ReadOnlyCollection<ContentItem>(this.allitems);
            }
        }
        public Comparer<ContentItem> ContentItemComparer
        {
            set
            {
                this.contentitemcomparer = value;
            }
        }

        /// <summary>
        /// Gets  the selected tag.
        /// </summary>
        public string SelectedTag
        {
            get
            {
                if (this.SelectedItem != null)
                {
                    var item = this.SelectedItem as ContentItem;
                    if (item != null)
                    {
                        return item.Tag;
                    }
                }

                return string.Empty;
            }
            
        }

        #endregion

        /// <summary>
        /// The begin init.
        /// </summary>
        public virtual void BeginInit()
        {
        }

        /// <summary>
        /// The end init.
        /// </summary>
        public virtual void EndInit()
        {
            var newitems = new List<ContentItem>();
            foreach (ContentItem item in this.Items)
            {
                if (item != null)
                {
                    this.allitems.Add(item);
                    item.PropertyChanged -= this.ItemPropertyChanged;
                    item.PropertyChanged += this.ItemPropertyChanged;
                    if (!item.Visible)
                    {
                        newitems.Add(item);
                    }
                }
            }

            if (this.Site == null || !this.Site.DesignMode)
            {
                this.BeginUpdate();
                foreach (ContentItem item in newitems)
                {
                    this.Items.Remove(item);
                }

                this.EndUpdate();
            }
        }

        /// <summary>
        /// Items the property changed.
        /// </summary>
        /// <param name="owner">The owner.</param>
        /// <param name="e">The <see cref="ContentItemProprtyChangedEventArgs"/> instance containing the event data.</param>
        private void ItemPropertyChanged(object owner, ContentItemProprtyChangedEventArgs e)
        {
            if (e.PropertyName.Equals("Text", StringComparison.OrdinalIgnoreCase))
            {
                if (this.SelectedItem==owner)
                {
                    var contentitem = owner as ContentItem;
                    if (contentitem!=null && !string.IsNullOrEmpty(e.BeforePropertyValue as string) && !((MacroControl)this.ContainerMacro).TopMacro.InMacroSates(MacroState.StartCreating) && !((MacroControl)this.ContainerMacro).InMacroSates(MacroState.StartCreating))
                    {
                        if (this.newlastitem==null)
                        {
                            this.newlastitem = new ContentItem();
                            this.newlastitem.Attach = "newlastitem";
                        }

                        this.newlastitem.Text = e.BeforePropertyValue as string;
                        this.newlastitem.Visible = false;
                        this.newlastitem.AttachData = contentitem;
                        this.LastItem = this.newlastitem;
                        this.RefreshContentItems(true);
                    }
                }
                else if (this.LastItem!=null && this.LastItem.Text==(e.PropertyValue as string))
                {
                    this.RefreshContentItems(true);
                }
            }
            else if( e.PropertyName!="MutexType")
            {
                this.isdirty = true;
            }
        }

        internal void FormatContentItem(ContentItem contentitem, MacroControl  macro)
        {
            if (macro!=null)
            {
                if (!string.IsNullOrEmpty(contentitem.Text))
                {
                    contentitem.Text = macro.FormatInfo(contentitem.Text);
                }

                if (!string.IsNullOrEmpty(contentitem.Pin))
                {
                    contentitem.Pin = macro.FormatInfo(contentitem.Pin);
                }

                if (!string.IsNullOrEmpty(contentitem.Int))
                {
                    contentitem.Int = macro.FormatInfo(contentitem.Int);
                }

                if (!string.IsNullOrEmpty(contentitem.Fun))
                {
                    contentitem.Fun = macro.FormatInfo(contentitem.Fun);
                }

                if (!string.IsNullOrEmpty(contentitem.Tag))
                {
                    contentitem.Tag = macro.FormatInfo(contentitem.Tag);
                }

                if (!string.IsNullOrEmpty(contentitem.RegisterBitsString))
                {
                    contentitem.RegisterBitsString = macro.FormatInfo(contentitem.RegisterBitsString);
                }
            }
        }

        /// <summary>
        /// Sets the item visible.
        /// </summary>
        /// <param name="attach">
        /// The attach.
        /// </param>
        /// <param name="visible">
        /// The visible.
        /// </param>
        public void SetItemVisible(object attach, bool visible)
        {
            this.SetItemVisible(new object[] { attach }, visible, false);
        }

        /// <summary>
        /// get item by special attach ""
        /// </summary>
        /// <param name="attch">the special attach</param>
        /// <returns></returns>
        public ContentItem GetItem(object attch)
        {
            foreach (ContentItem item in this.allitems)
            {
                if (item.Equals(attch))
                {
                    return item;
                }
            }

            return null;
        }

        /// <summary>
        /// The set item visible.
        /// </summary>
        /// <param name="attachs">
        /// The attachs.
        /// </param>
        /// <param name="visible">
        /// The visible.
        /// </param>
        /// <param name="refresh">
        /// The refresh.
        /// </param>
        private void SetItemVisible(ICollection<object> attachs, bool visible, bool refresh)
        {
            foreach (ContentItem item in this.allitems)
            {
                foreach (object attach in attachs)
                {
                    if (item.Equals(attach))
                    {
                        item.Visible = visible;
                        break;
                    }
                }
            }

            if (refresh)
            {
                this.RefreshContentItems();
            }
        }

        public void SetItemVisible(ICollection<object> visibleattachs)
        {
            this.SetItemVisible(visibleattachs, string.Empty);
        }

        public void SetItemInVisible(ICollection<object> invisibleattachs)
        {
            this.SetItemInVisible(invisibleattachs, string.Empty);
        }

        public void SetItemVisible(ICollection<object> visibleattachs, string errorinfo)
        {
            if (visibleattachs != null)
            {
                foreach (ContentItem item in this.allitems)
                {
                    bool visible = false;
                    foreach (object attach in visibleattachs)
                    {
                        if (item.Equals(attach))
                        {
                            visible = true;
                            break;
                        }
                    }

                    item.Visible = visible;
                }

                this.SelectedItemNoValidErrorInfo = errorinfo;
                this.UpdateSelectedItemValid();
            }
        }

        public void SetItemInVisible(ICollection<object> invisibleattachs, string errorinfo)
        {
            if (invisibleattachs != null)
            {
                foreach (ContentItem item in this.allitems)
                {
                    bool visible = true;
                    foreach (object attach in invisibleattachs)
                    {
                        if (item.Equals(attach))
                        {
                            visible = false;
                            break;
                        }
                    }

                        item.Visible = visible;
                    }

                this.SelectedItemNoValidErrorInfo = errorinfo;
                this.UpdateSelectedItemValid();
            }
        }

        public void SetItemVisible(ICollection<object> attachs, bool visible)
        {            
            this.SetItemVisible(attachs, visible, false); 
        }

        /// <summary>
        /// 刷新 contentitem index
        /// </summary>
        private void RefreshContentItems()
        {
            this.RefreshContentItems(false);
        }

        /// <summary>
        /// Gets or sets the selected item invalid error info.
        /// </summary>
        [Category("CGErrorDisplay")]
        [DisplayName("ErrorMessage")]
        [Localizable(true)]
        public string SelectedItemNoValidErrorInfo
        {
            get { return this.errorinfo; }
            set
            {
                if (!string.IsNullOrEmpty(value))
                {
                    this.errorinfo = value;
                }
            }
        }

        /// <summary>
        /// 错误显示
        /// </summary>
        [Category("CGErrorDisplay")]
        [DisplayName("ErrorDisplayControl")]
        public Control ErrorDisplayControl
        {
            get { return this.errordiaplayctrl; }
            set { this.errordiaplayctrl = value; }
        }

        /// <summary>
        /// Updates the error display of the selected item.
        /// </summary>
        public void UpdateSelectedItemValid()
        {
            this.UpdateSelectedItemValid(string.Empty);
        }

        /// <summary>
        /// Updates the error display of the selected item; the custom info replaces the error text when the item is not valid.
        /// </summary>
        /// <param name="custominfo">自定义信息</param>
        public void UpdateSelectedItemValid(string custominfo)
        {
            var valid = true;
            if (this.SelectedContentItem != null)
            {
                valid = this.IsContentItemValid(this.SelectedContentItem);
                this.Invalidate();
            }

            var containermacro = this.containermacro as MacroControl;
            if (containermacro != null)
            {
                var errorinfo = this.SelectedContentItem != null && !string.IsNullOrEmpty(this.SelectedContentItem.CustomInValidMessage)
                                    ? this.SelectedContentItem.CustomInValidMessage
                                    : this.SelectedItemNoValidErrorInfo;
                var errortext = valid ? string.Empty : errorinfo;
                if (!string.IsNullOrEmpty(custominfo) && !valid)
                {
                    errortext = custominfo;
                }

                Control displaycontrol = this;
                if (this.ErrorDisplayControl != null)
                {
                    displaycontrol = this.ErrorDisplayControl;
                }

                containermacro.ErrorProviderManager.SetError(displaycontrol, errortext, ErrorProviderType.NotValidItem, false);
            }
        }

        /// <summary>
        /// refersh the contentitems with adding last item if it not visible.
        /// </summary>
        /// <param name="addLastItem">
        /// The add last item.
        /// </param>
        public void RefreshContentItems(bool addLastItem)
        {
            var owner = this.ContainerMacro as MacroControl;
            bool oldraiseevent = this.raisEvent;
            this.raisEvent = false;
            if (owner != null)
            {
                if (owner.InMacroSates(MacroState.StartLoadSetting) || owner.InMacroSates(MacroState.StartCreating) || owner.InMacroSates(MacroState.StartSetExendInfo))
                {
                    owner.CanDirtyBeModified = false;
                }
            }

            string oldDropDownText = string.Empty;
            if (this.DropDownStyle == ComboBoxStyle.DropDown)
            {
                oldDropDownText = this.Text;
                addLastItem = false;
            }

            this.InternalClear();

            this.BeginUpdate();
            var newitems = new List<ContentItem>();
            foreach (ContentItem item in this.allitems)
            {
                if (item.Visible && !string.IsNullOrEmpty(item.Text))
                {
                    newitems.Add(item);
                }
            }

            if (this.contentitemcomparer != null)
            {
                newitems.Sort(this.contentitemcomparer);
            }

            this.Items.AddRange(newitems.ToArray());
            if (addLastItem && this.LastItem != null && !this.LastItem.Visible && this.FindStringExact(this.LastItem.Text) < 0)
            {
                this.Items.Insert(0, this.LastItem);
            }

            if (this.Items.Count > 0)
            {
                if (this.DropDownStyle == ComboBoxStyle.DropDown)
                {
                    this.Text = oldDropDownText;
                }
                else
                {
                    this.SelectedIndexChanged -= this.IndexChanged;

                    if (this.LastItem != null)
                    {
                        this.Text = this.LastItem.Text;
                        if (this.SelectedIndex < 0)
                        {
                            int index = this.GetCanSelectedIndex();                            // find first no conflict
                            if (index >= 0)
                            {
                                this.SelectedIndex = index; 
                            }
                        }
                    }
                    else
                    {
                        int index = this.GetCanSelectedIndex();                            // find first no conflict
                        if (index >= 0)
                        {
                            this.SelectedIndex = index; 
                        }
                    }

                    if (this.SelectedContentItem != null)
                    {
                        this.LastItem = this.SelectedContentItem;
                    }

                    this.SelectedIndexChanged += this.IndexChanged;
                }
            }

            if (owner != null)
            {
                owner.SetControlPinConflict(this);
            }

            this.UpdateSelectedItemValid();

            if (owner != null)
            {
                owner.CanDirtyBeModified = true;
            }

            this.EndUpdate(); 
            this.raisEvent = oldraiseevent;
        }

        /// <summary>
        /// Refreshing the control state.
        /// </summary>
        private void RefreshControlState()
        {
            if (ContainerMacro != null)
            {
                var op = ControlOperatorManager.GetControlOperator(this) as IControlStateErrorHandler;
                if (op != null)
                {
                    op.SetControlState(this, ContainerMacro as MacroControl);
                }
            }
        }

        /// <summary>
        /// get mini can selected index
        /// </summary>
        /// <returns></returns>
        public int GetCanSelectedIndex()
        {
            int index = -1;
            foreach (var item in this.Items)
            {
                index++;
                var tmpitem = item as ContentItem;
                if (tmpitem != null)
                {
                    if (tmpitem.MutexType == MutexType.NoMutex)
                    {
                        if (tmpitem.Visible)
                        {
                            return index;
                        }
                    }
                }
            }

            return -1;
        }

        public object GetCanSelectedAttach()
        {
            foreach (var item in this.AllContentItems)
            {
                var tmpitem = item as ContentItem;
                if (tmpitem != null)
                {
                    if (tmpitem.MutexType == MutexType.NoMutex)
                    {
                        if (tmpitem.Visible)
                        {
                            return tmpitem.Attach;
                        }
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// The add content item.
        /// </summary>
        /// <param name="item">
        /// The item.
        /// </param>
        public void AddContentItem(ContentItem item)
        {
            if (item != null)
            {
                this.allitems.Add(item);
                item.PropertyChanged -= this.ItemPropertyChanged;
                item.PropertyChanged += this.ItemPropertyChanged;
                this.Items.Add(item);
            }
        }

        /// <summary>
        /// The remove content item.
        /// </summary>
        /// <param name="item">
        /// The item.
        /// </param>
        public void RemoveContentItem(ContentItem item)
        {
            if (item != null)
            {
                this.allitems.Remove(item);
                bool isseletetedremoved = false;
                if (item == this.SelectedContentItem)
                {
                    isseletetedremoved = true;
                }

                this.Items.Remove(item);
                if (isseletetedremoved)
                {
                    this.LastItem = item;
                }
            }
        }

        /// <summary>
        /// The clear.
        /// </summary>
        public void Clear()
        {
            if (this.SelectedContentItem != null)
            {
                this.SelectedContentItem.Visible = false;
                this.LastItem = this.SelectedContentItem;
            }

            this.allitems.Clear();
            this.InternalClear();
            this.isdirty = true;
        }

        /// <summary>
        /// The internal clear.
        /// </summary>
        private void InternalClear()
        {
            var olditem = this.Text;
            for (int i = 0, j = this.Items.Count; i < j; i++)
            {
                this.Items.RemoveAt(0);
            }

            this.raisEvent = false;
            this.SelectedIndex = -1;
            if (this.DropDownStyle == ComboBoxStyle.DropDown)
            {
                this.Text = olditem;
            }

            this.raisEvent = true;
        }

        /// <summary>
        /// Gets Can
        /// RaiseEvents
        /// </summary>
        protected override bool CanRaiseEvents
        {
            get
            {
                if (this.raisEvent)
                {
                    return base.CanRaiseEvents;
                }

                return this.raisEvent;
            }
        }

        /// <summary>
        /// The forbide events.
        /// </summary>
        public void ForbideEvents()
        {
            this.tempraiseevnet = this.raisEvent;
            this.raisEvent = false;
        }

        /// <summary>
        /// The allow events.
        /// </summary>
        public void AllowEvents()
        {
            this.raisEvent = this.tempraiseevnet;
        }

        /// <summary>
        /// Gets a value indicating whether is dirty.
        /// </summary>
        internal virtual bool IsDirty
        {
            get
            {
                return this.isdirty;
            }
        }

        /// <summary>
        /// On drop down
        /// </summary>
        /// <param name="e">
        /// The e.
        /// </param>
        protected override void OnDropDown(EventArgs e)
        {
            if (this.DropDownStyle==ComboBoxStyle.DropDown)
            {
                this.beforedropdowntext = this.Text;
            }

            if (this.IsDirty)
            {
                var owner = this.ContainerMacro as MacroControl;
                if (owner != null)
                {
                    owner.CanDirtyBeModified = false;
                }

                this.RefreshContentItems(true);
                if (owner != null)
                {
                    owner.CanDirtyBeModified = true;
                }

                this.isdirty = false;
            }

            base.OnDropDown(e);
        }

        /// <summary>
        /// The on font changed.
        /// </summary>
        /// <param name="e">
        /// The e.
        /// </param>
        protected override void OnFontChanged(EventArgs e)
        {
            var tmp = this.Text;
            base.OnFontChanged(e);
            if (tmp != this.Text && this.DropDownStyle == ComboBoxStyle.DropDown)
            {
                this.Text = tmp;
            }
        }

        /// <summary>
        /// The on drop down closed.
        /// </summary>
        /// <param name="e">
        /// The e.
        /// </param>
        protected override void OnDropDownClosed(EventArgs e)
        {
            base.OnDropDownClosed(e);
            if (this.DropDownStyle == ComboBoxStyle.DropDown && this.beforedropdowntext!=this.Text)
            {
                this.OnTextChanged(e);
            }
        }

        /// <summary>
        /// Determines whether [is content item valid] [the specified item].
        /// </summary>
        /// <param name="item">
        /// The item.
        /// </param>
        /// <returns>
        /// The is content item valid.
        /// </returns>
        public bool IsContentItemValid(ContentItem item)
        {
            return this.IsContentItemValid(item, false);
        }

        /// <summary>
        /// Determines whether [is content item valid] [the specified item].
        /// </summary>
        /// <param name="item">
        /// The item.
        /// </param>
        /// <returns>
        /// The is content item valid.
        /// </returns>
        public virtual bool IsContentItemValid(ContentItem item, bool ignoreenable)
        {
            if (!ignoreenable && !this.Enabled)
            {
                return true;
            }

            if (item != null)
            {
                if (item.CustomValid != CustomValidType.Valid)
                {
                    return false;
                }

                return item.Visible;
            }

            return true;
        }

        #region Overrides of ComboBox

        /// <summary>
        /// The on draw item.
        /// </summary>
        /// <param name="e">
        /// The e.
        /// </param>
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();

            e.DrawFocusRectangle();

            // the color for font
            Color color = e.ForeColor;

            // the color for background
            Color backgroundColor = e.BackColor;
            int XPosition = 3;

            if (!this.Enabled)
            {
                color = SystemColors.GrayText;
                backgroundColor = SystemColors.Control;
            }

            e.Graphics.FillRectangle(new SolidBrush(backgroundColor), e.Bounds);

            if (e.Index < 0)
            {
                e.Graphics.DrawString(this.Text, e.Font, new SolidBrush(color), XPosition, e.Bounds.Top);
            }
            else if (this.Items[e.Index] is ContentItem)
            {
                ContentItem item = (ContentItem)this.Items[e.Index];

                // If the ComboBox is enabled, set the color of the font
                // to the default or highlight color
                color = item.ForeColor;

                if (!this.Enabled)
                {
                    color = SystemColors.GrayText;
                    backgroundColor = SystemColors.Control;
                }

                Font itemFont = e.Font;

                if (item.MutexType == MutexType.NoMutex)
                {
                    if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
                    {
                        color = Color.White;
                    }

                    if (!this.IsContentItemValid(item))
                    {
                        color = Color.Red;
                    }

                    e.Graphics.DrawString(item.Text, itemFont, new SolidBrush(color), XPosition, e.Bounds.Top);
                }
                else
                {
                    e.Graphics.DrawString(item.Text, itemFont, new SolidBrush(SystemColors.GrayText), XPosition, e.Bounds.Top);
                }
            }
            else
            {
                e.Graphics.DrawString(this.Items[e.Index].ToString(), e.Font, new SolidBrush(color), XPosition, e.Bounds.Top);
            }

            base.OnDrawItem(e);
        }

        #endregion

        #region ICustomPropertyFilter 成员

        public void FilterProperties(System.Collections.IDictionary properties)
        {
            if (properties.Contains("Tag_CGResource"))
            {
                properties.Remove("Tag_CGResource");
            }

            if (properties.Contains("Pin"))
            {
                properties.Remove("Pin");
            }

            if (properties.Contains("Int"))
            {
                properties.Remove("Int");
            }

            if (properties.Contains("Fun"))
            {
                properties.Remove("Fun");
            }
            
            if (properties.Contains("FormattingEnabled"))
            {
                properties.Remove("FormattingEnabled");
            }

            if (properties.Contains("Text"))
            {
                properties.Remove("Text");
            }

            if (properties.Contains("RegisterBitsString"))
            {
                properties.Remove("RegisterBitsString");
            }
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            if (this.AllContentItems != null && this.host != null)
            {
                foreach (var item in this.AllContentItems)
                {
                    if (item.OnwerContentCombox == null || item.OnwerContentCombox == this)
                    {
                        this.host.DestroyComponent(item);
                    }
                }

                this.host = null;
            }

            base.Dispose(disposing);
        }
        #region Component Designer generated code

        /// <summary>
        /// Initialize()
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();

            // 
            // ContentCombox
            // 
            this.Size = new System.Drawing.Size(162, 149);
            this.ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components = null;
        List<ContentItem> allitems = new List<ContentItem>();
        string errorinfo = "Not valid selected item!";

        System.ComponentModel.Design.IDesignerHost host = null;
        private bool isdirty = false;
        private ContentItem lastitem;
        /// <summary>
        /// 主容器，一般是Macro，String由主容器提供转换
        /// </summary>
        private MacroControl containermacro;
        private Comparer<ContentItem> contentitemcomparer;
        private ContentItem newlastitem;
        private Control errordiaplayctrl;
        private bool raisEvent = true;
        private bool tempraiseevnet;
        private string beforedropdowntext = string.Empty;

        #endregion
    }
}
