using System.Windows.Forms;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;
using Infragistics.Win.UltraWinTabControl;
using Xunit;

namespace CodeGenerator.Tests
{
    /// <summary>
    /// The macro view as the program drives it from the project browser.
    /// </summary>
    public class UiTests
    {
        /// <summary>
        /// A module node (not a channel node) shown before its screens were built in idle time: the module's first
        /// tab gets its screen, which becomes the active macro (as ModuleNode's activation expects).
        /// </summary>
        [Fact]
        public void ModuleNodeShowsTheScreenOfItsFirstTab()
        {
            Isolated.Run(() =>
            {
                IProject project = ElcTests.Probe.NewProject("ui");
                ModuleDescriptor dac = ModuleDescriptorService.GetModules(project).GetModule("DAC");
                ModuleControl module = (ModuleControl)dac.ModuleControl;
                Form form = new Form();
                form.Show();
                form.Controls.Add(module);
                module.CreateMacroControl(dac.ProjectItem);
                Assert.Equal("0", module.ActiveMacro.Channel);
                Assert.Same(((UltraTabControl)module.Controls[0]).SelectedTab.TabPage, module.ActiveMacro.Parent);
            });
        }
    }
}
