/*
 * Declares one EventHandler-shaped callback for a change of selected item.
 */
using System;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro
{
    public interface IItemSelectedChangedObserver
    {
        void SelectedItemChanged(object sender, System.EventArgs e);        
    }
}
