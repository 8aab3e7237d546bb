using System.Linq;
using System.Windows.Forms;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;
using Xunit;

namespace CodeGenerator.Tests
{
    /// <summary>
    /// The watchdog timer (WDT) screen of the shipped device, opened through the module of a new project.
    /// </summary>
    public class WdtTests
    {
        [Fact]
        public void ClockAndPriorityGiveTheOverflowTimeTheOptionByteAndTheInitCode()
        {
            Isolated.Run(() =>
            { try {
                IProject project = ElcTests.Probe.NewProject("wdt");
                System.Reflection.Assembly.Load("WDT").CreateInstance("CaltaTor.TorroVio.CodeGenerator.Devices.DeviceRL78G1F.Wdt");
                ModuleControl module = (ModuleControl)ModuleDescriptorService.GetModules(project).GetModule("WDT").ModuleControl;
                module.CreateAllMacroControls();
                MacroControl wdt = module.AllMacroControls[0];
                // 2^16/fIL with fIL = 15 kHz from the clock generator, then 2^6/fIL.
                Assert.Equal("4369.07", wdt.Controls.Find("txtClkSelect", true)[0].Text);
                ((ComboBox)wdt.Controls.Find("cmbClkSelect", true)[0]).SelectedIndex = 0;
                ((ComboBox)wdt.Controls.Find("cmbPriority", true)[0]).SelectedIndex = 1;
                Assert.Equal("4.27", wdt.Controls.Find("txtClkSelect", true)[0].Text);
                module.SaveModule();

                Template file = Template.ReadFromString("[!module PublicModule alwaysaction]\r\n[!endm]\r\n[!file Functions]\r\n");
                file.AddRangeSubTemplate(TemplateService.GetModuleTemplate(project, "WDT", "wdt.c"));
                string code = file.GetCode().ToString();
                Assert.Equal("F1FFFFFF|WDTIPR1 = 0U;|WDTIPR0 = 1U;|WDTIMK = 0U;    /* enable INTWDTI interrupt */",
                    OptionsService.GetOptions(project).GetData<string>("GBValue") + "|"
                    + string.Join("|", code.Split('\n').Select(l => l.Trim()).Where(l => l.StartsWith("WDTIPR") || l.StartsWith("WDTIMK = 0U"))));
            } catch (System.Exception e) { System.IO.File.WriteAllText("/tmp/perD-exc.txt", e.ToString()); throw new System.Exception(e.Message); } });
        }
    }
}
