/*
 * Identifies the device by a fixed GUID. The static ClassGuid and the IDevice Guid property return
 * the same value, so a lookup by type and a lookup by instance give the same answer.
 */
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;
using System;

namespace CaltaTor.TorroVio.CodeGenerator.Devices.DeviceRL78G1F
{
    public class DeviceBAT32G137 : IDevice
    {
        private static Guid classGuid = new Guid("6b704b16-cf94-4c9e-98b5-3d172383f648");

        public static Guid ClassGuid
        {
            get { return DeviceBAT32G137.classGuid; }
        }

        public System.Guid Guid
        {
            get { return DeviceBAT32G137.ClassGuid; }
        }
    }
}
