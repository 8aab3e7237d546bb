using System;
using System.Linq;
using System.Windows.Forms;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;
using Xunit;

namespace CodeGenerator.Tests
{
    public class TmrScratch
    {
        [Fact]
        public void Probe()
        {
            Isolated.Run(() =>
            {
                IProject project = GenerateTests.NewProject();
                string dbg = "";
                foreach (var t in new[] { Tuple.Create("TMRJ", "rdoTimer"), Tuple.Create("TMRJ", "rdoPulseOutput"), Tuple.Create("TMRJ", "rdoPulseWidth"), Tuple.Create("TMRJ", "rdoPulsePeriod"), Tuple.Create("TMRJ", "rdoEventCounter"), Tuple.Create("TMRG", "rdoPwm"), Tuple.Create("TMRG", "rdoPhase"), Tuple.Create("TMRG", "rdoInput"), Tuple.Create("TMRG", "rdoOutput"), Tuple.Create("RL78G1F_TMRD", "rdoPWM3Output"), Tuple.Create("RL78G1F_TMRD", "rdoInputCapture"), Tuple.Create("RL78G1F_TMRD", "rdoOutPutCompare"), Tuple.Create("RL78G1F_TMRD", "rdoPWM3"), Tuple.Create("RL78G1F_TMRD", "rdoResetSynPWM"), Tuple.Create("RL78G1F_TMRD", "rdoComplementaryPWM"), Tuple.Create("RL78G1F_TMRD", "rdoPWM6Output") })
                {
                    ModuleControl module = (ModuleControl)ModuleDescriptorService.GetModules(project).GetModule(t.Item1).ModuleControl;
                    module.CreateAllMacroControls();
                    Form form = new Form(); form.Controls.Add(module); form.Show();
                    MacroPart unit = (MacroPart)module.AllMacroControls[0];
                    var rb = unit.Controls.Find(t.Item2, true).OfType<RadioButton>().FirstOrDefault();
                    if (rb == null) { dbg += t.Item2 + " missing\n"; continue; }
                    rb.Checked = true;
                    MacroControl m = unit.ActiveMacro;
                    dbg += t.Item1 + " " + t.Item2 + " " + (m == null ? "null" : m.GetType().Name) + " check=" + module.CheckInput(false) + "\n";
                    if (m == null) continue;
                    Action<Control> walk = null;
                    walk = c => { foreach (Control x in c.Controls) { foreach (ErrorProviderType ty in new[] { ErrorProviderType.TextRange, ErrorProviderType.Function, ErrorProviderType.NotValidItem, ErrorProviderType.TextRegex }) { string e = m.ErrorProviderManager.GetError(x, ty); if (!string.IsNullOrEmpty(e)) dbg += "   " + x.Name + " " + ty + ": " + e + "\n"; } walk(x); } };
                    walk(m);
                    rb = unit.Controls.Find("rdoUnuse", true).OfType<RadioButton>().FirstOrDefault(); if (rb != null) rb.Checked = true;
                }
                System.IO.File.WriteAllText("/tmp/tmr-dbg.txt", dbg);
            });
        }
    }
}
