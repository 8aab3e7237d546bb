/*
 * Attaches code-generation resource strings (SettingName, Pin, Int, Fun, Tag and register bits) to
 * the controls on a design surface as Windows Forms extender properties, so each control shows
 * them in the property grid. The designer calls the Get/Set pairs below, which read and write a
 * ResourceInfo kept per control in a dictionary that GetControlResourceInfo fills on first access.
 * For a ContentCombox the string getters ignore the stored value and join the values of the box's
 * items instead. The nested designer links the component to the root MacroControl and, when a
 * control is removed from the surface, drops that control's entry and setting names. The
 * collection properties return sorted, read-only snapshots of the stored entries, and several of
 * them first refresh the stored strings from the getters.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Forms;
using System.ComponentModel.Design;
using System.Collections.Generic;
using System.Linq;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Utility;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;
namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro
{
    /// <summary>
    /// Each name here pairs with a public GetName(Control) and SetName(Control, string) method
    /// below; the designer calls that pair to show and store the extra property on every control
    /// that CanExtend accepts.
    /// </summary>
    [ProvideProperty("Pin", typeof(Control))]
    [ProvideProperty("Int", typeof(Control))]
    [ProvideProperty("Fun", typeof(Control))]
    [ProvideProperty("Tag", typeof(Control))]
    [ProvideProperty("RegisterBitsString", typeof(Control))]
    [ProvideProperty("UnCheckedRegisterBitsString", typeof(Control))]
    [ProvideProperty("SettingName", typeof(Control))]

    [Designer(typeof(ResourceComponetDesigner))]
    [PropertyTab(typeof(CGPropertyTab), PropertyTabScope.Document)]
    [ToolboxItem(false)]
    public class ResourceComponet : Component, IExtenderProvider, IOnlyOneComponent
    {
        [Browsable(false)]
        Control containermacro;

        /// <summary>
        /// InitializeComponent creates this container, and Dispose disposes it together with this
        /// component.
        /// </summary>
        IContainer components;

        /// <summary>
        /// Holds one entry per control whose extender properties have been read or written. Entries
        /// are added only by GetControlResourceInfo and removed only by RemoveControlResourceInfo,
        /// so simply reading a property is enough to make a control appear in AllControls.
        /// </summary>
        Dictionary<Control, ControlResourceInfo> resources = new Dictionary<Control, ControlResourceInfo>();
        /// <summary>
        /// Stands in for a ContentItem whose value is null or empty, so each item still takes its
        /// own slot in the " | "-joined strings built by the getters.
        /// </summary>
        public const string Empty = "Empty";

        /// <summary>
        /// Wires the component into the design host: it sets the macro root on the component and
        /// keeps the resource dictionary in step with controls deleted from the surface.
        /// </summary>
        public class ResourceComponetDesigner : ComponentDesigner
        {
            IComponentChangeService service;
            public override void Initialize(IComponent component)
            {
                base.Initialize(component);
                IDesignerHost host = GetService(typeof(IDesignerHost)) as IDesignerHost;
                if (host != null)
                {
                    ResourceComponet me = component as ResourceComponet;
                    if (me != null)
                    {
                        // The "as" cast gives null when the root is not a MacroControl;
                        // ContainerMacro then stays null, and AllControls skips the custom sorter.
                        me.ContainerMacro = host.RootComponent as MacroControl;
                    }
                    IComponentChangeService cs = (IComponentChangeService)host.GetService(typeof(IComponentChangeService));
                    if (cs != null)
                    {
                        service = cs;
                        // Unsubscribing before subscribing means a repeated Initialize call leaves
                        // one handler, so each removal is handled once.
                        cs.ComponentRemoved -= ComponetRemove;
                        cs.ComponentRemoved += ComponetRemove;
                    }
                }
            }

            /// <summary>
            /// Runs for every component removed from the host, but only Controls are passed on.
            /// Their entry and any setting names they hold are released, so another control can
            /// reuse those names.
            /// </summary>
            void ComponetRemove(object sender, ComponentEventArgs e)
            {
                Control ctrl = e.Component as Control;
                if (ctrl != null)
                {
                    ResourceComponet me = this.Component as ResourceComponet;
                    if (me != null)
                    {
                        me.RemoveControlResourceInfo(ctrl);
                    }
                }
            }

            protected override void Dispose(bool disposing)
            {
                if (service != null)
                {
                    // Detaches from the host's change service so that a disposed designer stops
                    // receiving removal events.
                    service.ComponentRemoved -= ComponetRemove;
                }
                base.Dispose(disposing);
            }
        }

        public ResourceComponet()
        {
            //
            // Required for Windows.Forms Class Composition Designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// Adding itself to the given container lets that container dispose this component along
        /// with its other members.
        /// </summary>
        public ResourceComponet(IContainer container)
        {
            //
            // Required for Windows.Forms Class Composition Designer support
            //
            container.Add(this);
            InitializeComponent();
        }

        public Control ContainerMacro
        {
            get { return containermacro; }
            set { containermacro = value; }
        }

        /// <summary>
        /// Every Control except a MacroControl receives the extender properties, and any object
        /// that is not a Control receives none.
        /// </summary>
        public bool CanExtend(object extendee)
        {
            Control ctrl = extendee as Control;
            if (ctrl != null)
            {
                bool im = ctrl is MacroControl;
                bool iw = false;
                return !im && !iw;
            }
            return false;
        }

        /// <summary>
        /// Lists every control that has an entry, ordered by TabIndexComparer. If the macro root
        /// implements IMacroControlsSorter, it may then reorder the list in place. The list is new
        /// on each read, so callers cannot change the dictionary through it.
        /// </summary>
        public System.Collections.ObjectModel.ReadOnlyCollection<Control> AllControls
        {
            get
            {
                List<Control> ctrls = new List<Control>(resources.Keys);
                ctrls.Sort(new TabIndexComparer());
                IMacroControlsSorter sorter = ContainerMacro as IMacroControlsSorter;
                if (sorter != null)
                {
                    sorter.Sort(ctrls);
                }
                return new ReadOnlyCollection<Control>(ctrls);
            }
        }

        /// <summary>
        /// Returns the stored entries as they are, with no refresh from the getters, so
        /// ContentCombox entries keep whatever strings were last stored.
        /// </summary>
        public ReadOnlyCollection<ControlResourceInfo> AllResourceInfos
        {
            get
            {
                List<ControlResourceInfo> ctrlinfos = new List<ControlResourceInfo>(resources.Values);
                ctrlinfos.Sort(new ControlResourceInfoComparer());
                return new ReadOnlyCollection<ControlResourceInfo>(
                    ctrlinfos);
            }
        }

        /// <summary>
        /// Picks the PiorContentCombox controls out of the entry keys, working on a copied key
        /// list, and orders them by their own tab-index comparer.
        /// </summary>
        public ReadOnlyCollection<PiorContentCombox> AllPIORContentComboxs
        {
            get
            {
                List<PiorContentCombox> comboxs = new List<PiorContentCombox>();
                foreach (Control ctrl in resources.Keys.ToList())
                {
                    PiorContentCombox combox = ctrl as PiorContentCombox;
                    if (combox != null)
                    {
                        comboxs.Add(combox);
                    }
                }
                comboxs.Sort(new PiorContentComboxTabIndexComparer());
                return new ReadOnlyCollection<PiorContentCombox>(comboxs);
            }
        }

        /// <summary>
        /// Does the same as AllPIORContentComboxs for ContentCombox controls, using the
        /// ContentCombox comparer.
        /// </summary>
        public ReadOnlyCollection<ContentCombox> AllContentComboxs
        {
            get
            {
                List<ContentCombox> comboxs = new List<ContentCombox>();
                foreach (Control ctrl in resources.Keys.ToList())
                {
                    ContentCombox combox = ctrl as ContentCombox;
                    if (combox != null)
                    {
                        comboxs.Add(combox);
                    }
                }
                comboxs.Sort(new ContentComboxTabIndexComparer());
                return new ReadOnlyCollection<ContentCombox>(comboxs);
            }
        }

        /// <summary>
        /// Maps each setting name to the single control that holds it; only SetSettingName and
        /// RemoveControlResourceInfo keep this in step. A control can appear under one name at
        /// most, because SetSettingName removes its other keys.
        /// </summary>
        Dictionary<string, Control> ctrlsettingnames = new Dictionary<string, Control>();

        /// <summary>
        /// Filters on the stored SettingName, which has no getter override, so nothing is refreshed
        /// before filtering.
        /// </summary>
        public ReadOnlyCollection<ControlResourceInfo> SettingNameResourceInfos
        {
            get
            {
                List<ControlResourceInfo> ctrlinfos = new List<ControlResourceInfo>();
                foreach (ControlResourceInfo crinfo in resources.Values.ToList())
                {
                    if (!string.IsNullOrEmpty(crinfo.ResourceInfo.SettingName))
                    {
                        ctrlinfos.Add(crinfo);
                    }
                }
                ctrlinfos.Sort(new ControlResourceInfoComparer());
                return new ReadOnlyCollection<ControlResourceInfo>(
                    ctrlinfos);
            }
        }

        /// <summary>
        /// Writes GetPin's result back into each entry before filtering, so ContentCombox entries
        /// get their joined item pins stored. Example: a box whose items have Pin "PA0" and ""
        /// stores and keeps "PA0 | Empty", while a plain control with an empty Pin is left out.
        /// </summary>
        public ReadOnlyCollection<ControlResourceInfo> PinResourceInfos
        {
            get
            {
                List<ControlResourceInfo> ctrlinfos = new List<ControlResourceInfo>();
                foreach (ControlResourceInfo crinfo in resources.Values.ToList())
                {
                    crinfo.ResourceInfo.Pin = GetPin(crinfo.Control);
                    if (!string.IsNullOrEmpty(crinfo.ResourceInfo.Pin))
                    {
                        ctrlinfos.Add(crinfo);
                    }
                }
                ctrlinfos.Sort(new ControlResourceInfoComparer());
                return new ReadOnlyCollection<ControlResourceInfo>(
                    ctrlinfos);
            }
        }

        /// <summary>
        /// Uses the same refresh-then-filter pattern as PinResourceInfos. Storing a different
        /// RegisterBitsString also raises the entry's change flag, so the next read of RegisterBits
        /// parses the new string.
        /// </summary>
        public ReadOnlyCollection<ControlResourceInfo> RegisterResourceInfos
        {
            get
            {
                List<ControlResourceInfo> ctrlinfos = new List<ControlResourceInfo>();
                foreach (ControlResourceInfo crinfo in resources.Values.ToList())
                {
                    crinfo.ResourceInfo.RegisterBitsString = GetRegisterBitsString(crinfo.Control);
                    if (!string.IsNullOrEmpty(crinfo.ResourceInfo.RegisterBitsString))
                    {
                        ctrlinfos.Add(crinfo);
                    }
                }
                ctrlinfos.Sort(new ControlResourceInfoComparer());
                return new ReadOnlyCollection<ControlResourceInfo>(
                    ctrlinfos);
            }
        }

        /// <summary>
        /// Uses the same refresh-then-filter pattern as PinResourceInfos, applied to Int.
        /// </summary>
        public ReadOnlyCollection<ControlResourceInfo> IntResourceInfos
        {
            get
            {
                List<ControlResourceInfo> ctrlinfos = new List<ControlResourceInfo>();
                foreach (ControlResourceInfo crinfo in resources.Values.ToList())
                {
                    crinfo.ResourceInfo.Int = GetInt(crinfo.Control);
                    if (!string.IsNullOrEmpty(crinfo.ResourceInfo.Int))
                    {
                        ctrlinfos.Add(crinfo);
                    }
                }
                ctrlinfos.Sort(new ControlResourceInfoComparer());
                return new ReadOnlyCollection<ControlResourceInfo>(
                    ctrlinfos);
            }
        }

        /// <summary>
        /// Uses the same refresh-then-filter pattern as PinResourceInfos, applied to Fun.
        /// </summary>
        public ReadOnlyCollection<ControlResourceInfo> FunResourceInfos
        {
            get
            {
                List<ControlResourceInfo> ctrlinfos = new List<ControlResourceInfo>();
                foreach (ControlResourceInfo crinfo in resources.Values.ToList())
                {
                    crinfo.ResourceInfo.Fun = GetFun(crinfo.Control);
                    if (!string.IsNullOrEmpty(crinfo.ResourceInfo.Fun))
                    {
                        ctrlinfos.Add(crinfo);
                    }
                }
                ctrlinfos.Sort(new ControlResourceInfoComparer());
                return new ReadOnlyCollection<ControlResourceInfo>(
                    ctrlinfos);
            }
        }

        /// <summary>
        /// Uses the same refresh-then-filter pattern as PinResourceInfos, applied to Tag.
        /// </summary>
        public ReadOnlyCollection<ControlResourceInfo> TagResourceInfos
        {
            get
            {
                List<ControlResourceInfo> ctrlinfos = new List<ControlResourceInfo>();
                foreach (ControlResourceInfo crinfo in resources.Values.ToList())
                {
                    crinfo.ResourceInfo.Tag = GetTag(crinfo.Control);
                    if (!string.IsNullOrEmpty(crinfo.ResourceInfo.Tag))
                    {
                        ctrlinfos.Add(crinfo);
                    }
                }
                ctrlinfos.Sort(new ControlResourceInfoComparer());
                return new ReadOnlyCollection<ControlResourceInfo>(
                    ctrlinfos);
            }
        }

        /// <summary>
        /// Assigning a name that another control already holds throws, and the stored name is left
        /// unchanged. Assigning null or empty skips the check and clears the stored name. A
        /// control's old name is released from ctrlsettingnames, so another control can then
        /// take it.
        /// </summary>
        [Category("CGResource")]
        public void SetSettingName(Control ctrl, string settingName)
        {

            if (!string.IsNullOrEmpty(settingName))
            {
                if (ctrlsettingnames.ContainsKey(settingName))
                {
                    if (ctrlsettingnames[settingName] != ctrl)
                    {
                        throw new EngineException("The setting name " + settingName + " is allready exist!");
                    }
                }
                else
                {
                    ctrlsettingnames.Add(settingName, ctrl);
                }
            }
            // Example: a control holding "A" is given "B"; "B" is added, and this loop then
            // removes "A". If the control is given "", nothing is added and every name it held is
            // removed.
            foreach (string name in ctrlsettingnames.Where(p => p.Value == ctrl && p.Key != settingName).Select(p => p.Key).ToList())
            {
                ctrlsettingnames.Remove(name);
            }
            // Also creates the control's entry if it has none yet.
            GetControlResourceInfo(ctrl).SettingName = settingName;
        }

        [Category("CGResource")]
        [DisplayName("Setting"), Description("the setting name used to serialize the control"), Editor(typeof(System.ComponentModel.Design.MultilineStringEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string GetSettingName(Control ctrl)
        {
            return GetControlResourceInfo(ctrl).SettingName;
        }

        [Category("CGResource")]
        public void SetPin(Control ctrl, string pin)
        {
            GetControlResourceInfo(ctrl).Pin = pin;
        }

        [Category("CGResource")]
        [DisplayName("Pin"), DefaultValue(""), Description("The related pin name spilt by ','"), Editor(typeof(System.ComponentModel.Design.MultilineStringEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string GetPin(Control ctrl)
        {
            // For a ContentCombox the stored Pin is ignored and the items' pins are joined
            // instead. Example: items with "PA0", "" and "PB1" build " | PA0 | Empty | PB1", and
            // Substring(3) strips the leading separator to give "PA0 | Empty | PB1". A box with no
            // items returns "".
            ContentCombox combox = ctrl as ContentCombox;
            if (combox != null)
            {
                string str = string.Empty;
                foreach (ContentItem item in combox.AllContentItems)
                {
                    ContentItem pitem = item as ContentItem;
                    if (pitem != null)
                    {
                        string value = pitem.Pin;
                        if (string.IsNullOrEmpty(value))
                        {
                            value = Empty;
                        }
                        str += " | " + value;
                    }
                }
                if (!string.IsNullOrEmpty(str))
                {
                    str = str.Substring(3);
                }
                return str;
            }
            // Non-combo controls return the string stored by SetPin, which is empty by default.
            return GetControlResourceInfo(ctrl).Pin;
        }

        [Category("CGResource")]
        public void SetTag(Control ctrl, string tag)
        {
            GetControlResourceInfo(ctrl).Tag = tag;
        }

        [Category("CGResource")]
        [DisplayName("Tag"), DefaultValue(""), Description("The related tags spilt by ','"), Editor(typeof(System.ComponentModel.Design.MultilineStringEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string GetTag(Control ctrl)
        {
            // Joins the items' Tag values the same way GetPin joins pins.
            ContentCombox combox = ctrl as ContentCombox;
            if (combox != null)
            {
                string str = string.Empty;
                foreach (ContentItem item in combox.AllContentItems)
                {
                    ContentItem pitem = item as ContentItem;
                    if (pitem != null)
                    {
                        string value = pitem.Tag;
                        if (string.IsNullOrEmpty(value))
                        {
                            value = Empty;
                        }
                        str += " | " + value;
                    }
                }
                if (!string.IsNullOrEmpty(str))
                {
                    str = str.Substring(3);
                }
                return str;
            }
            return GetControlResourceInfo(ctrl).Tag;
        }

        [Category("CGResource")]
        public void SetInt(Control ctrl, string intinfo)
        {
            GetControlResourceInfo(ctrl).Int = intinfo;
        }

        [Category("CGResource")]
        [DisplayName("Int"), DefaultValue(""), Description("The related interrupt name spilt by ','"), Editor(typeof(System.ComponentModel.Design.MultilineStringEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string GetInt(Control ctrl)
        {
            // Joins the items' Int values the same way GetPin joins pins.
            ContentCombox combox = ctrl as ContentCombox;
            if (combox != null)
            {
                string str = string.Empty;
                foreach (ContentItem item in combox.AllContentItems)
                {
                    ContentItem pitem = item as ContentItem;
                    if (pitem != null)
                    {
                        string value = pitem.Int;
                        if (string.IsNullOrEmpty(value))
                        {
                            value = Empty;
                        }
                        str += " | " + value;
                    }
                }
                if (!string.IsNullOrEmpty(str))
                {
                    str = str.Substring(3);
                }
                return str;
            }
            return GetControlResourceInfo(ctrl).Int;
        }

        [Category("CGResource")]
        public void SetFun(Control ctrl, string fun)
        {
            GetControlResourceInfo(ctrl).Fun = fun;
        }

        [Category("CGResource")]
        [DisplayName("Fun"), DefaultValue(""), Description("The related function name spilt by ','"), Editor(typeof(System.ComponentModel.Design.MultilineStringEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string GetFun(Control ctrl)
        {
            // Joins the items' Fun values the same way GetPin joins pins.
            ContentCombox combox = ctrl as ContentCombox;
            if (combox != null)
            {
                string str = string.Empty;
                foreach (ContentItem item in combox.AllContentItems)
                {
                    ContentItem pitem = item as ContentItem;
                    if (pitem != null)
                    {
                        string value = pitem.Fun;
                        if (string.IsNullOrEmpty(value))
                        {
                            value = Empty;
                        }
                        str += " | " + value;
                    }
                }
                if (!string.IsNullOrEmpty(str))
                {
                    str = str.Substring(3);
                }
                return str;
            }
            return GetControlResourceInfo(ctrl).Fun;
        }

        [Category("CGResource")]
        public void SetRegisterBitsString(Control ctrl, string bitvalues)
        {
            GetControlResourceInfo(ctrl).RegisterBitsString = bitvalues;
        }

        [Category("CGResource")]
        [DisplayName("RegisterBits"), Description("Related Register bits value.Please add only bit0 value if RegisterName is a bit name"), Editor(typeof(RegisterBitValuesEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string GetRegisterBitsString(Control ctrl)
        {
            // Joins the items' RegisterBitsString values the same way GetPin joins pins; non-combo
            // controls return the stored string.
            ContentCombox combox = ctrl as ContentCombox;
            if (combox != null)
            {
                string str = string.Empty;
                foreach (ContentItem item in combox.AllContentItems)
                {
                    ContentItem pitem = item as ContentItem;
                    if (pitem != null)
                    {
                        string value = pitem.RegisterBitsString;
                        if (string.IsNullOrEmpty(value))
                        {
                            value = Empty;
                        }
                        str += " | " + value;
                    }
                }
                if (!string.IsNullOrEmpty(str))
                {
                    str = str.Substring(3);
                }
                return str;
            }
            return GetControlResourceInfo(ctrl).RegisterBitsString;
        }

        /// <summary>
        /// Returns the parsed form of the stored string. For a ContentCombox that is the
        /// item-joined string only after RegisterResourceInfos has written it back; before then it
        /// is whatever SetRegisterBitsString stored.
        /// </summary>
        public RegisterSetCollection GetRegisterBits(Control ctrl)
        {
            return GetControlResourceInfo(ctrl).RegisterBits;
        }

        [Category("CGResource")]
        [DisplayName("UnCheckedRegisterBits"), Editor(typeof(RegisterBitValuesEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string GetUnCheckedRegisterBitsString(Control ctrl)
        {
            // For a ContentCombox this joins the items' RegisterBitsString values exactly as
            // GetRegisterBitsString does; other controls return the stored unchecked string.
            ContentCombox combox = ctrl as ContentCombox;
            if (combox != null)
            {
                string str = string.Empty;
                foreach (ContentItem item in combox.AllContentItems)
                {
                    ContentItem pitem = item as ContentItem;
                    if (pitem != null)
                    {
                        string value = pitem.RegisterBitsString;
                        if (string.IsNullOrEmpty(value))
                        {
                            value = Empty;
                        }
                        str += " | " + value;
                    }
                }
                if (!string.IsNullOrEmpty(str))
                {
                    str = str.Substring(3);
                }
                return str;
            }
            return GetControlResourceInfo(ctrl).UncheckedRegisterBitsString;
        }

        [Category("CGResource")]
        public void SetUnCheckedRegisterBitsString(Control ctrl, string bitvalues)
        {
            GetControlResourceInfo(ctrl).UncheckedRegisterBitsString = bitvalues;
        }

        /// <summary>
        /// Returns the parsed form of the stored unchecked string, which ResourceInfo reparses
        /// after a change.
        /// </summary>
        public RegisterSetCollection GetUnCheckedRegisterBits(Control ctrl)
        {
            return GetControlResourceInfo(ctrl).UncheckedRegisterBits;
        }

        /// <summary>
        /// Creates an empty entry the first time a control is asked about, so every Get and Set
        /// succeeds for any control. It returns the inner ResourceInfo rather than the
        /// ControlResourceInfo wrapper.
        /// </summary>
        ResourceInfo GetControlResourceInfo(Control ctrl)
        {
            if (!resources.ContainsKey(ctrl))
            {
                resources.Add(ctrl, new ControlResourceInfo(ctrl, new ResourceInfo()));
            }
            return resources[ctrl].ResourceInfo;
        }

        /// <summary>
        /// The designer calls this when a control is deleted. It frees the control's setting names
        /// before dropping its entry, so neither the name check nor the collections keep referring
        /// to the removed control.
        /// </summary>
        internal void RemoveControlResourceInfo(Control ctrl)
        {
            foreach (string name in ctrlsettingnames.Where(p => p.Value == ctrl).Select(p => p.Key).ToList())
            {
                ctrlsettingnames.Remove(name);
            }
            resources.Remove(ctrl);
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// This call is required by the Windows.Forms Designer.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
        #endregion
    }
}
