/*
 * Configures the shared device-item initializer for this device by giving it the class GUID that
 * keys its data and the item paths for modules and module files.
 */
using System;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

namespace CaltaTor.TorroVio.CodeGenerator.Devices.DeviceRL78G1F
{
    public class ProjectInitializer : AbstractDeviceItemInitializer
    {
        private const string macrosItemsPath = "/CaltaTor/TorroVio/CodeGenerator/Devices/RL78G1F/ProjectItems/Modules";
        private const string filesItemsPath = "/CaltaTor/TorroVio/CodeGenerator/Devices/RL78G1F/ProjectItems/ModulesFiles";

        public ProjectInitializer() { }

        /// <summary>
        /// ProjectSaver returns the same GUID, so items saved and items initialized share one data
        /// key.
        /// </summary>
        protected override Guid ClassGuid { get { return DeviceBAT32G137.ClassGuid; } }
        protected override string MacrosItemsPath { get { return macrosItemsPath; } }
        protected override string FilesItemsPath { get { return filesItemsPath; } }
    }
}
