/*
 * Drives the ADC screen of a new project through controls found by name, with the module shown on
 * a form. Each test then reads the screen's own CheckInput, its in-use tags or the generated
 * adc.c. Every test that reads code saves the module before generating. Generated lines are
 * trimmed and filtered by a register prefix, and they stay in the order adc.c lists them.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;
using Xunit;

namespace CodeGenerator.Tests
{
    /// <summary>
    /// The A/D converter (ADC) screen of the shipped device, opened through the module of a new project.
    /// </summary>
    public class AdcTests
    {
        /// <summary>
        /// The check and the code both come from the limit 200, which is 0xC8 in ADUL. The limit is
        /// raised to 300 only after generation, so the last CheckInput sees a value the saved code
        /// never held. The joined result therefore reads: first check, ADM2 line, ADUL line, second
        /// check. ADM2 must come before ADUL in adc.c for it to match.
        /// </summary>
        [Fact]
        public void ReferenceAndUpperLimitGiveTheInitRegistersAndALimitOver255IsRejected()
        {
            Isolated.Run(() =>
            {
                IProject project = ElcTests.Probe.NewProject("adc");
                ModuleControl module = (ModuleControl)ModuleDescriptorService.GetModules(project).GetModule("ADC").ModuleControl;
                Form form = new Form();
                form.Controls.Add(module);
                form.Show();
                MacroControl adc = module.AllMacroControls[0];
                // Single throws when a name is missing or occurs twice inside the macro control,
                // so a renamed control fails the test instead of picking another.
                Func<string, Control> find = name => adc.Controls.Find(name, true).Single();
                ((RadioButton)find("rdoUse")).Checked = true;
                ((RadioButton)find("rdoInternalVoltage")).Checked = true;
                find("txtADUL").Text = "200";
                bool valid = adc.CheckInput(false);
                module.SaveModule();
                string code = PortTests.Generate(project, "ADC", "r_cg_adc_c", "adc.c");
                find("txtADUL").Text = "300";
                Assert.Equal("True|ADM2 = 0x80U;|ADUL = 0xC8U;|False", valid + "|" + string.Join("|", code.Split('\n').Select(l => l.Trim())
                    .Where(l => l.StartsWith("ADM2") || l.StartsWith("ADUL"))) + "|" + adc.CheckInput(false));
            });
        }

        /// <summary>
        /// The trigger mode stands in ADTRG (bits 7-6; wait = 11): the init function writes it.
        /// </summary>
        [Fact]
        public void HardTriggerWaitIsWrittenToAdtrg()
        {
            Isolated.Run(() =>
            {
                IProject project = ElcTests.Probe.NewProject("adctrg");
                ModuleControl module = (ModuleControl)ModuleDescriptorService.GetModules(project).GetModule("ADC").ModuleControl;
                Form form = new Form();
                form.Controls.Add(module);
                form.Show();
                Func<string, RadioButton> find = name => (RadioButton)module.AllMacroControls[0].Controls.Find(name, true).Single();
                find("rdoUse").Checked = true;
                find("rdoHardTriWait").Checked = true;
                module.SaveModule();
                // Contains passes if any part of adc.c holds the exact text, whatever else the
                // file writes.
                Assert.Contains("ADTRG = 0xC0U;", PortTests.Generate(project, "ADC", "r_cg_adc_c", "adc.c"));
            });
        }

        /// <summary>
        /// The temperature sensor needs a longer conversion time than a pin channel: switching to it rechecks the time.
        /// </summary>
        [Fact]
        public void SwitchingToTheTemperatureSensorRechecksTheConversionTime()
        {
            Isolated.Run(() =>
            {
                IProject project = ElcTests.Probe.NewProject("adctime");
                ModuleControl module = (ModuleControl)ModuleDescriptorService.GetModules(project).GetModule("ADC").ModuleControl;
                Form form = new Form();
                form.Controls.Add(module);
                form.Show();
                MacroControl adc = module.AllMacroControls[0];
                Func<string, Control> find = name => adc.Controls.Find(name, true).Single();
                ((RadioButton)find("rdoUse")).Checked = true;
                ((ContentCombox)find("cmbFAD")).SelectedAttach = "fCLK1";
                ((ContentCombox)find("cmbADChannel")).SelectedAttach = "ANI0";
                // With the fCLK1 clock and pin ANI0, the time 45 passes. Nothing else is touched
                // before the channel switch, so the later False comes from that switch alone.
                find("txtConvertionTime").Text = "45";
                bool pin = adc.CheckInput(false);
                ((ContentCombox)find("cmbADChannel")).SelectedAttach = "tempersensor";
                // The first field shows the combo box still holds tempersensor. The final False is
                // therefore the recheck of the unchanged 45, not a refused selection.
                Assert.Equal("tempersensor|True|False", ((ContentCombox)find("cmbADChannel")).SelectedAttach + "|" + pin + "|" + adc.CheckInput(false));
            });
        }

        /// <summary>
        /// Each scan range ANIn-ANIn+3 writes its first channel n to ADS and names it in its channel tag.
        /// </summary>
        [Fact]
        public void EachScanRangeWritesItsFirstChannelToAdsAndItsTag()
        {
            Isolated.Run(() =>
            {
                IProject project = ElcTests.Probe.NewProject("adcscan");
                ModuleControl module = (ModuleControl)ModuleDescriptorService.GetModules(project).GetModule("ADC").ModuleControl;
                Form form = new Form();
                form.Controls.Add(module);
                form.Show();
                MacroControl adc = module.AllMacroControls[0];
                Func<string, Control> find = name => adc.Controls.Find(name, true).Single();
                ((RadioButton)find("rdoUse")).Checked = true;
                ((RadioButton)find("rdoOneScan")).Checked = true;
                string expected = "", got = "";
                // n runs from 0 to 12, so the last range is ANI12-ANI15. Each pass saves and
                // regenerates, so every ADS line read belongs to that pass's range.
                for (int n = 0; n <= 12; n++)
                {
                    ((ContentCombox)find("cmbADChannel")).SelectedAttach = "ANI" + n + "-ANI" + (n + 3);
                    module.SaveModule();
                    string code = PortTests.Generate(project, "ADC", "r_cg_adc_c", "adc.c");
                    // For n = 12 this appends |ADS = 0x0CU;_0C_: the ADS line, then the first four
                    // characters of the Channel_Select tag.
                    expected += string.Format("|ADS = 0x{0:X2}U;_{0:X2}_", n);
                    // Single on lines starting with "ADS " fails the pass if adc.c has none or
                    // more than one.
                    got += "|" + code.Split('\n').Select(l => l.Trim()).Single(l => l.StartsWith("ADS "))
                        + adc.GetInuseTagCollection()["Channel_Select"].Substring(0, 4);
                }
                Assert.Equal(expected, got);
            });
        }
    }
}
