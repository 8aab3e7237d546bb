/*
 * Builds the channel tabs and function items for one serial unit channel from the project's serial
 * pins, and assigns clock lines to the clock needs of those items. When a channel is set up,
 * GetRelatedPins refills the static pinInfos list and the RxD-style pins found set a channel
 * count. Init passes that count to the CreateTabs and CreateFunItems overrides and subscribes
 * FunChanged to each item. BeginClockCalculate runs whenever fCLK or the defaults change: it
 * builds ClockLine objects, lets each item adjust them and hand back ClockSelector requests, and
 * clears both. It then groups them, gives pinned selectors their lines first and lets the rest
 * take the remaining lines in priority order before notifying every item. Subclasses must override
 * InitClockLines and FunctionChanged, because the base versions throw.
 */
namespace CaltaTor.TorroVio.CodeGenerator.Devices.DeviceRL78G1F
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Windows.Forms;
    using System.Windows.Forms.Design;
    using System.Xml.Serialization;
    using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;
    using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;
    public class SauBase : MacroAdvance
    {
        #region Fields
        /// <summary>
        /// Pin names found by the last GetRelatedPins call. The list is static, so every instance
        /// shares it, and each channel initialisation clears and refills it.
        /// </summary>
        public static List<string> pinInfos = new List<string>();
        /// <summary>
        /// fCLK from the global variables. It stays 0 until SetExtendInfo runs, and while it is 0
        /// GetDividedClock yields 0, so no line can be allocated.
        /// </summary>
        private double fclk;
        private IContainer components;
        /// <summary>
        /// Maps a tab's macro name to the function item that enabled it. FunChanged fills and
        /// empties it, and GetTabNameFromFunItem searches it in reverse.
        /// </summary>
        protected Dictionary<string, FunItemBase> tabToFunitem = new Dictionary<string, FunItemBase>();
        private string pior = string.Empty;
        /// <summary>
        /// Keyed by the package pin-count string. The NeedRefreshFunItem getter rewrites the entry
        /// for the current package on every read.
        /// </summary>
        private Dictionary<string, bool> needRefreshFunItem = new Dictionary<string, bool>(); // pincount,haspio
        private List<string> tabnames = new List<string>();
        private string unitChannel;
        #endregion

        #region Constructor
        public SauBase()
        {
            this.InitializeComponent();
        }
        #endregion

        #region Properties
        public Dictionary<string, bool> NeedRefreshFunItem
        {
            get
            {
                // Only 24- and 48-pin packages let PIOR05 decide the flag, and only the value "1"
                // makes it true. Every other pin count is stored as false.
                string package = PlatformService.GetPlatformDescriptor(this.RelatedProject).PinCount;
                if (package == "24" || package == "48")
                {
                    string p05 = PiorService.GetPiorValue(this.RelatedProject, "PIOR05");
                    if (this.needRefreshFunItem.ContainsKey(package))
                    {
                        this.needRefreshFunItem[package] = p05 == "1";
                    }
                    else
                    {
                        this.needRefreshFunItem.Add(package, p05 == "1");
                    }
                }
                else
                {
                    if (this.needRefreshFunItem.ContainsKey(package))
                    {
                        this.needRefreshFunItem[package] = false;
                    }
                    else
                    {
                        this.needRefreshFunItem.Add(package, false);
                    }
                }

                // Entries written for other pin counts on earlier reads stay in the dictionary, so
                // callers should index it with the current package.
                return needRefreshFunItem;
            }
            set { needRefreshFunItem = value; }
        }
        public List<string> TabNames
        {
            get { return this.tabnames; }
            set { this.tabnames = value; }
        }
        #endregion

        #region Methods
        #region Override Methods
        protected override void SetExtendInfo(IDictionary<string, string> globalvars)
        {
            base.SetExtendInfo(globalvars);
            // Parsed with the invariant culture so the decimal point does not depend on the
            // machine locale. A missing "fCLK" key or text that is not a number throws before any
            // clock work runs.
            this.fclk = double.Parse(globalvars["fCLK"], CultureService.Service.InvariantCulture);
            // Recalculates the allocations because every divided clock is derived from fclk.
            this.BeginClockCalculate();
        }
        protected override void ShowDefaultCore()
        {
            base.ShowDefaultCore();
            // Recalculates after the defaults are shown, so the selectors and lines match the
            // reset state.
            BeginClockCalculate();
        }
        protected override void InitilizeByChannelCore(string channel, IProject project)
        {
            this.unitChannel = this.TopMacro.Channel;
            int chnlCount = 0;
            // Must run before the channel checks below, because they read the shared pinInfos list
            // that this call rebuilds.
            this.GetRelatedPins();
            // Each receive pin found adds 2 to the count. For example, channel "0" with RxD0 and
            // RxD1 present gives 4, channel "1" with only IrRxD gives 2, and any other channel
            // value gives 0.
            if (this.Channel.Equals("0"))
            {
                if (pinInfos.Contains("RxD0"))
                {
                    chnlCount += 2;
                }

                if (pinInfos.Contains("RxD1"))
                {
                    chnlCount += 2;
                }
            }
            else if (this.Channel.Equals("1"))
            {
                if (pinInfos.Contains("RxD2") || pinInfos.Contains("IrRxD"))
                {
                    chnlCount += 2;
                }

                if (pinInfos.Contains("RxD3"))
                {
                    chnlCount += 2;
                }
            }

            // The count is only passed to the CreateTabs and CreateFunItems overrides, whose base
            // versions return empty lists.
            this.Init(chnlCount);
        }

        #endregion
        /// <summary>
        /// 判断两个List<string>里面的所有值是不是完全相同
        /// </summary>
        /// <param name="list1"></param>
        /// <param name="list2"></param>
        /// <returns></returns>
        public static bool HasSameValues(List<string> list1, List<string> list2)
        {
            // Compares the lists as sets, ignoring order and duplicates. Both null counts as equal
            // and exactly one null as unequal. For example, ["a","a","b"] and ["b","a"] are equal,
            // but ["a"] and ["a","c"] are not, because "c" is missing from the first list.
            if (list1 == null && list2 == null)
            {
                return true;
            }

            if ((list1 == null) || (list2 == null))
            {
                return false;
            }

            foreach (string str in list1)
            {
                if (!list2.Contains(str))
                {
                    return false;
                }
            }

            foreach (string str in list2)
            {
                if (!list1.Contains(str))
                {
                    return false;
                }
            }

            return true;
        }
        /// <summary>
        /// 对每个创建的子功能项进行操作
        /// </summary>
        /// <param name="funitem"></param>
        protected virtual void DoAfterFunItemCreated(FunItemBase funitem)
        {
        }

        protected virtual List<FunItemBase> CreateFunItems(int chnlCount)
        {
            return new List<FunItemBase>();
        }

        protected virtual List<string> CreateTabs(int chnlCount)
        {
            return new List<string>();
        }

        protected virtual List<ClockLine> InitClockLines()
        {
            throw new Exception("This function must be override!");
        }
        /// <summary>
        /// 当功能项发生变化时，对应Tab界面的显示与隐藏
        /// </summary>
        /// <param name="funitem"></param>
        /// <param name="e"></param>
        protected virtual void FunctionChanged(FunItemBase funitem, FunctionChangedEventArgs e)
        {
            throw new Exception("This function must be override!");
        }

        protected virtual void CalculateClock(List<ClockLine> linelist, List<ClockSelector> nowclockselctors)
        {
            // Works on copies so the caller's lists keep every line and selector while pinned
            // items are taken out of the pool.
            List<ClockLine> LineList = new List<ClockLine>(linelist);

            List<ClockSelector> sellist = new List<ClockSelector>(nowclockselctors);
            List<ClockLine> removeLines = new List<ClockLine>();

            //先将有绑定线路的选择分配好，剩下的再一个个进行分配
            foreach (ClockSelector sel in nowclockselctors)
            {
                foreach (ClockLine line in linelist)
                {
                    if (sel.PinnedLineName == line.LineName)
                    {
                        sel.AllocalLine = line;
                        if (!removeLines.Contains(line))
                        {
                            removeLines.Add(line);
                        }

                        // Removing from sellist while iterating nowclockselctors is allowed,
                        // because they are separate lists.
                        sellist.Remove(sel);
                    }
                }
            }

            foreach (ClockLine line in removeLines)
            {
                LineList.Remove(line);
            }

            // Sorting uses Priority alone, so a lower number comes first. List.Sort is not stable,
            // so entries with equal priority may come out in any order.
            LineList.Sort();       // 时钟线路按优先级进行排序，优先线路和优先选择往前排
            sellist.Sort();        // 时钟选择按优先级进行排序
            // Only unpinned selectors and unpinned lines reach the priority allocation, so a
            // pinned line is never handed out a second time there.
            AllocalClockRecursion(LineList, sellist);       // 根据排序结果进行一一分配,只要遍历一遍就可完成所有选择器的分配
        }

        protected List<ClockSelector> GetNowClockSelectors(List<ClockLine> linelist)
        {
            List<ClockSelector> nowclockselctors = new List<ClockSelector>();
            foreach (MacroControl m in this.MacroControls)
            {
                FunItemBase mitem = m as FunItemBase;
                if (mitem != null)
                {
                    // Each function item supplies its own selectors for the given lines, and they
                    // are concatenated in MacroControls order. Controls that are not FunItemBase
                    // contribute nothing.
                    nowclockselctors.AddRange(mitem.GetClockSelectors(linelist).ToArray());
                }
            }

            return nowclockselctors;
        }

        protected void DoAfterAllocalClockforSelectors(List<ClockLine> clklinelist, List<ClockSelector> clklist)
        {
            foreach (MacroControl m in this.MacroControls)
            {
                FunItemBase mitem = m as FunItemBase;
                if (mitem != null)
                {
                    // Every item receives the full line list but only the current group's
                    // selectors, so it can read the allocations just made.
                    mitem.DoAfterAllocalClockforSelectors(clklinelist, clklist);
                }
            }
        }

        protected void DoAfterAllocalClockforLineNeeders(List<ClockLine> clklines)
        {
            foreach (MacroControl m in this.MacroControls)
            {
                FunItemBase mitem = m as FunItemBase;
                if (mitem != null)
                {
                    mitem.DoAfterAllocalClockforLineNeeders(clklines);
                }
            }
        }

        protected List<ClockLine> GetLineList()
        {
            // The base InitClockLines throws, so a subclass must supply the lines before any
            // calculation can succeed.
            List<ClockLine> linelist = InitClockLines();

            //每个功能项都修改时钟线路的prority以及可选时钟范围                   
            foreach (MacroControl m in this.MacroControls)
            {
                FunItemBase mitem = m as FunItemBase;
                if (mitem != null)
                {
                    // Items may change each line's priority and M range. This must happen before
                    // the divided-clock limits below, which read those ranges.
                    mitem.ChangeClockLines(linelist);
                }
            }

            foreach (ClockLine line in linelist)
            {
                // The smallest M gives the largest clock and the largest M the smallest. For
                // example, fclk 32 with M from 0 to 5 gives a maximum of 32/2^0*1000 = 32000 and a
                // minimum of 32/2^5*1000 = 1000.
                line.MaxDividedClock = GetDividedClock(line, line.MinMValue);
                line.MinDividedClock = GetDividedClock(line, line.MaxMValue);
            }

            return linelist;
        }

        protected void BeginClockCalculate()
        {
            // No calculation runs while the macro is initialising or serialising, so those phases
            // never cause allocation or item callbacks.
            if (this.MacroState != MacroState.Initializing && this.MacroState != MacroState.Serializing)
            {
                List<ClockLine> clklinelist = GetLineList();
                List<ClockSelector> clklist = GetNowClockSelectors(clklinelist);

                // Clearing resets every line's current M and clock to -1 and every selector's
                // allocation, so nothing is kept from the previous calculation.
                foreach (ClockLine line in clklinelist)
                {
                    line.Clear();
                }

                foreach (ClockSelector sel in clklist)
                {
                    sel.Clear();
                }

                if (clklinelist.Count > 0) // 可选时钟线路数必须大于0
                {
                    if (clklist.Count > 0) // 时钟选择器数必须大于0
                    {
                        // Groups are keyed by list reference. The base DivideCalculate returns one
                        // group holding all lines and all selectors.
                        Dictionary<List<ClockLine>, List<ClockSelector>> linesAndSelDiv = DivideCalculate(clklinelist, clklist);
                        foreach (List<ClockLine> lines in linesAndSelDiv.Keys)
                        {
                            CalculateClock(lines, linesAndSelDiv[lines]);
                            DoAfterAllocalClockforSelectors(clklinelist, linesAndSelDiv[lines]);
                            // This runs once per group with the complete line list, so with
                            // several groups each item hears about line use more than once.
                            DoAfterAllocalClockforLineNeeders(clklinelist);
                        }
                    }
                    else
                    {
                        // With lines but no selectors, the items are still notified, so they can
                        // update their display with empty allocations.
                        DoAfterAllocalClockforSelectors(clklinelist, clklist);
                        DoAfterAllocalClockforLineNeeders(clklinelist);
                    }
                }
            }
        }

        protected static Dictionary<List<ClockLine>, List<ClockSelector>> DivideCalculateCore(List<ClockLine> linelist, List<ClockSelector> nowclockselctors)
        {
            Dictionary<List<ClockLine>, List<ClockSelector>> result = new Dictionary<List<ClockLine>, List<ClockSelector>>();

            //DivedLine和DivedSel为划分后的小队列
            if (nowclockselctors != null && linelist != null && nowclockselctors.Count > 0 && linelist.Count > 0)
            {
                // Holds one entry for each distinct set of allowed line names, in the order the
                // selectors first present them, starting with the first selector's set.
                List<List<string>> firstLines = new List<List<string>>();

                List<string> uselist = nowclockselctors[0].MustAllocalLineNames;
                if (uselist != null)
                {
                    firstLines.Add(uselist);
                    foreach (ClockSelector s in nowclockselctors)
                    {
                        // The first test skips selectors that share the first selector's set. The
                        // second skips sets already recorded, so each set is added only once.
                        if (!HasSameValues(s.MustAllocalLineNames, uselist) && !ContainSameValue(firstLines, s.MustAllocalLineNames))
                        {
                            firstLines.Add(s.MustAllocalLineNames);
                        }
                    }

                    foreach (List<string> fliststr in firstLines)
                    {
                        List<ClockLine> DivedLine = new List<ClockLine>();
                        List<ClockSelector> DivedSel = new List<ClockSelector>();
                        foreach (ClockSelector s in nowclockselctors)
                        {
                            // A selector joins the group whose set equals its own, so each
                            // selector ends up in exactly one group.
                            if (HasSameValues(fliststr, s.MustAllocalLineNames))
                            {
                                DivedSel.Add(s);
                            }
                        }

                        foreach (ClockLine line in linelist)
                        {
                            // Lines are matched by name. A name in the set that no line carries
                            // simply adds nothing.
                            if (fliststr.Contains(line.LineName))
                            {
                                DivedLine.Add(line);
                            }
                        }

                        // 如果一根线路都不能分，可能是还没有配置好，不需要报错
                        // 如果此选择组有可选线路名，但配置的线路名中却都不在可选线路名列表中也会出现这种情况
                        if (DivedLine.Count == 0 && DivedSel.Count > 0)
                        {
                            // The fallback applies only to a group with an empty set of line
                            // names. A group that names lines which do not exist gets no lines at
                            // all.
                            if (DivedSel[0].MustAllocalLineNames == null || DivedSel[0].MustAllocalLineNames.Count == 0)
                            {
                                // If every selector has an empty set, they share all lines. If
                                // other groups exist as well, the empty-set group gets only the
                                // first line.
                                if (DivedSel.Count == nowclockselctors.Count)
                                {
                                    DivedLine.AddRange(linelist);
                                }
                                else if (DivedSel.Count < nowclockselctors.Count)
                                {
                                    DivedLine.Add(linelist[0]);
                                }
                            }
                        }

                        // Each group's new list instance is its key, so two groups with equal
                        // contents never collide in the dictionary.
                        result.Add(DivedLine, DivedSel);
                    }
                }
            }

            return result;
        }

        protected static bool ContainSameValue(List<List<string>> listliststr, List<string> liststr)
        {
            // True when any stored list has the same values as liststr, using HasSameValues, so
            // order and duplicates are ignored.
            foreach (List<string> mlist in listliststr)
            {
                if (HasSameValues(mlist, liststr))
                {
                    return true;
                }
            }

            return false;
        }

        protected string GetTabNameFromFunItem(FunItemBase funitem)
        {
            // Reverse lookup by reference. It returns the first tab found for the item, or null
            // when the item enabled no tab.
            foreach (string tabname in this.tabToFunitem.Keys)
            {
                if (this.tabToFunitem[tabname] == funitem)
                {
                    return tabname;
                }
            }

            return null;
        }

        protected virtual Dictionary<List<ClockLine>, List<ClockSelector>> DivideCalculate(List<ClockLine> linelist, List<ClockSelector> nowclockselctors)
        {
            return new Dictionary<List<ClockLine>, List<ClockSelector>>()
            {
                {
                    linelist,
                    nowclockselctors
                }
            };
        }
        /// <summary>
        /// 当一个时钟线路的分配满足了多个时钟选择器的情况，将这些被分配到的时钟选择器
        /// 同时重新绑定到这个时钟线路，保证重新生成时，可直接按绑定时钟线路来配置
        /// </summary>
        /// <param name="linelist"></param>
        /// <param name="nowclockselctors"></param>
        protected virtual void AllocalClockRecursion(List<ClockLine> linelist, List<ClockSelector> nowclockselctors)
        {
            // Selectors are taken in the order given, which CalculateClock has sorted by priority.
            // A line that is assigned leaves newlinelst unless the selector was redirected to an
            // identical line already taken.
            if (linelist != null && nowclockselctors != null && linelist.Count > 0 && nowclockselctors.Count > 0)
            {
                List<ClockLine> newlinelst = new List<ClockLine>(linelist);
                List<ClockLine> clkremove = new List<ClockLine>();
                ClockSelector allocalfailed = null;

                // 根据时钟选择的优先级由高到低依次分配时钟线路
                foreach (ClockSelector sel in nowclockselctors)
                {
                    // Once the pool is empty, the remaining selectors are left to the sharing pass
                    // below.
                    if (newlinelst.Count == 0) // 无剩余时钟线路时，不再循环分配
                    {
                        break;
                    }

                    if (AllocalClockSelectorToOneLine(newlinelst, sel, clkremove))
                    {
                        // sel.AllocalLine can be a shared line that was taken earlier. In that
                        // case the line that just matched stays in the pool for later selectors.
                        newlinelst.Remove(sel.AllocalLine);
                        if (!clkremove.Contains(sel.AllocalLine))
                        {
                            clkremove.Add(sel.AllocalLine);
                        }
                    }
                    // Holds the last selector the loop visited before finishing or breaking.
                    allocalfailed = sel;
                }

                // The sharing pass runs only when every line has been used. For example, with
                // selectors A, B and C and two lines, A and B take the lines, the loop breaks at
                // C, and allocalfailed is B. C then shares a line and gets DisplayMoreMargin.
                if (newlinelst.Count == 0)
                {
                    bool hadFailed = false;
                    foreach (ClockSelector sel in nowclockselctors)
                    {
                        if (hadFailed)
                        {
                            // Searches all lines of the group, including those already taken, by
                            // their current divided clock, so a later selector can share a line.
                            AllocalClockSelectorToPinnedLines(linelist, sel);
                            sel.DisplayMoreMargin = true;
                        }

                        if (sel == allocalfailed)
                        {
                            hadFailed = true;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// 根据线路值获取对应的时钟被分频后的值
        /// </summary>
        /// <param name="clkline"></param>
        /// <param name="mvalue"></param>
        /// <returns></returns>
        protected virtual double GetDividedClock(ClockLine clkline, int mvalue)
        {
            // Divides fclk by 2^mvalue and scales it by 1000. For example, fclk 16 with mvalue 3
            // gives 16/8*1000 = 2000. A zero or negative fclk is returned unchanged, and callers
            // treat a result of 0 or less as unusable.
            if (fclk > 0)
            {
                return fclk / Math.Pow(2, mvalue) * 1000;
            }
            return fclk;
        }

        private void Init(int chnlCount)
        {
            // Tab names are replaced on every Init, while function items are added as sub-macros
            // without removing existing ones.
            this.tabnames = this.CreateTabs(chnlCount);

            List<FunItemBase> funcs = this.CreateFunItems(chnlCount);
            if (funcs != null && funcs.Count > 0)
            {
                foreach (FunItemBase funitem in funcs)
                {
                    funitem.Dock = DockStyle.Top;
                    // Unsubscribing before subscribing keeps one handler per item, even if the
                    // same item passes through Init again.
                    funitem.Funcchanged -= this.FunChanged;
                    funitem.Funcchanged += this.FunChanged;
                    this.AddSubMacro(funitem);
                    // Called after AddSubMacro, so the override sees the item already attached to
                    // this macro.
                    this.DoAfterFunItemCreated(funitem);
                }
            }
        }
        /// <summary>
        /// 获取该模块相关的pin信息
        /// </summary>
        private void GetRelatedPins()
        {
            // The shared list is cleared first, so pins from an earlier project or channel do not
            // remain.
            IDictionary<string, PinInformation> allinfos = PinService.GetAllPinInformation(this.RelatedProject);
            pinInfos.Clear();
            foreach (string pinName in allinfos.Keys)
            {
                // SCL and SDA names count unless they start with SCLA or SDAA. For example,
                // "SCL00" is kept and "SCLA0" is skipped. Each kept name is stored only once.
                if (pinName.StartsWith("RxD") || 
                    pinName.StartsWith("TxD") || 
                    pinName.StartsWith("IrRxD", StringComparison.InvariantCulture) || 
                    pinName.StartsWith("IrTxD", StringComparison.InvariantCulture) ||
                    pinName.StartsWith("SCLK", StringComparison.InvariantCulture) ||
                    pinName.StartsWith("SDI", StringComparison.InvariantCulture) ||
                    pinName.StartsWith("SDO", StringComparison.InvariantCulture) ||
                    ((pinName.StartsWith("SCL") && !(pinName.StartsWith("SCLA"))) || 
                    (pinName.StartsWith("SDA") && !(pinName.StartsWith("SDAA")))))
                {
                    if (!pinInfos.Contains(pinName))
                    {
                        pinInfos.Add(pinName);
                    }
                }
            }
        }
        /// <summary>
        /// 功能切换事件处理
        /// </summary>
        /// <param name="funitem"></param>
        /// <param name="e"></param>
        private void FunChanged(FunItemBase funitem, FunctionChangedEventArgs e)
        {
            // Every control named after the enabled tab is linked to the item and marked in use,
            // but only when the item has an active macro. The disabled tab's control is unlinked
            // and its mapping removed.
            foreach (MacroControl c in this.MacroControls)
            {
                if (c.MacroName == e.EnableTab)
                {
                    // An existing mapping for the tab is kept, so the first item that enabled it
                    // stays recorded until that tab is disabled.
                    if (!this.tabToFunitem.ContainsKey(e.EnableTab))
                    {
                        this.tabToFunitem.Add(e.EnableTab, funitem);
                    }

                    c.Tag = funitem;
                    if (funitem.ActiveMacro != null)
                    {
                        c.InUse = true;
                    }
                }
                else if (c.MacroName == e.DisableTab)
                {
                    this.tabToFunitem.Remove(e.DisableTab);
                    c.Tag = null;
                    c.InUse = false;
                }
            }

            // The base FunctionChanged throws, so subclasses must override it to show or hide
            // tabs.
            FunctionChanged(funitem, e);
        }
        /// <summary>
        /// 判断除了本身，是不是还有分配到已配置的除法值比例完全一致的线路，如有，则返回该线路
        /// </summary>
        /// <param name="linelist"></param>
        /// <param name="clkline"></param>
        /// <returns></returns>
        private static ClockLine HasAllocalOneLineWithSameMvalue(List<ClockLine> linelist, ClockLine clkline)
        {
            // Another line counts as identical only when both its name and its reference differ
            // from clkline while its M and divided clock are exactly equal as doubles.
            foreach (ClockLine line in linelist)
            {
                
                if ((line != clkline) && (line.LineName != clkline.LineName) && (line.NowMValue == clkline.NowMValue) && (line.NowDividedClock == clkline.NowDividedClock))
                {
                    return line;
                }
            }

            return null;
        }
        /// <summary>
        /// 分配时钟线路给选择器，存在一个时钟线路能满足多个选择器需求的情况
        /// 返回值表示能否分配该时钟线路给该选择器
        /// </summary>
        /// <param name="clklines"></param>
        /// <param name="cs"></param>
        /// <param name="clklinesremove"></param>
        /// <returns></returns>
        private bool AllocalClockSelectorToOneLine(List<ClockLine> clklines, ClockSelector cs, List<ClockLine> clklinesremove)
        {
            // Requires CurrentError to be Valid. Every line and every M in the line's range is
            // tried, and each passing pair writes NowMValue and NowDividedClock onto that line. A
            // later pass overwrites result, so the last passing line in list order, at its highest
            // passing M, wins. Lines that passed earlier keep the values written to them.
            ClockLine result = null;

            // 判断给定时钟选择的是否要在满足其他条件的情况下过滤掉0Error以及正的Error值
            if (clklines != null && cs != null && cs.CurrentError == ErrorInfo.Valid)
            {
                foreach (ClockLine line in clklines)
                {
                    // 判断是否在时钟选择的范围内
                    for (int m = line.MinMValue; m <= line.MaxMValue; m++)  // 遍历整个M值范围
                    {
                        double mdivedclocik = GetDividedClock(line, m);

                        if (mdivedclocik > 0)
                        {
                            if (cs.CheckIfWithMinError(mdivedclocik))
                            {
                                line.NowMValue = m;
                                line.NowDividedClock = mdivedclocik;
                                result = line;
                            }
                        }
                    }
                }

                if (result != null)
                {
                    // If a line already taken has the same M and clock, the selector shares that
                    // line instead of using up a new one.
                    ClockLine sameline = HasAllocalOneLineWithSameMvalue(clklinesremove, result);
                    if (sameline == null)
                    {
                        cs.AllocalLine = result;
                    }
                    else
                    {
                        cs.AllocalLine = sameline;
                    }
                }
            }

            return result != null;
        }
        /// <summary>
        /// 重新匹配时钟线路以满足时钟选择器的条件
        /// 此种情况为，没能按Error正负情况完全配置好的情况
        /// 此时，不论正负都要分配线路，即再无时钟线路可用时，该时钟选择器的线路可以和其他选择器共享。
        /// 配置过程为：优先级越低的时钟选择，配置越后，而配置时，可随意与其他线路共享
        /// </summary>
        /// <param name="clklines"></param>
        /// <param name="cs"></param>
        /// <returns></returns>
        private static bool AllocalClockSelectorToPinnedLines(List<ClockLine> clklines, ClockSelector cs)
        {
            // Unlike the first pass, this tries no M values. It tests each line's current divided
            // clock, which is -1 after Clear if the line was never set, and keeps the last line
            // that passes.
            ClockLine result = null;

            if (clklines != null && cs != null && cs.CurrentError == ErrorInfo.Valid)
            {
                foreach (ClockLine line in clklines)
                {
                    if (cs.CheckIfWithMinError(line.NowDividedClock))
                    {
                        result = line;
                    }
                }

                if (result != null)
                {
                    cs.AllocalLine = result;
                }
            }

            return result != null;
        }
        #endregion

        #region Event Handler
        protected override void Dispose(bool disposing)
        {
            // components is created in InitializeComponent and is disposed only on an explicit
            // dispose, not from a finalizer.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }
        #endregion

        private void InitializeComponent()
        {
            this.components = new Container();
        }
    }
    /// <summary>
    /// 时钟线路选择器，用来描述用户的要求
    /// 比如R小于0.5%，基本时钟最大10MHz等
    /// 选择出最适合的时钟线路
    /// </summary>
    public class ClockSelector : IComparable<ClockSelector>
    {
        /// <summary>
        /// The remaining fields hold per-calculation results that Clear resets. Name, priorities,
        /// pinned line, allowed lines and the check delegate are set by the owner and survive
        /// Clear.
        /// </summary>
        private string name;
        private int priority;
        private int initPriority;

        private List<string> mustAllocalLines;
        private ClockLine allocalLine;
        private string pinnedLineName;

        /// <summary>
        /// -1 means no K value has been allocated. Clear restores it.
        /// </summary>
        private int allocalkkValue = -1;
        /// <summary>
        /// double.MaxValue stands for an error that has not been computed yet. Clear restores it.
        /// </summary>
        private double errorPercent = double.MaxValue;
        private CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.MacroControl provider;
        private object tag;

        private ErrorInfo currentError;
        private ClockValidCheck validCheck;
        private bool displayMoreMargin;

        public ClockSelector(ClockValidCheck validcheck, CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.MacroControl provider)
        {
            this.validCheck = validcheck;
            this.provider = provider;
        }

        public ClockSelector(CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.MacroControl provider)
            : this(null, provider)
        {
        }

        /// <summary>
        /// Leaves validCheck null, so CheckIfWithMinError returns false and this selector can never
        /// be given a line until ValidCheck is set.
        /// </summary>
        public ClockSelector()
        {
        }

        public ClockSelector(string name)
        {
            this.name = name;
        }

        public ErrorInfo CurrentError // 误差类型
        {
            get { return this.currentError; }
            set { this.currentError = value; }
        }

        public ClockLine AllocalLine // 分配到的线路
        {
            get { return this.allocalLine; }
            set { this.allocalLine = value; }
        }

        public bool DisplayMoreMargin
        {
            get { return this.displayMoreMargin; }
            set { this.displayMoreMargin = value; }
        }

        public CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.MacroControl Provider // 提供方
        {
            get { return this.provider; }
            set { this.provider = value; }
        }

        public string PinnedLineName // 绑定的线路
        {
            get { return this.pinnedLineName; }
            set { this.pinnedLineName = value; }
        }

        public object Tag // 附加信息
        {
            get { return this.tag; }
            set { this.tag = value; }
        }

        public int Priority // 优先级
        {
            get { return this.priority; }
            set { this.priority = value; }
        }

        public int InitPriority // 初始优先级
        {
            get { return this.initPriority; }
            set { this.initPriority = value; }
        }

        public int AllocalkKValue // 分配到的K值，0到3之间取
        {
            get { return this.allocalkkValue; }
            set { this.allocalkkValue = value; }
        }

        public double ErrorPercent // 误差值
        {
            get { return this.errorPercent; }
            set { this.errorPercent = value; }
        }

        public List<string> MustAllocalLineNames // 必须要分配线路的列表(可选时钟线路列表)
        {
            get
            {
                // Created on first read, so callers always get a list and grouping treats an unset
                // list as an empty set.
                if (this.mustAllocalLines == null)
                {
                    this.mustAllocalLines = new List<string>();
                }

                return this.mustAllocalLines;
            }
        }

        public string Name
        {
            get { return this.name; }
            set { this.name = value; }
        }

        public ClockValidCheck ValidCheck
        {
            get { return this.validCheck; }
            set { this.validCheck = value; }
        }

        public bool CheckIfWithMinError(double dividedclock)
        {
            bool result = false;
            // Without a delegate the answer is false, so the selector matches no clock. With one,
            // the delegate receives this selector and decides.
            if (this.validCheck != null)
            {
                result = this.validCheck(this, dividedclock);
            }

            return result;
        }

        public int CompareTo(ClockSelector other)
        {
            // Lower priority numbers sort first. Comparing with a null selector throws.
            return this.priority.CompareTo(other.priority);
        }

        public void Clear() // 清空，比如重新配置时
        {
            // Only allocation results are reset. CurrentError and PinnedLineName stay, so pinned
            // lines still apply on the next calculation.
            this.allocalLine = null;
            this.errorPercent = double.MaxValue;
            this.allocalkkValue = -1;
            this.displayMoreMargin = false;
        }
        /// <summary>
        /// 返回该时钟选择在整个某个时钟选择列表中的顺序，以0开始，-1表示没有找见
        /// </summary>
        /// <param name="clksels"></param>
        /// <returns></returns>
        public int GetOrderInList(List<ClockSelector> clksels)
        {
            // Matches by reference, not by name. A null list throws.
            for (int i = 0; i < clksels.Count; i++)
            {
                if (this == clksels[i])
                {
                    return i;
                }
            }

            return -1;
        }
    }
    /// <summary>
    /// 时钟线路，提供的可选时钟范围
    /// 比如fClk，fIL等
    /// 以及可选的M值范围
    /// 如fClk最小值为1MHz，最大值为32MHz，fClk=fMain/2^M(M为0到5之间的整数)
    /// relateregister用来设置该线路对应的哪些注册器位、
    /// 比如fClk是CKS0的第7位等
    /// </summary>
    public class ClockLine : IComparable<ClockLine>
    {
        /// <summary>
        /// Each line describes one clock source that is divided by 2^M, where M ranges from
        /// MinMValue to MaxMValue. For example, M from 0 to 5 on fclk 32 spans 1000 to 32000.
        /// </summary>
        private string lineName;
        private int priority;
        private int maxmValue;
        private int minmValue;
        private double maxDividedClock;
        private double minDividedClock;
        /// <summary>
        /// -1 when the constructor is given -1. Otherwise it holds the register value passed in,
        /// which the line never changes.
        /// </summary>
        private int relateRegValue = -1;
        private double nowDividedClock;
        private bool maxDividedClockChanged;
        private bool minDividedClockChanged;

        /// <summary>
        /// The two-argument form gives priority 0 and an M range of 0..0, so only the undivided
        /// clock is tried.
        /// </summary>
        public ClockLine(string linename, int relateregvalue)
            : this(linename, 0, relateregvalue)
        {
        }

        public ClockLine(string linename, int priority, int relateregvalue)
            : this(linename, priority, 0, 0, relateregvalue)
        {
        }

        public ClockLine(string linename, int minmvalue, int maxmvalue, int relateregvalue)
            : this(linename, 0, minmvalue, maxmvalue, relateregvalue)
        {
        }

        public ClockLine(string linename, int priority, int minmvalue, int maxmvalue, int relateregvalue)
        {
            this.lineName = linename;
            this.priority = priority;
            this.maxmValue = maxmvalue;
            this.minmValue = minmvalue;
            this.relateRegValue = relateregvalue;
        }

        /// <summary>
        /// -1 marks a line with no M chosen. It is the starting value and Clear restores it.
        /// </summary>
        private int nowValue = -1;

        public string LineName
        {
            get { return this.lineName; }
        }

        public int RelateRegValue // 对应的注册器
        {
            get { return this.relateRegValue; }
        }

        public int Priority // 优先级
        {
            get { return this.priority; }
            set { this.priority = value; }
        }

        public int MaxMValue
        {
            get { return this.maxmValue; }
            set { this.maxmValue = value; }
        }

        public int MinMValue
        {
            get { return this.minmValue; }
            set { this.minmValue = value; }
        }

        public int NowMValue
        {
            get { return this.nowValue; }
            set { this.nowValue = value; }
        }

        public double NowDividedClock
        {
            get { return this.nowDividedClock; }
            set { this.nowDividedClock = value; }
        }

        public bool IsMarginChanged
        {
            get
            {
                // Reflects only the most recent assignment of each limit. Assigning an unchanged
                // value clears that limit's flag.
                return this.maxDividedClockChanged || this.minDividedClockChanged;
            }
        }

        public double MaxDividedClock
        {
            get { return this.maxDividedClock; }
            set
            {
                // For example, the first GetLineList raises the maximum from 0 to 32000 and sets
                // the flag. The next run with the same fclk assigns 32000 again and clears it.
                if (value != this.maxDividedClock)
                {
                    this.maxDividedClockChanged = true;
                    this.maxDividedClock = value;
                }
                else
                {
                    this.maxDividedClockChanged = false;
                }
            }
        }

        public double MinDividedClock
        {
            get { return this.minDividedClock; }
            set
            {
                if (value != this.minDividedClock)
                {
                    this.minDividedClockChanged = true;
                    this.minDividedClock = value;
                }
                else
                {
                    this.minDividedClockChanged = false;
                }
            }
        }

        public int CompareTo(ClockLine other)
        {
            return this.priority.CompareTo(other.priority);
        }

        /// <summary>
        /// 获取线路列表中最大线路的最小分频后的值
        /// </summary>
        /// <param name="clklines"></param>
        public static double GetMinDividedClockFromClkLines(List<ClockLine> clklines)
        {
            // Returns the smallest MinDividedClock in the list. An empty list returns
            // double.MaxValue.
            double result = double.MaxValue;

            foreach (ClockLine l in clklines)
            {
                if (l.MinDividedClock < result)
                {
                    result = l.MinDividedClock;
                }
            }
            return result;
        }

        /// <summary>
        /// 获取线路列表中最小线路的最大分频后的值
        /// </summary>
        /// <param name="clklines"></param>
        public static double GetMaxDividedClockFromClkLines(List<ClockLine> clklines)
        {
            // Returns the largest MaxDividedClock in the list. An empty list returns
            // double.MinValue.
            double result = double.MinValue;

            foreach (ClockLine l in clklines)
            {
                if (l.MaxDividedClock > result)
                {
                    result = l.MaxDividedClock;
                }
            }

            return result;
        }

        public void Clear()
        {
            // Resets only the current choice. The M range and divided-clock limits are kept, so
            // GetLineList only needs to recompute those limits.
            this.nowValue = -1;
            this.nowDividedClock = -1;
        }
    }
}
