/*
 * Declares IsValid for a MacroControl, and MacroStateChanged, which takes MacroStateChangedArgs.
 */
namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro
{
    public interface IStateChangedListener
    {
        bool IsValid(MacroControl macro);  
        void MacroStateChanged(MacroStateChangedArgs e);        
    }
}
