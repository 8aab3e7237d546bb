/*
 * Declares pin collection for a control and MacroControl. CanProviderPin says whether it applies,
 * and two getters return in-use and all pins as a PinCollection from a pins string.
 */
using System.Windows.Forms;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro
{
    public interface IPinCollectHandler
    {
        bool CanProviderPin(System.Windows.Forms.Control ctrl, MacroControl macro);
        PinCollection GetInusePinCollection(System.Windows.Forms.Control ctrl, string pins, MacroControl macro);
        PinCollection GetAllPinCollection(System.Windows.Forms.Control ctrl, string pins, MacroControl macro);
    }
}
