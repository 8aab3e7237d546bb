/*
 * Declares the event-style delegate that carries MacroStateChangedArgs.
 */
namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro
{
    public delegate void MacroStateEvent(object sender, MacroStateChangedArgs e);
}
