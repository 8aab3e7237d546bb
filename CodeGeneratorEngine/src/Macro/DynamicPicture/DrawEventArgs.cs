/*
 * Declares AfterDraw, an event-style delegate that takes a sender and DrawEventArgs and returns
 * nothing.
 */
using System.Windows.Forms;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.DynamicPicture
{
    public delegate void AfterDraw(object sender, DrawEventArgs e);
}
