/*
 * Declares two main menu refresh calls: one for status and one for text.
 */
using System.Windows.Forms;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AbstractGui
{
    public interface IWorkBenchMenu
    {
        void UpdateMenuStatus();
        
        void UpdateMenuText();
    }
}
