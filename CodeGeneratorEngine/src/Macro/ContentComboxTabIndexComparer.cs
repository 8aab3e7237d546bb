/*
 * Orders ContentCombox controls by ascending TabIndex; both arguments must be non-null.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro
{
    public class ContentComboxTabIndexComparer : IComparer<ContentCombox>
    {
        #region IComparer<ContentCombox> 成员
        public int Compare(ContentCombox x, ContentCombox y)
        {
            return x.TabIndex.CompareTo(y.TabIndex);
        }

        #endregion
    }
}
