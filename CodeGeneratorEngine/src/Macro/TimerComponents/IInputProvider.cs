using System.Windows.Forms;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents
{
    /// <summary>
    /// Description of IInputProvider.
    /// </summary>
    public interface IInputProvider
    {
        /// <summary>
        /// The last valid input value.
        /// </summary>
        double ValidInput {get;}
    }

}
