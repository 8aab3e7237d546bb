/*
 * Reads a filters element from an XmlTextReader standing on it, adding one RegisterFilter for each
 * filter child element until the closing filters tag. GetRegisterFilters then hands out the
 * filters in the order they were read.
 */
using System;
using System.Collections.Generic;
using System.Xml;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// A filters element: the filter elements inside it.
    /// </summary>
    public class RegisterFilters
    {
        private List<RegisterFilter> filters = new List<RegisterFilter>();

        public static RegisterFilters ReadRegisterFiltersInformation(XmlTextReader xmlReader)
        {
            RegisterFilters result = new RegisterFilters();
            // An empty element has no children and no end tag, so reading on would eat the
            // elements that follow it.
            if (xmlReader.IsEmptyElement)
            {
                return result;
            }
            while (xmlReader.Read())
            {
                // Element names match ignoring case, and any other node is passed over.
                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName.Equals("filter", StringComparison.OrdinalIgnoreCase))
                {
                    result.filters.Add(RegisterFilter.ReadRegisterFilterInformation(xmlReader));
                }
                else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName.Equals("filters", StringComparison.OrdinalIgnoreCase))
                {
                    // Reading stops on the first filters end tag. Without one, the loop runs until
                    // the reader reaches the end.
                    break;
                }
            }
            return result;
        }

        public IEnumerable<RegisterFilter> GetRegisterFilters()
        {
            return this.filters;
        }
    }
}
