/*
 * Checks that groups of analog function names each sit on one physical pin of the probe project's
 * chip, and that channel 0 of the DAC screen reports a clash with ANI2 while the A/D converter
 * uses that pin, a clash that clears once ANI2 is unchecked and the ADC saved again.
 */
using System.Linq;
using System.Windows.Forms;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;
using Xunit;

namespace CodeGenerator.Tests
{
    /// <summary>
    /// The device pin table of the shipped chip, against the pin sharing the DAC and PORT screens test for.
    /// </summary>
    public class PinTableTests
    {
        [Fact]
        public void AnalogFunctionsShareThePinsTheScreensExpectAndTheDacConflictClearsWithAni2()
        {
            Isolated.Run(() =>
            {
                IProject project = ElcTests.Probe.NewProject("pins");
                // Each group maps its names to pin numbers and counts the distinct ones, so a
                // count of 1 means every name of the group shares one pin; the seven groups should
                // give 1|1|1|1|1|1|1.
                string shared = string.Join("|", new[] { "ANO0,ANI2,IVCMP0,PGAI", "ANO1,ANI3,PGAGND", "ANI17,IVCMP10,P02", "ANI16,IVCMP11,P03",
                    "ANI0,IVCMP12,P20", "ANI1,IVCMP13,P21", "ANI18,IVREF0,P147" }.Select(g => g.Split(',').Select(n => PinService.GetPinInformation(n, project).PinNumber).Distinct().Count()));

                ModuleControl adcModule = (ModuleControl)ModuleDescriptorService.GetModules(project).GetModule("ADC").ModuleControl;
                ModuleControl dacModule = (ModuleControl)ModuleDescriptorService.GetModules(project).GetModule("DAC").ModuleControl;
                Form form = new Form();
                form.Controls.Add(adcModule);
                form.Controls.Add(dacModule);
                form.Show();
                adcModule.CreateAllMacroControls();
                dacModule.CreateAllMacroControls();
                MacroControl adc = adcModule.AllMacroControls[0];
                // The DAC screen is picked by its channel; Single throws if channel 0 is missing
                // or appears twice.
                MacroControl dac = dacModule.AllMacroControls.Single(m => m.Channel == "0");
                Control enable = dac.Controls.Find("rdoEnable", true)[0];
                ((RadioButton)adc.Controls.Find("rdoUse", true)[0]).Checked = true;
                adcModule.SaveModule();
                // MacroEnter re-checks the DAC screen against the ADC state just saved, so the
                // enable button's error text is read after it.
                dac.MacroEnter();
                string refused = dac.ErrorProviderManager.GetError(enable);
                ((CheckBox)adc.Controls.Find("chkANI2", true)[0]).Checked = false;
                adcModule.SaveModule();
                dac.MacroEnter();
                // All three results are joined into one string, so a single assertion shows every
                // value; the empty text at the end is the enable button's error once ANI2 is
                // released.
                Assert.Equal("1|1|1|1|1|1|1|True|", shared + "|" + refused.EndsWith("ANO0 is already used by ANI2.") + "|" + dac.ErrorProviderManager.GetError(enable));
            });
        }
    }
}
