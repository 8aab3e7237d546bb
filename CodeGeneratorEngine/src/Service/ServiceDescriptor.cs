/*
 * Records the caller, extension and child objects of a service extension node so that a service
 * can be created from it later.
 */
#region

using System.Collections;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AddinTreeCore;

#endregion

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    public class ServiceDescriptor
    {
        private readonly Extension _extension;
        private readonly object _caller;
        private readonly ArrayList _subItems;

        public ServiceDescriptor(object caller, Extension extension, ArrayList subItems)
        {
            _extension = extension;
            _caller = caller;
            _subItems = subItems;
        }

        /// <summary>
        /// Creates a new instance of the type named by the "class" property on each call; the cast
        /// throws InvalidCastException when the created object is not a T.
        /// </summary>
        public T CreateService<T>()
        {
            return (T) _extension.Addin.CreateInstance(_extension.Property.GetProperty("class"));
        }

        public Extension Extension
        {
            get { return _extension; }
        }

        public ArrayList SubItems
        {
            get { return _subItems; }
        }

        public object Caller
        {
            get { return _caller; }
        }
    }
}
