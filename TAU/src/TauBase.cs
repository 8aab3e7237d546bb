/*
 * Assigns clock lines and divider settings to the clock requirements of a set of function items
 * hosted as sub-macros. Init creates the function items, wires their change events and subscribes
 * to state changes, so that validating or opening the settings view runs BeginClockCalculate. That
 * pass builds the line list, collects every item's ClockSelector, groups the selectors by their
 * required line names, and then runs the allocation once per group. The allocation first honours
 * pinned line names, then tries each selector in priority order, and finally lets surplus
 * selectors share a line whose clock is already set. After each group, the function items are
 * called back with the results.
 */
namespace CaltaTor.TorroVio.CodeGenerator.Devices.DeviceRL78G1F
{
    using System.Collections.Generic;
    using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;
    using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;
    using System.Windows.Forms;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    /// <summary>
    /// Base macro for the timer-unit pages; subclasses supply tabs, function items and clock lines
    /// by overriding the virtual hooks, and must call Init to wire them up.
    /// </summary>
    public class TauBase : MacroAdvance
    {
        /// <summary>
        /// Base clock value from the global "fCLK" entry; GetDividedClock scales it by powers of
        /// two.
        /// </summary>
        private double fclk;
        private IContainer components;
        /// <summary>
        /// Only read through UnitChannel; nothing in this class assigns it after this initialiser.
        /// </summary>
        private string unitChannel = "0";
        /// <summary>
        /// Tab name to the function item that first enabled it, filled in FunChanged and searched
        /// by GetTabNameFromFunItem.
        /// </summary>
        private Dictionary<string, FunItemBase> tabToFunitem = new Dictionary<string, FunItemBase>();
        /// <summary>
        /// Replaced with a fresh list on every BeginClockCalculate.
        /// </summary>
        private List<ClockLine> nowlinelist = new List<ClockLine>();

        public TauBase()
        {
            this.InitializeComponent();
        }
        public string UnitChannel
        {
            get
            {
                return this.unitChannel;
            }
        }
        /// <summary>
        /// Returns the live list from the latest clock calculation, not a copy; it is empty until
        /// BeginClockCalculate has run.
        /// </summary>
        public List<ClockLine> NowLinelist
        {
            get
            {
                return this.nowlinelist;
            }
        }

        /// <summary>
        /// Exposes the live dictionary, so entries added here are seen by FunChanged and
        /// GetTabNameFromFunItem.
        /// </summary>
        public Dictionary<string, FunItemBase> TabToFunItem
        {
            get
            {
                return this.tabToFunitem;
            }
        }
        /// <summary>
        /// Parsing uses the invariant culture, so a value written with a comma decimal separator is
        /// not read as intended, and text that is not a number makes Double.Parse throw.
        /// </summary>
        protected override void SetExtendInfo(IDictionary<string, string> globalvars)
        {
            base.SetExtendInfo(globalvars);
            if (globalvars.ContainsKey("fCLK"))
            {
                fclk = Double.Parse(globalvars["fCLK"], CultureService.Service.InvariantCulture);
            }
            else
            {
                fclk = 32000;
            }
        }
        protected override void ShowDefaultCore()
        {
            base.ShowDefaultCore();
        }
        /// <summary>
        /// Hook called by Init for each new function item, after docking but before its FunChanged
        /// handler is attached and before it is added as a sub-macro.
        /// </summary>
        protected virtual void DoAfterFunItemCreated(FunItemBase funitem)
        {

        }
        /// <summary>
        /// The base returns no items, so Init adds nothing unless a subclass overrides this.
        /// </summary>
        protected virtual List<FunItemBase> CreateFunItems(string[] chnlCount)
        {
            return new List<FunItemBase>();
        }
        /// <summary>
        /// Init calls this before CreateFunItems and ignores the returned list, so an override has
        /// to create its tabs as a side effect.
        /// </summary>
        protected virtual List<string> CreateTabs(string[] chnlCount)
        {
            return new List<string>();
        }

        /// <summary>
        /// With the base's empty list, BeginClockCalculate stops before any allocation or callback.
        /// </summary>
        protected virtual List<ClockLine> InitClockLines()
        {
            return new List<ClockLine>();
        }

