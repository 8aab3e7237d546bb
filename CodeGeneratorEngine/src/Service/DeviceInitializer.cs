/*
 * Loads the device description for a newly opened project and sets up its per-project services.
 * The device is found from the project's platform descriptor: its parent category name and chip
 * id. The order matters because interrupt setup reads DeviceService.GetDeviceInformation, which
 * finds the entry stored here instead of building its own. With no platform descriptor, nothing is
 * set up.
 */
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AddinTreeCore;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{   
    /// <summary>
    /// The device initializer.
    /// </summary>
    public class DeviceInitializer : IProjectInitializer
    {
        /// <summary>
        /// Initializes the specified project.
        /// </summary>
        /// <param name="project">The project.</param>
        public void Initialize(IProject project)
        {
            PlatformDescriptor descriptor = PlatformService.GetPlatformDescriptor(project);
            if (descriptor != null)
            {
                string category = descriptor.ParentCategory.Name;
                string mcuName = descriptor.ChipId;
                // CreateDeviceInformation caches one instance per chip id, so projects on the same
                // chip get the same cached object back.
                DeviceInformation deviceinfo = DeviceService.CreateDeviceInformation(category, mcuName, project);

                if (deviceinfo != null)
                {
                    // Stores the result of Clone rather than the cached instance, so the project
                    // entry is not the object kept in the per-chip cache.
                    DeviceService.SetProjectDeviceInfoMap(project, deviceinfo.Clone() as DeviceInformation);
                    //Initialize intterrupt information
                    InterruptService.InitializeInttruptInformation(project);
                    //Initialize register information
                    RegisterService.InitializeRegisterInformation(project);
                    //Initialize pin information
                    PinService.InitializePinInformations(project);

                    //Initialize the pior information fixed
                    if (!deviceinfo.IsContainPiorInformation)
                    {
                        // A device with no pior information marks the project's pior settings as
                        // fixed.
                        PiorService.SetProjectPiorFixed(true, project);
                    }

                    //Compatibility
                    CompatibilityService.DoCompatibility(project);
                }
            }
        }
    }
}
