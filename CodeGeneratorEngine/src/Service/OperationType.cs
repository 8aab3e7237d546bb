
/*
 * The kinds of element: operand, operator or splitor.
 */
namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    public enum OperationType
    {
        Operand,
        Operator,
        Splitor
    }
}
