/*
 * Has two values, FromDefault 0 and ToDefault 1. ToUser is another name for FromDefault and
 * compares equal to it.
 */
using System.Windows.Forms;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.DynamicPicture
{
    public enum TranslateDirection
    {
        FromDefault = 0,
        ToDefault = 1,
        ToUser = FromDefault
    }

}
