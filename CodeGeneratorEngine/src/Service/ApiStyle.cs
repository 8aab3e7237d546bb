
/*
 * Has only Default, so every unset ApiStyle value is Default.
 */
namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    public enum ApiStyle
    {
        Default
    }
}
