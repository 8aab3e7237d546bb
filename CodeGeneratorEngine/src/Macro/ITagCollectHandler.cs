/*
 * Declares tag collection for a control and MacroControl. CanProviderTag says whether it applies,
 * and two getters return in-use and all tags as a TagCollection from a tags string.
 */
using System.ComponentModel;
using System.Windows.Forms;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro
{
    /// <summary>
    /// Description of ITagCollectHandler.
    /// </summary>
    public interface ITagCollectHandler
    {
        bool CanProviderTag(System.Windows.Forms.Control ctrl, MacroControl macro);
        TagCollection GetInuseTagCollection(System.Windows.Forms.Control ctrl, string tags, MacroControl macro);
        TagCollection GetAllTagCollection(System.Windows.Forms.Control ctrl, string tags, MacroControl macro);
    }
}
