/*
 * Points the shared device-item saver at the same class GUID ProjectInitializer uses.
 */
using System;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

namespace CaltaTor.TorroVio.CodeGenerator.Devices.DeviceRL78G1F
{
    public class ProjectSaver : AbstractDeviceItemSaver
    {
        protected override Guid ClassGuid { get { return DeviceBAT32G137.ClassGuid; } }
    }
}
