/*
 * Gives the CG API template builder this plug-in's own assembly, as the one running this code, to
 * load device templates from.
 */
using System.Reflection;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

namespace CaltaTor.TorroVio.CodeGenerator.Devices.DeviceRL78G1F
{
    internal class CGAPITemplateBuilder : AbstractCGAPIDeviceTemplateBuilder
    {
        protected override Assembly GetDeviceAssembly()
        {
            return Assembly.GetExecutingAssembly();
        }
    }
}
