/*
 * Seeds a project's option data with defaults for GBValue, OCDM_VALUE and SFRGD_VALUE. Each is set
 * only when absent, so values already saved in the project are kept. CodeAssistant later reads all
 * three when it builds global tags.
 */
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

namespace CaltaTor.TorroVio.CodeGenerator.Devices.DeviceRL78G1F
{
    class OptionsInitializer : IProjectInitializer
    {
        public void Initialize(IProject project)
        {
            SerializableData dataMap = OptionsService.GetOptions(project);

            if (!dataMap.ContainsData("GBValue"))
            {
                // The default has the eight characters that CodeAssistant needs to split GBValue
                // into four two-character tags.
                dataMap.SetData<string>("GBValue", "FFFFFFFF");
            }

            if (!dataMap.ContainsData("OCDM_VALUE"))
            {
                dataMap.SetData<string>("OCDM_VALUE", "FF");
            }

            if (!dataMap.ContainsData("SFRGD_VALUE"))
            {
                dataMap.SetData<string>("SFRGD_VALUE", "00");
            }
        }
    }
}
