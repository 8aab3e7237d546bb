/*
 * Filters the property lists that designers and property grids see for timer components, hiding
 * entries that do not apply to a component's current settings. Two entry points share the same
 * approach: TimerPropertyConverter, an ExpandableObjectConverter, filters the properties of an
 * expanded value, and CGPropertyDescriptor, a base class implementing ICustomTypeDescriptor,
 * filters its own properties. Each copies the collection into a writable one, then removes names
 * by component type: designer-added entries for TimerComponent, unit and symbol entries for
 * TimerElementUIProvider by its UI settings, and clock-source entries for ClockUIProvider by its
 * ClockType and ClockProviderType.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents
{
    /// <summary>
    /// 属性管理类由于在某些序列化方法中不支持过滤属性
    /// 所以只能将属性先抽象出来在方法不支持对属性的过滤
    /// 进行过滤
    /// </summary>
    public class TimerPropertyConverter : ExpandableObjectConverter
    {
        /// <summary>
        /// 过滤属性
        /// </summary>
        /// <param name="context"></param>
        /// <param name="value"></param>
        /// <param name="attributes"></param>
        /// <returns></returns>
        public override PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value, Attribute[] attributes)
        {
            // The base converter lists the value's properties; filtering works on a copy of this
            // collection.
            PropertyDescriptorCollection collect = base.GetProperties(context, value, attributes);
            return FilterProperty(value, collect, attributes, context);
        }

        /// <summary>
        /// 从一个集合对象中复制到另一个集合对象中　
        /// </summary>
        /// <param name="componet"></param>
        /// <param name="propertys"></param>
        /// <param name="attributes"></param>
        /// <param name="context"></param>
        /// <returns></returns>
        public PropertyDescriptorCollection FilterProperty(object componet,PropertyDescriptorCollection propertys, Attribute[] attributes, ITypeDescriptorContext context)
        {
            // Collections returned by TypeDescriptor are read-only and throw on Remove, so the
            // descriptors are copied into a new collection created with readOnly false.
            PropertyDescriptor[] arr = new PropertyDescriptor[propertys.Count];
            propertys.CopyTo(arr, 0);
            PropertyDescriptorCollection pcdnew = new PropertyDescriptorCollection(arr, false);
            // Removal then happens in place on that copy, and the copy is what gets returned.
            return FilterPropertyCore(componet, pcdnew,attributes, context);
        }

        /// <summary>
        /// 属性过滤回掉方法可以回掉属性过滤事件
        /// </summary>
        /// <param name="componet"></param>
        /// <param name="propertys"></param>
        /// <param name="attributes"></param>
        /// <param name="context"></param>
        /// <returns></returns>
        protected PropertyDescriptorCollection FilterPropertyCore(object componet, PropertyDescriptorCollection propertys, Attribute[] attributes, ITypeDescriptorContext context)
        {

            // Designer-added entries are hidden for a TimerComponent, and its other properties
            // stay.
            if (componet is TimerComponent)
            {
                RemoveTimeProperty(propertys, "Modifiers");
                RemoveTimeProperty(propertys, "GenerateMember");
                RemoveTimeProperty(propertys, "ApplicationSettings");
            }
            else if (componet is TimerElementUIProvider)
            {
                // Of the UI types, only Duty hides an entry here, MasterSymbol.
                if (IsCondtionsValid(componet, propertys, "UIType", TimerElementUIType.Period))
                {

                }
                else if (IsCondtionsValid(componet, propertys, "UIType", TimerElementUIType.Duty))
                {
                    RemoveTimeProperty(propertys, "MasterSymbol");
                }
                else if (IsCondtionsValid(componet, propertys, "UIType", TimerElementUIType.DelayDuty))
                {
                }
                else if (IsCondtionsValid(componet, propertys, "UIType", TimerElementUIType.Delay))
                {
                }

                // For Combox and for Label exactly one of UnitLabel and UnitCombox survives, and
                // for Empty neither does. The value is read from a property named UnitUIType; if
                // no such entry exists, both stay.
                if (IsCondtionsValid(componet, propertys, "UnitUIType", UnitUIType.Combox))
                {
                    RemoveTimeProperty(propertys, "UnitLabel");
                }
                else if (IsCondtionsValid(componet, propertys, "UnitUIType", UnitUIType.Label))
                {
                    RemoveTimeProperty(propertys, "UnitCombox");
                }
                else if (IsCondtionsValid(componet, propertys, "UnitUIType", UnitUIType.Empty))
                {
                    RemoveTimeProperty(propertys, "UnitLabel");
                    RemoveTimeProperty(propertys, "UnitCombox");
                }
            }
            else if (componet is ClockUIProvider)
            {
                // ClockType is read straight from its descriptor instead of through
                // IsCondtionsValid; if the collection has no ClockType entry, nothing is removed
                // for a ClockUIProvider.
                PropertyDescriptor typepropk = propertys.Find("ClockType", false);
                if (typepropk != null)
                {
                    // GetValue returns the boxed value, which is unboxed here as ClockType, so the
                    // property must be of that enum type.
                    ClockType type=(ClockType)typepropk.GetValue(componet);
                    // With ClockType.Auto all five clock-source entries go, ClockProviderType
                    // among them.
                    if (type == ClockType.Auto)
                    {
                        RemoveTimeProperty(propertys, "ClockGlobalKey");
                        RemoveTimeProperty(propertys, "ClockGlobalKeyUnit");
                        RemoveTimeProperty(propertys, "ClockDivider");
                        RemoveTimeProperty(propertys, "ClockProviderType");
                        RemoveTimeProperty(propertys, "FixClock");
                    }
                    else
                    {
                        // Non-Auto clocks are filtered by source. ClockDivider stays for every
                        // source, and a source not listed below, such as GlobalKey, keeps all
                        // entries.
                        PropertyDescriptor provpropk=propertys.Find("ClockProviderType", false);
                        if (provpropk!=null)
                        {
                            ClockProviderType providerid=(ClockProviderType)provpropk.GetValue(componet);

                            if (providerid==ClockProviderType.None)
                            {
                                RemoveTimeProperty(propertys, "RadioButton");
                                RemoveTimeProperty(propertys, "FixClock");
                               
                            }
                            else if (providerid == ClockProviderType.Fix)
                            {
                                RemoveTimeProperty(propertys, "RadioButton");
                                RemoveTimeProperty(propertys, "ClockGlobalKey");
                                RemoveTimeProperty(propertys, "ClockGlobalKeyUnit");
                            }
                            else if (providerid == ClockProviderType.RadioGlobalKey)
                            {
                                RemoveTimeProperty(propertys, "FixClock");
                            }
                        }
                        
                    }
                }
            }
            return propertys;
        }

        /// <summary>
        /// 属性过滤方法
        /// </summary>
        /// <param name="propertys"></param>
        /// <param name="key"></param>
        protected static void RemoveTimeProperty(PropertyDescriptorCollection propertys, string key)
        {
            // Missing names are ignored, so the same names can be removed from any component type.
            PropertyDescriptor desc = propertys.Find(key, false);
            if (desc != null)
            {
                propertys.Remove(desc);
            }
        }

        /// <summary>
        /// 条件判断方法
        /// </summary>
        /// <param name="componet"></param>
        /// <param name="propertys"></param>
        /// <param name="conditionkeyvalues"></param>
        protected static bool IsCondtionsValid(object componet, PropertyDescriptorCollection propertys, Dictionary<string, object> conditionkeyvalues)
        {
            // Null or empty inputs make the condition false, so callers remove nothing when the
            // component or collection is missing.
            if (conditionkeyvalues == null || conditionkeyvalues.Count == 0 || componet == null || propertys == null)
            {
                return false;
            }
            bool b = true;
            foreach (string key in conditionkeyvalues.Keys)
            {
                // Lookup is in the collection as filtered so far, so a property removed earlier
                // counts as a failed condition rather than a match.
                PropertyDescriptor desc = propertys.Find(key, false);
                if (desc != null)
                {
                    // A null expected value only requires the property to exist; otherwise the
                    // expected value's Equals decides, so a boxed enum matches only the same enum
                    // type and member. Example: expected UIType Duty and the component's UIType
                    // Duty give true.
                    if (conditionkeyvalues[key] != null && (!conditionkeyvalues[key].Equals(desc.GetValue(componet))))
                    {
                        b = false;
                        break;
                    }
                }
                else
                {
                    // Every key must exist; a single missing property makes the whole condition
                    // false.
                    b = false;
                    break;
                }
            }

            return b;
        }

        /// <summary>
        /// 条件判断方法
        /// </summary>
        /// <param name="componet"></param>
        /// <param name="propertys"></param>
        /// <param name="key"></param>
        /// <param name="value"></param>
        protected static bool IsCondtionsValid(object componet, PropertyDescriptorCollection propertys, string key, object value)
        {
            // Wraps one key/value pair in a dictionary so that single checks share the all-keys
            // logic above.
            Dictionary<string, object> p = new Dictionary<string, object>();
            p.Add(key, value);
            return IsCondtionsValid(componet, propertys, p);
        }
    }

    /// <summary>
    /// 组件属性类型构造器基类 用来过滤定时替换工具中的属性
    /// </summary>
    public class CGPropertyDescriptor : ICustomTypeDescriptor
    {
        /// <summary>
        /// 从其他属性复制属性集合 根据条件过滤属性集合
        /// </summary>
        /// <param name="attributes"></param>
        /// <returns></returns>
        public PropertyDescriptorCollection GetProperties(Attribute[] attributes)
        {
            // Metadata is read by type rather than by instance, so TypeDescriptor does not call
            // back into this ICustomTypeDescriptor and recurse. The filter then runs with this
            // object as the component, so the subclass's type decides which branch applies.
            PropertyDescriptorCollection prodes = TypeDescriptor.GetProperties(this.GetType(), attributes);
            return FilterProperty(this, prodes, attributes);
        }

        public PropertyDescriptorCollection GetProperties()
        {
            // The overload without attributes applies no filtering and returns the type's full
            // property list.
            return TypeDescriptor.GetProperties(this.GetType());
        }

        /// <summary>
        /// 从一个集合对象中复制到另一个集合对象中　
        /// </summary>
        /// <param name="componet"></param>
        /// <param name="propertys"></param>
        /// <param name="attributes"></param>
        /// <returns></returns>
        public PropertyDescriptorCollection FilterProperty(object componet, PropertyDescriptorCollection propertys, Attribute[] attributes)
        {
            // Copied into a writable collection for the same reason as in TimerPropertyConverter:
            // the TypeDescriptor result is read-only.
            PropertyDescriptor[] arr = new PropertyDescriptor[propertys.Count];
            propertys.CopyTo(arr, 0);
            PropertyDescriptorCollection pcdnew = new PropertyDescriptorCollection(arr, false);
            return FilterPropertyCore(componet, pcdnew, attributes);
        }

        /// <summary>
        /// 属性过滤回掉方法可以回掉属性过滤事件
        /// </summary>
        /// <param name="componet"></param>
        /// <param name="propertys"></param>
        /// <param name="attributes"></param>
        /// <returns></returns>
        protected PropertyDescriptorCollection FilterPropertyCore(object componet, PropertyDescriptorCollection propertys, Attribute[] attributes)
        {
            if (componet is TimerComponent)
            {
                RemoveTimeProperty(propertys, "Modifiers");
                RemoveTimeProperty(propertys, "GenerateMember");
                RemoveTimeProperty(propertys, "ApplicationSettings");
            }
            else if (componet is TimerElementUIProvider)
            {
                // Unlike the converter, this version also hides EnableCheckBox when HasEnableUI is
                // false; a missing HasEnableUI entry leaves it in place.
                if (IsCondtionsValid(componet, propertys, "HasEnableUI", false))
                {
                    RemoveTimeProperty(propertys, "EnableCheckBox");
                }

                if (IsCondtionsValid(componet, propertys, "UIType", TimerElementUIType.Period))
                {

                }
                else if (IsCondtionsValid(componet, propertys, "UIType", TimerElementUIType.Duty))
                {
                    RemoveTimeProperty(propertys, "MasterSymbol");
                }
                else if (IsCondtionsValid(componet, propertys, "UIType", TimerElementUIType.DelayDuty))
                {
                }
                else if (IsCondtionsValid(componet, propertys, "UIType", TimerElementUIType.Delay))
                {
                }

                // This path reads the unit UI type from a property named UIUnitType; if the
                // component has no such entry, both UnitLabel and UnitCombox stay.
                if (IsCondtionsValid(componet, propertys, "UIUnitType", UnitUIType.Combox))
                {
                    RemoveTimeProperty(propertys, "UnitLabel");
                }
                else if (IsCondtionsValid(componet, propertys, "UIUnitType", UnitUIType.Label))
                {
                    RemoveTimeProperty(propertys, "UnitCombox");
                }
                else if (IsCondtionsValid(componet, propertys, "UIUnitType", UnitUIType.Empty))
                {
                    RemoveTimeProperty(propertys, "UnitLabel");
                    RemoveTimeProperty(propertys, "UnitCombox");
                }
            }
            else if (componet is ClockUIProvider)
            {
                // Checks run in order against the shrinking collection: an Auto clock removes
                // ClockProviderType and ends the else chain; otherwise the first matching source
                // wins.
                if (IsCondtionsValid(componet, propertys, "ClockType", ClockType.Auto))
                {
                    RemoveTimeProperty(propertys, "ClockGlobalKey");
                    RemoveTimeProperty(propertys, "ClockGlobalKeyUnit");
                    RemoveTimeProperty(propertys, "ClockDivider");
                    RemoveTimeProperty(propertys, "ClockProviderType");
                    RemoveTimeProperty(propertys, "FixClock");
                }
                else if (IsCondtionsValid(componet, propertys, "ClockProviderType", ClockProviderType.GlobalKey))
                {
                    RemoveTimeProperty(propertys, "RadioButton");
                    RemoveTimeProperty(propertys, "FixClock");
                }
                else if (IsCondtionsValid(componet, propertys, "ClockProviderType", ClockProviderType.Fix))
                {
                    RemoveTimeProperty(propertys, "RadioButton");
                    RemoveTimeProperty(propertys, "ClockGlobalKey");
                    RemoveTimeProperty(propertys, "ClockGlobalKeyUnit");
                }
                else if (IsCondtionsValid(componet, propertys, "ClockProviderType", ClockProviderType.RadioGlobalKey))
                {
                    RemoveTimeProperty(propertys, "FixClock");
                }
            }
            return propertys;
        }



        /// <summary>
        /// 属性过滤方法
        /// </summary>
        /// <param name="propertys"></param>
        /// <param name="key"></param>
        protected static void RemoveTimeProperty(PropertyDescriptorCollection propertys, string key)
        {
            PropertyDescriptor desc = propertys.Find(key, false);
            if (desc != null)
            {
                propertys.Remove(desc);
            }
        }

        /// <summary>
        /// 条件判断方法
        /// </summary>
        /// <param name="componet"></param>
        /// <param name="propertys"></param>
        /// <param name="conditionkeyvalues"></param>
        protected static bool IsCondtionsValid(object componet, PropertyDescriptorCollection propertys, Dictionary<string, object> conditionkeyvalues)
        {
            // Same rule as in TimerPropertyConverter: null or empty inputs, a missing property, or
            // one unequal value make the result false.
            if (conditionkeyvalues == null || conditionkeyvalues.Count == 0 || componet == null || propertys == null)
            {
                return false;
            }
            bool b = true;
            foreach (string key in conditionkeyvalues.Keys)
            {
                PropertyDescriptor desc = propertys.Find(key, false);
                if (desc != null)
                {
                    // A null expected value matches whatever the property holds.
                    if (conditionkeyvalues[key] != null && (!conditionkeyvalues[key].Equals(desc.GetValue(componet))))
                    {
                        b = false;
                        break;
                    }
                }
                else
                {
                    b = false;
                    break;
                }
            }

            return b;
        }

        /// <summary>
        /// 条件判断方法
        /// </summary>
        /// <param name="componet"></param>
        /// <param name="propertys"></param>
        /// <param name="key"></param>
        /// <param name="value"></param>
        protected static bool IsCondtionsValid(object componet, PropertyDescriptorCollection propertys, string key, object value)
        {
            Dictionary<string, object> pairs = new Dictionary<string, object>();
            pairs.Add(key, value);
            return IsCondtionsValid(componet, propertys, pairs);
        }



        /// <summary>
        /// These remaining ICustomTypeDescriptor members answer from the type's default metadata,
        /// except GetEditor and GetPropertyOwner.
        /// </summary>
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
            // Returning null means no editor is offered for the object as a whole.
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
            // Returning this makes every property descriptor read and write values on this object.
            return this;
        }
    }
}
