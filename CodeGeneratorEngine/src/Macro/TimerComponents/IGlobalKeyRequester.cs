/*
 * Declares a write-only GlobalKey string property: implementers receive the key, but callers
 * cannot read it back.
 */
using System.Windows.Forms;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents
{
    /// <summary>
    /// Description of IGlobalKeyRequester.
    /// </summary>
    public interface IGlobalKeyRequester
    {
        string GlobalKey {
            set;
        }
    }
}
