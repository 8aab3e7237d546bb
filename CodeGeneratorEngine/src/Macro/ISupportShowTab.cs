/*
 * Declares ShowTab, which returns a bool for a given IProjectItem.
 */
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro
{
    public interface ISupportShowTab
    {
        bool ShowTab(IProjectItem item);
    }
}
