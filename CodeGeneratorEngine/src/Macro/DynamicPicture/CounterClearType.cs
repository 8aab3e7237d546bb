/*
 * Defines two enums. In CounterClearType, every alias folds onto Disable 0 or ByRegister 1.
 * DrawerRefreshReason tells a GUI size change (0) from a cycle change (1).
 */
using System.Drawing.Design;
using System.Windows.Forms;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.DynamicPicture
{
    public enum CounterClearType
    {
        Disable = 0,
        ByRegister = 1,
        None = Disable,
        Manual = ByRegister,
        ClearAndConvert = ByRegister
    }

    public enum DrawerRefreshReason
    {
        GuiSizeChanged = 0,
        CycleChanged = 1
    }    
}
