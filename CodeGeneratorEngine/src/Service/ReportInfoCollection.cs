/*
 * A list of report infos with an add that keeps keys unique, plus methods that append the hide
 * markers GetAllReportInfoItem reads and then strips.
 */
using System.Collections.Generic;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    public class ReportInfoCollection : List<ReportInfo>
    {
        #region Public Method

        /// <summary>
        /// When the key is already present (ignoring case), the new pair is dropped and the first
        /// value is kept.
        /// </summary>
        public void Add(string key, string value)
        {
            ReportInfo reportinfo = new ReportInfo(key, value);

            if (!(Contains(reportinfo)))
            {
                Add(reportinfo);
            }
        }

        /// <summary>
        /// Appends the shared marker; its key makes GetAllReportInfoItem leave out the sub-macro
        /// name rows under this macro.
        /// </summary>
        public void HideSubMacroName()
        {
            Add(ReportService.HideSubMacroName);
        }

        public void HideMacroName()
        {
            Add(ReportService.HideMacroName);
        }

        #endregion
    }
}
