using System;
using System.Windows.Forms;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro
{
    /// <summary>
    /// Description of ITextBoxType.
    /// </summary>
    public enum TextBoxType
    {
        /// <remarks>
        /// Normal TextBox
        /// </remarks>
        Normal,
        
        /// <remarks>
        /// Int Value with range
        /// </remarks>
        Range,
              
        /// <remarks>
        /// Void function with no arguments.
        /// </remarks>
        Function,
        
        /// <remarks>
        /// Regex Format.
        /// </remarks>
        Regex
    }
}
