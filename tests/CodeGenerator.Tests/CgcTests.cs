/*
 * Drives the clock generator screen and the timer RJ screen of a project by setting their WinForms
 * controls, found by name, as a user would. Run sets a rejected and then an accepted high-speed
 * clock value and picks the X1 clock as fCLK. It then saves the module, generates cgc.c and folds
 * the rejection, the fCLK text and the clock register lines into one string. The first test calls
 * TimerRJ, then Run, then TimerRJ again on the same project, so the timer readings show fCLK
 * before and after the clock change. The second test holds X1 and X2 by port pins first and reads
 * the pin errors of the clock screen.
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
    /// The clock generator screen (CGC) of a new project: its clock choices give fCLK and CLK_Init's registers.
    /// </summary>
    public class CgcTests
    {
        public static string Run(IProject project)
        {
            ModuleControl module = (ModuleControl)ModuleDescriptorService.GetModules(project).GetModule("CGC").ModuleControl;
            // The module is hosted on a shown form; showing creates the window handles that tab
            // selection and the message pump below act on.
            Form form = new Form();
            form.Controls.Add(module);
            form.Show();
            MacroControl cgc = module.AllMacroControls[0];
            // Single throws when a name is missing or found more than once, so a renamed control
            // fails the test at once.
            Func<string, Control> find = name => cgc.Controls.Find(name, true).Single();
            ((Infragistics.Win.UltraWinTabControl.UltraTabControl)find("tbctrlSystem")).Tabs["clock"].Selected = true;
            // Lets pending window messages run, so the tab switch takes effect before the checkbox
            // on that tab is set.
            Application.DoEvents();
            ((CheckBox)find("chkHighSystem")).Checked = true;
            // 30 is refused. Its error is read from lblSysClkScale before 12, which is accepted,
            // replaces it.
            find("txtHighSystem").Text = "30";
            // GetError gives an empty string when there is no error, so comparing with
            // string.Empty below turns it into True or False.
            string rejected = cgc.ErrorProviderManager.GetError(find("lblSysClkScale"));
            find("txtHighSystem").Text = "12";
            ((RadioButton)find("rdoHighSystem")).Checked = true;
            ((ContentCombox)find("cmbfCLK")).SelectedAttach = "fMX";
            // The module is saved before the code is generated, and the expected register lines
            // follow the choices made above.
            module.SaveModule();
            string code = PortTests.Generate(project, "CGC", "r_cg_cgc_c", "cgc.c");
            // Joins the rejection flag, the fCLK text and every trimmed code line starting with
            // CMC, CSC, CKC or while with "|", for example "True|12000|CMC = 0x41U;|...".
            return (rejected != string.Empty) + "|" + find("txtfCLK").Text + "|" + string.Join("|", code.Split('\n').Select(l => l.Trim())
                .Where(l => l.StartsWith("CMC") || l.StartsWith("CSC") || l.StartsWith("CKC") || l.StartsWith("while")));
        }

        /// <summary>
        /// The timer RJ's screen in timer mode counting fCLK: its check and actual value of 3000 us, then of 0.1 us.
        /// </summary>
        private static string TimerRJ(IProject project)
        {
            ModuleControl module = (ModuleControl)ModuleDescriptorService.GetModules(project).GetModule("TMRJ").ModuleControl;
            // Unlike Run, this creates all macro controls before reading AllMacroControls.
            module.CreateAllMacroControls();
            Form form = new Form();
            form.Controls.Add(module);
            form.Show();
            MacroPart unit = (MacroPart)module.AllMacroControls[0];
            ((RadioButton)unit.Controls.Find("rdoTimer", true).Single()).Checked = true;
            ((Infragistics.Win.UltraWinTabControl.UltraTabControl)unit.Controls.Find("tabcTMRJ", true).Single()).Tabs[1].Selected = true;
            // Lookups go through ActiveMacro only after tab 1 is selected, so they search that
            // tab's macro.
            Func<string, Control> find = name => unit.ActiveMacro.Controls.Find(name, true).Single();
            ((RadioButton)find("rdofCLK")).Checked = true;
            find("txtValue").Text = "3000";
            // Gives the error flag and the shown value after 3000, then the value after 0.1; at
            // the default fCLK the expected result is "True,Enter a valid number.,Actual value:
            // 0.094".
            string result = (unit.ActiveMacro.ErrorProviderManager.GetError(find("txtValue")) != string.Empty) + "," + find("lblCurValue").Text;
            find("txtValue").Text = "0.1";
            return result + "," + find("lblCurValue").Text;
        }

        [Fact]
        public void MainClockFromX1GivesFclkTheClockRegistersAndTheTimersCount()
        {
            Isolated.Run(() =>
            {
                // One project for all three calls, so the second TimerRJ reads the clock that Run
                // saved.
                IProject project = ElcTests.Probe.NewProject("cgc");
                // fCLK 32 MHz (fIH) by default: 3000 us is beyond the 16-bit count; 12 MHz from X1 holds it.
                Assert.Equal("True,Enter a valid number.,Actual value: 0.094", TimerRJ(project));
                Assert.Equal("True|12000|CMC = 0x41U;|CSC = 0x40U;|while ((OSTC & _FF_CGC_OSCSTAB_STA18) != _FF_CGC_OSCSTAB_STA18)|CKC = 0x10U;",
                    Run(project));
                // After X1 at 12 MHz becomes fCLK, 3000 is accepted and 0.1 shows 0.084 instead of
                // 0.094.
                Assert.Equal("False,Actual value: 3000,Actual value: 0.084", TimerRJ(project));
            });
        }

        [Fact]
        public void X1AndX2HeldByPortsMarkTheMainSystemClockInsteadOfItsRadios()
        {
            Isolated.Run(() =>
            {
                // A project of its own, so the pin choices below do not reach the other test.
                IProject project = ElcTests.Probe.NewProject("cgcpins");
                ModuleControl port = (ModuleControl)ModuleDescriptorService.GetModules(project).GetModule("PORT").ModuleControl;
                port.CreateAllMacroControls();
                new Form { Controls = { port } }.Show();
                // Sets pins P121 and P122 to input in every advance macro of the port screen; the
                // port module is saved before the clock module is opened.
                foreach (MacroControl pin in port.AllMacroControls.OfType<MacroAdvance>().SelectMany(m => m.MacroControls).Where(m => m.MacroName == "P121" || m.MacroName == "P122"))
                {
                    ((RadioButton)pin.Controls.Find("rdoIn", true).Single()).Checked = true;
                }
                port.SaveModule();
                ModuleControl module = (ModuleControl)ModuleDescriptorService.GetModules(project).GetModule("CGC").ModuleControl;
                new Form { Controls = { module } }.Show();
                MacroControl cgc = module.AllMacroControls[0];
                cgc.MacroEnter();
                // Reads only the errors of the Pin kind on the named control.
                Func<string, string> error = name => cgc.ErrorProviderManager.GetError(cgc.Controls.Find(name, true).Single(), ErrorProviderType.Pin);
                // Expects no pin error on either system clock radio, the X1 radio still checked,
                // and the high-speed check's error text after its first line, trimmed and joined
                // with spaces.
                Assert.Equal("||True|X1 is already used by P121. X2 is already used by P122. EXCLK is already used by P122.",
                    error("rdoSystemX1") + "|" + error("rdoSystemExternal") + "|" + ((RadioButton)cgc.Controls.Find("rdoSystemX1", true).Single()).Checked
                    + "|" + string.Join(" ", error("chkHighSystem").Split('\n').Skip(1).Select(l => l.Trim())));
            });
        }
    }
}
