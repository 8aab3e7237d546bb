namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    internal class RegisterInfoCloser : IProjectCloser
    {
        /// <summary>
        /// Close the specified project
        /// </summary>
        /// <param name="project">The project.</param>
        public void Close(IProject project)
        {
            // Drops the register information held for this project when it closes.
            RegisterService.RemoveRegisterInfo(project);
        }
    }
}
