using System.Windows.Forms;

namespace CaltaTor.TorroVio.CodeGenerator.Applilet.AppliletGui
{
    /// <summary>
    /// Colour table of the menu and tool strips.
    /// </summary>
    public class CustomProfessionalColorTable : ProfessionalColorTable
    {
    }
}