        /// <summary>
        /// Subclass hook run at the end of FunChanged, after tab tags and InUse flags have been
        /// updated.
        /// </summary>
        protected virtual void FunctionChanged(FunItemBase funitem, FunctionChangedEventArgs e)
        {

        }

        /// <summary>
        /// Allocates one group of lines to its selectors: pinned selectors take their named line
        /// outright, and the rest go through AllocClockRecursion over the lines still unclaimed.
        /// </summary>
        protected virtual void CalculateClock(List<ClockLine> linelist, List<ClockSelector> nowclockselctors)
        {
            var copylines = new List<ClockLine>(linelist);
            var copyselactors = new List<ClockSelector>(nowclockselctors);

            //first allocate all pinned lines
            List<ClockLine> allocedlines = new List<ClockLine>();
            // A selector takes the line whose LineName equals its PinnedLineName; if two lines
            // share that name, the later one in linelist wins. The selector is dropped from the
            // copy so it is not allocated again.
            foreach (var item in nowclockselctors)
            {
                foreach (var line in linelist)
                {
                    if (item.PinnedLineName == line.LineName)
                    {
                        item.AllocLine = line;
                        if (!allocedlines.Contains(line))
                        {
                            allocedlines.Add(line);
                        }
                        copyselactors.Remove(item);
                    }
                }
            }
            // Pinned lines are taken out of the pool so the search below cannot hand them to other
            // selectors.
            foreach (var item in allocedlines)
            {
                copylines.Remove(item);
            }
            copylines.Sort();
            // Selectors sort by Priority ascending (see ClockSelector.CompareTo), so lower values
            // are served first.
            copyselactors.Sort();
            AllocClockRecursion(copylines, copyselactors);
        }

        /// <summary>
        /// Concatenates the selectors of all FunItemBase sub-macros in MacroControls order; other
        /// controls are skipped.
        /// </summary>
        protected List<ClockSelector> GetNowClockSelectors(List<ClockLine> linelist)
        {
            List<ClockSelector> nowclockselctors = new List<ClockSelector>();
            foreach (var item in this.MacroControls)
            {
                FunItemBase funitem = item as FunItemBase;
                if (funitem != null)
                {
                    nowclockselctors.AddRange(funitem.GetClockSelectors(linelist).ToArray());
                }
            }
            return nowclockselctors;
        }
        /// <summary>
        /// Passes the full line list plus only the selectors of the current group to each function
        /// item.
        /// </summary>
        protected void DoAfterAllocClockforSelectors(List<ClockLine> clklinelist, List<ClockSelector> clklist)
        {
            foreach (var item in this.MacroControls)
            {
                FunItemBase funitem = item as FunItemBase;
                if (funitem != null)
                {
                    funitem.DoAfterAllocClockforSelectors(clklinelist, clklist);
                }
            }
        }
        protected void DoAfterAllocClockforLineNeeders(List<ClockLine> clklines)
        {
            foreach (var item in this.MacroControls)
            {
                FunItemBase funitem = item as FunItemBase;
                if (funitem != null)
                {
                    funitem.DoAfterAllocClockforLineNeeders(clklines);
                }
            }
        }

        /// <summary>
        /// Entry point run on validation and on the settings view. With no lines it does nothing;
        /// with lines but no selectors it still runs both callbacks, passing an empty selector
        /// list.
        /// </summary>
        public void BeginClockCalculate()
        {
            var clklinelist = this.GetLineList();
            nowlinelist = clklinelist;
            var nowclocklist = GetNowClockSelectors(clklinelist);
            if (clklinelist.Count > 0)
            {
                if (nowclocklist.Count > 0)
                {
                    // Each dictionary key is a new list, so groups never collide even when two
                    // groups hold the same lines.
                    var divitems = DivideCalculate(clklinelist, nowclocklist);
                    foreach (var item in divitems.Keys)
                    {
                        CalculateClock(item, divitems[item]);
                        // The callbacks run once per group, so with three groups every function
                        // item is notified three times, each time with that group's selectors.
                        this.DoAfterAllocClockforSelectors(clklinelist, divitems[item]);
                        this.DoAfterAllocClockforLineNeeders(clklinelist);
                    }
                }
                else
                {
                    this.DoAfterAllocClockforSelectors(clklinelist, nowclocklist);
                    this.DoAfterAllocClockforLineNeeders(clklinelist);
                }
            }
        }

