using System.Windows.Forms;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro
{
    /// <summary>
    /// Description of RegexErrorType.
    /// </summary>
    public enum RegexErrorType
    {
        /// <remarks>
        ///No error occurs.
        /// </remarks>
        NoError = 0,
        
        /// <remarks>
        ///Should not be typed in.
        /// </remarks>
        NotValidFormation = 1,
    }

}
