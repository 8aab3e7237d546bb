using System.Linq;
using System.Windows.Forms;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;
using Xunit;

namespace CodeGenerator.Tests
{
    /// <summary>
    /// A simplified SPI slave on SAU0 channel 2 runs on the undivided operation clock (CK00 = fCLK, SPS0 = 0),
    /// with CCS set and SDR 0.
    /// </summary>
    public class SauCsiTests
    {
        [Fact]
        public void CsiSlaveTakesTheFastestOperationClock()
        {
            Isolated.Run(() =>
            {
                IProject project = ElcTests.Probe.NewProject("csi");
                ((ModuleControl)ModuleDescriptorService.GetModules(project).GetModule("CGC").ModuleControl).CreateAllMacroControls();
                ModuleControl module = (ModuleControl)ModuleDescriptorService.GetModules(project).GetModule("RL78G1F_SAU").ModuleControl;
                module.CreateAllMacroControls();
                MacroAdvance sau = (MacroAdvance)module.AllMacroControls[0];
                Form form = new Form();
                form.Controls.Add(sau);
                form.Show();
                MacroPart channel = (MacroPart)sau.MacroControls.Single(m => m.MacroName == "Channel2");
                ((ContentCombox)channel.Controls.Find("cmbChannel", true).Single()).SelectedAttach = "SSPI";
                ((RadioButton)channel.ActiveMacro.Controls.Find("rdoSlave", true).Single()).Checked = true;
                sau.MacroLeave();
                string code = ElcTests.Probe.Preview(project, "r_cg_sau_c");
                Assert.Equal("SPS0 = 0x0000U;|SMR02 = 0x4020U;|SDR02 = 0x0000U;", string.Join("|", code.Split('\n').Select(l => l.Trim())
                    .Where(l => l.StartsWith("SPS0 ") || l.StartsWith("SMR02") || l.StartsWith("SDR02"))));
            });
        }
    }
}
