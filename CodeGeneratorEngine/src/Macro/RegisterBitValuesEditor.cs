/*
 * Edits the register-bit text of a property as a list of DesignTimeRegisterBitValues items.
 * GetItems parses the stored string into items through ConvertFrom. SetItems turns the edited
 * items back into a string through ConvertTo, and that string becomes the new property value.
 * EditValue runs the dialog and then warns when the result still contains the placeholder register
 * name.
 */
using System;
using System.Collections.Generic;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Windows.Forms;
using System.Linq;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro
{
    internal class RegisterBitValuesEditor : CollectionEditor
    {
        /// <summary>
        /// The type passed in is ignored, and the editor always works on
        /// List&lt;DesignTimeRegisterBitValues&gt;.
        /// </summary>
        public RegisterBitValuesEditor(Type type)
            : base(typeof(List<DesignTimeRegisterBitValues>))
        {
        }

        protected override Type[] CreateNewItemTypes()
        {
            return base.CreateNewItemTypes();
        }

        protected override Type CreateCollectionItemType()
        {
            return typeof(DesignTimeRegisterBitValues);
        }

        protected override object CreateInstance(Type itemType)
        {
            object newcreate = base.CreateInstance(itemType);
            return newcreate;
        }

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            object ret = base.EditValue(context, provider, value);
            string edit = ret as string;
            // The check is a substring search of the serialized text, so any register name that
            // contains DefaultName also triggers the warning.
            if (edit != null && edit.Contains(DesignTimeRegisterBitValues.DefaultName))
            {
                MessageBox.Show("You should change the empty register name");
            }
            return ret;
        }

        protected override object[] GetItems(object editValue)
        {
            // The edited value is the stored text, not a list, so the items are rebuilt from the
            // string each time the dialog opens.
            List<DesignTimeRegisterBitValues> registerbits = DesignTimeRegisterBitValues.ConvertFrom(editValue as string);
            return registerbits.ToArray();
        }

        protected override object SetItems(object editValue, object[] value)
        {
            object ret = base.SetItems(editValue, value);
            if (value.Length > 0)
            {
                List<object> lastitems = new List<object>(value);
                // Equality is by register name, so a newly added item whose name matches an
                // earlier item, such as a second unrenamed placeholder, is dropped with a warning
                // before the text is written.
                object lastitem = lastitems[lastitems.Count - 1];
                lastitems.RemoveAt(lastitems.Count - 1);
                if (lastitems.Contains(lastitem))
                {
                    MessageBox.Show("You should change the empty register name first");
                    value = lastitems.ToArray();
                }


                List<DesignTimeRegisterBitValues> registervalues = new List<DesignTimeRegisterBitValues>();
                foreach (object item in value)
                {
                    DesignTimeRegisterBitValues regvalue = item as DesignTimeRegisterBitValues;
                    // Items with a null or empty name are left out of the written text.
                    if (regvalue != null && !string.IsNullOrEmpty(regvalue.RegisterName))
                    {
                        registervalues.Add(regvalue);
                    }
                }
                // With no items, an empty list is written back so that the stored text is
                // cleared.
                ret = DesignTimeRegisterBitValues.ConvertTo(registervalues);
            }
            else
            {
                ret = DesignTimeRegisterBitValues.ConvertTo(new List<DesignTimeRegisterBitValues>());
            }
            
            return ret;
        }

        protected override System.Collections.IList GetObjectsFromInstance(object instance)
        {
            return base.GetObjectsFromInstance(instance);
        }

        protected override string GetDisplayText(object value)
        {
            string showvalue = value.ToString();
            if (!string.IsNullOrEmpty(showvalue))
            {
                return showvalue;
            }
            return base.GetDisplayText(value);
        }
    }
}