        /// <summary>
        /// Builds the lines from InitClockLines, lets each function item modify them, then sets
        /// each line's range and resets it.
        /// </summary>
        public List<ClockLine> GetLineList()
        {
            var lines = this.InitClockLines();
            foreach (var item in this.MacroControls)
            {
                FunItemBase funitem = item as FunItemBase;
                if (funitem != null)
                {
                    funitem.ChangeClockLines(lines);
                }

            }
            foreach (var line in lines)
            {
                // A smaller M divides less, so MinMValue gives the largest clock: with fclk 32000,
                // MinMValue 0 and MaxMValue 15, the range is 32000000 down to 32000/32768*1000,
                // about 976.6.
                line.MaxDividedClock = GetDividedClock(line, line.MinMValue);
                line.MinDividedClock = GetDividedClock(line, line.MaxMValue);
                line.Clear();
            }
            return lines;
        }

        /// <summary>
        /// Reverse lookup by reference; it returns the first matching key, or null when the item
        /// has no tab.
        /// </summary>
        public string GetTabNameFromFunItem(FunItemBase funitem)
        {
            foreach (var item in this.tabToFunitem.Keys)
            {
                if (this.tabToFunitem[item] == funitem)
                {
                    return item;
                }
            }
            return null;
        }
        /// <summary>
        /// Computes fclk / 2^mvalue * 1000, for example 32000 / 2^5 * 1000 = 1000000; a zero or
        /// negative fclk is returned unscaled whatever mvalue is.
        /// </summary>
        protected virtual double GetDividedClock(ClockLine clkline, int mvalue)
        {
            if (fclk > 0)
            {
                return fclk / Math.Pow(2, mvalue) * 1000;
            }
            else
            {
                return fclk;
            }
        }

        /// <summary>
        /// Call once from the subclass; repeating it would subscribe MacroStateChangedHandler a
        /// second time, although the FunChanged wiring below is guarded against duplicates.
        /// </summary>
        protected void Init(string[] chnlCount)
        {
            this.MacroStateChanged += new MacroStateEvent(MacroStateChanngedHandler);
            this.CreateTabs(chnlCount);
            var funitems = this.CreateFunItems(chnlCount);
            if (funitems != null && funitems.Count > 0)
            {
                foreach (var item in funitems)
                {
                    item.Dock = DockStyle.Top;
                    this.DoAfterFunItemCreated(item);
                    // Removing before adding keeps exactly one subscription if the same item
                    // object is passed in again.
                    item.FunChanged -= new FunctionChanged(this.FunChanged);
                    item.FunChanged += new FunctionChanged(this.FunChanged);
                    this.AddSubMacro(item);
                }
            }
        }

        /// <summary>
        /// Marks the sub-macro named e.EnableTab as in use for this function item and releases the
        /// one named e.DisableTab. If both names match one control, only the enable branch runs.
        /// </summary>
        private void FunChanged(FunItemBase funitem, FunctionChangedEventArgs e)
        {
            foreach (MacroControl item in this.MacroControls)
            {
                if (item.MacroName == e.EnableTab)
                {
                    // The first function item to enable a tab keeps the mapping; a later one only
                    // updates the tab's Tag.
                    if (!this.tabToFunitem.ContainsKey(e.EnableTab))
                    {
                        tabToFunitem.Add(e.EnableTab, funitem);
                    }
                    item.Tag = funitem;
                    // Without an active macro, the tab gets its Tag but InUse is left as it was.
                    if (funitem.ActiveMacro != null)
                    {
                        funitem.ActiveMacro.SubCodeName = item.SubCodeName;
                        item.InUse = true;
                    }
                }
                else if (item.MacroName == e.DisableTab)
                {
                    item.Tag = null;
                    item.InUse = false;
                }
            }
            this.FunctionChanged(funitem, e);
        }
        /// <summary>
        /// Only the Validating and SettingView states trigger a full clock recalculation; other
        /// states are ignored.
        /// </summary>
        private void MacroStateChanngedHandler(object obj, MacroStateChangedArgs e)
        {
            if (e.CurrentState == MacroState.Validating ||
                e.CurrentState == MacroState.SettingView)
            {
                this.BeginClockCalculate();
            }
        }

