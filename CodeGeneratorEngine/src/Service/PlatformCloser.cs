/*
 * Project-close hook that drops the project's entry from PlatformService's per-project platform
 * map.
 */
namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    class PlatformCloser : IProjectCloser
    {
        #region IProjectCloser Members

        public void Close(IProject project)
        {
            PlatformService.RemoveProjectPlatformMap(project);
        }

        #endregion
    }
}
