/*
 * Declares the two toolbar refresh calls, UpdateToolBarSatus and UpdateToolBarText, that
 * IWorkBench inherits.
 */
using System.Windows.Forms;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AbstractGui
{
    /// <summary>
    /// Description of IWorkbenchToolBar.
    /// </summary>
    public interface IWorkBenchToolBar
    {        
        void UpdateToolBarSatus();
        
        void UpdateToolBarText();
    }
}
