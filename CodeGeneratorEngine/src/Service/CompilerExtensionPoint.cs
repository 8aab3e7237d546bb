/*
 * Add-in tree extension point that turns each compiler extension into a CompilerDescriptor; its
 * condition is always met, and it ignores the caller and any sub-items.
 */
using System.Collections;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AddinTreeCore;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    internal class CompilerExtensionPoint : IExtensionPoint
    {
        #region IExtensionPoint Members

        public bool CheckCondition
        {
            get
            {
                return true;
            }
        }

        public object BuildItem(object caller, Extension extension, ArrayList subItems)
        {
            return new CompilerDescriptor(extension);
        }
        #endregion
    }
}
