using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Command;

namespace CaltaTor.TorroVio.CodeGenerator.Applilet.Command
{
    /// <summary>
    /// A command run from a menu or toolbar item; Owner is the item that hosts it.
    /// </summary>
    public interface IMenuCommand : ICommand
    {
        object Owner { get; set; }

        bool Enabled { get; }
    }
}
