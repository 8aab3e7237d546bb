/*
 * Writes the function report as comma-separated text. GenerateReport gathers the common report and
 * then each module's report from the base class, skipping modules that give null.
 * SaveMacroReportContentToCSV flattens their rows in that order. WriteCSVMacroData then builds a
 * title line, the project header lines, a column line and one line per row, and CsvField quotes
 * values that would break a line. The text goes to the file through an XmlTextWriter in the system
 * default encoding.
 */
using System.Collections.Generic;
using System.Text;
using System.Xml;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    public class FunctionCsvReoportGenerator : FunctionReoportGenerator
    {
        #region Public Method

        public override ReportType ReportStyle
        {
            get { return ReportType.Csv; }
        }

        public override void GenerateReport(string file, IProject project)
        {
            List<FunctionReports> modulereports = new List<FunctionReports>();

            ModuleCollection allmodules = ModuleDescriptorService.GetModules(project);

            // The common report goes in first, so its rows come before any module's rows in the
            // file.
            modulereports.Add(GetCommonFunctionReportInfos(project));

            foreach (ModuleDescriptor des in allmodules.Values)
            {
                // GetFunctionReportInfos runs twice for each module: once for the null check and
                // again for the value that is added.
                if (!(GetFunctionReportInfos(des, ReportType.Csv, project) is null))
                {
                    modulereports.Add(GetFunctionReportInfos(des, ReportType.Csv, project));
                }
            }

            SaveMacroReportContentToCSV(file, modulereports, project);

        }

        #endregion

        #region Private Method

        /// <summary>
        /// Rows keep the order of reportinfos, and a report whose AllMacroInfos is null adds no
        /// rows.
        /// </summary>
        private static void SaveMacroReportContentToCSV(string file, ICollection<FunctionReports> reportinfos, IProject project)
        {
            ICollection<ReportHeader> headers = GetAllReportHeader(project);
            List<FunctionReportInfoItem> infoitems = new List<FunctionReportInfoItem>();

            foreach (FunctionReports functionreport in reportinfos)
            {
                if (!(functionreport.AllMacroInfos is null))
                {
                    infoitems.AddRange(functionreport.AllMacroInfos);
                }
            }

            // Close flushes the text and releases the file; the file uses the system default code
            // page.
            XmlTextWriter xmlwrite = new XmlTextWriter(file, System.Text.Encoding.Default);
            xmlwrite.WriteString(WriteCSVMacroData(headers, infoitems));
            xmlwrite.Close();
        }

        private static string WriteCSVMacroData(ICollection<ReportHeader> headers, ICollection<FunctionReportInfoItem> infoitems)
        {
            // Title line first, then one line per header (for a project with a platform, the MCU
            // line and the chip line), then the column names.
            StringBuilder builder = new StringBuilder("Function list" + global::System.Environment.NewLine);

            foreach (ReportHeader head in headers)
            {
                builder.AppendLine(head.HeadText);
            }

            // The column order here must match the field order built for each row below.
            builder.AppendLine("Peripheral function,File,Macro,Function,Default,Status");

            foreach (FunctionReportInfoItem item in infoitems)
            {
                // Fields are joined with commas; a value holding a comma, quote or newline is
                // wrapped in quotes so the columns of its line stay in place.
                string infoitemformat = CsvField(item.ModuleName) + ',' +
                                        CsvField(item.FileName) + ',' +
                                        CsvField(item.MacroName) + ',' +
                                        CsvField(item.FunctionName) + ',' +
                                        CsvField(item.DefaultFunctionName) + ',' +
                                        CsvField(item.FunctionState);

                builder.AppendLine(infoitemformat);
            }

            return builder.ToString();
        }

        /// <summary>
        /// Convert.ToString turns null into an empty string, so a missing field gives an empty
        /// column. For example, he said "hi" contains a quote, so it is written as "he said
        /// ""hi""", and a,b becomes "a,b".
        /// </summary>
        private static string CsvField(object value)
        {
            string text = System.Convert.ToString(value);
            if (text.IndexOfAny(new[] { ',', '"', '\r', '\n' }) < 0)
            {
                return text;
            }
            return "\"" + text.Replace("\"", "\"\"") + "\"";
        }

        #endregion
    }
}
