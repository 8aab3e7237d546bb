/*
 * Manages a settings form whose sub-macros are keyed by a macro type and a channel, listed in a UI
 * element and shown one at a time. MacroAdvanceExtendBase tracks the current and previous type and
 * channel, and keeps removed sub-macros in a cache so they can be added again. When
 * IsSupportUniqeUI is true it shows one shared display macro per type, copying settings back to
 * the old channel's sub-macro and then in from the new channel's sub-macro on each switch.
 * MacroAdvanceExtend adds ListItem entries, cached by the type-plus-channel key, and keeps the UI
 * element in step with every add, remove and show call. ListItem orders entries by numeric
 * channel.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using System.Data;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro
{
    /// <summary>
    /// advance setting form(early extend implement)
    /// </summary>
    [ToolboxItem(false)]
    public class MacroAdvanceExtend : MacroAdvanceExtendBase
    {
        private System.ComponentModel.IContainer components;

        public MacroAdvanceExtend()
            : base() 
        {
            InitializeComponent();
        }

        /// <summary>
        /// Created on the first read of UIElement, through the overridable CreateUIElement. Any
        /// first access builds it, including the one in the SubMacroContainer setter.
        /// </summary>
        private IItemOperater ui;
        [Browsable(false)]
        public IItemOperater UIElement
        {
            get 
            {
                if (ui == null)
                {
                    ui = CreateUIElement();
                }
                return ui; 
            }
        }

        /// <summary>
        /// Null until assigned. While it is null, the getter reports the form itself as the host.
        /// </summary>
        private Control container;
        public System.Windows.Forms.Control SubMacroContainer
        {
            get
            {
                if (container == null)
                {
                    return this;
                }
                return container; 
            }
            set 
            {
                Control oldcontainer = container;
                container = value;
                // Reading UIElement here creates the UI element if it does not exist yet. Moving
                // to a new container needs no explicit removal, because adding a control to
                // another Controls collection in Windows Forms takes it out of its previous
                // parent. Only setting null removes it from the old container.
                if (UIElement != null && UIElement.Control != null)
                {
                    if (container != null)
                    {
                        UIElement.Control.Dock = System.Windows.Forms.DockStyle.Fill;
                        container.Controls.Add(UIElement.Control);
                    }
                    else if (oldcontainer != null)
                    {
                        oldcontainer.Controls.Remove(UIElement.Control);
                    }
                }
            }
        }

        /// <summary>
        /// List items keyed by macro type followed by channel, the same text as ListItem.ID: type
        /// UART and channel 2 give key UART2. Entries are never dropped on removal, so adding the
        /// same pair again reuses the same item object.
        /// </summary>
        private Dictionary<string, ListItem> cacheditems=new Dictionary<string,ListItem>();
        public override void ShowListSubMacroChannel(string macrotype, string channel)
        {
            // The base call runs first, so the display macro is switched before the list shows the
            // matching item. A pair with no cached item updates only the macro side.
            base.ShowListSubMacroChannel(macrotype, channel);
            if (cacheditems.ContainsKey(macrotype + channel))
            {
                UIElement.ShowItem(cacheditems[macrotype + channel]);
            }
        }

        /// <summary>
        /// Override to supply another IItemOperater. It is called once, on the first read of
        /// UIElement.
        /// </summary>
        protected virtual IItemOperater CreateUIElement()
        {
            return new MacroAdvanceExtendUI(this);
        }

        public void AddListSubMacros(string macrotype, ICollection<string> macrochannels)
        {
            if (macrochannels != null)
            {
                // Each channel is added on the macro side without touching the UI. All items then
                // go to the UI element in one AddItems call instead of one call per channel. A
                // null collection does nothing.
                Array.ForEach(macrochannels.ToArray(), channel => AddListSubMacro(macrotype, channel, false));
                // Select is lazy. The ToList below runs CreateListItem for every channel, which
                // also caches each item and sets its Tag.
                IEnumerable<ListItem> items = macrochannels.Select(channel => CreateListItem(macrotype, channel));
                UIElement.AddItems(items.ToList());
            }
        }

        /// <summary>
        /// add list sub macro control
        /// </summary>
        /// <param name="macrotype">macro type</param>
        /// <param name="macrochannel">macro channel</param>
        /// <param name="addtoui">add to ui element</param>
        public void AddListSubMacro(string macrotype, string macrochannel, bool addtoui)
        {
            // The base qualifier is needed. An unqualified two-argument call would resolve to the
            // override below, which calls back here without end.
            base.AddListSubMacro(macrotype, macrochannel);
            if (addtoui)
            {
                UIElement.AddItems(new List<ListItem> { CreateListItem(macrotype, macrochannel) });
            }
        }

        public override void AddListSubMacro(string macrotype, string macrochannel)
        {
            // Callers of the two-argument form always get the UI item added as well.
            AddListSubMacro(macrotype, macrochannel, true);
        }

        protected ListItem CreateListItem(string macrotype, string macrochannel)
        {
            // The first item created for an ID stays in the cache. Tag is set again to the current
            // sub-macro on every call, including for a reused item.
            ListItem item = CreateListItemCore(macrotype, macrochannel);
            if (item != null)
            {
                if (!cacheditems.ContainsKey(item.ID))
                {
                    cacheditems.Add(item.ID, item);
                }
                item.Tag = GetSubMacro(macrotype, macrochannel);
            }
            return item;
        }

        /// <summary>
        /// Returns the cached item for the pair when one exists, otherwise a new one. If an
        /// override returns null, CreateListItem caches nothing and returns null.
        /// </summary>
        protected virtual ListItem CreateListItemCore(string macrotype, string macrochannel)
        {
            if (cacheditems.ContainsKey(macrotype + macrochannel))
            {
                return cacheditems[macrotype + macrochannel];
            }
            return new ListItem() { MacroType = macrotype, MacroChannel = macrochannel };
        }

        /// <summary>
        /// remove list sub macro
        /// </summary>
        /// <param name="macrotype">macro type</param>
        /// <param name="macrochannel">macro  channel</param>
        /// <param name="removeui">remove ui item</param>
        public void RemoveListSubMacro(string macrotype, string macrochannel,bool removeui)
        {
            // Only pairs that once got a list item are removed; for any other pair the call does
            // nothing, even on the macro side. The cached item is left in place, so a later add
            // reuses it.
            if (cacheditems.ContainsKey(macrotype + macrochannel))
            {
                base.RemoveListSubMacro(macrotype, macrochannel);
                if (removeui)
                {
                    UIElement.RemoveItems(new List<ListItem> { cacheditems[macrotype + macrochannel] });
                }
            }
        }

        public void RemoveListSubMacros(string macrotype, ICollection<string> macrochannels)
        {
            if (macrochannels != null)
            {
                // Removes every channel on the macro side first, then removes all items from the
                // UI element in one call. Channels that never had a cached item contribute null
                // entries to that list.
                Array.ForEach(macrochannels.ToArray(), channel => RemoveListSubMacro(macrotype, channel, false));
                IEnumerable<ListItem> items = macrochannels.Select(channel => cacheditems.ContainsKey(macrotype + channel) ? cacheditems[macrotype + channel] : null);
                UIElement.RemoveItems(items.ToList());
            }
        }

        public override void RemoveListSubMacro(string macrotype, string macrochannel)
        {
            // Callers of the two-argument form always have the UI item removed as well.
            RemoveListSubMacro(macrotype, macrochannel, true);
        }

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxManager)).BeginInit();
            this.SuspendLayout();
            // 
            // TextBoxManager
            // 
            this.TextBoxManager.ContainerMacro = this;
            // 
            // CGResource
            // 
            this.CGResource.ContainerMacro = this;
            // 
            // MacroAdvanceExtend
            // 
            this.Name = "MacroAdvanceExtend";
            this.Size = new System.Drawing.Size(560, 358);
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxManager)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }

    /// <summary>
    /// advance setting form(early extend implement)
    /// </summary>
    [ToolboxItem(false)]
    public class MacroAdvanceExtendBase : MacroAdvance
    {
        /// <summary>
        /// The macro being shown. With IsSupportUniqeUI it is a shared per-type instance; otherwise
        /// it is the selected channel's own sub-macro.
        /// </summary>
        private MacroControl dmacro;

        /// <summary>
        /// Type from the most recent AddSubMacroType call. It is empty until then, which makes the
        /// single-argument ShowListSubMacroChannel do nothing.
        /// </summary>
        private string submacrotype = "";
        /// <summary>
        /// One shared display macro per sub-macro type, filled only when IsSupportUniqeUI is true.
        /// </summary>
        private Dictionary<string, MacroControl> displaymacros = new Dictionary<string, MacroControl>();
        /// <summary>
        /// Previous and current selections, shifted on every ShowListSubMacroChannel call. The
        /// previous pair names the sub-macro that receives the display macro's settings.
        /// </summary>
        private string beforemacrotype;
        private string beforemacrochannel;
        private string currentmacrotype;
        private string currentmacrochannel;
        private System.ComponentModel.IContainer components;

        public MacroControl DisplayMacro
        {
            get
            {
                return dmacro;
            }
        }

        /// <summary>
        /// A null or unknown type gives null rather than throwing.
        /// </summary>
        public MacroControl GetDisplayMacro(string type)
        {
            if (type != null && displaymacros.ContainsKey(type))
            {
                return displaymacros[type];
            }
            return null;
        }

        public virtual void ShowListSubMacroChannel(string macrotype, string channel)
        {
            // Current values move into the previous fields before the new pair is stored.
            beforemacrotype = currentmacrotype;
            beforemacrochannel = currentmacrochannel;
            currentmacrochannel = channel;
            currentmacrotype = macrotype;
            if (IsSupportUniqeUI)
            {
                MacroControl oldmacro = null;

                // Skipped on the first call, when no previous type is set. DisplayMacro still
                // holds the previous type's display macro here, because dmacro is reassigned only
                // afterwards. This lets edits made in it be saved back to the previous channel
                // before anything new is loaded.
                if (beforemacrotype != null && displaymacros.ContainsKey(beforemacrotype))
                {
                    if (DisplayMacro != null)
                    {
                        oldmacro = GetSubMacro(beforemacrotype, beforemacrochannel);
                        if (oldmacro != null)
                        {
                            ChangeSetting(DisplayMacro, oldmacro);
                        }
                    }
                }

                // A type with no registered display macro leaves dmacro null, and the load step
                // below is skipped.
                dmacro = GetDisplayMacro(macrotype);

                MacroControl newmacro = GetSubMacro(macrotype, channel);
                if (newmacro != null)
                {
                    if (DisplayMacro != null)
                    {
                        // Parent, channel and project are set on the display macro before the
                        // settings copy. Example: switching from channel 1 to channel 2 of one
                        // type saves the display macro into sub-macro 1, then loads sub-macro 2
                        // into the same display macro.
                        DisplayMacro.FatherMacro = newmacro.FatherMacro;
                        DisplayMacro.Channel = newmacro.Channel;
                        DisplayMacro.RelatedProject = newmacro.RelatedProject;
                        ChangeSetting(newmacro, DisplayMacro);
                    }
                }
            }
            else
            {
                // Without the shared UI, the channel's own sub-macro is shown. If none is found,
                // the previous display macro stays.
                MacroControl cmacro = GetSubMacro(macrotype, channel);
                if (cmacro != null)
                {
                    dmacro = cmacro;
                }
            }
        }

        public void ShowListSubMacroChannel(string channel)
        {
            // Uses the type last passed to AddSubMacroType.
            string type = GetSubMacroType();
            if (type != "")
            {
                ShowListSubMacroChannel(type, channel);
            }
        }

        private string GetSubMacroType()
        {
            return submacrotype;
        }

        public override void AddSubMacroType(string submacrotype, Type type)
        {
            // The shared display instance is created once per type. A repeated type keeps its
            // first instance, and a null result from CreateSubMacroInstance is not stored.
            base.AddSubMacroType(submacrotype, type);
            if (IsSupportUniqeUI)
            {
                if (!displaymacros.ContainsKey(submacrotype))
                {
                    MacroControl macro = CreateSubMacroInstance(submacrotype);
                    if (macro != null)
                    {
                        macro.MacroType = submacrotype;
                        macro.Dock = System.Windows.Forms.DockStyle.Fill;
                        displaymacros.Add(submacrotype, macro);
                        // The newest created display macro becomes the displayed one.
                        dmacro = macro;
                    }
                }
            }
            // Set on every call, so ShowListSubMacroChannel(channel) uses the last registered
            // type.
            this.submacrotype = submacrotype;
        }

        public override MacroControl GetSubMacro(string macrotype, string macrochannel)
        {
            return base.GetSubMacro(macrotype, macrochannel);
        }

        /// <summary>
        /// Sub-macros removed from MacroControls, kept by type-plus-channel key. AddListSubMacro
        /// uses them to put back the same instance with its settings.
        /// </summary>
        private Dictionary<string, MacroControl> cached = new Dictionary<string, MacroControl>();
        protected void ChangeSetting(MacroControl from, MacroControl to)
        {
            ChangedSettingCore(from, to);
        }
        protected virtual void ChangedSettingCore(MacroControl from, MacroControl to)
        {
            // Settings are copied through GuiSerializeService. When no data comes back, the target
            // keeps its current settings.
            SerializableData savedata = GuiSerializeService.GetSettingData(from);
            if (savedata != null)
            {
                GuiSerializeService.SetSettingData(to, savedata);
            }
        }

        /// <summary>
        /// False here, so each channel's own sub-macro is shown unless a subclass overrides this.
        /// </summary>
        protected virtual bool IsSupportUniqeUI { get { return false; } }

        public virtual void RemoveListSubMacro(string macrotype,string macrochannel)
        {
            // Nothing happens when no sub-macro exists for the key. Only the first removed
            // instance for a key is stored; later removals of that key do not replace it.
            MacroControl macro = SubMacro(macrotype + macrochannel);
            if (macro != null)
            {
                MacroControls.Remove(macro);
                if (!cached.ContainsKey(macrotype + macrochannel))
                {
                    cached.Add(macrotype + macrochannel,macro);
                }
            }
        }

        public virtual void AddListSubMacro(string macrotype, string macrochannel)
        {
            // A cached instance is re-added first, and its cache entry stays. GetSubMacro is then
            // called for the pair either way, and its result is not used here.
            if (cached.ContainsKey(macrotype + macrochannel))
            {
                AddSubMacro(cached[macrotype + macrochannel]);
            }
            GetSubMacro(macrotype,macrochannel);
        }

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
        }

        #endregion
    }

    /// <summary>
    /// pulldown list element
    /// </summary>
    public class ListItem : IComparable<ListItem>
    {
        private object tag;
        public ListItem()
        {
            
        }

        private string macrotype="";
        public string MacroType
        {
            get { return macrotype; }
            set { macrotype = value; }
        }

        private string macrochannel="";
        public string MacroChannel
        {
            get { return macrochannel; }
            set { macrochannel = value; }
        }

        /// <summary>
        /// Same concatenation as the cache keys in MacroAdvanceExtend, so an item's ID finds its
        /// cache entry.
        /// </summary>
        public string ID
        {
            get 
            { 
                return MacroType + MacroChannel;
            }
        }

        /// <summary>
        /// Virtual so subclasses can change the text shown in the list; ToString returns the same
        /// text.
        /// </summary>
        public virtual string DisplayText
        {
            get
            {
               return MacroType + MacroChannel;
            }
        }

        public object Tag
        {
            get { return tag; }
            set { tag = value; }
        }
        public override string ToString()
        {
            return DisplayText;
        }

        /// <summary>
        /// Non-numeric channels map to -1, so they sort before channel 0.
        /// </summary>
        private int ChannelInt
        {
            get
            {
                int i = 0;
                if (Int32.TryParse(macrochannel, out i))
                {
                    return i; 
                }
                return -1;
            }
        }

        public int CompareTo(ListItem other)
        {
            // Orders by channel number rather than by text, and ignores the macro type. Channels
            // 10, 2 and A sort as A, 2, 10, while string order would put 10 before 2.
            return ChannelInt.CompareTo(other.ChannelInt);
        }
    }
}
