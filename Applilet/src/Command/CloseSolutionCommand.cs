/*
 * Closes the workbench window when the workbench singleton is a Windows Forms form, and otherwise
 * does nothing.
 */
namespace CaltaTor.TorroVio.CodeGenerator.Applilet.Command
{
    using System.Windows.Forms;
    using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AbstractGui;

    /// <summary>
    /// Close solution command class
    /// </summary>
    public class CloseSolutionCommand : AbstractMenuCommand
    {
        /// <summary>
        /// Execute command
        /// </summary>
        public override void Execute()
        {
            // Only a Form workbench can be closed here; any other workbench implementation stays
            // open.
            if (WorkBenchSingleton.Singleton is Form)
            {
                ((Form)WorkBenchSingleton.Singleton).Close();
            }
        }
    }
}
