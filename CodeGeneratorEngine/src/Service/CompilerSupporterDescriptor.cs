/*
 * Wraps an add-in tree extension as the record of one supported compiler, identified by the
 * extension's "compiler" property. The extension point builds one descriptor per extension.
 * ProjectSupporterDescriptor receives these descriptors as its sub-items and uses them to answer
 * Support queries.
 */
using System.Collections;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AddinTreeCore;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    public class CompilerSupporterDescriptor
    {
        Extension extension;

        public CompilerSupporterDescriptor(Extension extension)
        {
            this.extension = extension;
        }

        public string CompilerGuid
        {
            get
            {
                return extension.Property.GetProperty("compiler");
            }
        }
    }

    /// <summary>
    /// CheckCondition is always true, and BuildItem ignores subItems, so every extension at this
    /// point produces a descriptor.
    /// </summary>
    class CompilerSupporterExtensionPoint : IExtensionPoint
    {
        public bool CheckCondition
        {
            get
            {
                return true;
            }
        }

        public object BuildItem(object caller, Extension extension, ArrayList subItems)
        {
            return new CompilerSupporterDescriptor(extension);
        }
    }
}
