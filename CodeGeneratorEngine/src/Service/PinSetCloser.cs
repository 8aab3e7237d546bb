/*
 * Clears a project's pin-set data when that project is closed, by removing its map from
 * PinSetService.
 */
namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    internal class PinSetCloser : IProjectCloser
    {
        /// <summary>
        /// Close this instance.
        /// </summary>
        public void Close(IProject project)
        {
            // Only the pin-set map is dropped here; register data is released by
            // RegisterInfoCloser.
            PinSetService.RemoveProjectPinSetMap(project);
        }
    }
}
