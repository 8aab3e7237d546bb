/*
 * Defines two numeric kinds for range checks, Int 0 and Double 1; all other members alias these,
 * so a switch can only case those two values.
 */
using System;
using System.Windows.Forms;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro
{
    /// <summary>
    /// Numeric type used when checking a range.
    /// </summary>
    public enum RangeType
    {
        Int,
        Double,
        INTEGER = Int,
        PositiveInteger = Int,
        ZERO_POSITIVE = Int,
        Hex = Int,
        AutoCreate = Double,
        CloseInterval = Double,
        IncludeMax = Double,
        Normal = Double,
        Range = Double
    }

}
