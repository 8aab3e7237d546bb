/*
 * A list of macro report rows with a key lookup. It is the row type that macro hooks receive
 * through CustomReportItems.
 */
using System;
using System.Collections.Generic;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    public class MacroReportInfoItemCollection : List<MacroReportInfoItem>
    {
        #region Public Method

        /// <summary>
        /// Scans from the start and returns the index of the first row whose ReportKey matches,
        /// ignoring case, or -1. For example, with keys "A" and "b", a search for "B" returns 1.
        /// </summary>
        public int IndexKey(string keyname)
        {
            for (int index = 0; index < this.Count; index++)
            {
                if (this[index].ReportKey.Equals(keyname, global::System.StringComparison.OrdinalIgnoreCase))
                {
                    return index;
                }
            }

            return -1;
        }

        #endregion
    }
}
