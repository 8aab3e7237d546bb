/*
 * Two refresh modes with fixed values, Internal 0 and External 1, which are passed to the Pior
 * change interfaces.
 */
using System.Windows.Forms;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro
{
    public enum PIORComboxBoxRefreshMode
    {
        Internal = 0,
        External = 1
    };

}
