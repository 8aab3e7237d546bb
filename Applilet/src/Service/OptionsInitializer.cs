/*
 * A project initializer that performs no setup when a project is initialized.
 */
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

namespace CaltaTor.TorroVio.CodeGenerator.Applilet.Service
{
    internal class OptionsInitializer : IProjectInitializer
    {
        public void Initialize(IProject project)
        {
        }
    }
}
