/*
 * When a project closes, drops the API style that ApiStyleService maps to it.
 */
namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    class ApiStyleCloser : IProjectCloser
    {
        #region IProjectCloser Members

        public void Close(IProject project)
        {
            ApiStyleService.RemoveProjectApiStyleMap(project);
        }

        #endregion
    }
}
