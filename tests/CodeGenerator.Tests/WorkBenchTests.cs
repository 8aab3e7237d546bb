/*
 * Starts the program's core from the AddIns folder beside the test binaries and checks what it
 * builds: the main menu, toolbar, pads and views, and the start page after the start ambience
 * runs. It also checks two internal types that it reaches by reflection: the error-status
 * converter and the accelerator. Every test runs inside Isolated.Run. The first two tests start
 * the workbench with their own temporary directory, named with a new Guid, so separate runs never
 * share a path.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CaltaTor.TorroVio.CodeGenerator.Applilet;
using CaltaTor.TorroVio.CodeGenerator.Applilet.AppliletGui;
using CaltaTor.TorroVio.CodeGenerator.Applilet.Command;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AbstractGui;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;
using Xunit;

namespace CodeGenerator.Tests
{
    /// <summary>
    /// Starts the program's core with the real add-in files beside the exe and checks what the
    /// workbench builds from them.
    /// </summary>
    public class WorkBenchTests
    {
        [Fact]
        public void StartBuildsMenusPadsViewsAndStartAmbience()
        {
            Isolated.Run(() =>
            {
                string outDir = AppDomain.CurrentDomain.BaseDirectory;
                // The "N" format writes the Guid as 32 hex digits with no hyphens, so the
                // directory name has no separators in it.
                IWorkBench workBench = Program.StartWorkBench(Path.Combine(outDir, "AddIns"),
                    Path.Combine(Path.GetTempPath(), "cg-workbench-" + Guid.NewGuid().ToString("N")));
                // The returned workbench is cast to the concrete form so the test can reach its
                // main menu and toolbars.
                CodeGeneratorWorkBench form = (CodeGeneratorWorkBench)workBench;

                // Assert.Equal on sequences compares the items in order, so this checks the menu
                // order as well as the menu entries.
                Assert.Equal(new[] { "File", "View", "Options", "Peripherals", "Help" },
                             form.WorkBenchMainMenu.Items.Cast<ToolStripItem>().Select(item => item.Text));
                Assert.NotEmpty(form.WorkBenchToolBars[0].Items);
                Assert.Equal(new[] { "ProjectBrowser", "OutputPad" }, workBench.PadCollection.Select(pad => pad.Id));
                Assert.Equal(new[] { "StartPage", "MacroView", "CodeView", "PropertyView" }, workBench.ViewCollection.Select(view => view.Id));

                form.Show();
                new ShowStartAmbienceCommand().Execute();
                Assert.NotNull(ProjectBrowserPad.Instance);
                // The active view reports its type as a full type-name string, so it is compared
                // with StartPageView's FullName.
                Assert.Equal(typeof(StartPageView).FullName, workBench.WorkBenchLayout.ActiveView.TypeClass);
                form.Close();
            });
        }

        /// <summary>
        /// Each error status shown in the property grid turns back into the same status.
        /// </summary>
        [Fact]
        public void MacroErrorTextTurnsBackIntoItsStatus()
        {
            Isolated.Run(() =>
            {
                Program.StartWorkBench(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "AddIns"),
                    Path.Combine(Path.GetTempPath(), "cg-errortext-" + Guid.NewGuid().ToString("N")));
                // The converter type is found by its name in the program assembly, and the enum
                // type is passed to its constructor.
                TypeConverter converter = (TypeConverter)Activator.CreateInstance(
                    typeof(Program).Assembly.GetType("CaltaTor.TorroVio.CodeGenerator.Applilet.AppliletGui.MacroErrorConverter"), typeof(MacroErrorStatus));
                foreach (MacroErrorStatus status in Enum.GetValues(typeof(MacroErrorStatus)))
                {
                    // The round trip goes status to display string and back, so any two statuses
                    // with the same text would fail here.
                    Assert.Equal(status, converter.ConvertFrom(converter.ConvertTo(status, typeof(string))));
                }
            });
        }

        /// <summary>
        /// Two projects hold one key at different priorities: each runs its own item, and running
        /// one leaves the other's.
        /// </summary>
        [Fact]
        public void AcceleratorKeyRunsTheItemOfTheGivenProject()
        {
            Isolated.Run(() =>
            {
                Type type = typeof(Program).Assembly.GetType("CaltaTor.TorroVio.CodeGenerator.Applilet.Service.AppliletAccelerator");
                // Passing true lets Activator use a non-public parameterless constructor.
                IAccelerator accelerator = (IAccelerator)Activator.CreateInstance(type, true);
                IProject first = new UnknownProject(), second = new UnknownProject();
                List<object> ran = new List<object>();
                // The handler records each item's TargetArgs, so the list shows exactly which
                // items ran.
                EventHandler<AcceleratorEventArgs> handler = (sender, e) => ran.Add(e.TargetArgs);
                accelerator.AddItem(new AccelerateItem("F2", ItemPriority.High, first, handler, new AcceleratorEventArgs("first")));
                accelerator.AddItem(new AccelerateItem("F2", ItemPriority.Normal, second, handler, new AcceleratorEventArgs("second")));

                // RunItem is looked up by name on the concrete type, and GetMethod without binding
                // flags finds only public methods.
                type.GetMethod("RunItem").Invoke(accelerator, new object[] { "F2", second });
                Assert.Equal(new object[] { "second" }, ran);
                // Running the second project's item left the first item in place, and the High
                // priority item is still the effective one.
                Assert.Equal("first", accelerator.GetEffectiveItem().Args.TargetArgs);
            });
        }
    }
}
