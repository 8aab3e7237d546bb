/*
 * Base control for a set of linked function items, each bound to a channel, that pass mode changes
 * to one another and take part in clock allocation. Related items are found by matching channel
 * names against the controls of the top-level macro, so RelateMasterChannel, RelateSlaveChannels
 * and AllChannels must be filled before NotifyRelateFunItems reaches anyone. Clock work goes
 * through ChangeClockLines and GetClockSelectors, which run a virtual hook and defer to the active
 * macro when it implements IClockLineChanger or IClockProvider. The two DoAfterAllocClock methods
 * pass the allocated lists on. NeedRefreshClock is a nested suppression flag that gates
 * NotifyClockChanged while a mode change spreads across related items.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace CaltaTor.TorroVio.CodeGenerator.Devices.DeviceRL78G1F
{
    /// <summary>
    /// 表示 FunItem 控件状态调整的类。
    /// </summary>
    public class FunItemBase : CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.MacroPart
    {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Runs the designer setup, which ties TextBoxManager to this control and fixes the default
        /// size.
        /// </summary>
        public FunItemBase()
        {
            InitializeComponent();
        }

        #region 属性
        private bool iseventuse = true;
        /// <summary>
        /// 获取或设置内层key或者value为文字的，是否能启动宏生成代码 无用属性
        /// </summary>
        public bool IsEventUse
        {
            get
            {
                return iseventuse;
            }
            set
            {
                iseventuse = value;
            }
        }
        /// <summary>
        /// The reference is read-only but the list is mutable, so callers fill it.
        /// NotifyRelateFunItems asks every item resolved from it to refresh its selector images.
        /// </summary>
        private List<String> allchannels = new List<string>();
        /// <summary>
        /// 获取表示一套FunItem通道(LST FIFO 等)中所有出现过的通道signal的列表。
        /// </summary>
        public List<String> AllChannels
        {
            get { return allchannels; }
        }

        /// <summary>
        /// 获取或设置此FunItem所绑定的主通道(16位的 master 通道)。 
        /// </summary>
        public string RelateMasterChannel
        {
            get
            {
                return RelateMasterchannel;
            }
            set
            {
                RelateMasterchannel = value;
            }
        }
        private string RelateMasterchannel = string.Empty;

        /// <summary>
        /// 获取或设置此 FunItem 所绑定的从通道的列表。
        /// </summary>
        public List<String> UsedSlaveChannels
        {
            // Created on first read, so callers can add to it without a null check.
            get
            {
                if (usedslavechannels == null)
                {
                    usedslavechannels = new List<string>();
                }
                return this.usedslavechannels;
            }
        }
        private List<String> usedslavechannels = null;

        /// <summary>
        /// A single delegate rather than an event, so assigning replaces any earlier handler.
        /// NotifyFunchanged calls it only when one is set.
        /// </summary>
        private FunctionChanged funchanged;
        /// <summary>
        /// 表示方法改变的方法。
        /// </summary>
        public FunctionChanged FunChanged
        {
            get
            {
                return funchanged;
            }
            set
            {
                funchanged = value;
            }
        }

        private bool needrefreshclock = true;

        /// <summary>
        /// 获取或设置此FunItem是否需要更新时钟分配(AllocClock)。
        /// </summary>
        public bool NeedRefreshClock
        {
            get
            {
                return needrefreshclock;
            }
            // Setting false always clears the flag and raises refreshfalsecount. Setting true
            // lowers the count, but restores the flag only when the count was exactly 1, so nested
            // false/true pairs keep clock notices off until the outermost pair closes. Example:
            // false, false gives count 2; the first true leaves the flag false with count 1; the
            // second sets it true with count 0. A true with no pending false leaves the flag
            // unchanged and takes the count below zero.
            set
            {
                if (!value)
                {
                    needrefreshclock = value;
                    refreshfalsecount++;
                }
                else
                {
                    if (refreshfalsecount == 1)
                    {
                        needrefreshclock = value;
                    }
                    refreshfalsecount--;
                }
            }
        }

        private List<String> relateslavechannels;
        /// <summary>
        /// 获取或设置此FunItem关联的所有从通道(8位的 slave 通道)的列表。
        /// </summary>
        public List<String> RelateSlaveChannels
        {
            get
            {
                if (relateslavechannels == null)
                {
                    relateslavechannels = new List<string>();
                }
                return relateslavechannels;
            }
            // A null may be assigned here; the getter then replaces it with a new empty list, so
            // readers never see null.
            set
            {
                relateslavechannels = value;
            }
        }
        #endregion
        /// <summary>
        /// 获取和当前一套FunItem 控件相关联的其它FunItem控件的列表。
        /// </summary>
        /// <param name="relatedchannels">一组和当前Funitem名称列表。</param>
        /// <returns>FunItem列表。</returns>
        public List<FunItemBase> GetRelateFunitems(List<string> relatedchannels)
        {
            // Keeps the input order and skips names with no matching item. A name listed twice
            // yields the same item twice, so its callback runs twice.
            List<FunItemBase> list = new List<FunItemBase>();
            foreach (string str in relatedchannels)
            {
                FunItemBase relatefunitem = GetFunitemFromChannel(str);
                if (relatefunitem != null)
                {
                    list.Add(relatefunitem);
                }
            }
            return list;
        }

        #region 分配和更新时钟接口
        
        /// <summary>
        /// 根据传入的时钟线列表 创建时钟选择器列表。
        /// </summary>
        /// <param name="linelist">时钟线列表。</param>
        /// <returns></returns>
        public List<ClockSelector> GetClockSelectors(List<ClockLine> linelist)
        {
            List<ClockSelector> selectorlist = new List<ClockSelector>();
            // With no active macro, or one that is not an IClockProvider, the list stays empty and
            // the hook below receives an empty list.
            if (ActiveMacro != null)
            {
                IClockProvider macro = ActiveMacro as IClockProvider;
                if (macro != null)
                {
                    selectorlist = macro.GetClockList(linelist);
                    foreach (ClockSelector selector in selectorlist)
                    {
                        // Each selector from the provider is cleared before it reaches
                        // ChangeClockSelectors.
                        selector.Clear();
                    }
                }
            }
            selectorlist = ChangeClockSelectors(selectorlist);

            return selectorlist;
        }

        /// <summary>
        /// 改变时钟线列表中的时钟线属性。
        /// </summary>
        /// <param name="clklist">时钟线列表。</param>
        /// <returns></returns>
        public List<ClockLine> ChangeClockLines(List<ClockLine> clklist)
        {
            // The subclass hook runs first, and the active macro's changer then works on its
            // output, so the macro has the last word.
            List<ClockLine> list = ChangeClockLinesInner(clklist);
            if (this.ActiveMacro != null)
            {
                IClockLineChanger changer = ActiveMacro as IClockLineChanger;
                if (changer != null)
                {
                    list = changer.ChangeClockLines(list);
                }
            }
            return list;
        }



        /// <summary>
        /// 时钟分配完成后，对已分配时钟的时钟选择器进一步操作。
        /// </summary>
        /// <param name="clklist">分配完成的时钟选择器列表。</param>
        /// <param name="clklinelist">分配完成的时钟线列表。</param>
        public virtual void DoAfterAllocClockforSelectors(List<ClockLine> clklinelist, List<ClockSelector> clklist)
        {
            // Forwards only to an active macro that implements IClockProvider; otherwise the call
            // does nothing.
            if (this.ActiveMacro != null)
            {
                IClockProvider macro = ActiveMacro as IClockProvider;
                if (macro != null)
                {
                    macro.DoAfterAllocClock(clklinelist, clklist);
                }
            }
        }
        /// <summary>
        /// 时钟分配完成后，对已分配时钟的时钟线进一步操作。
        /// </summary>
        /// <param name="clklines">已分配时钟的时钟线列表。</param>
        public virtual void DoAfterAllocClockforLineNeeders(List<ClockLine> clklines)
        {
            // Walks this control's own MacroControls, not the active macro's, and calls each
            // IClockLineNeeder in list order.
            for (int i = 0; i < this.MacroControls.Count; i++)
            {
                IClockLineNeeder macro = MacroControls[i] as IClockLineNeeder;
                if (macro != null)
                {
                    macro.DoAfterClockCalculate(clklines);
                }
            }
        }

        #endregion

        #region 和其它通道交互处理接口
        /// <summary>
        /// 当前FunItem绑定的主通道时所执行的处理。
        /// </summary>
        /// <param name="masterfunitem">当前FunItem 绑定的主通道的FunItem。</param>
        /// <param name="masterfunname">当前FunItem 绑定的主通道的Fun值。</param>
        public virtual void DoforMasterFunItemChanged(FunItemBase masterfunitem, string masterfunname)
        {

        }
        /// <summary>
        /// 当前FunItem 绑定的从通道的时候的运行的响应
        /// </summary>
        /// <param name="slavefunitem"></param>
        /// <param name="slavefunname"></param>
        public virtual void DoforSlaveFunItemChanged(FunItemBase slavefunitem, string slavefunname)
        {

        }
        /// <summary>
        /// 通知当前FunItem控件改变其模式选择器的外观
        /// </summary>
        /// <param name="funkey"></param>
        /// <param name="isenable"></param>
        /// <param name="err"></param>
        public virtual void ChangeCmbItemImageIndex(string funkey, bool isenable, string err)
        {

        }

        /// <summary>
        /// 通知当前FunItem控件改变其其模式选择器的附属图片
        /// </summary>
        /// <param name="indexAttach">选择附加图片</param>
        public virtual void ChangeCmbFunSelectedAttach(string indexAttach) 
        {
        }

        /// <summary>
        /// 刷新 FunItem 的属性选择下拉列表的显示选项外观。
        /// </summary>
        public virtual void RefreshFunItemCmbItemsImageIndex()
        {
        }
        #endregion

        #region 内部处理接口
        /// <summary>
        /// 获取指定通道的 FunItem 控件。
        /// </summary>
        /// <param name="channel">通道名称。</param>
        /// <returns>FunItem控件。</returns>
        protected FunItemBase GetFunitemFromChannel(string channel)
        {
            // Searches only the direct MacroControls of the top macro, and only when it is a
            // MacroAdvance. The first FunItemBase whose Channel equals the name is returned, and a
            // matching control of another type is passed over. Null comes back when nothing
            // matches or there is no top macro.
            if (TopMacro != null)
            {
                CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.MacroAdvance base1 = TopMacro as CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.MacroAdvance;
                if (base1 != null)
                {
                    foreach (CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.MacroControl macro2 in base1.MacroControls)
                    {
                        if (channel == macro2.Channel)
                        {
                            var item=macro2 as FunItemBase;
                            if (item != null)
                            {
                                return item;
                            }
                        }
                    }
                }
            }
            return null;
        }
        /// <summary>
        /// 激活FunchangedHandler事件方法,通知模式发生改变。
        /// </summary>
        /// <param name="e">事件参数。</param>
        protected void NotifyFunchanged(FunctionChangedEventArgs e)
        {
            if (funchanged != null)
            {
                funchanged(this, e);
            }
        }
        /// <summary>
        /// 根据NeedRefreshClock属性状态，来判断需不需要给父容器发出时钟分配需要更新的通知。
        /// </summary>
        protected void NotifyClockChanged()
        {
            // Sends nothing while suppressed or without a top macro. The TopMacro != this test
            // keeps an item that is its own top macro from messaging itself. The message carries
            // the top macro's own name as both object and text.
            if (needrefreshclock == true && TopMacro != null && TopMacro != this)
            {
                TopMacro.ReceiveMessage(new CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.MacroNormalMessage((object)TopMacro.MacroName, TopMacro.MacroName));
            }
        }
        /// <summary>
        /// 给关联的通道所在的FunItemBase 控件发通知。
        /// </summary>
        /// <param name="funname">改变后的模式判别键。</param>
        protected void NotifyRelateFunItems(string funname)
        {
            // Holds off this item's clock notices while related items react, including any calls
            // they make back into this item. It is paired with the true at the end so
            // refreshfalsecount returns to its earlier value.
            NeedRefreshClock = false;
            List<FunItemBase> list = GetRelateFunitems(RelateSlaveChannels);
            foreach (FunItemBase funitem in list)
            {
                // Slaves learn of this item's new mode through their master-changed hook.
                funitem.DoforMasterFunItemChanged(this, funname);
            }

            List<string> templist = new List<string>();
            // The single master name is wrapped in a list so it resolves the same way as the
            // slaves. At most one item is notified.
            templist.Add(RelateMasterChannel);
            List<FunItemBase> tempfunlist = GetRelateFunitems(templist);
            foreach (FunItemBase funitem in tempfunlist)
            {
                funitem.DoforSlaveFunItemChanged(this,funname);
            }

            // AllChannels may include this item's own channel, in which case it refreshes itself
            // too.
            foreach (FunItemBase funitem in GetRelateFunitems(allchannels))
            {
                funitem.RefreshFunItemCmbItemsImageIndex();
            }
            NeedRefreshClock = true;

        }
        /// <summary>
        /// 更改时钟选择器属性的处理方式。
        /// </summary>
        /// <param name="clksellist">时钟选择器列表。</param>
        /// <returns>时钟选择器列表。</returns>
        protected virtual List<ClockSelector> ChangeClockSelectors(List<ClockSelector> clksellist)
        {
            // Default returns the list unchanged; subclasses override it to adjust selectors after
            // the provider's list is cleared.
            return clksellist;
        }

        /// <summary>
        /// 更改时钟线属性的处理方式。
        /// </summary>
        /// <param name="clklist">时钟线列表</param>
        /// <returns>时钟线列表</returns>
        protected virtual List<ClockLine> ChangeClockLinesInner(List<ClockLine> clklist)
        {
            // Default returns the list unchanged; it runs before the active macro's
            // IClockLineChanger.
            return clklist; 
        }
        #endregion

        /// <summary>
        /// Number of false sets of NeedRefreshClock not yet matched by a true.
        /// </summary>
        private int refreshfalsecount;
        private string usedfun;
        /// <summary>
        /// 获取或设置当前已确定的Fun值
        /// </summary>
        public string UsedFun
        {
            get
            {
                return usedfun;
            }
            set
            {
                usedfun = value;
            }
        }

        /// <summary>
        /// Starts as "TAUUnused" until a selection is stored.
        /// </summary>
        private string lastfunkey = "TAUUnused";
        /// <summary>
        /// 存储替代更改之前的选择，可用于切换模式状态显示正确。
        /// </summary>
        public string LastFunKey
        {
            get
            {
                return lastfunkey;
            }
            set
            {
                lastfunkey = value;
            }
        }

        private bool intervalmeasurenoerror = true;
        public bool IntervalMeasureNoError
        {
            get
            {
                return intervalmeasurenoerror;
            }
            set
            {
                intervalmeasurenoerror = value;
            }
        }

        /// <summary>
        /// Frees the designer container only on explicit disposal, then lets the base release the
        /// rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Begin/EndInit bracket the TextBoxManager setup and layout is suspended, so the size and
        /// name are applied without intermediate layouts.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)TextBoxManager).BeginInit();
            this.SuspendLayout();
            TextBoxManager.ContainerMacro = this;
            this.Name = "FunItemBase";
            CGResource.SetSettingName(this, "");
            this.Size = new System.Drawing.Size(150, 163);
            ((System.ComponentModel.ISupportInitialize)TextBoxManager).EndInit();
            this.ResumeLayout(false);
        }
    }
}
