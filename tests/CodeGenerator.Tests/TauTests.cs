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
    /// The timer array unit (TAU) screen of the shipped device, opened through the module of a new project.
    /// </summary>
    public class TauTests
    {
        [Fact]
        public void AnIntervalTimerOnChannel0GivesItsRegisterSettings()
        {
            Isolated.Run(() =>
            { try {
                IProject project = ElcTests.Probe.NewProject("tau");
                ModuleControl module = (ModuleControl)ModuleDescriptorService.GetModules(project).GetModule("TAU").ModuleControl;
                module.CreateAllMacroControls();
                MacroAdvance tau = (MacroAdvance)module.AllMacroControls.Single();
                MacroControl channel0 = tau.MacroControls.Single(m => m.Channel == "0");
                ((ContentCombox)channel0.Controls.Find("cmbFunction", false).Single()).SelectedAttach = "Interval";
                TextBox interval = (TextBox)channel0.Controls.Find("txtlValue16bits", true).Single();
                interval.Text = "100";
                module.CheckInput(true);

                Template file = Template.ReadFromString("[!module PublicModule alwaysaction]\r\n[!endm]\r\n[!file Functions]\r\n");
                file.AddRangeSubTemplate(TemplateService.GetModuleTemplate(project, "TAU", "tau.c"));
                string code = file.GetCode().ToString();
                Assert.Equal("", code);
            } catch (Exception ex) { File.WriteAllText("/tmp/perB2-err.txt", ex.ToString()); throw new Exception(ex.Message); }
            });
        }
    }
}
