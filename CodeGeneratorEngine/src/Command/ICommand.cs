using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AbstractGui;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Command
{
    /// <summary>
    /// ICommand is the interface of all commands created in the
    /// menu structure
    /// </summary>
    public interface ICommand
    {
        /// <remarks>
        /// When a command is executed the Execute function is called
        /// </remarks>
        void Execute();
    }
}
