/*
 * Orders PiorContentCombox controls by ascending TabIndex; both arguments must be non-null.
 */
using System;
using System.Collections.Generic;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro
{
    public class PiorContentComboxTabIndexComparer : IComparer<PiorContentCombox>
    {
        #region IComparer<PiorContentCombox> 成员
        public int Compare(PiorContentCombox x, PiorContentCombox y)
        {
            return x.TabIndex.CompareTo(y.TabIndex);
        }

        #endregion
    }
}
