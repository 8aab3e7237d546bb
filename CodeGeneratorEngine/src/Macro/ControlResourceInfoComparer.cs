/*
 * Orders ControlResourceInfo entries by the TabIndex of their Control, ascending; x, y and their
 * Control must be non-null.
 */
using System;
using System.Collections.Generic;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro
{
    public class ControlResourceInfoComparer : IComparer<ControlResourceInfo>
    {
        #region IComparer<ControlResourceInfo> 成员

        public int Compare(ControlResourceInfo x, ControlResourceInfo y)
        {
            return x.Control.TabIndex.CompareTo(y.Control.TabIndex);
        }

        #endregion
    }
}
