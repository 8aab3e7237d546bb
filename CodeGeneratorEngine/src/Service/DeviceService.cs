using System.Collections.Generic;

using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AddinTreeCore;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// The service for the device.
    /// </summary>
    public static class DeviceService
    {
        /// <summary>
        /// The path of the device loader.
        /// </summary>
        private const string deviceLoaderPath = "/CaltaTor/TorroVio/CodeGenerator/Service/DeviceService/DeviceLoader";

        /// <summary>
        /// Keep the project and device information.
        /// </summary>
        private static Dictionary<IProject, DeviceInformation> projectdevicemap = new Dictionary<IProject, DeviceInformation>();

        /// <summary>
        /// Key: chip name.
        /// </summary>
        private static Dictionary<string, DeviceInformation> chipdeviceinfomap = new Dictionary<string, DeviceInformation>();
        /// <summary>
        /// set the mcu information with the project.
        /// </summary>
        /// <param name="project"></param>
        /// <param name="deviceinfo"></param>
        public static void SetProjectDeviceInfoMap(IProject project, DeviceInformation deviceinfo)
        {
            // Add-or-replace keeps one entry per project, so a later call overwrites the earlier
            // device information.
            if (!projectdevicemap.ContainsKey(project))
            {
                projectdevicemap.Add(project, deviceinfo);
                return;
            }
            projectdevicemap[project] = deviceinfo;
        }

        /// <summary>
        /// Remove project device info.
        /// </summary>
        /// <param name="project">Remvoe the project device info.</param>
        internal static void RemoveProjectDeviceInfoMap(IProject project)
        {
            projectdevicemap.Remove(project);
        }

        /// <summary>
        /// create the device information according the mcuname
        /// </summary>
        /// <param name="mcuname">mcu name</param>
        /// <returns>device information have been created</returns>
        public static DeviceInformation CreateDeviceInformation(string mcuname, string chipname, IProject project)
        {
            // The cache is keyed by chip name only, so a later call with another mcu name but the
            // same chip name gets the first result back.
            if (chipdeviceinfomap.ContainsKey(chipname))
            {
                return chipdeviceinfomap[chipname];
            }
            DeviceInformation deviceinfo = null;
            // The getter never returns null, because it falls back to the default loader, so this
            // branch always runs.
            if (DeviceLoader != null)
            {
                string path = PlatformService.GetPlatformDescriptor(project).Addin.AddinFilePath;
                // The root path is set on the shared loader before each load, so every load reads
                // from the calling project's platform add-in.
                deviceloader.DeviceRootPath = path;
                deviceinfo = new DeviceInformation(mcuname, chipname);
                // All five kinds of data are loaded from the same mcu and chip names and go into
                // one new object, which is cached whole.
                deviceinfo.LoadAllPinInformation(deviceloader.LoadAllPinInformation(mcuname, chipname));
                deviceinfo.LoadAllInttruptInformation(deviceloader.LoadAllInttruptInformation(mcuname, chipname));
                deviceinfo.LoadAllRegisterInformation(deviceloader.LoadAllRegisterInformation(mcuname, chipname));
                deviceinfo.LoadAllPiorInformation(deviceloader.LoadAllPiorInfomation(mcuname, chipname));
                deviceinfo.LoadAllPinSetInformation(deviceloader.LoadAllPinSetInfomation(mcuname, chipname));

                if (!chipdeviceinfomap.ContainsKey(chipname))
                {
                    chipdeviceinfomap.Add(chipname, deviceinfo);
                }
                
            }
            
            // This returns the cached instance itself, so callers that change it per project must
            // clone it first, as the two callers shown do.
            return deviceinfo;
        }

        /// <summary>
        /// Get the device information through the project information.
        /// </summary>
        /// <param name="project">The project.</param>
        /// <returns>The device information.</returns>
        public static DeviceInformation GetDeviceInformation(IProject project)
        {
            // On the first request for a project, this builds or reuses the chip's cached device
            // information and stores a clone. Changes made through this project then never reach
            // the shared cache entry.
            if (!projectdevicemap.ContainsKey(project))
            {
                PlatformDescriptor descriptor = PlatformService.GetPlatformDescriptor(project);
                SetProjectDeviceInfoMap(project, CreateDeviceInformation(descriptor.ParentCategory.Name, descriptor.ChipId, project).Clone() as DeviceInformation);
            }
            // This throws KeyNotFoundException only if the insert above did not happen. The map
            // always holds the project once that branch has run.
            return projectdevicemap[project];
        
        }

        private static IDeviceInformationLoader deviceloader = null;
        /// <summary>
        /// Gets the device loader.
        /// </summary>
        /// <value>The device loader.</value>
        public static IDeviceInformationLoader DeviceLoader
        {
            get
            {
                // The loader is built from the add-in tree once and then reused for every project.
                if (deviceloader == null)
                {
                    deviceloader = AddinTree.BuildItem<IDeviceInformationLoader>(deviceLoaderPath, null, true);
                }
                if (deviceloader == null)
                {
                    deviceloader = new DefaultDeviceInformationLoader();
                }
                return deviceloader;
            }
        }

    }
}
