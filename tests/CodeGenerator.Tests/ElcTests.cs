/*
 * Builds the project that the clock, D/A and ELC tests share. The engine is started with the test
 * add-in, a copy of the templates add-in beside a Strings.resources file, and the shipped device
 * add-in. A project for chip R5F11BLE is created and given the first supported API style if it has
 * none. Probe.Run links the TAU00 row and then the AD row of the ELC screen to the same event
 * source, which the screen refuses the second time. It returns the AD row's source text, the last
 * message recorded and the arrow lines of the previewed r_cg_elc_c file. StandardTemplates answers
 * only for the ".c" and ".h" template names.
 */
using System;
using System.IO;
using System.Linq;
using System.Resources;
using System.Windows.Forms;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;
using Xunit;

namespace CodeGenerator.Tests
{
    /// <summary>
    /// The event link controller (ELC) screen of the shipped device, opened through the module of a new project.
    /// </summary>
    public class ElcTests
    {
        /// <summary>
        /// The standard .c/.h template: the module's "Code" part of each file.
        /// </summary>
        public class StandardTemplates : IGeneralTemplateBuilder
        {
            /// <summary>
            /// True only for ".c" and ".h"; any other name is left to other builders.
            /// </summary>
            public bool CanBuilder(IProject project, string tplName) { return tplName == ".c" || tplName == ".h"; }

            /// <summary>
            /// Returns the same template text for both names.
            /// </summary>
            public Template GetTemplate(IProject project, string tplName)
            {
                return Template.ReadFromString("[!module PublicModule alwaysaction]\r\n[!endm]\r\n[!file Code]\r\n");
            }
        }

        public class Probe
        {
            /// <summary>
            /// A project for the chip, made by the real creator with the device add-in and the services of the test data.
            /// </summary>
            public static IProject NewProject(string name)
            {
                // Each call gets its own folder, so several projects made in one process do not
                // share files.
                string dir = Path.Combine(Path.GetTempPath(), "cg-" + name + "-" + Guid.NewGuid().ToString("N"));
                Directory.CreateDirectory(dir);
                string bin = AppDomain.CurrentDomain.BaseDirectory;
                CoreStart core = new CoreStart { ApplicationRootPath = dir, ApplicationConfigePath = dir, ApplicationName = "Test" };
                core.AddAddinsFile(Path.Combine(bin, "TestData", "DevicePlatformTest.addin"));
                // The templates add-in is loaded from its copy in the project folder, beside the
                // Strings.resources written next.
                File.Copy(Path.Combine(bin, "TestData", "PeripheralTemplates.addin"), Path.Combine(dir, "PeripheralTemplates.addin"));
                // The writer is disposed, and the file written, before InitializeCore loads the
                // add-ins.
                using (ResourceWriter writer = new ResourceWriter(Path.Combine(dir, "Strings.resources")))
                {
                    writer.AddResource("CodeGenerator_ProductionName", "Code Generator");
                    writer.AddResource("Applilet_Dialogs_Error_Title", "Error");
                }
                core.AddAddinsFile(Path.Combine(dir, "PeripheralTemplates.addin"));
                core.AddAddinsFile(Path.Combine(bin, "AddIns", "DeviceRL78G1F.addin"));
                // Runs after all add-in files are added.
                core.InitializeCore();
                Func<PlatformCategory, System.Collections.Generic.IEnumerable<PlatformDescriptor>> all = null;
                all = c => c.Platforms.Concat(c.Categorys.SelectMany(all));
                ProjectCreateSetting setting = new ProjectCreateSetting
                {
                    ProjectPath = dir,
                    ProjectFileName = name,
                    PlatformDescriptor = PlatformService.PlatformCategorys.SelectMany(all).Single(p => p.ChipId == "R5F11BLE"),
                    ProjectDescriptor = ProjectDescriptorService.ProjectDescriptors.First(),
                    CompilerDescriptor = CompilerService.CompilerDescriptors.First(),
                };
                IProject project = setting.ProjectDescriptor.CreateProject(setting);
                ProjectService.LoadProject(project);
                // Sets the API style only when the new project has none, taking the first one the
                // service lists.
                if (ApiStyleService.GetApiStyle(project) == null)
                {
                    ApiStyleService.SetApiStyle(project, ApiStyleService.GetSupportedApiStyles(project).First());
                }
                return project;
            }

            public string Run()
            {
                IProject project = NewProject("elc");
                ModuleControl module = (ModuleControl)ModuleDescriptorService.GetModules(project).GetModule("ELC").ModuleControl;
                module.CreateAllMacroControls();
                MacroAdvance elc = (MacroAdvance)module.AllMacroControls[0];
                // Rows: 0 AD, 1 TAU00; source 3 is INTP3, already linked when the AD row asks for it.
                Link(elc.MacroControls.Single(r => r.Channel == "1"), 3);
                // Source 3 is already linked to TAU00, so this request is refused. The expected
                // result shows the AD row left on INTP0 and the refusal recorded as a message.
                Link(elc.MacroControls.Single(r => r.Channel == "0"), 3);
                string rejected;
                // Pieces is locked while read. Last throws if no message was recorded, so a link
                // that is not refused fails here.
                lock (RecordingMessageService.Pieces) rejected = RecordingMessageService.Pieces.Last().Message;
                ComboBox adSource = elc.MacroControls.Single(r => r.Channel == "0").Controls.OfType<ComboBox>().Single();

                string code = Preview(project, "r_cg_elc_c");
                return adSource.Text + "|" + rejected + "|" + string.Join("|", code.Split('\n').Where(l => l.Contains("->")).Select(l => l.Trim()));
            }

            /// <summary>
            /// The text of a generated file, through the program's preview.
            /// </summary>
            public static string Preview(IProject project, string itemId)
            {
                // Finds the module file item whose itemid matches, searching below the project,
                // and returns its previewed text.
                return CodeService.PreivewFile((FileItem)project.GetItemByType(ItemType.ModuleFile, "itemid", itemId, true)).ToString();
            }

            private static void Link(MacroControl row, int source)
            {
                // Single throws unless the row has exactly one CheckBox, and exactly one ComboBox
                // below. The row is enabled before its source is chosen.
                row.Controls.OfType<CheckBox>().Single().Checked = true;
                row.Controls.OfType<ComboBox>().Single().SelectedIndex = source;
            }
        }

        [Fact]
        public void LinkedRowsGiveTheirRegistersAndASourceIsLinkedOnce()
        {
            // Only lines containing "->" are kept, trimmed, and compared along with the source
            // text and the message.
            Isolated.Run(() => Assert.Equal("INTP0|The event source INTP3 is already linked to TAU00.|"
                + "ELSELR00 = 0x01U;    /* INTP0 -> AD */|ELSELR03 = 0x02U;    /* INTP3 -> TAU00 */", new Probe().Run()));
        }
    }
}
