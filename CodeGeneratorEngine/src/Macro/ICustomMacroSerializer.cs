/*
 * Declares a pair: GetCustomerSetting hands custom settings out as SerializableData, and
 * SetCustomSetting takes them back.
 */
using System.ComponentModel;
using System.Windows.Forms;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro
{
    /// <summary>
    /// Description of IMacroSerializer.
    /// </summary>
    public interface ICustomMacroSerializer
    {
        SerializableData GetCustomerSetting();
        void SetCustomSetting(SerializableData data);
    }
}
