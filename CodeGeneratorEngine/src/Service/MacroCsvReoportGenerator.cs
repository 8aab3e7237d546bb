/*
 * Writes the macro report as comma-separated text. GenerateReport walks each module that has a
 * ModuleControl, turns each of its macros into a MacroReports tree with GetMacroReportInfos, and
 * wraps them in a ModuleReports. SaveMacroReportContentToCSV flattens each module with
 * GetAllReportInfoItem. WriteCSVMacroData then builds the title, header, column and row lines.
 */
using System.Collections.Generic;
using System.Text;
using System.Xml;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    public class MacroCsvReoportGenerator : MacroReoportGenerator
    {
        #region Public Method

        public override ReportType ReportStyle
        {
            get { return ReportType.Csv; }
        }

        public override void GenerateReport(string file, IProject project)
        {
            List<ModuleReports> modulereports = new List<ModuleReports>();

            ModuleCollection allmodules = ModuleDescriptorService.GetModules(project);

            foreach (ModuleDescriptor des in allmodules.Values)
            {
                // A module whose ModuleControl is null or of another type is left out completely,
                // not even listed as unused.
                if (des.ModuleControl is ModuleControl mc)
                {
                    List<MacroReports> macroinfos = new List<MacroReports>();

                    foreach (MacroControl macro in mc.AllMacroControls)
                    {
                        macroinfos.Add(GetMacroReportInfos(macro));
                    }

                    // Each such module gets a ModuleReports even when it has no macros, so it
                    // still produces its own module row.
                    modulereports.Add(new ModuleReports(des, macroinfos));
                }
            }

            SaveMacroReportContentToCSV(file, modulereports, project);
        }

        private static void SaveMacroReportContentToCSV(string file, ICollection<ModuleReports> reportinfos, IProject project)
        {
            ICollection<ReportHeader> headers = GetAllReportHeader(project);
            // Collects every module's rows in module order.
            MacroReportInfoItemCollection emptyreportinfoitems = new MacroReportInfoItemCollection();

            foreach (ModuleReports modulereport in reportinfos)
            {
               // The module hook runs inside GetAllReportInfoItem, on this module's rows alone.
               emptyreportinfoitems.AddRange(GetAllReportInfoItem(modulereport, ReportType.Csv));
            }

            // WriteRaw keeps '&', '<' and '>' in the CSV text as they are, and the file uses the
            // system ANSI code page.
            XmlTextWriter xmlwrite = new XmlTextWriter(file, System.Text.Encoding.Default);
            xmlwrite.WriteRaw(WriteCSVMacroData(headers, emptyreportinfoitems));
            xmlwrite.Close();
        }

        /// <summary>
        /// Each row puts its values in the five columns in the order the column line names them,
        /// and most rows fill only some of them. For example, a row for macro M1 has only MacroName
        /// and ReportValue set, so it is written as ",M1,,," followed by the used text.
        /// </summary>
        private static string WriteCSVMacroData(ICollection<ReportHeader> headers, ICollection<MacroReportInfoItem> infoitems)
        {
            StringBuilder builder = new StringBuilder("Macro list" + global::System.Environment.NewLine);

            foreach(ReportHeader head in headers)
            {
                builder.AppendLine(head.HeadText);
            }

            builder.AppendLine("Peripheral function,Macro,SubMacro,Setting,Status");

            foreach (MacroReportInfoItem item in infoitems)
            {
                string infoitemformat = item.ModuleName + ',' +
                                        item.MacroName + ',' +
                                        item.SubMacroName + ',' +
                                        item.ReportKey + ',' +
                                        item.ReportValue;

                builder.AppendLine(infoitemformat);
            }

            return builder.ToString();
        }
        #endregion
    }
}
