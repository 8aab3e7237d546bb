/*
 * Declares NeedDefaultGUIRefresh, which answers, for a PIORComboxBoxRefreshMode of Internal 0 or
 * External 1, whether the default GUI refresh is wanted.
 */
using System.ComponentModel;
using System.Windows.Forms;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro
{
    /// <summary>
    /// Description of IPiorChangedDefaultRefresh.
    /// </summary>
    public interface IPiorChangedDefaultRefresh
    {
        bool NeedDefaultGUIRefresh(PIORComboxBoxRefreshMode mode);
    }
}
