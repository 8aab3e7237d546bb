/*
 * On project load, restores the project's API style from the GUID stored under
 * ApiStyleService.ClassGuid. The first supported style is the default.
 */
using System;
using System.Collections.Generic;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    class ApiStyleInitializer : IProjectInitializer
    {
        #region IProjectInitializer Members

        public void Initialize(IProject project)
        {
            List<ApiStyleDescriptor> apiStyles = ApiStyleService.GetSupportedApiStyles(project);
            // apiStyles[0] is read before any check, so the supported list must not be empty. When
            // no GUID is stored, the first style's GUID is used.
            string guid = project.GetData(ApiStyleService.ClassGuid, new SerializableData()).GetData<string>("StyleGuid", apiStyles[0].Guid);

            foreach (ApiStyleDescriptor style in apiStyles)
            {
                // The first style with a matching GUID is mapped, and the loop stops. If the
                // stored GUID matches no supported style, no mapping is set.
                if (style.Guid == guid)
                {
                    ApiStyleService.SetProjectApiStyleMap(project, style);
                    return;
                }
            }
        }

        #endregion
    }
}
