using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// Macro information Closer
    /// </summary>
    class MacroInfoCloser : IProjectCloser
    {
        #region IProjectCloser 成员

        /// <summary>
        /// Closes the specified project.
        /// </summary>
        /// <param name="project">The project.</param>
        public void Close(IProject project)
        {
            // All per-project macro state is released, so the closed project is no longer held by
            // these services.
            MacroInfoService.RemoveMacroInfo(project);
            MacroControl.RemoveStateChangedListener(project);
            ControlOperatorManager.RemoveOperatorInfo(project);
        }

        #endregion
    }
}
