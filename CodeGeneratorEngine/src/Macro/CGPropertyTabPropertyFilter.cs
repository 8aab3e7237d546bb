/*
 * Decides which TextBox properties the property tab shows, based on the TextBoxType value.
 * CanFilter tells the caller whether FilterProperty needs to run. FilterProperty returns a trimmed
 * copy and leaves the passed collection unchanged.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro
{
    internal static class CGPropertyTabPropertyFilter
    {
        //是否处理其中的某些属性,返回true表示需要处理
        //componet是目标组件
        //context是属性的上下文
        internal static bool CanFilter(object componet, ITypeDescriptorContext context)
        {
            // Only TextBox components are filtered; every other component keeps its full property
            // set.
            if (componet is TextBox)
            {
                return true;
            }
            return false;
        }
       //过滤属性
       //componet是属性所在的对象
       //propertys是属性的副本集合
       //attributes是属性的特性
       //context是属性的上下文
        internal static PropertyDescriptorCollection FilterProperty(object componet, PropertyDescriptorCollection propertys, Attribute[] attributes, ITypeDescriptorContext context)
        {
            if (componet is TextBox)
            {
                // The removals happen on a writable copy, while lookups still use the original
                // collection.
                PropertyDescriptor[] temppropertys = new PropertyDescriptor[propertys.Count];
                propertys.CopyTo(temppropertys, 0);
                PropertyDescriptorCollection filteroutproperty = new PropertyDescriptorCollection(temppropertys, false);

                // The component must expose a TextBoxType property, because its value is read
                // unconditionally. Example: with TextBoxType.Regex, TextBoxInfo is removed and
                // TextBoxRegexInfo stays; with a type that is neither Range nor Regex, both are
                // removed.
                if (!propertys.Find("TextBoxType", false).GetValue(componet).Equals(TextBoxType.Range))
                {
                    filteroutproperty.Remove(propertys.Find("TextBoxInfo", false));
                }

                if (!propertys.Find("TextBoxType", false).GetValue(componet).Equals(TextBoxType.Regex))
                {
                    filteroutproperty.Remove(propertys.Find("TextBoxRegexInfo", false));
                }
               
                return filteroutproperty;
            }
            return propertys;
        }
    }
}
