/*
 * Drives the DTC screen: the module creates its macro controls, and the first is cast to
 * MacroAdvance and shown on a form. Its child macro controls are found by MacroName: DTCDSourcen
 * holds a channel's check box and source, DTCDn holds the channel's data on the tab of that name,
 * and BaseAddress holds the base. Results come from error providers, CheckInput, the preview of
 * r_cg_dtc_c, or the text boxes after a save, close and reload through the program's commands.
 */
using System;
using System.IO;
using System.Linq;
using System.Resources;
using System.Windows.Forms;
using CaltaTor.TorroVio.CodeGenerator.Applilet.Command;
using CaltaTor.TorroVio.CodeGenerator.Applilet.Service;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;
using Infragistics.Win.UltraWinTabControl;
using Xunit;

namespace CodeGenerator.Tests
{
    /// <summary>
    /// The data transfer controller (DTC) screen of the shipped device, opened through the module of a new project.
    /// </summary>
    public class DtcTests
    {
        public class Probe
        {
            /// <summary>
            /// Returns one |-joined string. It holds whether 0xFEA00 was rejected as base address,
            /// then the error left after 0xFEC00 (empty when accepted), then the filtered preview
            /// lines in file order.
            /// </summary>
            public string Run()
            {
                IProject project = ElcTests.Probe.NewProject("dtc");
                ModuleControl module = (ModuleControl)ModuleDescriptorService.GetModules(project).GetModule("DTC").ModuleControl;
                module.CreateAllMacroControls();
                MacroAdvance dtc = (MacroAdvance)module.AllMacroControls[0];
                // Shown, as the range check of a text box runs only while it can take the focus.
                Form form = new Form();
                form.Controls.Add(dtc);
                form.Show();
                Find<CheckBox>(dtc.MacroControls.Single(m => m.MacroName == "DTCDSource2"), "chkDTCChannel").Checked = true;
                MacroControl baseAddress = dtc.MacroControls.Single(m => m.MacroName == "BaseAddress");
                TextBox txtBase = Find<TextBox>(baseAddress, "txtBaseAddress");
                // The error is read right after each assignment. The second read shows whether
                // 0xFEC00 cleared the error left by 0xFEA00.
                txtBase.Text = "0xFEA00";
                string rejected = baseAddress.ErrorProviderManager.GetError(txtBase);
                txtBase.Text = "0xFEC00";
                MacroControl item = dtc.MacroControls.Single(m => m.MacroName == "DTCD2");
                // The DTCD2 tab is selected before its controls are set. In the expected preview
                // these settings give DMACR2 = 0x01U, DMACT2 = 0x0010U for the count 16, and
                // DMSAR2 = 0xFF10U.
                Find<UltraTabControl>(dtc, "UltraTabDTC").Tabs["DTCD2"].Selected = true;
                Find<RadioButton>(item, "rdoRepeatMode").Checked = true;
                Find<TextBox>(item, "txtTransferByteCount").Text = "16";
                Find<TextBox>(item, "txtSrcAddr").Text = "0xFF10";
                // MacroLeave is called before the preview is read; this probe never calls
                // module.SaveModule.
                dtc.MacroLeave();

                string code = ElcTests.Probe.Preview(project, "r_cg_dtc_c");
                return (rejected != string.Empty) + "|" + baseAddress.ErrorProviderManager.GetError(txtBase) + "|"
                    + string.Join("|", code.Split('\n').Select(l => l.Trim()).Where(l => l.StartsWith("DTCBAR") || l.StartsWith("*(volatile") || l.StartsWith("DMACR") || l.StartsWith("DMACT") || l.StartsWith("DMSAR") || l.StartsWith("void DMAD")));
            }

            /// <summary>
            /// Single throws when the name is absent or found more than once among nested controls.
            /// The cast throws when the control has another type.
            /// </summary>
            internal static T Find<T>(Control macro, string name) where T : Control
            {
                return (T)macro.Controls.Find(name, true).Single();
            }
        }

        [Fact]
        public void ChannelSettingsGiveItsControlDataAndVectorEntryAndAnUnalignedBaseIsRejected()
        {
            Isolated.Run(() => Assert.Equal("True||DTCBAR = (uint8_t)(_DTC_BASE_ADDRESS >> 8U);"
                + "|*(volatile uint8_t __near *)(_DTC_VECTOR_TABLE_ADDRESS + 3U) = 0x02U;    /* vector of activation source 3 */|DMACR2 = 0x01U;|DMACT2 = 0x0010U;|DMSAR2 = 0xFF10U;"
                + "|void DMAD2_Start(void)|void DMAD2_Stop(void)", new Probe().Run()));
        }

