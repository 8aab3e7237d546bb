namespace CaltaTor.TorroVio.CodeGenerator.Applilet
{
    /// <summary>
    /// A menu, toolbar or context menu item that refreshes its state and its caption on request.
    /// </summary>
    public interface IStatusUpdate
    {
        void UpdateStatus();

        void UpdateText();

        void Discard();
    }
}
