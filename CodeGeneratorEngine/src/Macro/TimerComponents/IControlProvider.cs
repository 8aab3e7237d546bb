/*
 * Exposes a read-only collection of Windows Forms controls.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents
{
    public interface IControlProvider
    {
        ICollection<Control> Controls {
            get;
        }
    }

}
