/*
 * Declares a bool test for a control that also receives a default value.
 */
using System.Windows.Forms;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro
{
    public interface IResourceProviderChecker
    {
        bool CanProviderResource(System.Windows.Forms.Control ctrl, bool defaultvalue);
    }
}
