/*
 * Entry point for reports. It picks a generator by format and content from the fixed list built in
 * the static constructor. It runs that generator between pre and post calls on report assistants,
 * which are built from the add-in tree for the project. It also holds the two marker ReportInfos
 * that collections add and the macro generator strips.
 */
using System.Collections.Generic;
using System.ComponentModel.Design;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AddinTreeCore;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    public static class ReportService
    {
        #region Fields

        private const string assistantPath = "/CaltaTor/TorroVio/CodeGenerator/Service/ReportService/ReportAssistants";

        static List<ReportGenerator> reportgenerators;


        /// <summary>
        /// Both markers have an empty value and are matched by key only.
        /// </summary>
        internal static ReportInfo HideSubMacroName;
        internal static ReportInfo HideMacroName;
        #endregion

        #region Constructor

        static ReportService()
        {
            HideSubMacroName = new ReportInfo("HideSubMacroName", string.Empty);
            HideMacroName = new ReportInfo("HideMacroName", string.Empty);

            reportgenerators = new List<ReportGenerator>();
            // Each content and format pair appears once in this list, so the first match in
            // GetReportGenerator is the only one.
            reportgenerators.Add(new MacroHtmlReoportGenerator());
            reportgenerators.Add(new MacroCsvReoportGenerator());

            reportgenerators.Add(new FunctionHtmlReoportGenerator());
            reportgenerators.Add(new FunctionCsvReoportGenerator());

        }

        #endregion

        #region Method

        public static void OutputMacroReport(string path, ReportType style, IProject project)
        {
            // Fetched once, so the same assistants get both the pre and the post calls.
            List<IReportAssistant> codeassistants = GetCodeAssistant(project);

            foreach(IReportAssistant reportassistant in codeassistants)
            {
                reportassistant.PreGenerateMacroReport(project);
            }

            ReportGenerator rg = GetReportGenerator(style, ReportContent.Macro);

            // When no generator matches, no file is written, but the assistants still get their
            // post calls.
            if (!(rg is null))
            {
                rg.GenerateReport(path, project);
            }

            foreach (IReportAssistant reportassistant in codeassistants)
            {
                reportassistant.PostGenerateMacroReport(project);
            }
        }

        public static void OutputFunctionReport(string path, ReportType style, IProject project)
        {
            List<IReportAssistant> codeassistants = GetCodeAssistant(project);

            foreach (IReportAssistant reportassistant in codeassistants)
            {
                reportassistant.PreGenerateFunctionReport(project);
            }

            ReportGenerator rg = GetReportGenerator(style, ReportContent.Function);

            if (!(rg is null))
            {
                rg.GenerateReport(path, project);
            }

            foreach (IReportAssistant reportassistant in codeassistants)
            {
                reportassistant.PostGenerateFunctionReport(project);
            }
        }

        /// <summary>
        /// Returns the first generator whose content and format both match, or null.
        /// </summary>
        private static ReportGenerator GetReportGenerator(ReportType style, ReportContent contenttype)
        {
            foreach (ReportGenerator reportgenerator in reportgenerators)
            {
                if (reportgenerator.ReportContent == contenttype && reportgenerator.ReportStyle == style)
                {
                    return reportgenerator;
                }
            }

            return null;
        }

        public static List<IReportAssistant> GetCodeAssistant(IProject project)
        {
            return AddinTree.BuildItems<IReportAssistant>(assistantPath, project, false);
        }


        #endregion
    }
}
