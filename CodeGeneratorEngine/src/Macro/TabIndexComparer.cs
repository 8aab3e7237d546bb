using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro
{
    public class TabIndexComparer : IComparer<Control>
    {
        #region IComparer<Control> 成员

        public int Compare(Control x, Control y)
        {
            // Orders controls by TabIndex, lowest first.
            return x.TabIndex.CompareTo(y.TabIndex);
        }

        #endregion
    }
}
