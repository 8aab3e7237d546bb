/*
 * Shows a Document as read-only RTF in a monospaced RichTextBox that carries the code view's
 * context menu. SetDocument replaces the whole content with the document's RTF, and UnsetDocument
 * empties it.
 */
using System.Drawing;
using System.Windows.Forms;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;
using CaltaTor.TorroVio.CodeGenerator.Applilet.Service;

namespace CaltaTor.TorroVio.CodeGenerator.Applilet.AppliletGui
{
    /// <summary>
    /// Read-only preview of a code document in the code view.
    /// </summary>
    public class TextPanel : UserControl
    {
        private RichTextBox richTextBox;

        public TextPanel()
        {
            richTextBox = new RichTextBox();
            richTextBox.Dock = DockStyle.Fill;
            richTextBox.ReadOnly = true;
            // With wrapping off, long code lines stay on one line and scroll horizontally.
            richTextBox.WordWrap = false;
            richTextBox.BackColor = SystemColors.Window;
            richTextBox.Font = new Font(FontFamily.GenericMonospace, 9F);
            richTextBox.ContextMenuStrip = ContextMenuService.CreateContextMenu(null, "/CaltaTor/TorroVio/CodeGenerator/Applilet/WorkBench/Views/CodeView/ContextMenu");
            this.Controls.Add(richTextBox);
        }

        public RichTextBox RichTextBox
        {
            get { return richTextBox; }
        }

        public void SetDocument(Document document)
        {
            // Assigning Rtf replaces all earlier content rather than appending to it.
            richTextBox.Rtf = document.GetRtfContent().ToString();
        }

        public void UnsetDocument()
        {
            richTextBox.Clear();
        }
    }
}
