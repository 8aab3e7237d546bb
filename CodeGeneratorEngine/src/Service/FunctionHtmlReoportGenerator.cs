/*
 * Writes the function report as HTML. GenerateReport collects the common report and every module
 * report that is not null. SaveFunctionReportContentToHtml flattens their rows and fills an XML
 * document: a Report root holding ReportHeader and ReportInfoItem elements. An XSL stylesheet
 * embedded in the assembly then transforms that document into the output file. The element names
 * written here are the only input the stylesheet receives.
 */
using System.Collections.Generic;
using System.Xml;
using System.Xml.Xsl;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    public class FunctionHtmlReoportGenerator : FunctionReoportGenerator
    {

        #region Public Method

        public override ReportType ReportStyle
        {
            get { return ReportType.Html; }
        }

        public override void GenerateReport(string file, IProject project)
        {
            List<FunctionReports> modulereports = new List<FunctionReports>();

            ModuleCollection allmodules = ModuleDescriptorService.GetModules(project);

            modulereports.Add(GetCommonFunctionReportInfos(project));

            foreach (ModuleDescriptor des in allmodules.Values)
            {
                // Each module's report is fetched once and kept only when it is not null.
                FunctionReports funreports = GetFunctionReportInfos(des, ReportType.Html, project);
                if (!(funreports is null))
                {
                    modulereports.Add(funreports);
                }
            }

            SaveFunctionReportContentToHtml(file, modulereports, project);
        }

        #endregion

        #region Private Method

        private static void SaveFunctionReportContentToHtml(string file, ICollection<FunctionReports> reportinfos, IProject project)
        {
            ICollection<ReportHeader> headers = GetAllReportHeader(project);
            List<FunctionReportInfoItem> infoitems = new List<FunctionReportInfoItem>();

            // Rows keep the order of reportinfos, and a report whose AllMacroInfos is null adds no
            // rows.
            foreach (FunctionReports functionreport in reportinfos)
            {
                if (!(functionreport.AllMacroInfos is null))
                {
                    infoitems.AddRange(functionreport.AllMacroInfos);
                }
            }

            // The document is filled before the transform, and it always has a Report root, so the
            // stylesheet runs even when there is no data.
            XmlDocument xmldocument = new XmlDocument();
            WriteHtmlFunctionData(xmldocument, headers, infoitems);

            XslCompiledTransform xslt = new XslCompiledTransform();
            // The stylesheet is read from the embedded resource. If the resource name does not
            // match, GetManifestResourceStream returns null and there is nothing to load.
            xslt.Load(GetHtmlReoportStyleFile());

            XmlTextWriter xmlwrite = new XmlTextWriter(file, System.Text.Encoding.Default);
            // The null argument list passes no parameters to the stylesheet, and the output is
            // written in the system default encoding.
            xslt.Transform(xmldocument, null, xmlwrite);
            xmlwrite.Close();
        }

        private static XmlReader GetHtmlReoportStyleFile()
        {
            return new XmlTextReader(typeof(ReportService).Assembly.GetManifestResourceStream("CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.CGFunctionReportyStyle.xsl"));
        }

        /// <summary>
        /// Leaves only the empty Report root when either collection is null or both are empty. If
        /// only one of them is empty, the other is still written.
        /// </summary>
        private static void WriteHtmlFunctionData(XmlDocument xmldocument, ICollection<ReportHeader> headers, ICollection<FunctionReportInfoItem> infoitems)
        {
            xmldocument.AppendChild(xmldocument.CreateElement("Report"));

            if (headers is null || infoitems is null || ((headers.Count == 0) && (infoitems.Count == 0)))
            {
                return;
            }

            foreach (ReportHeader head in headers)
            {
                XmlElement reportheadelement = xmldocument.CreateElement("ReportHeader");
                // Adds an attribute with the header's name and an empty value, such as McuName or
                // ChipName from GetAllReportHeader, so each header element can be told apart.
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

            foreach (FunctionReportInfoItem item in infoitems)
            {
                XmlElement ReportInfoItemElement = xmldocument.CreateElement("ReportInfoItem");

                XmlElement moduleElement = xmldocument.CreateElement("Module");
                moduleElement.InnerText = item.ModuleName;

                XmlElement fileElement = xmldocument.CreateElement("File");
                fileElement.InnerText = item.FileName;

                XmlElement macroElement = xmldocument.CreateElement("Macro");
                macroElement.InnerText = item.MacroName;

                XmlElement functionElement = xmldocument.CreateElement("Function");
                functionElement.InnerText = item.FunctionName;

                XmlElement defaultElement = xmldocument.CreateElement("Default");
                defaultElement.InnerText = item.DefaultFunctionName;

                XmlElement statusElement = xmldocument.CreateElement("Status");
                statusElement.InnerText = item.FunctionState;

                // Children are appended as Module, Macro, File, Function, Default, Status. This
                // differs from the order they are created in and from the CSV column order.
                ReportInfoItemElement.AppendChild(moduleElement);
                ReportInfoItemElement.AppendChild(macroElement);
                ReportInfoItemElement.AppendChild(fileElement);
                ReportInfoItemElement.AppendChild(functionElement);
                ReportInfoItemElement.AppendChild(defaultElement);
                ReportInfoItemElement.AppendChild(statusElement);

                xmldocument.DocumentElement.AppendChild(ReportInfoItemElement);
            }
        }

        #endregion
    }
}
