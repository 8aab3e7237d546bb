/*
 * Extension point whose condition check always passes and which turns each extension into a
 * PadDescriptor, ignoring the caller and any built sub-items.
 */
using System.Collections;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AddinTreeCore;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AbstractGui
{
    public class PadExtensionPoint : IExtensionPoint
    {
        public bool CheckCondition { 
            get {
                return true;
            }
        }
        public object BuildItem(object caller, Extension extension, System.Collections.ArrayList subItems)
        {
            return new PadDescriptor(extension);
        }
    }
}
