/*
 * Declares a lookup that returns a space count for an alignment string.
 */
namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AbstractGui
{
    public interface IOutputTextAligner
    {
        int GetTextSpaceCount(string alignstr);
    }    
}
