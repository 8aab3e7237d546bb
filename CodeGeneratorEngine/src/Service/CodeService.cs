/*
 * Drives code generation for a project and single-file previews, with add-in code assistants
 * hooked in before and after each step. Generate prepares every module's macro controls, runs
 * pending accelerate items, and loads the assistants and output encoding into static fields. It
 * then lets assistants cancel, and renders common files followed by module files through
 * GenerateFile, which reads, writes and reports each output file. PreivewFile renders one file
 * without writing it and remembers it as the project's previewed file. The static fields
 * assistants, encoding and preview are shared by all calls, so GenerateFile and ReadExistFile rely
 * on Generate having set them first.
 */
using System;
using System.Collections.Generic;
using System.Text;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AddinTreeCore;
using System.IO;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Utility;
using System.Reflection;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    public static class CodeService
    {
        /// <summary>
        /// dependent to workbench's Addins
        /// </summary>
        const string assistantPath = "/CaltaTor/TorroVio/CodeGenerator/Service/CodeService/CodeAssistants";
        const string encodingPath = "/CaltaTor/TorroVio/CodeGenerator/Service/CodeService/EncodingProviders";

        /// <summary>
        /// Holds the last file previewed for each project. An entry is replaced on each preview and
        /// dropped by RemovePreviewFileMap.
        /// </summary>
        static Dictionary<IProject, IProjectItem> previewedFileMap = new Dictionary<IProject, IProjectItem>();

        public static IProjectItem GetPreviewedFile(IProject project)
        {
            if (previewedFileMap.ContainsKey(project))
            {
                return previewedFileMap[project];
            }
            return null;
        }

        /// <summary>
        /// True only while PreivewFile runs. It is read through IsPreview, so other code can tell a
        /// preview from a real generation.
        /// </summary>
        static bool preview = false;

        /// <summary>
        /// Set by Generate, GenerateClick and PreivewFile. GenerateFile and the PostGenerate loop
        /// in Generate use whichever list was loaded last.
        /// </summary>
        static List<ICodeAssistant> assistants;
        /// <summary>
        /// Set only by Generate. Both ReadExistFile and WriteToFile use it, so reading and writing
        /// a file always use the same encoding.
        /// </summary>
        static Encoding encoding;

        /// <summary>
        /// peview file item with a generator
        /// </summary>
        /// <param name="fileItem"></param>
        /// <returns></returns>
        public static StringBuilder PreivewFile(FileItem fileItem)
        {
            try
            {
                // Reset in the outer finally, so the flag goes back to false even when the
                // template or an assistant throws.
                preview = true;

                // Recorded before the template is fetched, so even a preview that fails becomes
                // the project's previewed file.
                if (previewedFileMap.ContainsKey(fileItem.Project))
                {
                    previewedFileMap[fileItem.Project] = fileItem;
                }
                else
                {
                    previewedFileMap.Add(fileItem.Project, fileItem);
                }

                Template template = fileItem.GetTemplate();
                try
                {
                    // Global tags are cleared before each preview, as Generate also does, so tags
                    // from an earlier run do not reach this output.
                    TagStrategy.GlobalTag.Clear();
                    assistants = GetCodeAssistant(fileItem.Project);

                    foreach (ICodeAssistant assistant in assistants)
                    {
                        // Assistants run in the order the add-in tree returns them, and before the
                        // template is bound to the item and project.
                        assistant.PrePreviewFile(fileItem, template);
                    }

                    template.ProjectItem = fileItem;
                    template.Project = fileItem.Project;

                    StringBuilder content = template.GetCode();

                    foreach (ICodeAssistant assistant in assistants)
                    {
                        assistant.PostPreviewFile(fileItem, template, content);
                    }
                    // Unlike GenerateFile, errors here reach the caller, and nothing is written to
                    // disk.
                    return content;
                }
                catch
                {
                    throw;
                }
                finally
                {
                    // Unbinds the template from the item and project on every exit, whether the
                    // call succeeded or failed.
                    template.ProjectItem = null;
                    template.Project = null;
                }
            }
            catch
            {
                throw;
            }
            finally
            {
                preview = false;
            }
        }

        /// <summary>
        /// Generate file item with a generator
        /// </summary>
        /// <param name="fileItem"></param>
        /// <returns></returns>
        static StringBuilder GenerateFile(FileItem fileItem)
        {
            // Stays null when output is turned off for the item, or when an error is caught below.
            StringBuilder content = null;

            try
            {
                Template template = fileItem.GetTemplate();
                try
                {
                    // Loads the existing file into the template's OldCode before the assistants
                    // and GetCode run. For generate types other than Merge, the buffer is only
                    // emptied.
                    ReadExistFile(fileItem, template.OldCode);

                    foreach (ICodeAssistant assistant in assistants)
                    {
                        assistant.PreGenerateFile(fileItem, template);
                    }

                    // Items whose output metadata is false still go through ReadExistFile and
                    // PreGenerateFile, but they are neither rendered nor written. Items without
                    // this metadata default to true.
                    if (fileItem.GetMetadata<bool>("output", true))
                    {
                        template.ProjectItem = fileItem;
                        template.Project = fileItem.Project;

                        content = template.GetCode();

                        foreach (ICodeAssistant assistant in assistants)
                        {
                            assistant.PostGenerateFile(fileItem, template, content);
                        }
                        // Writing happens after PostGenerateFile, so whatever the assistants leave
                        // in content is what lands on disk.
                        WriteToFile(fileItem, content);
                    }
                }
                finally
                {
                    template.ProjectItem = null;
                    template.Project = null;
                }
            }
            catch (Exception ex)
            {
                // Errors are reported and swallowed per file, so one failing file does not stop
                // Generate from processing the rest.
                ErrorMessageService.OutputErrorMessage("CodeGenerationUnsuccessful", ex.Message);
            }
            return content;
        }

        private static void CompleteAllAccelerateItem()
        {
            // The loop stops only when GetEffectiveItem returns null, so when it ends depends on
            // the service. Items with RemoveAfterRun set are removed after their handlers run.
            for (AccelerateItem item = AccelerateService.Service.GetEffectiveItem(); item != null; item = AccelerateService.Service.GetEffectiveItem())
            {
                foreach (Delegate de in item.AcceleratorDelegate.GetInvocationList())
                {
                    // Each handler is invoked late-bound, in invocation-list order, with a null
                    // first argument and the item's Args as the second.
                    de.DynamicInvoke(null, item.Args);
                }
                if (item.RemoveAfterRun)
                {
                    AccelerateService.Service.RemoveItem(item.Key, item.Project);
                }
            }
        }

        public static void GenerateClick(IProject project)
        {
            // Reloads the assistant list into the shared field. Only assistants that also
            // implement ICodeAssistant2 receive the click.
            assistants = GetCodeAssistant(project);
            foreach (ICodeAssistant assistant in assistants)
            {
                if (assistant is ICodeAssistant2)
                {
                    ((ICodeAssistant2)assistant).GenerateClick(project);
                }
            }
        }

        /// <summary>
        /// generate all file item in this project
        /// </summary>
        /// <param name="project"></param>
        public static void Generate(IProject project)
        {
            // Cleared before modules and assistants run, so tag values from a previous generation
            // are not reused.
            TagStrategy.GlobalTag.Clear();

            foreach (ModuleDescriptor module in ModuleDescriptorService.GetModules(project).Values)
            {
                //avoid not add module control to tool
                ModuleControl control = module.ModuleControl as ModuleControl;

                // Macro controls are created here for every module, including modules whose
                // screens were never opened.
                control.CreateAllMacroControls();

                // Modules with macro controls never left (screens never opened, or made by the idle
                // creator) are saved once after their macro controls are created.
                if (control.CanTriggerMacroLeave)
                {
                    control.SaveModule(); //save module infomation
                }
            }

            // Pending accelerate items run before the PreGenerate assistants see the project.
            CompleteAllAccelerateItem();

            PreGenerateEventArgs eventArgs = new PreGenerateEventArgs();
            assistants = GetCodeAssistant(project);
            // Stored in the static field because ReadExistFile and WriteToFile take no encoding
            // argument.
            encoding = GetEncoding(project);

            foreach (ICodeAssistant assistant in assistants)
            {
                assistant.PreGenerate(project, eventArgs);
            }

            // Any assistant can cancel, but every assistant's PreGenerate still runs first. A
            // cancel returns before the start message, the file output and PostGenerate.
            if (eventArgs.Cancel)
            {
                //User to stop
                return;
            }

            try
            {
                MessageService.Service.SendMessagePiece(new CoreMessagePieceSysmbolProcess(ResourceService.GetString("CodeGenerator_ProductionName"),
                                                                                           GeneralMessageService.GetGeneralMessage("GenerateStart",
                                                                                               new[] { DateTime.Now.ToString("yyyy/M/dd H:mm:ss", CultureService.Service.InvariantCulture) }),
                                                                                               CoreMessageLevel.Information,
                                                                                               false));

                SerializableData data = OptionsService.GetOptions(project);
                // With no stored GenerateFolder option, the default is the project path relative
                // to itself, so fullPath resolves to the project directory.
                string directory = data.GetData<string>("GenerateFolder", FileUtility.GetRelativePath(project.Path, project.Path));
                string fullPath = FileUtility.GetFullPath(project.Path, directory);

                CoreMessagePieceSysmbolProcess pieceStart
                    = new CoreMessagePieceSysmbolProcess(ResourceService.GetString("CodeGenerator_ProductionName"),
                                                            ErrorMessageService.GetErrorMessage("GenerateFoldIs",
                                                                new string[] { fullPath }, true), CoreMessageLevel.Information, false);
                pieceStart.AddSymbols(fullPath, SymbolTextType.DirectoryPath);

                // Send messages to message output window
                MessageService.Service.SendMessagePiece(pieceStart);

                //generate file
                ErrorMessageService.OutputErrorMessage("FollowingFileGenerated");

                // Common files are generated before module files, both taken from the
                // modules-files item of the project.
                IProjectItem items = project.GetItemByType(ItemType.ModulesFiles, false);

                foreach (IProjectItem item in items.GetItemsByType(ItemType.CommonFile, true))
                {
                    GenerateFile((CommonFileItem)item);
                }
                foreach (IProjectItem item in items.GetItemsByType(ItemType.ModuleFile, true))
                {
                    GenerateFile((ModuleFileItem)item);
                }

                ErrorMessageService.OutputErrorMessage("GenerationSuccess");
            }
            catch (Exception ex)
            {
                // Catches failures raised outside GenerateFile. The end message and PostGenerate
                // still run afterwards.
                ErrorMessageService.OutputErrorMessage("CodeGenerationUnsuccessful", ex.Message);
            }

            CoreMessagePieceSysmbolProcess pieceEnd = new CoreMessagePieceSysmbolProcess(ResourceService.GetString("CodeGenerator_ProductionName"),
                                                          GeneralMessageService.GetGeneralMessage("GenerateEnd",
                                                              new[] { DateTime.Now.ToString("yyyy/M/dd H:mm:ss",
                                                                  CultureService.Service.InvariantCulture) }),
                                                                  CoreMessageLevel.Information,
                                                                  false);
            MessageService.Service.SendMessagePiece(pieceEnd);

            // Runs even after a caught error, using the assistant list loaded earlier in this
            // method.
            foreach (ICodeAssistant assistant in assistants)
            {
                assistant.PostGenerate(project);
            }

            // For one MCU type only, a line of '=' characters as long as the formatted timestamp
            // is sent. The MCU type is compared ignoring case.
            string splitLine = string.Empty;
            if (PlatformService.GetPlatformDescriptor(project).McuType.Equals("RL78", StringComparison.OrdinalIgnoreCase))
            {
                // The timestamp is formatted again only to take its length. The pattern gives 17
                // to 19 characters: for example, 17 when the month and the hour each have one
                // digit.
                for (int i = 0; i < DateTime.Now.ToString("yyyy/M/dd H:mm:ss", CultureService.Service.InvariantCulture).Length; i++)
                {
                    splitLine += "=";
                }

                CoreMessagePieceSysmbolProcess tipMsgPiece2
                    = new CoreMessagePieceSysmbolProcess(ResourceService.GetString("CodeGenerator_ProductionName"), 
                                                         GeneralMessageService.GetGeneralMessage("SplitLine", new[] { splitLine }),
                                                         CoreMessageLevel.Information, 
                                                         false);
                MessageService.Service.SendMessagePiece(tipMsgPiece2);
            }
        }

        /// <summary>
        /// Forgets a project's previewed file. Projects with no entry are ignored.
        /// </summary>
        public static void RemovePreviewFileMap(IProject project)
        {
            if (previewedFileMap.ContainsKey(project))
            {
                previewedFileMap.Remove(project);
            }
        }

        public static bool IsPreview
        {
            get { return preview; }
        }

        private static void WriteToFile(FileItem fileItem, StringBuilder content)
        {
            // The output folder is created on demand before the file is written.
            if (!Directory.Exists(fileItem.OutputPath))
            {
                Directory.CreateDirectory(fileItem.OutputPath);
            }

            // The generate type defaults to Merge when the option is not stored, the same default
            // ReadExistFile uses.
            GenerateType type = OptionsService.GetOptions(fileItem.Project).GetData("GenerateType", GenerateType.Merge);

            // displayFile is the relative path shown in the message, and realFile is the full path
            // the message symbol points to.
            string displayFile = Path.Combine(fileItem.GetMetadata<string>("outputpath", string.Empty), fileItem.Display);
            string realFile = Path.Combine(fileItem.OutputPath, fileItem.Display);
            // This check must come before the writer opens, because writing creates the file and
            // the message chosen below depends on the earlier state.
            bool fileExisted = File.Exists(realFile);

            // The file is rewritten from scratch (append is false) for every generate type, using
            // the encoding set by Generate.
            using (StreamWriter writer = new StreamWriter(Path.Combine(fileItem.OutputPath, fileItem.Display), false, encoding))
            {
                writer.Write(content.ToString());
                writer.Close();
            }

            // Only the message differs by type. Keep always reports a generated file, while Merge
            // and Overwrite report an overwrite when the file existed beforehand.
            switch (type)
            {
                case GenerateType.Keep:
                    CoreMessagePieceSysmbolProcess pieceFileReserved
                        = new CoreMessagePieceSysmbolProcess(ResourceService.GetString("CodeGenerator_ProductionName"),
                                                             ErrorMessageService.GetErrorMessage("GenerateFileSuccess",
                                                                 new string[] { displayFile }, true),
                                                                 CoreMessageLevel.Information,
                                                                 false);
                    pieceFileReserved.AddSymbols(displayFile, realFile, SymbolTextType.FilePath);
                    MessageService.Service.SendMessagePiece(pieceFileReserved);
                    break;
                case GenerateType.Merge:
                case GenerateType.Overwrite:
                    if (fileExisted)
                    {
                        CoreMessagePieceSysmbolProcess pieceOverWriteFile
                            = new CoreMessagePieceSysmbolProcess(ResourceService.GetString("CodeGenerator_ProductionName"),
                                                                 ErrorMessageService.GetErrorMessage("OverWriteFileSuccess",
                                                                     new string[] { displayFile }, true),
                                                                     CoreMessageLevel.Information,
                                                                     false);
                        pieceOverWriteFile.AddSymbols(displayFile, realFile, SymbolTextType.FilePath);
                        MessageService.Service.SendMessagePiece(pieceOverWriteFile);
                    }
                    else
                    {
                        CoreMessagePieceSysmbolProcess pieceGenerateFile
                            = new CoreMessagePieceSysmbolProcess(ResourceService.GetString("CodeGenerator_ProductionName"),
                                                                 ErrorMessageService.GetErrorMessage("GenerateFileSuccess",
                                                                     new string[] { displayFile }, true),
                                                                     CoreMessageLevel.Information,
                                                                     false);
                        pieceGenerateFile.AddSymbols(displayFile, realFile, SymbolTextType.FilePath);
                        MessageService.Service.SendMessagePiece(pieceGenerateFile);
                    }
                    break;
            }
        }

        private static void ReadExistFile(FileItem fileItem, StringBuilder content)
        {
            // Emptied first so OldCode never carries content from a previous file, even when
            // nothing is read.
            content.Length = 0;
            GenerateType type = OptionsService.GetOptions(fileItem.Project).GetData("GenerateType", GenerateType.Merge);
            string realFile = Path.Combine(fileItem.OutputPath, fileItem.Display);

            switch (type)
            {
                // Only Merge reads the existing file, and only if it exists. On a first
                // generation, OldCode stays empty.
                case GenerateType.Merge:
                    if (File.Exists(realFile))
                    {
                        using (StreamReader reader = new StreamReader(realFile, encoding))
                        {
                            content.Length = 0;
                            content.Append(reader.ReadToEnd());
                        }
                    }
                    break;
                case GenerateType.Keep:
                case GenerateType.Overwrite:
                default:
                    break;
            }
        }

        private static List<ICodeAssistant> GetCodeAssistant(IProject project)
        {
            return AddinTree.BuildItems<ICodeAssistant>(assistantPath, project, false);
        }

        public static Encoding GetEncoding(IProject project)
        {
            // A single provider is taken from the add-in path. Without one, the platform's default
            // encoding is used.
            IEncodingProvider encodingProvider = AddinTree.BuildItem<IEncodingProvider>(encodingPath, project, false);
            if (encodingProvider != null)
            {
                return encodingProvider.GetEncoding(project);
            }
            return Encoding.Default;
        }
    }

    /// <summary>
    /// event args of Pregenerate event
    /// </summary>
    public class PreGenerateEventArgs : EventArgs
    {
        /// <summary>
        /// Stays false unless an assistant sets Cancel in PreGenerate. Generate checks it once,
        /// after all assistants have run.
        /// </summary>
        bool cancel = false;
        /// <summary>
        /// Cancel the generation or not
        /// </summary>
        public bool Cancel
        {
            get { return cancel; }
            set { cancel = value; }
        }
    }
}
