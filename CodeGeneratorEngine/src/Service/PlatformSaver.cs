/*
 * Project-save hook that writes the platform descriptor's memo into the project data under
 * PlatformService.ClassGuid, so it is saved with the project.
 */
namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    class PlatformSaver : IProjectSaver
    {
        #region IProjectSaver Members

        public void Save(IProject project)
        {
            PlatformDescriptor descriptor = PlatformService.GetPlatformDescriptor(project);

           project.SetData(PlatformService.ClassGuid, descriptor.GetMemo());
        }

        #endregion
    }
}
