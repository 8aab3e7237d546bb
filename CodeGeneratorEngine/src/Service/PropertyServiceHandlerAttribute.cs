using System;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// Marks a property handled by the property service.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class PropertyServiceHandlerAttribute : Attribute
    {
        private bool handled;

        public PropertyServiceHandlerAttribute(bool handled)
        {
            this.handled = handled;
        }

        public bool Handled
        {
            get { return handled; }
        }
    }
}
