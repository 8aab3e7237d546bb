namespace CaltaTor.TorroVio.CodeGenerator.Applilet.Command
{
    /// <summary>
    /// A menu command whose item shows a check mark.
    /// </summary>
    public interface ICheckableMenuCommand : IMenuCommand
    {
        bool Checked { get; set; }
    }
}
