/*
 * Declares CheckInput, which takes a canoutput flag and returns a bool.
 */
namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro
{
    public interface ISupportCheckInput
    {
        bool CheckInput(bool canoutput);
    }
}
