
/*
 * Lists the two kinds of content a report covers: macros and functions.
 */
namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    public enum ReportContent
    {
        Macro,
        Function
    }
}
