/*
 * Implements ICustomTypeDescriptor so that a property grid reads this object's properties through
 * GetProperties. That method wraps each property in a LocalizedPropertyDescriptor, sorts the
 * wrappers with PropertyOrderComparer, and passes the collection to FilterProperties before
 * returning it. Every other member defers to TypeDescriptor with noCustomTypeDesc set to true,
 * which returns the default reflection-based answer.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.CoreComponent
{
    /// <summary>
    /// An object for the property grid whose properties are shown with localized texts, in the
    /// order their <see cref="LocalizedPropertyAttribute"/> gives.
    /// </summary>
    public abstract class LocalizedPropertyObject : ICustomTypeDescriptor
    {
        /// <summary>
        /// Lets a subclass adjust the wrapped properties (converters, read-only checks) before
        /// they are shown.
        /// </summary>
        protected virtual void FilterProperties(PropertyDescriptorCollection globalizedProps)
        {
        }

        public PropertyDescriptorCollection GetProperties(Attribute[] attributes)
        {
            List<LocalizedPropertyDescriptor> props = new List<LocalizedPropertyDescriptor>();
            // Passing true skips this object's own ICustomTypeDescriptor; without it
            // TypeDescriptor would call back into this method and recurse.
            foreach (PropertyDescriptor prop in TypeDescriptor.GetProperties(this, attributes, true))
            {
                props.Add(new LocalizedPropertyDescriptor(prop));
            }
            // Sorting comes before FilterProperties, so a subclass sees the wrappers in their
            // final order.
            props.Sort(new PropertyOrderComparer());
            PropertyDescriptorCollection globalizedProps = new PropertyDescriptorCollection(props.ToArray());
            // The subclass receives the same collection that is returned, so converters or
            // read-only checks it sets on these descriptors are what the grid uses.
            this.FilterProperties(globalizedProps);
            return globalizedProps;
        }

        public PropertyDescriptorCollection GetProperties()
        {
            // A null attribute array applies no attribute filter.
            return this.GetProperties(null);
        }

        public AttributeCollection GetAttributes()
        {
            return TypeDescriptor.GetAttributes(this, true);
        }

        public string GetClassName()
        {
            return TypeDescriptor.GetClassName(this, true);
        }

        public string GetComponentName()
        {
            return TypeDescriptor.GetComponentName(this, true);
        }

        public TypeConverter GetConverter()
        {
            return TypeDescriptor.GetConverter(this, true);
        }

        public EventDescriptor GetDefaultEvent()
        {
            return TypeDescriptor.GetDefaultEvent(this, true);
        }

        public PropertyDescriptor GetDefaultProperty()
        {
            return TypeDescriptor.GetDefaultProperty(this, true);
        }

        public object GetEditor(Type editorBaseType)
        {
            return TypeDescriptor.GetEditor(this, editorBaseType, true);
        }

        public EventDescriptorCollection GetEvents(Attribute[] attributes)
        {
            return TypeDescriptor.GetEvents(this, attributes, true);
        }

        public EventDescriptorCollection GetEvents()
        {
            return TypeDescriptor.GetEvents(this, true);
        }

        public object GetPropertyOwner(PropertyDescriptor pd)
        {
            // The object owns all of its properties, so the grid reads and writes their values on
            // this instance.
            return this;
        }
    }
}
