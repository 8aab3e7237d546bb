/*
 * When a project closes, drops the preview-file mapping that CodeService keeps for it.
 */
namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    class ActiveFileCloser:IProjectCloser
    {

        #region IProjectCloser Members

        public void Close(IProject project)
        {
            CodeService.RemovePreviewFileMap(project);
        }

        #endregion
    }
}
