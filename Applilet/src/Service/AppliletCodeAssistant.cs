/*
 * Engine code-generation hooks for this application. Before a file preview and before a whole
 * generation run, the code asks GetGlobalTag to act on the project with the shared global tag
 * dictionary. The post-generation hooks and the per-file pre-generate hook leave the template and
 * the generated content untouched.
 */
using System.Text;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

namespace CaltaTor.TorroVio.CodeGenerator.Applilet.Service
{
    internal class AppliletCodeAssistant : ICodeAssistant
    {
        /// <summary>
        /// Runs before a single file is previewed, handing the file's own project to GetGlobalTag.
        /// </summary>
        public void PrePreviewFile(FileItem fileItem, Template template)
        {
            this.GetGlobalTag(fileItem.Project, TagStrategy.GlobalTag);
        }

        public void PostPreviewFile(FileItem fileItem, Template template, StringBuilder content)
        {
        }

        public void PreGenerateFile(FileItem fileItem, Template template)
        {
        }

        public void PostGenerateFile(FileItem fileItem, Template template, StringBuilder content)
        {
        }

        public void PreGenerate(IProject project, PreGenerateEventArgs preEventArgs)
        {
            this.GetGlobalTag(project, TagStrategy.GlobalTag);
        }

        public void PostGenerate(IProject project)
        {
        }

        private void GetGlobalTag(IProject project, TagDictionary tagDictionary)
        {
        }
    }
}
