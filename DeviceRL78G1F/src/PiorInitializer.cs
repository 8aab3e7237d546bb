/*
 * Prepares a project's Pior map at setup. Saved section data restores the collection; with none, a
 * default collection is generated and every key's value set to "0". Either way, the result is
 * registered with PiorService for later lookup and saving.
 */
using System.Linq;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

namespace CaltaTor.TorroVio.CodeGenerator.Devices.DeviceRL78G1F
{
    // Sets up the Pior Service data of a project.
    internal class PiorInitializer : IProjectInitializer
    {
        public void Initialize(IProject project)
        {
            var pinCount = PlatformService.GetPlatformDescriptor(project).PinCount;          // Get user Pin-Count.
            var sampleSection = project.GetData(PiorService.ClassGuid, new SerializableData());  // Get Section Data from Project information.
            var ports = new PiorKeyValueCollection();
            // Any stored key counts as saved data, so only an empty section leads to generated
            // defaults.
            if (sampleSection.Keys.Count() > 0)
            {
                ports.SetMemo(sampleSection);
            }
            else
            {
                ports = new DynamicPiorKeyValueCollection(PiorService.GenerateDefaultPiorKeyValueCollection(project));
                // Keys are copied to an array first, so the loop does not walk Keys while the
                // indexer writes into the collection.
                string[] key = new string[ports.Keys.Count];
                ports.Keys.CopyTo(key, 0);
                foreach (string item in key)
                {
                    ports[item] = "0";
                }
            }
            PiorService.SetProjectPiorMap(project, ports);
        }
    }
}
