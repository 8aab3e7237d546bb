/*
 * Declares a yes-or-no test of whether a given Windows Forms control can be serialized.
 */
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro
{
    /// <summary>
    /// Description of IControlSerializeChecker.
    /// </summary>
    public interface IControlSerializeChecker
    {
        bool CanSerialize(System.Windows.Forms.Control ctrl);
    }
}
