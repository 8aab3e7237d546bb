/*
 * Builds the start page from two links and a details list of recent projects. Each link creates
 * and runs its command on every click. RefreshRecentProjects fills the list from FileService's
 * recent project files and keeps each full path in the item's Tag. Activating an item loads that
 * path and refills the list. The constructor leaves the list empty, so RefreshRecentProjects must
 * be called before any project appears.
 */
using System;
using System.IO;
using System.Windows.Forms;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;
using CaltaTor.TorroVio.CodeGenerator.Applilet.Command;

namespace CaltaTor.TorroVio.CodeGenerator.Applilet.AppliletGui
{
    /// <summary>
    /// The start page: New Project, Open Project and the list of recent projects.
    /// </summary>
    public class StartPagePanel : UserControl
    {
        private LinkLabel newProjectLink;
        private LinkLabel openProjectLink;
        private Label recentProjectsLabel;
        private ListView recentProjectsList;

        public StartPagePanel()
        {
            newProjectLink = new LinkLabel();
            newProjectLink.SetBounds(20, 20, 200, 20);
            newProjectLink.Text = ResourceService.GetString("Applilet_Views_StartPage_UI_NewProject");
            // A new command object is created for each click.
            newProjectLink.LinkClicked += delegate { new NewProjectCommand().Execute(); };

            openProjectLink = new LinkLabel();
            openProjectLink.SetBounds(20, 45, 200, 20);
            openProjectLink.Text = ResourceService.GetString("Applilet_Views_StartPage_UI_OpenProject");
            openProjectLink.LinkClicked += delegate { new OpenProjectCommand().Execute(); };

            recentProjectsLabel = new Label();
            recentProjectsLabel.SetBounds(20, 80, 200, 20);
            recentProjectsLabel.Text = ResourceService.GetString("Applilet_Views_StartPage_UI_RecentProjects");

            recentProjectsList = new ListView();
            recentProjectsList.SetBounds(20, 100, 600, 200);
            // Anchored on all four sides so the list grows with the panel while the links and
            // label keep their fixed places.
            recentProjectsList.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Bottom;
            recentProjectsList.View = View.Details;
            recentProjectsList.FullRowSelect = true;
            recentProjectsList.MultiSelect = false;
            recentProjectsList.Columns.Add(ResourceService.GetString("Applilet_Views_StartPage_UI_Name"), 150);
            recentProjectsList.Columns.Add(ResourceService.GetString("Applilet_Views_StartPage_UI_Location"), 300);
            // The column widths 150 + 300 + 140 give 590 pixels, inside the list's 600-pixel
            // width.
            recentProjectsList.Columns.Add(ResourceService.GetString("Applilet_Views_StartPage_UI_Modified"), 140);
            recentProjectsList.ItemActivate += new EventHandler(RecentProjectsList_ItemActivate);

            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.AddRange(new Control[] { newProjectLink, openProjectLink, recentProjectsLabel, recentProjectsList });
        }

        public void RefreshRecentProjects()
        {
            // Clearing first keeps repeated refreshes from duplicating rows.
            recentProjectsList.Items.Clear();
            foreach (string file in FileService.RecentProjects.ProjectFiles)
            {
                // For a path like C:\p\demo.prj the row reads "demo" and "C:\p", then the
                // last-write time formatted in the UI culture; a file no longer on disk keeps its
                // row with an empty Modified column.
                ListViewItem item = new ListViewItem(new string[] {
                    Path.GetFileNameWithoutExtension(file),
                    Path.GetDirectoryName(file),
                    File.Exists(file) ? File.GetLastWriteTime(file).ToString(CultureService.Service.CurrentUICulture) : string.Empty });
                // The full path is kept in Tag because the visible columns split it into name and
                // folder.
                item.Tag = file;
                recentProjectsList.Items.Add(item);
            }
        }

        private void RecentProjectsList_ItemActivate(object sender, EventArgs e)
        {
            // Mono raises ItemActivate for a double click on the empty list too.
            if (recentProjectsList.SelectedItems.Count == 0)
            {
                return;
            }
            // MultiSelect is off, so the first selected item is the only one.
            new LoadProjectCommand((string)recentProjectsList.SelectedItems[0].Tag).Execute();
            // Refilled after the load so the list matches FileService's recent projects as they
            // stand then.
            RefreshRecentProjects();
        }
    }
}
