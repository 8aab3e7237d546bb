// Stand-in for a type of the outside text viewer control library (not in the repo) that OutputWindow uses.
using System.Drawing;

namespace CaltaTor.TorroVio.CodeGenerator.Applilet.AppliletGui
{
    /// <summary>
    /// How one ControlTextViewer line is drawn.
    /// </summary>
    public class TextScreenLineStyle
    {
        public Color ForeColor { get; set; }
    }
}
