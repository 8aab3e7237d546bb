/*
 * A property-grid tab that applies only to TimerComponent objects: the two-argument GetProperties
 * returns the component's TypeDescriptor properties, and the context-aware overload hands the base
 * class's result to the context's instance when that instance implements ITimerPropertyFilter.
 */
using System;
using System.ComponentModel;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents
{
    public class CGTimerPropertyTab : CGPropertyTab
    {
        public override bool CanExtend(object extendee)
        {
            if (extendee is TimerComponent)
            {
                return true;
            }

            return false;
        }

        public override PropertyDescriptorCollection GetProperties(object component,
                                                        Attribute[] attributes)
        {
            PropertyDescriptorCollection collection;
            // A null array uses the unfiltered overload, so every property is returned; otherwise
            // only properties matching the given attributes are returned.
            if (attributes == null)
            {
                collection = TypeDescriptor.GetProperties(component);
            }
            else
            {
                collection = TypeDescriptor.GetProperties(component, attributes);
            }
            return collection;
        }

        public override PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object component, Attribute[] attributes)
        {
            PropertyDescriptorCollection properties = base.GetProperties(context, component, attributes);
            // The context is dereferenced directly, so callers must pass a non-null context.
            ITimerPropertyFilter filter = context.Instance as ITimerPropertyFilter;
            if (filter != null)
            {
                // The filter's collection replaces the base result entirely.
                return filter.FilterProperty(component, properties, attributes, context);
            }

            return properties;
        }
    }
}
