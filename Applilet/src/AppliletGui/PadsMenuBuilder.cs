/*
 * Builds one menu entry for each workbench pad whose category matches Category, and shows that pad
 * when its entry is clicked. The pad list is read from WorkBenchSingleton's pad collection on
 * every CreateMenuItems call, so it reflects the pads registered at that moment. Subclasses choose
 * the category by overriding Category.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AbstractGui;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AddinTreeCore;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;


namespace CaltaTor.TorroVio.CodeGenerator.Applilet.AppliletGui
{
    public class PadsMenuBuilder : IMenuItemsBuilder
    {
        private Extension extension;
        private object caller;

        public ToolStripItem[] CreateMenuItems()
        {
            List<ToolStripItem> items = new List<ToolStripItem>();

            foreach (PadDescriptor padDescriptor in WorkBenchSingleton.Singleton.PadCollection)
            {
                // Categories are compared with exact string equality. With the base empty
                // category, only pads whose category is the empty string are listed.
                if (padDescriptor.Category == this.Category)
                {
                    items.Add(new PadsBuilderMenuItem(padDescriptor));
                }
            }

            return items.ToArray();
        }

        /// <summary>
        /// Write-only setters. This builder stores the extension and caller but never reads them.
        /// </summary>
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
        /// Subclasses override this to select their pad category.
        /// </summary>
        protected virtual string Category
        {
            get
            {
                return String.Empty;
            }
        }

        class PadsBuilderMenuItem : CommandMenu
        {
            private PadDescriptor padDescriptor;

            /// <summary>
            /// Text, image and shortcut are taken from the pad descriptor, since no extension is
            /// supplied.
            /// </summary>
            public PadsBuilderMenuItem(PadDescriptor padDescriptor) : base(null, null)
            {
                this.padDescriptor = padDescriptor;
                this.Text = padDescriptor.Title;
                if (padDescriptor.Icon != null)
                {
                    this.Image = padDescriptor.Icon.ToBitmap();
                }
                this.ShortcutKeys = padDescriptor.ShortCut;
            }

            protected override void OnClick(EventArgs e)
            {
                base.OnClick(e);

                // DoEvents lets pending UI messages, such as the menu closing, be handled before
                // the pad is shown.
                Application.DoEvents();

                WorkBenchSingleton.Singleton.WorkBenchLayout.ShowPad(padDescriptor);
            }
        }
    }
}
