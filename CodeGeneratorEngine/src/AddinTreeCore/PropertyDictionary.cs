/*
 * Attribute bag for add-in XML elements, built on StringDictionary, so keys are compared
 * case-insensitively. ReadProperty copies the current element's attributes and moves the reader
 * back to the element, so the caller can go on reading its content. GetProperty either falls back
 * to a default or throws KeyNotFoundException for a missing key.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Collections.Specialized;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AddinTreeCore
{
    public class PropertyDictionary : StringDictionary
    {
        public static PropertyDictionary ReadProperty(XmlTextReader xmlReader)
        {
            PropertyDictionary property = new PropertyDictionary();
            if (xmlReader.HasAttributes)
            {
                int attributeCount = xmlReader.AttributeCount;
                for (int i = 0; i < attributeCount; i++)
                {
                    xmlReader.MoveToAttribute(i);
                    property.Add(xmlReader.Name, xmlReader.Value);
                }
                xmlReader.MoveToElement();
            }
            return property;
        }

        public String GetProperty(String key, String defaultValue)
        {
            if (this.ContainsKey(key))
            {
                return this[key];
            }
            return defaultValue;
        }

        public String GetProperty(String key)
        {
            if (this.ContainsKey(key))
            {
                return this[key];
            }
            throw new KeyNotFoundException(key + " is not found in property");
        }
    }
}
