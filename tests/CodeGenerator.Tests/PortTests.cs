/*
 * Sets pin modes on the PORT screen of a probe project, saves the module and renders its port.c
 * template, then checks both the pin items of the first port tab and the register lines PORT_Init
 * writes. Generate builds a root template holding the module and file sections a module file
 * template is read into, adds the module's template chain, binds the project and the matching file
 * item, and returns the rendered text without writing any file.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;
using Xunit;

namespace CodeGenerator.Tests
{
    /// <summary>
    /// The port screens (one tab per port, one PortItem per pin of the device's pin data) and their PORT_Init.
    /// </summary>
    public class PortTests
    {
        /// <summary>
        /// Renders a module file template of a new project's module as the file's own template would.
        /// </summary>
        public static string Generate(IProject project, string moduleGuid, string fileId, string template)
        {
            // Finds the file with the given id among the module's files; First throws when no such
            // file exists.
            IProjectItem file = project.GetItemByType(ItemType.ModuleFiles, "moduleguid", moduleGuid, true).GetItemsByType(ItemType.ModuleFile, true).First(i => i.ItemId == fileId);
            Template root = Template.ReadFromString("[!module PublicModule alwaysaction]\r\n[!endm]\r\n[!file Include]\r\n[!file Functions]\r\n");
            root.AddRangeSubTemplate(TemplateService.GetModuleTemplate(project, moduleGuid, template));
            root.Project = project;
            // ProjectItem is set through reflection so the rendering runs as it would for this
            // file item.
            typeof(Template).GetProperty("ProjectItem").SetValue(root, file);
            return root.GetCode().ToString();
        }

        [Fact]
        public void PinsOfEachPortAreItemsAndTheirModesGiveThePortRegisters()
        {
            Isolated.Run(() =>
            {
                IProject project = ElcTests.Probe.NewProject("port");
                ModuleControl module = (ModuleControl)ModuleDescriptorService.GetModules(project).GetModule("PORT").ModuleControl;
                module.CreateAllMacroControls();
                Form form = new Form();
                form.Controls.Add(module);
                form.Show();
                // find looks across every port tab for the single pin item named pin and the
                // single control called name inside it; Single throws on none or several.
                Func<string, string, Control> find = (pin, name) => module.AllMacroControls.OfType<MacroAdvance>()
                    .SelectMany(m => m.MacroControls).Single(m => m.MacroName == pin).Controls.Find(name, true).Single();
                ((RadioButton)find("P02", "rdoOut")).Checked = true;
                ((CheckBox)find("P02", "chk1")).Checked = true;
                ((RadioButton)find("P10", "rdoIn")).Checked = true;
                ((CheckBox)find("P10", "chkPU")).Checked = true;
                module.SaveModule();
                string code = Generate(project, "PORT", "r_cg_port_c", "port.c");
                string port0 = string.Join(",", ((MacroAdvance)module.AllMacroControls[0]).MacroControls.Select(m => m.MacroName));
                // Worked numbers: P02 set to output at level 1 gives P0 = 0x04 (bit 2) and clears
                // bit 2 of PM0 and PMC0, giving 0xFB; P10 set to input with pull-up gives PU1 =
                // 0x01 and leaves PM1 at 0xFF.
                Assert.Equal("P00,P01,P02,P03,P04,P05,P06|void PORT_Init(void)|P0 = 0x04U;|PU1 = 0x01U;|PMC0 = 0xFBU;|PM0 = 0xFBU;|PM1 = 0xFFU;",
                    port0 + "|" + string.Join("|", code.Split('\n').Select(l => l.Trim())
                    .Where(l => l.StartsWith("void") || l.StartsWith("P0 ") || l.StartsWith("PU1 ") || l.StartsWith("PMC0 ") || l.StartsWith("PM0 ") || l.StartsWith("PM1 "))));
            });
        }
    }
}
