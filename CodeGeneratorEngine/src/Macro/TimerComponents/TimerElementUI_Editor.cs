/*
 * Custom collection editors for the designer's property grid: ControlClockProviderCollectionEditor
 * edits ClockUIProvider items and ElementUIProviderCollectionEditor edits TimerElementUIProvider
 * items, and both work the same way. EditValue first records the edited object as a TimerComponent
 * and then opens the base dialog. While the dialog is open, CreateInstance stamps that component
 * onto each new item, and GetDisplayText labels the rows by each item's ToString.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Windows.Forms;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents
{
    class ControlClockProviderCollectionEditor : CollectionEditor
    {
        /// <summary>
        /// Set by EditValue on each edit. It is null when the edited object is not a
        /// TimerComponent, and then new items get no component.
        /// </summary>
        TimerComponent component;
        public ControlClockProviderCollectionEditor(Type type)
            : base(type)
        { }

        protected override Type CreateCollectionItemType()
        {
            return typeof(ClockUIProvider);
        }

        protected override object CreateInstance(Type itemType)
        {
            object objresult = base.CreateInstance(itemType);
            if (component != null && objresult is ClockUIProvider)
            {
                ((ClockUIProvider)objresult).Component = component;
            }
            return objresult;
        }

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            // This must run before base.EditValue, because the dialog that the base call opens
            // invokes CreateInstance, which reads this field.
            component = context.Instance as TimerComponent;
            return base.EditValue(context, provider, value);
        }

        protected override object SetItems(object editValue, object[] value)
        {
            return base.SetItems(editValue, value);
        }

        protected override string GetDisplayText(object value)
        {
            string result = value.ToString();
            // The items' ToString gives the bound control's name or "Empty". The base text is used
            // only when that is null or empty, for example for a control whose Name is empty.
            if (!string.IsNullOrEmpty(result))
            {
                return result;
            }
            return base.GetDisplayText(value);
        }
    }

    class ElementUIProviderCollectionEditor : CollectionEditor
    {
        TimerComponent component;
        public ElementUIProviderCollectionEditor(Type type)
            : base(type)
        { }

        protected override Type CreateCollectionItemType()
        {
            return typeof(TimerElementUIProvider);
        }

        protected override object CreateInstance(Type itemType)
        {
            object objresult = base.CreateInstance(itemType);
            if (component != null && objresult is TimerElementUIProvider)
            {
                ((TimerElementUIProvider)objresult).Component = component;
            }
            return objresult;
        }

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            component = context.Instance as TimerComponent;
            return base.EditValue(context, provider, value);
        }

        protected override object SetItems(object editValue, object[] value)
        {
            return base.SetItems(editValue, value);
        }

        protected override string GetDisplayText(object value)
        {
            string result = value.ToString();
            if (!string.IsNullOrEmpty(result))
            {
                return result;
            }
            return base.GetDisplayText(value);
        }
    }

}
