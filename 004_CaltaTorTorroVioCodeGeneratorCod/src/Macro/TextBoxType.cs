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
        Regex,
        RANGE = Range,
        AllImplication = Normal,
        CommonType = Range,
        DIGIT = Normal,
        DOUBLE_POSITIVE = Normal,
        Decimal = Normal,
        DecimalNull = Normal,
        DecimalNumber = Normal,
        Double = Normal,
        Empty = Normal,
        FloatValue = Range,
        FullNumeric = Normal,
        General = Normal,
        Half = Normal,
        Hex = Range,
        HexBox = Normal,
        INTEGER = Normal,
        Integer = Normal,
        None = Normal,
        NumValue = Normal,
        Number = Range,
        Numeric = Normal,
        Textbox0 = Normal,
        Textbox10 = Normal,
        UNLIMIT = Normal,
        decimalInput = Normal
    }
}
