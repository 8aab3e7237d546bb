/*
 * Declares Sort, which takes an ICollection of Windows Forms controls and returns nothing.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro
{
    public interface IMacroControlsSorter
    {
        void Sort(ICollection<Control> ctrls);
    }
}
