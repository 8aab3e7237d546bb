/*
 * Drives the timer modules of a new project the way a user would. It finds radio buttons, check
 * boxes, combo boxes and text boxes by name, sets them, saves the module, then previews or
 * generates its C file and checks the register lines. Generate handles the common case from one
 * string array. Other tests repeat the same steps inline when they need combo boxes, text, two
 * channels or both written files. Expected values are hex literals written the way the generated
 * code writes them, such as 0x04U.
 */
using System.Linq;
using System.Windows.Forms;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;
using Xunit;

namespace CodeGenerator.Tests
{
    /// <summary>
    /// The timers RJ, RD and RG of the shipped device, opened through the module of a new project: a mode is chosen
    /// on the first tab, its screen fills the second, and the module's generated C file writes the mode's registers.
    /// </summary>
    public class TimerTests
    {
        /// <summary>
        /// Module guid, mode radio button, generated file item and the register line to find: the mode's screen class
        /// and the register's line in the generated file.
        /// </summary>
        private static string Generate(string[] a)
        {
            // Each call gets a fresh project, so a mode chosen in one test does not carry into
            // another.
            IProject project = GenerateTests.NewProject();
            ModuleControl module = (ModuleControl)ModuleDescriptorService.GetModules(project).GetModule(a[0]).ModuleControl;
            // The controls must be created before AllMacroControls is read; index 0 is the first
            // unit.
            module.CreateAllMacroControls();
            // Checking the mode radio picks the mode, and ActiveMacro then holds that mode's
            // screen, which is where the check boxes are searched.
            MacroPart unit = (MacroPart)module.AllMacroControls[0];
            ((RadioButton)unit.Controls.Find(a[1], true).Single()).Checked = true;
            // Entries from index 5 on name check boxes to tick. Index 4 is the expected result,
            // which Generate never reads.
            foreach (string box in a.Skip(5))
            {
                ((CheckBox)unit.ActiveMacro.Controls.Find(box, true).Single()).Checked = true;
            }
            // The module is saved before the preview so the preview reflects the new settings.
            module.SaveModule();
            // The generated file is found by its item id, a[2].
            string code = CodeService.PreivewFile((FileItem)project.GetItemByType(ItemType.ModuleFile, "itemid", a[2], true)).ToString();
            // Lines are trimmed and matched on the register name plus " =". If no line matches,
            // FirstOrDefault gives null and the result ends in a bare "|".
            return unit.ActiveMacro.GetType().Name + "|" + code.Split('\n').Select(l => l.Trim()).FirstOrDefault(l => l.StartsWith(a[3] + " ="));
        }

        /// <summary>
        /// Expects the TmrjPulseOutput screen and a value of 0x04, which is 1 &lt;&lt; 2, so only
        /// TOENA is set once chkTRJOOutput is ticked.
        /// </summary>
        [Fact]
        public void TimerRJPulseOutputOnTrjoEnablesItsOutputInTheIoControl()
        {
            // TOENA is bit 2 of TRJIOC0
            Isolated.Run(new[] { "TMRJ", "rdoPulseOutput", "r_cg_tmrj_c", "TRJIOC0", "TmrjPulseOutput|TRJIOC0 = 0x04U;", "chkTRJOOutput" }, a => Assert.Equal(a[4], Generate(a)));
        }

        [Fact]
        public void TimerRJPulseWidthOnTheFallingPolaritySetsItsEdgeBit()
        {
            // TEDGSEL is bit 0 of TRJIOC0: rising 0, falling 1
            Isolated.Run(() =>
            {
                IProject project = GenerateTests.NewProject();
                ModuleControl module = (ModuleControl)ModuleDescriptorService.GetModules(project).GetModule("TMRJ").ModuleControl;
                module.CreateAllMacroControls();
                MacroPart unit = (MacroPart)module.AllMacroControls[0];
                ((RadioButton)unit.Controls.Find("rdoPulseWidth", true).Single()).Checked = true;
                ((ComboBox)unit.ActiveMacro.Controls.Find("cmbPolarity", true).Single()).SelectedIndex = 1;
                module.SaveModule();
                string code = CodeService.PreivewFile((FileItem)project.GetItemByType(ItemType.ModuleFile, "itemid", "r_cg_tmrj_c", true)).ToString();
                // Polarity index 1 is falling, so bit 0 is set in 0x11; the rest of the value is
                // checked only as a whole.
                Assert.Contains("TRJIOC0 = 0x11U;", code);
            });
        }

