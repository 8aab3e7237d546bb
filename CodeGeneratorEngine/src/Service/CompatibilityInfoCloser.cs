/*
 * When a project closes, evicts its cached CompatibilityProvider from CompatibilityService.
 */
namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    class CompatibilityInfoCloser : IProjectCloser
    {
        #region IProjectCloser Members

        public void Close(IProject project)
        {
            CompatibilityService.RemoveCompatibilityInfo(project);
        }

        #endregion
    }
}
