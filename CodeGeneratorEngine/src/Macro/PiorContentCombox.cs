/*
 * Shows a drop-down list of candidate pins for one pin's I/O redirection and recomputes which
 * candidates are valid whenever any such list in the macro tree changes. A selection change goes
 * from IndexChanged to NotifyIndexChanged. That method picks one target combobox from the top
 * macro and walks the macro tree through RefreshAllMacrosByPinCondition and
 * RefreshOneMacroByPinCondition, calling RefreshByPinCondition on every combobox it reaches.
 * During that walk the shared redirect list and condition collection grow as valid selections are
 * met, so comboboxes visited later are checked against more constraints. Macros implementing
 * INotifyPiorChanged receive the resulting redirects, and the canindexchange flag keeps a refresh
 * from re-entering selection handling.
 */
using System;
using System.Collections.Generic;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Utility;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro
{
    public class PiorContentCombox : ContentCombox
    {
        /// <summary>
        /// Pin whose redirection this list chooses; every PinIORedirection built here uses it as
        /// the requesting pin, and EndInit throws if it is still null or empty.
        /// </summary>
        private string relatedpinname = string.Empty;
        private bool autogenerateitems = true;

        /// <summary>
        /// Re-entrancy guard: false while RefreshByPinCondition or IndexChanged is running, so
        /// selection events raised during a refresh do not start another one. EnableChanged also
        /// reads it.
        /// </summary>
        private bool canindexchange = true;

        /// <summary>
        /// Target combobox the last NotifyIndexChanged refreshed from; EnableChanged compares
        /// against it so that an unchanged target is not refreshed again during creation.
        /// </summary>
        private PiorContentCombox lasttargetcmb;

        private System.ComponentModel.IContainer components;

        public PiorContentCombox(System.ComponentModel.IContainer container)
            : base(container)
        {
            
            this.InitializeComponent();
            // DropDownList stops the user from typing free text, so the shown value can only come
            // from the listed content items.
            this.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        }

        [System.ComponentModel.Category("CGPIORContentCombox")]
        public string RelatedPinName
        {
            get { return this.relatedpinname; }
            set { this.relatedpinname = value; }
        }

        [System.ComponentModel.Category("CGPIORContentCombox")]
        [System.ComponentModel.DefaultValue(true)]
        public bool AutoGenerateItems
        {
            get { return this.autogenerateitems; }
            set { this.autogenerateitems = value; }
        }

        /// <summary>
        /// Returns true when pinname is in some always-conflict group and another pin of that group
        /// is its own mutex pin and is not among the macro's pins. Example: group {A, B}, pinname
        /// A; if GetMutexPin(B) returns B and the macro's pins lack B, the result is true. With no
        /// pior information, or no group containing pinname, it returns false.
        /// </summary>
        public static bool IsInuseOfAllwaysConflictPins(string pinname,MacroControl macro)
        {
            IProject project = macro.RelatedProject;
            PiorInfomationCollection piors = DeviceService.GetDeviceInformation(project).GetPiorInformations(project);
            if (piors.Count > 0)
            {
                foreach (ICollection<string> pins in piors.FindAllwaysConfilictPins())
                {
                    if (pins.Contains(pinname))
                    {
                        foreach (string pin in pins)
                        {
                            if (pin != pinname)
                            {
                                string mutexpin = PinService.GetMutexPin(pin, true, project);
                                if (mutexpin==pin && !macro.GetAllPinCollection().Contains(mutexpin))   
                                {
                                    return true; 
                                }
                            }
                        }
                    }
                }
            }
            return false;
        }

        internal void RefreshByPinCondition(ICollection<PiorCondition> conditions, PIORComboxBoxRefreshMode mode,ICollection<IPinIORedirection> redirects)
        {
            // Cleared first so that item changes made below cannot trigger IndexChanged handling;
            // it is set back to true at the end.
            this.canindexchange = false;
            MacroControl relatedmacro = this.ContainerMacro as MacroControl;
            if (relatedmacro != null)
            {
                IPiorChangedDefaultRefresh packupiiorchanged = relatedmacro as IPiorChangedDefaultRefresh;
                // A macro implementing IPiorChangedDefaultRefresh can decline this default refresh
                // for a given mode; any other MacroControl is refreshed.
                if (packupiiorchanged == null || packupiiorchanged.NeedDefaultGUIRefresh(mode))
                {
                    PiorInfomationCollection piorinfos = DeviceService.GetDeviceInformation(relatedmacro.RelatedProject).GetPiorInformations(relatedmacro.RelatedProject);

                    foreach (ContentItem con in this.AllDisplayContentItems)
                    {
                        // Conditions that redirecting RelatedPinName to this item's pin would
                        // produce; only the External branch uses them.
                        ICollection<PiorCondition> ReplacedConditions = this.getPiorConditions(new PinIORedirection(this.RelatedPinName, con.Pin));
                        if (mode == PIORComboxBoxRefreshMode.Internal)
                        {
                            // The target combobox is the one whose selection drives this Internal
                            // refresh; its own items are cleared of InternalInvalid instead of
                            // being tested.
                            PiorContentCombox finalpriorcmbobx = PiorContentCombox.GetTargetPiorContentCombox(relatedmacro.TopMacro);
                            if (this != finalpriorcmbobx)
                            {
                                // Internal validity is recomputed on every pass, so the flag is
                                // cleared before the tests below.
                                con.CustomValid &= ~CustomValidType.InternalInvalid;
                                foreach (IPinIORedirection redirect in redirects)
                                {
                                    // An item is blocked when a different requesting pin already
                                    // redirects to the same destination pin, compared
                                    // case-insensitively. Example: redirects hold P2 -> X and this
                                    // list's RelatedPinName is P1, so item X becomes
                                    // InternalInvalid with the mutex message for X and P2.
                                    if (redirect.RedirectDestinationPin.Equals(con.Pin, StringComparison.OrdinalIgnoreCase) 
                                        && redirect.RequestRedirectPin != this.RelatedPinName)
                                    {
                                        con.CustomValid |= CustomValidType.InternalInvalid;
                                        con.CustomInValidMessage = relatedmacro.GetPinMutexMessage(con.Pin, redirect.RequestRedirectPin);
                                        break;
                                    }
                                }
                                // Only items not already blocked by an existing redirect are
                                // checked against the accumulated conditions.
                                if ((con.CustomValid & CustomValidType.InternalInvalid) != CustomValidType.InternalInvalid)
                                {
                                    if (this.CheckItemConditions(con.Pin, piorinfos, conditions))
                                    {
                                        con.CustomValid |= CustomValidType.InternalInvalid;
                                        continue;
                                    }
                                }
                            }
                            else //此command出现在Request端口，则不可无效
                            {
                                con.CustomValid &= ~CustomValidType.InternalInvalid;
                            }
                        }
                        else if (mode == PIORComboxBoxRefreshMode.External)
                        {
                            // Assigning Valid replaces every flag the item had, including any
                            // InternalInvalid left by an earlier Internal pass, before the checks
                            // below.
                            con.CustomValid = CustomValidType.Valid;
                            if (this.CheckItemConditions(con.Pin, piorinfos, conditions))
                            {
                                con.CustomValid |= CustomValidType.ExternalInvalid;
                            }
                            else 
                            {
                                // An item that passes the condition check is still marked when
                                // IsCustomMutex finds a matching pior whose redirection pin has a
                                // mutex pin unused in the top macro.
                                Dictionary<string, string> customKV = IsCustomMutex(con.Pin, this.RelatedPinName, ReplacedConditions, relatedmacro.RelatedProject, relatedmacro);
                                if (customKV.Count > 0)
                                {
                                    con.CustomValid |= CustomValidType.ExternalInvalid;
                                }
                            }
                        }
                        
                    }
                    // Called once, after every item's flags have been set for this mode.
                    this.UpdateSelectedItemValid();
                }
            }
            this.canindexchange = true;
        }

        private PinIORedirection getPinIORedirection(string redirectpin)
        {
            return new PinIORedirection(this.RelatedPinName, redirectpin);
        }

        /// <summary>
        /// Returns false as soon as one pior entry for the redirect RelatedPinName -&gt;
        /// redirectpin gets null from PiorCondition.IsInclude against currentconditions; otherwise
        /// it returns true, which the callers treat as invalid. With no matching entries the loop
        /// does not run and the result is true.
        /// </summary>
        private bool CheckItemConditions(string redirectpin, PiorInfomationCollection piorinfos, ICollection<PiorCondition> currentconditions)
        {
            PiorInfomationCollection allpior = piorinfos;
            List<IPinIORedirection> redirects = new List<IPinIORedirection>();
            redirects.Add(new PinIORedirection(this.RelatedPinName, redirectpin));
            foreach (PiorInfomation info in allpior.GetPiorInfomations(redirects))
            {
                if (PiorCondition.IsInclude(info.PiorConditions, currentconditions) == null)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 针对MacroPart ，只有与目标的ParentMacro在同一个MACRO中，才需refresh
        /// 否则跳过
        /// </summary>
        /// <param name="target"></param>
        /// <param name="targetmacro"></param>
        /// <returns></returns>
        private static bool NeedRefresh(PiorContentCombox target, MacroControl targetmacro)
        {
            //如果不是自身，则判断是否需要刷新
            if (target.ContainerMacro != targetmacro)
            {
                // Both lists hold the MacroPart ancestors of a macro. If applying
                // CollectionOperation.Remove with the target macro's list changes the count of the
                // combobox's list, the method returns false and the subtree is skipped; a combobox
                // whose container is targetmacro itself is refreshed.
                ICollection<MacroControl> parentmacrocollection = PiorContentCombox.GetParentMacroParts(target.ContainerMacro as MacroControl);
                ICollection<MacroControl> targetparentmacrocollection = PiorContentCombox.GetParentMacroParts(targetmacro);
                int previouscount = parentmacrocollection.Count;
                //剔除Part,只有同属一种
                CollectionOperation.Remove(parentmacrocollection, targetparentmacrocollection);
                if (previouscount != parentmacrocollection.Count)
                {
                    return false;
                }
            }
            return true;
        }

        private static ICollection<MacroControl> GetParentMacroParts(MacroControl macro)
        {
            List<MacroControl> retvl = new List<MacroControl>();
            // The walk starts at the father, so the macro itself is never included, and it stops
            // at null or at a macro that is its own father.
            MacroControl target = macro.FatherMacro;
            while (target != null && target != target.FatherMacro)
            {
                if (target is MacroPart)
                {
                    retvl.Add(target);
                }
                target = target.FatherMacro;
            }
            return retvl;
        }


        /// <summary>
        /// Refresh所有相关Pin的PiorContentCombox
        /// </summary>
        /// <param name="conditions"></param>
        /// <param name="mode"></param>
        /// <param name="target"></param>
        /// <param name="macro"></param>
        /// <param name="redirects"></param>
        internal static void RefreshAllMacrosByPinCondition(ICollection<PiorCondition> conditions, PIORComboxBoxRefreshMode mode, PiorContentCombox target, MacroControl macro,ICollection<IPinIORedirection> redirects)
        {
            // NeedRefresh is checked again at every level of the recursion with the same target.
            if (!NeedRefresh(target,macro))
            {
                return;
            }
            MacroAdvance adv = macro as MacroAdvance;
            if (adv != null)
            {
                // A MacroAdvance refreshes its own comboboxes before its sub macros, depth first,
                // so conditions and redirects gathered in a parent are already in the shared
                // collections when its descendants are refreshed.
                PiorContentCombox.RefreshOneMacroByPinCondition(conditions, mode, adv, redirects);
                foreach (MacroControl submacro in adv.MacroControls)
                {
                    PiorContentCombox.RefreshAllMacrosByPinCondition(conditions, mode, target, submacro, redirects);
                }
            }
            else
            {
                PiorContentCombox.RefreshOneMacroByPinCondition(conditions, mode, macro, redirects);
            }        
        }

        /// <summary>
        /// Finds the combobox whose selection defines the current redirection. For a MacroAdvance,
        /// its own comboboxes are searched first and then its sub macros; any other macro searches
        /// only itself. Returns null for a null macro or when no combobox qualifies.
        /// </summary>
        internal static PiorContentCombox GetTargetPiorContentCombox(MacroControl macro)
        {
            if (macro != null)
            { 
                if (macro is MacroAdvance)
                {
                    PiorContentCombox retcb = GetTargetPiorContentComboxFromSelf(macro);
                    if (retcb != null)
                    {
                        return retcb;
                    }

                    retcb = GetTargetPiorContentComboxFromSubMacro(macro);
                    if (retcb != null)
                    {
                        return retcb;
                    }

                }
                else
                {
                    return GetTargetPiorContentComboxFromSelf(macro);
                }
            }
            return null;
        }

        private static PiorContentCombox GetTargetPiorContentComboxFromSelf(MacroControl macro)
        {
            if (macro != null && macro.InUse)
            {
                // The first combobox in resource order that is enabled and has a NoMutex selection
                // not flagged ExternalInvalid is returned; a macro that is not in use yields null.
                foreach (PiorContentCombox cb in macro.CGResource.AllPIORContentComboxs)
                {
                    if (cb.Enabled && cb.SelectedContentItem != null && cb.SelectedContentItem.MutexType == MutexType.NoMutex
                        && (cb.SelectedContentItem.CustomValid & CustomValidType.ExternalInvalid) != CustomValidType.ExternalInvalid)
                    {
                        return cb;
                    }
                }
            }
            return null;
        }

        private static PiorContentCombox GetTargetPiorContentComboxFromSubMacro(MacroControl macro)
        {
            MacroAdvance adv = macro as MacroAdvance;
            if (adv != null)
            {
                // All direct children are tried before descending into any child, so a qualifying
                // child wins over a qualifying grandchild.
                foreach (MacroControl macroctrl in adv.MacroControls)
                {
                    PiorContentCombox retcb = GetTargetPiorContentComboxFromSelf(macroctrl);
                    if (retcb != null)
                    {
                        return retcb;
                    }
                }
                foreach (MacroControl macroctrl in adv.MacroControls)
                {
                    PiorContentCombox retcb = GetTargetPiorContentComboxFromSubMacro(macroctrl);
                    if (retcb != null)
                    {
                        return retcb;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Refresh一个Macro中的PiorContentCombox，例如CGMacroAdvance
        /// </summary>
        /// <param name="macro"></param>
        internal static void RefreshOneMacroByPinCondition(ICollection<PiorCondition> conditions, PIORComboxBoxRefreshMode mode,MacroControl macro,ICollection<IPinIORedirection> redirects)
        {
            if (macro != null)
            {
                foreach (PiorContentCombox cb in macro.CGResource.AllPIORContentComboxs)
                {
                    // Each combobox is refreshed against the conditions as they stand at that
                    // point; the collection may grow below, so comboboxes later in the loop see
                    // more constraints.
                    cb.RefreshByPinCondition(conditions, mode,redirects);
                    if (cb.SelectedContentItem != null 
                        && mode == PIORComboxBoxRefreshMode.Internal
                        && cb.SelectedContentItem.MutexType == MutexType.NoMutex)
                    {
                        // Only an enabled combobox with a valid NoMutex selection contributes its
                        // redirect, and only when the macro is in use and the redirect is not yet
                        // in the list.
                        if (cb.IsContentItemValid(cb.SelectedContentItem, true) && cb.Enabled)
                        {
                            PinIORedirection redirect = cb.getPinIORedirection(cb.SelectedContentItem.Pin);
                            if (!redirects.Contains(redirect)
                                && macro.InUse)
                            {
                                redirects.Add(redirect);
                                // The whole condition set is recomputed from all redirects
                                // collected so far, with checkvalid true, and written back into
                                // the caller's collection in place.
                                CombineCondtions(PiorService.GetPiorConditions(new List<IPinIORedirection>(redirects),true, macro.RelatedProject), conditions);
                                

                            }
                        }
                    }
                }
                if (mode == PIORComboxBoxRefreshMode.External)//由于针对Pior查询采用的Mcu精确同步方法会有漏洞，因此External状态下强制查询
                {
                    // Adds a redirect built from each pior entry's pin and redirection pin for
                    // every entry matching the conditions, skipping ones already present.
                    foreach (PiorInfomation pior in DeviceService.GetDeviceInformation(macro.RelatedProject).GetPiorInformations(macro.RelatedProject).GetPiorInfomations(conditions))
                    {
                        PinIORedirection redirect=new PinIORedirection(pior.PiorItem.PinName,pior.PiorItem.RedirectionPinName);
                        if (!redirects.Contains(redirect))
                        {
                            redirects.Add(redirect);
                        }
                    }
                }
                // Reached for every non-null macro; NotifyPiorChanged does nothing when the
                // redirect list is empty.
                NotifyPiorChanged(redirects, conditions, mode, macro);               
            }
        }

        /// <summary>
        /// Clears conditions and refills it from newcondtions, keeping the first of any duplicates,
        /// so every holder of that collection sees the new set.
        /// </summary>
        private static void CombineCondtions(ICollection<PiorCondition> newcondtions,ICollection<PiorCondition> conditions)
        {
            conditions.Clear();
            foreach (PiorCondition cond in newcondtions)
            {
                if (!conditions.Contains(cond))
                {
                    conditions.Add(cond);
                }
            }
        }

        internal static void RefreshOneMacroByPinCondition(ICollection<PiorCondition> conditions, PIORComboxBoxRefreshMode mode, MacroControl macro)
        {
            // Starts with an empty redirect list that the refresh fills and then passes to
            // NotifyPiorChanged.
            RefreshOneMacroByPinCondition(conditions, mode, macro, new List<IPinIORedirection>());
        }

        /// <summary>
        /// Maps each requesting pin to a comma-separated list of mutex pins. For each pior entry
        /// matching conditions whose redirection pin is not pinname (case-insensitive), the mutex
        /// pin of that redirection pin is recorded if non-empty, not a requesting pin among the
        /// matches, and unused in the top macro. Example: entries P1 -&gt; X and P1 -&gt; Y with
        /// mutex pins M and N give {P1: "M,N"}. An empty map means no conflict was found.
        /// </summary>
        private Dictionary<string, string> IsCustomMutex(string pinname,string sourcepin,ICollection<PiorCondition> conditions,IProject project,MacroControl macro)
        {
            Dictionary<string,string> retvl=new Dictionary<string,string>();
            
            PiorInfomationCollection piors = DeviceService.GetDeviceInformation(project).GetPiorInformations(project).GetPiorInfomations(conditions);
            // Distinct requesting pins of the matched entries; a mutex pin found among them is not
            // reported.
            List<string> samepins = new List<string>();
            foreach (PiorInfomation pior in piors)
            {
                if (!samepins.Contains(pior.PiorItem.PinName))
                {
                    samepins.Add(pior.PiorItem.PinName);
                }
            }

            foreach (PiorInfomation info in piors)
            {
                if (!pinname.Equals(info.PiorItem.RedirectionPinName, StringComparison.OrdinalIgnoreCase))
                {
                    string mutextoredirectpin = PinService.GetMutexPin(info.PiorItem.RedirectionPinName, true, project);
                    if (!string.IsNullOrEmpty(mutextoredirectpin) && !samepins.Contains(mutextoredirectpin))
                    {
                        if (!macro.TopMacro.GetAllPinCollection().Contains(mutextoredirectpin))
                        {
                            if (!retvl.ContainsKey(info.PiorItem.PinName))
                            {
                                retvl.Add(info.PiorItem.PinName, mutextoredirectpin);
                            }
                            else if (!retvl[info.PiorItem.PinName].Contains(mutextoredirectpin))
                            {
                                retvl[info.PiorItem.PinName] += "," + mutextoredirectpin;
                            }
                        }
                    }
                }
            }
            return retvl;
        }

        /// <summary>
        /// Returns the first always-conflict group that contains pin, or a new empty list when none
        /// does.
        /// </summary>
        private ICollection<string> GetInAllwaysConfilictPins(string pin, ICollection<ICollection<string>> allwaysconfilictpins)
        {
            foreach (ICollection<string> pins in allwaysconfilictpins)
            {
                if (pins.Contains(pin))
                {
                    return pins;
                }
            }
            return new List<string>();
        }

        internal static void NotifyPiorChanged(ICollection<IPinIORedirection> redirects, ICollection<PiorCondition> conditions, PIORComboxBoxRefreshMode mode,MacroControl macro)
        {
            INotifyPiorChanged notify = macro as INotifyPiorChanged;
            // Skipped for macros that do not implement INotifyPiorChanged and when no redirect was
            // collected.
            if (notify!=null && redirects.Count>0)
            {
                notify.PiorChanged(redirects, conditions, mode);
            }        
        }


        internal override void IndexChanged(object sender, EventArgs e)
        {
           
            // canindexchange is false while a refresh or this handler is running, so selection
            // changes made in that time are ignored here.
            if (this.canindexchange)
            {
                this.canindexchange = false;
                // Only a real change to a NoMutex item is stored in LastItem and propagated;
                // selecting a mutex item leaves LastItem unchanged.
                if (this.SelectedItem != null && this.LastItem != SelectedContentItem)
                {
                    if (SelectedContentItem.MutexType == MutexType.NoMutex)
                    {
                        this.LastItem = this.SelectedContentItem;
                        this.NotifyIndexChanged();
                    }
                }
                this.canindexchange = true;
            }
        }

        //IndexChanged里尽量避免调用Refresh
        internal void NotifyIndexChanged()
        {
            MacroControl relatedmacro = this.ContainerMacro as MacroControl;
            if (relatedmacro != null
                && ! relatedmacro.InMacroSates(MacroState.StartCreating)
                && this.SelectedContentItem != null
                && this.SelectedContentItem.MutexType == MutexType.NoMutex)
            {
                // The refresh is driven by the top macro's target combobox, which need not be this
                // list.
                PiorContentCombox cb = PiorContentCombox.GetTargetPiorContentCombox(relatedmacro.TopMacro);
                if (cb != null)
                {
                    List<IPinIORedirection> needinitial = new List<IPinIORedirection>();
                    
                    // The target's selection seeds the redirect list only when valid, and the
                    // condition set starts as a new list copied from the target's current
                    // conditions, so the refresh can grow it freely.
                    if (cb != null && cb.IsContentItemValid(cb.SelectedContentItem))
                    {
                        needinitial.Add(new PinIORedirection(cb.relatedpinname, cb.SelectedContentItem.Pin));
                    }
                    RefreshAllMacrosByPinCondition(new List<PiorCondition>(cb.CurrentPiorConditions), PIORComboxBoxRefreshMode.Internal, cb, relatedmacro.TopMacro,
                                   needinitial);
                    lasttargetcmb = cb;
                }            
            }

        }

        internal override void EnableChanged(object sender, EventArgs e)
        {
            MacroControl relatedmacro = this.ContainerMacro as MacroControl;
            if (relatedmacro != null)
            {
                PiorContentCombox cb = PiorContentCombox.GetTargetPiorContentCombox(relatedmacro.TopMacro);
                if (cb != null)
                {
                    // Enabling or disabling a list can change which combobox is the target. The
                    // target's refresh is rerun when creation is over and the target differs from
                    // the last one, or whenever no refresh or index change is in progress.
                    if ((!relatedmacro.InMacroSates(MacroState.StartCreating)&&lasttargetcmb!=cb) || this.canindexchange)//在Initial状态下不调用
                    {
                        cb.NotifyIndexChanged();
                        lasttargetcmb = cb;
                    }
                }
            }
            base.EnableChanged(sender, e);
        }

        internal override bool IsDirty
        {
            get
            {
                // This list never reports unsaved changes through IsDirty.
                return false;
            }
        }

        [System.ComponentModel.Browsable(false)]
        public ICollection<PiorCondition> CurrentPiorConditions
        {
            get
            {
                // With no selection the redirect list stays empty and is still passed on;
                // getPiorConditions returns an empty list when the container is not a
                // MacroControl.
                List<IPinIORedirection> redirects = new List<IPinIORedirection>();
                if (this.SelectedContentItem != null)
                {
                    redirects.Add(new PinIORedirection(this.RelatedPinName, this.SelectedContentItem.Pin));
                }
                return getPiorConditions(redirects);
            }
        }

        public ICollection<IPinIORedirection> CurrentPinIORedirection
        {
            get
            {
                // Holds zero or one redirect: RelatedPinName to the selected item's pin.
                List<IPinIORedirection> redirects = new List<IPinIORedirection>();
                if (this.SelectedContentItem != null)
                {
                    redirects.Add(new PinIORedirection(this.RelatedPinName, this.SelectedContentItem.Pin));
                }
                return redirects;
            }
        }

        private ICollection<PiorCondition> getPiorConditions(ICollection<IPinIORedirection> redirects)
        {
            return this.getPiorConditions(redirects, false);
        }

        /// <summary>
        /// Returns an empty list when redirects is null or the container is not a MacroControl;
        /// otherwise PiorService supplies the conditions for the related project.
        /// </summary>
        private ICollection<PiorCondition> getPiorConditions(ICollection<IPinIORedirection> redirects, bool checkvalid)
        {
            if (redirects != null)
            {
                MacroControl relatedmacro = this.ContainerMacro as MacroControl;
                if (relatedmacro != null)
                {
                    return PiorService.GetPiorConditions(redirects, checkvalid, relatedmacro.RelatedProject);
                }
            }
            return new List<PiorCondition>();
        }

        private ICollection<PiorCondition> getPiorConditions(IPinIORedirection redirect)
        {
            if (redirect != null)
            {
                List<IPinIORedirection> redirects = new List<IPinIORedirection>();
                redirects.Add(redirect);
                return this.getPiorConditions(redirects);
            }
            return new List<PiorCondition>();
        }

        public override void EndInit()
        {
            base.EndInit();

            // Checked after base initialization, so a list built without a pin name fails at load
            // time with its own Name in the message.
            if (string.IsNullOrEmpty(this.relatedpinname))
            {
                throw new EngineException("You should set the RelatedPinName of " + this.Name + "!");
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
    }
}
