/*
 * Tests the TAU screen. Each test builds the TAU module control of a new project, hosts it on a
 * shown form, chooses channel functions through the screen's combo boxes, then checks the input,
 * saves the module and reads the preview or the generated r_cg_tau.c and r_cg_tau_user.c. OpenTau,
 * Function, NewTau and Preview form a chain, and Preview runs CheckInput and SaveModule before it
 * previews the file. Other tests rename and suppress an interrupt handler through the project
 * tree, check range errors on a one-shot slave, and run a save, reload and generate round trip
 * through the workbench commands.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CaltaTor.TorroVio.CodeGenerator.Applilet.AppliletGui;
using CaltaTor.TorroVio.CodeGenerator.Applilet.Service;
using CaltaTor.TorroVio.CodeGenerator.Applilet.Command;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;
using Infragistics.Win.UltraWinTabControl;
using Xunit;

namespace CodeGenerator.Tests
{
    /// <summary>
    /// The timer array unit (TAU) screen of the shipped device, opened through the module of a new project.
    /// </summary>
    public class TauTests
    {
        private static MacroAdvance OpenTau(ModuleControl module)
        {
            module.CreateAllMacroControls();
            Form form = new Form();
            // The module is placed on a shown form, as in the running program, before any of its
            // controls are driven.
            form.Controls.Add(module);
            form.Show();
            // Single fails unless the module built exactly one macro control. The per-channel
            // controls live inside it as its MacroControls.
            return (MacroAdvance)module.AllMacroControls.Single();
        }

        /// <summary>
        /// The channel's control is found by its Channel string, such as "0". Find with false
        /// searches only that control's direct children, so cmbFunction must sit directly on it.
        /// </summary>
        private static void Function(MacroAdvance tau, string channel, string function)
        {
            ((ContentCombox)tau.MacroControls.Single(m => m.Channel == channel).Controls.Find("cmbFunction", false).Single()).SelectedAttach = function;
        }

        /// <summary>
        /// The TAU screen of a new project whose channels take the given functions (channel, function, ...).
        /// </summary>
        internal static ModuleControl NewTau(params string[] functions)
        {
            IProject project = GenerateTests.NewProject();
            ModuleControl module = (ModuleControl)ModuleDescriptorService.GetModules(project).GetModule("TAU").ModuleControl;
            MacroAdvance tau = OpenTau(module);
            // The arguments come in pairs, channel then function. For example, ("3", "Square",
            // "1", "LowHighMeasure") sets channel 3 and then channel 1. With an odd count, the
            // last i + 1 lies past the end and throws.
            for (int i = 0; i < functions.Length; i += 2)
            {
                Function(tau, functions[i], functions[i + 1]);
            }
            return module;
        }

        /// <summary>
        /// The preview of r_cg_tau.c in a new project whose channels take the given functions (channel, function, ...).
        /// </summary>
        private static string Preview(params string[] functions)
        {
            ModuleControl module = NewTau(functions);
            // CheckInput and SaveModule run first so that the preview is built from the saved
            // settings. The file item is looked up by its itemid, r_cg_tau_c, through the module's
            // project item.
            module.CheckInput(true);
            module.SaveModule();
            return CodeService.PreivewFile((FileItem)module.RelatedProjectItem.Project.GetItemByType(ItemType.ModuleFile, "itemid", "r_cg_tau_c", true)).ToString();
        }

        [Fact]
        public void IntervalTimersGiveTheirRegisterSettingsAndEachChannelItsOwnFunctions()
        {
            Isolated.Run(() =>
            {
                IProject project = GenerateTests.NewProject();
                ModuleControl module = (ModuleControl)ModuleDescriptorService.GetModules(project).GetModule("TAU").ModuleControl;
                MacroAdvance tau = OpenTau(module);
                // Find with true searches all nested controls and can return several
                // txtlValue16bits boxes. After selecting the channel's tab, the test writes 250
                // into the last one found.
                foreach (string channel in new[] { "0", "2" })
                {
                    Function(tau, channel, "Interval");
                    ((UltraTabControl)tau.Controls.Find("tabTAU", false).Single()).Tabs["Channel" + channel].Selected = true;
                    tau.Controls.Find("txtlValue16bits", true).Last().Text = "250";
                }
                module.CheckInput(true);
                module.SaveModule();

                // Only the TPS0, TMR00 and TDR00 lines and the function signatures are kept, in
                // file order. Each channel's Start and Stop must therefore appear exactly once and
                // in channel order.
                string code = PortTests.Generate(project, "TAU", "r_cg_tau_c", "tau.c");
                // 250 us at fCLK 32 MHz (CK00 = fCLK): 8000 counts, TDR00 = 7999; a template writes each channel's functions once.
                Assert.Equal("void TAU0_Init(void)|TPS0 = 0x0000U;|TMR00 = 0x0000U;|TDR00 = 0x1F3FU;|void TAU0_Channel0_Start(void)|void TAU0_Channel0_Stop(void)"
                    + "|void TAU0_Channel2_Start(void)|void TAU0_Channel2_Stop(void)", string.Join("|", code.Split('\n')
                    .Select(l => l.Trim()).Where(l => l.StartsWith("TPS0") || l.StartsWith("TMR00") || l.StartsWith("TDR00") || l.StartsWith("void "))));
            });
        }

        [Fact]
        public void SquareWaveDividerAndWidthMeasurementChannelsGetTheirFunctions()
        {
            Isolated.Run(() =>
            {
                // Three channels get three functions in one preview. The expected TOE0 value
                // 0x0009 has bits 0 and 3 set, matching channel 0 (FreDivider) and channel 3
                // (Square). Bit 1, the measurement channel, is clear, and only channel 1 gets
                // Get_PulseWidth.
                string code = Preview("3", "Square", "1", "LowHighMeasure", "0", "FreDivider");
                Assert.Equal("TOE0 = 0x0009U;|void TAU0_Channel0_Start(void)|void TAU0_Channel1_Start(void)|void TAU0_Channel1_Get_PulseWidth(uint32_t * const width)|void TAU0_Channel3_Start(void)",
                    string.Join("|", code.Split('\n').Select(l => l.Trim()).Where(l => l.StartsWith("TOE0") || l.StartsWith("void TAU0_Channel0_Start") || l.StartsWith("void TAU0_Channel1_Start")
                    || l.StartsWith("void TAU0_Channel1_Get") || l.StartsWith("void TAU0_Channel3_Start"))));
            });
        }

        [Fact]
        public void PwmMasterAndSlaveWriteBothChannelsAndStartAndStopThemTogether()
        {
            Isolated.Run(() =>
            {
                // Channel 0 is the PWM master and channel 1 its slave. Each kept line is cut after
                // its first semicolon, so the TS0 and TT0 lines compare without any trailing
                // comment.
                string code = Preview("0", "PWM", "1", "TAUSlave");
                // 100 us period at fCLK 32 MHz: TDR00 = 3199; 50 % duty: TDR01 = 1600; the slave's interrupt set up, enabled and disabled
                Assert.Equal("TMR00 = 0x0801U;|TDR00 = 0x0C7FU;|TMMK01 = 1U;|TMR01 = 0x0409U;|TDR01 = 0x0640U;|TMMK01 = 0U;"
                    + "|TS0 |= _0001_TAU_CH0_START_TRG_ON | _0002_TAU_CH1_START_TRG_ON;|TT0 |= _0001_TAU_CH0_STOP_TRG_ON | _0002_TAU_CH1_STOP_TRG_ON;|TMMK01 = 1U;",
                    string.Join("|", code.Split('\n').Select(l => l.Trim()).Where(l => l.StartsWith("TMR0") || l.StartsWith("TDR0") || l.StartsWith("TMMK01")
                    || l.StartsWith("TS0 |=") || l.StartsWith("TT0 |=")).Select(l => l.Substring(0, l.IndexOf(';') + 1))));
                // the slave's handler, shown in the project browser and renamed there, is written under its new name
                IProject project = ProjectServiceAdapter.CurrentProject;
                // The handler item is found by its defaultname metadata. GetNode must return a
                // node that already belongs to a tree, which shows the handler is displayed in the
                // browser.
                IProjectItem handler = project.GetItem("defaultname", "tm40_channel1_interrupt", true);
                Assert.NotNull(ProjectBrowserPad.Instance.GetNode(handler).TreeView);
                ((FileFunctionItem)handler).Rename("pwm_slave_end");
                // The preview is taken right after the rename, without saving. Lines starting with
                // * are dropped so that comment text mentioning the new name does not count.
                string user = CodeService.PreivewFile((FileItem)project.GetItemByType(ItemType.ModuleFile, "itemid", "r_cg_tau_user_c", true)).ToString();
                Assert.Equal("#pragma interrupt pwm_slave_end(vect=INTTM01)|static void __near pwm_slave_end(void)",
                    string.Join("|", user.Split('\n').Select(l => l.Trim()).Where(l => l.Contains("pwm_slave_end") && !l.StartsWith("*"))));
                // set to Do Not Generate, the slave's handler leaves neither its function nor its pragma; the master's stay
                ((FileFunctionItem)handler).NotGenerateCode();
                // Unlike the preview above, this check reads the file that a full Generate writes
                // to cg_src.
                CodeService.Generate(project);
                user = File.ReadAllText(Path.Combine(project.Path, "cg_src", "r_cg_tau_user.c"));
                Assert.Equal("#pragma interrupt tm40_channel0_interrupt(vect=INTTM00)|static void __near tm40_channel0_interrupt(void)",
                    string.Join("|", user.Split('\n').Select(l => l.Trim()).Where(l => l.StartsWith("#pragma") || l.StartsWith("static"))));
            });
        }

        [Fact]
        public void AOneShotSlavePulseWidthOutOfRangeIsMarkedAndRefused()
        {
            Isolated.Run(() =>
            {
                // Channel 0 is a software-triggered one-shot and channel 1 its slave. The slave's
                // screen is the TauOneShotSlave control whose Channel is "1".
                ModuleControl module = NewTau("0", "OneShotSoft", "1", "TAUSlave");
                MacroControl slave = module.Controls.Find("TauOneShotSlave", true).Cast<MacroControl>().Single(m => m.Channel == "1");
                TextBox pulse = (TextBox)slave.Controls.Find("txtPulse", true).Single();
                // at fCLK 32 MHz the slave takes 0.032 to 2047.968 us
                pulse.Text = "100000";
                ErrorProviderType type;
                // GetError returns the message and, through the out parameter, its kind, which
                // must be TextRange.
                Assert.NotEmpty(slave.ErrorProviderManager.GetError(pulse, out type));
                Assert.Equal(ErrorProviderType.TextRange, type);
                // Besides the mark on the text box, CheckInput over the whole module also reports
                // the failure.
                Assert.False(module.CheckInput(true));
            });
        }

        [Fact]
        public void AnExternalEventCounterOnChannel0CountsItsDefault()
        {
            // a count of 100 edges: TDR00 = 99
            Isolated.Run(() => Assert.Contains("TDR00 = 0x0063U;", Preview("0", "ExtCount")));
        }

        [Fact]
        public void ASavedTauProjectReopensAndGeneratesWithoutError()
        {
            Isolated.Run(() =>
            {
                // This project comes from the workbench-backed ProjectTests.NewProject. It is
                // saved once so that a project file exists before the PIOR step.
                IProject project = ProjectTests.NewProject();
                new SaveProjectCommand().Execute();
                // PIOR confirmed as a click does it (Click, then MouseUp); the program then reloads the project
                Button pior = (Button)((ModuleControl)ModuleDescriptorService.GetModules(project).ActiveModule.ModuleControl).AllMacroControls.Single().Controls.Find("btnPIOR", true).Single();
                pior.PerformClick();
                // OnMouseUp is protected, so it is invoked by reflection with a left-button
                // MouseEventArgs. PerformClick alone raises only Click.
                typeof(Control).GetMethod("OnMouseUp", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(pior, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0) });
                // The reload replaces the project, so the current one is fetched again and the
                // earlier reference is no longer used.
                project = ProjectServiceAdapter.CurrentProject;
                ModuleControl module = (ModuleControl)ModuleDescriptorService.GetModules(project).GetModule("TAU").ModuleControl;
                Function(OpenTau(module), "0", "Interval");
                module.CheckInput(true);
                module.SaveModule();
                // The file path is read while the project is still current; the load below then
                // reopens that same file.
                string file = ProjectTests.FileOf(project);
                new SaveProjectCommand().Execute();
                new CloseProjectCommand().Execute();
                new LoadProjectCommand(file).Execute();
                ((ModuleNode)ProjectBrowserPad.Instance.GetNode(((ModuleControl)ModuleDescriptorService.GetModules(ProjectServiceAdapter.CurrentProject).GetModule("TAU").ModuleControl).RelatedProjectItem)).ActiveTreeNode();
                Assert.False(ProjectServiceAdapter.CurrentProject.IsDirty);

                List<string> messages = new List<string>();
                // The handler is attached before the command runs, so the messages sent during
                // generation are collected.
                MessageService.Service.SendMessage += (sender, e) => messages.Add(e.MessagePiece.Message);
                new GenerateAllFilesCommand().Execute();
                // Success is judged by this exact finished message being among those collected.
                Assert.Contains("M0409001:Code generation finished successfully.", messages);
            });
        }
    }
}
