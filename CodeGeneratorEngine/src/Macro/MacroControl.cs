/*
 * Hosts one configurable macro as a WinForms user control that can sit in a tree of macros linked
 * through FatherMacro and TopMacro. It collects pins, interrupts, functions, tags and register
 * sets from its child controls through per-control operators, reports pin and interrupt conflicts
 * as messages, and writes usage back to project-wide services when the macro is left. The
 * constructor pushes StartCreating, InitilizeByChannel formats resources once, and SetSetting
 * applies stored settings (falling back to ShowDefault), runs MacroEnter and closes creation. Each
 * step is bracketed by a Start/End state pair on a private stack, and every change is passed to
 * the MacroStateChanged event and to per-project listeners held in a static cache. Messages go to
 * other macros in the same tree or, for module destinations, out through the top macro's
 * SendModuleMessageEvent.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Collections.Specialized;
using System.Collections;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Data;

using System.Windows.Forms;
using System.Drawing;

using Infragistics.Win.UltraWinTabControl;

using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AddinTreeCore;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Utility;

using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AbstractGui;


namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro
{
    /// <summary>
    /// Subclasses customise behaviour through the virtual Core, Extend and InuseExtend hooks below;
    /// the base versions do nothing or return empty collections, so a plain MacroControl
    /// contributes only what its resource-tagged controls report.
    /// </summary>
    [ToolboxItem(false)]
    [Designer(typeof(MacroControlDesigner), typeof(IRootDesigner))]
    public class MacroControl : UserControl, IKeyNameProvider, IDirtyCapable, IMacroMessageAssistant, IMessageReceiver, IMessageSender, ICoreMessageAssistant
    {
        /// <summary>
        /// Key under which a MessageAttachData carries the control an error message belongs to;
        /// DoCustomAction reads it back to bring that control's tab forward and focus it.
        /// </summary>
        public const string ErrorControl = "errorcontrol";
        /// <summary>
        /// True only while SetSetting(bool) runs; AddGlobalValueInfo checks it on the top macro to
        /// prefer the last stored data values.
        /// </summary>
        private bool insetsetting = false;

        /// <summary>
        /// Text put after the pin or interrupt name and after the conflicting name in mutex
        /// messages, giving name + conflictUsed1 + mutex + conflictUsed2; both are filled by the
        /// static constructor.
        /// </summary>
        private static string conflictUsed1 = string.Empty;
        private static string conflictUsed2 = string.Empty;

        /// <summary>
        /// Addin tree path from which the IStateChangedListener items for a project are built.
        /// </summary>
        private static string statechangeprocessorpath = "/CaltaTor/TorroVio/CodeGenerator/MacroStateChangedListener";
        /// <summary>
        /// Static cache shared by every instance, keyed by project; GetStateChangedListener fills
        /// it lazily and RemoveStateChangedListener drops an entry so the next call rebuilds it.
        /// </summary>
        private static Dictionary<IProject, ICollection<IStateChangedListener>> statechangedlisteners = new Dictionary<IProject, ICollection<IStateChangedListener>>();
        /// <summary>
        /// Backing field of RelatedProject; many service calls below read it directly instead of
        /// going through the property.
        /// </summary>
        private IProject relatedprojecct = null;

        /// <summary>
        /// Holds the error-provider entries of this macro's controls by error type; CheckInput and
        /// ConflictCtrl_EventHandler read them.
        /// </summary>
        private ErrorProviderManager errorpvdmanager = new ErrorProviderManager();
        /// <summary>
        /// Stack of lifecycle states; the last entry is the current state, and SetMacroState pushes
        /// Start states and pops them with the matching End state.
        /// </summary>
        private List<MacroState> states = new List<MacroState>();

        private bool inuse = false;

        private string macrotype = string.Empty;

        private string channel = String.Empty;
        /// <summary>
        /// -2 means the channel has not been parsed yet and -1 means it is not a number; ChannelInt
        /// fills it on first read.
        /// </summary>
        private int channelint = -2;

        private string subcodename = string.Empty;

        private int sublevel = 0;
        /// <summary>
        /// Parent in the macro tree; AddGlobalValueInfo and the static SetSetting walk upward
        /// through it.
        /// </summary>
        private MacroControl fathermacro = null;
        /// <summary>
        /// Null means this macro is its own top; the TopMacro getter hides the null.
        /// </summary>
        private MacroControl topmacro = null;

        /// <summary>
        /// Makes InitilizeByChannel run its work only once per instance.
        /// </summary>
        private bool Initilized = false;

        /// <summary>
        /// Defaults used until the static constructor replaces them with localized text; the plain
        /// field is the message-window header and the _errorpvd field is the error-provider header.
        /// </summary>
        private static string pinconflictInfo = "PinConflict";
        private static string pinconflictInfo_errorpvd = "PinConflict";

        private static string intconflictInfo = "IntConflict";
        private static string intconflictInfo_errorpvd = "intConflict";

        /// <summary>
        /// Unbounded measuring box used by GetSpaceStringFormString, so rendered text is never
        /// wrapped or clipped while its width is measured.
        /// </summary>
        Size DefaultProposedSize = new Size(int.MaxValue, int.MaxValue);
        /// <summary>
        /// Single-line, unpadded, prefix-free measuring, so the widths reflect only the glyphs of
        /// the measured text.
        /// </summary>
        TextFormatFlags DefaultTextFormatFlags = TextFormatFlags.NoPrefix | TextFormatFlags.NoFullWidthCharacterBreak | TextFormatFlags.SingleLine | TextFormatFlags.PreserveGraphicsClipping | TextFormatFlags.NoPadding;

        /// <summary>
        /// Addin tree path of an optional IOutputTextAligner that overrides the measured space
        /// count.
        /// </summary>
        private string spaceproviderpath = "/CaltaTor/TorroVio/CodeGenerator/OutputTextAligner";

        /// <summary>
        /// Lazily filled caches behind AllMacroPinInfos and AllMacroIntInfos.
        /// </summary>
        private ICollection<MacroPinInfo> macropininfos = null;
        private ICollection<MacroIntInfo> macrointinfos = null;

        /// <summary>
        /// Cache of GetAllPinCollection; it is set on the first call and nothing in this class
        /// clears it.
        /// </summary>
        private PinCollection pins = null;

        private bool isditry = false;
        /// <summary>
        /// Exposed through CanTriggerMacroEnter; nothing else in this class reads it.
        /// </summary>
        private bool cantriggerenter = false;
        /// <summary>
        /// Starts true so the first leave can happen without edits; GetExtendInfo clears it, after
        /// which CanTriggerMacroLeave depends on IsDirty alone.
        /// </summary>
        private bool cantriggerleave = true;

        /// <summary>
        /// Gate checked by NotifyMacroSettingChanged before it marks the macro dirty.
        /// </summary>
        private bool candirtybemodified = true;

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Created in InitializeComponent inside the components container, so Dispose releases it
        /// with the control.
        /// </summary>
        public TextBoxComponent TextBoxManager;
        public ResourceComponet CGResource;

        /// <summary>
        /// Runs once per application domain: registers the settings serializer for this type and
        /// loads the localized conflict texts that every instance shares.
        /// </summary>
        static MacroControl()
        {
            GuiSerializeService.RegisterGUISettingSerializer(typeof(MacroControl), new MacroControlSettingSerializer());
            pinconflictInfo = ErrorMessageService.GetErrorMessage("PinConflictDetected", true);
            pinconflictInfo_errorpvd = ErrorMessageService.GetErrorMessage("PinConflictDetected");
            intconflictInfo = ErrorMessageService.GetErrorMessage("INTConflictDetected", true);
            intconflictInfo_errorpvd = ErrorMessageService.GetErrorMessage("INTConflictDetected");

            conflictUsed1 = GeneralMessageService.GetGeneralMessage("PinConflictUsed1");
            conflictUsed2 = GeneralMessageService.GetGeneralMessage("PinConflictUsed2");
        }

        /// <summary>
        /// StartCreating is pushed before the designer code runs, so IsDirty ignores changes until
        /// SetSetting sets EndCreating and pops it.
        /// </summary>
        public MacroControl()
        {
            states.Add(MacroState.StartCreating);
            InitializeComponent();
        }

        /// <summary>
        /// The static SetSetting only handles this macro; SetSetting(bool) calls this virtual form
        /// when sub-macros should be included, so overrides can add sub-macro handling here.
        /// </summary>
        public virtual void SetSetting()
        {
            SetSetting(this);
        }

        /// <summary>
        /// Sends a SetMacroSettingMessage so stored settings can be applied, falls back to defaults
        /// when that fails, runs MacroEnter and closes the creation state.
        /// </summary>
        private static void SetSetting(MacroControl macro)
        {
            MacroMessage msg = new SetMacroSettingMessage(macro);
            macro.SendMessage(msg);
            // Only an explicit false result triggers ShowDefault; a null or non-bool result counts
            // as settings applied.
            if ((msg.MsgResult is bool) && ((bool)msg.MsgResult) == false)
            {
                macro.ShowDefault();
            }

            macro.MacroEnter();
            // When StartCreating is the top of the stack, this End state pops it, and IsDirty
            // starts accepting changes again.
            macro.MacroState = MacroState.EndCreating;

            // For a nested macro, walk up to the nearest ancestor that has PIOR comboboxes and
            // fire IndexChanged on its first one with null arguments; the walk stops at the top
            // macro even if none was found.
            if (macro != macro.TopMacro)
            {
                // If FatherMacro is null the loop body never runs, even when this macro is not the
                // top.
                for (MacroControl fmacro = macro.FatherMacro; fmacro != null; fmacro = fmacro.FatherMacro)
                {
                    if (fmacro.CGResource.AllPIORContentComboxs.Count > 0)
                    {
                        fmacro.CGResource.AllPIORContentComboxs[0].IndexChanged(fmacro.CGResource.AllPIORContentComboxs[0], null);
                        break;
                    }
                    else if (fmacro == macro.TopMacro)
                    {
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Marks this macro as inside SetSetting for the whole call, so AddGlobalValueInfo on this
        /// macro or on any macro whose TopMacro is this one prefers last stored data.
        /// </summary>
        public void SetSetting(bool inculdesub)
        {
            this.insetsetting = true;

            // True runs the virtual form, which overrides may extend to sub-macros; false runs
            // only the static single-macro routine.
            if (inculdesub)
            {
                this.SetSetting();
            }
            else
            {
                MacroControl.SetSetting(this);
            }

            // The flag is cleared once the settings pass returns.
            this.insetsetting = false;
        }

        #region property
        public ErrorProviderManager ErrorProviderManager
        {
            get
            {
                return errorpvdmanager;
            }
        }

        public event MacroStateEvent MacroStateChanged;
        /// <summary>
        /// Reading gives the top of the state stack; setting goes through SetMacroState with no
        /// data, so listeners see a null StateData and their result is discarded.
        /// </summary>
        public MacroState MacroState
        {
            get
            {
                return GetCurrentState();
            }
            internal set
            {
                SetMacroState(value, null);
            }
        }

        /// <summary>
        /// Pairs a Start state with its End state by name: drops the first 5 characters of state1
        /// and the first 3 of state2 and tests, ignoring case, whether the rest of state1 ends with
        /// the rest of state2.
        /// </summary>
        private bool IsMatchState(MacroState state1, MacroState state2)
        {
            string state1str = state1.ToString();
            string state2str = state2.ToString();
            // Example: StartGetPin gives "GetPin" and EndGetPin gives "GetPin", so they match;
            // names of 5 or fewer (or 3 or fewer) characters never match.
            if (state1str.Length > 5 && state2str.Length > 3 && state1str.Substring(5).EndsWith(state2str.Substring(3), StringComparison.OrdinalIgnoreCase))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Judge the state whether has already entered.
        /// </summary>
        /// <param name="state"></param>
        /// <returns></returns>
        public bool InMacroSates(MacroState state)
        {
            // Scans the whole stack rather than only its top, so a state counts as entered while
            // any nested state sits above it.
            foreach (MacroState istate in states)
            {
                if (istate == state)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// An empty stack reads as EndCreating: StartCreating, pushed first, was closed.
        /// </summary>
        private MacroState GetCurrentState()
        {
            if (states.Count > 0)
            {
                return states[states.Count - 1];
            }

            return MacroState.EndCreating;
        }

        /// <summary>
        /// A null project gets a new, uncached empty list on each call; otherwise the listeners are
        /// built from the addin tree once per project and kept.
        /// </summary>
        public static ICollection<IStateChangedListener> GetStateChangedListener(IProject project)
        {
            if (project == null)
            {
                return new List<IStateChangedListener>();
            }

            if (!statechangedlisteners.ContainsKey(project))
            {
                ICollection<IStateChangedListener> processors = AddinTree.BuildItems<IStateChangedListener>(statechangeprocessorpath, project, false);
                // A null build result is stored as an empty list, so the cache never holds null
                // and callers can always use Count.
                if (processors == null)
                {
                    processors = new List<IStateChangedListener>();
                }
                statechangedlisteners.Add(project, processors);
            }
            return statechangedlisteners[project];
        }

        /// <summary>
        /// Remove the IStateChangedListener
        /// </summary>
        /// <param name="project"></param>
        public static void RemoveStateChangedListener(IProject project)
        {
            // After removal the next GetStateChangedListener call for the project rebuilds its
            // listeners from the addin tree.
            if (statechangedlisteners.ContainsKey(project))
            {
                statechangedlisteners.Remove(project);
            }
        }

        /// <summary>
        /// Notifies instance subscribers first, then each project listener whose IsValid accepts
        /// this macro; listeners may set ResultData on the shared args, and SetMacroState returns
        /// it.
        /// </summary>
        protected void OnMacroStateChanged(MacroStateChangedArgs e)
        {
            if (MacroStateChanged != null)
            {
                MacroStateChanged(this, e);
            }

            // With RelatedProject unset this yields an empty list, so only instance subscribers
            // are notified.
            ICollection<IStateChangedListener> processors = GetStateChangedListener(this.RelatedProject);
            if (processors.Count > 0)
            {
                foreach (IStateChangedListener processor in processors)
                {
                    if (processor.IsValid(this))
                    {
                        processor.MacroStateChanged(e);
                    }
                }
            }
        }

        /// <summary>
        /// Get IProject
        /// </summary>
        public IProject RelatedProject
        {
            get
            {
                return relatedprojecct;
            }
            set
            {
                relatedprojecct = value;
            }
        }

        public string MacroType
        {
            get
            {
                return macrotype;
            }
            set
            {
                macrotype = value;
            }
        }

        public string Channel
        {
            get
            {
                // Changing Channel after ChannelInt has been read does not update ChannelInt,
                // which keeps its first parsed value.
                return channel;
            }
            set
            {
                channel = value;
            }
        }

        public int ChannelInt
        {
            get
            {
                // Parses lazily: "3" gives 3 and "A" gives -1; an empty channel leaves the
                // sentinel -2, so parsing is tried again on later reads.
                if (channelint == -2 && Channel != string.Empty)
                {
                    if (!int.TryParse(Channel, out channelint))
                    {
                        channelint = -1;
                    }
                }
                return channelint;
            }
        }

        public string SubCodeName
        {
            get
            {
                // The first read with no name set copies MacroType in and keeps it.
                if (string.IsNullOrEmpty(subcodename))
                {
                    subcodename = MacroType;
                }
                return subcodename;
            }
            set
            {
                // Null or empty values are ignored, so once set the name cannot be cleared back to
                // the MacroType fallback.
                if (!string.IsNullOrEmpty(value))
                {
                    subcodename = value;
                }
            }
        }

        public string MacroName
        {
            get
            {
                // Example: MacroType "Timer" and Channel "2" give "Timer2"; this name is the key
                // for macro lookups, macro info queries, ToString and GetHashCode.
                return MacroType + Channel;
            }
        }
        /// <summary>
        /// Get of set the macro in using state.
        /// </summary>
        public virtual bool InUse
        {
            // Many collectors add their extend data only when this is true, and CheckInput treats
            // a macro that is not in use as always passing.
            get
            {
                return inuse;
            }
            set
            {
                inuse = value;
            }
        }

        public int SubLevel
        {
            get
            {
                return sublevel;
            }
            set
            {
                sublevel = value;
            }
        }
        public MacroControl FatherMacro
        {
            get
            {
                return fathermacro;
            }
            set
            {
                fathermacro = value;
            }
        }

        public MacroControl TopMacro
        {
            get
            {
                // An unset top means this macro is the root, so TopMacro never returns null.
                if (topmacro == null)
                {
                    return this;
                }
                return topmacro;
            }
            set
            {
                topmacro = value;
            }
        }
        #endregion

        #region Intilize
        /// <summary>
        /// For each control: runs its operator's initializer, if it has one, expands #n and #m in
        /// its text and resource strings, and locks tab closing on tab controls; then gives every
        /// content combobox without a selection its first item.
        /// </summary>
        private void Initilize()
        {
            foreach (Control ctrl in CGResource.AllControls)
            {
                ControlOperator oper = ControlOperatorManager.GetControlOperator(ctrl);
                if (oper != null)
                {
                    IControlInitializer initer = oper as IControlInitializer;
                    if (initer != null)
                    {
                        initer.Initilize(ctrl, this);
                    }
                }

                FormatControlText(ctrl);
                FomateAllResources(ctrl);

                UltraTabControl tabctrl = ctrl as UltraTabControl;
                if (tabctrl != null)
                {
                    tabctrl.AllowTabClosing = false;
                }
            }
            //update comboxs' selecteditem
            foreach (ContentCombox cc in CGResource.AllContentComboxs)
            {
                // Comboboxes with no items are left unselected.
                if (cc.SelectedContentItem == null && cc.Items.Count > 0)
                {
                    cc.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// Gives interrupts default handler names from the functions named beside them; runs after
        /// Initilize, so the Fun and Int strings read here are already formatted.
        /// </summary>
        private void InitilizeIntFunctionRelation()
        {
            //initilize the interrupt's default function name
            foreach (ControlResourceInfo info in CGResource.IntResourceInfos)
            {
                if (!string.IsNullOrEmpty(info.ResourceInfo.Fun))
                {
                    // A combobox contributes each of its items that names both a function and an
                    // interrupt; any other control contributes the Fun and Int pair of its own
                    // resource.
                    ContentCombox cmb = info.Control as ContentCombox;
                    if (cmb != null)
                    {
                        foreach (ContentItem it in cmb.AllContentItems)
                        {
                            if (!string.IsNullOrEmpty(it.Fun) && !string.IsNullOrEmpty(it.Int))
                            {
                                this.InitilizeIntFunctionRelation(it.Fun, it.Int);
                            }
                        }
                    }
                    else
                    {
                        this.InitilizeIntFunctionRelation(info.ResourceInfo.Fun, info.ResourceInfo.Int);
                    }
                }
            }
        }

        /// <summary>
        /// Pairs functions and interrupts in list order: each function that resolves to an
        /// interrupt-handler item becomes the default name of the current interrupt, provided that
        /// interrupt has none yet.
        /// </summary>
        private void InitilizeIntFunctionRelation(string funcstr, string intstr)
        {
            IntCollection ints = ControlOperator.GetInterruptCollectionStatic(intstr);
            FunCollection funs = ControlOperator.GetFunctionCollectionStatic(funcstr);
            int index = 0;
            // Example: funs [f1,f2,f3] and ints [i1,i2], where only f2 and f3 are handlers and
            // both interrupts are unnamed, gives i1=f2 and i2=f3; the index only moves on an
            // assignment, so an already named current interrupt stops every later one from being
            // filled.
            for (int i = 0; i < funs.Count; i++)
            {
                if (index >= ints.Count)
                {
                    return;
                }
                // Uses RelatedProject rather than the project passed to InitilizeByChannel, so
                // RelatedProject must already be set whenever a resource names a function.
                ModuleFileFunctionItem item = this.RelatedProject.GetItem("defaultname", funs[i], true) as ModuleFileFunctionItem;
                if (item != null && item.IntHandler && string.IsNullOrEmpty(InterruptService.GetInterruptFunctionDefaultName(ints[index], this.RelatedProject)))
                {
                    InterruptService.SetInterruptFunctionDefaultName(ints[index], funs[i], this.RelatedProject);
                    index++;
                }
            }
        }

        #region format
        protected virtual void FormatControlText(Control ctrl)
        {
            // Empty text is left alone; other text is trimmed and has its keywords replaced.
            if (!string.IsNullOrEmpty(ctrl.Text))
            {
                ctrl.Text = FormatInfo(ctrl.Text);
            }
        }

        /// <summary>
        /// Runs every resource string of the control through FormatInfo; because FormatInfo turns
        /// null into an empty string, each resource ends up as a non-null, trimmed string.
        /// </summary>
        protected virtual void FomateAllResources(Control ctrl)
        {
            //Function
            string info = CGResource.GetFun(ctrl);
            CGResource.SetFun(ctrl, FormatInfo(info));

            //Interrupt
            info = CGResource.GetInt(ctrl);
            CGResource.SetInt(ctrl, FormatInfo(info));

            //Pin
            info = CGResource.GetPin(ctrl);
            CGResource.SetPin(ctrl, FormatInfo(info));

            //Tag
            info = CGResource.GetTag(ctrl);
            CGResource.SetTag(ctrl, FormatInfo(info));

            //RegisterBitsString
            info = CGResource.GetRegisterBitsString(ctrl);
            CGResource.SetRegisterBitsString(ctrl, FormatInfo(info));

            //UnCheckedRegisterBitsString
            info = CGResource.GetUnCheckedRegisterBitsString(ctrl);
            CGResource.SetUnCheckedRegisterBitsString(ctrl, FormatInfo(info));

            //contentitems
            ContentCombox cbx = ctrl as ContentCombox;
            // Content items carry their own resource strings, so each one is formatted by its
            // combobox with this macro as context.
            if (cbx != null)
            {
                foreach (ContentItem item in cbx.AllContentItems)
                {
                    cbx.FormatContentItem(item, this);
                }
            }

            PiorContentCombox pbx = ctrl as PiorContentCombox;
            if (pbx != null)
            {
                // The related pin name is formatted too, because InitialPiorContentComboxItems and
                // the conflict checks use it to query pins.
                pbx.RelatedPinName = FormatInfo(pbx.RelatedPinName);
            }
        }

        /// <summary>
        /// Does its work only on the first call; later calls are ignored even with another channel
        /// or project.
        /// </summary>
        public void InitilizeByChannel(string channel, IProject project)
        {
            if (!Initilized)
            {
                // The channel must be set before Initilize, because FormatInfo puts it in place of
                // #n in every resource string.
                if (Channel != channel)
                {
                    Channel = channel;
                }
                // Order matters: formatting first, then interrupt pairing and PIOR item
                // generation, which read the formatted strings, then the subclass hook.
                Initilize();
                InitilizeIntFunctionRelation();       
                InitialPiorContentComboxItems(project);
                InitilizeByChannelCore(channel, project);
                Initilized = true;
            }
        }

        /// <summary>
        /// Rebuilds each auto-generating PIOR combobox from the device's redirect pins for its
        /// related pin; each new item uses the pin name as its attach value, text and pin.
        /// </summary>
        private void InitialPiorContentComboxItems(IProject project)
        {
            foreach (PiorContentCombox pior in CGResource.AllPIORContentComboxs)
            {
                if (pior.AutoGenerateItems)
                {
                    ICollection<string> relatedpins = DeviceService.GetDeviceInformation(project).GetRedirectPinInformations(pior.RelatedPinName, project);
                    // Existing items are dropped first, so the list always reflects the device
                    // information.
                    pior.Clear();
                    foreach (string pin in relatedpins)
                    {
                        ContentItem item = new ContentItem();
                        item.Attach = pin;
                        item.Text = pin;
                        item.Pin = pin;

                        pior.AddContentItem(item);
                    }
                }
            }
        }
        #endregion

        protected virtual void InitilizeByChannelCore(String channel, IProject project)
        {
        }

        /// <summary>
        /// Null gives an empty array; parts are not trimmed, so callers trim each entry themselves.
        /// </summary>
        protected internal string[] SplitString(string str)
        {
            if (str != null)
            {
                return str.Split(',');
            }
            return new string[0];
        }
        #endregion

        #region inherit Macro
        private void PiorContentComboxShowDefault()
        {
            foreach (PiorContentCombox pior in CGResource.AllPIORContentComboxs)
            {
                if (pior.AutoGenerateItems)
                {
                    // Auto-generating PIOR comboboxes select whatever index the combobox reports
                    // as selectable.
                    pior.SelectedIndex = pior.GetCanSelectedIndex();
                }
            }
        }

        /// <summary>
        /// Error output is switched off while defaults are applied, so default values raise no
        /// messages; the earlier setting is put back afterwards.
        /// </summary>
        public void ShowDefault()
        {
            bool oldout = ErrorMessageService.OutputEnable;
            ErrorMessageService.OutputEnable = false;
            this.MacroState = MacroState.StartShowDefault;
            PiorContentComboxShowDefault();
            ShowDefaultCore();
            this.MacroState = MacroState.EndShowDefault;

            ErrorMessageService.OutputEnable = oldout;
        }

        protected virtual void ShowDefaultCore()
        {
        }

        /// <summary>
        /// Returns true when input is valid; the result can be replaced by state listeners, and the
        /// node's error status is updated either way.
        /// </summary>
        public bool CheckInput(bool canoutput)
        {
            bool checkok = true;
            this.MacroState = MacroState.StartCheckInput;
            checkok = CheckInputCore(canoutput);

            // A macro that is not in use always passes; this happens before listeners run, so they
            // receive true for it.
            if (!this.InUse)
            {
                checkok = true;
            }

            // Listeners get [canoutput, checkok] as state data; a bool they return replaces the
            // result only for a macro in use.
            object result = SetMacroState(MacroState.EndCheckInput, new bool[] { canoutput, checkok });
            if (result is bool && this.InUse)
            {
                checkok = (bool)result;
            }

            SendMessage(new UpdateNodeErrorMessage(this, checkok == true ? MacroErrorStatus.NoError : MacroErrorStatus.InputError));
            return checkok;
        }

        //set macro state
        internal object SetMacroState(MacroState newstate, object data)
        {
            // Does nothing and returns null when the new state equals the current one, so the same
            // state set twice in a row is kept only once.
            MacroState oldstate = GetCurrentState();
            if (oldstate != newstate)
            {
                MacroState state = oldstate;
                //compare the state to judge whether it is accord with the start or end state.if yes,then remove  the duplicated state
                if (IsMatchState(state, newstate))
                {
                    if (states.Count > 0)
                    {
                        states.RemoveAt(states.Count - 1);
                    }
                }
                else//add a new state
                {
                    states.Add(newstate);
                }

                if (newstate != oldstate)
                {
                    // The arguments carry old state, new state and caller data; listeners may fill
                    // ResultData, which becomes the return value.
                    MacroStateChangedArgs args = new MacroStateChangedArgs(this, state, newstate);
                    args.StateData = data;
                    OnMacroStateChanged(args);
                    return args.ResultData;
                }
            }

            return null;
        }

        protected virtual bool CheckInputCore(bool canoutput)
        {
            return MacroControl.CheckInput(this, canoutput);
        }

        /// <summary>
        /// Checks the error categories in fixed priority — TextRange, Function, NotValidItem,
        /// TextRegex — and fails on the first category that has any control; only the first control
        /// of that category is reported, and only when canoutput is true.
        /// </summary>
        public static bool CheckInput(MacroControl macro, bool canoutput)
        {
            bool checkok = true;
            MessageAttachData data = new MessageAttachData();
            ICollection<Control> allerrctrls = macro.ErrorProviderManager.GetErrorControls(ErrorProviderType.TextRange);
            // For a text-range error the message is the text box's custom message, sent only when
            // it is not empty; the check fails whether or not a message is sent.
            if (allerrctrls != null && allerrctrls.Count > 0)
            {
                TextBox tb = macro.TextBoxManager.GetRelatedTextBoxFromDisplayControl(allerrctrls.ElementAt(0));
                if (tb != null && canoutput)
                {
                    string message = macro.TextBoxManager.GetCustomMessage(tb);
                    if (!string.IsNullOrEmpty(message))
                    {
                        data.Add(MacroControl.ErrorControl, tb);
                        macro.SendMessage(message, data);
                    }
                }
                checkok = false;
            }
            else
            {
                allerrctrls = macro.ErrorProviderManager.GetErrorControls(ErrorProviderType.Function);
                if (allerrctrls != null && allerrctrls.Count > 0)
                {
                    if (canoutput)
                    {
                        data.Add(MacroControl.ErrorControl, allerrctrls.ElementAt(0));
                        // Function errors report the text the error provider holds for that
                        // control.
                        macro.SendMessage(macro.errorpvdmanager.GetError(allerrctrls.ElementAt(0), ErrorProviderType.Function), data);
                    }
                    checkok = false;
                }
                else
                {
                    allerrctrls = macro.ErrorProviderManager.GetErrorControls(ErrorProviderType.NotValidItem);
                    if (allerrctrls != null && allerrctrls.Count > 0)
                    {
                        if (canoutput)
                        {
                            data.Add(MacroControl.ErrorControl, allerrctrls.ElementAt(0));
                            string message = ErrorMessageService.GetErrorMessage("InvalidCmbItem", true);
                            macro.SendMessage(message, data);
                        }
                        checkok = false;
                    }
                    else
                    {
                        allerrctrls = macro.ErrorProviderManager.GetErrorControls(ErrorProviderType.TextRegex);
                        if (allerrctrls != null && allerrctrls.Count > 0)
                        {
                            if (canoutput)
                            {
                                data.Add(MacroControl.ErrorControl, allerrctrls.ElementAt(0));
                                string message = ErrorMessageService.GetErrorMessage("InvalidText", true);
                                macro.SendMessage(message, data);
                            }
                            checkok = false;
                        }
                    }
                }
            }
            // Categories not listed here, such as pin or interrupt conflicts, do not make the
            // input check fail.
            return checkok;
        }

        /// <summary>
        /// Returns true when a conflict exists, the opposite sense of CheckInput; unlike
        /// CheckInput, a macro not in use is not forced to pass before listeners run.
        /// </summary>
        public bool CheckPinView()
        {
            bool inpinconflict = false;
            this.MacroState = MacroState.StartCheckPinView;
            inpinconflict = CheckPinViewCore();

            // The conflict flag is the state data; a bool returned by listeners replaces it only
            // for a macro in use.
            object result = SetMacroState(MacroState.EndCheckPinView, inpinconflict);
            if (result is bool && this.InUse)
            {
                inpinconflict = (bool)result;
            }

            SendMessage(new PinViewConflictMessage(this, inpinconflict ? MacroErrorStatus.PinViewConflictError : MacroErrorStatus.NoError));
            return inpinconflict;
        }

        protected virtual bool CheckPinViewCore()
        {
            return this.CheckPinViewConfilct();
        }

        /// <summary>
        /// Walks the cached pin collection and stops at the first pin with either kind of conflict.
        /// </summary>
        public bool CheckPinViewConfilct()
        {
            bool hasPinConfilct = false;
            foreach (string pin in this.GetAllPinCollection())
            {
                if (CheckPinViewFunConflict(pin, relatedprojecct) || CheckPinViewPinConflict(pin, relatedprojecct))
                {
                    hasPinConfilct = true;
                    break;
                }
            }
            return hasPinConfilct;
        }

        /// <summary>
        /// Conflict when the generator's view of whether the pin is used differs from the pin
        /// view's in-use flag, in either direction.
        /// </summary>
        private bool CheckPinViewFunConflict(string pinInfo, IProject project)
        {
            bool inconflict = false;
            if (string.IsNullOrEmpty(pinInfo))
            {
                return inconflict;
            }

            bool inuse = this.CheckCGPinInused(pinInfo, this.relatedprojecct);
            bool inusefrompinview = PinServiceEx.GetPinInuse(PinUseCategory.PinView, pinInfo, this.relatedprojecct);
            if (inuse != inusefrompinview)
            {
                inconflict = true;
            }
            return inconflict;
        }

        /// <summary>
        /// Only pins the pin view marks as used are checked; the pin's PinName is split on '/' into
        /// the names sharing it, and any other name that is not in the unconflicted list but is
        /// also marked used is a conflict.
        /// </summary>
        private bool CheckPinViewPinConflict(string pinInfo, IProject project)
        {
            bool inconflit = false;
            if (string.IsNullOrEmpty(pinInfo))
            {
                return inconflit;
            }

            //not inuse
            if (!PinServiceEx.GetPinInuse(PinUseCategory.PinView, pinInfo, this.relatedprojecct))
            {
                return inconflit;
            }

            PinInformation info = PinService.GetPinInformation(pinInfo, project);
            if (info == null)
            {
                return inconflit;
            }

            string[] pins = info.PinName.Split('/');
            //get unconflict pin
            ICollection<string> unconflictpins = PinService.GetUnconflictPin(pinInfo, project);
            // Example: checking "b" with PinName "a/b/c" tests "a" and "c".
            for (int i = 0; i < pins.Length; i++)
            {
                string tmppin = pins[i];
                if (!tmppin.Equals(pinInfo))
                {
                    if (!unconflictpins.Contains(tmppin))
                    {
                        if (PinServiceEx.GetPinInuse(PinUseCategory.PinView, tmppin, this.relatedprojecct))
                        {
                            inconflit = true;
                            break;
                        }
                    } 
                }
            }
            return inconflit;
        }

        /// <summary>
        /// The mutex query with the self flag returns a comma-separated list; the pin counts as
        /// used when it appears there exactly, without trimming.
        /// </summary>
        private bool CheckCGPinInused(string pinInfo, IProject project)
        {
            bool inused = false;
            if (string.IsNullOrEmpty(pinInfo))
            {
                return inused;
            }

            ICollection<string> pins = PinService.GetMutexPin(pinInfo, true, this.relatedprojecct).Split(',');
            if (pins.Contains(pinInfo))
            {
                inused = true;
            }

            return inused;
        }

        /// <summary>
        /// Pin Conflict Error：GUI or IntConflict or PinView or pin inused status error
        /// Not GUI redirect error.
        /// </summary>
        internal virtual void SetPinConflictError()
        {
            // In the StartSetPinConflict pair: applies pin conflict errors to pin resources, then
            // to PIOR comboboxes, then refreshes against other macros' redirections, then runs the
            // subclass hook.
            this.MacroState = MacroState.StartSetPinConflict;
            
            foreach (ControlResourceInfo info in CGResource.PinResourceInfos)
            {
                //PiorContentCombox is used for pinio redirect.
                if (!(info.Control is PiorContentCombox))
                {
                    SetControlPinConflictError(info.Control, info.ResourceInfo.Pin);
                }
            }

            foreach (PiorContentCombox pior in CGResource.AllPIORContentComboxs)
            {
                SetControlPinConflictError(pior, CGResource.GetPin(pior));
            }

            ICollection<MacroPiorCondition> conditions = PiorService.GetDynamicPiorConditionCollection(this.RelatedProject);
            if (conditions.Count > 0)
            {
                ICollection<PiorCondition> others = new List<PiorCondition>();
                foreach (MacroPiorCondition condition in conditions)
                {
                    // Only conditions owned by a different top macro are used; conditions with no
                    // owner or owned by this tree are skipped.
                    if (!string.IsNullOrEmpty(condition.OwnerTopMacroName) && condition.OwnerTopMacroName != this.TopMacro.MacroName)
                    {
                        others.Add(condition);
                    }
                }
                if (others.Count > 0)
                {
                    PiorContentCombox.RefreshOneMacroByPinCondition(others, PIORComboxBoxRefreshMode.External, this);
                }
            }

            SetExtendPinConflictError();

            this.MacroState = MacroState.EndSetPinConflict;
        }

        protected virtual void SetExtendPinConflictError()
        {
        }

        /// <summary>
        /// A redirect handler takes priority when the operator says the control is a redirect
        /// control; otherwise a regular pin-conflict handler is used, and controls with neither are
        /// left unchanged.
        /// </summary>
        protected void SetControlPinConflictError(Control ctrl, string mutexpins)
        {
            IRedirectPinConflictErrorHandler irdctrl = ControlOperatorManager.GetControlOperator(ctrl) as IRedirectPinConflictErrorHandler;
            if (irdctrl != null && irdctrl.IsRedirectControl(ctrl, this))
            {
                irdctrl.SetRedirectPinConflictError(ctrl, mutexpins, this);
                return;
            }

            IPinConflictErrorHandler iregular = ControlOperatorManager.GetControlOperator(ctrl) as IPinConflictErrorHandler;
            if (iregular != null)
            {
                iregular.SetPinConflictError(ctrl, mutexpins, this);
            }
        }

        /// <summary>
        /// Unlike SetControlPinConflictError, this also stores mutexpins as the control's Pin
        /// resource and then reapplies the control state.
        /// </summary>
        protected void SetControlPinConflict(Control ctrl, string mutexpins)
        {
            IPinConflictErrorHandler pconftrl = ControlOperatorManager.GetControlOperator(ctrl) as IPinConflictErrorHandler;
            if (pconftrl != null)
            {
                pconftrl.SetPinConflictError(ctrl, mutexpins, this);
                CGResource.SetPin(ctrl, mutexpins);
            }

            IControlStateErrorHandler istatehdl = ControlOperatorManager.GetControlOperator(ctrl) as IControlStateErrorHandler;
            if (istatehdl != null)
            {
                istatehdl.SetControlState(ctrl, this);
            }
        }

        /// <summary>
        /// Redirect counterpart of SetControlPinConflict: records the redirect conflict, stores the
        /// pins, and reapplies the redirect control state.
        /// </summary>
        protected void SetControlRedirectPinConflict(Control ctrl, string mutexpins)
        {
            IRedirectPinConflictErrorHandler pconftrl = ControlOperatorManager.GetControlOperator(ctrl) as IRedirectPinConflictErrorHandler;
            if (pconftrl != null)
            {
                pconftrl.SetRedirectPinConflictError(ctrl, mutexpins, this);
                CGResource.SetPin(ctrl, mutexpins);
            }

            IRedirectControlStateErrorHandler istatehdl = ControlOperatorManager.GetControlOperator(ctrl) as IRedirectControlStateErrorHandler;
            if (istatehdl != null)
            {
                istatehdl.SetRedirectPinControlState(ctrl, this);
            }
        }

        protected void SetControlPinConflictError(ContentCombox cmb)
        {
            SetControlPinConflictError(cmb, string.Empty);
        }

        protected internal void SetControlPinConflict(ContentCombox cmb)
        {
            SetControlPinConflict(cmb, string.Empty);
        }

        public string GetAllPinConflictString(StringCollection pinconf)
        {
            return GetAllPinConflictString(pinconf, true);
        }

        /// <summary>
        /// Empty input gives an empty string; otherwise a header line is followed by one line per
        /// entry, and the final Trim removes the trailing line break.
        /// </summary>
        public string GetAllPinConflictString(StringCollection pinconf, bool ismessage)
        {
            if (pinconf.Count > 0)
            {
                string str = pinconflictInfo + "\r\n";
                if (!ismessage)
                {
                    // The error-provider form uses its own header and no indent, since that text
                    // is not shown beside an error id.
                    str = pinconflictInfo_errorpvd + "\r\n";
                }

                foreach (string tmpstr in pinconf)
                {
                    if (ismessage)
                    {
                        //the error message displayed in message window
                        //fit the erroid
                        str += GetSpaceStringFormErrorId() + tmpstr + "\r\n";
                    }
                    else
                    {
                        //the error message displayed in errorprovider 
                        str += tmpstr + "\r\n";
                    }
                }
                return str.Trim();
            }
            return string.Empty;
        }

        public string GetAllPinConflictString(string pinconf)
        {
            return GetAllPinConflictString(pinconf, true);
        }

        /// <summary>
        /// An empty pinconf still counts as one entry, so the result is the header alone rather
        /// than an empty string.
        /// </summary>
        public string GetAllPinConflictString(string pinconf, bool ismessage)
        {
            StringCollection strs = new StringCollection();
            strs.Add(pinconf);
            return this.GetAllPinConflictString(strs, ismessage);
        }

        /// <summary>
        /// For each comma-separated pin, finds its mutex pins and reports those the top macro's pin
        /// collection does not cover; conflicts with pins in that collection are not reported.
        /// </summary>
        protected internal StringCollection GetPinConflictCollection(string pinInfo)
        {
            StringCollection pinconflicts = new StringCollection();
            if (!string.IsNullOrEmpty(pinInfo))
            {
                foreach (string pin in this.SplitString(pinInfo))
                {
                    string tmppin = pin.Trim();
                    string mutexpin = PinService.GetMutexPin(tmppin, this.relatedprojecct);
                    if (!string.IsNullOrEmpty(mutexpin))
                    {
                        PinCollection pincoll = this.TopMacro.GetAllPinCollection();
                        // A comma after the first character means several mutex pins, each
                        // reported separately; a string starting with a comma is treated as a
                        // single pin.
                        if (mutexpin.IndexOf(",") > 0)
                        {
                            string[] mutexpins = StringOperation.Split(mutexpin, ",");
                            if (mutexpins != null && mutexpins.Length != 0 && !CollectionOperation.Contain(pincoll, mutexpins))
                            {
                                foreach (string subpin in mutexpins)
                                {
                                    pinconflicts.Add(this.GetPinMutexMessage(tmppin, subpin));
                                }
                            }
                        }
                        else if (!pincoll.Contains(mutexpin))
                        {
                            pinconflicts.Add(this.GetPinMutexMessage(tmppin, mutexpin));
                        }
                    }
                }
            }
            return pinconflicts;
        }

        /// <summary>
        /// Single-pin variant for PIOR comboboxes: no conflict when the mutex equals the display
        /// name, ignoring case; returns one message or an empty string.
        /// </summary>
        internal string GetPiorPinConflictString(string pinInfo, string displayname, bool selfmutex)
        {
            string conflictstring = string.Empty;
            if (!string.IsNullOrEmpty(pinInfo))
            {
                string tmppin = pinInfo;
                tmppin = tmppin.Trim();
                string mutexpin = PinService.GetMutexPin(tmppin, selfmutex, this.relatedprojecct);
                if (!string.IsNullOrEmpty(mutexpin))
                {
                    if (!string.Equals(mutexpin, displayname, StringComparison.OrdinalIgnoreCase))//not same 
                    {
                        PinCollection pincoll = this.TopMacro.GetAllPinCollection();
                        if (mutexpin.IndexOf(",") > 0)
                        {
                            string[] mutexpins = StringOperation.Split(mutexpin, ",");
                            if (mutexpins != null && mutexpins.Length != 0 && !CollectionOperation.Contain(pincoll, mutexpins))
                            {
                                // Several mutex pins are joined with commas into one message.
                                // Example: ["a","b"] becomes "a,b" once the trailing comma is
                                // removed.
                                string tmpstr = "";
                                foreach (string subpin in mutexpins)
                                {
                                    tmpstr += subpin + ",";
                                }
                                tmpstr = tmpstr.Remove(tmpstr.Length - 1);
                                return GetPinMutexMessage(tmppin, tmpstr);
                            }
                        }
                        else if (!pincoll.Contains(mutexpin))
                        {
                            // For a single mutex pin the display name, when given, replaces the
                            // raw pin name in the message.
                            if (!string.IsNullOrEmpty(displayname))
                            {
                                conflictstring = GetPinMutexMessage(displayname, mutexpin);
                            }
                            else
                            {
                                conflictstring = GetPinMutexMessage(tmppin, mutexpin);
                            }
                        }
                    }
                }
            }
            return conflictstring;
        }

        /// <summary>
        /// Both names are converted to their real pin names before being placed around the shared
        /// conflict texts.
        /// </summary>
        protected internal string GetPinMutexMessage(string pin, string mutexpin)
        {
            string displayname = PinService.GetRealPinName(pin, this.RelatedProject);
            string mutexname = PinService.GetRealPinName(mutexpin, this.relatedprojecct);

            return displayname + conflictUsed1 + mutexname + conflictUsed2;
        }

        /// <summary>
        /// Int Conflict Error:GUI or IntConflict or PinView or pin inused status error
        /// Not GUI redirect error.
        /// </summary>
        internal virtual void SetIntConflictError()
        {
            // In the StartSetIntConflict pair: applies interrupt conflict errors to every
            // interrupt resource control, then runs the subclass hook.
            this.MacroState = MacroState.StartSetIntConflict;
            foreach (ControlResourceInfo info in CGResource.IntResourceInfos)
            {
                SetControlIntConflictError(info.Control, info.ResourceInfo.Int);
            }

            SetExtendIntConflictError();

            this.MacroState = MacroState.EndSetIntConflict;
        }

        protected virtual void SetExtendIntConflictError()
        {
        }

        protected void SetControlIntConflictError(Control ctrl, string mutexints)
        {
            // Controls whose operator has no interrupt-conflict handler are left unchanged.
            IIntConflictErrorHandler iregular = ControlOperatorManager.GetControlOperator(ctrl) as IIntConflictErrorHandler;
            if (iregular != null)
            {
                iregular.SetIntConflictError(ctrl, mutexints, this);
            }
        }

        protected void SetControlIntConflictError(ContentCombox cmb)
        {
            SetControlIntConflictError(cmb, string.Empty);
        }

        protected internal string GetAllIntConflictString(StringCollection intconf)
        {
            return this.GetAllIntConflictString(intconf, true);
        }

        /// <summary>
        /// Same layout as the pin version but with interrupt headers; the indent width here also
        /// comes from the PinConflictDetected error id.
        /// </summary>
        protected internal string GetAllIntConflictString(StringCollection intconf, bool ismessage)
        {
            if (intconf.Count > 0)
            {
                string str = intconflictInfo + "\r\n";
                if (!ismessage)
                {
                    str = intconflictInfo_errorpvd + "\r\n";
                }

                foreach (string tmpstr in intconf)
                {
                    if (ismessage)
                    {
                        //the error message displayed in message window
                        //fit the erroid
                        str += this.GetSpaceStringFormErrorId() + tmpstr + "\r\n";
                    }
                    else
                    {
                        //the error message displayed in errorprovider 
                        str += tmpstr + "\r\n";
                    }
                }
                return str.Trim();
            }
            return string.Empty;
        }

        protected string GetSpaceStringFormErrorId()
        {
            string errorid = ErrorMessageService.GetErrorId("PinConflictDetected");
            return GetSpaceStringFormErrorId(errorid);
        }

        protected string GetSpaceStringFormErrorId(string errorid)
        {
            errorid += ":";
            return GetSpaceStringFormString(errorid);
        }

        /// <summary>
        /// Returns spaces about as wide as the given text: an aligner addin, if one exists, decides
        /// the count; otherwise the text width is divided by one space's width in this control's
        /// font.
        /// </summary>
        protected string GetSpaceStringFormString(string equalstr)
        {
            string spcstr = "";
            using (Graphics g = this.CreateGraphics())
            {
                int spcount = 0;
                // The aligner is looked up on every call; nothing caches it.
                IOutputTextAligner aligner = AddinTree.BuildItem(spaceproviderpath, this, false) as IOutputTextAligner;
                if (aligner != null)
                {
                    spcount = aligner.GetTextSpaceCount(equalstr);
                }
                else
                {
                    Font boldFont = this.Font;
                    int equal = TextRenderer.MeasureText(g, equalstr, boldFont, DefaultProposedSize, DefaultTextFormatFlags).Width;
                    int space = TextRenderer.MeasureText(g, " ", boldFont, DefaultProposedSize, DefaultTextFormatFlags).Width;
                    // Rounded half away from zero. Example: 42 px of text and 4 px per space give
                    // 10.5, so 11 spaces.
                    spcount = (int)Math.Round(equal * 1.0 / space, MidpointRounding.AwayFromZero);
                }

                for (int i = 0; i < spcount; i++)
                {
                    spcstr += " ";
                }
            }
            return spcstr;
        }

        /// <summary>
        /// Sends the pin conflict message for a PIOR conflict marker, built from the redirect pins
        /// of the sender's Pin resource, then clears ActiveControl so focus leaves the marker.
        /// </summary>
        protected internal virtual void PIORConflictCtrl_EventHandler(object sender, EventArgs e)
        {
            MessageAttachData data = new MessageAttachData();
            data.Add(MacroControl.ErrorControl, sender);
            string message = this.GetAllPinConflictString(ControlOperator.GetRedirectPins(this.CGResource.GetPin(sender as Control), this), true);
            this.SendMessage(message, data);
            this.ActiveControl = null;
        }

        /// <summary>
        /// For a content combobox, the selected item's mutex flags pick the message — pin first,
        /// then interrupt, then customer — and once a message is sent the combobox moves to its
        /// first item without a mutex.
        /// </summary>
        protected internal virtual void ConflictCtrl_EventHandler(object sender, EventArgs e)
        {
            MessageAttachData data = new MessageAttachData();
            data.Add(MacroControl.ErrorControl, sender);
            string message = "";
            if (sender is ContentCombox)
            {
                ContentCombox cmb = sender as ContentCombox;
                ContentItem citem = cmb.SelectedItem as ContentItem;
                if (cmb.SelectedIndex > -1 && citem != null)
                {
                    if ((citem.MutexType & MutexType.PinMutex) == MutexType.PinMutex)
                    {
                        PiorContentCombox piorcmb = sender as PiorContentCombox;
                        if (piorcmb != null)
                        {
                            // PIOR comboboxes report one redirect conflict with the formatted
                            // related pin as the display name; other comboboxes report every
                            // conflict of the item's pins.
                            message = this.GetAllPinConflictString(GetPiorPinConflictString(citem.Pin, this.FormatInfo(piorcmb.RelatedPinName), true));
                        }
                        else
                        {
                            message = this.GetAllPinConflictString(this.GetPinConflictCollection(citem.Pin));
                        }
                    }
                    else if ((citem.MutexType & MutexType.IntMutex) == MutexType.IntMutex)
                    {
                        // The interrupt list for the item is read from its Int value.
                        message = this.GetAllIntConflictString(this.GetIntConflictCollection(citem.Int));
                    }
                    else if ((citem.MutexType & MutexType.CustomerMutex) == MutexType.CustomerMutex)
                    {
                        // The item's message data supplies the text; without it a default
                        // CustomerMutexMessage is used.
                        CustomerMutexMessage msgdata = citem.MessageData as CustomerMutexMessage;
                        if (msgdata == null)
                        {
                            msgdata = new CustomerMutexMessage("CustomerMutex");
                        }
                        message = msgdata.CustomerMessgae;
                    }

                    if (!string.IsNullOrEmpty(message))
                    {
                        this.SendMessage(message, data);

                        // If no item lacks a mutex, the selection stays on the conflicting item.
                        for (int i = 0; i < cmb.Items.Count; i++)
                        {
                            citem = cmb.Items[i] as ContentItem;
                            if (citem != null && citem.MutexType == MutexType.NoMutex)
                            {
                                cmb.SelectedIndex = i;
                                break;
                            }
                        }
                        return;
                    }
                }
            }
            else
            {
                // Other controls use the error type recorded for them; types other than pin
                // conflict and interrupt send nothing.
                ErrorProviderType type;
                message = this.ErrorProviderManager.GetError(sender as Control, out type);
                if (type == ErrorProviderType.PinConflict)
                {
                    message = this.GetAllPinConflictString(GetPinConflictCollection(CGResource.GetPin(sender as Control)));
                    this.SendMessage(message, data);
                    this.ActiveControl = null;
                }
                else if (type == ErrorProviderType.Interrupt)
                {
                    message = this.GetAllIntConflictString(this.GetIntConflictCollection(this.CGResource.GetInt(sender as Control)));
                    this.SendMessage(message, data);
                    this.ActiveControl = null;
                }
            }
        }

        /// <summary>
        /// Interrupt counterpart of GetPinConflictCollection: each trimmed interrupt's mutex is
        /// reported when the top macro's full interrupt collection lacks it; that collection is
        /// rebuilt for each entry.
        /// </summary>
        protected internal StringCollection GetIntConflictCollection(string intInfo)
        {
            StringCollection intconflicts = new StringCollection();
            if (!string.IsNullOrEmpty(intInfo))
            {
                foreach (string tmpint in this.SplitString(intInfo))
                {
                    string intname = tmpint.Trim();
                    string mutexint = InterruptService.GetMutexInterrupt(intname, this.relatedprojecct);
                    if (!string.IsNullOrEmpty(mutexint))
                    {
                        IntCollection intcoll = this.TopMacro.GetAllIntCollection();
                        if (!intcoll.Contains(mutexint))
                        {
                            intconflicts.Add(GetIntMutexMessage(intname, mutexint));
                        }
                    }
                }
            }
            return intconflicts;
        }

        /// <summary>
        /// Unlike the pin message, interrupt names are used as given, with no lookup of real names.
        /// </summary>
        protected static string GetIntMutexMessage(string intname, string mutexint)
        {
            string mutexmessage = intname + conflictUsed1 + mutexint + conflictUsed2;
            return mutexmessage;
        }

        /// <summary>
        /// Sets the extend I.
        /// </summary>
        internal virtual void SetExtendInfo()
        {
            // While this state pair is open, IsDirty ignores attempts to set it, so values written
            // by the hook do not mark the macro dirty.
            this.MacroState = MacroState.StartSetExendInfo;
            SetExtendInfo(this.CurrentGlobalValueInfo);
            this.MacroState = MacroState.EndSetExendInfo;
        }

        protected internal Dictionary<string, string> CurrentGlobalValueInfo
        {
            get
            {
                // A new dictionary is built on every read, covering this macro and then each
                // father.
                Dictionary<string, string> gvars = new Dictionary<string, string>();
                this.AddGlobalValueInfo(this, gvars);
                return gvars;
            }
        }

        /// <summary>
        /// Adds each request-data key of the given macro, then recurses to its father; keys already
        /// present are skipped, so the nearer macro's value wins.
        /// </summary>
        private void AddGlobalValueInfo(MacroControl macro, Dictionary<string, string> dic)
        {
            if (macro != null && dic != null)
            {
                // Queries use this instance's assembly and state, not those of the macro being
                // walked.
                MacroInfoCollection<MacroRequestDataInfo> infos = MacroInfoService.GetAllMacroRequestData(macro.MacroName, this.GetType().Assembly);
                if (infos != null)
                {
                    foreach (MacroRequestDataInfo info in infos.MacroInfos)
                    {
                        if (!dic.ContainsKey(info.MacroDataKey))
                        {
                            string price = MacroInfoService.GetData(info.MacroDataKey, this.relatedprojecct);
                            // During creation or the top macro's SetSetting, a non-null last
                            // stored value that differs replaces the current data value.
                            if (this.InMacroSates(MacroState.StartCreating) || this.TopMacro.insetsetting)
                            {
                                string last = MacroInfoService.GetLastData(macro.MacroName, info.MacroDataKey, this.relatedprojecct);
                                if (last != null && price != last)
                                {
                                    price = last;
                                }
                            }
                            dic.Add(info.MacroDataKey, price);
                        }
                    }
                }

                // Stops recursion when a macro is its own father.
                if (macro.fathermacro != null && (object)macro.fathermacro != macro)
                {
                    AddGlobalValueInfo(macro.fathermacro, dic);
                }
            }
        }

        internal bool InSetSetting
        {
            get
            {
                return this.insetsetting;
            }
        }


        /// <summary>
        /// Sets the extend I.
        /// </summary>
        virtual protected void SetExtendInfo(IDictionary<string, string> globalvars)
        {

        }

        /// <summary>
        /// Gets the data from macro's extend info.
        /// </summary>
        internal virtual void GetExtendInfo()
        {
            // After the first leave, CanTriggerMacroLeave depends on IsDirty alone.
            GetExtendInfoCore();
            cantriggerleave = false;
        }

        protected virtual void GetExtendInfoCore()
        {

        }

        /// <summary>
        /// Collects the global value info.[Other macro share this macro's variable]
        /// </summary>
        protected virtual void GetGlobalValueInfo(MacroProviderDataInfoList infos)
        {

        }

        public void RefreshGlobalTagCollection(TagCollection tagcollection)
        {
            this.RefreshGlobalTagCollectionCore(tagcollection);
        }

        protected virtual void RefreshGlobalTagCollectionCore(TagCollection tagcollection)
        {

        }

        /// <summary>
        /// Replaces the keywords by channel.
        /// </summary>
        /// <param name="info">The info.</param>
        /// <returns></returns>
        protected internal virtual string FormatInfo(string info)
        {
            // Trims the text, then replaces every "#n" with Channel and every "#m" with MacroName.
            // Example: Channel "1", MacroType "T", " P#n_#m " gives "P1_T1"; null or empty input
            // gives "".
            string infostr = string.Empty;
            if (!string.IsNullOrEmpty(info))
            {
                infostr = info.Trim();

                if (infostr.Contains("#n"))
                {
                    infostr = infostr.Replace("#n", Channel);
                }
                if (infostr.Contains("#m"))
                {
                    infostr = infostr.Replace("#m", this.MacroName);
                }
            }
            return infostr;
        }

        public virtual void SendMessage(string message, MessageAttachData data)
        {
            // Empty messages are dropped rather than sent.
            if (!string.IsNullOrEmpty(message))
            {
                ErrorMessageService.OutputErrorMessageBody(message, this, data);
            }
        }

        public virtual void SendMessage(string message, Control ctrl)
        {
            // Requires both a message and a control; the control is attached under ErrorControl so
            // the message can lead back to it.
            if (!string.IsNullOrEmpty(message) && ctrl != null)
            {
                MessageAttachData data = new MessageAttachData();
                data.Add(MacroControl.ErrorControl, ctrl);
                ErrorMessageService.OutputErrorMessageBody(message, this, data);
            }
        }

        /// <summary>
        /// Lets the caller choose a different assistant to handle the message.
        /// </summary>
        public virtual void SendMessage(string message, ICoreMessageAssistant assistant, MessageAttachData data)
        {
            if (!string.IsNullOrEmpty(message))
            {
                ErrorMessageService.OutputErrorMessageBody(message, assistant, data);
            }
        }

        public ReportInfoCollection GetReport()
        {
            // The report is built inside the StartGetReport pair so listeners can react around it.
            this.MacroState = MacroState.StartGetReport;
            ReportInfoCollection reports = GetReportCore();
            this.MacroState = MacroState.EndGetReport;
            return reports;
        }

        protected virtual ReportInfoCollection GetReportCore()
        {
            return new ReportInfoCollection();
        }
        #endregion

        #region pin, isr ,fun ,reg collect method

        public ICollection<MacroPinInfo> AllMacroPinInfos
        {
            get
            {
                // Loaded once per instance using the MacroName at first read; later changes to
                // MacroType or Channel do not refresh it.
                if (macropininfos == null)
                {
                    MacroInfoCollection<MacroPinInfo> pininfos = MacroInfoService.GetAllMacroPinInfo(this.MacroName, this.GetType().Assembly);
                    if (pininfos != null)
                    {
                        // A missing collection, or a null AllMacroInfos, is stored as an empty
                        // list so the property never returns null.
                        macropininfos = pininfos.AllMacroInfos;
                    }

                    if (macropininfos == null)
                    {
                        macropininfos = new List<MacroPinInfo>();
                    }
                }
                return macropininfos;
            }
        }

        public ICollection<MacroIntInfo> AllMacroIntInfos
        {
            get
            {
                if (macrointinfos == null)
                {
                    // Same lazy, load-once rule as AllMacroPinInfos, keyed by MacroName at first
                    // read.
                    MacroInfoCollection<MacroIntInfo> pininfos = MacroInfoService.GetAllMacroIntInfo(this.MacroName, this.GetType().Assembly);
                    if (pininfos != null)
                    {
                        macrointinfos = pininfos.AllMacroInfos;
                    }

                    if (macrointinfos == null)
                    {
                        macrointinfos = new List<MacroIntInfo>();
                    }
                }
                return macrointinfos;
            }
        }

        #region get inused pin
        public virtual PinCollection GetInusePinCollection()
        {
            // In the StartGetPin pair: extend pins are added only when the macro is in use, while
            // GUI pins are always asked for and each handler decides what counts as used.
            this.MacroState = MacroState.StartGetPin;

            PinCollection collection = new PinCollection();
            if (this.InUse)
            {
                collection.AddRange(this.GetInuseExtendPin());
            }

            collection.AddRange(this.GetInusePinCollectionByGUI());

            this.MacroState = MacroState.EndGetPin;

            return collection;
        }

        private PinCollection GetInusePinCollectionByGUI()
        {
            PinCollection collection = new PinCollection();
            foreach (ControlResourceInfo info in CGResource.PinResourceInfos)
            {
                IPinCollectHandler handler = ControlOperatorManager.GetControlOperator(info.Control) as IPinCollectHandler;
                if (handler != null)
                {
                    // The pin resource is formatted before being passed, so handlers never see #n
                    // or #m.
                    collection.AddRange(handler.GetInusePinCollection(info.Control, FormatInfo(info.ResourceInfo.Pin), this));
                }
            }
            return collection;
        }

        private RegisterSetCollection GetInuseReigsterSetCollectionByGUI()
        {
            RegisterSetCollection regset = new RegisterSetCollection();
            foreach (ControlResourceInfo info in CGResource.RegisterResourceInfos)
            {
                IRegisterSetCollectHandler handler = ControlOperatorManager.GetControlOperator(info.Control) as IRegisterSetCollectHandler;
                if (handler != null)
                {
                    regset.AddRange(handler.GetInuseRegisterSetCollection(info.Control, FormatInfo(info.ResourceInfo.RegisterBitsString), this));
                }
            }
            return regset;
        }

        private RegisterSetCollection GetAllReigsterSetCollectionByGUI()
        {
            RegisterSetCollection regset = new RegisterSetCollection();
            foreach (ControlResourceInfo info in CGResource.RegisterResourceInfos)
            {
                IRegisterSetCollectHandler handler = ControlOperatorManager.GetControlOperator(info.Control) as IRegisterSetCollectHandler;
                if (handler != null)
                {
                    regset.AddRange(handler.GetAllRegisterSetCollection(info.Control, FormatInfo(info.ResourceInfo.RegisterBitsString), this));
                }
            }
            return regset;
        }

        private PinCollection GetAllPinCollectionByGUI()
        {
            PinCollection collection = new PinCollection();
            foreach (ControlResourceInfo info in CGResource.PinResourceInfos)
            {
                IPinCollectHandler handler = ControlOperatorManager.GetControlOperator(info.Control) as IPinCollectHandler;
                if (handler != null)
                {
                    collection.AddRange(handler.GetAllPinCollection(info.Control, FormatInfo(info.ResourceInfo.Pin), this));
                }
            }
            return collection;
        }

        public virtual PinCollection GetAllPinCollection()
        {
            // Built on the first call and then the same instance is returned, so changes made by
            // callers stay in the cache.
            if (pins != null)
            {
                return pins;
            }

            PinCollection collection = this.GetExtendAllPinCollection();

            collection.AddRange(this.GetAllPinCollectionByGUI());

            //add this code here to make the extensional MacroPinInfo available
            foreach (MacroPinInfo info in this.AllMacroPinInfos)
            {
                // Pins from macro info are added only when missing, so a declared pin appears even
                // without a control for it.
                if (!collection.Contains(info.PinName))
                {
                    collection.Add(info.PinName);
                }
            }

            pins = collection;

            return collection;
        }

        protected virtual PinCollection GetExtendAllPinCollection()
        {
            return new PinCollection();
        }

        protected virtual PinCollection GetInuseExtendPin()
        {
            //Override here for extend pin implementation.
            return new PinCollection();
        }
        #endregion

        #region get inused isr
        public virtual IntCollection GetInuseIntCollection()
        {
            // Same pattern as GetInusePinCollection within the StartGetInterrput pair.
            this.MacroState = MacroState.StartGetInterrput;

            IntCollection collection = new IntCollection();
            if (this.InUse)
            {
                collection.AddRange(this.GetInuseExtendInt());
            }

            collection.AddRange(GetInuseIntCollectionByGUI());

            this.MacroState = MacroState.EndGetInterrput;

            return collection;
        }

        private IntCollection GetInuseIntCollectionByGUI()
        {
            IntCollection collection = new IntCollection();
            foreach (ControlResourceInfo info in CGResource.IntResourceInfos)
            {
                IInterruptCollectHandler handler = ControlOperatorManager.GetControlOperator(info.Control) as IInterruptCollectHandler;
                if (handler != null)
                {
                    collection.AddRange(handler.GetInuseInterruptCollection(info.Control, FormatInfo(info.ResourceInfo.Int), this));
                }
            }
            return collection;
        }

        private IntCollection GetAllIntCollectionByGUI()
        {
            IntCollection collection = new IntCollection();
            foreach (ControlResourceInfo info in CGResource.IntResourceInfos)
            {
                IInterruptCollectHandler handler = ControlOperatorManager.GetControlOperator(info.Control) as IInterruptCollectHandler;
                if (handler != null)
                {
                    collection.AddRange(handler.GetAllInterruptCollection(info.Control, FormatInfo(info.ResourceInfo.Int), this));
                }
            }
            return collection;
        }

        public virtual IntCollection GetAllIntCollection()
        {
            // Unlike the pin version, this is rebuilt on every call.
            IntCollection collection = this.GetExtendAllIntCollection();
            collection.AddRange(this.GetAllIntCollectionByGUI());

            //add this code here to make the extensional MacroIntInfo available
            foreach (MacroIntInfo info in this.AllMacroIntInfos)
            {
                if (!collection.Contains(info.IntName))
                {
                    collection.Add(info.IntName);
                }
            }

            return collection;
        }

        protected virtual IntCollection GetExtendAllIntCollection()
        {
            return new IntCollection();
        }

        protected virtual IntCollection GetInuseExtendInt()
        {
            //Override here for extend int implementation.
            return new IntCollection();
        }
        #endregion

        #region get inused fun
        public virtual FunCollection GetInuseFunCollection()
        {
            // Same pattern within the StartGetFunction pair.
            this.MacroState = MacroState.StartGetFunction;

            FunCollection collection = new FunCollection();
            if (this.InUse)
            {
                collection.AddRange(this.GetInuseExtendFun());
            }

            collection.AddRange(GetInuseFunCollectionByGUI());

            this.MacroState = MacroState.EndGetFunction;

            return collection;
        }

        private FunCollection GetInuseFunCollectionByGUI()
        {
            FunCollection collection = new FunCollection();
            foreach (ControlResourceInfo info in CGResource.FunResourceInfos)
            {
                IFunctionCollectHandler handler = ControlOperatorManager.GetControlOperator(info.Control) as IFunctionCollectHandler;
                if (handler != null)
                {
                    collection.AddRange(handler.GetInuseFunctionCollection(info.Control, FormatInfo(info.ResourceInfo.Fun), this));
                }
            }
            return collection;
        }

        private FunCollection GetAllFunCollectionByGUI()
        {
            FunCollection collection = new FunCollection();
            foreach (ControlResourceInfo info in CGResource.FunResourceInfos)
            {
                IFunctionCollectHandler handler = ControlOperatorManager.GetControlOperator(info.Control) as IFunctionCollectHandler;
                if (handler != null)
                {
                    collection.AddRange(handler.GetAllFunctionCollection(info.Control, FormatInfo(info.ResourceInfo.Fun), this));
                }
            }
            return collection;
        }

        virtual internal FunCollection GetAllFunCollection()
        {
            // Unlike pins and interrupts, no entries from macro info are added.
            FunCollection collection = this.GetExtendAllFunCollection();
            collection.AddRange(this.GetAllFunCollectionByGUI());
            return collection;
        }

        protected virtual FunCollection GetExtendAllFunCollection()
        {
            return new FunCollection();
        }

        virtual protected FunCollection GetInuseExtendFun()
        {
            //Override here for extend fun implementation.
            return new FunCollection();

        }
        #endregion

        #region get inused register set

        virtual protected RegisterSetCollection GetInuseExtendReigsterSet()
        {
            //Override here for extend register set implementation.
            return new RegisterSetCollection();
        }
        #endregion

        #region get inused tag
        public virtual TagCollection GetInuseTagCollection()
        {
            // In the StartGetTag pair: starts from GetSuperTag, adds GUI tags, and adds extend
            // tags only when in use; for the top macro it also writes register bit values to
            // RegisterService as a side effect.
            this.MacroState = MacroState.StartGetTag;

            TagCollection collection = GetSuperTag();
            collection.AddRange(GetInuseTagCollectionByGUI());

            if (this.InUse)
            {
                collection.AddRange(this.GetInuseExtendTag());
            }

            if (this == this.TopMacro)
            {
                this.GetRegisterInfo();
            }

            this.MacroState = MacroState.EndGetTag;

            return collection;
        }

        /// <summary>
        /// Get all register set value in gui
        /// </summary>
        /// <returns></returns>
        protected internal virtual RegisterSetCollection GetAllReigsterSetCollection()
        {
            // Converts the GUI bit data to register data, adds the extend set, and converts again
            // so both sources end in the same form; the extend set is added whether or not the
            // macro is in use.
            RegisterSetCollection reginfos = new RegisterSetCollection();
            reginfos.AddRange(GetAllReigsterSetCollectionByGUI());
            reginfos.ConvertBitInfoToRegInfo(this.RelatedProject);
            reginfos.AddRange(this.GetInuseExtendReigsterSet());
            reginfos.ConvertBitInfoToRegInfo(this.RelatedProject);
            return reginfos;
        }

        protected internal virtual RegisterSetCollection GetMustDisplayReigsterSetCollection(RegisterSetType type)
        {
            // Only the CSource type is handled; any other type returns null, which callers must
            // handle.
            if (type == RegisterSetType.CSource)
            {
                RegisterSetCollection regset = new RegisterSetCollection();
                foreach (ControlResourceInfo info in CGResource.RegisterResourceInfos)
                {
                    IRegisterSetCollectHandler handler = ControlOperatorManager.GetControlOperator(info.Control) as IRegisterSetCollectHandler;
                    if (handler != null)
                    {
                        regset.AddRange(handler.GetMustDisplayRegisterBits(info.Control, FormatInfo(info.ResourceInfo.RegisterBitsString), type, this));
                    }
                }
                if (InUse)
                {
                    regset.AddRange(this.GetInuseExtendReigsterSet());
                }
                return regset;
            }
            return null;
        }

        public virtual RegisterSetCollection GetInuseReigsterSetCollection()
        {
            // Same two-step conversion as the full collection; here too the extend set is added
            // without checking InUse.
            RegisterSetCollection reginfos = new RegisterSetCollection();
            reginfos.AddRange(GetInuseReigsterSetCollectionByGUI());
            reginfos.ConvertBitInfoToRegInfo(this.RelatedProject);
            reginfos.AddRange(this.GetInuseExtendReigsterSet());
            reginfos.ConvertBitInfoToRegInfo(this.RelatedProject);
            return reginfos;
        }

        virtual protected TagCollection GetSuperTag()
        {
            return new TagCollection();
        }

        private TagCollection GetInuseTagCollectionByGUI()
        {
            TagCollection collection = new TagCollection();
            foreach (ControlResourceInfo info in CGResource.TagResourceInfos)
            {
                ITagCollectHandler handler = ControlOperatorManager.GetControlOperator(info.Control) as ITagCollectHandler;
                if (handler != null)
                {
                    collection.AddRange(handler.GetInuseTagCollection(info.Control, FormatInfo(info.ResourceInfo.Tag), this));
                }
            }

            return collection;
        }

        private TagCollection GetAllTagCollectionByGUI()
        {
            TagCollection collection = new TagCollection();
            foreach (ControlResourceInfo info in CGResource.TagResourceInfos)
            {
                ITagCollectHandler handler = ControlOperatorManager.GetControlOperator(info.Control) as ITagCollectHandler;
                if (handler != null)
                {
                    collection.AddRange(handler.GetAllTagCollection(info.Control, FormatInfo(info.ResourceInfo.Tag), this));
                }
            }

            return collection;
        }

        virtual internal TagCollection GetAllTagCollection()
        {
            TagCollection collection = this.GetExtendAllTagCollection();
            collection.AddRange(this.GetAllTagCollectionByGUI());
            return collection;
        }

        protected virtual TagCollection GetExtendAllTagCollection()
        {
            return new TagCollection();
        }

        virtual protected TagCollection GetInuseExtendTag()
        {
            //Override here for extend tag implementation.
            return new TagCollection();
        }
        #endregion

        /// <summary>
        /// Implements the IKeyNameProvider::GetKeyName(object ctrl)
        /// </summary>
        /// <param name="ctrl"></param>
        /// <returns></returns>
        public string GetKeyName(object ctrl)
        {
            // This macro gives MacroName; a control gives its setting name, or its Name when none
            // is set; anything else gives an empty string.
            if (ctrl == this)
            {
                return MacroName;
            }
            else
            {
                string keyname = string.Empty;
                Control ctrltype = ctrl as Control;
                if (ctrltype != null)
                {
                    keyname = CGResource.GetSettingName(ctrltype);
                    if (string.IsNullOrEmpty(keyname))
                    {
                        keyname = ctrltype.Name;
                    }
                }
                return keyname;
            }
        }

        #endregion

        public bool CanDirty
        {
            get
            {
                return true;
            }
        }

        public virtual bool IsDirty
        {
            get
            {
                return isditry;
            }
            set
            {
                // A value equal to the current one is ignored.
                if (value != isditry)
                {
                    bool isdirty = false;
                    // Setting true is ignored while StartLoadSetting, StartCreating or
                    // StartSetExendInfo is anywhere on the stack; setting false always applies.
                    if (value && !InMacroSates(MacroState.StartLoadSetting) && !InMacroSates(MacroState.StartCreating) && !InMacroSates(MacroState.StartSetExendInfo))
                    {
                        isdirty = true;
                    }

                    if (isdirty || !value)
                    {
                        isditry = value;
                        // The message goes out before the DirtyChanged event is raised.
                        SendMessage(new DirtyChangedMessage(value));
                        OnDirtyChanged(new EventArgs());
                    }
                }
            }
        }

        private void OnDirtyChanged(EventArgs e)
        {
            if (DirtyChanged != null)
            {
                DirtyChanged(this, e);
            }
        }

        public event EventHandler DirtyChanged;

        public bool CanTriggerMacroEnter
        {
            get
            {
                return cantriggerenter;
            }
            set
            {
                cantriggerenter = value;
            }
        }

        public void MacroEnter()
        {
            // Order: interrupt conflicts, pin conflicts and extend info are set before control
            // states are applied, all inside the StartEnter pair.
            this.MacroState = MacroState.StartEnter;
            SetIntConflictError();
            SetPinConflictError();
            SetExtendInfo();
            SetControlStateByErrorInfo();
            this.MacroState = MacroState.EndEnter;
        }

        virtual internal void SetControlStateByErrorInfo()
        {
            // Non-combobox resource controls get the redirect state when they are redirect
            // controls and the regular state otherwise; content comboboxes are skipped in the
            // first pass and handled in the second.
            this.MacroState = MacroState.StartSetErrorControlState;

            foreach (ControlResourceInfo info in CGResource.AllResourceInfos)
            {
                if (!(info.Control is ContentCombox) && !SetRedirectPinControlState(info.Control))
                {
                    SetControlState(info.Control);
                }
            }

            foreach (ContentCombox cmb in CGResource.AllContentComboxs)
            {
                SetControlState(cmb);
            }

            this.MacroState = MacroState.EndSetErrorControlState;
        }

        public virtual void SetControlState(Control ctrl)
        {
            if (ctrl != null)
            {
                IControlStateErrorHandler iregular = ControlOperatorManager.GetControlOperator(ctrl) as IControlStateErrorHandler;
                if (iregular != null)
                {
                    iregular.SetControlState(ctrl, this);
                }
            }
        }

        public virtual bool SetRedirectPinControlState(Control ctrl)
        {
            // Returns true only when the control is a redirect control and a redirect state
            // handler exists; false lets the caller fall back to the regular state.
            IRedirectPinConflictErrorHandler irdctrl = ControlOperatorManager.GetControlOperator(ctrl) as IRedirectPinConflictErrorHandler;
            if (irdctrl != null && irdctrl.IsRedirectControl(ctrl, this))
            {
                IRedirectControlStateErrorHandler istatehdl = ControlOperatorManager.GetControlOperator(ctrl) as IRedirectControlStateErrorHandler;
                if (istatehdl != null)
                {
                    istatehdl.SetRedirectPinControlState(ctrl, this);
                    return true;
                }
            }
            return false;
        }

        public bool CanTriggerMacroLeave
        {
            get
            {
                // True while the macro is dirty or before the first GetExtendInfo has cleared the
                // flag.
                return this.IsDirty || cantriggerleave;
            }
            set
            {
                cantriggerleave = value;
            }
        }
        public void MacroLeave()
        {
            // Order: PIOR pins are released and redirections set first, then pins, interrupts,
            // registers, extend info and global values; each collector opens its own state pair
            // inside StartLeave.
            this.MacroState = MacroState.StartLeave;
            GetPiorComboxInfo();
            GetPinInfo();
            GetIntInfo();
            GetRegisterInfo();
            GetExtendInfo();
            this.GetGlobalValueInfo();
            this.MacroState = MacroState.EndLeave;
        }

        private void GetPiorComboxInfo()
        {
            // Pins claimed by this tree's redirections are released before the current
            // redirections are recorded again.
            SetAllPiorPinsUnUse();
            SetAllPiorInfo();
        }

        private void SetAllPiorPinsUnUse()
        {
            // Every dynamic PIOR condition owned by this top macro, matched ignoring case, has its
            // key marked unused on behalf of the top macro.
            foreach (MacroPiorCondition condition in PiorService.GetDynamicPiorConditionCollection(RelatedProject))
            {
                if (TopMacro.MacroName.Equals(condition.OwnerTopMacroName, StringComparison.OrdinalIgnoreCase))
                {
                    PinService.SetPinInuse(condition.PiorKey, false, TopMacro, RelatedProject);
                }
            }
        }

        /// <summary>
        /// Only a macro in use clears its dynamic redirections and rebuilds them; a macro not in
        /// use leaves any earlier ones untouched.
        /// </summary>
        virtual internal void SetAllPiorInfo()
        {
            List<IPinIORedirection> conditions = new List<IPinIORedirection>();
            if (this.InUse)
            {
                PiorService.ClearDynamicPinIORedirectionCollection(this, RelatedProject);
                foreach (PiorContentCombox cmb in CGResource.AllPIORContentComboxs)
                {
                    ContentItem item = cmb.SelectedContentItem;
                    // A redirection is recorded only from an enabled combobox whose selected item
                    // names a pin, has no mutex, and is valid for that combobox.
                    if (cmb.Enabled && item != null && !string.IsNullOrEmpty(item.Pin) && item.MutexType == MutexType.NoMutex && cmb.IsContentItemValid(item))
                    {
                        conditions.Add(new PinIORedirection(this.FormatInfo(cmb.RelatedPinName), this.FormatInfo(item.Pin)));
                    }
                }
            }

            // When the list is empty the cleared redirections are not replaced.
            if (conditions.Count > 0)
            {
                PiorService.SetDynamicPinIORedirectionCollection(conditions, this, RelatedProject);
            }
        }

        private void GetPinInfo()
        {
            // Every pin is marked unused first and the used ones are then marked used, so pins
            // dropped since the last leave are released.
            PinCollection pinuseds = this.GetInusePinCollection();
            PinCollection allpins = this.GetAllPinCollection();

            foreach (string tmppin in allpins)
            {
                PinService.SetPinInuse(tmppin, false, this, relatedprojecct);
            }

            foreach (string pin in pinuseds)
            {
                PinService.SetPinInuse(pin, true, this, relatedprojecct);
            }
        }

        private void GetIntInfo()
        {
            // Only interrupts not in the used list are cleared, so a used interrupt is never
            // switched off before being set again.
            IntCollection intuseds = this.GetInuseIntCollection();
            IntCollection allints = this.GetAllIntCollection();

            foreach (string tmpint in allints)
            {
                if (!intuseds.Contains(tmpint))
                {
                    InterruptService.SetInterruptInuse(tmpint, false, relatedprojecct);
                }
            }

            foreach (string intu in intuseds)
            {
                InterruptService.SetInterruptInuse(intu, true, relatedprojecct);
            }
        }

        private void GetRegisterInfo()
        {
            // Bit values of all register sets are written first, then the in-use values overwrite
            // those of the same registers.
            RegisterSetCollection usedregsets = RegisterService.GetMacroInuseRegisterSetCollection(this);
            RegisterSetCollection allregsets = RegisterService.GetMacroAllRegisterSetCollection(this);

            foreach (string regname in allregsets.Keys)
            {
                RegisterService.SetRegisterBitValues(regname, allregsets[regname], this.relatedprojecct);
            }
            foreach (string regname in usedregsets.Keys)
            {
                RegisterService.SetRegisterBitValues(regname, usedregsets[regname], this.relatedprojecct);
            }
        }

        virtual internal void GetGlobalValueInfo()
        {
            // When provider data is declared, the subclass hook fills it, and a
            // GlobalValueChangedMessage with the changed data goes out only if something changed.
            MacroInfoCollection<MacroProviderDataInfo> infos = MacroInfoService.GetAllMacroProviderData(this.MacroName, this.GetType().Assembly, this.relatedprojecct);
            if (infos != null)
            {
                ICollection<MacroProviderDataInfo> infocoll = infos.AllMacroInfos;
                if (infocoll.Count > 0)
                {
                    MacroProviderDataInfoList infolist = new MacroProviderDataInfoList(infocoll);
                    this.GetGlobalValueInfo(infolist);
                    if (infolist.DataChanged)
                    {
                        this.SendMessage(new GlobalValueChangedMessage(infolist.ChangedDatas));
                    }
                }
            }
        }

        internal void MacroSettingChanged(object sender, EventArgs e)
        {
            // Event-handler form of NotifyMacroSettingChanged, for wiring to control change
            // events.
            this.NotifyMacroSettingChanged();
        }

        public void NotifyMacroSettingChanged()
        {
            // Dirty marking can be turned off here; the IsDirty setter then applies its own state
            // filter as well.
            if (this.CanDirtyBeModified)
            {
                this.IsDirty = true;
            }
        }

        public bool CanDirtyBeModified
        {
            get
            {
                return candirtybemodified;
            }
            set
            {
                candirtybemodified = value;
            }
        }

        internal void MacroFocusChanged(object sender, EventArgs e)
        {
            if (this.TopMacro != null)
            {
                // Moves focus to the first control in the top macro's tab order.
                Control ctrl = this.TopMacro.GetNextControl(this.TopMacro, true);
                if (ctrl != null)
                {
                    ctrl.Focus();
                }
            }
        }
        #region Message Code
        /// <summary>
        /// Base macros ignore incoming messages; subclasses override this to react.
        /// </summary>
        public virtual void ReceiveMessage(MacroMessage msg)
        {

        }

        public virtual void SendMessage(MacroMessage msg)
        {
            // Internal-macro messages are routed within the tree from the top macro; module
            // messages go out through the top macro's event; other destinations are ignored.
            if (msg.MsgDestination == MessageDestinationType.InternalMacro)
            {
                InternalMacroMessage internalmsg = msg as InternalMacroMessage;
                if (internalmsg != null)
                {
                    // The sender is recorded as the source before routing, so receivers can tell
                    // which macro sent the message.
                    internalmsg.MsgSource = this;

                    if (internalmsg.MsgFunction == InternalMacroMessageFunction.GetMacroInstance)
                    {
                        // The instance is found by name, ignoring case, anywhere under the top
                        // macro; the result stays null when no macro matches.
                        MacroControl destmacro = this.TopMacro.GetMacroControl(internalmsg.MsgDestinationName);
                        if (destmacro != null)
                        {
                            msg.MsgResult = destmacro;
                        }
                    }
                    else if (internalmsg.MsgFunction == InternalMacroMessageFunction.NotifyMacroMessageMonitor)
                    {
                        // Normal delivers to the named macro; AllSubMacro to every leaf under this
                        // one except itself; All to every leaf under the top; in each case only
                        // macros in use receive it.
                        if (internalmsg.InternalMacroDestinationType == InternalMacroMessageDestinationType.Normal)
                        {
                            MacroControl destmacro = this.TopMacro.GetMacroControl(internalmsg.MsgDestinationName);
                            if (destmacro != null && destmacro.InUse)
                            {
                                destmacro.ReceiveMessage(msg);
                            }
                        }
                        else if (internalmsg.InternalMacroDestinationType == InternalMacroMessageDestinationType.AllSubMacro)
                        {
                            foreach (MacroControl macro in GetAllSubMacros(this))
                            {
                                if (macro != this && macro.InUse)
                                {
                                    macro.ReceiveMessage(internalmsg);
                                }
                            }
                        }
                        else if (internalmsg.InternalMacroDestinationType == InternalMacroMessageDestinationType.All)
                        {
                            foreach (MacroControl macro in GetAllSubMacros(this.TopMacro))
                            {
                                if (macro.InUse)
                                {
                                    macro.ReceiveMessage(internalmsg);
                                }
                            }

                        }
                    }
                }
            }
            else if (msg.MsgDestination == MessageDestinationType.InternalModule || msg.MsgDestination == MessageDestinationType.ExternalModule)
            {
                // Module messages carry the top macro as their source and are dropped when nothing
                // subscribes to the top macro's event.
                if (this.TopMacro.SendModuleMessageEvent != null)
                {
                    msg.MsgSource = this.TopMacro;
                    ModuleMessageEventArgs args = new ModuleMessageEventArgs(msg);
                    this.TopMacro.SendModuleMessageEvent(this, args);
                }
            }
        }

        /// <summary>
        /// Depth-first search by name, ignoring case, descending only through MacroAdvance
        /// children; returns null when nothing matches.
        /// </summary>
        private MacroControl GetMacroControl(string macroname)
        {
            if (string.Equals(this.MacroName, macroname, StringComparison.OrdinalIgnoreCase))
            {
                return this;
            }
            else
            {
                MacroAdvance advancemacro = this as MacroAdvance;
                if (advancemacro != null)
                {
                    foreach (MacroControl subMacro in advancemacro.MacroControls)
                    {
                        MacroControl macro = subMacro.GetMacroControl(macroname);
                        if (macro != null)
                        {
                            return macro;
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Returns only leaf macros: a MacroAdvance contributes its descendants but never itself.
        /// </summary>
        private ICollection<MacroControl> GetAllSubMacros(MacroControl macro)
        {
            List<MacroControl> ret = new List<MacroControl>();
            MacroAdvance advancemacro = macro as MacroAdvance;
            if (advancemacro != null)
            {
                foreach (MacroControl subMacro in advancemacro.MacroControls)
                {
                    ret.AddRange(GetAllSubMacros(subMacro));
                }
            }
            else
            {
                ret.Add(macro);
            }
            return ret;
        }

        public event EventHandler<ModuleMessageEventArgs> SendModuleMessageEvent;
        #endregion

        public virtual void OpenHelp(AbstractCoreMessagePieceBase messagePiece)
        {
        }

        //MacroMessageAssistant Part
        #region ICoreMessageAssistant Member

        public virtual void DoDefaultAction(AbstractCoreMessagePieceBase messagePiece)
        {
            // Runs only when an assistant addin was found: stores this macro in the message piece
            // under "MacroControl", lets the assistant act, then runs DoCustomAction.
            if (MessageAssistant != null)
            {
                messagePiece.SetData<MacroControl>("MacroControl", this);
                MessageAssistant.DoDefaultAction(messagePiece);
                this.DoCustomAction(messagePiece);
            }
        }

        public bool TryOpenFile(AbstractCoreMessagePieceBase messagePiece)
        {
            // File opening is never offered for macro messages.
            return false;
        }


        #endregion

        #region ICoreMessageAssistant Member


        public CoreTextCharacterStyle NotifyCharacterStyleRequesting(AbstractCoreMessagePieceBase messagePiece, int characterIndex, CoreTextCharacterStyle currentStyle)
        {
            // Character styles are passed through unchanged.
            return currentStyle;
        }

        #endregion

        #region ICoreMessageAssistant Member


        public IProject OwnerProject
        {
            get { return this.RelatedProject; }
        }

        #endregion

        private const string assistantpath = "/CaltaTor/TorroVio/CodeGenerator/MessageAssistant";
        private static ICoreMessageAssistant assitant = null;
        /// <summary>
        /// Built lazily and shared by all instances; if the addin tree returns null, the lookup is
        /// tried again on the next access.
        /// </summary>
        private static ICoreMessageAssistant MessageAssistant
        {
            get
            {
                if (assitant == null)
                {
                    assitant = AddinTree.BuildItem<ICoreMessageAssistant>(assistantpath, null, false);
                }
                return assitant;
            }
        }

        protected virtual void DoCustomAction(AbstractCoreMessagePieceBase messagePiece)
        {
            // Brings the erroneous control into view: selects each enclosing tab from the
            // outermost inward and then focuses the control.
            Control ctrl = messagePiece.GetData<Control>(ErrorControl, null);
            if (ctrl != null)
            {
                ICollection<UltraTab> tabs = this.GetAllParentTabs(ctrl);
                if (tabs.Count > 0)
                {
                    foreach (UltraTab tab in tabs)
                    {
                        // A disabled tab stops the walk without focusing; tabs already selected
                        // stay selected.
                        if (!tab.Enabled)
                        {
                            return;
                        }
                        tab.Selected = true;
                    }
                    // Focus is only set when the control lies in at least one tab.
                    ctrl.Focus();
                }
            }
        }

        /// <summary>
        /// Walks parents up to the top macro, collecting the tab of each tab page passed on the
        /// way, then reverses the list so the outermost tab comes first.
        /// </summary>
        private ICollection<UltraTab> GetAllParentTabs(Control ctrl)
        {
            List<UltraTab> tabs = new List<UltraTab>();
            for (Control ctr = ctrl; ctr != null && ctr != this.TopMacro; ctr = ctr.Parent)
            {
                UltraTabPageControl page = ctr as UltraTabPageControl;
                if (page != null && page.Tab != null)
                {
                    tabs.Add(page.Tab);
                }
            }

            tabs.Reverse();
            return tabs;
        }

        #region Overrided object method

        public override string ToString()
        {
            // Shows the macro by its name, MacroType followed by Channel.
            return MacroName;
        }

        public override int GetHashCode()
        {
            // The hash follows MacroName, so changing MacroType or Channel while the macro sits in
            // a hashed collection makes it unfindable there.
            return MacroName.GetHashCode();
        }

        #endregion

        public void DestroyHandles()
        {
            // Destroys the window handle only if one was created, leaving the control itself
            // undisposed.
            if (this.IsHandleCreated)
            {
                this.DestroyHandle();
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Disposing the container also releases CGResource and TextBoxManager, which
            // InitializeComponent placed in it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the resource and text-box components inside the container; the constructor runs
        /// this right after pushing StartCreating, so CGResource exists before any other member
        /// uses it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.CGResource = new ResourceComponet(this.components);
            this.TextBoxManager = new TextBoxComponent(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxManager)).BeginInit();
            this.SuspendLayout();
            // 
            // CGResource
            // 
            this.CGResource.ContainerMacro = null;
            // 
            // TextBoxManager
            // 
            this.TextBoxManager.ContainerMacro = null;
            // 
            // MacroControl
            // 
            this.Name = "MacroControl";
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxManager)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
