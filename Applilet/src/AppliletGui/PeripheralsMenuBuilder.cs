/*
 * Builds one menu entry for each module descriptor of the current project. Clicking an entry
 * selects that module's node in the project browser. Visibility for all entries is worked out once
 * from the extension's condition result for the stored caller, so Extension and Caller must be set
 * before CreateMenuItems runs. Each entry subscribes to ProjectService.ProjectClosed and, when a
 * project closes, clears its descriptor and unsubscribes itself.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AddinTreeCore;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;
using CaltaTor.TorroVio.CodeGenerator.Applilet.Service;

namespace CaltaTor.TorroVio.CodeGenerator.Applilet.AppliletGui
{
    public class PeripheralsMenuBuilder : IMenuItemsBuilder
    {
        private Extension extension;
        private object caller;

        /// <summary>
        /// With no current project, the result is an empty array.
        /// </summary>
        public ToolStripItem[] CreateMenuItems()
        {
            // Update status.
            FailedAction failedAction = extension.CheckFailedAction(caller);

            // Set visibles.
            bool visible = (failedAction != FailedAction.Exclude);
            // Both Exclude and Hide hide every entry; Disable leaves the entries visible and does
            // not disable them.
            visible &= (failedAction != FailedAction.Hide);

            // Create items.
            List<ToolStripItem> items = new List<ToolStripItem>();

            MacroMenuItem macroMenuItem = null;
            if (ProjectServiceAdapter.CurrentProject != null)
            {

                // Entries follow the enumeration order of the module collection returned for the
                // project.
                foreach (KeyValuePair<string, ModuleDescriptor> kvp in ModuleDescriptorService.GetModules(ProjectServiceAdapter.CurrentProject))
                {
                    macroMenuItem = new MacroMenuItem(kvp.Value);
                    macroMenuItem.Visible = visible;
                    items.Add(macroMenuItem);
                }

            }
            return items.ToArray();
        }

        public Extension Extension
        {
            set
            {
                extension = value;
            }
        }

        public object Caller
        {
            set
            {
                caller = value;
            }

        }

        /// <summary>
        /// MacroMenu class of MainMenu
        /// </summary>
        class MacroMenuItem : CommandMenu
        {
            ModuleDescriptor macro;

            public MacroMenuItem(ModuleDescriptor macro)
                : base(macro.Display)
            {
                this.macro = macro;

                // The descriptor's Icon is converted to a bitmap here without a null check.
                this.Image = macro.Icon.ToBitmap();

                // This subscription keeps the item referenced from ProjectService until a project
                // closes and the handler removes it.
                ProjectService.ProjectClosed += ProjectService_ProjectClosed;
            }

            protected override void OnClick(EventArgs e)
            {
                base.OnClick(e);

                // Expand and select tree node.
                if (macro != null && macro.ProjectItem is ModuleItem)
                {
                    // Only ModuleItem project items are looked up, and a node found for one is
                    // activated only if it is a ModuleNode.
                    ProjectItemNodeBase node = ProjectBrowserPad.Instance.GetNode(macro.ProjectItem);
                    if (node is ModuleNode)
                    {
                        ((ModuleNode)node).ActiveTreeNode();
                    }
                }
            }

            /// <summary>
            /// The handler runs once: it discards the item and then removes itself from the event.
            /// </summary>
            void ProjectService_ProjectClosed(object sender, ProjectEventArgs e)
            {
                Discard();
                ProjectService.ProjectClosed -= ProjectService_ProjectClosed;
            }

            /// <summary>
            /// After macro is cleared, a click does nothing beyond base.OnClick, because OnClick
            /// checks macro for null.
            /// </summary>
            public override void Discard()
            {
                this.macro = null;

                base.Discard();
            }
        }
    }
}
