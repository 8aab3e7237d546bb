/*
 * Checks the WDT screen of a new project. It reads the overflow time shown by default and after
 * choosing the first clock setting and the second priority. After saving, it checks the project's
 * GBValue option together with the interrupt priority and mask lines of the generated wdt.c.
 */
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
            {
                IProject project = ElcTests.Probe.NewProject("wdt");
                ModuleControl module = (ModuleControl)ModuleDescriptorService.GetModules(project).GetModule("WDT").ModuleControl;
                Form form = new Form();
                form.Controls.Add(module);
                form.Show();
                // The macro controls are built after the module is on the shown form, and the WDT
                // screen is the first of them.
                module.CreateAllMacroControls();
                MacroControl wdt = module.AllMacroControls[0];
                // 2^16/fIL with fIL = 15 kHz from the clock generator, then 2^6/fIL.
                Assert.Equal("4369.07", wdt.Controls.Find("txtClkSelect", true)[0].Text);
                ((ComboBox)wdt.Controls.Find("cmbClkSelect", true)[0]).SelectedIndex = 0;
                ((ComboBox)wdt.Controls.Find("cmbPriority", true)[0]).SelectedIndex = 1;
                // The shown value is in ms. 2^6 / 15 kHz = 64 / 15000 s ≈ 4.27 ms, against 65536 /
                // 15000 s ≈ 4369.07 ms before the change.
                Assert.Equal("4.27", wdt.Controls.Find("txtClkSelect", true)[0].Text);
                module.SaveModule();

                string code = PortTests.Generate(project, "WDT", "r_cg_wdt_c", "wdt.c");
                // The expected string joins the GBValue option with the kept lines in file order.
                // The mask line is compared together with its trailing comment.
                Assert.Equal("F1FFFFFF|WDTIPR1 = 0U;|WDTIPR0 = 1U;|WDTIMK = 0U;    /* enable INTWDTI interrupt */",
                    OptionsService.GetOptions(project).GetData<string>("GBValue") + "|"
                    + string.Join("|", code.Split('\n').Select(l => l.Trim()).Where(l => l.StartsWith("WDTIPR") || l.StartsWith("WDTIMK = 0U"))));
            });
        }
    }
}
