using System.Text;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

namespace CaltaTor.TorroVio.CodeGenerator.Applilet.Adapters
{
    /// <summary>
    /// Base of the compiler adapters: ties an adapter to the compiler descriptor with the same guid
    /// and lets it take part in code generation as a code assistant.
    /// </summary>
    public abstract class CompilerAdapterBase : ICodeAssistant
    {
        protected string guid;

        public CompilerDescriptor GetCompilerDescriptor()
        {
            return CompilerService.CompilerDescriptors.Find(delegate(CompilerDescriptor cd) { return cd.Guid == guid; });
        }

        public virtual void PrePreviewFile(FileItem fileItem, Template template)
        {
        }

        public virtual void PostPreviewFile(FileItem fileItem, Template template, StringBuilder content)
        {
        }

        public virtual void PreGenerateFile(FileItem fileItem, Template template)
        {
        }

        public virtual void PostGenerateFile(FileItem fileItem, Template template, StringBuilder content)
        {
        }

        public virtual void PreGenerate(IProject project, PreGenerateEventArgs preEventArgs)
        {
        }

        public virtual void PostGenerate(IProject project)
        {
        }
    }
}
