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
    /// The serial array unit (SAU) screen of the shipped device, opened through the module of a new project
    /// (the clock fCLK comes from the CGC module; 115200 bps is fCLK / 2^M / (k + 1) / 2 with the first prescaler M that
    /// gives k &lt;= 127, and SDR holds k &lt;&lt; 9).
    /// </summary>
    public class SauTests
    {
        private static MacroAdvance OpenSau(IProject project)
        {
            ((ModuleControl)ModuleDescriptorService.GetModules(project).GetModule("CGC").ModuleControl).CreateAllMacroControls();
            ModuleControl module = (ModuleControl)ModuleDescriptorService.GetModules(project).GetModule("RL78G1F_SAU").ModuleControl;
            module.CreateAllMacroControls();
            MacroAdvance sau = (MacroAdvance)module.AllMacroControls[0];
            Form form = new Form();
            form.Controls.Add(sau);
            form.Show();
            return sau;
        }

        private static MacroPart Channel(MacroAdvance sau, string channel, string attach)
        {
            MacroPart part = (MacroPart)sau.MacroControls.Single(m => m.MacroName == channel);
            ((ContentCombox)part.Controls.Find("cmbChannel", true).Single()).SelectedAttach = attach;
            return part;
        }

        private static string Lines(string code, params string[] starts)
        {
            return string.Join("|", code.Split('\n').Select(l => l.Trim()).Where(l => starts.Any(l.StartsWith)));
        }

        [Fact]
        public void UartReceptionGivesItsChannelRegistersAndAnUnreachableRateIsRejected()
        {
            Isolated.Run(() =>
            {
                IProject project = ElcTests.Probe.NewProject("sau");
                MacroAdvance sau = OpenSau(project);
                MacroControl uart = Channel(sau, "Channel0", "UART").ActiveMacro;
                ComboBox baud = (ComboBox)uart.Controls.Find("cmbBaud", true).Single();
                Control scale = uart.Controls.Find("lblBaudScale", true).Single();
                baud.Text = "3000000";
                Assert.NotEqual(string.Empty, uart.ErrorProviderManager.GetError(scale));
                baud.Text = "115200";
                sau.MacroLeave();
                double rate = double.Parse(MacroInfoService.GetAllMacroProviderData(project).Single(d => d.MacroDataKey == "fCLK").MacroDataValue,
                    System.Globalization.CultureInfo.InvariantCulture) * 1000 / 2 / 115200;
                int m = 0;
                while (Math.Round(rate / (1 << m)) - 1 > 127)
                {
                    m++;
                }
                Assert.Equal(string.Format("Receive_UART0||SMR01 = 0x0122U;|SCR01 = 0x4093U;|SDR01 = 0x{0:X4}U;", ((int)Math.Round(rate / (1 << m)) - 1) << 9),
                    uart.MacroName + "|" + uart.ErrorProviderManager.GetError(scale) + "|" + Lines(ElcTests.Probe.Preview(project, "r_cg_sau_c"), "SMR0", "SCR0", "SDR0"));
            });
        }

        /// <summary>
        /// Channel 0 a transmit-only clocked serial (SSPI00), channel 2 a two-wire channel (IIC10); the code generated
        /// by the program: its send/receive and condition functions in r_cg_sau.c and their declarations in r_cg_sau.h.
        /// </summary>
        [Fact]
        public void TransmitOnlySspiAndIicChannelsGenerateTheirFunctions()
        {
            Isolated.Run(() =>
            {
                IProject project = GenerateTests.NewProject();
                MacroAdvance sau = OpenSau(project);
                ((ContentCombox)Channel(sau, "Channel0", "SSPI").Controls.Find("cmbDetail", true).Single()).SelectedAttach = "SSPI_T";
                Channel(sau, "Channel2", "IIC");
                sau.MacroLeave();
                ((ModuleControl)ModuleDescriptorService.GetModules(project).GetModule("RL78G1F_SAU").ModuleControl).SaveModule();
                CodeService.Generate(project);
                Func<string, string> names = file => string.Join("|", File.ReadAllLines(Path.Combine(project.Path, "cg_src", file))
                    .Where(l => l.StartsWith("MD_STATUS SSPI") || l.Contains("Condition(")));
                string c = "MD_STATUS SSPI00_Send(uint8_t * const tx_buf, uint16_t tx_num)|void IIC10_StartCondition(void)|void IIC10_StopCondition(void)";
                Assert.Equal(c + "#" + c.Replace(")|", ");|") + ";", names("r_cg_sau.c") + "#" + names("r_cg_sau.h"));
            });
        }

        /// <summary>
        /// A simplified SPI slave on SAU0 channel 2 runs on the undivided operation clock (CK00 = fCLK, SPS0 = 0),
        /// with CCS set and SDR 0.
        /// </summary>
        [Fact]
        public void CsiSlaveTakesTheFastestOperationClock()
        {
            Isolated.Run(() =>
            {
                IProject project = ElcTests.Probe.NewProject("csi");
                MacroAdvance sau = OpenSau(project);
                ((RadioButton)Channel(sau, "Channel2", "SSPI").ActiveMacro.Controls.Find("rdoSlave", true).Single()).Checked = true;
                sau.MacroLeave();
                Assert.Equal("SPS0 = 0x0000U;|SMR02 = 0x4020U;|SDR02 = 0x0000U;", Lines(ElcTests.Probe.Preview(project, "r_cg_sau_c"), "SPS0 ", "SMR02", "SDR02"));
            });
        }
    }
}
