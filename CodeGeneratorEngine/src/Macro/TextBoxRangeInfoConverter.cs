/*
 * An expandable type converter used by both the range and the regex info classes, so the property
 * grid can open their members.
 */
using System.ComponentModel;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro
{
    public class TextBoxRangeInfoConverter : ExpandableObjectConverter
    {
    }
}
