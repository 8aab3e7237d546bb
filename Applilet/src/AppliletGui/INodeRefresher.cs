namespace CaltaTor.TorroVio.CodeGenerator.Applilet.AppliletGui
{
    /// <summary>
    /// Refreshes a project browser node after its item changed.
    /// </summary>
    public interface INodeRefresher
    {
        void Refresh(ProjectItemNodeBase node);
    }
}
