/*
 * Gives the two shift directions explicit values, ShiftLeft 0 and ShiftRight 1, so the numbers do
 * not depend on declaration order.
 */
using System.Drawing.Design;
using System.Windows.Forms;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.DynamicPicture
{
    public enum ShiftDirection
    {
        ShiftLeft = 0,
        ShiftRight = 1       
    }
}
