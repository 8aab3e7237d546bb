using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;
using Xunit;

namespace CodeGenerator.Tests
{
    /// <summary>
    /// The port screens of a pin another module holds.
    /// </summary>
    public class PortConflictTests
    {
        [Fact]
        public void InAndOutOfAPinTheAdcHoldsShowTheirConflictIconUncovered()
        {
            Isolated.Run(() =>
            {
                ModuleControl module = DacTests.OpenBesideAdcInUse("PORT");
                MacroControl p20 = module.AllMacroControls.OfType<MacroAdvance>().SelectMany(m => m.MacroControls).Single(m => m.MacroName == "P20");
                // Mono puts an error icon beside its control in z-order, so a sibling over that spot hides it.
                Assert.Equal("True:ErrorWindow|True:ErrorWindow", string.Join("|", new[] { "rdoOut", "rdoIn" }.Select(n => (RadioButton)p20.Controls.Find(n, true)[0])
                    .Select(r => p20.ErrorProviderManager.GetError(r).Contains("ANI0") + ":" + r.Parent.GetChildAtPoint(new Point(r.Right + 8, r.Top + r.Height / 2)).GetType().Name)));
            });
        }
    }
}
