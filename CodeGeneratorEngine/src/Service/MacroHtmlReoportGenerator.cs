/*
 * Writes the macro report as HTML. Collection works as in the CSV generator: each module with a
 * ModuleControl becomes a ModuleReports of MacroReports trees. GetAllReportInfoItem flattens them,
 * passing Html as the report type to the custom hooks. WriteHtmlMacroData builds a Report XML
 * document, which an embedded XSL stylesheet transforms into the output file.
 */
using System.Collections.Generic;
using System.Xml;
using System.Xml.Xsl;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    public class MacroHtmlReoportGenerator : MacroReoportGenerator
    {
        #region Public Method

        public override ReportType ReportStyle
        {
            get { return ReportType.Html; }
        }

        public override void GenerateReport(string file, IProject project)
        {
            List<ModuleReports> modulereports = new List<ModuleReports>();

            ModuleCollection allmodules = ModuleDescriptorService.GetModules(project);

            foreach (ModuleDescriptor des in allmodules.Values)
            {
                // A module whose ModuleControl is null or of another type produces no rows at all.
                if (des.ModuleControl is ModuleControl mc)
                {
                    List<MacroReports> macroinfos = new List<MacroReports>();

                    foreach (MacroControl macro in mc.AllMacroControls)
                    {
                        macroinfos.Add(GetMacroReportInfos(macro));
                    }

                    modulereports.Add(new ModuleReports(des, macroinfos));
                }
            }

            SaveMacroReportContentToHtml(file, modulereports, project);
        }

        private static void SaveMacroReportContentToHtml(string file, ICollection<ModuleReports> reportinfos, IProject project)
        {
            ICollection<ReportHeader> headers = GetAllReportHeader(project);
            List<MacroReportInfoItem> infoitems = new List<MacroReportInfoItem>();

            foreach (ModuleReports modulereport in reportinfos)
            {
                // Html is passed through to the macro and module hooks, so they can shape rows for
                // this output differently from the CSV one.
                infoitems.AddRange(GetAllReportInfoItem(modulereport, ReportType.Html));
            }

            // The document is filled before the transform, and it always has a Report root, so the
            // stylesheet runs even with no rows.
            XmlDocument xmldocument = new XmlDocument();
            WriteHtmlMacroData(xmldocument, headers, infoitems);

            XslCompiledTransform xslt = new XslCompiledTransform();
            xslt.Load(GetHtmlReoportStyleFile());

            XmlTextWriter xmlwrite = new XmlTextWriter(file, System.Text.Encoding.Default);
            // The stylesheet gets no parameters, and the output uses the system default encoding.
            xslt.Transform(xmldocument, null, xmlwrite);
            xmlwrite.Close();
        }

        private static XmlReader GetHtmlReoportStyleFile()
        {
            // Uses a different embedded stylesheet from the function report. A name that does not
            // match makes GetManifestResourceStream return null.
            return new XmlTextReader(typeof(ReportService).Assembly.GetManifestResourceStream("CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.CGReportyStyle.xsl"));
        }

        private static void WriteHtmlMacroData(XmlDocument xmldocument, ICollection<ReportHeader> headers, ICollection<MacroReportInfoItem> infoitems)
        {
            xmldocument.AppendChild(xmldocument.CreateElement("Report"));

            // Leaves only the empty Report root when either collection is null or both are empty;
            // if only one is empty, the other is still written.
            if (headers is null || infoitems is null || ((headers.Count == 0) && (infoitems.Count == 0)))
            {
                return;
            }

            foreach (ReportHeader head in headers)
            {
                XmlElement reportheadelement = xmldocument.CreateElement("ReportHeader");
                // Adds an attribute with the header's name and an empty value, such as McuName or
                // ChipName, so each header element can be told apart.
                if (!(head.AttributeName is null))
                {
                    XmlAttribute attributeRefId = xmldocument.CreateAttribute(head.AttributeName);
                    reportheadelement.Attributes.Append(attributeRefId);
                }

                XmlElement headelement = xmldocument.CreateElement("Header");
                headelement.InnerText = head.HeadText;
                reportheadelement.AppendChild(headelement);

                xmldocument.DocumentElement.AppendChild(reportheadelement);
            }

            foreach (MacroReportInfoItem item in infoitems)
            {
                XmlElement ReportInfoItemElement = xmldocument.CreateElement("ReportInfoItem");

                XmlElement moduleElement = xmldocument.CreateElement("Module");
                moduleElement.InnerText = item.ModuleName;

                XmlElement macroElement = xmldocument.CreateElement("Macro");
                macroElement.InnerText = item.MacroName;

                XmlElement submacroElement = xmldocument.CreateElement("SubMacro");
                submacroElement.InnerText = item.SubMacroName;

                XmlElement keyElement = xmldocument.CreateElement("ReportKey");
                keyElement.InnerText = item.ReportKey;

                XmlElement valueElement = xmldocument.CreateElement("ReportValue");
                valueElement.InnerText = item.ReportValue;

                // Children are appended in the same order as the CSV columns: Module, Macro,
                // SubMacro, ReportKey, ReportValue.
                ReportInfoItemElement.AppendChild(moduleElement);
                ReportInfoItemElement.AppendChild(macroElement);
                ReportInfoItemElement.AppendChild(submacroElement);
                ReportInfoItemElement.AppendChild(keyElement);
                ReportInfoItemElement.AppendChild(valueElement);


                xmldocument.DocumentElement.AppendChild(ReportInfoItemElement);
            }
        }


        #endregion
    }
}
