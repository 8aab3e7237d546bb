/*
 * Describes one supported project type from an add-in extension, identified by its "project"
 * property. The extension's sub-items are CompilerSupporterDescriptor records of the compilers
 * that work with it, and Support checks whether a compiler Guid appears among them. The extension
 * point builds one descriptor per extension.
 */
using System;
using System.Collections;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AddinTreeCore;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    public class ProjectSupporterDescriptor
    {
        Extension extension;

        ArrayList subItems;

        public ProjectSupporterDescriptor(Extension extension, ArrayList subItems)
        {
            this.extension = extension;

            this.subItems = subItems;
        }

        public string ProjectGuid
        {
            get
            {
                return extension.Property.GetProperty("project"); 
            }
        }

        public bool Support(string compilerGuid)
        {
            // Each sub-item is cast to CompilerSupporterDescriptor by foreach. Guids are compared
            // as exact strings, and an empty list gives false.
            foreach (CompilerSupporterDescriptor desc in subItems)
            {
                if (desc.CompilerGuid == compilerGuid)
                    return true;
            }

            return false;
        }

        public bool Support(CompilerDescriptor compiler)
        {
            // The compiler is matched by its Guid through the string overload.
            return Support(compiler.Guid);
        }

    }

    class ProjectSupporterExtensionPoint : IExtensionPoint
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
            // The sub-item list built by the add-in tree is stored by reference with the
            // extension.
            return new ProjectSupporterDescriptor(extension, subItems);
        }
    }
}