        [Fact]
        public void TimerRGInputCaptureOffersElcOnlyWhileTheTrgiobInputIsOff()
        {
            // ELC and the TRGIOB input set TRGMR bit 6 the opposite ways, so each disables the other
            Isolated.Run(() =>
            {
                ModuleControl module = (ModuleControl)ModuleDescriptorService.GetModules(GenerateTests.NewProject()).GetModule("TMRG").ModuleControl;
                module.CreateAllMacroControls();
                MacroPart unit = (MacroPart)module.AllMacroControls[0];
                ((RadioButton)unit.Controls.Find("rdoInput", true).Single()).Checked = true;
                CheckBox trgiob = (CheckBox)unit.ActiveMacro.Controls.Find("chkTRGIOBInput", true).Single();
                Control elc = unit.ActiveMacro.Controls.Find("chkELC", true).Single();
                // The TRGIOB input starts on, so ELC starts disabled. Turning the input off must
                // enable ELC at once, without a save.
                Assert.True(trgiob.Checked);
                Assert.False(elc.Enabled);
                trgiob.Checked = false;
                Assert.True(elc.Enabled);
            });
        }

        /// <summary>
        /// 0x21 has bits 0 and 5 set, matching the two ticked boxes chkCnten0 and chkCnten5.
        /// </summary>
        [Fact]
        public void TimerRGPhaseCountingWritesTheChosenCountEnables()
        {
            // CNTEN0..7 are the bits of TRGCNTC
            Isolated.Run(new[] { "TMRG", "rdoPhase", "r_cg_tmrg_c", "TRGCNTC", "TmrgPhase|TRGCNTC = 0x21U;", "chkCnten0", "chkCnten5" }, a => Assert.Equal(a[4], Generate(a)));
        }

        [Fact]
        public void TimerRDInputCaptureModeSetsItsIoControl()
        {
            // Timer RD is the module RL78G1F_TMRD and writes to cg_tmm_c. No boxes are ticked
            // here, so only the mode radio decides the value.
            Isolated.Run(new[] { "RL78G1F_TMRD", "rdoInputCapture", "cg_tmm_c", "TRDIORA0", "InputCaptureFunction|TRDIORA0 = 0x44U;" }, a => Assert.Equal(a[4], Generate(a)));
        }

        [Fact]
        public void TimerRDChannel1InputCaptureSetsItsOwnCaptureBitsAndLeavesChannel0OutputCompare()
        {
            // IOA2/IOB2 (TRDIORAn) and IOC2/IOD2 (TRDIORCn) stand in both channels' registers: channel 1's page sets
            // its own, and channel 0's output compare lines stay as with channel 1 unused
            Isolated.Run(() =>
            {
                IProject project = GenerateTests.NewProject();
                ModuleControl module = (ModuleControl)ModuleDescriptorService.GetModules(project).GetModule("RL78G1F_TMRD").ModuleControl;
                // Unit 0 is channel 0 and unit 1 is channel 1, and each gets its own mode radio.
                module.CreateAllMacroControls();
                ((RadioButton)module.AllMacroControls[0].Controls.Find("rdoOutPutCompare", true).Single()).Checked = true;
                ((RadioButton)module.AllMacroControls[1].Controls.Find("rdoInputCapture", true).Single()).Checked = true;
                module.SaveModule();
                string code = CodeService.PreivewFile((FileItem)project.GetItemByType(ItemType.ModuleFile, "itemid", "cg_tmm_c", true)).ToString();
                // TRDIOR lines are taken in file order, so channel 0's pair comes before channel
                // 1's. Channel 1 writes 0x44 in both of its registers, the value input capture
                // writes to TRDIORA0 in the single-channel test.
                Assert.Equal("TRDIORA0 = 0x11U;|TRDIORC0 = 0x99U;|TRDIORA1 = 0x44U;|TRDIORC1 = 0x44U;",
                    string.Join("|", code.Split('\n').Select(l => l.Trim()).Where(l => l.StartsWith("TRDIOR"))));
            });
        }

