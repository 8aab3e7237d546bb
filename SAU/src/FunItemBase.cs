/*
 * Holds the state and clock handling that SAU function items share, on top of MacroPart. Related
 * channels link an item to peer items found in the top MacroAdvance, and NotifyRelateFunItems
 * passes a master change to each peer through DoforMasterFunItemChanged while holding back this
 * item's own clock-change message. Clock work goes through the active macro. GetClockSelectors
 * asks an IClockProvider for selectors, ranks them by channel and position, then lets subclasses
 * adjust them. ChangeClockLines and the two DoAfter methods forward to IClockLineChanger,
 * IClockProvider or IClockLineNeeder when the active macro implements them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

namespace CaltaTor.TorroVio.CodeGenerator.Devices.DeviceRL78G1F
{
    /// <summary>
    /// 该类是所有SAU文件中模块的基类，主要用于不同模块之间共用变量的设置，例如周期值等
    /// </summary>
    public class FunItemBase : MacroPart,IResourceProviderChecker
    { 
        /// <summary>
        /// Channel numbers of the items this one affects; RelateChannels creates the list on first
        /// read, so callers never see null. Duplicates are kept, so a repeated channel returns the
        /// same item twice from GetRelateFunitems.
        /// </summary>
        private List<int> relateChannels; //产生或者会改变时钟的关联通道，和其他的FunItem是多对多的关系

        private bool sharedValue;
        
        /// <summary>
        /// Raised by NotifyFunchanged with this item as sender; while it is null, notifications are
        /// skipped.
        /// </summary>
        private FunctionChanged funChanged;     //指示该FunItem类是否被父界面改变。    

        /// <summary>
        /// Gate read by NotifyClockChanged; the NeedRefreshClock setter changes it only together
        /// with refreshFalseCount.
        /// </summary>
        private bool needRefreshClock = true;    
        /// <summary>
        /// Nesting depth of false assignments to NeedRefreshClock; each false adds one and each
        /// true subtracts one.
        /// </summary>
        private int refreshFalseCount = 0;
        public FunItemBase()
        {           
            // Creates the components container that Dispose releases.
            InitializeComponent();          
        }
       
        public bool SharedValue
        {
            get { return sharedValue; }
            set 
            {                 
                sharedValue = value;               
            }
        }
      
        public FunctionChanged Funcchanged
        {
            get { return funChanged; }
            set { funChanged = value; }
        }       
        /// <summary>
        /// The flag drops on every false, but only the true that arrives while the count is 1
        /// restores it. Example: false, false leaves the count at 2; the first true drops it to 1
        /// with the flag still false; the second true sees 1, sets the flag and brings the count to
        /// 0.
        /// </summary>
        public bool NeedRefreshClock
        {
            get { return needRefreshClock; }
            set 
            {
                if(value == false)
                {
                    this.needRefreshClock = value;
                    refreshFalseCount++;
                }
                else
                {
                    if (refreshFalseCount == 1)
                    {
                        this.needRefreshClock = value; 
                    }
                    refreshFalseCount--;
                }
                 
                }
           
        }
        /// <summary>
        /// 该属性为会影响到的关联项（通道）列表，该列表用于入栈时（入栈时会作废掉时钟相应的文件，导致重新生成）。
        /// </summary>
        public List<int> RelateChannels
        {
            get 
            {
                // Created on first access, so Add calls from outside always have a list to work
                // on.
                if (relateChannels == null)
                {
                    relateChannels = new List<int>();
                }
                return relateChannels; 
            }                   
            
        }
        /// <summary>
        ///  这个Dictionary是为FunItem*.VM.cs.vm准备的，需要引入新的模板的时候参照这里和SampleItemCircuit*.VM.cs的实现来完成。
        /// </summary>
        protected override TagCollection GetInuseExtendTag()
        {
            // Channel is a numeric string; int.Parse with the invariant culture throws
            // FormatException for anything else.
            TagCollection tagCollection = new TagCollection() { { "FUNITEM_CHANNEL",Channel.ToString(CultureService.Service.InvariantCulture)} };
            int channelTXD = 0;
            int channelRXD = 0;
            // Channels pair up, even for transmit and odd for receive. Channel 4 gives transmit 4
            // and receive 5; channel 3 gives transmit 2 and receive 3.
            if (int.Parse(Channel, CultureService.Service.InvariantCulture) % 2 == 0)
            {
                channelTXD = int.Parse(Channel, CultureService.Service.InvariantCulture);                                 //偶数通道是发送端
                channelRXD = int.Parse(Channel, CultureService.Service.InvariantCulture) + 1;                             //奇数通道是接受端
            }
            else
            { 
                channelTXD = int.Parse(Channel, CultureService.Service.InvariantCulture) - 1;                             //偶数通道是发送端
                channelRXD = int.Parse(Channel, CultureService.Service.InvariantCulture);                                 //奇数通道是接受端
            }
            tagCollection.Add("UART_RECEIVE_CHANNEL", channelRXD.ToString(CultureService.Service.InvariantCulture));  
            tagCollection.Add("UART_TRANSMIT_CHANNEL", channelTXD.ToString(CultureService.Service.InvariantCulture));
            return tagCollection;
        }
       
        /// <summary>
        /// Resolves each related channel in list order. Channels with no matching FunItemBase are
        /// skipped, so the result can be shorter than RelateChannels.
        /// </summary>
        public  List<FunItemBase> GetRelateFunitems()
        {
            List<FunItemBase> funitems = new List<FunItemBase>();
            foreach (int i in RelateChannels)
            {
                FunItemBase o = GetFunitemFromChannel(i);
                if (o != null)
                {
                    funitems.Add(o);
                }
            }
            return funitems;
        }

        /// <summary>
        /// Returns null when TopMacro is missing or is not a MacroAdvance, when channel exceeds the
        /// control count, or when nothing matches. Otherwise it returns the first control whose
        /// parsed Channel equals channel and that is a FunItemBase; matching controls of other
        /// types are passed over.
        /// </summary>
        protected FunItemBase GetFunitemFromChannel(int channel)
        {
            if (this.TopMacro != null)
            {
                MacroAdvance ma = this.TopMacro as MacroAdvance;
                if (ma != null && channel <= ma.MacroControls.Count)
                {
                    foreach (MacroControl item in ma.MacroControls)
                    {
                        if (channel == int.Parse(item.Channel, CultureService.Service.InvariantCulture))
                        {
                            FunItemBase o = item as FunItemBase;
                            if (o != null)
                            {
                                return o;
                            }
                        }
                    }
                }
            }
            return null;
        }
        protected void NotifyFunchanged(FunctionChangedEventArgs e)
        {
            // Passes this item as sender; without a subscriber nothing happens.
            if (Funcchanged != null)
            {
                Funcchanged(this, e);
            }
        }
        protected  void NotifyClockChanged()
        {
            // Sends a MacroNormalMessage naming the top macro to the top macro itself. This
            // happens only while the gate is open and the top macro is a different object, so a
            // top-level item never messages itself and calls made inside NotifyRelateFunItems send
            // nothing.
            if (needRefreshClock)
            {
                if (this.TopMacro != null && !this.Equals(this.TopMacro))
                {
                    this.TopMacro.ReceiveMessage(new MacroNormalMessage(TopMacro.MacroName, TopMacro.MacroName));
                }
            }
            return;
        }
        /// <summary>
        /// 当修改某个关联其他FunItem的主FunItem时，会调用此函数，通知所有关联的FunItem也进行修改。如修改UARTn的频率则UARTn + 1的频率也会刷新。
        /// </summary>
        protected void NotifyRelateFunItems(string masterfunname)
        {       
            // Closing the gate first keeps this item's clock messages quiet while peers react. The
            // counter in the setter lets this false/true pair nest inside an outer suppression,
            // and the gate reopens only when the outermost caller sets true.
            this.NeedRefreshClock = false;
            List<FunItemBase> funitems = GetRelateFunitems();
            foreach (FunItemBase funitem in funitems)
            {
                // Each peer gets the master item and its name; the base hook does nothing, so only
                // subclasses that override it react.
                funitem.DoforMasterFunItemChanged(this, masterfunname);
            }
            this.NeedRefreshClock = true;
        }

        /// <summary>
        /// 从一个已有的模块中把某个宏定义移动到自己的模块中，1，用于页面中拖动，2用于点红色叉号时从多个FunItem中选择一个作为主模块。
        /// </summary>
        /// <param name="macroname">需要移动的宏的名称</param>
        /// <param name="sourcefunitem">宏移动到源模块的哪里去了。如果为null表示从自己的FunItem中移动。（再一次MOVE的时候）否则应该是从父窗口中移动</param>
        public MacroControl MoveMacro(string macroname ,FunItemBase sourcefunitem)
        {
            if (sourcefunitem == null)
            {
                // A null source returns null without touching either control list.
                return null; 
            }
            MacroControl mc = null;
            // There is no break, so when several controls share the name the last one is moved.
            foreach (MacroControl item in sourcefunitem.MacroControls)
            {
                if (item.MacroName == macroname)
                {
                    mc = item;
                }
            }
            if (mc != null)
            {
                // Removing before adding keeps the control from sitting in both lists. The target
                // list is then re-sorted with MacroControlsComparer, and CreateMacroTree builds
                // the moved control's subtree under this item.
                sourcefunitem.MacroControls.Remove(mc);
                this.MacroControls.Add(mc); //add the control which belongs to the source funitem to the current funitem.
                this.MacroControls.Sort(new MacroControlsComparer());
                this.CreateMacroTree(mc);
                return mc;
            }
            return null;
        }


        /// <summary>
        /// 在A模块（父模块）中修改A下面的子模块FunItem时钟源选项时，会调用这个函数.getClockList函数由子模块实现，父模块会调用这些函数。
        /// 注释1：获取的时钟选项需要调用FunItem的ChangeClockSelector或者ChangeClockLine各个模块进行修改
        /// 例如在8bit定时器中，有些计数通量需要调用SampleItem的ChangeClockSelector中的函数修改具体的周期数值。
        /// 注释2：根据时钟和通道排序clockselector列表，根据通道的值增大的方向优先级提升。
        /// 例如：如果Clocklist的长度为4，则用2097151 * Channel + index值
        /// 使之能工作。这个值随着通道的增加而增大。
        /// 添加完优先级后，调用ChangeClockSelector，刷新具体的时钟周期数值。
        /// </summary>
        /// <param name="linelist">时钟线路</param>
        /// <returns>时钟选项</returns>
        public List<ClockSelector> GetClockSelectors(List<ClockLine> linelist)
        {
            // Stays empty when there is no active macro or it is not an IClockProvider; the
            // ranking below then has nothing to do.
            List<ClockSelector> list = new List<ClockSelector>();//获得模块支持的时钟选项
            if (this.ActiveMacro != null)
            {
                IClockProvider iclk = this.ActiveMacro as IClockProvider;
                if (iclk != null)
                {
                    list = iclk.GetClockList(linelist);
                }
            }
            // Sorting by initial priority comes first, because the position after sorting becomes
            // part of each selector's new Priority.
            list.Sort(new ComparatorByInitPriority());
            int i = 0;
            foreach (ClockSelector item in list)
            {
                // Priority is 2097151 times the channel plus the sorted position, so selectors of
                // a higher channel outrank those of a lower one. Example: channel 2 with three
                // selectors gives 4194302, 4194303 and 4194304.
                item.Priority = 2097151 * int.Parse(this.Channel, CultureService.Service.InvariantCulture) + i;
                i++;
            }
            // The subclass hook runs last and sees the ranked list; the base version returns it
            // unchanged.
            list = ChangeClockSelectors(list);//通过上面的操作已经根据时钟优先级对选项进行排序，此处根据时钟优先级进行下一步操作
            return list;
        }

        /// <summary>
        /// 改变系统的不可用的时钟选项，修改时钟线路：如果在线路中改变一个时钟源，是否其他需要这个时钟源的FunItem也要改变时钟源。此时需要调用FunItem的ChangeClockLine方法。
        /// </summary>
        /// <param name="clklist">时钟线路</param>
        public List<ClockLine> ChangeClockLines(List<ClockLine> clklist)
        {
            // The subclass hook runs first, and the active macro's IClockLineChanger, if present,
            // works on that result, so the macro gets the last word on the lines.
            List<ClockLine> list = ChangeClockLinesInner(clklist);
            if (this.ActiveMacro != null)
            {
                IClockLineChanger ichanger = this.ActiveMacro as IClockLineChanger;
                if (ichanger != null)
                {
                    list = ichanger.ChangeClockLines(list);
                }
            }
            return list;
        }   

        /// <summary>
        /// 子模块修改时钟选项时重写此函数，默认原样返回。
        /// </summary>
        /// <param name="clksellist">时钟选项</param>
        protected virtual List<ClockSelector> ChangeClockSelectors(List<ClockSelector> clksellist)
        {
            return clksellist;
        }

        /// <summary>
        /// 子模块修改时钟线路时重写此函数，默认原样返回。
        /// </summary>
        /// <param name="clklist">时钟线路</param>
        protected virtual List<ClockLine> ChangeClockLinesInner(List<ClockLine> clklist)
        {
            return clklist;
        }

        /// <summary>
        /// 根据Active Macro是否为时钟提供者，如果是就调用DoAfterAllocalClock函数
        /// </summary>
        /// <param name="clklinelist">时钟线路分配</param>
        /// <param name="clklist">clocklist根据DA项目进行的排序</param>
        public virtual void DoAfterAllocalClockforSelectors(List<ClockLine> clklinelist, List<ClockSelector> clklist)
        {
            // Does nothing unless the active macro is an IClockProvider, which then gets both the
            // allocated lines and the ordered selectors.
            if (this.ActiveMacro != null)
            {
                IClockProvider iclk = this.ActiveMacro as IClockProvider;
                if (iclk != null)
                {
                    iclk.DoAfterAllocalClock(clklinelist, clklist);
                }
            }
        }

        /// <summary>
        /// 根据Active Macro是否为时钟需求者，如果是就调用DoAfterClockCalculate函数
        /// </summary>
        public virtual void DoAfterAllocalClockforLineNeeders(List<ClockLine> clklines)
        {
            // Does nothing unless the active macro is an IClockLineNeeder, which then gets the
            // calculated lines.
            if (this.ActiveMacro != null)
            {
                IClockLineNeeder iclk = this.ActiveMacro as IClockLineNeeder;
                //如果该模块需要时钟，且当前使用的是ActiveMacro时
                if (iclk != null)
                {
                    iclk.DoAfterClockCalculate(clklines);
                }
            }
        }
              
        /// <summary>
        /// 当主模块的值发生改变，子模块需要有自己的处理的时候，调用该函数。（比如主模块的时钟发生改变，子模块需要通知其他模块它的时钟也跟着柔韧一同改变）
        /// </summary>
        public virtual void DoforMasterFunItemChanged(FunItemBase masterfunitem, string masterfunname)
        {
            //[nothing to do]
        }
        /// <summary>
        /// 通通道是否有效来判断Macro是否有效，有无资源调用AbstractMacro的函数
        /// </summary>
        /// <param name="ctrl">为ResourceChangingEditor的TAG</param>
        /// <param name="flag">不需要这个参数传true或false都可以</param>
        public bool CanProviderResource(Control ctrl, bool flag)
        {
            // Both parameters are ignored; the answer depends only on whether an active macro
            // exists and reports InUse.
            return ((this.ActiveMacro != null) && this.ActiveMacro.InUse);
        }

        #region Component Designer generated code

        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        protected override void Dispose(bool disposing)
        {
            // Releases the container only on an explicit dispose, not from a finalizer call, and
            // then lets MacroPart dispose its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        
    }

    /// <summary>
    /// FunctionChangedEventArgs,当修改FunItem的时候会调用FunctionChanged事件，该类为传递的参数。
    /// </summary>
    public class FunctionChangedEventArgs : EventArgs
    {
        private string enabletabname;
        private string disabletabname;
        private MacroControl macro;
        /// <summary>
        /// Not set by the constructor, so it stays null until a handler assigns it.
        /// </summary>
        private object tag;

        /// <summary>
        /// Stores the tab names and macro as given, without null checks.
        /// </summary>
        public FunctionChangedEventArgs(string enabletabname, string disabletabname, MacroControl macro)
        {
            this.enabletabname = enabletabname;
            this.disabletabname = disabletabname;
            this.macro = macro;
        }
        public string EnableTab
        {
            get
            {
                return enabletabname;
            }
        }
        public string DisableTab
        {
            get
            {
                return disabletabname;
            }
        }
        public MacroControl Macro
        {
            get
            {
                return macro;
            }
        }
        public object Tag
        {
            get
            {
                return tag;
            }
            set
            {
                tag = value;
            }
        }
    }   
}
