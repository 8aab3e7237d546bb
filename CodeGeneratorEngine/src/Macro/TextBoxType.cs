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
        AllImplication = Range,
        CommonType = Range,
        DIGIT = Range,
        DOUBLE_POSITIVE = Range,
        Decimal = Normal,
        DecimalNull = Normal,
        DecimalNumber = Range,
        Double = Range,
        Empty = Normal,
        FloatValue = Range,
        FullNumeric = Range,
        General = Normal,
        Half = Normal,
        Hex = Range,
        HexBox = Range,
        INTEGER = Normal,
        Integer = Normal,
        None = Normal,
        NumValue = Normal,
        Number = Range,
        Numeric = Normal,
        Textbox0 = Normal,
        Textbox10 = Range,
        UNLIMIT = Normal,
        decimalInput = Normal
    }
}
