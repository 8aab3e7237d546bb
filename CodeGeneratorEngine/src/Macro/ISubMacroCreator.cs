/*
 * Declares a way to get a MacroControl from a macro type string and a channel string.
 */
namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro
{
    public interface ISubMacroCreator
    {
        MacroControl GetSubMacro(string macrotype, string macrochannel);
    }
}
