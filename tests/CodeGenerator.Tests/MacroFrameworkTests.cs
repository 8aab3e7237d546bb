/*
 * Tests device data loading, register bit settings, pin and interrupt conflict checks, restoring
 * settings and text box ranges on a test chip whose data lies in the MacroFrameworkData folder
 * beside this source file. A test that needs the add-in tree passes the folder path to
 * Isolated.Run as its argument, because the body must not capture locals. The body calls a Probe
 * method, which loads the test add-in, builds a project and returns its findings joined into one
 * string for a single comparison. The small MacroControl subclasses give the probes minimal
 * screens with one pin, one combo or one interrupt choice.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AddinTreeCore;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;
using Xunit;

namespace CodeGenerator.Tests
{
    /// <summary>
    /// Device data, macro settings and pin conflicts, on the test chip T5TEST of MacroFrameworkData/.
    /// </summary>
    public class MacroFrameworkTests
    {
        public static class Probe
        {
            /// <summary>
            /// A project on T5TEST whose device data went through DeviceInitializer.
            /// </summary>
            private static IProject NewProject(string data)
            {
                // Loads the test add-in, creates an empty project with a modules item and maps it
                // to the first platform of category "T5CAT". It then runs DeviceInitializer so
                // that the device, register and interrupt services can answer for this project.
                AddinTree.LoadAddins(new List<string> { Path.Combine(data, "MacroFrameworkTest.addin") }, new List<string>());
                IProject project = new UnknownProject();
                project.AddProjectItem(new ModulesItem(project));
                PlatformService.SetProjectPlatformMap(project, PlatformService.PlatformCategorys.Single(c => c.Name == "T5CAT").Platforms[0]);
                new DeviceInitializer().Initialize(project);
                return project;
            }

            public static string LoadAndSetRegisters(string data)
            {
                IProject project = NewProject(data);
                DeviceInformation device = DeviceService.GetDeviceInformation(project);
                // Records the pin count, the interrupt count and bit 7 of ADUL as an integer; the
                // test expects "2,2,1".
                string loaded = device.GetAllPinInformation().Count + "," + device.GetAllInttruptInformation().Count + ","
                    + (int)RegisterService.GetRegisterBitValue("ADUL", 7, project);

                RegisterSetCollection regsets = new RegisterSetCollection();
                // ADM0 gets a single bit set by its number, while FR1 is added through the
                // overload that takes the project; the loop then writes each register's collected
                // bits.
                regsets.Add("ADM0", 7, RegisterBitValue.Value1);
                regsets.Add("FR1", RegisterBitValue.Value1, project);
                foreach (string regname in regsets.Keys)
                {
                    RegisterService.SetRegisterBitValues(regname, regsets[regname], project);
                }
                RegisterBitValueCollection adm0 = RegisterService.GetRegisterBitValues("ADM0", project);
                // Prints ADM0 bits 7, 4 and 0 as digits, followed by whether ADM0 still holds its
                // default. The expected "110,False" is bit 7 from the set above, with bits 4 and 0
                // as the device data leaves them.
                return loaded + "|" + (int)adm0[7] + (int)adm0[4] + (int)adm0[0] + "," + RegisterService.IsRegisterDefaultValue("ADM0", project);
            }

            public static string PinConflict(string data)
            {
                IProject project = NewProject(data);
                // P20 and ANI0 are two functions of pin 1.
                PinMacro first = new PinMacro(project, "FIRST", "P20");
                PinMacro second = new PinMacro(project, "SECOND", "ANI0");
                // FIRST leaves and SECOND enters while both hold pin 1. The expected "[]True" is
                // no pin error on FIRST's check box and an error on SECOND's.
                first.MacroLeave();
                second.MacroEnter();
                return "[" + first.ErrorProviderManager.GetError(first.Check, ErrorProviderType.Pin) + "]"
                    + (second.ErrorProviderManager.GetError(second.Check, ErrorProviderType.Pin) != string.Empty);
            }

            public static string IntConflict(string data)
            {
                IProject project = NewProject(data);
                // INTAD and INTCMP0 share one vector, and another setting holds INTCMP0.
                InterruptService.SetInterruptInuse("INTCMP0", true, project);
                IntMacro macro = new IntMacro(project);
                // Picks "Busy", which needs INTAD while its vector is held. The expected
                // "Free,True" is the combo back on "Free" with a message sent.
                macro.Choose(1);
                return macro.Combo.SelectedContentItem.Text + "," + (macro.Sent != null);
            }

            public static string AllItemsIntConflict(string data)
            {
                IProject project = NewProject(data);
                // Both items want INTAD, whose vector INTCMP0 holds for another setting.
                InterruptService.SetInterruptInuse("INTCMP0", true, project);
                IntMacro macro = new IntMacro(project);
                ((ContentItem)macro.Combo.Items[0]).Int = "INTAD";
                macro.Combo.EndInit();
                macro.Combo.SelectedIndex = 0;
                new ContentComboxOperator().SetIntConflictError(macro.Combo, string.Empty, macro);
                return macro.Combo.SelectedIndex + "," + (macro.ErrorProviderManager.GetError(macro.Combo, ErrorProviderType.Interrupt) != string.Empty);
            }

            /// <summary>
            /// A provider built on a 1 to 100 range reads 250.
            /// </summary>
            public static string ProviderRange(string data)
            {
                AddinTree.LoadAddins(new List<string> { Path.Combine(data, "MacroFrameworkTest.addin") }, new List<string>());
                // 250 is outside 1 to 100, so HasError is expected true while Max stays at the
                // given 100.
                TextBoxInputProvider provider = new TextBoxInputProvider(new TextBox { Text = "250" }, new TextBoxRangeInfo(1, 100));
                return provider.HasError + "," + provider.RangeInfo.Max;
            }

            /// <summary>
            /// Two boxes of one component take the Range type, the first after it got 5 to 10 while it had no type yet.
            /// </summary>
            public static string BoxRanges()
            {
                TextBoxComponent boxes = new TextBoxComponent();
                TextBox early = new TextBox(), later = new TextBox();
                // The early box gets 5 to 10 before it has a type, and taking the Range type must
                // keep them. The later box gets the defaults 0 to 100, so the expected result is
                // "5-10,0-100".
                boxes.SetTextBoxInfo(early, 5, 10);
                boxes.SetTextBoxType(early, TextBoxType.Range);
                boxes.SetTextBoxType(later, TextBoxType.Range);
                return boxes.GetTextBoxInfo(early).Min + "-" + boxes.GetTextBoxInfo(early).Max + ","
                    + boxes.GetTextBoxInfo(later).Min + "-" + boxes.GetTextBoxInfo(later).Max;
            }
        }

        /// <summary>
        /// CallerFilePath fills in this source file's path at compile time, so the data folder is
        /// found next to the source, not the output directory.
        /// </summary>
        private static string Data([CallerFilePath] string file = "")
        {
            return Path.Combine(Path.GetDirectoryName(file), "MacroFrameworkData");
        }

        /// <summary>
        /// Binds its check box to one pin name and marks itself in use, so the pin counts as held
        /// by this macro.
        /// </summary>
        public class PinMacro : MacroControl
        {
            public readonly CheckBox Check = new CheckBox { Name = "chkUse", Checked = true };

            public PinMacro(IProject project, string name, string pin)
            {
                this.Controls.Add(this.Check);
                this.CGResource.SetPin(this.Check, pin);
                this.MacroType = name;
                this.RelatedProject = project;
                this.InUse = true;
            }
        }

        /// <summary>
        /// Gives the check box and the combo the setting names ENABLE and MODE; the restore test
        /// saves one instance and restores a second one built the same way.
        /// </summary>
        public class ComboMacro : MacroControl
        {
            public readonly CheckBox Check = new CheckBox { Name = "chkEnable" };
            public readonly ContentCombox Combo;

            public ComboMacro()
            {
                this.Combo = new ContentCombox() { Name = "cmbMode", ContainerMacro = this };
                this.Combo.Items.AddRange(new object[] { new ContentItem("Fast", (object)"F"), new ContentItem("Slow", (object)"S") });
                this.Controls.Add(this.Check);
                this.Controls.Add(this.Combo);
                this.CGResource.SetSettingName(this.Check, "ENABLE");
                this.CGResource.SetSettingName(this.Combo, "MODE");
                this.RelatedProject = new UnknownProject();
            }
        }

        public class IntMacro : MacroControl
        {
            public readonly ContentCombox Combo;
            public string Sent;

            public IntMacro(IProject project)
            {
                this.Combo = new ContentCombox() { Name = "cmbEnd", ContainerMacro = this };
                // Only "Busy" needs an interrupt: INTAD under an interrupt mutex, so it conflicts
                // with a holder of a vector it shares.
                this.Combo.Items.AddRange(new object[] { new ContentItem("Free", (object)"F"), new ContentItem("Busy", (object)"B") { Int = "INTAD", MutexType = MutexType.IntMutex } });
                this.Controls.Add(this.Combo);
                this.RelatedProject = project;
                this.InUse = true;
            }

            public void Choose(int index)
            {
                this.Combo.SelectedIndex = index;
                // Runs the conflict handler right after setting the index; IntConflict picks its
                // item through this method.
                this.ConflictCtrl_EventHandler(this.Combo, EventArgs.Empty);
            }

            public override void SendMessage(string message, MessageAttachData data)
            {
                // Records the last message instead of sending it, so the probe can check that one
                // was sent.
                this.Sent = message;
            }
        }

        [Fact]
        public void DeviceDataLoadsAndRegisterBitsTakeTheSetValues()
        {
            Isolated.Run(Data(), data => Assert.Equal("2,2,1|110,False", Probe.LoadAndSetRegisters(data)));
        }

        [Fact]
        public void MacroSettingsAreRestoredIntoANewInstance()
        {
            // Settings are taken from one instance and restored into a fresh one: the check box
            // checked and the second combo item, "Slow", selected.
            ComboMacro saved = new ComboMacro();
            saved.Check.Checked = true;
            saved.Combo.SelectedIndex = 1;
            SerializableData data = GuiSerializeService.GetSettingData(saved);

            ComboMacro restored = new ComboMacro();
            GuiSerializeService.SetSettingData(restored, data);

            Assert.True(restored.Check.Checked);
            Assert.Equal("Slow", restored.Combo.SelectedContentItem.Text);
        }

        [Fact]
        public void PinUsedByTwoMacrosIsAConflict()
        {
            Isolated.Run(Data(), data => Assert.Equal("[]True", Probe.PinConflict(data)));
        }

        [Fact]
        public void ComboItemWhoseInterruptIsHeldElsewhereIsLeft()
        {
            Isolated.Run(Data(), data => Assert.Equal("Free,True", Probe.IntConflict(data)));
        }

        [Fact]
        public void ComboWhoseEveryItemsInterruptIsHeldElsewhereShowsTheError()
        {
            Isolated.Run(Data(), data => Assert.Equal("-1,True", Probe.AllItemsIntConflict(data)));
        }

        [Fact]
        public void InputProviderChecksAgainstTheRangeItIsGiven()
        {
            Isolated.Run(Data(), data => Assert.Equal("True,100", Probe.ProviderRange(data)));
        }

        [Fact]
        public void NewRangeBoxKeepsTheDefaultsAfterAnotherBoxTookEarlierBounds()
        {
            // BoxRanges loads no add-ins and needs no argument, so it uses the overload of Run
            // that takes only the body.
            Isolated.Run(() => Assert.Equal("5-10,0-100", Probe.BoxRanges()));
        }
    }
}
