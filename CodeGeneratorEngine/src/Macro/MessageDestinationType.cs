/*
 * Numbers message destinations 0 to 3. All is a plain value, 3, not a combination of flags.
 */
namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro
{
    /// <summary>
    /// Description of MacroMessage.
    /// </summary>    
    public enum MessageDestinationType
    {
        InternalMacro = 0,
        InternalModule = 1,
        ExternalModule = 2,
        All = 3,
    }    
}
