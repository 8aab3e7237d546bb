/*
 * Limits a string property in the grid to the display names of EncodeMessage's text formats. The
 * list is copied from the dictionary's keys on each call and, being exclusive, allows no other
 * text.
 */
namespace CaltaTor.TorroVio.CodeGenerator.Applilet.AppliletGui
{
    using System.Collections.Generic;
    using System.ComponentModel;

    /// <summary>
    /// Offers the text formats of EncodeMessage, by display name.
    /// </summary>
    internal class EncodingFormatTypeConverter : StringConverter
    {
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
            return new StandardValuesCollection(new List<string>(EncodeMessage.EncodeMessageDictionary.Keys));
        }
    }
}
