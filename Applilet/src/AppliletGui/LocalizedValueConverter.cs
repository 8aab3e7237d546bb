/*
 * Base of the property-grid converters that pair each allowed value with a resource key.
 * Subclasses call Add in their constructors. ConvertTo turns a listed value into its resource text
 * for display, ConvertFrom turns such a text back into the value, and GetStandardValues offers
 * exactly the listed values as an exclusive drop-down.
 */
namespace CaltaTor.TorroVio.CodeGenerator.Applilet.AppliletGui
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Globalization;
    using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

    /// <summary>
    /// Shows each listed value of a property as the text of its resource key and offers only those
    /// values in the property grid. Values not listed show as their own text.
    /// </summary>
    internal class LocalizedValueConverter : TypeConverter
    {
        /// <summary>
        /// Dictionary.Add throws on a duplicate value, so each value can be listed only once.
        /// </summary>
        private Dictionary<object, string> valueKeys = new Dictionary<object, string>();

        protected void Add(object value, string resourceKey)
        {
            valueKeys.Add(value, resourceKey);
        }

        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
        }

        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            return destinationType == typeof(string) || base.CanConvertTo(context, destinationType);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            foreach (KeyValuePair<object, string> pair in valueKeys)
            {
                // Texts are read from ResourceService on each call and compared exactly, and the
                // first pair whose text matches wins. Anything unmatched, including input that
                // isn't a string, goes to the base conversion.
                if ((value as string) == ResourceService.GetString(pair.Value))
                {
                    return pair.Key;
                }
            }
            return base.ConvertFrom(context, culture, value);
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            // E.g. in DefaultNameConverter, true shows as the text of
            // Applilet_ItemProperty_DefaultName_Value_True; null or unlisted values get the base
            // text.
            if (destinationType == typeof(string) && value != null && valueKeys.ContainsKey(value))
            {
                return ResourceService.GetString(valueKeys[value]);
            }
            return base.ConvertTo(context, culture, value, destinationType);
        }

        public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
        {
            return true;
        }

        public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            // These are the raw values, not their texts: the grid shows each one through
            // ConvertTo.
            return new StandardValuesCollection(new ArrayList(valueKeys.Keys));
        }
    }
}
