/*
 * Two builders that the add-in tree calls for extension nodes: one wraps a node and its children
 * as a PlatformCategory, and the other produces a PlatformDescriptor.
 */
#region

using System.Collections;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AddinTreeCore;

#endregion

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    internal class PlatformCategoryExtensionPoint : IExtensionPoint
    {
        public bool CheckCondition
        {
            get { return true; }
        }

        public object BuildItem(object caller, Extension extension, ArrayList subItems)
        {
            return new PlatformCategory(extension, subItems);
        }
    }

    internal class PlatformExtensionPoint : IExtensionPoint
    {
        public bool CheckCondition
        {
            get { return true; }
        }

        public object BuildItem(object caller, Extension extension, ArrayList subItems)
        {
            // A "class" property names a descriptor type that the add-in instantiates and then
            // initializes with Init. The cast throws InvalidCastException if that type is not a
            // PlatformDescriptor.
            if (extension.Property.ContainsKey("class"))
            {
                PlatformDescriptor platform = (PlatformDescriptor)extension.Addin.CreateInstance(extension.Property.GetProperty("class"));
                platform.Init(extension, subItems);
                return platform;
            }

            return new PlatformDescriptor(extension, subItems);
        }
    }
}
