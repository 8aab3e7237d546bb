/*
 * Builds the flat row lists behind function reports: one list for a module's files and one for the
 * project's common files. Each list starts with a header row naming the group, then has a row for
 * each visible file and, under it, a row for each visible function. Module lists also insert a
 * macro row whenever a function's parent macro item changes. Row states are the "StrUsed" and
 * "StrUnused" messages from GeneralMessageService, fetched once per call. The module list goes
 * through CustomReportItems before it is wrapped; the common list is wrapped as it is.
 */
using System;
using System.Collections.Generic;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AddinTreeCore;

namespace  CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    public abstract class FunctionReoportGenerator : ReportGenerator
    {
        /// <summary>
        /// function report
        /// </summary>
        public override ReportContent ReportContent
        {
            get { return ReportContent.Function; }
        }

        /// <summary>
        /// get the functions infos in the module
        /// </summary>
        /// <param name="des"></param>
        /// <param name="reporttype"></param>
        /// <param name="project"></param>
        internal static FunctionReports GetFunctionReportInfos(ModuleDescriptor des, ReportType reporttype, IProject project)
        {
            // Returns null when the descriptor is null or when no ModuleFiles item has moduleguid
            // metadata equal to des.Guid. Otherwise the result holds at least the header row
            // naming the module.
            if (des != null)
            {
                IProjectItem items = project.GetItemByType(ItemType.ModuleFiles, "moduleguid", des.Guid, true);
                if (items != null)
                {
                    string used = GeneralMessageService.GetGeneralMessage("StrUsed");
                    string notused = GeneralMessageService.GetGeneralMessage("StrUnused");
                    FunctionReportInfoItemCollection collection = new FunctionReportInfoItemCollection();
                    // The first row sets only ModuleName. Later rows set FileName, MacroName or
                    // FunctionName instead, so each row fills one of these name fields.
                    FunctionReportInfoItem item = new FunctionReportInfoItem();
                    item.ModuleName = des.Display;
                    collection.Add(item);
                    foreach (IProjectItem fileitem in items.GetItemsByType(ItemType.ModuleFile,true))
                    {
                        if (fileitem.GetMetadata<bool>("visible", true))
                        {
                            ModuleFileItem refileitem = fileitem as ModuleFileItem;
                            FunctionReportInfoItem fileinfoitem = new FunctionReportInfoItem();
                            fileinfoitem.FileName = refileitem.Display;
                            fileinfoitem.DefaultFunctionName = refileitem.DefaultName;
                            // Any status other than Unused is reported as used.
                            fileinfoitem.FunctionState = refileitem.Inuse == FunctionItemInuseStatus.Unused ? notused : used;
                            collection.Add(fileinfoitem);

                            IEnumerable<IProjectItem> fileitems = fileitem.GetItemsByType(ItemType.ModuleFileFunction, true);
                            // lastmacrofile is reset for each file, so the first macro-parented
                            // function in every file gets its own macro row.
                            IProjectItem lastmacrofile = null;
                            foreach (IProjectItem functionitem in fileitems)
                            {
                                if (functionitem.GetMetadata<bool>("visible", true))
                                {
                                    IProjectItem curmacrofile = functionitem.ParentItem;
                                    // A function is grouped under a macro only when its parent
                                    // item has non-empty macroname metadata. Functions whose
                                    // parent lacks it get no macro row.
                                    if (curmacrofile != null && curmacrofile.ContainsMetadata("macroname") && !string.IsNullOrEmpty(curmacrofile.GetMetadata<string>("macroname", null)))
                                    {
                                        // Consecutive functions that share a parent emit the macro
                                        // row once. If the parent changes and later comes back,
                                        // the row is emitted again. For example, parents M1, M1,
                                        // M2, M1 give macro rows before the first, third and
                                        // fourth functions.
                                        if (lastmacrofile == null || lastmacrofile != curmacrofile)
                                        {
                                            FunctionReportInfoItem macroitem = new FunctionReportInfoItem();
                                            AbstractProjectItem macroabsitem = curmacrofile as AbstractProjectItem;
                                            // When the parent is not an AbstractProjectItem, the
                                            // row is still added but without a MacroName.
                                            // lastmacrofile then stays unchanged, so the next
                                            // function under that parent adds another such row.
                                            if (macroabsitem != null)
                                            {
                                                macroitem.MacroName = macroabsitem.Display;
                                                lastmacrofile = macroabsitem;
                                            }
                                            collection.Add(macroitem);
                                        }
                                    }

                                    ModuleFileFunctionItem functionobj = functionitem as ModuleFileFunctionItem;

                                    FunctionReportInfoItem functioninfoitem = new FunctionReportInfoItem();
                                    // Every occurrence of LibName in the prototype is replaced
                                    // with the displayed name. For example, prototype "int
                                    // LibRead(void)" with LibName "LibRead" and Display "UserRead"
                                    // becomes "int UserRead(void)".
                                    functioninfoitem.FunctionName = functionobj.Prototype.Replace(functionobj.LibName, functionobj.Display);
                                    functioninfoitem.DefaultFunctionName = functionobj.DefaultName;
                                    functioninfoitem.FunctionState = functionobj.Inuse == FunctionItemInuseStatus.Unused ? notused : used;
                                    collection.Add(functioninfoitem);
                                }

                            }

                        }

                    }

                    CustomReportItems(des.ModuleControl, collection, ReportContent.Function, reporttype);

                    return new FunctionReports(des.Display,collection);
                }
            }

            return null;
        }

        internal static FunctionReports GetCommonFunctionReportInfos(IProject project)
        {
            // Unlike the module variant, this never returns null. With no common files it yields a
            // one-row list holding just the header.
            List<FunctionReportInfoItem> collection = new List<FunctionReportInfoItem>();
            string commongroup = "Common";
            // The header name falls back to "Common" when this lookup does not give a
            // CommonFilesItem. The returned report is titled "Common" whatever this display name
            // is.
            CommonFilesItem cid = project.GetItemsByType(ItemType.CommonFiles, true) as CommonFilesItem;
            if (cid != null)
            {
                commongroup = cid.Display;
            }
            FunctionReportInfoItem commonitem = new FunctionReportInfoItem();
            commonitem.ModuleName = commongroup;
            collection.Add(commonitem);
            IEnumerable<IProjectItem> fileitems = project.GetItemsByType(ItemType.CommonFile, true);
            string used = GeneralMessageService.GetGeneralMessage("StrUsed");
            string notused = GeneralMessageService.GetGeneralMessage("StrUnused");
            foreach (IProjectItem fileitem in fileitems)
            {
                if (fileitem.GetMetadata<bool>("visible", true))
                {
                    CommonFileItem comfileitem = fileitem as CommonFileItem;
                    FunctionReportInfoItem funinfoitem = new FunctionReportInfoItem();
                    funinfoitem.FileName = comfileitem.Display;
                    funinfoitem.DefaultFunctionName = comfileitem.DefaultName;
                    funinfoitem.FunctionState = comfileitem.Inuse == FunctionItemInuseStatus.Unused ? notused : used;
                    collection.Add(funinfoitem);

                    // Common functions get no macro rows. Each visible function follows its file
                    // row directly, with the same prototype renaming and used/unused mapping as
                    // module functions.
                    foreach (IProjectItem function in fileitem.GetItemsByType(ItemType.CommonFileFunction, true))
                    {
                        if (function.GetMetadata<bool>("visible", true))
                        {
                            CommonFileFunctionItem comfunctionitem = function as CommonFileFunctionItem;

                            FunctionReportInfoItem functioninfoitem = new FunctionReportInfoItem();
                            functioninfoitem.FunctionName = comfunctionitem.Prototype.Replace(comfunctionitem.LibName, comfunctionitem.Display);
                            functioninfoitem.DefaultFunctionName = comfunctionitem.DefaultName;
                            functioninfoitem.FunctionState = comfunctionitem.Inuse == FunctionItemInuseStatus.Unused ? notused : used;
                            collection.Add(functioninfoitem);
                        }
                    }
                }
            }

            return new FunctionReports("Common", collection);
        }

    }
}
