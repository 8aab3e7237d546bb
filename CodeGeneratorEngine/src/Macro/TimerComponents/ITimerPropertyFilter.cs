using System;
using System.ComponentModel;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents
{
    /// <summary>
    /// A component that chooses which of its properties the timer tab shows.
    /// </summary>
    public interface ITimerPropertyFilter
    {
        PropertyDescriptorCollection FilterProperty(object component, PropertyDescriptorCollection props, Attribute[] attributes, ITypeDescriptorContext context);
    }
}
