/*
 * Saver that stores the memo of the project's mapped ProjectDescriptor in the project data, under
 * ProjectDescriptorService.ClassGuid.
 */
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AddinTreeCore;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    internal class ProjectDescriptorSaver : IProjectSaver
    {
        #region IProjectSaver Members

        public void Save(IProject project)
        {
            ProjectDescriptor platform = ProjectDescriptorService.GetProjectDescriptor(project);
            project.SetData(ProjectDescriptorService.ClassGuid, platform.GetMemo());
        }

        #endregion
    }
}
