/*
 * Declares FilterProperties, which takes a non-generic IDictionary of properties and returns
 * nothing.
 */
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;
using System.Collections;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro
{
    /// <summary>
    /// Description of IPropertyFilter.
    /// </summary>
    public interface ICustomPropertyFilter
    {
        void FilterProperties(IDictionary properties);
    }
}
