/*
 * Tests the D/A converter module of a new project. The first test enables channel 0 in real-time
 * mode and checks that CheckInput refuses 300 and accepts 128. It then saves the module, generates
 * dac.c and writes a CSV macro report, and checks both the report rows under DAC0 and the DAMD and
 * DACS0 code lines. OpenBesideAdcInUse turns on the A/D converter and saves it before opening
 * another module. The second test uses it to show that clicking Enable on channel 0 leaves the
 * channel off.
 */
using System.Linq;
using System.Windows.Forms;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;
using Xunit;

namespace CodeGenerator.Tests
{
    /// <summary>
    /// The D/A converter (DAC) screens of the shipped device, opened through the module of a new project.
    /// </summary>
    public class DacTests
    {
        [Fact]
        public void ChannelInRealTimeModeGivesItsModeAndValueInCodeAndReportAndAValueOver255IsRejected()
        {
            Isolated.Run(() =>
            {
                IProject project = ElcTests.Probe.NewProject("dac");
                ModuleControl module = (ModuleControl)ModuleDescriptorService.GetModules(project).GetModule("DAC").ModuleControl;
                Form form = new Form();
                form.Controls.Add(module);
                form.Show();
                module.CreateAllMacroControls();
                // Single throws unless exactly one macro has Channel "0".
                MacroControl dac = module.AllMacroControls.Single(m => m.Channel == "0");
                ((RadioButton)dac.Controls.Find("rdoEnable", true)[0]).Checked = true;
                ((RadioButton)dac.Controls.Find("rdoRealtime", true)[0]).Checked = true;
                dac.Controls.Find("txtValue", true)[0].Text = "300";
                // CheckInput gives false for 300, beyond the 255 limit the test name states, and
                // true for 128 below.
                Assert.False(dac.CheckInput(false));
                dac.Controls.Find("txtValue", true)[0].Text = "128";
                Assert.True(dac.CheckInput(false));
                // Saved after the checks and before generation and the report, which both read the
                // accepted 128.
                module.SaveModule();

                string code = PortTests.Generate(project, "DAC", "r_cg_dac_c", "dac.c");
                string csv = System.IO.Path.Combine(project.Path, "Macro.csv");
                ReportService.OutputMacroReport(csv, ReportType.Csv, project);
                string[] report = System.IO.File.ReadAllLines(csv);
                // The report line starting with ",DAC0," marks the channel; its next two lines
                // hold the Operation and Mode rows.
                int dac0 = System.Array.FindIndex(report, l => l.StartsWith(",DAC0,"));
                Assert.Equal(",,,Operation,Enable|,,,Mode,Realtime", report[dac0 + 1] + "|" + report[dac0 + 2]);
                // 128 shows as the hex literal 0x80U in DACS0, and DAMD0 = 1U is the expected
                // real-time mode line.
                Assert.Equal("DAMD0 = 1U;|DACS0 = 0x80U;", string.Join("|", code.Split('\n').Select(l => l.Trim()).Where(l => l.StartsWith("DAMD") || l.StartsWith("DACS0 = 0x"))));
            });
        }

        /// <summary>
        /// A new project whose A/D converter is in use (with its ANI pins), and the module <paramref name="id"/> opened beside it.
        /// </summary>
        internal static ModuleControl OpenBesideAdcInUse(string id)
        {
            IProject project = ElcTests.Probe.NewProject(id);
            ModuleControl adcModule = (ModuleControl)ModuleDescriptorService.GetModules(project).GetModule("ADC").ModuleControl;
            Form form = new Form();
            form.Controls.Add(adcModule);
            form.Show();
            ((RadioButton)adcModule.AllMacroControls[0].Controls.Find("rdoUse", true)[0]).Checked = true;
            adcModule.SaveModule();
            ModuleControl module = (ModuleControl)ModuleDescriptorService.GetModules(project).GetModule(id).ModuleControl;
            // The second module goes on the same shown form, and its macro controls are created
            // before it is returned.
            form.Controls.Add(module);
            module.CreateAllMacroControls();
            return module;
        }

        [Fact]
        public void EnableOfAChannelWhosePinTheAdcHoldsStaysOffWhenClicked()
        {
            Isolated.Run(() =>
            {
                ModuleControl module = OpenBesideAdcInUse("DAC");
                MacroControl dac = module.AllMacroControls.Single(m => m.Channel == "0");
                RadioButton enable = (RadioButton)dac.Controls.Find("rdoEnable", true)[0];
                // PerformClick raises the radio button's Click as a user click would. The expected
                // result is Enable unchecked, Disable checked and InUse false.
                enable.PerformClick();
                Assert.Equal("False|True|False", enable.Checked + "|" + ((RadioButton)dac.Controls.Find("rdoDisable", true)[0]).Checked + "|" + dac.InUse);
            });
        }
    }
}
