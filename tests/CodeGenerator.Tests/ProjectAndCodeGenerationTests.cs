using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Resources;
using System.Windows.Forms;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Utility;
using Xunit;

namespace CodeGenerator.Tests
{
    /// <summary>
    /// Records the message pieces the engine sends (the message service of TestData/ProjectAndCodeGeneration.addin).
    /// </summary>
    public class RecordingMessageService : IMessageService
    {
        public static readonly List<AbstractCoreMessagePieceBase> Pieces = new List<AbstractCoreMessagePieceBase>();

        public string GetMessageId(string message) { return message.Substring(0, 8); }

        public string GetMessageBody(string message) { return message.Substring(8); }

        public void SendMessagePiece(AbstractCoreMessagePieceBase messagePiece) { lock (Pieces) Pieces.Add(messagePiece); }

        public void SendMessagePiece(Form relatedFormMain, AbstractCoreMessagePieceBase messagePiece) { SendMessagePiece(messagePiece); }

        public event EventHandler<CoreMessageSendEventArgs> SendMessage;
    }

    /// <summary>
    /// The culture service of TestData/ProjectAndCodeGeneration.addin (the program registers its own).
    /// </summary>
    public class InvariantCultureService : ICulture
    {
        public System.Globalization.CultureInfo CurrentUICulture { get { return System.Globalization.CultureInfo.InvariantCulture; } }

        public System.Globalization.CultureInfo InvariantCulture { get { return System.Globalization.CultureInfo.InvariantCulture; } }

        public System.Globalization.CultureInfo NumberCulture { get { return System.Globalization.CultureInfo.InvariantCulture; } }
    }

    public class ProjectAndCodeGenerationTests
    {
        private static string dir;

        private static string Dir
        {
            get { return dir ?? (dir = CreateEngine()); }
        }

