/*
 * Turns macro controls into the report rows used by both macro generators. GetMacroReportInfos
 * builds a MacroReports tree for each macro. Only macros in use supply report data, and each
 * sub-macro of a MacroAdvance becomes a child node. For one module, GetAllReportInfoItem flattens
 * those trees into rows: a leading module row, then for each used macro a macro row, its key/value
 * rows and its used sub-macros, reading and stripping the hide markers along the way. The rows
 * pass through CustomReportItems at the sub-macro, macro and module levels.
 */
using System.Collections.Generic;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    public abstract class MacroReoportGenerator : ReportGenerator
    {
        #region Public Method

        public override ReportContent ReportContent
        {
            get { return ReportContent.Macro; }
        }

        #endregion

        #region Internal Method

        /// <summary>
        /// Builds the tree recursively. A macro that is not in use still gets a node with no infos,
        /// and its sub-macros are still visited.
        /// </summary>
        internal static MacroReports GetMacroReportInfos(MacroControl macro)
        {
            if (!(macro is null))
            {
                ReportInfoCollection reportinfos;

                if (macro.InUse)
                {
                    // Only a macro in use is asked for report data; others carry an empty
                    // collection.
                    reportinfos = macro.GetReport();
                }
                else
                {
                    reportinfos = new ReportInfoCollection();
                }

                MacroReports macroreport = new MacroReports(macro, reportinfos);

                if ((macro is MacroAdvance ma))
                {
                    foreach (MacroControl submmacro in ma.MacroControls)
                    {
                        macroreport.AddSubMacroInfo(GetMacroReportInfos(submmacro));
                    }
                }

                return macroreport;
            }

            // A null macro gives an empty MacroReports whose MacroControl is null.
            return new MacroReports();
        }

        /// <summary>
        /// Each ReportInfo becomes a row with only ReportKey and ReportValue set. The module, macro
        /// and sub-macro columns stay empty, so these rows read as belonging to the name row above
        /// them.
        /// </summary>
        internal static ICollection<MacroReportInfoItem> GetAllReportInfoItem(ICollection<ReportInfo> reportinfos)
        {
            List<MacroReportInfoItem> infoitems = new List<MacroReportInfoItem>();

            foreach (ReportInfo info in reportinfos)
            {
                MacroReportInfoItem reportinfoitem = new MacroReportInfoItem();
                reportinfoitem.ReportKey = info.Key;
                reportinfoitem.ReportValue = info.Value;

                infoitems.Add(reportinfoitem);
            }
            return infoitems;
        }

        /// <summary>
        /// Flattens a sub-macro: its own key/value rows first, then each used child's rows,
        /// recursing into the child's used children. For example, sub-macro S with k=v and a used
        /// child C with a=b gives the rows k,v then a,b. The hook for S then sees both rows.
        /// </summary>
        internal static ICollection<MacroReportInfoItem> GetAllSubReportInfoItem(MacroReports macroreport, ReportType reporttype)
        {
            MacroReportInfoItemCollection infoitems = new MacroReportInfoItemCollection();
            infoitems.AddRange(GetAllReportInfoItem(macroreport.MacroInfos));

            foreach (MacroInfoCollection<ReportInfo> report in macroreport.AllSubMacroInfos)
            {
                // Children that are not MacroReports or not in use are skipped together with
                // everything below them.
                if ((report is MacroReports mr) && mr.MacroControl.InUse)
                {
                    infoitems.AddRange(GetAllReportInfoItem(mr.MacroInfos));
                    if (mr.AllSubMacroInfos.Count > 0)
                    {
                        foreach (MacroInfoCollection<ReportInfo> subreport in mr.AllSubMacroInfos)
                        {
                            if ((subreport is MacroReports) && (subreport as MacroReports).MacroControl.InUse)
                            {
                                infoitems.AddRange(GetAllSubReportInfoItem(subreport as MacroReports, reporttype));
                            }
                        }
                    }
                }
            }

            // The hook for this macro receives every row collected so far, including its
            // descendants' rows.
            CustomReportItems(macroreport.MacroControl, infoitems, ReportContent.Macro, reporttype);
            return infoitems;
        }

        internal static ICollection<MacroReportInfoItem> GetAllReportInfoItem(ModuleReports modulereportinfos, ReportType reporttype)
        {
            // The used and unused texts are looked up by message key and go into ReportValue of
            // the name rows.
            string usedstring = GeneralMessageService.GetGeneralMessage("StrUsed");
            string unusedstring = GeneralMessageService.GetGeneralMessage("StrUnused");

            MacroReportInfoItemCollection emptyreportinfoitems = new MacroReportInfoItemCollection();
            // The module row starts as unused and switches to used the first time a macro of the
            // module is found in use.
            MacroReportInfoItem emptypreitem = new MacroReportInfoItem();
            emptypreitem.ModuleName = modulereportinfos.ModuleDescriptor.Display;
            emptypreitem.ReportValue = unusedstring;

            emptyreportinfoitems.Add(emptypreitem);
            foreach (MacroReports macroreport in modulereportinfos.AllMacroReports)
            {
                if (macroreport.MacroControl.InUse)
                {
                    MacroReportInfoItemCollection infoitems = new MacroReportInfoItemCollection();

                    MacroReportInfoItem mri = new MacroReportInfoItem();
                    mri.MacroName = macroreport.MacroName;
                    mri.ReportValue = usedstring;
                    infoitems.Add(mri);

                    // The hide-sub flag is read before the markers are removed. Contains and
                    // Remove use ReportInfo.Equals, so they match on key alone, ignoring case, and
                    // a marker never prints as a key/value row.
                    bool hidesub = macroreport.MacroInfos.Contains(ReportService.HideSubMacroName);

                    macroreport.MacroInfos.Remove(ReportService.HideMacroName);
                    macroreport.MacroInfos.Remove(ReportService.HideSubMacroName);

                    infoitems.AddRange(GetAllReportInfoItem(macroreport.MacroInfos));

                    foreach (MacroInfoCollection<ReportInfo> submacroreport in macroreport.AllSubMacroInfos)
                    {
                        if ((submacroreport is MacroReports smr) && smr.MacroControl.InUse)
                        {
                            // A sub-macro name row is written unless the parent hides sub-macro
                            // names or the sub-macro hides its own name. Its data rows are added
                            // either way.
                            if (!hidesub && !smr.MacroInfos.Contains(ReportService.HideMacroName))
                            {
                                MacroReportInfoItem subinfoitem = new MacroReportInfoItem();
                                subinfoitem.SubMacroName = smr.MacroName;
                                subinfoitem.ReportValue = smr.MacroControl.InUse ? usedstring : unusedstring;

                                infoitems.Add(subinfoitem);
                            }
                            smr.MacroInfos.Remove(ReportService.HideMacroName);
                            smr.MacroInfos.Remove(ReportService.HideSubMacroName);

                            ICollection<MacroReportInfoItem> subreportinfoitem = GetAllSubReportInfoItem(smr, reporttype);
                            infoitems.AddRange(subreportinfoitem);
                        }
                    }

                    // This macro's hook sees only this macro's rows before they join the module's
                    // list.
                    CustomReportItems(macroreport.MacroControl, infoitems, ReportContent.Macro, reporttype);
                    emptyreportinfoitems.AddRange(infoitems);
                    emptypreitem.ReportValue = usedstring;
                }
            }

            // The module hook sees all of the module's rows, with the module row first. For
            // example, module Mod with used macro M (k=v) and used sub-macro S (a=b) gives: Mod
            // used, M used, k=v, S used, a=b.
            CustomReportItems(modulereportinfos.ModuleDescriptor.ModuleControl, emptyreportinfoitems, ReportContent.Macro, reporttype);

            return emptyreportinfoitems;
        }


        #endregion
    }
}
