using System.Collections.Generic;
using System.Xml;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// Style of numbers in a text style document: the style attributes of the Digital element
    /// and, in its Suffix child elements, the suffixes that still belong to a number (like U, L).
    /// </summary>
    public class DigitalRule
    {
        private Style digitalStyle;

        private List<char[]> digitalSuffixs = new List<char[]>();

        public DigitalRule(XmlElement xmlDigital)
        {
            this.digitalStyle = new Style(xmlDigital);
            foreach (XmlElement xmlSuffix in xmlDigital.GetElementsByTagName("Suffix"))
            {
                this.digitalSuffixs.Add(xmlSuffix.InnerText.ToCharArray());
            }
        }

        public Style DigitalStyle
        {
            get { return this.digitalStyle; }
        }

        public List<char[]> DigitalSuffixs
        {
            get { return this.digitalSuffixs; }
        }
    }
}
