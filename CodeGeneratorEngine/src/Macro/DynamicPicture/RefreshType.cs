/*
 * Lists refresh scopes numbered by declaration order: All 0, CoordinateSystem 1 and Text 2.
 */
using System.Drawing.Design;
using System.Windows.Forms;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;


namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.DynamicPicture
{
    public enum RefreshType
    {
        All,
        CoordinateSystem,
        Text
    }

}