        /// <summary>
        /// A channel's addresses and 16-bit block size, saved with the program's command and opened again, come back without errors.
        /// </summary>
        [Fact]
        public void ChannelSettingsSurviveSaveAndReopenWithoutErrors()
        {
            Isolated.Run(() =>
            {
                IProject project = ProjectTests.NewProject();
                // Builds the screen for the given project, enables channel 2, selects its tab and
                // returns the DTCD2 macro control. It is used once before saving and once on the
                // reopened project.
                Func<IProject, MacroControl> channel = p =>
                {
                    ModuleControl module = (ModuleControl)ModuleDescriptorService.GetModules(p).GetModule("DTC").ModuleControl;
                    module.CreateAllMacroControls();
                    MacroAdvance dtc = (MacroAdvance)module.AllMacroControls[0];
                    Form form = new Form();
                    form.Controls.Add(dtc);
                    form.Show();
                    Probe.Find<CheckBox>(dtc.MacroControls.Single(m => m.MacroName == "DTCDSource2"), "chkDTCChannel").Checked = true;
                    Probe.Find<UltraTabControl>(dtc, "UltraTabDTC").Tabs["DTCD2"].Selected = true;
                    return dtc.MacroControls.Single(m => m.MacroName == "DTCD2");
                };
                MacroControl item = channel(project);
                Probe.Find<RadioButton>(item, "rdo16bits").Checked = true;
                Probe.Find<TextBox>(item, "txtSrcAddr").Text = "0xFF200";
                Probe.Find<TextBox>(item, "txtDstAddr").Text = "0xFF100";
                Probe.Find<TextBox>(item, "txtTransferBlockSize").Text = "2";
                // The file name is read while the project is open, then passed to
                // LoadProjectCommand after the close.
                string file = ProjectTests.FileOf(project);
                new SaveProjectCommand().Execute();
                new CloseProjectCommand().Execute();
                new LoadProjectCommand(file).Execute();

                // Uses ProjectServiceAdapter.CurrentProject, the loaded project, instead of the
                // closed one.
                item = channel(ProjectServiceAdapter.CurrentProject);
                // Expected: the three texts as entered, True for the 16-bit radio button, then
                // three empty errors, one per text box.
                Assert.Equal("0xFF200|0xFF100|2|True|||", string.Join("|", new[] { "txtSrcAddr", "txtDstAddr", "txtTransferBlockSize" }
                    .Select(n => Probe.Find<TextBox>(item, n).Text)) + "|" + Probe.Find<RadioButton>(item, "rdo16bits").Checked + "|"
                    + string.Join("|", new[] { "txtSrcAddr", "txtDstAddr", "txtTransferBlockSize" }.Select(n => item.ErrorProviderManager.GetError(Probe.Find<TextBox>(item, n)))));
            });
        }

        /// <summary>
        /// A channel whose source another channel took shows the source as invalid, and the screen's check then fails,
        /// though the base address and the data blocks on the tabs pass.
        /// </summary>
        [Fact]
        public void ChannelOnASourceAnotherChannelTookFailsTheCheck()
        {
            Isolated.Run(() =>
            {
                IProject project = ElcTests.Probe.NewProject("dtc");
                ModuleControl module = (ModuleControl)ModuleDescriptorService.GetModules(project).GetModule("DTC").ModuleControl;
                module.CreateAllMacroControls();
                MacroAdvance dtc = (MacroAdvance)module.AllMacroControls[0];
                Form form = new Form();
                form.Controls.Add(dtc);
                form.Show();
                Func<string, MacroControl> macro = n => dtc.MacroControls.Single(m => m.MacroName == n);
                // 0xFEC00 is the base the probe accepts, so the base address adds no error of its
                // own.
                Probe.Find<TextBox>(macro("BaseAddress"), "txtBaseAddress").Text = "0xFEC00";
                // channel 2 takes the source that channel 3 selects by default
                Probe.Find<ContentCombox>(macro("DTCDSource2"), "CmbSource").SelectedAttach = "source4";
                // Each pass enables the channel, selects its tab and gives both channels the
                // addresses 0xFF10 and 0xFF20.
                foreach (string n in new[] { "2", "3" })
                {
                    Probe.Find<CheckBox>(macro("DTCDSource" + n), "chkDTCChannel").Checked = true;
                    Probe.Find<UltraTabControl>(dtc, "UltraTabDTC").Tabs["DTCD" + n].Selected = true;
                    Probe.Find<TextBox>(macro("DTCD" + n), "txtSrcAddr").Text = "0xFF10";
                    Probe.Find<TextBox>(macro("DTCD" + n), "txtDstAddr").Text = "0xFF20";
                }

                // The four bools join as True or False. Both data blocks pass, channel 3's source
                // fails, and the whole screen's check fails with it.
                Assert.Equal("True|True|False|False", string.Join("|", macro("DTCD2").CheckInput(false), macro("DTCD3").CheckInput(false),
                    macro("DTCDSource3").CheckInput(false), dtc.CheckInput(false)));
            });
        }
    }
}
