/*
 * Drives the comparator and PGA screen of a new project through controls found by name. Each test
 * then checks the error provider, CheckInput, the generated comp.c, the CSV macro report or the
 * in-use edge tags. Every test turns on rdoUsed and chkComparator0. Saving the module comes before
 * reading generated code or the report.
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
    /// The comparator and PGA (COMP) screen of the shipped device, opened through the module of a new project.
    /// </summary>
    public class CompareTests
    {
        /// <summary>
        /// The reference 150 is judged by the error set on the label lblVoltagePercent0, not on the
        /// text box. The value is then lowered to 50, so CheckInput and the saved code see an
        /// accepted reference, which comp.c writes as C0RVM = 0x7FU.
        /// </summary>
        [Fact]
        public void ComparatorWithInternalReferenceGivesItsRegistersAndAReferenceOver100IsRejected()
        {
            Isolated.Run(() =>
            {
                IProject project = ElcTests.Probe.NewProject("comp");
                ModuleControl module = (ModuleControl)ModuleDescriptorService.GetModules(project).GetModule("RL78G1F_COMPPGA").ModuleControl;
                Form form = new Form();
                form.Controls.Add(module);
                form.Show();
                MacroControl comp = module.AllMacroControls.Single();
                Func<string, Control> find = name => comp.Controls.Find(name, true).Single();
                ((RadioButton)find("rdoUsed")).Checked = true;
                ((Infragistics.Win.UltraWinTabControl.UltraTabControl)find("tbctrlCompare")).Tabs["Comparator0"].Selected = true;
                // Processes the window messages queued by the tab change before the check boxes on
                // that tab are set.
                Application.DoEvents();
                ((CheckBox)find("chkComparator0")).Checked = true;
                ((CheckBox)find("chkInternalVol0")).Checked = true;
                find("txtInterReferValue0").Text = "150";
                // Compared with string.Empty below, so any result other than the empty string,
                // null included, counts as rejected.
                string rejected = comp.ErrorProviderManager.GetError(find("lblVoltagePercent0"));
                find("txtInterReferValue0").Text = "50";
                bool valid = comp.CheckInput(false);
                module.SaveModule();
                
                string code = PortTests.Generate(project, "RL78G1F_COMPPGA", "r_cg_comp_c", "comp.c");
                Assert.Equal("True|True|C0RVM = 0x7FU;", (rejected != string.Empty) + "|" + valid + "|"
                    + string.Join("|", code.Split('\n').Select(l => l.Trim()).Where(l => l.StartsWith("C0RVM"))));
            });
        }

        /// <summary>
        /// Takes the first match of each name with [0] and skips tab selection. Only comparator 0
        /// with reference 30 is set before saving.
        /// </summary>
        [Fact]
        public void ReportListsTheInternalReferenceValueOfAComparator()
        {
            Isolated.Run(() =>
            {
                IProject project = ElcTests.Probe.NewProject("compreport");
                ModuleControl module = (ModuleControl)ModuleDescriptorService.GetModules(project).GetModule("RL78G1F_COMPPGA").ModuleControl;
                Form form = new Form();
                form.Controls.Add(module);
                form.Show();
                MacroControl comp = module.AllMacroControls.Single();
                ((RadioButton)comp.Controls.Find("rdoUsed", true)[0]).Checked = true;
                ((CheckBox)comp.Controls.Find("chkComparator0", true)[0]).Checked = true;
                comp.Controls.Find("txtInterReferValue0", true)[0].Text = "30";
                module.SaveModule();

                string csv = System.IO.Path.Combine(project.Path, "Macro.csv");
                // The report is written into the project folder. Assert.Contains over ReadAllLines
                // needs one whole line equal to the expected text, with its three empty leading
                // cells and the actual value 29.4 given for 30%.
                ReportService.OutputMacroReport(csv, ReportType.Csv, project);
                Assert.Contains(",,,Comparator0 Reference voltage,30%Actual value: 29.4", System.IO.File.ReadAllLines(csv));
            });
        }

        /// <summary>
        /// The output polarity of a comparator stands in COMPOCR (C0OP, bit 2) also when it is the only comparator used.
        /// </summary>
        [Fact]
        public void InvertedPolarityOfTheOnlyComparatorIsWrittenToCompocr()
        {
            Isolated.Run(() =>
            {
                IProject project = ElcTests.Probe.NewProject("compocr");
                ModuleControl module = (ModuleControl)ModuleDescriptorService.GetModules(project).GetModule("RL78G1F_COMPPGA").ModuleControl;
                Form form = new Form();
                form.Controls.Add(module);
                form.Show();
                MacroControl comp = module.AllMacroControls.Single();
                Func<string, Control> find = name => comp.Controls.Find(name, true).Single();
                ((RadioButton)find("rdoUsed")).Checked = true;
                ((CheckBox)find("chkComparator0")).Checked = true;
                ((CheckBox)find("chkInternalVol0")).Checked = true;
                ((ContentCombox)find("cmbOutputPolarity0")).SelectedAttach = "Inverted";
                // Only comparator 0 is enabled. The join with | makes a second COMPOCR line show
                // up as a mismatch, so the file must hold exactly one.
                module.SaveModule();
                string code = PortTests.Generate(project, "RL78G1F_COMPPGA", "r_cg_comp_c", "comp.c");
                Assert.Equal("COMPOCR = 0x05U;", string.Join("|", code.Split('\n').Select(l => l.Trim()).Where(l => l.StartsWith("COMPOCR"))));
            });
        }

        /// <summary>
        /// Each comparator's edge choice gives the edge tags of that comparator alone (C0EDG/C0EPO bits 3/2, C1EDG/C1EPO bits 7/6).
        /// </summary>
        [Fact]
        public void EdgeChoiceOfEachComparatorGivesItsOwnEdgeTags()
        {
            Isolated.Run(() =>
            {
                IProject project = ElcTests.Probe.NewProject("compedge");
                ModuleControl module = (ModuleControl)ModuleDescriptorService.GetModules(project).GetModule("RL78G1F_COMPPGA").ModuleControl;
                Form form = new Form();
                form.Controls.Add(module);
                form.Show();
                MacroControl comp = module.AllMacroControls.Single();
                Func<string, Control> find = name => comp.Controls.Find(name, true).Single();
                ((RadioButton)find("rdoUsed")).Checked = true;
                ((CheckBox)find("chkComparator0")).Checked = true;
                ((CheckBox)find("chkComparator1")).Checked = true;
                // Checks one edge radio button per comparator, then lists the in-use tags whose
                // key starts with edge as key=value, sorted by key and joined by spaces.
                Func<string, string, string> tags = (edge0, edge1) =>
                {
                    ((RadioButton)find(edge0)).Checked = true;
                    ((RadioButton)find(edge1)).Checked = true;
                    TagCollection t = comp.GetInuseTagCollection();
                    return string.Join(" ", t.Keys.Cast<string>().Where(k => k.StartsWith("edge")).OrderBy(k => k).Select(k => k + "=" + t[k]));
                };
                // The two calls run in order on the same screen. A comparator on both edges has no
                // edgedetected tag, so the first result lacks edgedetected1 and the second lacks
                // edgedetected0. Moving comparator 0 to both edges therefore drops its earlier
                // falling tag.
                Assert.Equal("edgecondition0=_00_COMP0_ONE_EDGE_INTERRUPT edgecondition1=_80_COMP1_BOTH_EDGES_INTERRUPT edgedetected0=_04_COMP0_FALLING_INTERRUPT"
                    + "|edgecondition0=_08_COMP0_BOTH_EDGES_INTERRUPT edgecondition1=_00_COMP1_ONE_EDGE_INTERRUPT edgedetected1=_00_COMP1_RISING_INTERRUPT",
                    tags("rdoFalling0", "rdoBothEdges1") + "|" + tags("rdoBothEdges0", "rdoRaising1"));
            });
        }
    }
}
