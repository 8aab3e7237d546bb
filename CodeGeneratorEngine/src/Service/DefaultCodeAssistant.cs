/*
 * Default code assistant that fills template tag dictionaries before a file is previewed or
 * generated. Global chip and memory tags come from the project's platform descriptor and go into
 * the shared TagStrategy.GlobalTag. Per-file tags go into each template's InuseTag: macro tags and
 * a moduleid for module files, common project tags, and the file name. PreGenerate sets the global
 * tags once per generation. PreGenerateFile then handles each file, and may mark it as not to be
 * written, according to the project's GenerateType option. The Post hooks do nothing.
 */
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine;
using System.Text;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;
using System.IO;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    class DefaultCodeAssistant:ICodeAssistant
    {
        #region ICodeAssistant Members

        /// <summary>
        /// Preview refreshes the global tags itself, so it does not depend on PreGenerate having
        /// run.
        /// </summary>
        public void PrePreviewFile(FileItem fileItem, Template template)
        {
            GetGlobalTag(fileItem.Project, TagStrategy.GlobalTag);
            if (fileItem.ItemType == ItemType.ModuleFile)
            {
                TagService.GetMacroFileTag(fileItem.ParentItem, template.TagStrategy.InuseTag);
                // The module id comes from the file's "moduleid" metadata, falling back to the
                // parent item's ItemId.
                template.TagStrategy.InuseTag.AddTag("moduleid", fileItem.GetMetadata("moduleid", fileItem.ParentItem.ItemId));
            }
            TagService.GetCommonFileTag(fileItem.Project, template.TagStrategy.InuseTag);
            template.TagStrategy.InuseTag.AddTag("filename", fileItem.Display);
            // Clearing OldCode makes a preview start from no previous code.
            template.OldCode.Length = 0;
        }

        public void PostPreviewFile(FileItem fileItem, Template template, StringBuilder content)
        {
            
        }

        public void PreGenerateFile(FileItem fileItem, Template template)
        {
            // GenerateType defaults to Merge when the project options do not set it.
            GenerateType type = OptionsService.GetOptions(fileItem.Project).GetData<GenerateType>("GenerateType", GenerateType.Merge);
            string path = Path.Combine(fileItem.OutputPath, fileItem.Display);
            switch (type)
            {
                // With Keep and an existing file, the file is marked output=false and gets no
                // per-file tags. When the file does not exist yet, goto default generates it like
                // any other mode.
                case GenerateType.Keep:
                    if (File.Exists(path))
                        fileItem.SetMetadata<bool>("output", false);
                    else
                        goto default;
                    break;
                // Handles Merge and every other type. Unlike preview, global tags are not
                // refreshed here and are expected from PreGenerate.
                default:
                    if (fileItem.ItemType == ItemType.ModuleFile)
                    {
                        TagService.GetMacroFileTag(fileItem.ParentItem, template.TagStrategy.InuseTag);
                        template.TagStrategy.InuseTag.AddTag("moduleid", fileItem.GetMetadata("moduleid", fileItem.ParentItem.ItemId));
                    }
                    TagService.GetCommonFileTag(fileItem.Project, template.TagStrategy.InuseTag);
                    template.TagStrategy.InuseTag.AddTag("filename", fileItem.Display);
                    break;
            }
        }

        public void PostGenerateFile(FileItem fileItem, Template template, StringBuilder content)
        {
            
        }

        public void PreGenerate(IProject project, PreGenerateEventArgs preEventArgs)
        {
            GetGlobalTag(project, TagStrategy.GlobalTag);
            SerializableData options = OptionsService.GetOptions(project);
            // Adds the API output type as its enum member name, with Default when the option is
            // unset.
            TagStrategy.GlobalTag.AddTag("APIOutputType", options.GetData<ApiOutputType>("APIOutputType", ApiOutputType.Default).ToString());
        }

        public void PostGenerate(IProject project)
        {
            
        }
        
        #endregion
        /// <summary>
        /// Copies platform descriptor fields into the given dictionary under fixed tag names, which
        /// templates reference. The descriptor must be non-null, because its members are read
        /// without a check.
        /// </summary>
        private void GetGlobalTag(IProject project,TagDictionary tagDictionary)
        {
            PlatformDescriptor platformDescriptor = PlatformService.GetPlatformDescriptor(project);
            tagDictionary.AddTag("chipname", platformDescriptor.Display);
            tagDictionary.AddTag("chipid", platformDescriptor.ChipId);
            tagDictionary.AddTag("mcuname", platformDescriptor.McuName);
            tagDictionary.AddTag("devicename", platformDescriptor.DeviceName);
            tagDictionary.AddTag("devicenamdedisplay", platformDescriptor.DeviceNameDisplay);
            tagDictionary.AddTag("mcutype", platformDescriptor.McuType);
            tagDictionary.AddTag("pinno", platformDescriptor.PinCount);
            tagDictionary.AddTag("romsize", platformDescriptor.RomSize);
            tagDictionary.AddTag("romendaddress", platformDescriptor.RomEndAddress);
            tagDictionary.AddTag("ramsize", platformDescriptor.RamSize);
            tagDictionary.AddTag("ramstartaddress", platformDescriptor.RamStartAddress);
            tagDictionary.AddTag("ramendaddress", platformDescriptor.RamEndAddress);

        }
    }
}