        [Fact]
        public void TimerRDPwm3ModeWithTheFhocoClockPassesItsInputCheck()
        {
            // the clock marks of the screen (no clock / fIH 48/64) are notes, not errors that keep the node from being left
            Isolated.Run(() =>
            {
                ModuleControl module = (ModuleControl)ModuleDescriptorService.GetModules(GenerateTests.NewProject()).GetModule("RL78G1F_TMRD").ModuleControl;
                module.CreateAllMacroControls();
                MacroPart unit = (MacroPart)module.AllMacroControls[0];
                ((RadioButton)unit.Controls.Find("rdoPWM3", true).Single()).Checked = true;
                ((RadioButton)unit.Controls.Find("rdofHOCO", true).Single()).Checked = true;
                // CheckInput must return true: the fHOCO clock mark on the PWM3 screen must not
                // block the input check.
                Assert.True(unit.CheckInput(false));
            });
        }

        [Fact]
        public void TimerRDFhocoClockSelectsFhocoInEveryMode()
        {
            // TCK (bits 0-2 of TRDCR0) is 110 for fHOCO; 000 would be fCLK
            Isolated.Run(() =>
            {
                IProject project = GenerateTests.NewProject();
                ModuleControl module = (ModuleControl)ModuleDescriptorService.GetModules(project).GetModule("RL78G1F_TMRD").ModuleControl;
                module.CreateAllMacroControls();
                MacroPart unit = (MacroPart)module.AllMacroControls[0];
                // Each mode is chosen in turn on the same unit. fHOCO is chosen again after each
                // mode, then the module is saved and previewed again.
                foreach (string mode in new[] { "rdoOutPutCompare", "rdoInputCapture", "rdoPWM3", "rdoPWM3Output", "rdoResetSynPWM", "rdoComplementaryPWM", "rdoPWM6Output" })
                {
                    ((RadioButton)unit.Controls.Find(mode, true).Single()).Checked = true;
                    ((RadioButton)unit.Controls.Find("rdofHOCO", true).Single()).Checked = true;
                    module.SaveModule();
                    string code = CodeService.PreivewFile((FileItem)project.GetItemByType(ItemType.ModuleFile, "itemid", "cg_tmm_c", true)).ToString();
                    // First throws if a mode's file has no TRDCR0 line, which fails the test at
                    // that mode.
                    string line = code.Split('\n').Select(l => l.Trim()).First(l => l.StartsWith("TRDCR0 ="));
                    // Substring(11, 2) takes the two hex digits after "TRDCR0 = 0x", and & 7 keeps
                    // bits 0-2. The mode name is on both sides, so a mismatch reports the failing
                    // mode.
                    Assert.Equal(mode + " 6", mode + " " + (System.Convert.ToInt32(line.Substring(11, 2), 16) & 7));
                }
            });
        }

