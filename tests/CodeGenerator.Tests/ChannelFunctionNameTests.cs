using System.Linq;
using System.Windows.Forms;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;
using Infragistics.Win.UltraWinTabControl;
using Xunit;

namespace CodeGenerator.Tests
{
    /// <summary>
    /// A template writes a channel's functions once under generic tags; each channel's dictionary names them.
    /// </summary>
    public class ChannelFunctionNameTests
    {
        [Fact]
        public void EachTimerChannelInUseGetsItsOwnFunctionNames()
        {
            Isolated.Run(() =>
            {
                IProject project = GenerateTests.NewProject();
                ModuleControl module = (ModuleControl)ModuleDescriptorService.GetModules(project).GetModule("TAU").ModuleControl;
                module.CreateAllMacroControls();
                MacroAdvance tau = (MacroAdvance)module.AllMacroControls.Single();
                Form form = new Form();
                form.Controls.Add(module);
                form.Show();
                foreach (string channel in new[] { "0", "2" })
                {
                    ((ContentCombox)tau.MacroControls.Single(m => m.Channel == channel).Controls.Find("cmbFunction", false).Single()).SelectedAttach = "Interval";
                    ((UltraTabControl)tau.Controls.Find("tabTAU", false).Single()).Tabs["Channel" + channel].Selected = true;
                }
                module.CheckInput(true);
                module.SaveModule();

                string code = PortTests.Generate(project, "TAU", "r_cg_tau_c", "tau.c");
                Assert.Equal("void TAU0_Init(void)|void TAU0_Channel0_Start(void)|void TAU0_Channel0_Stop(void)|void TAU0_Channel2_Start(void)|void TAU0_Channel2_Stop(void)",
                    string.Join("|", code.Split('\n').Select(l => l.Trim()).Where(l => l.StartsWith("void "))));
            });
        }
    }
}
