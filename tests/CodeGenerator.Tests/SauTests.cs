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
    /// (the clock fCLK comes from the CGC module; 115200 bps is fCLK / 2^M / (k + 1) / 2 with the first prescaler M that
    /// gives k &lt;= 127, and SDR holds k &lt;&lt; 9).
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
                return MacroInfoService.GetAllMacroProviderData(project).Single(d => d.MacroDataKey == "fCLK").MacroDataValue + "|" + channel.ActiveMacro.MacroName + "|" + (rejected != string.Empty) + "|" + channel.ActiveMacro.ErrorProviderManager.GetError(scale) + "|"
                    + string.Join("|", code.Split('\n').Select(l => l.Trim()).Where(l => l.StartsWith("SMR0") || l.StartsWith("SCR0") || l.StartsWith("SDR0")));
            }

            /// <summary>
            /// Channel 0 a transmit-only clocked serial (SSPI00), channel 2 a two-wire channel (IIC10); the code generated
            /// by the program: its send/receive and condition functions in r_cg_sau.c and their declarations in r_cg_sau.h.
            /// </summary>
            public string Functions()
            {
                IProject project = GenerateTests.NewProject();
                ModuleControl module = (ModuleControl)ModuleDescriptorService.GetModules(project).GetModule("RL78G1F_SAU").ModuleControl;
                module.CreateAllMacroControls();
                MacroAdvance sau = (MacroAdvance)module.AllMacroControls[0];
                Form form = new Form();
                form.Controls.Add(sau);
                form.Show();
                Func<string, string, ContentCombox> find = (channel, name) => (ContentCombox)sau.MacroControls.Single(m => m.MacroName == channel).Controls.Find(name, true).Single();
                find("Channel0", "cmbChannel").SelectedAttach = "SSPI";
                find("Channel0", "cmbDetail").SelectedAttach = "SSPI_T";
                find("Channel2", "cmbChannel").SelectedAttach = "IIC";
                sau.MacroLeave();
                module.SaveModule();
                CodeService.Generate(project);
                Func<string, string> names = file => string.Join("|", System.IO.File.ReadAllLines(System.IO.Path.Combine(project.Path, "cg_src", file))
                    .Where(l => l.StartsWith("MD_STATUS SSPI") || l.Contains("Condition(")));
                return names("r_cg_sau.c") + "#" + names("r_cg_sau.h");
            }
        }

        [Fact]
        public void UartReceptionGivesItsChannelRegistersAndAnUnreachableRateIsRejected()
        {
            AppDomain domain = AppDomain.CreateDomain("sau", null, AppDomain.CurrentDomain.SetupInformation);
            try
            {
                Probe probe = (Probe)domain.CreateInstanceAndUnwrap(typeof(Probe).Assembly.FullName, typeof(Probe).FullName);
                string[] result = probe.Run().Split(new[] { '|' }, 2);
                double rate = double.Parse(result[0], System.Globalization.CultureInfo.InvariantCulture) * 1000 / 2 / 115200;
                int m = 0;
                while (Math.Round(rate / (1 << m)) - 1 > 127)
                {
                    m++;
                }
                Assert.Equal(string.Format("Receive_UART0|True||SMR01 = 0x0122U;|SCR01 = 0x4093U;|SDR01 = 0x{0:X4}U;", ((int)Math.Round(rate / (1 << m)) - 1) << 9), result[1]);
            }
            finally
            {
                AppDomain.Unload(domain);
            }
        }

        [Fact]
        public void TransmitOnlySspiAndIicChannelsGenerateTheirFunctions()
        {
            AppDomain domain = AppDomain.CreateDomain("saufun", null, AppDomain.CurrentDomain.SetupInformation);
            try
            {
                Probe probe = (Probe)domain.CreateInstanceAndUnwrap(typeof(Probe).Assembly.FullName, typeof(Probe).FullName);
                string c = "MD_STATUS SSPI00_Send(uint8_t * const tx_buf, uint16_t tx_num)|void IIC10_StartCondition(void)|void IIC10_StopCondition(void)";
                Assert.Equal(c + "#" + c.Replace(")|", ");|") + ";", probe.Functions());
            }
            finally
            {
                AppDomain.Unload(domain);
            }
        }
    }
}
