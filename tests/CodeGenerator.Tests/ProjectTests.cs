/*
 * Drives the program's project lifecycle through its real add-ins. NewProject starts the workbench
 * with a fresh temporary config folder, finds the one platform with the chip id, picks the single
 * project type and compiler the adapters report as supporting it, and loads the created project as
 * the current one. The tests then use menu clicks, the save, close and load commands, and the
 * compiler service, and check the project tree, the options and the saved file. Each test runs
 * inside Isolated.Run. NewProject and FileOf are internal; TauTests calls both.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CaltaTor.TorroVio.CodeGenerator.Applilet;
using CaltaTor.TorroVio.CodeGenerator.Applilet.Adapters;
using CaltaTor.TorroVio.CodeGenerator.Applilet.AppliletGui;
using CaltaTor.TorroVio.CodeGenerator.Applilet.Command;
using CaltaTor.TorroVio.CodeGenerator.Applilet.Service;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AbstractGui;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;
using Xunit;

namespace CodeGenerator.Tests
{
    /// <summary>
    /// Projects for the chip through the program's own add-ins in out/AddIns: created as the new-project dialog does it,
    /// saved and opened with the program's commands, options set from the Options menu, and the compiler switch.
    /// </summary>
    public class ProjectTests
    {
        /// <summary>
        /// Starts the program's core and workbench and creates a project for the chip with the project type and compiler
        /// the adapters offer for it, in a new folder.
        /// </summary>
        internal static IProject NewProject()
        {
            // A GUID in the folder name gives each run its own folder, so runs do not share config
            // or project files.
            string dir = Path.Combine(Path.GetTempPath(), "cg-project-" + Guid.NewGuid().ToString("N"));
            // The add-ins are loaded from the AddIns folder next to the test assembly, and the
            // config path lies inside the per-run folder.
            Form form = (Form)Program.StartWorkBench(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "AddIns"), Path.Combine(dir, "config"));
            form.Show();
            new ShowStartAmbienceCommand().Execute();

            // The lambda refers to itself, so it must be declared as null first and assigned
            // after. It yields a category's own platforms and then those of its nested categories,
            // at any depth.
            Func<PlatformCategory, System.Collections.Generic.IEnumerable<PlatformDescriptor>> all = null;
            all = c => c.Platforms.Concat(c.Categorys.SelectMany(all));
            // Single throws if the chip id is missing or appears more than once, so the test fails
            // at once instead of picking one platform at random.
            PlatformDescriptor chip = PlatformService.PlatformCategorys.SelectMany(all).Single(p => p.ChipId == "R5F11BLE");
            // chip.IsSupportProject is the predicate, so exactly one adapter's project type may
            // support the chip.
            ProjectDescriptor type = ProjectManager.Adapters.Select(a => a.GetProjectDescriptor()).Single(chip.IsSupportProject);
            // The compiler is chosen the same way: exactly one compiler descriptor must pass
            // IsSupportCompiler for this chip and project type.
            ProjectCreateSetting setting = new ProjectCreateSetting
            {
                ProjectFileName = "g1f",
                ProjectPath = Path.Combine(dir, "g1f"),
                PlatformDescriptor = chip,
                ProjectDescriptor = type,
                CompilerDescriptor = CompilerManager.Adapters.Select(a => a.GetCompilerDescriptor()).Single(c => chip.IsSupportCompiler(type, c)),
            };
            Directory.CreateDirectory(setting.ProjectPath);
            // The project is loaded through the service and then read back from the adapter, so
            // callers get the instance the program holds as current.
            ProjectService.LoadProject(type.CreateProject(setting));
            return ProjectServiceAdapter.CurrentProject;
        }

        /// <summary>
        /// Opens the menus of the main menu along the given texts (as a click does) and returns the last item.
        /// </summary>
        private static ToolStripMenuItem MenuItem(params string[] texts)
        {
            // The search starts from the top-level items of the running workbench singleton's main
            // menu, and each text descends one level.
            ToolStripItemCollection items = ((CodeGeneratorWorkBench)WorkBenchSingleton.Singleton).WorkBenchMainMenu.Items;
            ToolStripMenuItem item = null;
            foreach (string text in texts)
            {
                item = items.OfType<ToolStripMenuItem>().Single(i => i.Text == text);
                // Each menu is dropped down before its children are searched, as a click would do.
                // Single fails if a text is absent or repeated at that level.
                item.ShowDropDown();
                items = item.DropDownItems;
            }
            // With no texts the loop never runs and null is returned.
            return item;
        }

        internal static string FileOf(IProject project)
        {
            // The path joins the folder with the file name plus the extension from the project's
            // descriptor. For example, folder …/g1f and name g1f give …/g1f/g1f followed by that
            // extension.
            return Path.Combine(project.Path, project.FileName + ProjectDescriptorService.GetProjectDescriptor(project).FileExtension);
        }

        [Fact]
        public void NewProjectIsSavedAndOpenedAgainWithItsTreeAndOptions()
        {
            Isolated.Run(() =>
            {
                IProject project = NewProject();
                string file = FileOf(project);
                // The module file ids are recorded before saving so that the reopened tree can be
                // compared with them item for item, order included.
                string[] items = project.GetItemsByType(ItemType.ModuleFile, true).Select(i => i.ItemId).ToArray();
                Assert.NotEmpty(items);

                // The options are changed through the menu items, as a user would change them, and
                // the next assertion checks that this marks the project dirty.
                MenuItem("Options", "Generate Type", "Rewrite the codefile").PerformClick();
                MenuItem("Options", "Report Type", "Csv").PerformClick();
                Assert.True(project.IsDirty);
                // Saving clears the dirty flag. Closing then leaves no current project, so the
                // load below has to build a new instance.
                new SaveProjectCommand().Execute();
                Assert.False(project.IsDirty);
                new CloseProjectCommand().Execute();
                Assert.Null(ProjectServiceAdapter.CurrentProject);

                new LoadProjectCommand(file).Execute();
                IProject opened = ProjectServiceAdapter.CurrentProject;
                // NotSame shows that the load built a new object and did not hand back the closed
                // one.
                Assert.NotSame(project, opened);
                Assert.Equal(items, opened.GetItemsByType(ItemType.ModuleFile, true).Select(i => i.ItemId));
                Assert.Equal("R5F11BLE", PlatformService.GetPlatformDescriptor(opened).ChipId);
                // Each GetData default differs from the value chosen in the menu. An option that
                // was not saved would therefore read back as the default and fail the check.
                Assert.Equal(GenerateType.Overwrite, OptionsService.GetOptions(opened).GetData("GenerateType", GenerateType.Merge));
                Assert.Equal(ReportType.Csv, OptionsService.GetOptions(opened).GetData("ReportType", ReportType.Html));
                // GBValue is read without a default and must come back as exactly this string.
                Assert.Equal("FFFFFFFF", OptionsService.GetOptions(opened).GetData<string>("GBValue"));
                // The file must also appear among the recent projects after the save, close and
                // load cycle.
                Assert.Contains(file, FileService.RecentProjects.ProjectFiles);
            });
        }

        [Fact]
        public void RenameRefusesFileAndFunctionNamesTheCompilerRejects()
        {
            Isolated.Run(() =>
            {
                IProject project = NewProject();
                FileItem file = (FileItem)project.GetItemByType(ItemType.ModuleFile, true);
                string fileName = file.Display;
                // A name containing a slash is refused: Rename returns and Display keeps the old
                // name.
                file.Rename("src/" + fileName);
                Assert.Equal(fileName, file.Display);

                FileFunctionItem function = (FileFunctionItem)project.GetItemByType(ItemType.ModuleFileFunction, true);
                string functionName = function.Display;
                // A name starting with a digit is refused too, while appending _2 is accepted. The
                // refusals therefore depend on the name's form, not on any change at all.
                function.Rename("1" + functionName);
                Assert.Equal(functionName, function.Display);
                function.Rename(functionName + "_2");
                Assert.Equal(functionName + "_2", function.Display);
            });
        }

        [Fact]
        public void CompilerSwitchRebuildsTheCommonFilesAndPlacesTheModuleFiles()
        {
            Isolated.Run(() =>
            {
                IProject project = NewProject();
                CompilerDescriptor compiler = CompilerService.GetCompilerDescriptor(project);
                Assert.Equal("CCRL", compiler.Name);
                IProjectItem common = project.GetItemByType(ItemType.CommonFiles, true);
                // The first common file is kept so it can be compared with what the switch puts in
                // its place.
                IProjectItem oldFile = common.ProjectItems.First();

                // The compiler passed in is the one already selected, yet the switch still
                // rebuilds. Afterwards the first common file is a new object with the same item
                // id.
                CompilerService.SetCompilerDescriptor(project, compiler);

                Assert.NotSame(oldFile, common.ProjectItems.First());
                Assert.Equal(oldFile.ItemId, common.ProjectItems.First().ItemId);
                // GetMetadata's empty default would fail the check for any module file whose
                // outputpath metadata is missing.
                Assert.All(project.GetItemsByType(ItemType.ModuleFile, true), f => Assert.Equal("cg_src", f.GetMetadata("outputpath", "")));
                new SaveProjectCommand().Execute();
                // The project file saved after the switch must contain this GUID string.
                Assert.Contains("{CD0CA807-DAAE-422D-9460-F9DEBFF19D1A}", File.ReadAllText(FileOf(project)));
            });
        }
    }
}
