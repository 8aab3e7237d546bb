using System.Collections;
using System.ComponentModel;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro
{
    /// <summary>
    /// Design-time property filter for components that need one beyond ICustomPropertyFilter.
    /// No component of the engine needs one, so nothing is filtered.
    /// </summary>
    public static class DesignTimeSpecialPropertyFilter
    {
        public static bool CanFilter(IComponent component)
        {
            return false;
        }

        public static void FilterProperty(IComponent component, IDictionary properties)
        {
        }
    }
}
