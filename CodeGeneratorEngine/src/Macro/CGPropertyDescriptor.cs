/*
 * Lets a property grid show a different set of properties for an object depending on that object's
 * current values. Because the class implements ICustomTypeDescriptor, the grid asks the object
 * itself for its properties. The filtered GetProperties overload copies the reflected set into a
 * writable collection, then FilterPropertyCore removes entries. For DesignTimeRegisterBitValues,
 * the IsRegiterBit flag decides whether the single BitValue or the per-bit DesignTimeBitValues
 * list is hidden. Every other descriptor request goes straight to TypeDescriptor for the runtime
 * type.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro
{
    /// <summary>
    /// Derived classes get the filtering just by inheriting; GetPropertyOwner returns this, so the
    /// grid reads and writes values on the instance itself.
    /// </summary>
    internal class CGPropertyDescriptor : ICustomTypeDescriptor
    {
        //动态地过滤属性
        public PropertyDescriptorCollection GetProperties(Attribute[] attributes)
        {
           // Querying by type, not by instance, avoids calling back into this descriptor and
           // recursing; the filter then runs on the instance's current values.
           PropertyDescriptorCollection pdc= TypeDescriptor.GetProperties(this.GetType(), attributes);
           return FilterProperty(this, pdc, attributes);
        }

        public PropertyDescriptorCollection GetProperties()
        {         
            // The parameterless overload is not filtered, so callers that use it see every public
            // property.
            return TypeDescriptor.GetProperties(this.GetType());
        }

        public PropertyDescriptorCollection FilterProperty(object componet, PropertyDescriptorCollection propertys, Attribute[] attributes)
        {
            // Collections returned by TypeDescriptor are read-only and Remove on them throws, so
            // the descriptors are copied into a new collection created with readOnly set to false.
            PropertyDescriptor[] temppropertys = new PropertyDescriptor[propertys.Count];
            propertys.CopyTo(temppropertys, 0);
            PropertyDescriptorCollection filteroutproperty = new PropertyDescriptorCollection(temppropertys, false);
            return FilterPropertyCore(componet, filteroutproperty, attributes);
        }

        protected PropertyDescriptorCollection FilterPropertyCore(object componet, PropertyDescriptorCollection propertys, Attribute[] attributes)
        {

            // Only DesignTimeRegisterBitValues is filtered here, and exactly one of two properties
            // is hidden. Example: when IsRegiterBit is true the grid shows BitValue and hides
            // DesignTimeBitValues; when it is false it shows the bit list and hides BitValue.
            if (componet is DesignTimeRegisterBitValues)
            {
                if (IsCondtionsValid(componet, propertys, "IsRegiterBit", true))
                {
                    RemoveTimeProperty(propertys, "DesignTimeBitValues");
                }
                else
                {
                    RemoveTimeProperty(propertys, "BitValue");
                }
            }
            return propertys;
        }

        protected static void RemoveTimeProperty(PropertyDescriptorCollection propertys, string key)
        {
            // A missing key is skipped, so filtering a type that lacks the property does nothing.
            PropertyDescriptor desigerproperty = propertys.Find(key, false);
            if (desigerproperty != null)
            {
                propertys.Remove(desigerproperty);
            }
        }

        //这个属性是否符合一些条件
       /// <summary>
       /// 属性是否符合条件
       /// </summary>
        protected static bool IsCondtionsValid(object componet, PropertyDescriptorCollection propertys, Dictionary<string, object> conditionkeyvalues)
        {
            // A null or empty condition set counts as not met, so an empty dictionary never
            // matches.
            if (conditionkeyvalues == null || conditionkeyvalues.Count == 0 || componet == null || propertys == null)
            {
                return false;
            }
            bool ret = true;
            foreach (string key in conditionkeyvalues.Keys)
            {
                PropertyDescriptor desigerproperty = propertys.Find(key, false);
                // Every key must name an existing property. A null expected value only requires
                // the property to exist; any other value must Equals the property's current value
                // on the component, and the first mismatch ends the check with false.
                if (desigerproperty == null || (conditionkeyvalues[key] != null && !conditionkeyvalues[key].Equals(desigerproperty.GetValue(componet))))
                {
                    ret = false;
                    break;
                }
            }
            return ret;
        }
        /// <summary>
        /// Convenience form for a single condition, wrapped in a one-entry dictionary.
        /// </summary>
        protected static bool IsCondtionsValid(object componet, PropertyDescriptorCollection propertys, string key, object value)
        {
            Dictionary<string, object> condkeyvalues = new Dictionary<string,object>();
            condkeyvalues.Add(key, value);
            return IsCondtionsValid(componet, propertys, condkeyvalues);
        }
        public AttributeCollection GetAttributes()
        {
            return TypeDescriptor.GetAttributes(this.GetType());
        }

        public string GetClassName()
        {
            return TypeDescriptor.GetClassName(this.GetType());
        }

        public string GetComponentName()
        {
            return TypeDescriptor.GetComponentName(this);
        }

        public TypeConverter GetConverter()
        {
            return TypeDescriptor.GetConverter(this.GetType());
        }

        public EventDescriptor GetDefaultEvent()
        {
            return TypeDescriptor.GetDefaultEvent(this.GetType());
        }

        public PropertyDescriptor GetDefaultProperty()
        {
            return TypeDescriptor.GetDefaultProperty(this.GetType());
        }

        public object GetEditor(Type editorBaseType)
        {
            // Returning null means no custom editor is offered for the object as a whole.
            return null;
        }

        public EventDescriptorCollection GetEvents(Attribute[] attributes)
        {
            return TypeDescriptor.GetEvents(this.GetType(), attributes);
        }

        public EventDescriptorCollection GetEvents()
        {
            return TypeDescriptor.GetEvents(this.GetType());
        }

        public object GetPropertyOwner(PropertyDescriptor pd)
        {
            return this;
        }
    }
}
