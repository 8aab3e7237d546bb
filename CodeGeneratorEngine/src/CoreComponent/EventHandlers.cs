/*
 * Declares Check, a parameterless delegate that returns a bool.
 */
using System.Windows.Forms;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AbstractGui;


namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.CoreComponent
{
    public delegate bool Check();
}
