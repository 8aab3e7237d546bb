/*
 * Decorates another PropertyDescriptor. The display name, description and category are looked up
 * as resource strings under the keys of the property's LocalizedPropertyAttribute, and each falls
 * back to the wrapped descriptor's own text. SetConverter and CheckReadOnly can override the
 * converter and the read-only state. Values, types, resets and serialization pass straight through
 * to the wrapped descriptor, so only the presentation changes. Order exposes the attribute's
 * position for sorting.
 */
using System;
using System.ComponentModel;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.CoreComponent
{
    /// <summary>
    /// Wraps a property and shows it under the texts its <see cref="LocalizedPropertyAttribute"/>
    /// names in the resources.
    /// </summary>
    public class LocalizedPropertyDescriptor : PropertyDescriptor
    {
        // Fields
        private PropertyDescriptor basePropertyDescriptor;
        /// <summary>
        /// Null when the property has no LocalizedPropertyAttribute; every text getter then uses
        /// the base text, and Order is 0.
        /// </summary>
        private LocalizedPropertyAttribute localized;
        /// <summary>
        /// Null until SetConverter is called, which leaves the base converter in use.
        /// </summary>
        private TypeConverter converter;

        public LocalizedPropertyDescriptor(PropertyDescriptor basePropertyDescriptor)
            : base(basePropertyDescriptor)
        {
            this.basePropertyDescriptor = basePropertyDescriptor;
            // The `as` cast gives null instead of throwing when the attribute is absent.
            this.localized = basePropertyDescriptor.Attributes[typeof(LocalizedPropertyAttribute)] as LocalizedPropertyAttribute;
        }

        /// <summary>
        /// When set, decides whether the property is read-only instead of its attributes.
        /// </summary>
        public Check CheckReadOnly { get; set; }

        public int Order
        {
            // A property without the attribute gets 0, the same as an attribute whose Order was
            // never set.
            get { return this.localized != null ? this.localized.Order : 0; }
        }

        public void SetConverter(TypeConverter converter)
        {
            this.converter = converter;
        }

        public override string DisplayName
        {
            // With Name "Key_Port" and a resource text "Port" the grid shows "Port"; if the key
            // has no resource, it shows the property's own display name.
            get { return this.GetText(this.localized != null ? this.localized.Name : null, base.DisplayName); }
        }

        public override string Description
        {
            get { return this.GetText(this.localized != null ? this.localized.Description : null, base.Description); }
        }

        public override string Category
        {
            get { return this.GetText(this.localized != null ? this.localized.Category : null, base.Category); }
        }

        public override TypeConverter Converter
        {
            get { return this.converter != null ? this.converter : base.Converter; }
        }

        public override bool IsReadOnly
        {
            // The delegate is called anew on every read, so its answer is not cached; without it
            // the wrapped descriptor decides.
            get { return this.CheckReadOnly != null ? this.CheckReadOnly() : this.basePropertyDescriptor.IsReadOnly; }
        }

        public override Type ComponentType
        {
            get { return this.basePropertyDescriptor.ComponentType; }
        }

        public override Type PropertyType
        {
            get { return this.basePropertyDescriptor.PropertyType; }
        }

        public override bool CanResetValue(object component)
        {
            return this.basePropertyDescriptor.CanResetValue(component);
        }

        public override object GetValue(object component)
        {
            // Reads and writes go to the wrapped descriptor with the same component, so the real
            // property is changed.
            return this.basePropertyDescriptor.GetValue(component);
        }

        public override void ResetValue(object component)
        {
            this.basePropertyDescriptor.ResetValue(component);
        }

        public override void SetValue(object component, object value)
        {
            this.basePropertyDescriptor.SetValue(component, value);
        }

        public override bool ShouldSerializeValue(object component)
        {
            return this.basePropertyDescriptor.ShouldSerializeValue(component);
        }

        /// <summary>
        /// The resource text of the key; the fallback when there is no key or no such resource.
        /// </summary>
        private string GetText(string key, string fallback)
        {
            // A null or empty key skips the resource lookup entirely.
            if (string.IsNullOrEmpty(key))
            {
                return fallback;
            }
            string text = ResourceService.GetString(key, false);
            // A null result from the lookup means no such resource, so the fallback is returned.
            return text != null ? text : fallback;
        }
    }
}
