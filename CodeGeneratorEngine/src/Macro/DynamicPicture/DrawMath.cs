/*
 * Floating-point remainder of d1 by d2, with double.MaxValue when d2 is zero.
 */
using System.ComponentModel.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.DynamicPicture
{
    public static class DrawMath
    {
        public static double Divide(double d1, double d2)
        {
            if (d2 != 0)
            {
                double value = d1 / d2;
                // Fraction of the quotient times d2: Divide(7, 3) gives 0.333… × 3 ≈ 1. The int
                // cast truncates toward zero, so Divide(-7, 3) ≈ -1, keeping d1's sign.
                return (value - (int)value) * d2;
            }
            return double.MaxValue;
        }
    }
}
