/*
 * Sorts channel names numerically when both parse as integers, so that "2" sorts before "10". In
 * every other case it falls back to a case-sensitive comparison using CultureService's
 * InvariantCulture.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;
namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro
{
    public class ChannelComparer : IComparer<string>
    {
        #region IComparer<string> 成员

        int IComparer<string>.Compare(string x, string y)
        {
            int xint = -1;
            if (int.TryParse(x, out xint))
            {
                int yint = -1;
                if (int.TryParse(y, out yint))
                {
                    // Example: "2" against "10" gives -1 here, whereas the string comparison would
                    // put "10" first. "2" against "A" fails the second parse and falls through to
                    // the string comparison.
                    return xint.CompareTo(yint);
                }
            }
            return string.Compare(x, y, false, CultureService.Service.InvariantCulture);
        }

        #endregion
    }
}
