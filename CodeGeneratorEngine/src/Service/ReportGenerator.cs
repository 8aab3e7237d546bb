/*
 * Base of the report writers. Each subclass states the content and format it produces, which
 * ReportService matches to pick one, and writes a whole report file in GenerateReport. The static
 * helpers provide the project header lines and the hook through which macros and modules can
 * change rows.
 */
using System.Collections.Generic;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    public abstract class ReportGenerator
    {
        #region Public Method

        public abstract ReportContent ReportContent { get; }

        public abstract ReportType ReportStyle { get; }

        public abstract void GenerateReport(string file, IProject project);

        #endregion

        #region InternalMethod

        /// <summary>
        /// Returns an empty list when there is no project or no platform. For example, category X
        /// with RomSize 64 gives the header "MCU name: X(64)".
        /// </summary>
        internal static ICollection<ReportHeader> GetAllReportHeader(IProject project)
        {
            List<ReportHeader> headers = new List<ReportHeader>();

            if (!(project is null))
            {
                PlatformDescriptor platform = PlatformService.GetPlatformDescriptor(project);
                if (!(platform is null))
                {
                    string mcuname = platform.ParentCategory.Name;
                    string mcurom = "(" + platform.RomSize + ")";
                    string partnumber = platform.Display;

                    ReportHeader mcu = new ReportHeader("MCU name: " + mcuname + mcurom, "McuName");
                    headers.Add(mcu);

                    ReportHeader chip = new ReportHeader("Chip name: " + partnumber, "ChipName");
                    headers.Add(chip);
                }
            }

            return headers;
        }

        /// <summary>
        /// When the object implements both interfaces, both hooks run, the macro-specific one
        /// first. The macro hook runs only when items is a MacroReportInfoItemCollection, while
        /// ICustomReport receives items in whatever form it was passed.
        /// </summary>
        internal static void CustomReportItems(object macroormodule, object items, ReportContent contentype, ReportType reporttype)
        {
            if ((macroormodule is ICustomMacroReport icustommacroreport) && (items is MacroReportInfoItemCollection infoitems))
            {
                icustommacroreport.CustomReport(infoitems, reporttype);
            }

            if (macroormodule is ICustomReport icustomreport)
            {
                icustomreport.CustomReport(items, contentype, reporttype);
            }
        }
        #endregion
    }
}
