/*
 * Starts the engine core once per domain from a test add-in copied into a temporary folder beside
 * a generated string resource file, then tests template rendering and the reporting of a failed
 * save on projects built from the first platform, project and compiler descriptors.
 * RecordingMessageService gathers every message piece into a static list that the save test reads
 * back, and InvariantCultureService returns the invariant culture for all three cultures. Dir is
 * lazy, so the first caller starts the core, and a test must read Dir before it uses the engine's
 * services.
 */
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
        /// <summary>
        /// Static for the whole domain; every reader and writer in this file locks the list before
        /// use.
        /// </summary>
        public static readonly List<AbstractCoreMessagePieceBase> Pieces = new List<AbstractCoreMessagePieceBase>();

        /// <summary>
        /// Messages carry an 8-character id ahead of their body: "E0000001 Saved" gives id
        /// "E0000001" and body " Saved". Text shorter than 8 characters makes Substring throw.
        /// </summary>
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
            // Null until first read; that read starts the core and keeps the folder. Isolated
            // gives each test a fresh domain, so each test starts its own core.
            get { return dir ?? (dir = CreateEngine()); }
        }

        private static string CreateEngine()
        {
            // A Guid-named folder keeps runs apart and lets File.Copy below succeed, as Test.addin
            // cannot already exist there.
            string dir = Path.Combine(Path.GetTempPath(), "cg-generation-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "TestData", "ProjectAndCodeGeneration.addin"), Path.Combine(dir, "Test.addin"));
            // The resource file is written out when the writer is disposed, which happens before
            // the core starts and reads it.
            using (ResourceWriter writer = new ResourceWriter(Path.Combine(dir, "Strings.resources")))
            {
                foreach (string key in new[] { "Str_Project", "Str_Compiler", "Str_Mcu", "Str_Chip", "CodeGenerator_ProductionName", "Applilet_Dialogs_Error_Title" })
                {
                    // Each value is the key after its first underscore: Str_Project gives Project,
                    // and Applilet_Dialogs_Error_Title gives Dialogs_Error_Title.
                    writer.AddResource(key, key.Substring(key.IndexOf('_') + 1));
                }
            }
            CoreStart core = new CoreStart();
            core.ApplicationRootPath = dir;
            core.ApplicationConfigePath = dir;
            core.ApplicationName = "Test";
            core.AddAddinsFile(Path.Combine(dir, "Test.addin"));
            // InitializeCore runs last, after the paths, the name and the add-in file are set.
            core.InitializeCore();
            return dir;
        }

        private static IProject NewProject(string name)
        {
            // Projects are created inside Dir, so this starts the core if nothing else has;
            // distinct names keep the files of different tests apart.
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
                // The comment block is dropped, toupper and tolower change the case of global
                // tags, the if/elif/else keeps only the RL78 branch, "not undefinedtag" holds for
                // a tag that was never defined, and the sub-template's output appears at [!file
                // Functions].
                Template template = Template.ReadFromString(string.Join("\r\n",
                    "[!comment]", "dropped", "[!endc]",
                    "/* File : [!filename] ([!toupper mcutype] / [!tolower chipname]) */",
                    "[!if mcutype = RL78]", "#include \"iodefine.h\"", "[!elif mcutype = RX, ARM]", "#include \"other.h\"", "[!else]", "/* none */", "[!endif]",
                    "[!if not undefinedtag]", "/* no undefinedtag */", "[!endif]",
                    "[!module PublicModule alwaysaction]", "#define FILE_NAME \"[!filename]\"", "[!endm]",
                    "[!file Functions]", "/* end */", ""));
                // The Functions module is rendered once per macro dictionary added below, taking
                // macroname and channel from each.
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
                // GlobalTag is static, yet it is set freely here because the domain, and with it
                // the tag, ends with the test.
                TagStrategy.GlobalTag.AddTag("chipname", "R5F11AAA");
                TagStrategy.GlobalTag.AddTag("mcutype", "RL78");
                template.TagStrategy.InuseTag.AddTag("filename", "r_main.c");

                string code = template.GetCode().ToString();

                // Expected: RL78 stays RL78 in upper case, R5F11AAA becomes r5f11aaa, the comment
                // and the non-matching branches leave no lines, and UART0 is rendered before UART1
                // in the order the dictionaries were added.
                Assert.Equal(string.Join("\r\n",
                    "/* File : r_main.c (RL78 / r5f11aaa) */", "#include \"iodefine.h\"", "/* no undefinedtag */",
                    "#define FILE_NAME \"r_main.c\"", "void R_UART0_Create(void) /* 0 */", "void R_UART1_Create(void) /* 1 */", "/* end */", ""), code);
            });
        }

        [Theory]
        [InlineData(FileOperationErrorPolicy.Information, typeof(CoreMessagePieceNotice))]
        [InlineData(FileOperationErrorPolicy.Alternative, typeof(CoreMessagePieceQuestion))]
        public void SaveToUnwritableFolderReportsByPolicy(FileOperationErrorPolicy policy, Type expected)
        {
            // Policy and expected type cross into the domain as one tuple, since the body may not
            // capture the test's parameters.
            Isolated.Run(Tuple.Create(policy, expected), (Tuple<FileOperationErrorPolicy, Type> argument) =>
            {
                IProject project = NewProject("Unwritable" + argument.Item1);
                ProjectService.SaveProject(project);
                string blocker = Path.Combine(Dir, "blocker" + argument.Item1);
                // A plain file named like the needed folder makes creating blocker/sub impossible,
                // so the save must fail.
                File.WriteAllText(blocker, "a file, not a folder");
                string file = Path.Combine(blocker, "sub", "Unwritable.cgp");
                int before;
                // The count is taken before the save, so only pieces sent by this save are
                // searched.
                lock (RecordingMessageService.Pieces) before = RecordingMessageService.Pieces.Count;

                FileOperationResult result = FileUtility.SaveFile(d => project.ProjectData.Save(d), file, argument.Item1);

                Assert.Equal(FileOperationResult.Failed, result);
                lock (RecordingMessageService.Pieces)
                {
                    // Takes the last notice or question sent since the mark; Last throws if the
                    // save sent none.
                    AbstractCoreMessagePieceBase piece = RecordingMessageService.Pieces.Skip(before).Last(p => p is CoreMessagePieceNotice || p is CoreMessagePieceQuestion);
                    Assert.IsType(argument.Item2, piece);
                    Assert.Contains(file, piece.Message);
                }
            });
        }
    }
}
