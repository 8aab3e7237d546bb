/*
 * Declares ShowDefault, which returns a bool for a given IProjectItem.
 */
using System.Windows.Forms;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro
{
    public interface ISupportShowDefault
    {
        bool ShowDefault(IProjectItem item);
    }
}
