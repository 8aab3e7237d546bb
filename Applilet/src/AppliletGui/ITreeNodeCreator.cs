using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

namespace CaltaTor.TorroVio.CodeGenerator.Applilet.AppliletGui
{
    /// <summary>
    /// Creates the project browser node for a project or a project item.
    /// </summary>
    public interface ITreeNodeCreator
    {
        bool CanCreateNode(IProjectItem item);

        bool CanCreateNode(IProject project);

        AppliletTreeNode CreatorNode(IProjectItem item);

        AppliletTreeNode CreatorNode(IProject project);
    }
}
