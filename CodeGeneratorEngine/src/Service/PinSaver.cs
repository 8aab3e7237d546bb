/*
 * Writes a project's pin configuration into the project's data so it can be read back later. Save
 * first calls SavePinInfo, which packs PinService's pin in-use map and its per-name pin states
 * into nested SerializableData and stores them under PinService.ClassGuid. It then calls
 * SavePinInfoEx, which stores the PinServiceEx memo under PinServiceEx.ClassGuid. The key names
 * written here are the ones PinService.LoadPinInfomations reads, so the two must change together.
 */
using System;
using System.Linq;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// Save the pin information
    /// </summary>
    internal class PinSaver : IProjectSaver
    {
        #region IProjectSaver members

        /// <summary>
        /// save project file
        /// </summary>
        /// <param name="project">iproject</param>
        public void Save(IProject project)
        {
            SavePinInfo(project);
            SavePinInfoEx(project);
        }

        #endregion

        /// <summary>
        /// save PinInfo
        /// </summary>
        /// <param name="project">iproject</param>
        public void SavePinInfo(IProject project)
        {
            //Save pin info
            SerializableData data = new SerializableData();

            // Null when InitializePinInformations has not run for this project, and then no
            // PinInuse section is written.
            var pinstatemap = PinService.GetAllInusePinInformation(project);
            if (pinstatemap != null)
            {
                SerializableData pinDataWkc = new SerializableData();
                // Loading looks entries up by key and does not read this count.
                pinDataWkc.SetData<int>("PinInformationCount", pinstatemap.Keys.Count);
                foreach (PinInformation key in pinstatemap.Keys)
                {
                    SerializableData stateobj = new SerializableData();
                    stateobj.SetData<string>("InusedAs", pinstatemap[key]);
                    // Keyed by physical pin number, so pin 12 becomes PinNumber_12. Its InusedAs
                    // value is the combined comma-separated owner##function string, or empty for
                    // an unused pin.
                    pinDataWkc.SetData<SerializableData>("PinNumber_" + key.PinNumber, stateobj);
                }

                data.SetData<SerializableData>("PinInuse", pinDataWkc);
            }

            // Holds only function names that still resolve to a pin through PinService.ContainPin.
            var pinioMap = PinService.GetAllPinInformationState(project);
            if (pinstatemap != null)
            {
                SerializableData pinioData = new SerializableData();
                pinioData.SetData<int>("PinNameCount", pinioMap.Keys.Count);
                foreach (string key in pinioMap.Keys)
                {
                    SerializableData obj = new SerializableData();

                    obj.SetData<bool>("NChannelOpenDrain", pinioMap[key].NChannelOpenDrain);
                    obj.SetData<bool>("NoiseFilterFunction", pinioMap[key].NoiseFilterFunction);
                    obj.SetData<PinIO>("PinInOut", pinioMap[key].PinInOut);
                    obj.SetData<bool>("PullUp", pinioMap[key].PullUp);
                    obj.SetData<bool>("TTLBuffer", pinioMap[key].TTLBuffer);

                    // Each state is keyed by the function name itself, matching the lookup in
                    // LoadPinInfomations.
                    pinioData.SetData<SerializableData>(key, obj);
                }

                data.SetData<SerializableData>("PinState", pinioData);
            }

            // Runs even when both sections were skipped, which stores an empty container.
            project.SetData(PinService.ClassGuid, data);
        }

        private void SavePinInfoEx(IProject project)
        {
            PinServiceExStorage storage = PinServiceEx.GetPinInfoEx(project);
            if (storage != null)
            {
                // When PinServiceEx holds no storage for the project, nothing is written for the
                // extended info.
                project.SetData(PinServiceEx.ClassGuid, storage.GetMemo());
            }
        }
    }
}
