/*
 * Base type for the items that compatibility processors receive and handle.
 */
namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    public class CompatibilityData
    {
    }
}
