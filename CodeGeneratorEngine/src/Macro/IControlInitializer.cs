/*
 * Declares Initilize, which receives a Windows Forms control together with a MacroControl and
 * returns nothing.
 */
using System.Windows.Forms;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro
{
    /// <summary>
    /// Description of IControlInitializer.
    /// </summary>
    public interface IControlInitializer
    {
        void Initilize(System.Windows.Forms.Control ctrl, MacroControl macro);
    }
}
