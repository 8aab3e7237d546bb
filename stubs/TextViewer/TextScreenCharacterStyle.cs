// Stand-in for a type of the outside text viewer control library (not in the repo) that OutputWindow uses.
using System.Drawing;

namespace CaltaTor.TorroVio.CodeGenerator.Applilet.AppliletGui
{
    /// <summary>
    /// How one character of a ControlTextViewer line is drawn.
    /// </summary>
    public class TextScreenCharacterStyle
    {
        public bool IsUnderline { get; set; }

        public bool IsBold { get; set; }

        public bool IsItalic { get; set; }

        public Color ForeColor { get; set; }

        public Color BackColor { get; set; }
    }
}
