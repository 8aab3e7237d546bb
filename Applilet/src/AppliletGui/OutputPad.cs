using System.Windows.Forms;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AbstractGui;

namespace CaltaTor.TorroVio.CodeGenerator.Applilet.AppliletGui
{
    /// <summary>
    /// The output pad: shows every message the services send, in an OutputTextPanel.
    /// </summary>
    public class OutputPad : AbstractPad
    {
        private OutputTextPanel outputTextPanel = new OutputTextPanel();

        public override Control Control
        {
            get { return outputTextPanel; }
        }
    }
}
