using System;
using System.Linq;
using System.Windows.Forms;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;
using Xunit;

namespace CodeGenerator.Tests
{
    /// <summary>
    /// The serial array unit (SAU) screen of the shipped device, opened through the module of a new project
    /// (the clock fCLK comes from the CGC module).
    /// </summary>
    public class SauTests
    {
        public class Probe : MarshalByRefObject
        {
            public string Run()
            {
                IProject project = ElcTests.Probe.NewProject("sau");
                ((ModuleControl)ModuleDescriptorService.GetModules(project).GetModule("CGC").ModuleControl).CreateAllMacroControls();
                ModuleControl module = (ModuleControl)ModuleDescriptorService.GetModules(project).GetModule("RL78G1F_SAU").ModuleControl;
                module.CreateAllMacroControls();
                MacroAdvance sau = (MacroAdvance)module.AllMacroControls[0];
                Form form = new Form();
                form.Controls.Add(sau);
                form.Show();
                MacroPart channel = (MacroPart)sau.MacroControls.Single(m => m.MacroName == "Channel0");
                ((ContentCombox)channel.Controls.Find("cmbChannel", true).Single()).SelectedAttach = "UART";
                ComboBox baud = (ComboBox)channel.ActiveMacro.Controls.Find("cmbBaud", true).Single();
                Control scale = channel.ActiveMacro.Controls.Find("lblBaudScale", true).Single();
                baud.Text = "3000000";
                string rejected = channel.ActiveMacro.ErrorProviderManager.GetError(scale);
                baud.Text = "115200";
                sau.MacroLeave();
                string code = ElcTests.Probe.Preview(project, "r_cg_sau_c");
                return channel.ActiveMacro.MacroName + "|" + (rejected != string.Empty) + "|" + channel.ActiveMacro.ErrorProviderManager.GetError(scale) + "|"
                    + string.Join("|", code.Split('\n').Select(l => l.Trim()).Where(l => l.StartsWith("SMR0") || l.StartsWith("SCR0") || l.StartsWith("SDR0")));
            }
        }

        [Fact]
        public void UartReceptionGivesItsChannelRegistersAndAnUnreachableRateIsRejected()
        {
            AppDomain domain = AppDomain.CreateDomain("sau", null, AppDomain.CurrentDomain.SetupInformation);
            try
            {
                Probe probe = (Probe)domain.CreateInstanceAndUnwrap(typeof(Probe).Assembly.FullName, typeof(Probe).FullName);
                Assert.Equal("Receive_UART0|True||SMR01 = 0x0122U;|SCR01 = 0x4093U;|SDR01 = 0xCE00U;", probe.Run());
            }
            finally
            {
                AppDomain.Unload(domain);
            }
        }
    }
}
