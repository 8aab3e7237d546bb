/*
 * Gives the base compiler-change processing this device's add-in tree path for common module-file
 * items, through the CommonItemsPath override; all other behavior comes from
 * CompilerChangedProcesserBase.
 */
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AddinTreeCore;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Utility;

namespace CaltaTor.TorroVio.CodeGenerator.Devices.DeviceRL78G1F
{
    class CompilerChangedProcesser:CompilerChangedProcesserBase
    {
        private const string commonItemsPath = "/CaltaTor/TorroVio/CodeGenerator/Devices/RL78G1F/ProjectItems/ModulesFiles/Common";
        protected override string CommonItemsPath
        {
            get
            {
                return commonItemsPath;
            }
        }
    }
}
