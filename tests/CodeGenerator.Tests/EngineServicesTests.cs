/*
 * Exercises engine services through their static entry points: error messages looked up in the
 * add-in tree, control state restored by GuiSerializeService, the CSV macro report, register XML
 * read by RegisterInformation, and text styled and rendered as RTF. Tests that touch the add-in
 * tree or a project run inside Isolated.Run, and some first load an .addin file from the AddIns
 * folder beside the test binaries. The report test puts its own module control into a descriptor
 * through reflection, so the report includes that module's extra row.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AddinTreeCore;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;
using Xunit;

namespace CodeGenerator.Tests
{
    public class EngineServicesTests
    {
        /// <summary>
        /// Add-in tree path of the error message provider; both BuildItems and BuildItem look it up
        /// here.
        /// </summary>
        private const string ProviderPath = "/CaltaTor/TorroVio/CodeGenerator/Service/ErrorMessageService/ErrorMessageProvider";

        [Fact]
        public void ErrorMessageIsLookedUpByKeyWithPlaceholdersFilled()
        {
            Isolated.Run(() =>
            {
                // The engine add-in is loaded only when the path yields no provider, so a tree
                // that already holds it is not loaded twice.
                if (AddinTree.BuildItems<IErrorMessageProvider>(ProviderPath, null, false).Count == 0)
                {
                    AddinTree.LoadAddins(new List<string> { Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "AddIns", "CodeGeneratorEngine.addin") }, new List<string>());
                }
                IErrorMessageProvider provider = AddinTree.BuildItem<IErrorMessageProvider>(ProviderPath, null, true);
                // The id comes from the provider itself, so the expected text holds whatever the
                // id is.
                string id = provider.GetErrorId("ClockSourceandValue");
                // The placeholders are filled in array order, and the message is prefixed with the
                // id and a colon.
                Assert.Equal(id + ":fIH can be used only when its frequency is 48/64 MHz (HOCO).",
                    provider.GetErrorMessage("ClockSourceandValue", new[] { "fIH", "48/64", "HOCO" }, true));
                // An unknown key gives null rather than an id.
                Assert.Null(provider.GetErrorId("NoSuchKey"));
            });
        }

        [Fact]
        public void ListAndDatePickerAreRestoredFromSavedDataOfAShorterListOrWithoutTheirEntry()
        {
            CheckedListBox saved = new CheckedListBox();
            saved.Items.AddRange(new object[] { "a", "b" });
            saved.SetItemChecked(0, true);
            // In the saved state of the two-item list, only item a is checked.
            SerializableData data = GuiSerializeService.GetSettingData(saved);

            CheckedListBox list = new CheckedListBox();
            list.Items.AddRange(new object[] { "a", "b", "c" });
            // Applied to a longer list, the state restores the first two items and leaves c
            // unchecked.
            GuiSerializeService.SetSettingData(list, data);
            // Data with no entry for the list must leave its checks as they were, as the assertion
            // below shows.
            GuiSerializeService.SetSettingData(list, new SerializableData());
            Assert.Equal(new[] { true, false, false }, Enumerable.Range(0, 3).Select(list.GetItemChecked));

            DateTimePicker picker = new DateTimePicker { Value = new DateTime(2020, 1, 2) };
            // Empty data likewise leaves the picker's value unchanged.
            GuiSerializeService.SetSettingData(picker, new SerializableData());
            Assert.Equal(new DateTime(2020, 1, 2), picker.Value);
        }

        /// <summary>
        /// A module whose control adds a row of its own to the macro report.
        /// </summary>
        public class ModuleWithReportRow : ModuleControl, ICustomMacroReport
        {
            /// <summary>
            /// Adds exactly one key/value row, which the CSV test expects to find once.
            /// </summary>
            public void CustomReport(MacroReportInfoItemCollection reportitems, ReportType reporttype)
            {
                reportitems.Add(new MacroReportInfoItem { ReportKey = "Extra", ReportValue = "row" });
            }
        }

        [Fact]
        public void CsvMacroReportWritesTheSettingTextAsItIsAndAModuleRowOnce()
        {
            Isolated.Run(() =>
            {
                IProject project = ElcTests.Probe.NewProject("csvreport");
                ModuleDescriptor des = ModuleDescriptorService.GetModules(project).GetModule("DTC");
                ModuleWithReportRow module = new ModuleWithReportRow();
                module.InitilizeModule(des.ProjectItem);
                // The private moduleControl field is set so that the descriptor hands this module
                // to the report service.
                typeof(ModuleDescriptor).GetField("moduleControl", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(des, module);

                string csv = Path.Combine(project.Path, "Macro.csv");
                ReportService.OutputMacroReport(csv, ReportType.Csv, project);
                string[] lines = File.ReadAllLines(csv);
                // Setting rows start with three empty columns, and the setting text is written
                // unchanged, parentheses and arrow included.
                Assert.Contains(",,,(PIOR) PIOR03 - (Function) PCLBUZ0 -> P31,(Setting) 0", lines);
                // Assert.Single also rejects the row if it appears more than once.
                Assert.Single(lines, l => l == ",,,Extra,row");
            });
        }

        [Fact]
        public void SelfClosingBitOfARegisterIsReadWithoutTakingItsSiblings()
        {
            Isolated.Run(() =>
            {
                AddinTree.LoadAddins(new List<string> { Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "AddIns", "Applilet.addin") }, new List<string>());
                // Bit A is self-closing, so the reader must not take B, or the following Register
                // S, as A's children.
                XmlTextReader reader = new XmlTextReader(new StringReader("<RegisterInformation><Register name=\"R\">"
                    + "<Bit name=\"A\" BitNumbers=\"0\"/><Bit name=\"B\" BitNumbers=\"1\"></Bit></Register>"
                    + "<Register name=\"S\"><Bit name=\"C\" BitNumbers=\"0\"></Bit></Register></RegisterInformation>"));
                reader.ReadToFollowing("Register");
                // The test relies on the reader being left where the next ReadToFollowing reaches
                // S.
                RegisterInformation register = RegisterInformation.ReadRegisterInformation(reader);
                reader.ReadToFollowing("Register");
                RegisterInformation next = RegisterInformation.ReadRegisterInformation(reader);
                // Register R must hold A and B, and the next register must be S holding only C.
                Assert.Equal("A,B|S:C", string.Join(",", register.OperationUnits.Select(u => u.Name)) + "|" + next.Name + ":"
                    + string.Join(",", next.OperationUnits.Select(u => u.Name)));
            });
        }

        [Fact]
        public void StyleWithoutDigitalRuleShowsNumbersAsOtherText()
        {
            Isolated.Run(() =>
            {
                AddinTree.LoadAddins(new List<string> { Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "AddIns", "Applilet.addin") }, new List<string>());
                XmlDocument style = new XmlDocument();
                // The style has a default color and delimiters only, with no rule for digits.
                style.LoadXml("<TextStyle><Default color=\"Black\"/><RuleSet ignorecase=\"false\"><Delimiters> =;</Delimiters></RuleSet></TextStyle>");
                Document document = new Document { StyleStartegy = TextStyleStrategy.LoadFromXmlDocument(style) };
                document.SetContent("a = 10;");
                // The number and the semicolon must come out unbroken in the RTF text.
                Assert.Contains("10;", document.GetRtfContent().ToString());
            });
        }
    }
}
