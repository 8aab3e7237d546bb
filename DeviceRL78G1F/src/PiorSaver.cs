/*
 * Writes the project's current Pior collection back into project data as its memo, under
 * PiorService.ClassGuid, where PiorInitializer reads it.
 */
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

namespace CaltaTor.TorroVio.CodeGenerator.Devices.DeviceRL78G1F
{
    internal class PiorSaver : IProjectSaver
    {
        public void Save(IProject project)
        {
            var ports = PiorService.GetPiorKeyValueCollection(project);
            project.SetData(PiorService.ClassGuid, ports.GetMemo());
        }
    }
}
