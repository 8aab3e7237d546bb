
/*
 * Two members; Enable is zero, so an unset mode means Enable.
 */
namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    public enum FitCompatibilityMode
    {
        Enable,
        Disable
    }
}
