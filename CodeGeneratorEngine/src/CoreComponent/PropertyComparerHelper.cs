/*
 * Two comparers for sorting LocalizedPropertyDescriptor lists. One sorts by Order, highest first.
 * The other sorts by DisplayName, ordinally.
 */
using System;
using System.Collections.Generic;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.CoreComponent
{
    public class PropertyOrderComparer : System.Collections.Generic.IComparer<LocalizedPropertyDescriptor>
    {
        #region IComparer<LocalizedPropertyDescriptor> Members

        /// <summary>
        /// Sorts in descending Order. For Order 5 against 2 it returns -1, so the 5 comes first.
        /// Equal orders return 0, so List.Sort may leave their relative order unstable.
        /// </summary>
        public int Compare(LocalizedPropertyDescriptor x, LocalizedPropertyDescriptor y)
        {
            if (x.Order > y.Order)
                return -1;
            else if (x.Order < y.Order)
                return 1;
            else
                return 0;
        }

        #endregion
    }

    public class PropertyNameComparer:System.Collections.Generic.IComparer<LocalizedPropertyDescriptor>
    {

        #region IComparer<LocalizedPropertyDescriptor> Members

        public int Compare(LocalizedPropertyDescriptor x, LocalizedPropertyDescriptor y)
        {
            // Ordinal comparison is case-sensitive and ignores culture, so "b" sorts after "Z".
            return String.CompareOrdinal(x.DisplayName, y.DisplayName);
        }

        #endregion
    }

}