        /// <summary>
        /// Set comparison that ignores order and repeats: {a,a,b} equals {b,a}. Two nulls are
        /// equal, and one null never is.
        /// </summary>
        private static bool HasSameValues(List<string> list1, List<string> list2)
        {
            if (list1 == null && list2 == null)
            {
                return true;
            }
            if (list1 == null || list2 == null)
            {
                return false;
            }
            foreach (var item in list1)
            {
                if (!list2.Contains(item))
                {
                    return false;
                }
            }
            foreach (var item in list2)
            {
                if (!list1.Contains(item))
                {
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Splits the selectors into groups that need the same set of line names, each paired with
        /// the lines named in that set. Example: A{L1}, B{L1}, C{} with lines L0, L1 gives
        /// {L1}→[L1] with A and B, and {}→[L0] with C.
        /// </summary>
        private static Dictionary<List<ClockLine>, List<ClockSelector>> DivideCalculate(List<ClockLine> linelist, List<ClockSelector> nowclockselctors)
        {
            Dictionary<List<ClockLine>, List<ClockSelector>> dic = new Dictionary<List<ClockLine>, List<ClockSelector>>();
            if (nowclockselctors != null && linelist != null && nowclockselctors.Count > 0 && linelist.Count > 0)
            {
                List<List<string>> all = new List<List<string>>();
                //preparation
                List<string> onelist = nowclockselctors[0].MustAllocLineNames;
                if (onelist != null)
                {
                    all.Add(onelist);
                    foreach (var item in nowclockselctors)
                    {
                        // Collects each distinct name set once, so the outer loop below builds one
                        // group per set.
                        if (!HasSameValues(item.MustAllocLineNames, onelist) && !ContainSameValue(all, item.MustAllocLineNames))
                        {
                            all.Add(item.MustAllocLineNames);
                        }
                    }

                    foreach (var item in all)
                    {
                        var linelistcollection = new List<ClockLine>();
                        var sellistcollection = new List<ClockSelector>();
                        foreach (var selitem in nowclockselctors)
                        {

                            if (HasSameValues(item, selitem.MustAllocLineNames))
                            {
                                sellistcollection.Add(selitem);
                            }
                        }
                        foreach (var line in linelist)
                        {
                            if (item.Contains(line.LineName))
                            {
                                linelistcollection.Add(line);
                            }
                        }
                        // A group whose set names no existing line gets no lines unless its set is
                        // empty; an empty-set group gets every line when it holds all selectors,
                        // otherwise only the first line.
                        if (linelistcollection.Count == 0 && sellistcollection.Count > 0)
                        {
                            if (sellistcollection[0].MustAllocLineNames == null || sellistcollection[0].MustAllocLineNames.Count == 0)
                            {
                                if (sellistcollection.Count == nowclockselctors.Count)
                                {
                                    linelistcollection.AddRange(linelist);
                                }
                                else if (sellistcollection.Count < nowclockselctors.Count)
                                {
                                    linelistcollection.Add(linelist[0]);
                                }
                            }
                        }
                        dic.Add(linelistcollection, sellistcollection);
                    }

                }

            }
            return dic;
        }
        private static bool ContainSameValue(List<List<string>> listliststr, List<string> liststr)
        {
            foreach (var item in listliststr)
            {
                if (HasSameValues(item, liststr))
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Runs a single greedy pass over the priority-sorted selectors. Each successful selector
        /// claims a free line, and once the free lines run out, the selectors not yet reached are
        /// placed on lines whose clock is already set.
        /// </summary>
        private void AllocClockRecursion(List<ClockLine> linelist, List<ClockSelector> nowclockselctors)
        {
            if (linelist != null && nowclockselctors != null)
            {
                if (linelist.Count > 0 && nowclockselctors.Count > 0)
                {
                    List<ClockLine> copylines = new List<ClockLine>(linelist);
                    List<ClockLine> linesremove = new List<ClockLine>();
                    ClockSelector endselector = null;

                    foreach (ClockSelector item in nowclockselctors)
                    {
                        // When every line is taken, the loop stops before this selector, so
                        // endselector marks the last one that was tried.
                        if (copylines.Count == 0)
                        {
                            break;
                        }
                        if (AllocClockSelectorToOneLine(copylines, item, linesremove))
                        {
                            // When the selector was matched to an already used line with the same
                            // setting, that line is not in copylines, so the Remove does nothing
                            // and the free line stays available.
                            copylines.Remove(item.AllocLine);
                            if (!linesremove.Contains(item.AllocLine))
                            {
                                linesremove.Add(item.AllocLine);
                            }
                        }
                        endselector = item;
                    }
                    // Example: lines L0 and L1 with selectors S0, S1 and S2; S0 and S1 claim both
                    // lines, the loop breaks at S2, and S2 is matched against the current clocks
                    // of L0 and L1 and flagged DisplayMoreMargin.
                    if (copylines.Count == 0)
                    {
                        bool startAlloc = false;
                        foreach (var item in nowclockselctors)
                        {
                            // The flag is set even when no line's current clock passes the
                            // selector's check, in which case AllocLine is left unchanged.
                            if (startAlloc)
                            {
                                AllocClockSelectorToPinnedLines(linelist, item);
                                item.DisplayMoreMargin = true;
                            }
                            if (item == endselector)
                            {
                                startAlloc = true;
                            }
                        }
                    }
                }
            }

        }
        /// <summary>
        /// Finds another line, by reference and by name, that already runs at the same M and the
        /// same exact divided clock, so a selector can share it.
        /// </summary>
        private static ClockLine HasAllocOneLineWithSameMvalue(List<ClockLine> linelist, ClockLine clkline)
        {
            foreach (var item in linelist)
            {
                if (item != clkline && item.LineName != clkline.LineName && item.NowMValue == clkline.NowMValue && item.NowDividedClock == clkline.NowDividedClock)
                {
                    return item;
                }
            }
            return null;
        }
        /// <summary>
        /// Scans every line and every M from MinMValue to MaxMValue, asking the selector's check
        /// about each divided clock. The last passing pair wins, so later lines and larger M values
        /// take precedence.
        /// </summary>
        private bool AllocClockSelectorToOneLine(List<ClockLine> clklines, ClockSelector cs, List<ClockLine> clklinesremove)
        {
            ClockLine retcs = null;
            if (clklines != null && cs != null)
            {
                foreach (var item in clklines)
                {
                    for (int i = item.MinMValue; i <= item.MaxMValue; i++)
                    {
                        var diclock = this.GetDividedClock(item, i);
                        if (cs.CheckIfWithMinError(diclock))
                        {
                            // This is written for every passing pair, so a line that passes but is
                            // not picked still keeps its largest passing M and clock.
                            item.NowMValue = i;
                            item.NowDividedClock = diclock;
                            retcs = item;
                        }
                    }
                }
                if (retcs != null)
                {
                    // Prefers sharing an already used line with an identical setting over taking
                    // up a new one.
                    var dupitem = HasAllocOneLineWithSameMvalue(clklinesremove, retcs);
                    if (dupitem == null)
                    {
                        cs.AllocLine = retcs;
                    }
                    else
                    {
                        cs.AllocLine = dupitem;
                    }
                }
            }
            return retcs != null;
        }
        /// <summary>
        /// Does not change any line's divider: it picks the last line in the list whose current
        /// NowDividedClock passes the selector's check.
        /// </summary>
        private static bool AllocClockSelectorToPinnedLines(List<ClockLine> clklines, ClockSelector cs)
        {
            ClockLine retcs = null;
            if (clklines != null && cs != null)
            {
                foreach (var item in clklines)
                {
                    if (cs.CheckIfWithMinError(item.NowDividedClock))
                    {
                        retcs = item;
                    }
                }
                if (retcs != null)
                {
                    cs.AllocLine = retcs;

                }
            }
            return retcs != null;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-style setup; BeginInit and EndInit bracket the TextBoxManager configuration,
        /// and layout is suspended until the end.
        /// </summary>
        private void InitializeComponent()
        {
            ((ISupportInitialize)(this.TextBoxManager)).BeginInit();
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
            // TauBase
            // 
            this.Name = "TauBase";
            this.Size = new System.Drawing.Size(150, 163);
            ((ISupportInitialize)(this.TextBoxManager)).EndInit();
            this.ResumeLayout(false);

        }
    }
    /// <summary>
    /// One clock requirement of a function item: its priority, any pinned or required lines, a
    /// validity check, and the line it receives after allocation.
    /// </summary>
    public class ClockSelector : IComparable<ClockSelector>
    {
        private string name;
        private int priority;
        private int initpriority;
        private List<string> mustallocLines;
        private ClockLine allocline;
        /// <summary>
        /// MaxValue and -1 mark values not yet set; Clear restores both.
        /// </summary>
        private double errorpercent = double.MaxValue;
        private int allockkvalue = -1;
        private string pinnedlinename;
        private MacroControl provider;
        private object tag;
        private ClockValidCheck validcheck;
        private bool displaymoremargin;
        /// <summary>
        /// The parameterless and name-only constructors leave validcheck null, so
        /// CheckIfWithMinError returns false until ValidCheck is set.
        /// </summary>
        public ClockSelector(ClockValidCheck validcheck, MacroControl provider)
        {
            this.validcheck = validcheck;
            this.provider = provider;
        }
        public ClockSelector(MacroControl provider)
            : this(null, provider)
        {

        }
        public ClockSelector()
        {

        }
        public ClockSelector(string name)
        {
            this.name = name;
        }
        public ClockLine AllocLine
        {
            get
            {
                return this.allocline;
            }
            set
            {
                this.allocline = value;
            }
        }
        public bool DisplayMoreMargin
        {
            get
            {
                return displaymoremargin;
            }
            set
            {
                displaymoremargin = value;
            }
        }
        public MacroControl Provider
        {
            get
            {
                return this.provider;
            }
            set
            {
                this.provider = value;
            }
        }

        public string PinnedLineName
        {
            get
            {
                return pinnedlinename;
            }
            set
            {
                pinnedlinename = value;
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
        public int Priority
        {
            get
            {
                return this.priority;
            }
            set
            {
                this.priority = value;
            }
        }

        public int InitPriority
        {
            get
            {
                return this.initpriority;
            }
            set
            {
                this.initpriority = value;
            }
        }
        public int AllockKValue
        {
            get
            {
                return allockkvalue;
            }
            set
            {
                allockkvalue = value;
            }
        }
        public double ErrorPercent
        {
            get
            {
                return errorpercent;
            }
            set
            {
                errorpercent = value;
            }
        }
        /// <summary>
        /// There is no setter, so callers fill the returned list in place; DivideCalculate compares
        /// these lists as sets.
        /// </summary>
        public List<string> MustAllocLineNames
        {
            get
            {
                if (mustallocLines == null)
                {
                    mustallocLines = new List<string>();
                }
                return mustallocLines;
            }

        }
        public string Name
        {
            get
            {
                return this.name;
            }
            set
            {
                this.name = value;
            }
        }

        public ClockValidCheck ValidCheck
        {
            get { return validcheck; }
            set { validcheck = value; }
        }

        /// <summary>
        /// Returns false when no check delegate is set, so such a selector can never be allocated
        /// by the clock search.
        /// </summary>
        public bool CheckIfWithMinError(double dividedclock)
        {
            bool ret = false;
            if (validcheck != null)
            {
                ret = validcheck(this, dividedclock);
            }
            return ret;
        }


        /// <summary>
        /// Orders by Priority ascending; other must not be null, because its field is read
        /// directly.
        /// </summary>
        public int CompareTo(ClockSelector other)
        {
            return priority.CompareTo(other.priority);
        }

        /// <summary>
        /// Resets only the allocation results; name, priorities, pinned line, required lines and
        /// the check are kept.
        /// </summary>
        public void Clear()
        {
            allocline = null;
            errorpercent = double.MaxValue;
            allockkvalue = -1;
            displaymoremargin = false;
        }

        /// <summary>
        /// Looks the selector up by reference and returns -1 when it is absent.
        /// </summary>
        public int GetOrderInList(List<ClockSelector> clksels)
        {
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
}
