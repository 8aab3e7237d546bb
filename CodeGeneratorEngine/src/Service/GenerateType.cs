
/*
 * Three members; Merge is zero, so an unset value means Merge.
 */
namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    public enum GenerateType
    {
        Merge,
        Keep,
        Overwrite
    }
}
