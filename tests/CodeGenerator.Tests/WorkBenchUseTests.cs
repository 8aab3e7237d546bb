/*
 * Starts the full workbench from the real add-ins with a config folder of its own and drives its
 * View menu and view layout. Start shows the main form and runs the start command, after which the
 * Start Page is an MDI child. The tests then show and close views and check the MDI children. The
 * restart test runs two isolated sessions over one config folder: the first shows a view, moves
 * the form and saves the workbench, and the second must read both back.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CaltaTor.TorroVio.CodeGenerator.Applilet;
using CaltaTor.TorroVio.CodeGenerator.Applilet.AppliletGui;
using CaltaTor.TorroVio.CodeGenerator.Applilet.Command;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AbstractGui;
using Xunit;

namespace CodeGenerator.Tests
{
    /// <summary>
    /// The started workbench in use: the View menu the real add-in builds, and a second start over the preferences
    /// the first one wrote.
    /// </summary>
    public class WorkBenchUseTests
    {
        [Fact]
        public void ViewMenuShowsAViewAndResetsTheLayout()
        {
            Isolated.Run(() =>
            {
                Form form = Start(Path.Combine(Path.GetTempPath(), "cg-viewmenu-" + Guid.NewGuid().ToString("N")));
                // The View menu is taken by position, as the second item of the main menu, not by
                // its text.
                ToolStripMenuItem viewMenu = (ToolStripMenuItem)((CodeGeneratorWorkBench)form).WorkBenchMainMenu.Items[1];
                Func<string, ToolStripItem> item = text =>
                {
                    // The menu is dropped down again for every lookup, as a user's click would do.
                    // First fails if no item has the text.
                    viewMenu.ShowDropDown();
                    return viewMenu.DropDownItems.Cast<ToolStripItem>().First(i => i.Text == text);
                };

                item("Properties").PerformClick();
                // DoEvents lets queued window messages run before the MDI children are checked.
                Application.DoEvents();
                Assert.Equal(new[] { "Start Page", "Properties" }, form.MdiChildren.Select(child => child.Text));
                Assert.Equal("Properties", form.ActiveMdiChild.Text);

                // After the Editor item is clicked, only the Start Page is left among the MDI
                // children.
                item("Editor").PerformClick();
                Application.DoEvents();
                Assert.Equal(new[] { "Start Page" }, form.MdiChildren.Select(child => child.Text));
                form.Close();
            });
        }

        [Fact]
        public void ViewClosedFromItsWindowShowsAgain()
        {
            Isolated.Run(() =>
            {
                Form form = Start(Path.Combine(Path.GetTempPath(), "cg-reshow-" + Guid.NewGuid().ToString("N")));
                IWorkBench workBench = (IWorkBench)form;
                ViewDescriptor properties = workBench.ViewCollection.First(view => view.Id == "PropertyView");
                workBench.WorkBenchLayout.ShowView(properties);
                Application.DoEvents();
                // The view is closed through its own MDI window rather than through the layout,
                // which is the case the second ShowView has to handle.
                form.ActiveMdiChild.Close();
                Application.DoEvents();

                workBench.WorkBenchLayout.ShowView(properties);
                Application.DoEvents();
                // Showing the view again must reuse a control that is not disposed and place it in
                // the newly active MDI child.
                Assert.False(properties.View.Control.IsDisposed);
                Assert.Same(form.ActiveMdiChild, properties.View.Control.Parent);
                form.Close();
            });
        }

        [Fact]
        public void SecondStartBringsBackBoundsAndLayout()
        {
            // One folder shared by both sessions carries the preferences from the first start to
            // the second.
            string configDirectory = Path.Combine(Path.GetTempPath(), "cg-restart-" + Guid.NewGuid().ToString("N"));
            Isolated.Run(configDirectory, directory =>
            {
                Form form = Start(directory);
                IWorkBench workBench = (IWorkBench)form;
                workBench.WorkBenchLayout.ShowView(workBench.ViewCollection.First(view => view.Id == "PropertyView"));
                form.Bounds = new Rectangle(10, 20, 700, 500);
                form.Close();
                // SaveWorkBench is called explicitly, after the form with the new bounds has been
                // closed.
                Program.SaveWorkBench(workBench);
            });
            Isolated.Run(configDirectory, directory =>
            {
                Form form = Start(directory);
                Assert.Equal(new Rectangle(10, 20, 700, 500), form.Bounds);
                Assert.Equal(new[] { "Start Page", "Properties" }, form.MdiChildren.Select(child => child.Text));
                form.Close();
            });
        }

        private static Form Start(string configDirectory)
        {
            // This is the same start sequence as ProjectTests.NewProject, without creating a
            // project.
            Form form = (Form)Program.StartWorkBench(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "AddIns"), configDirectory);
            form.Show();
            new ShowStartAmbienceCommand().Execute();
            return form;
        }
    }
}
