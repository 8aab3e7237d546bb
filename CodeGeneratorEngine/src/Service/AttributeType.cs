
/*
 * Two attribute kinds; Variable is zero, so it is the default.
 */
namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    public enum AttributeType
    {
        Variable,
        Splitor
    }
}
