/*
 * Defines a two-valued output level; the remaining members only alias those two values, so
 * comparisons and casts treat aliases and originals as one.
 */
using System.Drawing.Design;
using System.Windows.Forms;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.DynamicPicture
{
    public enum OutputLevel
    {
        /// <summary>
        /// HighLevel is 0, so default(OutputLevel) is high.
        /// </summary>
        HighLevel = 0,
        LowLevel = 1,
        High = HighLevel,
        Low = LowLevel
    }
}
