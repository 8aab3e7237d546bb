/*
 * Declares a lookup from an IProjectItem to its related MacroControl.
 */
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro
{
    public interface IProjectItemMacroControl
    {
        MacroControl GetRelatedMacroControl(IProjectItem item);
    }
}
