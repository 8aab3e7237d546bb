/*
 * On project save, writes the current API style's GUID under "StyleGuid", which
 * ApiStyleInitializer reads back.
 */
using System;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    class ApiStyleSaver : IProjectSaver
    {
        #region IProjectSaver Members

        public void Save(IProject project)
        {
            ApiStyleDescriptor descriptor = ApiStyleService.GetApiStyle(project);
            // With no style mapped for the project, nothing is written, and any previously stored
            // GUID stays.
            if (descriptor == null) return;
            project.GetData(ApiStyleService.ClassGuid, new SerializableData()).SetData<string>("StyleGuid", descriptor.Guid);
        }

        #endregion
    }
}
