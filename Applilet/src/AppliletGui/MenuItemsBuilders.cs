/*
 * Builds the menu and toolbar items for per-project settings (compiler, creation date handling,
 * generate mode, report format), for jumping to project modules, and for opening workbench views.
 * Each builder implements IMenuItemsBuilder. The host sets Extension and Caller, then calls
 * CreateMenuItems, which returns a new array of new items on every call. The project-bound
 * builders return an empty array when ProjectServiceAdapter.CurrentProject is null. The option
 * builders read a value from the project's options under a string key with a default and check the
 * matching item. Each item's OnClick writes its own value back under the same key and marks the
 * project dirty only when the value actually changes.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;

using CaltaTor.TorroVio.CodeGenerator.Applilet.Service;
using CaltaTor.TorroVio.CodeGenerator.Applilet.Adapters;

using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AbstractGui;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AddinTreeCore;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

namespace CaltaTor.TorroVio.CodeGenerator.Applilet.AppliletGui
{
    /// <summary>
    /// Compiler Menu Builder Class.
    /// </summary>
    public class CompilersMenuBuilder : IMenuItemsBuilder
    {
        private Extension extension = null;
        private object caller = null;

        #region IMenuItemsBuilder メンバ

        /// <summary>
        /// create menu
        /// </summary>
        /// <returns>ToolStripItem array</returns>
        public ToolStripItem[] CreateMenuItems()
        {
            // The list is returned even when no project is open, so callers get an empty array
            // rather than null.
            List<ToolStripItem> menuItems = new List<ToolStripItem>();
            if (ProjectServiceAdapter.CurrentProject != null)
            {
                // Every registered compiler adapter is considered, but an adapter becomes a menu
                // item only if the project's platform supports it.
                foreach (CompilerAdapterBase adapter in CompilerManager.Adapters)
                {
                    // These three descriptors come from the current project alone;
                    // compilerDescriptor is the project's selected compiler and decides which item
                    // is checked below.
                    PlatformDescriptor platformDescriptor = PlatformService.GetPlatformDescriptor(ProjectServiceAdapter.CurrentProject);
                    CompilerDescriptor compilerDescriptor = CompilerService.GetCompilerDescriptor(ProjectServiceAdapter.CurrentProject);
                    ProjectDescriptor projectDescriptor = ProjectDescriptorService.GetProjectDescriptor(ProjectServiceAdapter.CurrentProject);
                    // Filters adapters: a compiler the platform does not support for this project
                    // descriptor gets no item, so it cannot be selected from this menu.
                    if (platformDescriptor.IsSupportCompiler(projectDescriptor, adapter.GetCompilerDescriptor()))
                    {
                        // The adapter's descriptor is stored in the item so its OnClick can write
                        // it to the project later.
                        CompilerMenuItem menuItem = new CompilerMenuItem(adapter.GetCompilerDescriptor());
                        // Matching is by Guid, so the project's compiler is recognised even when
                        // the stored descriptor and the adapter's descriptor are separate objects.
                        if (adapter.GetCompilerDescriptor().Guid == compilerDescriptor.Guid)
                        {
                            menuItem.Checked = true;
                        }
                        menuItems.Add(menuItem);
                    }
                }
            }

            // The items appear in the order the adapters are enumerated in
            // CompilerManager.Adapters.
            return menuItems.ToArray();
        }

        /// <summary>
        /// object of extension
        /// </summary>
        public Extension Extension
        {
            set { this.extension = value; }
        }
        /// <summary>
        /// object of caller
        /// </summary>
        public object Caller
        {
            set {
                this.caller = value;
            }
        }

        #endregion

        /// <summary>
        /// Subclasses override this to return a fixed category name; the base class returns an
        /// empty string.
        /// </summary>
        protected virtual string Category
        {
            get { return string.Empty; }
        }

        /// <summary>
        /// Compiler Menu Item Class.
        /// </summary>
        private class CompilerMenuItem : CheckBoxMenu
        {
            /// <summary>
            /// The compiler this item stands for. OnClick compares its Guid with the project's
            /// current compiler and stores it when they differ.
            /// </summary>
            private CompilerDescriptor compilerDescriptor = null;

            /// <summary>
            /// CompilerDescriptor
            /// </summary>
            public CompilerDescriptor CompilerDescriptor
            {
                get { return this.compilerDescriptor; }
            }

            /// <summary>
            /// Both base arguments are null; the item acts through its own OnClick override.
            /// </summary>
            public CompilerMenuItem(CompilerDescriptor compilerDescriptor)
                : base(null, null)
            {
                this.compilerDescriptor = compilerDescriptor;
                // The menu text is the descriptor's Display value, so two compilers with the same
                // Display would look identical in the menu.
                this.Text = compilerDescriptor.Display;
            }

            /// <summary>
            /// The base handler runs first, and DoEvents then lets pending window messages, such as
            /// the closing menu, be processed before the project is changed.
            /// </summary>
            protected override void OnClick(System.EventArgs e)
            {
                base.OnClick(e);
                Application.DoEvents();

                // Nothing is written when no project is open or when the clicked compiler already
                // has the selected Guid. Clicking the checked item therefore leaves the project
                // clean.
                if ((ProjectServiceAdapter.CurrentProject != null) && (CompilerService.GetCompilerDescriptor(ProjectServiceAdapter.CurrentProject).Guid != this.compilerDescriptor.Guid))
                {
                    // The project's compiler is replaced by this item's descriptor and then marked
                    // dirty so the change is saved with the project.
                    CompilerService.SetCompilerDescriptor(ProjectServiceAdapter.CurrentProject, this.compilerDescriptor);
                    ProjectServiceAdapter.CurrentProject.IsDirty = true;
                }
            }
        }
    }

    /// <summary>
    /// Elmerex Compiler Menu Builder Class.
    /// </summary>
    public class ElmerexCompilersMenuBuilder : CompilersMenuBuilder
    {
        /// <summary>
        /// This class changes only the category name and inherits all menu building from
        /// CompilersMenuBuilder.
        /// </summary>
        protected override string Category
        {
            get { return "Elmerex"; }
        }
    }

    /// <summary>
    /// Other Compiler Menu Builder Class.
    /// </summary>
    public class OtherCompilersMenuBuilder : CompilersMenuBuilder
    {
        /// <summary>
        /// Like the Elmerex builder, this class only supplies a different category name.
        /// </summary>
        protected override string Category
        {
            get { return "Other"; }
        }
    }
    /// <summary>
    /// Creation Date Type Menu Builder Class.
    /// </summary>
    class CreationDateTypeMenuBuilder : IMenuItemsBuilder
    {
        private Extension extension = null;
        private object caller = null;

        #region IMenuItemsBuilder メンバ
        /// <summary>
        /// create menu
        /// </summary>
        /// <returns>ToolStripItem array</returns>
        public ToolStripItem[] CreateMenuItems()
        {

            // When no project is open, no items are created and the array is empty.
            List<ToolStripItem> menuItems = new List<ToolStripItem>();
            if (ProjectServiceAdapter.CurrentProject != null)
            {
                // If the project has no stored value, it is treated as OutputDate. The same key
                // and default must be used in OnClick, or the menu and the stored choice would
                // disagree.
                CreationDateType currentCreationDateType = OptionsService.GetOptions(ProjectServiceAdapter.CurrentProject).GetData<CreationDateType>("CreationDateType", CreationDateType.OutputDate);

                // OutputDate is added before NoDate, which fixes their order in the menu.
                CreationDateTypeMenuItem menuItemOutputDate = new CreationDateTypeMenuItem(CreationDateType.OutputDate);
                menuItems.Add(menuItemOutputDate);

                CreationDateTypeMenuItem menuItemNoDate = new CreationDateTypeMenuItem(CreationDateType.NoDate);
                menuItems.Add(menuItemNoDate);

                // Any value other than OutputDate checks NoDate, so exactly one of the two items
                // is always checked.
                if (currentCreationDateType == CreationDateType.OutputDate)
                {
                    menuItemOutputDate.Checked = true;
                }
                else
                {
                    menuItemNoDate.Checked = true;
                }
            }
            return menuItems.ToArray();
        }

        /// <summary>
        /// object of extension
        /// </summary>
        public Extension Extension
        {
            set { this.extension = value; }
        }
        /// <summary>
        /// object of caller
        /// </summary>
        public object Caller
        {
            set
            {
                this.caller = value;
            }
        }

        #endregion

        /// <summary>
        /// category
        /// </summary>
        protected virtual string Category
        {
            get { return string.Empty; }
        }

        /// <summary>
        /// Creation Date Type Menu Item Class
        /// </summary>
        private class CreationDateTypeMenuItem : CheckBoxMenu
        {
            /// <summary>
            /// The option value this item writes to the project options when it is clicked.
            /// </summary>
            private CreationDateType creationDateType = default(CreationDateType);

            /// <summary>
            /// Creation Date Type
            /// </summary>
            public CreationDateType CreationDateType
            {
                get { return this.creationDateType; }
            }

            public CreationDateTypeMenuItem(CreationDateType creationDateType)
                : base(null, null)
            {
                this.creationDateType = creationDateType;
                // The text comes from localized resources; a value other than the two handled here
                // leaves Text unset.
                switch (creationDateType)
                {
                    case CreationDateType.OutputDate:
                        this.Text = ResourceService.GetString("Applilet_ProjectProperty_CreationDate_Value_Output");
                        break;
                    case CreationDateType.NoDate:
                        this.Text = ResourceService.GetString("Applilet_ProjectProperty_CreationDate_Value_Nodate");
                        break;
                    default:
                        break;
                }
            }

            /// <summary>
            /// OnClick reads the stored value fresh rather than trusting the item's Checked state,
            /// so it reacts to whatever the options currently hold.
            /// </summary>
            protected override void OnClick(System.EventArgs e)
            {
                base.OnClick(e);
                Application.DoEvents();

                if (ProjectServiceAdapter.CurrentProject != null)
                {
                    //storage CreationDateType
                    SerializableData data = OptionsService.GetOptions(ProjectServiceAdapter.CurrentProject);
                    // Example: with no stored value, the current value is OutputDate. Clicking
                    // NoDate stores NoDate and marks the project dirty, while clicking OutputDate
                    // writes nothing.
                    CreationDateType currentCreationDateType = data.GetData<CreationDateType>("CreationDateType", CreationDateType.OutputDate);

                    if (this.creationDateType != currentCreationDateType)
                    {
                        data.SetData<CreationDateType>("CreationDateType", this.creationDateType);
                        ProjectServiceAdapter.CurrentProject.IsDirty = true;
                    }
                }
            }
        }
    }
    /// <summary>
    /// Generate Type Menu Builder Class.
    /// </summary>
    class GenerateTypeMenuBuilder : IMenuItemsBuilder
    {
        private Extension extension = null;
        private object caller = null;

        #region IMenuItemsBuilder メンバ

        /// <summary>
        /// create menu
        /// </summary>
        /// <returns>ToolStripItem array</returns>
        public ToolStripItem[] CreateMenuItems()
        {

            List<ToolStripItem> menuItems = new List<ToolStripItem>();
            if (ProjectServiceAdapter.CurrentProject != null)
            {
                // With no stored value the project counts as Merge; OnClick uses the same key and
                // default so menu and storage agree.
                GenerateType currentGenerateType = OptionsService.GetOptions(ProjectServiceAdapter.CurrentProject).GetData<GenerateType>("GenerateType", GenerateType.Merge);

                // The items are added in the order Keep, Merge, Overwrite, which fixes the menu
                // order.
                GenerateTypeMenuItem menuItemKeep = new GenerateTypeMenuItem(GenerateType.Keep);
                menuItems.Add(menuItemKeep);

                GenerateTypeMenuItem menuItemMerge = new GenerateTypeMenuItem(GenerateType.Merge);
                menuItems.Add(menuItemMerge);

                GenerateTypeMenuItem menuItemOverwrite = new GenerateTypeMenuItem(GenerateType.Overwrite);
                menuItems.Add(menuItemOverwrite);

                // Keep and Merge are matched explicitly. Any other stored value, including one
                // outside these three, checks Overwrite, so exactly one item is always checked.
                if (currentGenerateType == GenerateType.Keep)
                {
                    menuItemKeep.Checked = true;
                }
                else if (currentGenerateType == GenerateType.Merge)
                {
                    menuItemMerge.Checked = true;
                }
                else
                {
                    menuItemOverwrite.Checked = true;
                }
            }
            return menuItems.ToArray();
        }

        /// <summary>
        /// object of extension
        /// </summary>
        public Extension Extension
        {
            set { this.extension = value; }
        }
        /// <summary>
        /// object of caller
        /// </summary>
        public object Caller
        {
            set
            {
                this.caller = value;
            }
        }

        #endregion

        /// <summary>
        /// category
        /// </summary>
        protected virtual string Category
        {
            get { return string.Empty; }
        }

        /// <summary>
        /// Generate Type Menu Item Class 
        /// </summary>
        private class GenerateTypeMenuItem : CheckBoxMenu
        {
            /// <summary>
            /// The generate mode this item writes to the project options when it is clicked.
            /// </summary>
            private GenerateType generateType = default(GenerateType);

            /// <summary>
            /// Generate type
            /// </summary>
            public GenerateType GenerateType
            {
                get { return this.generateType; }
            }

            public GenerateTypeMenuItem(GenerateType generateType)
                : base(null, null)
            {
                this.generateType = generateType;
                // The text comes from localized resources; an unhandled value leaves Text unset.
                switch (generateType)
                {
                    case GenerateType.Keep:
                        this.Text = ResourceService.GetString("Applilet_ProjectProperty_GenerateType_Value_Keep");
                        break;
                    case GenerateType.Merge:
                        this.Text = ResourceService.GetString("Applilet_ProjectProperty_GenerateType_Value_Merge");
                        break;
                    case GenerateType.Overwrite:
                        this.Text = ResourceService.GetString("Applilet_ProjectProperty_GenerateType_Value_Overwrite");
                        break;
                    default:
                        break;
                }
            }

            /// <summary>
            /// As with the other option items, the base handler and pending messages run before the
            /// stored options are read and changed.
            /// </summary>
            protected override void OnClick(System.EventArgs e)
            {
                base.OnClick(e);
                Application.DoEvents();

                if (ProjectServiceAdapter.CurrentProject != null)
                {
                    //storage GenerateType
                    SerializableData data = OptionsService.GetOptions(ProjectServiceAdapter.CurrentProject);
                    // Example: with nothing stored, clicking Merge finds Merge as the current
                    // value, so nothing is written and the project stays clean. The default is
                    // only persisted once another mode is chosen and then Merge again.
                    GenerateType currentGenerateType = data.GetData<GenerateType>("GenerateType", GenerateType.Merge);

                    if (this.generateType != currentGenerateType)
                    {
                        data.SetData<GenerateType>("GenerateType", this.generateType);
                        ProjectServiceAdapter.CurrentProject.IsDirty = true;
                    }
                }
            }
        }
    }

    /// <summary>
    ///  Peripherals Toolbar Item Builder Class.
    /// </summary>
    public class PeripheralsToolbarItemBuilder : IMenuItemsBuilder
    {
        /// <summary>
        /// Must be set before CreateMenuItems, which calls CheckFailedAction on it; a null
        /// extension would throw there.
        /// </summary>
        private Extension extension = null;
        private object caller = null;

        #region IMenuItemsBuilder メンバ

        /// <summary>
        /// ToolStripItem array
        /// </summary>
        /// <returns></returns>
        public ToolStripItem[] CreateMenuItems()
        {
            // Visibility is decided once for all buttons. Only NoItem and Exception hide them;
            // every other FailedAction leaves them visible.
            FailedAction action = extension.CheckFailedAction(caller);
            bool visible = ((action != FailedAction.NoItem) && (action != FailedAction.Exception));

            List<ToolStripItem> menuItems = new List<ToolStripItem>();
            // One variable is reused for each button created in the loop; each iteration still
            // creates a new item.
            MacroMenuItem menuItem = null;
            if (ProjectServiceAdapter.CurrentProject != null)
            {
                //loop
                foreach (KeyValuePair<string, ModuleDescriptor> data in ModuleDescriptorService.GetModules(ProjectServiceAdapter.CurrentProject))
                {
                    menuItem = new MacroMenuItem(data.Value);
                    // The buttons are still created when hidden, so the returned array has the
                    // same length either way.
                    menuItem.Visible = visible;

                    menuItems.Add(menuItem);
                }
            }

            return menuItems.ToArray();
        }

        /// <summary>
        /// object of extension
        /// </summary>
        public Extension Extension
        {
            set { this.extension = value; }
        }

        /// <summary>
        /// caller object
        /// </summary>
        public object Caller
        {
            set { this.caller = value; }
        }

        #endregion

        /// <summary>
        /// A toolbar button for one module. Clicking it selects that module's node in the project
        /// browser.
        /// </summary>
        private class MacroMenuItem : CommandTool
        {
            private ModuleDescriptor macro = null;

            /// <summary>
            /// The button shows only the module's icon, converted to a bitmap, with the module's
            /// Display text as its tooltip.
            /// </summary>
            public MacroMenuItem(ModuleDescriptor macro)
            {
                this.macro = macro; 
                this.Image = macro.Icon.ToBitmap();
                this.DisplayStyle = ToolStripItemDisplayStyle.Image;
                this.ToolTipText = macro.Display;
            }

            /// <summary>
            /// set the caller to DisplayModuleItemNode
            /// </summary>
            /// <param name="e">EventArgs</param>
            protected override void OnClick(System.EventArgs e)
            {
                base.OnClick(e);
                Application.DoEvents();

                ProjectItemNodeBase projectItemNode = null; //base node

                if ((macro != null) && (macro.ProjectItem is ModuleItem))
                {
                    projectItemNode = ProjectBrowserPad.Instance.GetNode(macro.ProjectItem);
                    if (projectItemNode is ModuleNode)
                    {
                        ((ModuleNode)projectItemNode).ActiveTreeNode();
                    }
                }
            }

            /// <summary>
            /// discard ModuleDescriptor
            /// </summary>
            public override void Discard()
            {
                macro = null; //ModuleDescriptor
                base.Discard();
            }
        }
    }

    /// <summary>
    /// Report Type Menu Builder Class.
    /// </summary>
    class ReportTypeMenuBuilder : IMenuItemsBuilder
    {
        private Extension extension = null;
        private object caller = null;

        #region IMenuItemsBuilder メンバ
        /// <summary>
        /// create menu
        /// </summary>
        /// <returns>ToolStripItem array</returns>
        public ToolStripItem[] CreateMenuItems()
        {

            List<ToolStripItem> menuItems = new List<ToolStripItem>();
            if (ProjectServiceAdapter.CurrentProject != null)
            {
                // With no stored value the project counts as Html; OnClick uses the same key and
                // default.
                ReportType currentReportType = OptionsService.GetOptions(ProjectServiceAdapter.CurrentProject).GetData<ReportType>("ReportType", ReportType.Html);

                // Html is added before Csv, which fixes their order in the menu.
                ReportTypeMenuItem menuItemOHtml = new ReportTypeMenuItem(ReportType.Html);
                menuItems.Add(menuItemOHtml);

                ReportTypeMenuItem menuItemCsv = new ReportTypeMenuItem(ReportType.Csv);
                menuItems.Add(menuItemCsv);

                // Any stored value other than Html checks Csv, so one of the two items is always
                // checked.
                if (currentReportType == ReportType.Html)
                {
                    menuItemOHtml.Checked = true;
                }
                else
                {
                    menuItemCsv.Checked = true;
                }
            }
            return menuItems.ToArray();
        }

        /// <summary>
        /// object of extension
        /// </summary>
        public Extension Extension
        {
            set { this.extension = value; }
        }
        /// <summary>
        /// object of caller
        /// </summary>
        public object Caller
        {
            set
            {
                this.caller = value;
            }
        }

        #endregion

        /// <summary>
        /// category
        /// </summary>
        protected virtual string Category
        {
            get { return string.Empty; }
        }

        /// <summary>
        /// Report Type Menu Item Class.
        /// </summary>
        private class ReportTypeMenuItem : CheckBoxMenu
        {
            /// <summary>
            /// The report format this item writes to the project options when it is clicked.
            /// </summary>
            private ReportType reportType = default(ReportType);

            /// <summary>
            /// Report type
            /// </summary>
            public ReportType ReportType
            {
                get { return this.reportType; }
            }

            public ReportTypeMenuItem(ReportType reportType)
                : base(null, null)
            {
                this.reportType = reportType;
                // The text comes from localized resources; an unhandled value leaves Text unset.
                switch (reportType)
                {
                    case ReportType.Html:
                        this.Text = ResourceService.GetString("Applilet_ProjectProperty_ReportType_Value_Html");
                        break;
                    case ReportType.Csv:
                        this.Text = ResourceService.GetString("Applilet_ProjectProperty_ReportType_Value_Csv");
                        break;
                    default:
                        break;
                }
            }

            protected override void OnClick(System.EventArgs e)
            {
                base.OnClick(e);
                Application.DoEvents();

                if (ProjectServiceAdapter.CurrentProject != null)
                {
                    //storage ReportType
                    SerializableData data = OptionsService.GetOptions(ProjectServiceAdapter.CurrentProject);
                    // Example: with nothing stored, clicking Html changes nothing, while clicking
                    // Csv stores Csv and marks the project dirty.
                    ReportType currentReportType = data.GetData<ReportType>("ReportType", ReportType.Html);

                    if (this.reportType != currentReportType)
                    {
                        data.SetData<ReportType>("ReportType", this.reportType);
                        ProjectServiceAdapter.CurrentProject.IsDirty = true;
                    }
                }
            }
        }
    }

    /// <summary>
    ///Views Menu Builder Class.
    /// </summary>
    public class ViewsMenuBuilder : IMenuItemsBuilder
    {
        /// <summary>
        /// Must be set before CreateMenuItems, which calls CheckFailedAction on it.
        /// </summary>
        private Extension extension = null;
        private object caller = null;

        #region IMenuItemsBuilder メンバ

        /// <summary>
        /// create menu
        /// </summary>
        /// <returns>ToolStripItem array</returns>
        public ToolStripItem[] CreateMenuItems()
        {
            List<ToolStripItem> menuItems = new List<ToolStripItem>();
            // Items are created in every case, but they are disabled when the failed action is
            // WorkBenchIsNull; other failed actions leave them enabled.
            bool enabled = (extension.CheckFailedAction(caller) != FailedAction.WorkBenchIsNull);

            // No project is needed here. Every view in the workbench collection whose Category
            // equals this builder's Category gets an item. For the base class that is the empty
            // string, so a view with a null Category does not match.
            foreach (ViewDescriptor viewDescriptor in WorkBenchSingleton.Singleton.ViewCollection)
            {
                if (viewDescriptor.Category == this.Category)
                {
                    ViewsBuilderMenuItem menuItem = new ViewsBuilderMenuItem(viewDescriptor);
                    menuItem.Enabled = enabled;

                    menuItems.Add(menuItem);
                }
            }

            return menuItems.ToArray();
        }

        /// <summary>
        /// object of extension
        /// </summary>
        public Extension Extension
        {
            set { this.extension = value; }
        }

        /// <summary>
        /// caller object
        /// </summary>
        public object Caller
        {
            set { this.caller = value; }
        }

        #endregion

        /// <summary>
        /// category
        /// </summary>
        protected virtual string Category
        {
            get { return string.Empty; }
        }

        /// <summary>
        /// A menu item that opens one workbench view when it is clicked.
        /// </summary>
        private class ViewsBuilderMenuItem : CommandMenu
        {
            private ViewDescriptor viewDescriptor = null;
            /// <summary>
            /// The title, optional icon and shortcut keys are copied from the descriptor when the
            /// item is built; the icon is used only when it is not null.
            /// </summary>
            public ViewsBuilderMenuItem(ViewDescriptor viewDescriptor)
                : base(null, null)
            {
                this.viewDescriptor = viewDescriptor;
                this.Text = viewDescriptor.Title;
                if (viewDescriptor.Icon != null)
                {
                    this.Image = viewDescriptor.Icon.ToBitmap();
                }
                this.ShortcutKeys = viewDescriptor.ShortCut;
            }
            /// <summary>
            /// After the base handler and pending messages run, the stored view is shown through
            /// the workbench layout.
            /// </summary>
            protected override void OnClick(System.EventArgs e)
            {
                base.OnClick(e);
                Application.DoEvents();

                WorkBenchSingleton.Singleton.WorkBenchLayout.ShowView(viewDescriptor);
            }
        }
    }

    /// <summary>
    /// Main Views Menu Builder Class.
    /// </summary>
    public class MainViewsMenuBuilder : ViewsMenuBuilder
    {
        /// <summary>
        /// Selects the views whose Category is exactly "Main".
        /// </summary>
        protected override string Category
        {
            get { return "Main"; }
        }
    }

    /// <summary>
    /// StartViews Menu Builder Class.
    /// </summary>
    public class StartViewsMenuBuilder : ViewsMenuBuilder
    {
        /// <summary>
        /// Selects the views whose Category is exactly "Start".
        /// </summary>
        protected override string Category
        {
            get { return "Start"; }
        }
    }
}
