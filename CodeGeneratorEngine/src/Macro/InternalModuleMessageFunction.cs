/*
 * Numbers nine internal module message functions 0 to 8 with explicit hex values. Each number maps
 * to exactly one name, and reordering the lines would not change any value.
 */
using System.Windows.Forms;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro
{
    public enum InternalModuleMessageFunction
    {
        SetMacroTabEnable = 0x00,
        SetMacroTabSelected = 0x01,
        SetDirty = 0x02,
        SetMacroSetting = 0x03,
        GlobalValueChanged =0x04,
        UpdateNodeError = 0x05,
        PinViewConflict = 0x06,
        UpdateNodeByErrorSetting=0x07,
        GetMacroInstance = 0x08
    };


}
