/*
 * Takes all its behavior unchanged from PinSetProviders and adds no members of its own.
 */
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AddinTreeCore;

namespace CaltaTor.TorroVio.CodeGenerator.Devices.DeviceRL78G1F
{
    class CustomPinTagProvider : PinSetProviders
    {
    }
}
