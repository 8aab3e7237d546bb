/*
 * Defines shift modes 0 and 1; Relative only renames Normal, so a Relative value equals Normal and
 * may print as Normal.
 */
using System.Drawing.Design;
using System.Windows.Forms;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.DynamicPicture
{
    public enum ShiftMode
    {
        /// <summary>
        /// Normal is 0, the default.
        /// </summary>
        Normal = 0,
        Absolute = 1,
        Relative = Normal
    }
}
