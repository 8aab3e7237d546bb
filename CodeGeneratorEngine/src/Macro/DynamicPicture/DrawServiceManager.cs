/*
 * Type-keyed service container that also acts as an IServiceProvider. Its constructor registers a
 * DrawManager under IDrawManager with itself as that manager's provider, so the draw manager can
 * reach any service registered here later.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.DynamicPicture
{
    public class DrawServiceManager : IServiceManager, IServiceProvider
    {
        private Dictionary<Type, object> servicecontainer = new Dictionary<Type, object>();

        internal DrawServiceManager()
        {
            RegisterService(typeof(IDrawManager), new DrawManager(this));
        }

        public void RegisterService(Type type, object service)
        {
            // Registering a type again replaces the earlier service instead of throwing.
            if (this.servicecontainer.ContainsKey(type))
            {
                this.servicecontainer[type] = service;
            }
            else
            {
                this.servicecontainer.Add(type, service);
            }
        }

        public object GetService(Type serviceType)
        {
            // Lookup is by exact Type: a service registered under a derived type is not found by
            // its base type, and unknown types give null.
            if (this.servicecontainer.ContainsKey(serviceType))
            {
                return this.servicecontainer[serviceType];
            }
            return null;
        }
    }
}
