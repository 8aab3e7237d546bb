/*
 * Every loader takes an MCU name and a chip id and returns one kind of collection: pins,
 * interrupts, registers, PIOR data or pin sets. DeviceRootPath is the only settable member.
 */
namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// Loads the device data of a chip.
    /// </summary>
    public interface IDeviceInformationLoader
    {
        string DeviceRootPath { get; set; }

        PinInformationCollection LoadAllPinInformation(string mcuname, string chipid);

        InterruptInformationCollection LoadAllInttruptInformation(string mcuname, string chipid);

        RegisterInformationCollection LoadAllRegisterInformation(string mcuname, string chipid);

        PiorInfomationCollection LoadAllPiorInfomation(string mcuname, string chipid);

        PinSetInformationCollection LoadAllPinSetInfomation(string mcuname, string chipid);
    }
}