        private static string CreateEngine()
        {
            string dir = Path.Combine(Path.GetTempPath(), "cg-eng4-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "TestData", "ProjectAndCodeGeneration.addin"), Path.Combine(dir, "Test.addin"));
            using (ResourceWriter writer = new ResourceWriter(Path.Combine(dir, "Strings.resources")))
            {
                foreach (string key in new[] { "Str_Project", "Str_Compiler", "Str_Mcu", "Str_Chip", "CodeGenerator_ProductionName", "Applilet_Dialogs_Error_Title" })
                {
                    writer.AddResource(key, key.Substring(key.IndexOf('_') + 1));
                }
            }
            CoreStart core = new CoreStart();
            core.ApplicationRootPath = dir;
            core.ApplicationConfigePath = dir;
            core.ApplicationName = "Test";
            core.AddAddinsFile(Path.Combine(dir, "Test.addin"));
            core.InitializeCore();
            return dir;
        }

        private static IProject NewProject(string name)
        {
            ProjectCreateSetting setting = new ProjectCreateSetting
            {
                ProjectPath = Dir,
                ProjectFileName = name,
                PlatformDescriptor = PlatformService.PlatformCategorys.First().Platforms.First(),
                ProjectDescriptor = ProjectDescriptorService.ProjectDescriptors.First(),
                CompilerDescriptor = CompilerService.CompilerDescriptors.First(),
            };
            IProject project = setting.ProjectDescriptor.CreateProject(setting);
            ProjectService.LoadProject(project);
            return project;
        }

        [Fact]
        public void TemplateWithTagsConditionAndModuleBecomesCText()
        {
            Isolated.Run(() =>
            {
                Assert.True(Directory.Exists(Dir)); // starts the engine: its add-in holds the template chains
                Template template = Template.ReadFromString(string.Join("\r\n",
                    "[!comment]", "dropped", "[!endc]",
                    "/* File : [!filename] ([!toupper mcutype] / [!tolower chipname]) */",
                    "[!if mcutype = RL78]", "#include \"iodefine.h\"", "[!elif mcutype = RX, ARM]", "#include \"other.h\"", "[!else]", "/* none */", "[!endif]",
                    "[!if not undefinedtag]", "/* no undefinedtag */", "[!endif]",
                    "[!module PublicModule alwaysaction]", "#define FILE_NAME \"[!filename]\"", "[!endm]",
                    "[!file Functions]", "/* end */", ""));
                Template sub = Template.ReadFromString(string.Join("\r\n",
                    "[!module PublicModule alwaysaction]", "[!endm]",
                    "[!module Functions]", "void R_[!macroname]_Create(void) /* [!channel] */", "[!endm]", ""));
                foreach (string channel in new[] { "0", "1" })
                {
                    TagDictionary macro = new TagDictionary();
                    macro.AddTag("macroname", "UART" + channel);
                    macro.AddTag("channel", channel);
                    sub.TagStrategy.MacroTag.AddSubDictionary("UART" + channel, macro);
                }
                template.AddSubTemplate(sub);
                TagStrategy.GlobalTag.AddTag("chipname", "R5F11AAA");
                TagStrategy.GlobalTag.AddTag("mcutype", "RL78");
                template.TagStrategy.InuseTag.AddTag("filename", "r_main.c");

                string code = template.GetCode().ToString();

                Assert.Equal(string.Join("\r\n",
                    "/* File : r_main.c (RL78 / r5f11aaa) */", "#include \"iodefine.h\"", "/* no undefinedtag */",
                    "#define FILE_NAME \"r_main.c\"", "void R_UART0_Create(void) /* 0 */", "void R_UART1_Create(void) /* 1 */", "/* end */", ""), code);
            });
        }

        [Fact]
        public void ProjectSavedAndLoadedAgainKeepsItemsOptionsAndData()
        {
            Isolated.Run(() =>
            {
                IProject project = NewProject("SaveLoad");
                SerializableData options = new SerializableData();
                options.SetData("GenerateType", GenerateType.Keep);
                OptionsService.SetProjectOptionMap(project, options);
                SerializableData data = new SerializableData();
                data.SetData("answer", 42);
                Guid key = Guid.NewGuid();
                project.SetData(key, data);
                ProjectService.SaveProject(project);
                string file = Path.Combine(Dir, "SaveLoad.cgp");
                Assert.Equal(FileOperationResult.Ok, FileUtility.SaveFile(d => project.ProjectData.Save(d), file, FileOperationErrorPolicy.Information));
                ProjectService.CloseProject(project);

                IProject loaded = null;
                EventHandler<ProjectEventArgs> handler = (s, e) => loaded = e.Project;
                ProjectService.ProjectLoaded += handler;
                try
                {
                    ProjectService.LoadProject(file);
                }
                finally
                {
                    ProjectService.ProjectLoaded -= handler;
                }

                Assert.Equal("SaveLoad", loaded.FileName);
                Assert.Equal(new[] { ItemType.Modules, ItemType.ModulesFiles }, loaded.ProjectItems.Select(i => i.ItemType));
                Assert.Equal(GenerateType.Keep, loaded.GetData(OptionsService.ClassGuid, null).GetData("GenerateType", GenerateType.Merge));
                Assert.Equal(42, loaded.GetData(key, null).GetData("answer", 0));
                Assert.Same(PlatformService.PlatformCategorys.First().Platforms.First(), PlatformService.GetPlatformDescriptor(loaded));
            });
        }

        [Theory]
        [InlineData(ReportType.Csv, "Peripheral function,File,Macro,Function,Default,Status")]
        [InlineData(ReportType.Html, "<td>R_Systeminit(void)</td>")]
        public void FunctionAndMacroReportsAreWritten(ReportType type, string expected)
        {
            Isolated.Run(Tuple.Create(type, expected), (Tuple<ReportType, string> argument) =>
            {
                IProject project = NewProject("Report" + argument.Item1);
                IProjectItem files = ProjectItemCreators.CreateProjectItem(ItemType.CommonFiles);
                IProjectItem file = ProjectItemCreators.CreateProjectItem(ItemType.CommonFile);
                IProjectItem function = ProjectItemCreators.CreateProjectItem(ItemType.CommonFileFunction);
                file.SetMetadata("text", "r_systeminit.c");
                function.SetMetadata("libname", "R_Systeminit");
                function.SetMetadata("defaultname", "R_Systeminit");
                function.SetMetadata("prototype", "R_Systeminit(void)");
                file.AddProjectItem(function);
                files.AddProjectItem(file);
                project.GetItemByType(ItemType.ModulesFiles, false).AddProjectItem(files);
                string macroReport = Path.Combine(Dir, "Macro" + argument.Item1 + "." + argument.Item1.ToString().ToLower());
                string functionReport = Path.Combine(Dir, "Function" + argument.Item1 + "." + argument.Item1.ToString().ToLower());

                ReportService.OutputMacroReport(macroReport, argument.Item1, project);
                ReportService.OutputFunctionReport(functionReport, argument.Item1, project);

                Assert.Contains("Chip name: Chip", File.ReadAllText(macroReport));
                Assert.Contains(argument.Item2, File.ReadAllText(functionReport));
                Assert.Contains("R_Systeminit(void)", File.ReadAllText(functionReport));
            });
        }

        [Theory]
        [InlineData(FileOperationErrorPolicy.Information, typeof(CoreMessagePieceNotice))]
        [InlineData(FileOperationErrorPolicy.Alternative, typeof(CoreMessagePieceQuestion))]
        public void SaveToUnwritableFolderReportsByPolicy(FileOperationErrorPolicy policy, Type expected)
        {
            Isolated.Run(Tuple.Create(policy, expected), (Tuple<FileOperationErrorPolicy, Type> argument) =>
            {
                IProject project = NewProject("Unwritable" + argument.Item1);
                ProjectService.SaveProject(project);
                string blocker = Path.Combine(Dir, "blocker" + argument.Item1);
                File.WriteAllText(blocker, "a file, not a folder");
                string file = Path.Combine(blocker, "sub", "Unwritable.cgp");
                int before;
                lock (RecordingMessageService.Pieces) before = RecordingMessageService.Pieces.Count;

                FileOperationResult result = FileUtility.SaveFile(d => project.ProjectData.Save(d), file, argument.Item1);

                Assert.Equal(FileOperationResult.Failed, result);
                lock (RecordingMessageService.Pieces)
                {
                    AbstractCoreMessagePieceBase piece = RecordingMessageService.Pieces.Skip(before).Last(p => p is CoreMessagePieceNotice || p is CoreMessagePieceQuestion);
                    Assert.IsType(argument.Item2, piece);
                    Assert.Contains(file, piece.Message);
                }
            });
        }
    }
}
