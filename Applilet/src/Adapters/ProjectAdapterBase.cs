using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

namespace CaltaTor.TorroVio.CodeGenerator.Applilet.Adapters
{
    /// <summary>
    /// Base of the project adapters: ties an adapter to the project descriptor with the same guid.
    /// </summary>
    public abstract class ProjectAdapterBase
    {
        protected string guid;

        public ProjectDescriptor GetProjectDescriptor()
        {
            return ProjectDescriptorService.ProjectDescriptors.Find(delegate(ProjectDescriptor pd) { return pd.Guid == guid; });
        }
    }
}
