using System;
using System.Linq;
using System.Text;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;
using CaltaTor.TorroVio.CodeGenerator.Compilers.CompilerCCRL.Resources;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Utility;

namespace CaltaTor.TorroVio.CodeGenerator.Compilers.CompilerCCRL
{
    /// <summary>
    /// Code Assisting Service
    /// </summary>
    internal class CodeAssistant : ICodeAssistant
    {
        /// <summary>
        /// Before preview current file, assit to change global tag to custom value
        /// </summary>
        /// <param name="fileItem">preview file</param>
        /// <param name="tempate">by which preview file to generate</param>
        public void PrePreviewFile(FileItem fileItem, Template tempate)
        {
            // Only the global tags are refreshed here; the file item and template are not used
            // before preview.
            GetGlobalTag(fileItem.Project, TagStrategy.GlobalTag);
        }
        
        /// <summary>
        /// After preview current file content is generated, assist to change it.
        /// </summary>
        /// <param name="fileItem">preview filem</param>
        /// <param name="tempate">by which preview file to generate</param>
        /// <param name="content">generated content falt text</param>
        public void PostPreviewFile(FileItem fileItem, Template tempate, StringBuilder content)
        {
        }

        /// <summary>
        /// Generate current file, before generate.
        /// </summary>
        /// <param name="fileItem">generated file</param>
        /// <param name="tempate">by which file to generate, the template is already parsed.</param>
        public void PreGenerateFile(FileItem fileItem, Template tempate)
        {
            // Any in-use status other than None marks the file for output.
            if (fileItem.Inuse != FunctionItemInuseStatus.Unused)
            {
                fileItem.SetMetadata<bool>("output", true);
            }
            else
            {
                fileItem.SetMetadata<bool>("output", false);
            }
            // The file type is stored alongside the output flag so both are set before generation
            // starts.
            fileItem.SetMetadata<FileType>("filetype", GetFileType(fileItem, tempate));
        }

        /// <summary>
        /// Generate current file, after generate.
        /// </summary>
        /// <param name="fileItem">generated file</param>
        /// <param name="tempate">file from the template</param>
        /// <param name="content">generated content</param>
        public void PostGenerateFile(FileItem fileItem, Template tempate, StringBuilder content)
        {
        }

        /// <summary>
        /// Before generate whole project, assist to change some global variable.
        /// </summary>
        /// <param name="project">generated project</param>
        /// <param name="preEventArgs"></param>
        public void PreGenerate(IProject project, PreGenerateEventArgs preEventArgs)
        {
            GetGlobalTag(project, TagStrategy.GlobalTag);
        }

        /// <summary>
        /// After generate whole project.
        /// </summary>
        /// <param name="project">generated project</param>
        public void PostGenerate(IProject project)
        {
        }

        /// <summary>
        /// Get global tag.
        /// </summary>
        /// <param name="project">current Project</param>
        /// <param name="tagDictionary">current TagDictionary</param>
        private void GetGlobalTag(IProject project, TagDictionary tagDictionary)
        {
            //set Compile Option Tag
            CompilerDescriptor cdConfig = CompilerService.GetCompilerDescriptor(project);
            // The tag dictionary passed in is shared across templates, so these tags are visible
            // to every file generated after this call.
            tagDictionary.AddTag("compiler", cdConfig.Name);

            //set device rom size
            string deviceName = PlatformService.GetPlatformDescriptor(project).DeviceNameDisplay;
            // The last two characters of the ROM size are dropped and the rest upper-cased, e.g.
            // "512kb" becomes "512". Values shorter than two characters make Substring throw.
            var romsize = PlatformService.GetPlatformDescriptor(project).RomSize;
            romsize = romsize.Substring(0, romsize.Length - 2).ToUpper();
            tagDictionary.AddTag("device_rom", romsize);
        }

        /// <summary>
        /// Get FileType
        /// </summary>
        /// <param name="fileItem"></param>
        /// <param name="template"></param>
        /// <returns></returns>
        private FileType GetFileType(FileItem fileItem, Template template)
        {
            // Exact library names are checked first so they take priority over the extension rules
            // below.
            switch (fileItem.LibName)
            {
                case "start.s":
                    return FileType.Platform;
                case "lk.dr":
                    return FileType.Configure;                  
                default:
                    break;
            }
            // Extension checks are ordinal and case-sensitive, so ".C" or ".S" fall through to
            // Generated.
            if (fileItem.Extension.Equals(".s", StringComparison.Ordinal) || 
                fileItem.Extension.Equals(".c", StringComparison.Ordinal))
            {
                return FileType.Start;
            }
            else if (fileItem.Extension.Equals(".i", StringComparison.Ordinal) || 
                     fileItem.Extension.Equals(".h", StringComparison.Ordinal))
            {
                return FileType.Interrupt;
            }

            // Any file not matched by name or extension is treated as generated output.
            return FileType.Generated;
        }
    }
}
