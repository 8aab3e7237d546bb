using System.Linq;
using System.Windows.Forms;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;
using Infragistics.Win.UltraWinTabControl;
using Xunit;

namespace CodeGenerator.Tests
{
    /// <summary>
    /// The timer array unit (TAU) screen of the shipped device, opened through the module of a new project.
    /// </summary>
    public class TauTests
    {
        [Fact]
        public void AnIntervalTimerOnChannel0GivesItsRegisterSettings()
        {
            Isolated.Run(() =>
            {
                IProject project = ElcTests.Probe.NewProject("tau");
                ModuleControl module = (ModuleControl)ModuleDescriptorService.GetModules(project).GetModule("TAU").ModuleControl;
                module.CreateAllMacroControls();
                MacroAdvance tau = (MacroAdvance)module.AllMacroControls.Single();
                Form form = new Form();
                form.Controls.Add(module);
                form.Show();
                MacroControl channel0 = tau.MacroControls.Single(m => m.Channel == "0");
                ((ContentCombox)channel0.Controls.Find("cmbFunction", false).Single()).SelectedAttach = "Interval";
                ((UltraTabControl)tau.Controls.Find("tabTAU", false).Single()).Tabs["Channel0"].Selected = true;
                tau.Controls.Find("txtlValue16bits", true).Single().Text = "250";
                module.CheckInput(true);

                Template file = Template.ReadFromString("[!module PublicModule alwaysaction]\r\n[!endm]\r\n[!file Functions]\r\n");
                file.AddRangeSubTemplate(TemplateService.GetModuleTemplate(project, "TAU", "tau.c"));
                string code = file.GetCode().ToString();
                // 250 us at fCLK 32 MHz (CK00 = fCLK): 8000 counts, TDR00 = 7999.
                Assert.Contains("TDR00 = 0x1F3FU;", code);
                Assert.Contains("void R_TAU0_Channel0_Start(void)", code);
            });
        }
    }
}
