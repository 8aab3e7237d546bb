/*
 * Hooks around previewing and generating each file, plus project-wide hooks before and after
 * generation. The post-file hooks get the output as a StringBuilder, so they can change it in
 * place.
 */
using System.Text;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    public interface ICodeAssistant
    {
        void PrePreviewFile(FileItem fileItem, Template template);

        void PostPreviewFile(FileItem fileItem, Template template, StringBuilder content);

        void PreGenerateFile(FileItem fileItem, Template template);

        void PostGenerateFile(FileItem fileItem, Template template, StringBuilder content);

        void PreGenerate(IProject project, PreGenerateEventArgs preEventArgs);

        void PostGenerate(IProject project);
    }
}
