using System.ComponentModel;
using System.Windows.Forms;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents
{
    /// <summary>
    /// Description of FocusMasterControl.
    /// </summary>
    public delegate void FocusMasterControl(object sender, Control needfocusctrl);
}
