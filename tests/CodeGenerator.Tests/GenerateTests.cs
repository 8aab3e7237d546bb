using System;
using System.IO;
using System.Linq;
using System.Collections.Generic;
using CaltaTor.TorroVio.CodeGenerator.Applilet;
using CaltaTor.TorroVio.CodeGenerator.Applilet.AppliletGui;
using CaltaTor.TorroVio.CodeGenerator.Applilet.Command;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AddinTreeCore;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;
using Xunit;

namespace CodeGenerator.Tests
{
    /// <summary>
    /// Generation and reports through the real services, on a project for the chip made by the program's own creator
    /// (the add-ins beside the exe).
    /// </summary>
    public class GenerateTests
    {
        internal static IProject NewProject()
        {
            string dir = Path.Combine(Path.GetTempPath(), "cg-generate-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            Program.StartWorkBench(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "AddIns"), dir);
            Func<PlatformCategory, System.Collections.Generic.IEnumerable<PlatformDescriptor>> all = null;
            all = c => c.Platforms.Concat(c.Categorys.SelectMany(all));
            ProjectCreateSetting setting = new ProjectCreateSetting
            {
                ProjectPath = dir,
                ProjectFileName = "g1f",
                PlatformDescriptor = PlatformService.PlatformCategorys.SelectMany(all).Single(p => p.ChipId == "R5F11BLE"),
                ProjectDescriptor = ProjectDescriptorService.ProjectDescriptors.First(),
                CompilerDescriptor = CompilerService.CompilerDescriptors.First(),
            };
            IProject project = setting.ProjectDescriptor.CreateProject(setting);
            ProjectService.LoadProject(project);
            return project;
        }

        [Fact]
        public void GenerateWritesTheProjectFilesAndReportsListThem()
        {
            Isolated.Run(() =>
            {
                IProject project = NewProject();
                List<string> messages = new List<string>();
                MessageService.Service.SendMessage += (sender, e) => messages.Add(e.MessagePiece.Message);
                CodeService.Generate(project);

                Assert.Contains(messages, m => m.Contains("r_main.c"));
                string main = File.ReadAllText(Path.Combine(project.Path, "r_main.c"));
                Assert.Contains("void main(void)", main);
                Assert.Contains("R_Systeminit", File.ReadAllText(Path.Combine(project.Path, "r_systeminit.c")));
                Assert.Contains("#define MD_OK", File.ReadAllText(Path.Combine(project.Path, "r_cg_macrodriver.h")));

                string csv = Path.Combine(project.Path, "Function.csv");
                string html = Path.Combine(project.Path, "Macro.html");
                ReportService.OutputFunctionReport(csv, ReportType.Csv, project);
                ReportService.OutputMacroReport(html, ReportType.Html, project);
                Assert.Contains(",r_main.c,", File.ReadAllText(csv));
                Assert.Contains(",\"void TMM0_Get_PulseWidth(uint16_t * const active_width, uint16_t * const inactive_width)\",", File.ReadAllText(csv));
                Assert.Contains("<td>CGC</td>", File.ReadAllText(html));
            });
        }

        [Fact]
        public void MergeKeepsUserCodeAndOverwriteDropsIt()
        {
            Isolated.Run(() =>
            {
                IProject project = NewProject();
                string file = Path.Combine(project.Path, "r_main.c");
                CodeService.Generate(project);
                string start = "/* Start user code. Do not edit comment generated here */";
                File.WriteAllText(file, File.ReadAllText(file).Replace(start, start + "\n    while (1U) { }"));

                CodeService.Generate(project);
                Assert.Contains("while (1U) { }", File.ReadAllText(file));

                OptionsService.GetOptions(project).SetData("GenerateType", GenerateType.Overwrite);
                CodeService.Generate(project);
                Assert.DoesNotContain("while (1U) { }", File.ReadAllText(file));
            });
        }

        /// <summary>
        /// The watchdog's interval interrupt handler keeps the code of its user block when a Merge generation follows a
        /// changed priority.
        /// </summary>
        [Fact]
        public void MergeKeepsTheCodeInAnInterruptHandlersBlock()
        {
            Isolated.Run(() =>
            {
                IProject project = NewProject();
                ModuleControl wdt = (ModuleControl)ModuleDescriptorService.GetModules(project).GetModule("WDT").ModuleControl;
                wdt.CreateAllMacroControls();
                System.Windows.Forms.ComboBox priority = (System.Windows.Forms.ComboBox)wdt.AllMacroControls[0].Controls.Find("cmbPriority", true)[0];
                priority.SelectedIndex = 1;
                wdt.SaveModule();
                CodeService.Generate(project);
                string file = Path.Combine(project.Path, "cg_src", "r_cg_wdt_user.c");
                string start = "/* Start user code. Do not edit comment generated here */";
                File.WriteAllText(file, File.ReadAllText(file).Replace(start, start + "\r\n    g_ticks++;"));

                priority.SelectedIndex = 2;
                wdt.SaveModule();
                CodeService.Generate(project);
                Assert.Contains("WDTIPR1 = 1U;", File.ReadAllText(Path.Combine(project.Path, "cg_src", "r_cg_wdt.c")));
                Assert.Contains("wdt_interrupt(void)\r\n{\r\n    " + start + "\r\n    g_ticks++;", File.ReadAllText(file));
            });
        }

        [Fact]
        public void GenerateIsRefusedWhileAScreenIsInError()
        {
            Isolated.Run(() =>
            {
                IProject project = NewProject();
                List<string> messages = new List<string>();
                MessageService.Service.SendMessage += (sender, e) => messages.Add(e.MessagePiece.Message);

                // A new project's clock screen reports its pin assignment as not yet set.
                new GenerateAllFilesCommand().Execute();

                Assert.Contains(messages, m => m.StartsWith(ErrorMessageService.GetErrorId("GenereateCodeWithError")));
                Assert.False(File.Exists(Path.Combine(project.Path, "r_main.c")));
            });
        }

        /// <summary>
        /// The watchdog is in use by default: with every module's control made before generation (as the Generate command
        /// and the idle creator do) but its screen never opened, its files and init call are still generated.
        /// </summary>
        [Fact]
        public void AModuleInUseByDefaultIsGeneratedThoughItsScreenWasNeverOpened()
        {
            Isolated.Run(() =>
            {
                IProject project = NewProject();
                foreach (ModuleDescriptor module in ModuleDescriptorService.GetModules(project).Values)
                {
                    ((ModuleControl)module.ModuleControl).CreateAllMacroControls();
                }
                CodeService.Generate(project);
                Assert.True(File.Exists(Path.Combine(project.Path, "cg_src", "r_cg_wdt.c")));
                Assert.Contains("WDT_Init();", File.ReadAllText(Path.Combine(project.Path, "r_systeminit.c")));
            });
        }

        /// <summary>
        /// With the A/D converter in use (ANI14 on P77/INTP11), Generate builds every module's screens first, so the port
        /// pins count as supported even for modules the idle creator has only begun (their control made, no screens yet).
        /// </summary>
        [Fact]
        public void GenerateCountsPortPinsOfModulesNotFullyCreatedAsSupported()
        {
            Isolated.Run(() =>
            {
                IProject project = NewProject();
                ModuleControl adc = (ModuleControl)ModuleDescriptorService.GetModules(project).GetModule("ADC").ModuleControl;
                System.Windows.Forms.Form form = new System.Windows.Forms.Form();
                form.Controls.Add(adc);
                form.Show();
                ((System.Windows.Forms.RadioButton)adc.AllMacroControls[0].Controls.Find("rdoUse", true)[0]).Checked = true;
                System.Windows.Forms.Application.DoEvents();
                adc.SaveModule();
                new GenerateAllFilesCommand().Execute();
                Assert.DoesNotContain("P77", PinService.GetAllCGUnsupportedPinName(project));
            });
        }

        [Fact]
        public void PinsOfTimerScreensNotYetChosenAreNoUnsupportedPins()
        {
            Isolated.Run(() =>
            {
                IProject project = NewProject();
                foreach (ModuleDescriptor module in ModuleDescriptorService.GetModules(project).Values)
                {
                    ((ModuleControl)module.ModuleControl).CreateAllMacroControls();
                }

                // P16 (TI01/TO01/INTP5/TRDIOC0/TMIOC0) held by a timer RD output refuses generation when two
                // of its other names count as unsupported by the code generator.
                PinCollection unsupported = PinService.GetAllCGUnsupportedPinName(project);
                Assert.DoesNotContain("TO01", unsupported);
                Assert.DoesNotContain("TRDIOC0", unsupported);
                // No physical pin carries two unsupported names (a pin in use by both would refuse Generate).
                Assert.DoesNotContain(unsupported.Cast<string>().GroupBy(n => PinService.GetPinInformation(n, project).PinNumber), g => g.Count() > 1);
            });
        }

        /// <summary>
        /// API output type InitMode: the used TAU's file holds only its init function, which R_Systeminit calls; its
        /// channel's Start is left out and its user file is not written.
        /// </summary>
        [Fact]
        public void InitModeWritesAUsedModulesInitFunctionAndLeavesItsStartOut()
        {
            Isolated.Run(() =>
            {
                ModuleControl module = TauTests.NewTau("0", "Interval");
                IProject project = module.RelatedProjectItem.Project;
                module.CheckInput(true);
                module.SaveModule();
                OptionsService.GetOptions(project).SetData("APIOutputType", ApiOutputType.InitMode);
                CodeService.Generate(project);

                string tau = File.ReadAllText(Path.Combine(project.Path, "cg_src", "r_cg_tau.c"));
                Assert.Contains("void TAU0_Init(void)", tau);
                Assert.DoesNotContain("TAU0_Channel0_Start", tau);
                Assert.Contains("TAU0_Init();", File.ReadAllText(Path.Combine(project.Path, "r_systeminit.c")));
                Assert.False(File.Exists(Path.Combine(project.Path, "cg_src", "r_cg_tau_user.c")));
            });
        }

        /// <summary>
        /// The TAU header renamed in the Files pad (the command its label edit runs) is included under its new name by
        /// the TAU's own files, and the renamed file is the one written.
        /// </summary>
        [Fact]
        public void ARenamedHeaderIsIncludedUnderItsNewNameByItsModulesOwnFiles()
        {
            Isolated.Run(() =>
            {
                ModuleControl module = TauTests.NewTau("0", "Interval");
                IProject project = module.RelatedProjectItem.Project;
                module.CheckInput(true);
                module.SaveModule();
                FileItem header = (FileItem)project.GetItemByType(ItemType.ModuleFile, "itemid", "r_cg_tau_h", true);
                FileNode.PreviewFile(header);
                new AfterRenameContextCommand(ProjectBrowserPad.Instance.GetNode(header), "r_timer.h").Execute();
                CodeService.Generate(project);

                string src = Path.Combine(project.Path, "cg_src");
                Assert.True(File.Exists(Path.Combine(src, "r_timer.h")));
                Assert.Contains("#include \"r_timer.h\"", File.ReadAllText(Path.Combine(src, "r_cg_tau.c")));
                Assert.Contains("#include \"r_timer.h\"", File.ReadAllText(Path.Combine(src, "r_cg_tau_user.c")));
            });
        }

        /// <summary>
        /// The add-in condition on registers holds for a project whose chip has any listed register or bit, as the one on
        /// pins does for pins, and fails when it has none of them.
        /// </summary>
        [Fact]
        public void UsingResourceRegisterHoldsWhenTheChipHasAListedRegister()
        {
            Isolated.Run(() =>
            {
                IProject project = NewProject();
                Func<string, string, string, bool> holds = (condition, key, names) =>
                {
                    PropertyDictionary property = new PropertyDictionary();
                    property.Add("condition", condition);
                    property.Add(key, names);
                    return new ConditionExtension(null, property).IsValid(project);
                };

                Assert.Equal("True|True|False|True|False|True", string.Join("|", holds("UsingResourceRegister", "regname", "ADM0"),
                    holds("UsingResourceRegister", "regname", "NOREG|ADM0"), holds("UsingResourceRegister", "regname", "NOREG"),
                    holds("UsingResourceRegister", "regbitname", "ADCS"), holds("UsingResourceRegister", "regbitname", "NOBIT"),
                    holds("UsingResourcePin", "pinname", "NOPIN|P77")));
            });
        }
    }
}
