
/*
 * Two members; OutputDate is zero and so the default.
 */
namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    public enum CreationDateType
    {
        OutputDate,
        NoDate
    }
}
