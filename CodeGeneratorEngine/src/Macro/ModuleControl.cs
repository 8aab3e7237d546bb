/*
 * Hosts the UI of one module project item. It mirrors the item's child items as nested
 * UltraTabControl tabs and creates a MacroControl for each item only when that item's tab is
 * selected or when all macros are requested. Most wiring lives in project-item metadata: ItemTab
 * holds an item's tab and ItemMacro its macro, alongside dictionaries that link tabs, tab keys,
 * items and macros. InitilizeModule must run first, because nearly every member reads the module
 * item it stores. Macros report back through SendModuleMessageEvent, which this control uses to
 * enable or select tabs, track dirtiness, apply saved settings, push error and need-update marks
 * up the item tree, and tell other modules about changed global values.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinTabControl;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AbstractGui;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AddinTreeCore;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;
using System.Text;
using System.Linq;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro
{
    /// <summary>
    /// 每个模块相关的UI的容器。
    /// </summary>
    [ToolboxItem(false)]
    public class ModuleControl : UserControl, ISupportShowTab, ISupportShowDefault, ISupportCheckInput, IDirtyCapable
    {
        /// <summary>
        /// The module's project item. InitilizeModule sets it, and saving, settings lookup,
        /// messaging and pin-view checks all dereference it, so those members need InitilizeModule
        /// to have run first.
        /// </summary>
        private IProjectItem relateditem;
        /// <summary>
        /// The addin of the project's platform descriptor. CreateMacroControl uses it to
        /// instantiate macro classes from their MacroClass names, and IsChangedDataRelatedItem uses
        /// it to resolve those names to types.
        /// </summary>
        private Addin relatedaddin;

        /// <summary>
        /// 对应MacroControl的类型，比如：单通道、多通道等不同类型
        /// </summary>
        public const string MacroChannel = "channel";
        /// <summary>
        /// 对应MacroControl的类型，比如一个子模块，有两个类型的MacroControl，基础的和变化了的UI
        /// </summary>
        public const string MacroType = "macrotype";
        /// <summary>
        /// 对应MacroControl的完整类名。
        /// </summary>
        public const string MacroClass = "class";
        /// <summary>
        /// 该ProjectItem 对应的处理类的名称
        /// </summary>
        public const string ModuleClass = "moduleclass";
        /// <summary>
        /// 2个Key <see cref="ProjectItem.Metadata"/>
        /// </summary>
        public const string ModuleIcon = "icon";
        /// <summary>
        /// 绑定生成的tab的key <see cref="ProjectItem.Metadata"/>。
        /// </summary>
        public const string ItemTab = "itemtab";
        /// <summary>
        /// 绑定生成的macro的key <see cref="ProjectItem.Metadata"/>。
        /// </summary>
        public const string ItemMacro = "itemmacro";
        /// <summary>
        /// 在<see cref="ProjectItem"/>中找资源字符串的资源id
        /// <remarks>
        /// 找不到则用<see cref="DisplayText"/>查找对应字符串。
        /// <see cref="ProjectItem.Metadata"/>中的key。
        /// </remarks>
        /// </summary>
        public const string DisplayResource = "display";
        /// <summary>
        /// 直接显示的字符串。
        /// <see cref="ProjectItem.Metadata"/>中的key。
        /// </summary>
        public const string DisplayText = "text";
        /// <summary>
        /// 树节点的itemid
        /// </summary>
        public const string ItemKey = "itemkey";
        /// <summary>
        ///自定义步骤型的模块
        /// </summary>
        public const string CustomTabCreator = "customtabcreator";
        /// <summary>
        /// 创建顺序
        /// </summary>
        public const string ItemPriority = "itempriority";
        /// <summary>
        /// 需要被重用的预创建的类
        /// </summary>
        public const string SpeedupCreatorClass = "speedupcreatorclass";
        /// <summary>
        /// 保存了预创建的结果
        /// </summary>
        public const string SpeedupCreator = "speedupcreator";
        /// <summary>
        /// Every MacroControl that CreateMacroControl has created, in creation order, whether or
        /// not it was docked into a tab. Saving, dirty tracking, input checking and message lookups
        /// iterate only this list, so a macro that was never created takes no part in them.
        /// </summary>
        private List<MacroControl> macros = new List<MacroControl>();
        /// <summary>
        /// Maps a tab to the macro docked in its page. Entries exist only for leaf items and
        /// custom-step items that own a tab, so a tab that holds a nested tab control maps to no
        /// macro.
        /// </summary>
        private Dictionary<UltraTab, MacroControl> tabtomacros = new Dictionary<UltraTab, MacroControl>();
        /// <summary>
        /// Maps a tab key (the ItemKey metadata, else the ItemId) to its tab, so macro messages can
        /// address tabs by key. When keys repeat, the first tab added keeps the entry.
        /// </summary>
        private Dictionary<string, UltraTab> tabs = new Dictionary<string, UltraTab>();
        /// <summary>
        /// Maps each created tab to the project item it was built for. Its values seed the
        /// lazy-creation queue used by CustomerAutoCreate.
        /// </summary>
        private Dictionary<UltraTab, IProjectItem> tabtoitems = new Dictionary<UltraTab, IProjectItem>();
        /// <summary>
        /// Set to false while tabs are selected from code, in ShowTab and CheckInput, so that
        /// SelectedTabChangedHandler then skips lazy creation and MacroLeave/MacroEnter.
        /// </summary>
        private bool cantabchanged = true;
        /// <summary>
        /// Queue of items still waiting for a macro in CustomerAutoCreate. It stays null until the
        /// first call and then loses one item per call.
        /// </summary>
        private List<IProjectItem> createditems;
        /// <summary>
        /// The macro most recently entered. It is set on a user tab change, in ShowTab, or by
        /// InitilizeModuleCore when the module has no tabs and shows a single macro directly.
        /// </summary>
        private MacroControl activemacro;
        private IContainer components = null;
        /// <summary>
        /// Designer
        /// </summary>
        public ModuleControl()
        {
            // This only turns on auto-scrolling and hooks SizeChanged. No tabs or macros exist
            // until InitilizeModule is called.
            InitializeComponent();
        }
        /// <summary>
        /// 保存模块设置
        /// </summary>
        public void SaveModule()
        {
            // In-use functions and item in-use states are recomputed only when at least one
            // created macro reports it can trigger leave. A module with no created macros skips
            // this step.
            if (CanTriggerMacroLeave)
            {
                // SetInuseFunction runs first. It calls GetAllInuseFunction, which creates the
                // macros of the module item and its direct children, so those items already carry
                // ItemMacro bindings when SetInuseMacro reads them.
                SetInuseFunction();
                SetInuseMacro();
            }
            // Every macro that can trigger leave gets MacroLeave here. A separate loop clears the
            // dirty flags afterwards, so no macro is marked clean until all MacroLeave calls have
            // run.
            foreach (MacroControl macro in AllMacroControls)
            {
                if (macro.CanTriggerMacroLeave)
                {
                    macro.MacroLeave();
                }
            }
            //为了Fix bug：MCUT-898，暂时将IsDirty改为false放到其他地方。
            foreach (MacroControl macro in AllMacroControls)
            {
                if (macro.CanTriggerMacroLeave)
                {
                    macro.IsDirty = false;
                }
            }
            // The pin view is updated and conflicts are re-checked before the final
            // UpdateProjectItem call. That way the item refresh shows the in-use and error state
            // set above.
            ProjectService.UpdateProjectPinView(relateditem.Project, relateditem);
            CheckPinViewConflict();

            ProjectService.UpdateProjectItem(relateditem.Project, relateditem);
        }

        /// <summary>
        /// True as soon as any created macro can trigger leave. False when no macro has been
        /// created yet.
        /// </summary>
        internal bool CanTriggerMacroLeave
        {
            get
            {
                foreach (MacroControl macro in AllMacroControls)
                {
                    if (macro.CanTriggerMacroLeave)
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        private void SetInuseMacro()
        {
            SetProjectItemInuse(relateditem);
        }

        /// <summary>
        /// Computes in-use bottom-up and returns it. An item with children is in use if its own
        /// bound macro is in use or any child returns true; for example, an unused parent macro
        /// with children returning false and true becomes InUse. The loop visits every child even
        /// after needset turns true, so every descendant MacroItem gets a status. A leaf without a
        /// bound macro keeps its stored status and returns false. After each store,
        /// CustomerMacroItemInuseState may override it, but the returned flag stays the computed
        /// one.
        /// </summary>
        private bool SetProjectItemInuse(IProjectItem item)
        {
            if (item != null)
            {
                // Before the recursion below, this binds the child items to the sub-macros of the
                // nearest custom-step macro found by walking up from this item, so those
                // children's ItemMacro metadata can be read.
                if (item.ContainsMetadata(CustomTabCreator) && item.GetMetadata(CustomTabCreator, false))//对于自定义步骤式的，一定要预先创建所有的Macro控件，为了tab导航信息的完整。
                {
                    IProjectItem topitem = null;
                    IProjectItemMacroControl topmacro = GetMacroByRelateItem(item, out topitem) as IProjectItemMacroControl;
                    if (topmacro != null)
                    {
                        foreach (IProjectItem itmpitem in item.ProjectItems)
                        {
                            BindMacro(itmpitem, topmacro);
                        }
                    }
                }
                if (item.ProjectItems.Count() > 0)
                {
                    bool needset = false;
                    // The item's own macro counts too. A parent whose macro is in use stays in use
                    // even when every child returns false.
                    MacroControl itmp = item.GetMetadata(ItemMacro, (MacroControl)null);
                    if (itmp != null)
                    {
                        needset = itmp.InUse;
                    }
                    foreach (IProjectItem child in item.ProjectItems)
                    {
                        if (SetProjectItemInuse(child))
                        {
                            if (!needset) needset = true;
                        }
                    }
                    int inuse = needset ? 1 : 0;
                    MacroItem mitem = item as MacroItem;
                    if (mitem != null)
                    {
                        mitem.Inuse = inuse == 1 ? MacroInuseStatus.InUse : MacroInuseStatus.NotInUse;
                        CustomerMacroItemInuseStateInternal(mitem);
                    }
                    return needset;
                }
                else
                {
                    // A leaf is judged only by its bound macro. Without a binding the leaf falls
                    // through and returns false, leaving its MacroItem status unchanged.
                    MacroControl macro = item.GetMetadata(ItemMacro, (MacroControl)null);
                    if (macro != null)
                    {
                        int inuse = macro.InUse ? 1 : 0;
                        MacroItem mitem = item as MacroItem;
                        if (mitem != null)
                        {
                            mitem.Inuse = inuse == 1 ? MacroInuseStatus.InUse : MacroInuseStatus.NotInUse;
                            CustomerMacroItemInuseStateInternal(mitem);
                        }
                        return macro.InUse;
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// Walks the item and all its descendants and stores the sub-macro that topmacro reports
        /// for each one into ItemMacro. Items for which it returns null keep any earlier binding.
        /// When topmacro is null the walk still recurses but changes nothing.
        /// </summary>
        private void BindMacro(IProjectItem item, IProjectItemMacroControl topmacro)
        {
            if (topmacro != null)
            {
                MacroControl child = topmacro.GetRelatedMacroControl(item);
                if (child != null)
                {
                    item.SetMetadata(ItemMacro, child);
                }
            }
            foreach (IProjectItem itmpitem in item.ProjectItems)
            {
                BindMacro(itmpitem, topmacro);
            }
        }
        /// <summary>
        /// 获取与当前控件关系的Item
        /// </summary>
        public IProjectItem RelatedProjectItem
        {
            get
            {
                return this.relateditem;
            }
        }
        /// <summary>
        /// 获取与当前控件关联的Addin
        /// </summary>
        public Addin RelatedAddin
        {
            get
            {
                return this.relatedaddin;
            }
        }
        /// <summary>
        /// 初始化ModuleControl
        /// </summary>
        /// <param name="projectitem"></param>
        public void InitilizeModule(IProjectItem projectitem)
        {
            // The item and addin must be set before InitilizeModuleCore, because
            // CreateMacroControl instantiates macros through RelatedAddin and settings lookups go
            // through relateditem.
            this.relateditem = projectitem;
            this.relatedaddin = PlatformService.GetPlatformDescriptor(projectitem.Project).Addin;
            InitilizeModuleCore(projectitem);
        }

        /// <summary>
        /// 根据TabControl初始化创建一个ModuleControl。
        /// </summary>
        protected virtual void InitilizeModuleCore(IProjectItem projectitem)
        {
            // ctrl comes back non-null only when the item has children and is not custom-step. In
            // that case the tab tree is added, and its macros are created later as tabs are
            // selected. Otherwise the item's single macro fills this control and becomes the
            // active macro.
            UltraTabControl ctrl = null;
            InitializeTabControlTree(projectitem, ref ctrl);//处理tab页的显示

            if (ctrl == null)
            {
                MacroControl macro = CreateMacroControl(projectitem);
                if (macro != null)
                {
                    activemacro = macro;
                    this.Controls.Add(macro);
                }
            }
            else
            {
                this.Controls.Add(ctrl);
            }
        }

        /// <summary>
        /// Works in two modes. On the root call, tabctrl is null: a tab control is created only for
        /// a non-custom-step item with children, those children are added into it, and the root
        /// gets no tab itself. On a nested call, a tab for this item is added to tabctrl, recorded
        /// in ItemTab metadata, tabs and tabtoitems, and for a non-custom-step parent a child tab
        /// control is nested in the page. So a custom-step item becomes a single tab, and its
        /// children get none.
        /// </summary>
        private void InitializeTabControlTree(IProjectItem projectitem, ref UltraTabControl tabctrl)
        {
            bool iscustomertabcreate = projectitem.GetMetadata(CustomTabCreator, false);
            if (tabctrl != null)
            {
                // The tab key is the ItemKey metadata when it is non-empty, else the ItemId. With
                // an empty key the item gets no tab, and neither does its subtree.
                string id = projectitem.GetMetadata<string>(DisplayResource, null);
                string tabkey = projectitem.ItemId;
                string key = projectitem.GetMetadata<string>(ItemKey, null);
                if (!String.IsNullOrEmpty(key))
                {
                    tabkey = key;
                }
                if (!String.IsNullOrEmpty(tabkey))
                {
                    // Tab text comes from the resource named by DisplayResource when set, else
                    // from the DisplayText metadata, which defaults to "NoText". If the result is
                    // empty, the tab key is shown instead; for example, a resource id whose string
                    // is empty displays the key.
                    string text = String.Empty;
                    if (!String.IsNullOrEmpty(id))
                    {
                        text = ResourceService.GetString(id);
                    }
                    else
                    {
                        text = projectitem.GetMetadata(DisplayText, "NoText");
                    }
                    if (String.IsNullOrEmpty(text))
                    {
                        text = tabkey;
                    }
                    // If this tab control already has a tab with this key, the item and its whole
                    // subtree are skipped.
                    if (!tabctrl.Tabs.Exists(tabkey))
                    {
                        UltraTab tab = tabctrl.Tabs.Add(tabkey, text);
                        projectitem.SetMetadata(ItemTab, tab);
                        //保存相关系信息
                        if (!tabs.ContainsKey(tabkey))
                            tabs.Add(tabkey, tab);

                        if (!tabtoitems.ContainsKey(tab))
                        {
                            tabtoitems.Add(tab, projectitem);
                        }
                        if (!iscustomertabcreate && projectitem.ProjectItems != null && projectitem.ProjectItems.Count() > 0)
                        {
                            UltraTabControl child = CreateTabControl(projectitem);
                            tab.TabPage.Controls.Add(child);
                            foreach (IProjectItem itmpitem in projectitem.ProjectItems)
                            {
                                InitializeTabControlTree(itmpitem, ref child);
                            }
                        }
                    }
                }
            }
            else
            {
                if (!iscustomertabcreate && projectitem.ProjectItems.Count() != 0)
                {
                    UltraTabControl newtabctrl = CreateTabControl(projectitem);
                    foreach (IProjectItem itmpitem in projectitem.ProjectItems)
                    {
                        InitializeTabControlTree(itmpitem, ref newtabctrl);
                    }
                    tabctrl = newtabctrl;
                }
            }
        }

        /// <summary>
        /// 根据ProjectItem创建UI
        /// </summary>
        /// <param name="projectitem">ProjectItem</param>
        /// <returns>创建好的UI</returns>
        public virtual MacroControl CreateMacroControl(IProjectItem projectitem)
        {
            // A macro already bound in ItemMacro is returned as is, so repeated calls never create
            // a second instance and cost little. Otherwise the class named in MacroClass is
            // instantiated through the addin. If there is no class name, or the instance is not a
            // MacroControl, the method returns null and records nothing.
            MacroControl control = projectitem.GetMetadata(ItemMacro, (MacroControl)null);
            try
            {
                if (control == null)
                {
                    //有对应的处理类
                    string type = projectitem.GetMetadata<string>(MacroClass, null);
                    if (!String.IsNullOrEmpty(type))
                    {
                        control = RelatedAddin.CreateInstance(type) as MacroControl;
                        if (control != null)
                        {
                            // Fixes the minimum size at the designed size.
                            // SelectedTabChangedHandler and ResizeControl compare against it to
                            // choose the tab control's minimum size and its docking.
                            control.MinimumSize = new Size(control.Width, control.Height);
                            // The binding is stored before InitializeMacroControl, so messages
                            // raised during initialization and any re-entrant CreateMacroControl
                            // call for this item see this instance.
                            projectitem.SetMetadata(ItemMacro, control);
                            string mt = projectitem.GetMetadata(MacroType, string.Empty);
                            if (!String.IsNullOrEmpty(mt))
                            {
                                control.MacroType = mt;
                            }
                            string channel = projectitem.GetMetadata<string>(MacroChannel, null);
                            if (!string.IsNullOrEmpty(channel))
                            {
                                control.Channel = channel;
                            }
                            control.RelatedProject = projectitem.Project;
                            // Runs only after MacroType, Channel and RelatedProject are assigned,
                            // because initialization hands the channel and project to the macro
                            // and loads saved settings.
                            InitializeMacroControl(control, channel);
                            // Only leaves and custom-step items are docked into their tab page. A
                            // parent whose children have their own tabs still gets its macro
                            // created and listed in macros, but it is placed in no tab.
                            if (projectitem.ProjectItems.Count() == 0 || projectitem.GetMetadata(CustomTabCreator, false))//自定义步骤型的模块
                            {
                                //最后层次才会绑定tab
                                if (projectitem.ProjectItems.Count() > 0)
                                {
                                    // For a custom-step item with children, the macro's sub-macros
                                    // are bound to the child items here, so those items resolve to
                                    // controls inside this one tab.
                                    IProjectItemMacroControl topmacro = control as IProjectItemMacroControl;
                                    if (topmacro != null)
                                    {
                                        BindMacro(projectitem, topmacro);
                                    }
                                }
                                // The root item has no ItemTab. Its macro is then not docked here;
                                // InitilizeModuleCore adds it to this control directly.
                                UltraTab tab = projectitem.GetMetadata(ItemTab, (UltraTab)null);
                                if (tab != null && tab.TabPage != null)
                                {
                                    control.Dock = DockStyle.Fill;
                                    tab.TabPage.Controls.Add(control);
                                    if (!tabtomacros.ContainsKey(tab))
                                    {
                                        tabtomacros.Add(tab, control);
                                    }
                                }
                            }
                            // Listed whether or not it was docked, so saving, dirty checks and
                            // CheckInput include it.
                            macros.Add(control);
                        }
                    }
                }
            }
            catch
            {
                throw;
            }
            return control;
        }

        /// <summary>
        /// 创建所有的子UI，lazy加载的模块需要调用该方法
        /// </summary>
        public void CreateAllMacroControls()
        {
            // Creates the macros of the module item and its direct children only. Deeper items get
            // macros only through macros that implement IAllMacrosDelayCreator. Calling this
            // repeatedly is cheap, since items that already have macros return their existing
            // bindings.
            CreateMacroControl(relateditem);
            foreach (IProjectItem item in relateditem.ProjectItems)
            {
                CreateMacroControl(item);
            }
            foreach (MacroControl control in AllMacroControls)
            {
                IAllMacrosDelayCreator creator = control as IAllMacrosDelayCreator;
                if (creator != null) creator.CreateAllMacroControls();
            }
        }

        /// <summary>
        /// 若为<c>true</c> 则以后用户点击模块而自动创建tab的时候，需要手工或者通过本类中的方法手动创建tab对应的UI
        /// </summary>
        public virtual bool CustomerIdleAutoCreate
        {
            get
            {
                // Always true in this class. Derived modules can override it to turn the flag off.
                return true;
            }
        }

        /// <summary>
        /// 指示需要自动创建的tab时，需要自定义自动创建规则，本方法就是实现规则的地方。
        /// </summary>
        /// <returns></returns>
        public virtual bool CustomerAutoCreate()
        {
            // The queue is a snapshot of tabtoitems taken on the first call. Tabs added later are
            // never queued.
            if (createditems == null)
            {
                createditems = new List<IProjectItem>(this.tabtoitems.Values);
            }
            return CustomerAutoCreateCore(createditems);
        }
        /// <summary>
        /// 指示需要自动创建的tab时，需要自定义自动创建规则，本方法就是实现规则的地方。
        /// </summary>
        /// <param name="createditems">当前已经创建的节点</param>
        /// <returns></returns>
        protected virtual bool CustomerAutoCreateCore(ICollection<IProjectItem> createditems)
        {
            // Creates one macro per call and returns true only once the queue is empty. For
            // example, three tab items take three calls returning false, and the fourth returns
            // true. Items whose macro already exists are simply dequeued.
            if (createditems.Count == 0)
            {
                return true;
            }
            else
            {
                CreateMacroControl(createditems.ElementAt(0));
                createditems.Remove(createditems.ElementAt(0));
                return false;
            }
        }

        /// <summary>
        /// 获取当前模块所有UI的集合
        /// </summary>
        public ReadOnlyCollection<MacroControl> AllMacroControls
        {
            get
            {
                // Wraps the live list instead of copying it, so a collection obtained earlier
                // still shows macros created later.
                return new ReadOnlyCollection<MacroControl>(macros);
            }
        }

        /// <summary>
        /// Steps run in order: hook the message event (removing first keeps a single subscription),
        /// run the subclass hook, apply pre-created results only when the speed-up creator belongs
        /// to this module item, initialize by channel, offer the saved module data to
        /// IPreMacroLoading, and finally call SetSetting(true).
        /// </summary>
        private void InitializeMacroControl(MacroControl macro, string channel)
        {
            macro.SendModuleMessageEvent -= new EventHandler<ModuleMessageEventArgs>(SendModuleMessageEventHander);
            macro.SendModuleMessageEvent += new EventHandler<ModuleMessageEventArgs>(SendModuleMessageEventHander);

            InitializeMacroControlCore(macro);
            ISpeedupMacro speedupmacro = macro as ISpeedupMacro;
            if (speedupmacro != null && this.SpeedItemsCreator != null && SpeedItemsCreator.ProjectItem == this.RelatedProjectItem)
            {
                speedupmacro.InitializeBySpeedItemResults(SpeedItemsCreator);
            }
            macro.InitilizeByChannel(channel, relateditem.Project);
            SerializableData data = GetMacroSetting(macro);
            if (data != null)
            {
                IPreMacroLoading loading = macro as IPreMacroLoading;
                if (loading != null)
                {
                    loading.PreMacroLoading(new MacroSerializableInformation(macro, this, data));
                }
            }
            macro.SetSetting(true);
        }

        /// <summary>
        /// Reads the project data stored under ModuleDescriptorService.ClassGuid, then the entry
        /// keyed by the module item's "moduleguid" metadata. The result is null when there is no
        /// platform descriptor, no guid or no entry. It depends only on the module item, so every
        /// macro receives the same module-level data, and GetSubData narrows it for one macro.
        /// </summary>
        private SerializableData GetMacroSetting(MacroControl macro)
        {
            PlatformDescriptor currentplatform = PlatformService.GetPlatformDescriptor(relateditem.Project);
            if (currentplatform != null)
            {
                SerializableData data = relateditem.Project.GetData(ModuleDescriptorService.ClassGuid, new SerializableData());
                if (data != null)
                {
                    string guid = relateditem.GetMetadata<string>("moduleguid", String.Empty);
                    if (!String.IsNullOrEmpty(guid))
                    {
                        SerializableData moduledata = data.GetData<SerializableData>(guid);
                        if (moduledata != null)
                        {
                            return moduledata;
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Applies the macro's own slice of the saved module data. Returns false when the module
        /// data or that slice is missing; the SetMacroSetting message hands this result back to the
        /// sender.
        /// </summary>
        private bool SetMacroSetting(MacroControl macro)
        {
            SerializableData data = GetMacroSetting(macro);
            if (data != null)
            {
                SerializableData subdata = GetSubData(data, macro);
                
                if (subdata != null)
                {
                    GuiSerializeService.SetSettingData(macro, subdata);
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Builds the macro's chain from the top down, following FatherMacro until it reaches the
        /// TopMacro or a macro without a father, then descends one level per MacroName. For
        /// example, the chain Top, Group, Leaf reads macrodata["Top"]["Group"]["Leaf"]. Once a
        /// level is missing, data stays null and the remaining levels are skipped.
        /// </summary>
        internal SerializableData GetSubData(SerializableData macrodata, MacroControl macro)
        {
            List<MacroControl> controls = new List<MacroControl>();
            MacroControl c = macro;
            controls.Insert(0, c);
            while (c != c.TopMacro && c.FatherMacro != null)
            {
                c = c.FatherMacro;
                controls.Insert(0, c);
            }

            SerializableData data = macrodata;
            foreach (MacroControl control in controls)
            {
                if (data != null)
                {
                    data = data.GetData<SerializableData>(control.MacroName);
                }
            }
            return data;
        }

        /// <summary>
        /// 获取预创建的对象
        /// </summary>
        protected SpeedupItemsCreator SpeedItemsCreator
        {
            get
            {
                // Pre-created results sit in the module item's SpeedupCreator metadata. The value
                // is null when that key is absent.
                if (RelatedProjectItem.ContainsMetadata(SpeedupCreator))
                {
                    return RelatedProjectItem.GetMetadata<SpeedupItemsCreator>(SpeedupCreator, null);
                }
                return null;
            }
        }

        /// <summary>
        /// 初始化UI后执行的操作
        /// </summary>
        protected virtual void InitializeMacroControlCore(MacroControl macro)
        {
        }

        /// <summary>
        /// 初始化创建的tab控件时执行的操作
        /// </summary>
        protected virtual void InitializeTabControl(UltraTabControl tabctrl)
        {
            // Each tab control fills its host and underlines the active tab. Handlers are removed
            // before being added, so initializing the same control twice does not
            // double-subscribe. Users cannot close tabs.
            tabctrl.Dock = DockStyle.Fill;
            tabctrl.ActiveTabAppearance.FontData.Underline = DefaultableBoolean.True;
            tabctrl.SelectedTabChanging -= new SelectedTabChangingEventHandler(SelectedTabChangingHandler);
            tabctrl.SelectedTabChanging += new SelectedTabChangingEventHandler(SelectedTabChangingHandler);
            tabctrl.SelectedTabChanged -= new SelectedTabChangedEventHandler(SelectedTabChangedHandler);
            tabctrl.SelectedTabChanged += new SelectedTabChangedEventHandler(SelectedTabChangedHandler);
            tabctrl.AllowTabClosing = false;
        }
        /// <summary>
        /// 获取当前的"激活"的UI
        /// </summary>
        public MacroControl ActiveMacro
        {
            get
            {
                return this.activemacro;
            }
        }
        /// <summary>
        /// Cancels leaving a tab when its macro's CheckInput(true) fails, which keeps the user on
        /// the tab with invalid input. A tab with no docked macro never blocks the change.
        /// </summary>
        private void SelectedTabChangingHandler(object sender, SelectedTabChangingEventArgs e)
        {
            UltraTabControl ctrl = sender as UltraTabControl;
            if (ctrl != null && ctrl.SelectedTab != null)
            {
                MacroControl currentmacro = GetMacroControlFromUltraTab(ctrl.SelectedTab);
                if (currentmacro != null)
                {
                    e.Cancel = !currentmacro.CheckInput(true);
                }
            }
        }

        /// <summary>
        /// 获取Tab对应的UI
        /// </summary>
        /// <param name="tab">UltraTab</param>
        /// <returns>UI对象</returns>
        public MacroControl GetMacroControlFromUltraTab(UltraTab tab)
        {
            // A null tab, such as a PreviousSelectedTab when none existed, or a tab without a
            // docked macro, yields null.
            if (tab != null && tabtomacros.ContainsKey(tab))
            {
                return tabtomacros[tab];
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// 获取UI对应的UltraTab对象
        /// </summary>
        /// <param name="macro">UI</param>
        /// <returns>UltraTab</returns>
        public UltraTab GetTabFromMacroControl(MacroControl macro)
        {
            // Scans the tabs by value and returns the first tab whose docked macro is this one.
            // The result is null for macros placed in no tab, such as the root macro or the macro
            // of an item whose children have tabs.
            UltraTab tab = null;
            if (tabs.Count > 0)
            {
                foreach (UltraTab itmptab in tabs.Values)
                {
                    if (GetMacroControlFromUltraTab(itmptab) == macro)
                    {
                        tab = itmptab;
                        break;
                    }
                }
            }
            return tab;
        }
        /// <summary>
        /// Handles a user tab change. It lazily creates the new tab's macro, leaves the old macro
        /// and destroys its handles, grows the tab control's minimum size to fit the new macro,
        /// re-docks it through ResizeControl, and enters the new macro. For a tab holding a nested
        /// tab control, the macro created here is not docked, so no leave or enter happens for it.
        /// </summary>
        private void SelectedTabChangedHandler(object sender, SelectedTabChangedEventArgs e)
        {
            if (cantabchanged)
            {
                UltraTabControl ctrl = sender as UltraTabControl;
                if (ctrl != null)
                {
                    if (tabtoitems.ContainsKey(e.Tab))
                    {
                        CreateMacroControl(tabtoitems[e.Tab]);
                    }
                    MacroControl oldmacro = GetMacroControlFromUltraTab(e.PreviousSelectedTab);
                    MacroControl currentmacro = GetMacroControlFromUltraTab(e.Tab);
                    if (oldmacro != null)
                    {
                        oldmacro.MacroLeave();
                        oldmacro.DestroyHandles();
                    }
                    if (currentmacro != null)
                    {
                        // The minimum size only grows. For example, a minimum of 300x200 and a
                        // macro of 400x250 give 410x280: 10 pixels of width and 30 of height are
                        // added for the tab frame and strip. A macro of 250x150 leaves 300x200
                        // unchanged.
                        int maxheight = ctrl.MinimumSize.Height, maxwidth = ctrl.MinimumSize.Width;
                        if (maxwidth < currentmacro.Width)
                        {
                            maxwidth = currentmacro.Width + 10;
                        }
                        if (maxheight < currentmacro.Height)
                        {
                            maxheight = currentmacro.Height + 30;//加上tab的高度
                        }
                        ctrl.MinimumSize = new Size(maxwidth, maxheight);
                        ResizeControl(ctrl);
                        activemacro = currentmacro;
                        currentmacro.MacroEnter();
                    }
                }
            }
        }

        /// <summary>
        /// Replaces the stored Inuse value with the subclass's verdict. The base override returns
        /// the stored value unchanged.
        /// </summary>
        private void CustomerMacroItemInuseStateInternal(MacroItem item)
        {
            item.Inuse = CustomerMacroItemInuseState(item);
        }
        /// <summary>
        /// 根据UI的逻辑获取MacroItem的使用状况，不usecalls的情况下出现在子类的调用过程中。
        /// </summary>
        /// <param name="item">要获取使用状态的Macroitem</param>
        /// <returns></returns>
        protected virtual MacroInuseStatus CustomerMacroItemInuseState(MacroItem item)
        {
            return item.Inuse;
        }

        /// <summary>
        /// Replaces the stored Error value with the subclass's verdict. The base override returns
        /// it unchanged.
        /// </summary>
        private void CustomerMacroItemErrorStateInternal(MacroItem item)
        {
            item.Error = CustomerMacroItemErrorState(item);
        }

        /// <summary>
        /// Finds the item's ModuleItem ancestor, then the ModuleControl of the descriptor
        /// registered in the project for that ModuleItem. The result is null when the item lies
        /// under no ModuleItem or when that descriptor's control is not a ModuleControl.
        /// </summary>
        private ModuleControl GetModuleByMacroItem(MacroItem item)
        {
            ModuleItem module = GetModuleItem(item);
            if (module != null)
            {
                foreach (ModuleDescriptor desc in ModuleDescriptorService.GetModules(relateditem.Project).Values)
                {
                    if (module == desc.ProjectItem)
                    {
                        return desc.ModuleControl as ModuleControl;
                    }
                }
            }
            return null;
        }

        private ModuleItem GetModuleItem(MacroItem item)
        {
            // The walk starts at the item itself, so a ModuleItem passed in is returned as is. It
            // returns null when no ancestor is a ModuleItem.
            IProjectItem cur = item;
            while (!(cur is ModuleItem) && cur != null)
            {
                cur = cur.ParentItem;
            }
            return cur as ModuleItem;
        }

        /// <summary>
        /// 根据UI的逻辑获取MacroItem的错误状况，主要就是节点上的红色感叹号
        /// </summary>
        /// <param name="item">要获取错误状态的MacroItem</param>
        /// <returns></returns>
        protected virtual MacroErrorStatus CustomerMacroItemErrorState(MacroItem item)
        {
            return item.Error;
        }

        /// <summary>
        /// The status is computed by this module's override first. If the owning module's control
        /// is found, its override runs on the item again and its result is the one kept. This
        /// matters because global value changes mark items in every module, and each module keeps
        /// its own rule.
        /// </summary>
        private void CustomerMacroItemNeedRefreshStateInternal(MacroItem item)
        {
            item.Error = CustomerMacroItemNeedRefreshState(item);

            ModuleControl module = GetModuleByMacroItem(item);
            if (module != null)
            {
                item.Error = module.CustomerMacroItemNeedRefreshState(item);
            }
        }

        /// <summary>
        /// 根据UI的逻辑获取MacroItem的是否需要刷新的状况，主要就是节点上的感叹号
        /// </summary>
        /// <param name="item">要获取刷新状态的MacroItem</param>
        /// <returns></returns>
        protected virtual MacroErrorStatus CustomerMacroItemNeedRefreshState(MacroItem item)
        {
            return item.Error;
        }

        /// <summary>
        /// Depth-first search for the item bound to the given macro. The first match on a branch
        /// takes the error, and its descendants are not visited. A match that is not a MacroItem
        /// changes nothing.
        /// </summary>
        private void UpdateNodeError(IProjectItem item, MacroControl macro, MacroErrorStatus error)
        {
            if (item.GetMetadata(ItemMacro, (MacroControl)null) == macro)
            {
                if (item is MacroItem)
                {
                    SetMacroItemError(item as MacroItem, error);
                }
            }
            else
            {
                foreach (IProjectItem child in item.ProjectItems)
                {
                    UpdateNodeError(child, macro, error);
                }
            }
        }

        /// <summary>
        /// Every tab control, root or nested, is built here, so each one goes through
        /// InitializeTabControl and gets the same docking and tab-change handlers.
        /// </summary>
        private UltraTabControl CreateTabControl(IProjectItem item)
        {
            return this.CreateTabControl();
        }

        private UltraTabControl CreateTabControl()
        {
            UltraTabControl tabctrl = new UltraTabControl();
            this.InitializeTabControl(tabctrl);
            return tabctrl;
        }

        /// <summary>
        /// 通过tabkey获取其on对应的UltraTab
        /// </summary>
        /// <param name="tabkey">tabkey</param>
        /// <returns>UltraTab</returns>
        protected UltraTab GetUltraTabFromTabKey(string tabkey)
        {
            // Returns null for a key that no tab was registered under, so message handlers can
            // skip unknown keys.
            if (tabs.ContainsKey(tabkey))
            {
                return tabs[tabkey];
            }
            return null;
        }

        /// <summary>
        /// 获取当前模块所有使用到的函数集合
        /// </summary>
        /// <returns></returns>
        protected virtual FunCollection GetAllInuseFunction()
        {
            // All macros are created first, so functions used by tabs the user never opened are
            // still counted.
            FunCollection funcollection = new FunCollection();
            CreateAllMacroControls();
            foreach (MacroControl control in AllMacroControls)
            {
                funcollection.AddRange(control.GetInuseFunCollection());
            }
            return funcollection;
        }

        /// <summary>
        /// Locks each function of the module's files item that any macro uses. A function whose
        /// stored "inuse" metadata was Locked but that is no longer used becomes Unused. Other
        /// states are left alone, and the files item is refreshed afterwards. When no files item is
        /// found, nothing changes.
        /// </summary>
        private void SetInuseFunction()
        {
            FunCollection funcollection = GetAllInuseFunction();
            ModuleFilesItem modulefile = GetModuleFilesItem();
            if (modulefile != null)
            {
                foreach (IProjectItem item in modulefile.GetItemsByType(ItemType.ModuleFileFunction, true))
                {
                    ModuleFileFunctionItem function = item as ModuleFileFunctionItem;
                    if (function != null)
                    {
                        if (funcollection.Contains(function.DefaultName))
                        {
                            function.Inuse = FunctionItemInuseStatus.Locked;
                        }
                        else if (function.GetMetadata("inuse", FunctionItemInuseStatus.Unused) == FunctionItemInuseStatus.Locked)
                        {
                            //上次是Locked现在不是了
                            function.Inuse = FunctionItemInuseStatus.Unused;
                        }
                    }
                }
                ProjectService.UpdateProjectItem(relateditem.Project, modulefile);
            }
        }

        private List<string> GetAllMacroNames()
        {
            // Collects the MacroName of each created macro, in creation order.
            List<string> names = new List<string>();
            foreach (MacroControl control in AllMacroControls)
            {
                names.Add(control.MacroName);
            }
            return names;
        }

        private ModuleFilesItem GetModuleFilesItem()
        {
            // Casts the module item to ModuleItem, so this lookup requires the module's item to be
            // one. It then searches the project for the ModuleFiles item whose "moduleguid"
            // metadata matches.
            string guid = ((ModuleItem)relateditem).ModuleGuid;
            return relateditem.Project.GetItemByType(ItemType.ModuleFiles, "moduleguid", guid, true) as ModuleFilesItem;
        }

        #region IDirtyCapable Members
        /// <summary>
        /// 该模块控件是否支持标记脏数据
        /// </summary>
        public bool CanDirty
        {
            // Always true: a module control can always be marked dirty.
            get { return true; }
        }
        /// <summary>
        /// 获取或设置模块是否已经为脏数据
        /// </summary>
        public bool IsDirty
        {
            get
            {
                // Dirty as soon as any created macro is dirty. A module without created macros is
                // never dirty.
                foreach (MacroControl control in AllMacroControls)
                {
                    if (control.IsDirty) return true;
                }
                return false;
            }
            set
            {
                // Setting false clears every created macro. Setting true changes no macro, because
                // the getter already reflects the macros that are dirty. DirtyChanged fires on
                // every set with null event arguments, even when nothing changed.
                if (!value)
                {
                    foreach (MacroControl control in AllMacroControls)
                    {
                        control.IsDirty = value;
                    }
                }
                if (DirtyChanged != null) DirtyChanged(this, null);
            }
        }
        /// <summary>
        /// 当模块的脏数据发生变化时触发
        /// </summary>
        public event EventHandler DirtyChanged;
        #endregion

        /// <summary>
        /// 更新pinview
        /// </summary>
        public void CheckPinViewConflict()
        {
            //MCUT-2291
            if (!PlatformService.GetPlatformDescriptor(relateditem.Project).McuName.ToLower().StartsWith("rz")) return;

            // Runs the check only when the module item has no error or already shows a pin-view
            // conflict, so any other error on it skips the check. If no macro exists yet, all are
            // created so that every tab takes part. The MCU-name prefix test above limits the
            // check to platforms whose name starts with "rz".
            ModuleItem module = relateditem as ModuleItem;
            if (module != null && module.Error != MacroErrorStatus.PinViewConflictError && module.Error != MacroErrorStatus.NoError) return;
            if (macros.Count == 0)
            {
                this.CreateAllMacroControls();
            }
            foreach (MacroControl control in macros)
            {
                control.CheckPinView();
            }
        }

        /// <summary>
        /// 用于更新某个item的pinview冲突显示
        /// </summary>
        public void RefreshItemPinViewConflict()
        {
            //MCUT-2291
            if (!PlatformService.GetPlatformDescriptor(relateditem.Project).McuName.ToLower().StartsWith("rz")) return;

            // Only refreshes the item in the project view. Conflict marks themselves are set
            // elsewhere.
            ProjectService.UpdateProjectItem(relateditem.Project, relateditem);
        }

        /// <summary>
        /// 主要用于获取模块里面的一些数据或者消息交流
        /// </summary>
        /// <param name="sender">发送消息的对象</param>
        /// <param name="e">传递信息的参数</param>
        protected virtual void SendModuleMessageEventHander(object sender, ModuleMessageEventArgs e)
        {
            // Only InternalModuleMessage instances are handled here; other messages are left to
            // overriding subclasses. Each case casts the message to its specific class and does
            // nothing on a mismatch.
            InternalModuleMessage innermsg = e.Message as InternalModuleMessage;
            if (innermsg != null)
            {
                switch (innermsg.MsgFunction)
                {
                    case InternalModuleMessageFunction.SetMacroTabEnable:
                        {
                            TabEnableMessage enablemsg = e.Message as TabEnableMessage;
                            if (enablemsg != null)
                            {
                                UltraTab tab = GetUltraTabFromTabKey(enablemsg.TabKey);
                                // Enabled is written only when it differs from the requested
                                // value.
                                if (tab != null && tab.Enabled != enablemsg.TabEnable)
                                {
                                    tab.Enabled = enablemsg.TabEnable;
                                }
                            }
                        }
                        break;
                    case InternalModuleMessageFunction.SetMacroTabSelected:
                        {
                            TabSelectedMessage msg = e.Message as TabSelectedMessage;
                            if (msg != null)
                            {
                                UltraTab tab = GetUltraTabFromTabKey(msg.TabKey);
                                if (tab != null)
                                {
                                    // Selecting a tab here goes through SelectedTabChangingHandler
                                    // and SelectedTabChangedHandler like a user click, so the
                                    // current macro's input check can still veto it.
                                    tab.Selected = true;
                                }
                            }
                        }
                        break;
                    case InternalModuleMessageFunction.SetDirty:
                        {
                            DirtyChangedMessage msg = e.Message as DirtyChangedMessage;
                            if (msg != null && sender is MacroControl)
                            {
                                // Only accepted from a MacroControl sender. False clears every
                                // macro's flag, and true just raises DirtyChanged.
                                IsDirty = msg.CurrentDirty;
                            }
                        }
                        break;
                    case InternalModuleMessageFunction.SetMacroSetting://CS+的两个模块开始引用同一个Macro的控件，而且在加载数据时会产生异步
                        {
                            SetMacroSettingMessage msg = e.Message as SetMacroSettingMessage;
                            if (msg != null && msg.MacroControl != null)
                            {
                                // The result is written back into the message, so the sending
                                // macro can tell whether a saved slice existed.
                                msg.MsgResult = SetMacroSetting(msg.MacroControl);
                            }
                        }
                        break;
                    case InternalModuleMessageFunction.GlobalValueChanged:
                        {
                            GlobalValueChangedMessage msg = e.Message as GlobalValueChangedMessage;
                            if (msg != null)
                            {
                                MacroControl macro = sender as MacroControl;
                                if (macro != null)
                                {
                                    // Changes raised while the sender is loading settings or being
                                    // created are ignored, so that initialization does not flag
                                    // other modules for update.
                                    if (!macro.InMacroSates(MacroState.StartLoadSetting) && !macro.InMacroSates(MacroState.StartCreating))
                                    {
                                        this.NotifyGlobalValueChanged(msg.ChangedDatas);
                                    }
                                }
                            }
                        }
                        break;
                    case InternalModuleMessageFunction.UpdateNodeError:
                        {
                            UpdateNodeErrorMessage msg = e.Message as UpdateNodeErrorMessage;
                            if (msg != null)
                            {
                                MacroControl sndermacro = sender as MacroControl;
                                if (sndermacro != null)
                                {
                                    if (!sndermacro.InMacroSates(MacroState.StartLoadSetting) && !sndermacro.InMacroSates(MacroState.StartCreating))
                                    {
                                        // Rebinds the sender's sub-macros to items first, so that
                                        // UpdateNodeError can find the item bound to msg.Macro.
                                        // The project view is refreshed only when the message asks
                                        // for it.
                                        IProjectItemMacroControl topmacro = sndermacro.TopMacro as IProjectItemMacroControl;
                                        if (topmacro != null)
                                        {
                                            BindMacro(relateditem, topmacro);
                                        }
                                        UpdateNodeError(relateditem, msg.Macro, msg.ErrorStatus);
                                        if (msg.RefreshRightNow)
                                        {
                                            ProjectService.UpdateProjectItem(relateditem.Project, relateditem);
                                        }
                                    }
                                }
                            }
                        }
                        break;
                    // Handled exactly like UpdateNodeError: the same state filter, rebinding,
                    // error propagation and optional refresh.
                    case InternalModuleMessageFunction.PinViewConflict:
                        {
                            PinViewConflictMessage msg = e.Message as PinViewConflictMessage;
                            if (msg != null)
                            {
                                MacroControl sndermacro = sender as MacroControl;
                                if (sndermacro != null)
                                {
                                    if (!sndermacro.InMacroSates(MacroState.StartLoadSetting) && !sndermacro.InMacroSates(MacroState.StartCreating))
                                    {
                                        IProjectItemMacroControl topmacro = sndermacro.TopMacro as IProjectItemMacroControl;
                                        if (topmacro != null)
                                        {
                                            BindMacro(relateditem, topmacro);
                                        }
                                        UpdateNodeError(relateditem, msg.Macro, msg.ErrorStatus);
                                        if (msg.RefreshRightNow)
                                        {
                                            ProjectService.UpdateProjectItem(relateditem.Project, relateditem);
                                        }
                                    }
                                }
                            }
                        }
                        break;
                    case InternalModuleMessageFunction.UpdateNodeByErrorSetting:
                        {
                            UpdateNodeByErrorSettingMessage msg = e.Message as UpdateNodeByErrorSettingMessage;
                            if (msg != null)
                            {
                                MacroControl sndermacro = sender as MacroControl;
                                if (sndermacro != null)
                                {
                                    // Unlike the two cases above, this case is not filtered by the
                                    // loading or creating state, and it always refreshes the
                                    // project view.
                                    IProjectItemMacroControl topmacro = sndermacro.TopMacro as IProjectItemMacroControl;
                                    if (topmacro != null)
                                    {
                                        BindMacro(relateditem, topmacro);
                                    }
                                    CreateMacroControl(relateditem);//为了创建ModuleItem子item之外的item
                                    UpdateNodeError(relateditem, msg.Macro, msg.ErrorStatus);
                                    ProjectService.UpdateProjectItem(relateditem.Project, relateditem);
                                }
                            }
                        }
                        break;
                    case InternalModuleMessageFunction.GetMacroInstance:
                        {
                            // Asks each created macro in creation order with a fresh
                            // MacroInstanceMessage. The first non-null result is copied back and
                            // ends the search.
                            MacroInstanceModuleMessage msg = e.Message as MacroInstanceModuleMessage;
                            foreach (MacroControl macro in AllMacroControls)
                            {
                                MacroInstanceMessage instancemsg = new MacroInstanceMessage(msg.MacroName);
                                macro.SendMessage(instancemsg);
                                if (instancemsg.MsgResult != null)
                                {
                                    msg.MsgResult = instancemsg.MsgResult;
                                    break;
                                }
                            }
                        }
                        break;
                }
            }
        }
        /// <summary>
        /// 得到某个item对应的tab，并selected
        /// </summary>
        /// <param name="item">IProjectItem</param>
        /// <returns>假则未处理</returns>
        public virtual bool ShowTab(IProjectItem item)
        {
            // Programmatic selection below runs with cantabchanged false, so no lazy creation,
            // MacroLeave or MacroEnter happens. The finally block restores the flag even if an
            // exception escapes.
            bool ishandled = false;
            /*判断是否需要设定activetab，由于设定activetab可以触发selectedtabchange*/
            cantabchanged = false;
            try
            {
                IProjectItem realitem;
                // Finds the owning macro on a strict ancestor, preferring a custom-step one. When
                // found, that ancestor's tab is selected and the macro is asked to show the item
                // inside itself. Otherwise, or if the macro does not handle it, the item's own tab
                // is selected.
                MacroControl macro= GetMacroByRelateItem(item, out realitem);
                if (macro != null && item != realitem)
                {
                    //切换tab
                    if (realitem!=item)
                    {
                        UltraTab tab = ((IProjectItem)realitem).GetMetadata<UltraTab>(ItemTab, null);
                        if (tab != null && tab.Enabled)
                        {
                            tab.Selected = true;
                        }
                    }
                    ISupportShowTab supportShowTab = macro as ISupportShowTab;
                    if (supportShowTab != null)
                    {
                        ishandled = supportShowTab.ShowTab(item);
                    }
                }
                if (!ishandled)
                {
                    UltraTab tab = item.GetMetadata<UltraTab>(ItemTab, null);
                    if (tab != null && tab.Enabled)
                    {
                        tab.Selected = true;
                        if (macro != null)
                        {
                            activemacro = macro;
                        }
                    }
                    // The request counts as handled even when the item has no enabled tab, so this
                    // method returns true in every case.
                    ishandled = true;
                }
            }
            finally
            {
                cantabchanged = true;
            }
            // Focus is taken after navigation, outside the guarded block.
            this.Focus();
            return ishandled;
        }

        /// <summary>
        /// 得到某个item对应的tab，并显示缺省
        /// </summary>
        /// <param name="item">IProjectItem</param>
        /// <returns>假则未处理</returns>
        public virtual bool ShowDefault(IProjectItem item)
        {
            // Navigates first, then resets to defaults. If the owning macro supports
            // ISupportShowDefault it does the reset; otherwise ShowDefault is called on every
            // macro bound to the item or its descendants.
            ShowTab(item);
            bool ishandled = false;
            IProjectItem realitem;
            MacroControl macro = GetMacroByRelateItem(item,out realitem);
            if (macro != null)
            {
                ISupportShowDefault supportShowDefault = macro as ISupportShowDefault;
                if (supportShowDefault != null)
                {
                    ishandled = supportShowDefault.ShowDefault(item);
                }
            }

            if (!ishandled)
            {
                //全部置缺省
                ShowDefault(item, new List<MacroControl>());
                ishandled = true;
            }
            return ishandled;
        }

        /// <summary>
        /// Walks up from the item and stops before the topmost item, so the root never counts. Each
        /// ancestor bound to a macro overwrites the candidate, so the highest bound one below the
        /// root wins, unless a custom-step ancestor with a macro is met first, which ends the walk.
        /// For example, leaf L and parent P both bound under root R give P's macro with P as the
        /// related item. A root item passed in yields null.
        /// </summary>
        private MacroControl GetMacroByRelateItem(IProjectItem item,out IProjectItem relateditem)
        {
            relateditem = null;
            if (item != null)
            {
                IProjectItem pitem = item;
                MacroControl relatedcontrol = null;
                MacroControl itmpcontrol = null;
                while (relatedcontrol == null && pitem.ParentItem != null)
                {
                    if (pitem.ContainsMetadata(CustomTabCreator) && pitem.GetMetadata(CustomTabCreator, false))
                    {
                        relatedcontrol = pitem.GetMetadata<MacroControl>(ItemMacro, null);
                        relateditem = pitem;
                    }
                    if (pitem.ContainsMetadata(ItemMacro) && pitem.GetMetadata<MacroControl>(ItemMacro, null) != null)
                    {
                        itmpcontrol = pitem.GetMetadata<MacroControl>(ItemMacro, null);
                        relateditem = pitem;
                    }
                    pitem = pitem.ParentItem;
                }
                if (relatedcontrol == null)
                {
                    return itmpcontrol;
                }
                else
                {
                    return relatedcontrol;
                }
            }
            return null;
        }

        /// <summary>
        /// The set keeps a macro bound to several items from being reset more than once during one
        /// traversal.
        /// </summary>
        private void ShowDefault(IProjectItem item, ICollection<MacroControl> allreadyshowdefaults)
        {
            MacroControl control = item.GetMetadata(ItemMacro, (MacroControl)null);
            if (control != null && !allreadyshowdefaults.Contains(control))
            {
                allreadyshowdefaults.Add(control);
                control.ShowDefault();
            }
            foreach (IProjectItem child in item.ProjectItems)
            {
                ShowDefault(child, allreadyshowdefaults);
            }
        }

        /// <summary>
        /// 检查模块输入
        /// </summary>
        /// <returns>假则检查出错</returns>
        public virtual bool CheckInput(bool canoutput)
        {
            // Every created macro is entered, unless it is already active, and checked; a failure
            // does not stop the loop. After the first failure canoutput is false, so only that
            // macro may report messages. Each failing macro's tab is selected with error output
            // and tab-change handling off, so the last failing tab ends up shown. Returns false if
            // any check failed.
            bool b = true;
            foreach (MacroControl control in macros)
            {
                if(ActiveMacro!=control)
                {
                    control.MacroEnter();
                }
                if (!control.CheckInput(canoutput))
                {
                    bool isenable = ErrorMessageService.OutputEnable;
                    ErrorMessageService.OutputEnable = false;
                    cantabchanged = false;
                    if (GetTabFromMacroControl(control) != null)
                    {
                        GetTabFromMacroControl(control).Selected = true;
                    }
                    cantabchanged = true;
                    ErrorMessageService.OutputEnable = isenable;
                    canoutput = false;
                    b = false;
                }
            }
            return b;
        }

        /// <summary>
        /// Re-docks the first child, either the root tab control or the single macro, whenever this
        /// control is resized.
        /// </summary>
        private void ModuleControl_SizeChanged(object sender, EventArgs e)
        {
            if (this.Controls.Count > 0 && this.Controls[0] != null)
            {
                ResizeControl(this.Controls[0]);
            }
        }
        /// <summary>
        /// 调整某UI的掉落属性
        /// </summary>
        /// <param name="ctrl">待调整的UI</param>
        public void ResizeControl(Control ctrl)
        {
            // Chooses docking by comparing this control's size to the child's minimum size. Taller
            // and wider gives Fill; only taller gives Left, keeping the child's width; only wider
            // gives Top; neither gives None. For example, this at 500x400 with a child minimum of
            // 600x300 gives Left, and auto-scroll shows the rest. The location is set to
            // AutoScrollPosition first, so an undocked child lines up with the scrolled view.
            DockStyle ds = DockStyle.None;
            ctrl.Location = this.AutoScrollPosition;
            if (this.Height > ctrl.MinimumSize.Height)
            {
                if (this.Width > ctrl.MinimumSize.Width)
                {
                    ds = DockStyle.Fill;
                }
                else
                {
                    ds = DockStyle.Left;
                }
            }
            else if (this.Width > ctrl.MinimumSize.Width)
            {
                ds = DockStyle.Top;
            }
            else
            {
                ds = DockStyle.None;
            }
            if (ctrl.Dock != ds)
            {
                ctrl.Dock = ds;
            }
        }

        /// <summary>
        /// 获取在滚动条器滚动后的位置
        /// </summary>
        /// <param name="activeControl">活动控件</param>
        /// <returns>位置</returns>
        protected override Point ScrollToControl(Control activeControl)
        {
            // Returns the current scroll offset, so focusing a child leaves the panel where it is
            // instead of scrolling the child into view.
            return new Point(-this.HorizontalScroll.Value, -this.VerticalScroll.Value);
        }

        #region global value notify changed
        private bool IsChangedDataRelatedItem(IProjectItem item, ICollection<ChangedData> datas)
        {
            // Returns true if the assembly of the item's macro class declares request data whose
            // key matches any changed key, or if any descendant item does. The whole assembly is
            // searched, not just that macro's own declarations.
            string key = item.GetMetadata<string>(MacroClass, null);
            if (!string.IsNullOrEmpty(key))
            {
                MacroInfoCollection<MacroRequestDataInfo> infos = MacroInfoService.GetAllMacroRequestData(relatedaddin.CreateType(key).Assembly);
                if (infos != null)
                {
                    foreach (MacroRequestDataInfo macroinfo in infos.AllMacroInfos)
                    {
                        foreach (ChangedData data in datas)
                        {
                            if (data.Key == macroinfo.MacroDataKey)
                            {
                                return true;
                            }
                        }
                    }
                }
            }
            foreach (IProjectItem child in item.ProjectItems)
            {
                if (IsChangedDataRelatedItem(child, datas))
                {
                    return true;
                }
            }
            return false;
        }
        private void NotifyGlobalValueChanged(ICollection<ChangedData> datas)
        {
            //由于老存储全局变量的是module，所以这里采用同老机制相同
            Dictionary<string, ICollection<ModuleDescriptor>> needrefreshinfos = new Dictionary<string, ICollection<ModuleDescriptor>>();
            // Every module in the project is visited, including this one. A module not yet created
            // whose items relate to the changed keys first gets all its macros created, so that
            // its items can be judged and marked.
            foreach (ModuleDescriptor module in ModuleDescriptorService.GetModules(relateditem.Project).Values)
            {
                // vars is fresh for each module, so a module item is refreshed only when one of
                // its own items was marked.
                Dictionary<string, MacroRequestDataInfo> vars = new Dictionary<string, MacroRequestDataInfo>();
                if (!module.IsModuleCreated && IsChangedDataRelatedItem(module.ProjectItem, datas))
                {
                    ModuleControl control = module.ModuleControl as ModuleControl;
                    if (control != null)
                    {
                        control.CreateAllMacroControls();
                    }
                }
                NotifyGlobalValueChanged(module.ProjectItem, datas, vars);
                if (vars.Count > 0)
                {
                    foreach (string key in vars.Keys)
                    {
                        if (!needrefreshinfos.ContainsKey(key))
                        {
                            needrefreshinfos.Add(key, new List<ModuleDescriptor>());
                        }
                        // needrefreshinfos groups modules by changed key, giving one message per
                        // key.
                        needrefreshinfos[key].Add(module);
                    }
                    ProjectService.UpdateProjectItem(module.ProjectItem.Project, module.ProjectItem);
                }
            }
            foreach (string key in needrefreshinfos.Keys)
            {
                string msg = String.Empty;
                foreach (ModuleDescriptor descr in needrefreshinfos[key])
                {
                    msg += descr.Display + ",";
                }
                if (msg.Length > 0)
                {
                    // Builds one message per key, listing the modules' display names. For example,
                    // key K affecting modules A and B gives "A,B" once the trailing comma is cut.
                    // The key's device string is used as its display text, falling back to the raw
                    // key when none exists.
                    string keydisplay = ResourceService.GetCodeGeneratorDeviceString(key, RelatedProjectItem.Project);
                    if (keydisplay == null)
                    {
                        keydisplay = key;
                    }
                    msg = msg.Substring(0, msg.Length - 1);
                    ErrorMessageService.OutputErrorMessage("NeedUpdateModule", new string[] { keydisplay, msg });
                }
            }
        }

        private MacroRequestDataInfo GetDataInfo(MacroControl macro, string key)
        {
            // Searches the macro's own declared request data for the key, then repeats on each
            // FatherMacro. The result is null when no macro in the chain declares the key.
            MacroRequestDataInfo info = null;
            MacroInfoCollection<MacroRequestDataInfo> macroinfos = MacroInfoService.GetAllMacroRequestData(macro.MacroName, macro.GetType().Assembly);
            if (macroinfos != null)
            {
                foreach (MacroRequestDataInfo subinfo in macroinfos.MacroInfos)
                {
                    if (subinfo.MacroDataKey == key)
                    {
                        info = subinfo;
                        break;
                    }
                }
            }
            if (info == null && macro.FatherMacro != null)
            {
                info = GetDataInfo(macro.FatherMacro, key);
            }
            return info;
        }

        private void NotifyGlobalValueChanged(IProjectItem item, ICollection<ChangedData> datas, Dictionary<string, MacroRequestDataInfo> vars)
        {
            // Only items bound to a macro with a non-null CurrentGlobalValueInfo are judged. The
            // recursion into children at the end runs for every item regardless.
            MacroControl macro = item.GetMetadata(ItemMacro, (MacroControl)null);
            if (macro != null)
            {
                IDictionary<string, string> dics = macro.CurrentGlobalValueInfo;
                if (dics != null)
                {
                    // Extends dics with the global values of sub-macros. The first key found wins,
                    // so the macro's own entries take precedence.
                    GetAllGlobalValues(macro, dics);
                    foreach (ChangedData data in datas)
                    {
                        bool isneedset = false;
                        MacroRequestDataInfo thisinfo = null;
                        MacroRequestDataInfo otherinfo = null;
                        MacroInfoCollection<MacroRequestDataInfo> macroinfos = MacroInfoService.GetAllMacroRequestData(macro.MacroName, macro.GetType().Assembly);
                        if (macroinfos != null)
                        {
                            foreach (MacroRequestDataInfo info in macroinfos.MacroInfos)
                            {
                                if (info.MacroDataKey == data.Key)
                                {
                                    thisinfo = info;
                                    break;
                                }
                            }
                        }
                        otherinfo = GetDataInfo(macro, data.Key);
                        // A macro implementing INotifyGlobalValueChanged decides for itself from
                        // the key and the collected keys. Otherwise the key must appear in dics,
                        // and the item is affected when no declaring macro is found, when that
                        // macro is in use, or when the request info found along the father chain
                        // has the ForceEffect property.
                        INotifyGlobalValueChanged notify = macro as INotifyGlobalValueChanged;
                        if (notify != null)
                        {
                            isneedset = notify.IsEffectBy(data.Key, new List<String>(dics.Keys).AsReadOnly());
                        }
                        else if (dics.ContainsKey(data.Key))
                        {
                            MacroControl sndermacro = GetMacroByDataKey(macro, data.Key);
                            if (sndermacro == null)
                            {
                                isneedset = true;
                            }
                            else if (sndermacro.InUse || (otherinfo != null && otherinfo.Property.ContainsKey("ForceEffect")))
                            {
                                isneedset = true;
                            }
                        }
                        if(isneedset)
                        {
                            MacroItem mitem = item as MacroItem;
                            if(mitem!=null)
                            {
                                // Even when affected, the item is marked NeedUpdate only if the
                                // macro handles notifications itself, the item is in use, or
                                // ForceEffect is set. The key is recorded once with this macro's
                                // own info, which may be null.
                                if(notify!=null/*其他模块强制刷新本模块*/ || mitem.Inuse == MacroInuseStatus.InUse
                                     || (otherinfo != null && otherinfo.Property.ContainsKey("ForceEffect")) /*其他模块强制刷新本模块*/)
                                {
                                    SetMacroItemNeedUpdate((MacroItem)item, true);
                                    if (!vars.ContainsKey(data.Key))
                                    {
                                        vars.Add(data.Key, thisinfo);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            foreach (IProjectItem child in item.ProjectItems)
            {
                NotifyGlobalValueChanged(child, datas, vars);
            }
        }
        private MacroControl GetMacroByDataKey(MacroControl topmacro, string datakey)
        {
            // Returns topmacro when it declares datakey itself. Otherwise, for each sub-macro info
            // in turn, it looks for the MacroAdvance child with the same name (the last match
            // wins). The first info that finds a child decides the result through recursion into
            // that child, even if that recursion returns null. A macro that is not a MacroAdvance
            // has no children to search.
            bool ishandled = false;
            MacroInfoCollection<MacroRequestDataInfo> infos = MacroInfoService.GetAllMacroRequestData(topmacro.MacroName, topmacro.GetType().Assembly);
            if (infos != null)
            {
                foreach (MacroRequestDataInfo info in infos.MacroInfos)
                {
                    if (info.MacroDataKey == datakey)
                    {
                        ishandled = true;
                        break;
                    }
                }
                if (ishandled)
                {
                    return topmacro;
                }
                else
                {
                    foreach (MacroInfoCollection<MacroRequestDataInfo> subinfo in infos.AllSubMacroInfos)
                    {
                        MacroControl macrocontrol = null;
                        if (topmacro is MacroAdvance)
                        {
                            foreach(MacroControl submacro in (topmacro as MacroAdvance).MacroControls)
                            {
                                if (submacro.MacroName == subinfo.MacroName)
                                {
                                    macrocontrol = submacro;
                                }
                            }
                        }
                        if (macrocontrol != null)
                        {
                            return GetMacroByDataKey(macrocontrol, datakey);
                        }
                    }
                    return null;
                }
            }
            return null;
        }
        private void SetMacroItemError(IProjectItem macroitem, MacroErrorStatus error)
        {
            // A real error is written to the item and to every MacroItem ancestor below the root,
            // because the loop stops at the item with no parent, and each write passes through
            // CustomerMacroItemErrorState.
            if (error != MacroErrorStatus.NoError)
            {
                IProjectItem itmpitem = macroitem;
                while (itmpitem != null && itmpitem.ParentItem != null)
                {
                    if (itmpitem is MacroItem)
                    {
                        ((MacroItem)itmpitem).Error = error;
                        CustomerMacroItemErrorStateInternal((MacroItem)itmpitem);
                    }
                    itmpitem = itmpitem.ParentItem;
                }
            }
            else
            {
                // Clearing resets only this item, then re-derives the parent's status from the
                // first sibling that still has an error. For example, clearing B while sibling A
                // has an error gives the parent A's error, which then spreads upward through the
                // branch above. A parent with a single child is cleared.
                if (macroitem is MacroItem)
                {
                    ((MacroItem)macroitem).Error = error;
                    CustomerMacroItemErrorStateInternal((MacroItem)macroitem);
                }
                if (macroitem.ParentItem != null)
                {
                    MacroErrorStatus status = MacroErrorStatus.NoError;
                    if (macroitem.ParentItem.ProjectItems.Count() > 1)
                    {
                        foreach (IProjectItem childitem in macroitem.ParentItem.ProjectItems)
                        {
                            if (childitem is MacroItem && ((MacroItem)childitem).Error != MacroErrorStatus.NoError)
                            {
                                status = ((MacroItem)childitem).Error;
                                break;
                            }
                        }
                    }
                    if (macroitem.ParentItem is MacroItem)
                    {
                        SetMacroItemError(macroitem.ParentItem, status);
                    }
                }
            }
        }

        private void SetMacroItemNeedUpdate(IProjectItem macroitem, bool needrefresh)
        {
            // Mirrors SetMacroItemError for NeedUpdate. Marking flags the item and every MacroItem
            // ancestor below the root, and each flag passes through
            // CustomerMacroItemNeedRefreshStateInternal.
            if(needrefresh)
            {
                IProjectItem itmpitem = macroitem;
                while (itmpitem != null && itmpitem.ParentItem != null)
                {
                    if (itmpitem is MacroItem)
                    {
                        ((MacroItem)itmpitem).Error = needrefresh ? MacroErrorStatus.NeedUpdate : MacroErrorStatus.NoError;
                        CustomerMacroItemNeedRefreshStateInternal((MacroItem)itmpitem);
                    }
                    itmpitem = itmpitem.ParentItem;
                }
            }
            else
            {
                // Clearing resets this item, then keeps the parent flagged only if some sibling
                // still needs an update; the parent is re-marked or cleared recursively.
                if (macroitem is MacroItem)
                {
                    ((MacroItem)macroitem).Error = MacroErrorStatus.NoError;
                    CustomerMacroItemNeedRefreshStateInternal((MacroItem)macroitem);
                }
                if (macroitem.ParentItem != null)
                {
                    MacroErrorStatus status = MacroErrorStatus.NoError;
                    if (macroitem.ParentItem.ProjectItems.Count() > 1)
                    {
                        foreach (IProjectItem childitem in macroitem.ParentItem.ProjectItems)
                        {
                            if (childitem is MacroItem && ((MacroItem)childitem).Error == MacroErrorStatus.NeedUpdate)
                            {
                                status = MacroErrorStatus.NeedUpdate;
                                break;
                            }
                        }
                    }
                    if (macroitem.ParentItem is MacroItem)
                    {
                        SetMacroItemNeedUpdate(macroitem.ParentItem, status == MacroErrorStatus.NeedUpdate);
                    }
                }
            }
        }

        /// <summary>
        /// 遍历当前模块的所有Macro，得到其对应的GlobalVaue，这是最终的全局变量的集合
        /// </summary>
        /// <param name="macro">待遍历的Macro</param>
        /// <param name="dic">返回最终的结果的</param>
        private void GetAllGlobalValues(MacroControl macro, IDictionary<string, string> dic)
        {
            // Copies the macro's CurrentGlobalValueInfo into dic, then, for a MacroAdvance, visits
            // its sub-macros depth-first. An existing key is never overwritten, so values found
            // closer to the starting macro win.
            MacroAdvance macroadv = macro as MacroAdvance;
            if (macroadv != null)
            {
                IDictionary<string, string> ctrlinfo = macro.CurrentGlobalValueInfo;
                if (ctrlinfo.Count > 0)
                {
                    foreach (string key in ctrlinfo.Keys)
                    {
                        if (!dic.ContainsKey(key))
                        {
                            dic.Add(key, ctrlinfo[key]);
                        }
                    }
                }
                foreach (MacroControl submacro in macroadv.MacroControls)
                {
                    GetAllGlobalValues(submacro, dic);
                }
            }
            else
            {
                IDictionary<string, string> ctrlinfo = macro.CurrentGlobalValueInfo;
                foreach (string key in ctrlinfo.Keys)
                {
                    if (!dic.ContainsKey(key))
                    {
                        dic.Add(key, ctrlinfo[key]);
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// 销毁Handles用于优化性能
        /// </summary>
        public void DestroyHandles()
        {
            // Frees the native window handle when one exists. WinForms creates a new one when the
            // control is shown again.
            if (IsHandleCreated)
            {
                DestroyHandle();
            }
        }

        /// <summary>
        /// 释放资源
        /// </summary>
        /// <param name="disposing">是否释放托管资源</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container when there is one, then lets the base class release
            // the control and its children.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// AutoScroll provides the scroll bars that ResizeControl relies on when the child is
        /// docked Left, Top or None. The SizeChanged hook re-docks the child on every resize.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleMode = AutoScaleMode.Inherit;
            this.AutoScroll = true;
            this.Name = "ModuleControl";
            this.Size = new Size(407, 413);
            this.SizeChanged += new EventHandler(this.ModuleControl_SizeChanged);
            this.ResumeLayout(false);
        }
    }
}
