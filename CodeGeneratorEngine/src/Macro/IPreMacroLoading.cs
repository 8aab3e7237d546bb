/*
 * Declares PreMacroLoading, which receives a MacroSerializableInformation settings object and
 * returns nothing.
 */
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro
{
    /// <summary>
    /// Description of IPreMacroLoading.
    /// </summary>
    public interface IPreMacroLoading
    {
        void PreMacroLoading(MacroSerializableInformation settinginfo);
    }
}