        [Fact]
        public void TimerRDPwm3DelayBoxSetsTheDelayRegisters()
        {
            // fHOCO 64 MHz, period 1000 us, TRDIOB0 active 50 us (3200 counts): TRDGRB1 = delay - 1, TRDGRB0 = active + delay - 1
            Isolated.Run(() =>
            {
                IProject project = GenerateTests.NewProject();
                ModuleControl module = (ModuleControl)ModuleDescriptorService.GetModules(project).GetModule("RL78G1F_TMRD").ModuleControl;
                module.CreateAllMacroControls();
                MacroPart unit = (MacroPart)module.AllMacroControls[0];
                ((RadioButton)unit.Controls.Find("rdoPWM3", true).Single()).Checked = true;
                ((RadioButton)unit.Controls.Find("rdofHOCO", true).Single()).Checked = true;
                // The period is set once; only the delay changes inside the loop.
                unit.ActiveMacro.Controls.Find("txtPeriod", true).Single().Text = "1000";
                string lines = "";
                // Each delay is saved and previewed in turn. Distinct drops repeated TRDGRB lines,
                // so each register appears once per pass.
                foreach (string delay in new[] { "50", "200" })
                {
                    unit.ActiveMacro.Controls.Find("txtDelay", true).Single().Text = delay;
                    module.SaveModule();
                    string code = CodeService.PreivewFile((FileItem)project.GetItemByType(ItemType.ModuleFile, "itemid", "cg_tmm_c", true)).ToString();
                    lines += string.Join("|", code.Split('\n').Select(l => l.Trim()).Where(l => l.StartsWith("TRDGRB")).Distinct()) + "|";
                }
                // At 64 MHz, a 50 us delay is 3200 counts: TRDGRB1 = 3199 = 0x0C7F and TRDGRB0 =
                // 3200 + 3200 - 1 = 6399 = 0x18FF. A 200 us delay is 12800 counts: TRDGRB1 = 12799
                // = 0x31FF and TRDGRB0 = 3200 + 12800 - 1 = 15999 = 0x3E7F.
                Assert.Equal("TRDGRB0 = 0x18FFU;|TRDGRB1 = 0x0C7FU;|TRDGRB0 = 0x3E7FU;|TRDGRB1 = 0x31FFU;|", lines);
                // a delay in counts shows the count entered and writes it less one
                unit.ActiveMacro.Controls.Find("txtDelay", true).Single().Text = "100";
                ((ContentCombox)unit.ActiveMacro.Controls.Find("cmbDelayUnit", true).Single()).SelectedAttach = "count";
                module.SaveModule();
                string preview = CodeService.PreivewFile((FileItem)project.GetItemByType(ItemType.ModuleFile, "itemid", "cg_tmm_c", true)).ToString();
                // The 100 counts entered are written as 99, which is 0x0063.
                Assert.Contains("TRDGRB1 = 0x0063U;", preview);
                // The actual-value label ends with the count as entered, not with the register
                // value.
                Assert.EndsWith(": 100", unit.ActiveMacro.Controls.Find("lblDelayActualValue", true).Single().Text);
            });
        }

        [Fact]
        public void TimerRDComplementaryPwmWritesTheChannel1RegistersOfItsScreenAndTheHandlersOfItsInterrupts()
        {
            // with the pins confirmed the idle creator builds the screens of the greyed TMRD1 unit too: they keep out
            Isolated.Run(() =>
            {
                IProject project = GenerateTests.NewProject();
                // PIOR is fixed before the module is opened, which is when the greyed TMRD1
                // screens get built too.
                PiorService.SetProjectPiorFixed(true, project);
                ModuleControl module = (ModuleControl)ModuleDescriptorService.GetModules(project).GetModule("RL78G1F_TMRD").ModuleControl;
                module.CreateAllMacroControls();
                MacroPart unit = (MacroPart)module.AllMacroControls[0];
                ((RadioButton)unit.Controls.Find("rdoComplementaryPWM", true).Single()).Checked = true;
                ((RadioButton)unit.Controls.Find("rdofHOCO", true).Single()).Checked = true;
                module.SaveModule();
                // Generate writes files into cg_src rather than previewing, so both the driver
                // file and its user file can be read.
                CodeService.Generate(project);
                Assert.Contains("TRDIER1 = 0x13U;", System.IO.File.ReadAllText(System.IO.Path.Combine(project.Path, "cg_src", "r_cg_tmrd.c")));
                string user = System.IO.File.ReadAllText(System.IO.Path.Combine(project.Path, "cg_src", "r_cg_tmrd_user.c"));
                Assert.Contains("#pragma interrupt tmm1_interrupt(vect=INTTRD1)", user);
                Assert.Contains("static void __near tmm0_interrupt(void)", user);
            });
        }

