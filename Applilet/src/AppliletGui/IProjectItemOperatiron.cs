namespace CaltaTor.TorroVio.CodeGenerator.Applilet.AppliletGui
{
    /// <summary>
    /// An operation applied to the project browser nodes of a project item.
    /// </summary>
    public interface IProjectItemOperatiron
    {
        void Operation(ProjectItemNodeBase itemNode);

        void Operation(ProjectNodeBase projectNode);
    }
}
