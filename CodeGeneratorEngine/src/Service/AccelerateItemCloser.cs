/*
 * When a project closes, asks the shared accelerator service to clear that project's items.
 */
namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    class AccelerateItemCloser : IProjectCloser
    {
        #region IProjectCloser Members

        public void Close(IProject project)
        {
            AccelerateService.Service.ClearItems(project);
        }

        #endregion
    }
}
