/*
 * Builds a numbered menu entry for each file in the recent-projects list, and loads that project
 * when an entry is clicked.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using CaltaTor.TorroVio.CodeGenerator.Applilet.Command;
using CaltaTor.TorroVio.CodeGenerator.Applilet.Service;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AddinTreeCore;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

namespace CaltaTor.TorroVio.CodeGenerator.Applilet.AppliletGui
{
    public class RecentProjectsMenuBuilder : IMenuItemsBuilder
    {
        private Extension extension;
        private object caller;

        public ToolStripItem[] CreateMenuItems()
        {
            List<ToolStripItem> items = new List<ToolStripItem>();

            // The list is read on every call, so the menu follows the current recent-projects
            // list.
            for (int i = 0; i < FileService.RecentProjects.ProjectFiles.Count; i++)
            {
                // Numbering starts at 1 and uses the invariant culture, so the second file "a.prj"
                // shows as "2: a.prj".
                items.Add(new RecentProjectMenuItem((i + 1).ToString(CultureService.Service.InvariantCulture), FileService.RecentProjects.ProjectFiles[i]));
            }

            return items.ToArray();
        }

        /// <summary>
        /// Write-only setters; this builder stores the values but never reads them.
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

        class RecentProjectMenuItem : CommandMenu
        {
            private string file;

            public RecentProjectMenuItem(string title, string file)
                : base(null, null)
            {
                // The displayed text is the number and path; the path is also kept separately for
                // loading.
                this.Text = title + ": " + file;
                this.file = file;
            }

            protected override void OnClick(EventArgs e)
            {
                base.OnClick(e);

                // DoEvents lets the menu finish closing before the possibly long project load
                // starts.
                Application.DoEvents();

                // A new LoadProjectCommand is created for each click using the stored path.
                new LoadProjectCommand(file).Execute();
            }
        }
    }
}
