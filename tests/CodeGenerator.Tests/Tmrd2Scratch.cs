using System.IO;
using System.Linq;
using System.Windows.Forms;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;
using Xunit;

namespace CodeGenerator.Tests
{
    public class Tmrd2Scratch
    {
        [Fact]
        public void AllModes()
        {
            File.WriteAllText("/tmp/tmrd2-scratch.txt", "");
            foreach (string r in new[] { "rdoInputCapture", "rdoOutPutCompare", "rdoPWM3Output", "rdoResetSynPWM", "rdoComplementaryPWM", "rdoPWM3", "rdoPWM6Output" })
            Isolated.Run(r, rdo =>
            {
                string log = "";
                {
                    IProject project = GenerateTests.NewProject();
                    ModuleControl module = (ModuleControl)ModuleDescriptorService.GetModules(project).GetModule("RL78G1F_TMRD").ModuleControl;
                    module.CreateAllMacroControls();
                    MacroPart unit = (MacroPart)module.AllMacroControls[0];
                    ((RadioButton)unit.Controls.Find(rdo, true).Single()).Checked = true;
                    MacroControl m = (MacroControl)unit.ActiveMacro;
                    string errs = string.Join(";", m.ErrorProviderManager.SortedErrorProviderType.SelectMany(t => m.ErrorProviderManager.GetErrorControls(t).Select(c => t + ":" + c.Name + "=" + m.ErrorProviderManager.GetError(c, t))));
                    bool ok = unit.CheckInput(false);
                    string parts = "base=" + MacroControl.CheckInput(m, false) + " fn=" + m.CheckInput(false) + " unitbase=" + MacroControl.CheckInput(unit, false) + " unitown=" + typeof(MacroPart).GetMethod("MacroControlCheckInputCore", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public).Invoke(unit, new object[] { false });
                    errs = parts + " " + errs.Length;
                    module.SaveModule();
                    string code = CodeService.PreivewFile((FileItem)project.GetItemByType(ItemType.ModuleFile, "itemid", "cg_tmm_c", true)).ToString();
                    log += rdo + " " + m.GetType().Name + " check=" + ok + " errs=" + errs + "\n   " + string.Join(" ", code.Split('\n').Select(l => l.Trim()).Where(l => l.StartsWith("TRDCR") || l.StartsWith("TRDGR") || l.StartsWith("TRDMR") || l.StartsWith("TRDFCR"))) + "\n";
                }
                File.AppendAllText("/tmp/tmrd2-scratch.txt", log);
            });
        }
    }
}
