namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// A macro that writes its report items itself.
    /// </summary>
    public interface ICustomMacroReport
    {
        void CustomReport(MacroReportInfoItemCollection reportitems, ReportType reporttype);
    }
}
