using System.Windows.Forms;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AddinTreeCore;

namespace CaltaTor.TorroVio.CodeGenerator.Applilet.AppliletGui
{
    /// <summary>
    /// Builds a run of menu or toolbar items each time its popup opens.
    /// </summary>
    public interface IMenuItemsBuilder
    {
        ToolStripItem[] CreateMenuItems();

        Extension Extension { set; }

        object Caller { set; }
    }
}
