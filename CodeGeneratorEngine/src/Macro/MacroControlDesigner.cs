/*
 * Provides design-time support for the root macro control and the controls on it. A document
 * designer forces inherited auto-scaling, caps the root width at 800, and replaces the host's
 * property filter and menu command services with wrappers that forward to the originals, which it
 * puts back on disposal. The wrapped filter hides Font and AutoScaleMode and applies extra
 * per-component filters, and the designer registers verbs for switching language and renumbering
 * tab order. Once the host finishes loading, it picks a font from the captured Language property
 * and renumbers TabIndex over the whole control tree, using a comparer that orders by row and then
 * by column. Newly added components are checked against placement rules, a property tab narrows
 * the grid to CG-prefixed categories, and a small holder pairs a control with resource
 * information.
 */
using Infragistics.Win.UltraWinTabControl;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Drawing.Design;
using System.Globalization;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro
{

    /// <summary>
    /// Root designer that owns the replaced host services for its lifetime: Initialize installs
    /// them and Dispose restores the saved originals.
    /// </summary>
    public class MacroControlDesigner : System.Windows.Forms.Design.DocumentDesigner
    {
        /// <summary>
        /// Fonts applied by ChangeFont: the first for the ja-JP culture and the second for the
        /// invariant culture.
        /// </summary>
        Font jpfont = new Font("MS UI Gothic", 9.0f);
        Font controlfont = new Font("Microsoft Sans Serif", 8.25f);

        /// <summary>
        /// The two cultures the language verbs can assign. ChangeFont compares the current culture
        /// against them to pick a font.
        /// </summary>
        CultureInfo jpculureinfo = new CultureInfo("ja-JP");
        CultureInfo defaultculureinfo = CultureInfo.InvariantCulture;

        /// <summary>
        /// Descriptor of the designer-level Language property, captured in PostFilterProperties.
        /// While it is still null, the language verbs do nothing and GetCurrentCultureInfo falls
        /// back to the invariant culture.
        /// </summary>
        PropertyDescriptor propertydescriptor = null;
        DesignerVerb languagedefaultverb = null;

        /// <summary>
        /// Each verb is created on first use and then cached, so the instance added to the command
        /// service is the same one that Dispose removes and that the Verbs override checks with
        /// Contains. All four verbs share one command group GUID and differ only in their numeric
        /// id.
        /// </summary>
        internal DesignerVerb LanguageDefaultVerb
        {
            get
            {
                if (this.languagedefaultverb == null)
                {
                    this.languagedefaultverb = new DesignerVerb("ChangeLanguageDefault", new EventHandler(ChangeLanguageDefault), new CommandID(new Guid("{74D21313-2AEE-11d1-8BFB-00A0C90F26F7}"), 8193));
                }
                return languagedefaultverb;
            }
        }
        DesignerVerb languagejapverb = null;
        internal DesignerVerb LanguageJapaneseVerb
        {
            get
            {
                if (this.languagejapverb == null)
                {
                    this.languagejapverb = new DesignerVerb("ChangeLanguageJapanese", new EventHandler(ChangeLanguageJapanese), new CommandID(new Guid("{74D21313-2AEE-11d1-8BFB-00A0C90F26F7}"), 8194));
                }
                return languagejapverb;
            }
        }
        DesignerVerb taborderverb = null;
        internal DesignerVerb TabOrderVerb
        {
            get
            {
                if (this.taborderverb == null)
                {
                    this.taborderverb = new DesignerVerb("ChangeTabOrder", new EventHandler(ChangeTabOrder), new CommandID(new Guid("{74D21313-2AEE-11d1-8BFB-00A0C90F26F7}"), 8195));
                }
                return taborderverb;
            }
        }

        DesignerVerb cgpropertydisplay = null;
        internal DesignerVerb CGPropertyDisplay
        {
            get
            {
                if (this.cgpropertydisplay == null)
                {
                    this.cgpropertydisplay = new DesignerVerb("DisplayCGProperty", new EventHandler(DisplayCGProperty), new CommandID(new Guid("{74D21313-2AEE-11d1-8BFB-00A0C90F26F7}"), 8196));
                }
                return cgpropertydisplay;
            }
        }

        /// <summary>
        /// The host's original services, kept so the wrappers can forward to them and Dispose can
        /// reinstall them.
        /// </summary>
        ITypeDescriptorFilterService oldfilterservice = null;
        IMenuCommandService oldcommandservice = null;

        /// <summary>
        /// Wrappers installed in place of the originals. The null checks in Initialize ensure each
        /// is created at most once per designer.
        /// </summary>
        PropertyFilterService cgpropertyfilterservice = null;
        CGMenuCommandSevice cgmenucommandservice = null;
        /// <summary>
        /// The order matters: base.Initialize must run first so Control and GetService are
        /// available before services are swapped and handlers attached.
        /// </summary>
        public override void Initialize(System.ComponentModel.IComponent component)
        {
            base.Initialize(component);
            if (this.Control != null)
            {
                ContainerControl cc = this.Control as ContainerControl;
                if (cc != null)
                {
                    // The root is forced to inherit scaling, and the property filter also hides
                    // AutoScaleMode, so the setting cannot be changed back through the grid.
                    if (cc.AutoScaleMode != AutoScaleMode.Inherit)
                    {
                        cc.AutoScaleMode = AutoScaleMode.Inherit;
                    }
                }
                // Removing the handler before adding it keeps a repeated Initialize from attaching
                // it twice. The same pattern is used for ComponentAdded.
                this.Control.SizeChanged -= SizeChanedEventHandler;
                this.Control.SizeChanged += SizeChanedEventHandler;
            }
            host = GetService(typeof(IDesignerHost)) as IDesignerHost;
            if (host != null)
            {
                host.LoadComplete += LoadCompleted;
                IComponentChangeService changeservice = host.GetService(typeof(IComponentChangeService)) as IComponentChangeService;
                if (changeservice != null)
                {
                    changeservice.ComponentAdded -= ComponentAdd;
                    changeservice.ComponentAdded += ComponentAdd;
                }
                oldfilterservice = host.GetService(typeof(ITypeDescriptorFilterService)) as ITypeDescriptorFilterService;
                if ((oldfilterservice != null) && (this.cgpropertyfilterservice == null))
                {
                    this.cgpropertyfilterservice = new PropertyFilterService(oldfilterservice);
                    this.cgpropertyfilterservice.MacroControl = (this.Control as MacroControl);
                    // A service of the same type must be removed from the host before the wrapper
                    // can be added under that type.
                    host.RemoveService(typeof(ITypeDescriptorFilterService));
                    host.AddService(typeof(ITypeDescriptorFilterService), this.cgpropertyfilterservice);
                }
                oldcommandservice = host.GetService(typeof(IMenuCommandService)) as IMenuCommandService;
                if ((oldcommandservice != null) && (this.cgmenucommandservice == null))
                {
                    // The wrapper keeps a reference to the original so it can forward to it. The
                    // verbs are registered on that original, and only when no command with the
                    // same CommandID is already there.
                    this.cgmenucommandservice = new CGMenuCommandSevice(this, oldcommandservice);
                    host.RemoveService(typeof(IMenuCommandService));
                    host.AddService(typeof(IMenuCommandService), this.cgmenucommandservice);
                    if (oldcommandservice.FindCommand(this.LanguageDefaultVerb.CommandID) == null)
                    {
                        oldcommandservice.AddCommand(this.LanguageDefaultVerb);
                    }
                    oldcommandservice.FindCommand(this.CGPropertyDisplay.CommandID);
                    if (oldcommandservice.FindCommand(this.LanguageJapaneseVerb.CommandID) == null)
                    {
                        oldcommandservice.AddCommand(this.LanguageJapaneseVerb);
                    }
                    if (oldcommandservice.FindCommand(this.TabOrderVerb.CommandID) == null)
                    {
                        oldcommandservice.AddCommand(this.TabOrderVerb);
                    }
                }
            }
        }
        protected override void OnDragDrop(DragEventArgs de)
        {
            base.OnDragDrop(de);
        }
        /// <summary>
        /// Clamps the width to 800 after warning the user. Setting Size raises SizeChanged again,
        /// but a width of exactly 800 fails the &gt; 800 test, so the handler does not run a second
        /// time. For example, a width of 950 becomes 800 and the height stays unchanged.
        /// </summary>
        private void SizeChanedEventHandler(object sender, EventArgs e)
        {
            Control ctrl = sender as Control;
            if (ctrl != null)
            {
                if (ctrl.Size.Width > 800)
                {
                    MessageBox.Show("You can not set the width of macro more than 800!");
                    ctrl.Size = new Size(800, ctrl.Size.Height);
                }
            }
        }

        /// <summary>
        /// Filter service that forwards attribute and event filtering unchanged and adds property
        /// removals on top of the wrapped service's result.
        /// </summary>
        public class PropertyFilterService : ITypeDescriptorFilterService
        {
            MacroControl macro = null;
            public PropertyFilterService(ITypeDescriptorFilterService oldservice)
            {
                if (oldservice == null)
                {
                    throw new ArgumentNullException("Argument oldservice can not be null!");
                }
                this.oldfilterservice = oldservice;
            }
            ITypeDescriptorFilterService oldfilterservice = null;
            public bool FilterAttributes(IComponent component, IDictionary attributes)
            {
                return oldfilterservice.FilterAttributes(component, attributes);
            }

            public bool FilterEvents(IComponent component, IDictionary events)
            {
                return oldfilterservice.FilterEvents(component, events);
            }

            internal MacroControl MacroControl
            {
                set { this.macro = value; }
            }

            /// <summary>
            /// The wrapped service runs first, and its return value is passed back unchanged. Font
            /// and AutoScaleMode are then removed for every component, not only the root. After
            /// that, the component's own ICustomPropertyFilter and the design-time special filter
            /// may remove more entries from the same dictionary.
            /// </summary>
            public bool FilterProperties(IComponent component, IDictionary properties)
            {
                bool res = oldfilterservice.FilterProperties(component, properties);
                if (properties.Contains("Font"))
                {
                    properties.Remove("Font");
                }
                if (properties.Contains("AutoScaleMode"))
                {
                    properties.Remove("AutoScaleMode");
                }
                if (component is ICustomPropertyFilter)
                {
                    (component as ICustomPropertyFilter).FilterProperties(properties);
                }
                if (DesignTimeSpecialPropertyFilter.CanFilter(component))
                {
                    DesignTimeSpecialPropertyFilter.FilterProperty(component, properties);
                }
                return res;
            }
        }

        /// <summary>
        /// Orders controls into rows and then columns, comparing x's vertical span with y's
        /// horizontal centre line.
        /// </summary>
        internal class TabOrderComparer : IComparer<Control>
        {
            /// <summary>
            /// Example: y at Y=100 with Height=20 has its centre line at 110. If x is at Y=115, its
            /// top is below that line and x sorts after y. If x is at Y=80 with Height=20, its
            /// bottom at 100 is above the line and x sorts first. If x's span crosses 110, the two
            /// count as the same row and X decides, with equal X giving 0.
            /// </summary>
            public int Compare(Control x, Control y)
            {
                if (x.Location.Y > GetControlCenterLine(y))
                {
                    return 1;
                }
                if (((x.Location.Y + x.Size.Height) < GetControlCenterLine(y)))
                {
                    return -1;
                }
                if (x.Location.X < y.Location.X)
                {
                    return -1;
                }
                if (x.Location.X > y.Location.X)
                {
                    return 1;
                }
                return 0;
            }

            /// <summary>
            /// Floating-point division keeps odd heights exact. For example, Y=10 with Height=5
            /// gives 12.5.
            /// </summary>
            private double GetControlCenterLine(Control ctrl)
            {
                return (ctrl.Location.Y + (ctrl.Size.Height / 2.0));
            }
        }

        /// <summary>
        /// Menu command service that forwards showing, invoking and verb or command edits to the
        /// original service and adds the designer's language and tab-order verbs to its verb list.
        /// It is built with a null service provider, so its own base state is used only for the
        /// Verbs collection.
        /// </summary>
        public class CGMenuCommandSevice : MenuCommandService
        {
            public override DesignerVerbCollection Verbs
            {
                get
                {
                    // When the base collection exists, each of the three verbs is appended to it
                    // only if it is not already present.
                    if (base.Verbs == null)
                        return new DesignerVerbCollection() { this.macrocontroldesigner.LanguageDefaultVerb, this.macrocontroldesigner.LanguageJapaneseVerb, this.macrocontroldesigner.TabOrderVerb };
                    else
                    {
                        if (!base.Verbs.Contains(this.macrocontroldesigner.LanguageDefaultVerb)) base.Verbs.Add(this.macrocontroldesigner.LanguageDefaultVerb);
                        if (!base.Verbs.Contains(this.macrocontroldesigner.LanguageJapaneseVerb)) base.Verbs.Add(this.macrocontroldesigner.LanguageJapaneseVerb);
                        if (!base.Verbs.Contains(this.macrocontroldesigner.TabOrderVerb)) base.Verbs.Add(this.macrocontroldesigner.TabOrderVerb);
                        return base.Verbs;
                    }
                }
            }
            public override void ShowContextMenu(CommandID menuID, int x, int y)
            {
                oldmenucommandservice.ShowContextMenu(menuID, x, y);
            }

            public override bool GlobalInvoke(CommandID commandID)
            {
                return this.oldmenucommandservice.GlobalInvoke(commandID);
            }

            /// <summary>
            /// A command is forwarded only when the original has none with the same CommandID, so
            /// adding it twice does not reach the original twice.
            /// </summary>
            public override void AddCommand(MenuCommand command)
            {
                if (this.oldmenucommandservice.FindCommand(command.CommandID) == null)
                {
                    this.oldmenucommandservice.AddCommand(command);
                }
            }

            public override void AddVerb(DesignerVerb verb)
            {
                this.oldmenucommandservice.AddVerb(verb);
            }

            public override void RemoveCommand(MenuCommand command)
            {
                this.oldmenucommandservice.RemoveCommand(command);
            }

            public override void RemoveVerb(DesignerVerb verb)
            {
                this.oldmenucommandservice.RemoveVerb(verb);
            }

            MacroControlDesigner macrocontroldesigner = null;
            IMenuCommandService oldmenucommandservice = null;

            /// <summary>
            /// Both arguments are required; a null for either throws ArgumentNullException before
            /// any state is stored.
            /// </summary>
            public CGMenuCommandSevice(MacroControlDesigner macrocontroldesigner, IMenuCommandService oldmenucommandservice)
                : base(null)
            {
                if (macrocontroldesigner == null)
                {
                    throw new ArgumentNullException("Argument macrocontroldesigner can not be null!");
                }
                if (oldmenucommandservice == null)
                {
                    throw new ArgumentNullException("Argument oldmenucommandservice can not be null!");
                }
                this.macrocontroldesigner = macrocontroldesigner;
                this.oldmenucommandservice = oldmenucommandservice;
            }
        }

        /// <summary>
        /// Throws ApplicationException to reject a newly added component. A ComboBox is refused
        /// unless it is a ContentCombox, any ErrorProvider is refused, and an IOnlyOneComponent is
        /// refused when the container already holds another component of exactly the same runtime
        /// type.
        /// </summary>
        private void ComponentAdd(object sender, ComponentEventArgs e)
        {
            IComponent comp = e.Component;
            bool isbind = (comp is ContentCombox);
            if ((comp is ComboBox) && !isbind)
            {
                throw new ApplicationException("You should use ContentCombox instand of ComboBox!");
            }
            if (comp is ErrorProvider)
            {
                throw new ApplicationException("You can not create ErrorProvider instance!You can use MacroControl.GetErrorProvider instand!");
            }
            // The uniqueness scan needs a sited root with a container; without one,
            // IOnlyOneComponent instances are accepted unchecked.
            if ((comp is IOnlyOneComponent) && (this.Component != null) && (this.Component.Site != null) && (this.Component.Site.Container != null))
            {
                foreach (Component c in this.Component.Site.Container.Components)
                {
                    // The container already includes the component being added, so it is skipped
                    // so it does not match against itself. Subclasses count as different types
                    // because the comparison uses GetType equality.
                    if (c == comp)
                    {
                        continue;
                    }
                    if (c.GetType() == comp.GetType())
                    {
                        throw new ApplicationException("ComponetType " + c.GetType().Name + " can create only one instance!");
                    }
                }
            }
        }
        IDesignerHost host = null;
        /// <summary>
        /// Runs once the host has loaded the document: it first applies the font for the current
        /// language and then renumbers tab order, starting the counter at 1 so the first control
        /// gets TabIndex 2.
        /// </summary>
        private void LoadCompleted(object sender, EventArgs e)
        {
            ChangeFont(sender, e);
            if (this.Control != null)
            {
                int count = 1;
                this.ChangeTabOrder(this.Control, ref count);
            }
        }

        /// <summary>
        /// Handler for the tab-order verb. It renumbers the whole tree from the root, with the same
        /// starting count as LoadCompleted.
        /// </summary>
        private void ChangeTabOrder(object sender, EventArgs e)
        {
            int count = 1;
            this.ChangeTabOrder(this.Control, ref count);
        }

        private void DisplayCGProperty(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Numbers all direct children of ctrl first and then recurses into each child in sorted
        /// order, with one shared counter. Example: a root with children A and B, where A holds a1,
        /// starting at count 1, gives A=2, B=3 and then a1=4.
        /// </summary>
        private void ChangeTabOrder(Control ctrl, ref int count)
        {
            if (ctrl.Controls != null)
            {
                Control[] ctrls = new Control[ctrl.Controls.Count];
                ctrl.Controls.CopyTo(ctrls, 0);
                // Children of an UltraTabControl keep their Controls collection order instead of
                // being sorted by position.
                ICollection<Control> sorted = this.ChangeTabOrder(ctrls, ctrl is UltraTabControl, ref count);
                foreach (Control c in sorted)
                {
                    this.ChangeTabOrder(c, ref count);
                }
            }
        }
        /// <summary>
        /// Sorts a copy of the input with TabOrderComparer and assigns increasing TabIndex values,
        /// advancing the caller's counter before each assignment. The input collection itself is
        /// not reordered.
        /// </summary>
        private ICollection<Control> ChangeTabOrder(ICollection<Control> ctrls, ref int count)
        {
            List<Control> templist = new List<Control>(ctrls);
            templist.Sort(new TabOrderComparer());
            foreach (Control c in templist)
            {
                count = count + 1;
                c.TabIndex = count;
            }
            return templist;
        }

        /// <summary>
        /// Same numbering as the overload above, but the positional sort can be skipped, leaving
        /// the copy in its original order.
        /// </summary>
        private ICollection<Control> ChangeTabOrder(ICollection<Control> ctrls, bool ignoresort, ref int count)
        {
            List<Control> templist = new List<Control>(ctrls);
            if (!ignoresort)
            {
                templist.Sort(new TabOrderComparer());
            }
            foreach (Control c in templist)
            {
                count = count + 1;
                c.TabIndex = count;
            }
            return templist;
        }
        /// <summary>
        /// Undoes Initialize: it detaches ComponentAdded, reinstalls whichever original services
        /// were saved, and removes the three verbs from the original command service before the
        /// base designer is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            IDesignerHost host = GetService(typeof(IDesignerHost)) as IDesignerHost;
            if (host != null)
            {
                IComponentChangeService changeservice = host.GetService(typeof(IComponentChangeService)) as IComponentChangeService;
                if (changeservice != null)
                {
                    changeservice.ComponentAdded -= ComponentAdd;
                }
                // The LoadComplete handler is detached here, together with restoring the filter
                // service.
                if (this.oldfilterservice != null)
                {
                    host.LoadComplete -= LoadCompleted;
                    host.RemoveService(typeof(ITypeDescriptorFilterService));
                    host.AddService(typeof(ITypeDescriptorFilterService), oldfilterservice);
                }
                if (this.oldcommandservice != null)
                {
                    host.RemoveService(typeof(IMenuCommandService));
                    host.AddService(typeof(IMenuCommandService), oldcommandservice);
                    this.oldcommandservice.RemoveCommand(this.LanguageDefaultVerb);
                    this.oldcommandservice.RemoveCommand(this.LanguageJapaneseVerb);
                    this.oldcommandservice.RemoveCommand(this.TabOrderVerb);
                }
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Reads the Language value from the root component through the captured descriptor. It
        /// returns the invariant culture when no descriptor has been captured yet.
        /// </summary>
        private CultureInfo GetCurrentCultureInfo()
        {
            CultureInfo info = defaultculureinfo;
            if (propertydescriptor != null)
            {
                info = propertydescriptor.GetValue(this.Component) as CultureInfo;
            }
            return info;
        }
        /// <summary>
        /// Writes ja-JP to the root's Language property through the captured descriptor. Nothing
        /// happens until PostFilterProperties has found that property.
        /// </summary>
        private void ChangeLanguageJapanese(object sender, EventArgs e)
        {
            if ((this.Control != null) && (propertydescriptor != null))
            {
                propertydescriptor.SetValue(this.Control, jpculureinfo);
            }
        }
        /// <summary>
        /// Writes the invariant culture to the root's Language property, with the same
        /// preconditions as the ja-JP verb.
        /// </summary>
        private void ChangeLanguageDefault(object sender, EventArgs e)
        {
            if ((this.Control != null) && (propertydescriptor != null))
            {
                propertydescriptor.SetValue(this.Control, defaultculureinfo);
            }
        }
        /// <summary>
        /// Chooses the root font from the current culture: the invariant culture gets the default
        /// font and ja-JP gets the Japanese font. Any other culture keeps the existing font but
        /// still repaints.
        /// </summary>
        private void ChangeFont(object sender, EventArgs e)
        {
            if (this.Control != null)
            {
                CultureInfo info = this.GetCurrentCultureInfo();
                if (info.Equals(defaultculureinfo))
                {
                    this.Control.Font = controlfont;
                }
                else if (info.Equals(jpculureinfo))
                {
                    this.Control.Font = jpfont;
                }
                // Invalidate followed by Update forces an immediate repaint so the font change
                // shows at once.
                this.Control.Invalidate();
                this.Control.Update();
            }
        }
        /// <summary>
        /// Captures the Language descriptor from the property set before the base filtering runs.
        /// The language verbs and GetCurrentCultureInfo depend on it.
        /// </summary>
        protected override void PostFilterProperties(IDictionary properties)
        {
            if (properties.Contains("Language"))
            {
                propertydescriptor = properties["Language"] as PropertyDescriptor;
            }
            base.PostFilterProperties(properties);
        }

    }

    /// <summary>
    /// Property grid tab that shows only CG-category properties of controls other than the root
    /// macro control.
    /// </summary>
    public class CGPropertyTab : PropertyTab
    {
        Bitmap bitmap = null;

        public CGPropertyTab()
        {
        }
        public override PropertyDescriptorCollection GetProperties(object component)
        {
            return GetProperties(component, null);
        }
        /// <summary>
        /// Keeps properties whose Category starts with CG, ignoring case, plus Name.
        /// UnCheckedRegisterBitsString is kept only when the component is a CheckBox. The returned
        /// collection is read-only.
        /// </summary>
        public override PropertyDescriptorCollection GetProperties(object component, Attribute[] attributes)
        {
            PropertyDescriptorCollection properties = null;
            if (attributes == null)
            {
                properties = TypeDescriptor.GetProperties(component);
            }
            else
            {
                properties = TypeDescriptor.GetProperties(component, attributes);
            }
            List<PropertyDescriptor> list = new List<PropertyDescriptor>();
            foreach (PropertyDescriptor descriptor in properties)
            {
                if (descriptor.Category.StartsWith("CG", StringComparison.OrdinalIgnoreCase) || (descriptor.Name == "Name"))
                {
                    if ((component is CheckBox) || (descriptor.Name != "UnCheckedRegisterBitsString"))
                    {
                        list.Add(descriptor);
                    }
                }

            }
            return new PropertyDescriptorCollection(list.ToArray(), true);
        }
        /// <summary>
        /// For a sub-object reached through a CG-category property, its full property set is
        /// returned instead of the tab's base listing. Either result may then be narrowed by
        /// CGPropertyTabPropertyFilter when that filter accepts the component and context.
        /// </summary>
        public override PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object component, Attribute[] attributes)
        {
            PropertyDescriptorCollection descriptors = null;
            if ((context.PropertyDescriptor != null) && context.PropertyDescriptor.Category.StartsWith("CG", StringComparison.OrdinalIgnoreCase))
            {
                if (attributes == null)
                {
                    descriptors = TypeDescriptor.GetProperties(component);
                }
                else
                {
                    descriptors = TypeDescriptor.GetProperties(component, attributes);
                }
            }
            else
            {
                descriptors = base.GetProperties(context, component, attributes);
            }
            if (CGPropertyTabPropertyFilter.CanFilter(component, context))
            {
                return CGPropertyTabPropertyFilter.FilterProperty(component, descriptors, attributes, context);
            }
            return descriptors;
        }
        public override string TabName
        {
            get
            {
                return "CGProperty";
            }
        }
        /// <summary>
        /// The icon is loaded from a manifest resource in this assembly on first access and cached.
        /// Dispose releases the cached bitmap.
        /// </summary>
        public override Bitmap Bitmap
        {
            get
            {
                if (this.bitmap == null)
                {
                    Image image = Image.FromStream(this.GetType().Assembly.GetManifestResourceStream("CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.CGProperty.ico"));
                    this.bitmap = new Bitmap(image);
                }
                return bitmap;
            }
        }
        /// <summary>
        /// Offers the tab for every Control except the root macro control.
        /// </summary>
        public override bool CanExtend(object extendee)
        {
            if ((extendee is Control) && !(extendee is MacroControl))
            {
                return true;

            }
            return false;
        }
        public override PropertyDescriptor GetDefaultProperty(object component)
        {
            return base.GetDefaultProperty(component);
        }
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            if (bitmap != null)
            {
                bitmap.Dispose();
            }
        }
    }
    /// <summary>
    /// Pairs a control with its ResourceInfo. ToString returns the control's name, so instances
    /// display by that name in lists and editors.
    /// </summary>
    public class ControlResourceInfo
    {
        Control ctrl = null;
        ResourceInfo resinfo = null;

        public ControlResourceInfo(Control ctrl, ResourceInfo resinfo)
        {
            this.ctrl = ctrl;
            this.resinfo = resinfo;
        }

        public Control Control
        {
            get { return this.ctrl; }
        }

        /// <summary>
        /// The category name starts with CG, which is the prefix CGPropertyTab's filter keeps.
        /// </summary>
        [Category("CGResource")]
        public ResourceInfo ResourceInfo
        {
            get { return this.resinfo; }
            set { this.resinfo = value; }
        }

        public override string ToString()
        {
            return this.ctrl.Name;
        }
    }
}
