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
        private static MacroAdvance OpenTau(ModuleControl module)
        {
            module.CreateAllMacroControls();
            Form form = new Form();
            form.Controls.Add(module);
            form.Show();
            return (MacroAdvance)module.AllMacroControls.Single();
        }

        private static void Function(MacroAdvance tau, string channel, string function)
        {
            ((ContentCombox)tau.MacroControls.Single(m => m.Channel == channel).Controls.Find("cmbFunction", false).Single()).SelectedAttach = function;
        }

        [Fact]
        public void IntervalTimersGiveTheirRegisterSettingsAndEachChannelItsOwnFunctions()
        {
            Isolated.Run(() =>
            {
                IProject project = GenerateTests.NewProject();
                ModuleControl module = (ModuleControl)ModuleDescriptorService.GetModules(project).GetModule("TAU").ModuleControl;
                MacroAdvance tau = OpenTau(module);
                foreach (string channel in new[] { "0", "2" })
                {
                    Function(tau, channel, "Interval");
                    ((UltraTabControl)tau.Controls.Find("tabTAU", false).Single()).Tabs["Channel" + channel].Selected = true;
                    tau.Controls.Find("txtlValue16bits", true).Last().Text = "250";
                }
                module.CheckInput(true);
                module.SaveModule();

                string code = PortTests.Generate(project, "TAU", "r_cg_tau_c", "tau.c");
                // 250 us at fCLK 32 MHz (CK00 = fCLK): 8000 counts, TDR00 = 7999; a template writes each channel's functions once.
                Assert.Equal("void TAU0_Init(void)|TPS0 = 0x0000U;|TMR00 = 0x0000U;|TDR00 = 0x1F3FU;|void TAU0_Channel0_Start(void)|void TAU0_Channel0_Stop(void)"
                    + "|void TAU0_Channel2_Start(void)|void TAU0_Channel2_Stop(void)", string.Join("|", code.Split('\n')
                    .Select(l => l.Trim()).Where(l => l.StartsWith("TPS0") || l.StartsWith("TMR00") || l.StartsWith("TDR00") || l.StartsWith("void "))));
            });
        }

        [Fact]
        public void SquareWaveDividerAndWidthMeasurementChannelsGetTheirFunctions()
        {
            Isolated.Run(() =>
            {
                IProject project = GenerateTests.NewProject();
                ModuleControl module = (ModuleControl)ModuleDescriptorService.GetModules(project).GetModule("TAU").ModuleControl;
                MacroAdvance tau = OpenTau(module);
                Function(tau, "3", "Square");
                Function(tau, "1", "LowHighMeasure");
                Function(tau, "0", "FreDivider");
                module.CheckInput(true);
                module.SaveModule();

                string code = CodeService.PreivewFile((FileItem)project.GetItemByType(ItemType.ModuleFile, "itemid", "r_cg_tau_c", true)).ToString();
                Assert.Equal("TOE0 = 0x0009U;|void TAU0_Channel0_Start(void)|void TAU0_Channel1_Start(void)|void TAU0_Channel1_Get_PulseWidth(uint32_t * const width)|void TAU0_Channel3_Start(void)",
                    string.Join("|", code.Split('\n').Select(l => l.Trim()).Where(l => l.StartsWith("TOE0") || l.StartsWith("void TAU0_Channel0_Start") || l.StartsWith("void TAU0_Channel1_Start")
                    || l.StartsWith("void TAU0_Channel1_Get") || l.StartsWith("void TAU0_Channel3_Start"))));
            });
        }
    }
}
