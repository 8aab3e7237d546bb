/*
 * Orders MacroControl instances by their ChannelInt value, ascending; both arguments must be
 * non-null.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro
{
    public class MacroControlsComparer : IComparer<MacroControl>
    { 
        #region IComparer<MacroControl> 成员

        int IComparer<MacroControl>.Compare(MacroControl x, MacroControl y)
        {
            return x.ChannelInt.CompareTo(y.ChannelInt);
        }

        #endregion
    }
}