        [Fact]
        public void TimerRDPwm3OutputCutoffTakenOnChannel0StaysWithItWhenChannel1IsEntered()
        {
            // one output cutoff for both channels: channel 1's screen, entered after, keeps its own options locked
            Isolated.Run(() =>
            {
                IProject project = GenerateTests.NewProject();
                ModuleControl module = (ModuleControl)ModuleDescriptorService.GetModules(project).GetModule("RL78G1F_TMRD").ModuleControl;
                module.CreateAllMacroControls();
                MacroPart unit0 = (MacroPart)module.AllMacroControls[0];
                MacroPart unit1 = (MacroPart)module.AllMacroControls[1];
                ((RadioButton)unit0.Controls.Find("rdoPWM3Output", true).Single()).Checked = true;
                ((RadioButton)unit0.ActiveMacro.Controls.Find("rdoINTP0", true).Single()).Checked = true;
                ((RadioButton)unit1.Controls.Find("rdoPWM3Output", true).Single()).Checked = true;
                // MacroEnter runs channel 1's entry step after channel 0 has taken INTP0 as its
                // cutoff source.
                unit1.MacroEnter();
                module.SaveModule();
                // The option records channel 0 as the cutoff user, and channel 1's INTP0 radio
                // must stay disabled.
                Assert.Equal("0", OptionsService.GetOptions(project).GetData<string>("TMRD_CUTOFF_INUSE"));
                Assert.False(unit1.ActiveMacro.Controls.Find("rdoINTP0", true).Single().Enabled);
            });
        }

        [Fact]
        public void TimerRJValueInMillisecondsKeepsItsDecimalsAndTheAutoClockFitsIt()
        {
            // 2.5 ms overflows the 16 bits of TRJ0 at fCLK (32 MHz): Auto takes fCLK/2 (TCK 011) with 40000 counts
            Isolated.Run(() =>
            {
                IProject project = GenerateTests.NewProject();
                ModuleControl module = (ModuleControl)ModuleDescriptorService.GetModules(project).GetModule("TMRJ").ModuleControl;
                module.CreateAllMacroControls();
                MacroPart unit = (MacroPart)module.AllMacroControls[0];
                ((RadioButton)unit.Controls.Find("rdoTimer", true).Single()).Checked = true;
                // The decimal must be kept. 2.5 ms at 32 MHz is 80000 counts, more than 65535 fits
                // in 16 bits, so Auto halves the clock to get 40000 counts.
                unit.ActiveMacro.Controls.Find("txtValue", true).Single().Text = "2.5";
                ((ComboBox)unit.ActiveMacro.Controls.Find("cmbScale", true).Single()).SelectedIndex = 0;
                module.SaveModule();
                string code = CodeService.PreivewFile((FileItem)project.GetItemByType(ItemType.ModuleFile, "itemid", "r_cg_tmrj_c", true)).ToString();
                Assert.Contains("TRJMR0 = 0x30U;", code);
                // TRJ0 holds the count less one: 40000 - 1 = 39999 = 0x9C3F.
                Assert.Contains("TRJ0 = 0x9C3FU;", code);
            });
        }

        [Fact]
        public void TimerRGContainerOpensThePwmScreenInPwmMode()
        {
            // The PWM radio must open the TmrgPwm screen and write TRGMR as 0x01.
            Isolated.Run(new[] { "TMRG", "rdoPwm", "r_cg_tmrg_c", "TRGMR", "TmrgPwm|TRGMR = 0x01U;" }, a => Assert.Equal(a[4], Generate(a)));
        }
    }
}
