using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AddinTreeCore;

namespace CaltaTor.TorroVio.CodeGenerator.Applilet.Service
{
    internal static class ContextMenuService
    {
        /// <summary>
        /// Creates a new context menu. The menu items are read from the menu path specified 
        /// in the addin tree.
        /// </summary>
        /// <param name="caller">
        /// The object with which the context menu should be associated.
        /// </param>
        /// <param name="menuPath">
        /// The path to the menu items in the middle tree.
        /// </param>
        /// <returns>
        /// The new context menu.
        /// </returns>
        public static ContextMenuStrip CreateContextMenu(object caller, string menuPath)
        {
            ContextMenuStrip contextMenu = new ContextMenuStrip();
            List<ToolStripItem> menuItems = AddinTree.BuildItems<ToolStripItem>(menuPath, caller, true);

            // When the path yields no items, the menu is returned empty and no handlers are
            // attached.
            if (menuItems.Count > 0)
            {
                // A ContextMenuStrip with no items does not open, so this placeholder lets Opening
                // fire. The handler then swaps in the real items.
                contextMenu.Items.Add(new ToolStripMenuItem());
                contextMenu.Opening += delegate(object s, CancelEventArgs e)
                {
                    // The item list is built once, and the same ToolStripItem instances are
                    // re-added on every opening.
                    contextMenu.Items.Clear();
                    foreach (ToolStripItem item in menuItems)
                    {
                        contextMenu.Items.Add(item);
                    }
                };
                contextMenu.Opened += delegate
                {
                    // Status and text are refreshed after each opening, so IStatusUpdate items
                    // reflect the state at the time the menu is shown.
                    foreach (object item in contextMenu.Items)
                    {
                        if (item is IStatusUpdate)
                        {
                            (item as IStatusUpdate)?.UpdateStatus();
                            (item as IStatusUpdate)?.UpdateText();
                        }
                    }
                };
            }

            return contextMenu;
        }
    }
}
