/*
 * Wraps every service extension node, together with its caller and children, in a
 * ServiceDescriptor without creating the service; CheckCondition is always true.
 */
#region

using System.Collections;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AddinTreeCore;

#endregion

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    public class ServiceExtensionPoint : IExtensionPoint
    {
        public bool CheckCondition
        {
            get { return true; }
        }

        public object BuildItem(object caller, Extension extension, ArrayList subItems)
        {
            return new ServiceDescriptor(caller, extension, subItems);
        }
    }
}
