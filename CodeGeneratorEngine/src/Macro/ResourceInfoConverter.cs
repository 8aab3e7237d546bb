/*
 * Lets the property grid expand a ResourceInfo into its individual properties.
 */
using System.ComponentModel;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro
{
    public class ResourceInfoConverter : ExpandableObjectConverter
    {
    }
}
